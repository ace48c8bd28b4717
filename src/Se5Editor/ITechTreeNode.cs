using System.Collections;
using System.Drawing;
namespace Se5Editor;
/// <summary>
/// Node in the research tree, holding graph edges plus layout rectangles for drawing.
/// </summary>
public interface ITechTreeNode
{
	string Name { get; }
	int MaximumLevel { get; set; }

	int LevelCost { get; set; }

	int TechTreeLayer { get; set; }

	ArrayList ParentEdges { get; }
	ArrayList ChildEdges { get; }
	ArrayList Unlockables { get; }

	int TechTreeLayerIndex { get; set; }

	int TechTreeLayerArrayIndex { get; set; }

	/// <summary>
	/// Index in ParentEdges of the parent in the layer above with the lowest layer index; the
	/// node is drawn no higher than that parent.
	/// </summary>
	int LowestDirectParentArrayIndex { get; set; }

	// Rendering
	Rectangle DrawingRect { get; set; }
	RectangleF TextRect { get; set; }
	Image IconPicture { get; }
	Rectangle IconRect { get; set; }
	RectangleF CostRect { get; set; }

	ArrayList GetParentNames();

	int GetMinParentLevel(string name);

	/// <summary>
	/// Adds a child edge; the matching parent edge is added separately.
	/// </summary>
	void AddEdgeToChild(ITechTreeNode child);

	void AddEdgeToParent(ITechTreeNode parent);
}

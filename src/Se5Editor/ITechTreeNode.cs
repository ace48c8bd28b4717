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
	/// Array index of the nearest direct parent, used when positioning this node.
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

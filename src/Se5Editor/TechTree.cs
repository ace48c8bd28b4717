using System;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Collections.Specialized;

namespace Se5Editor
{
	/// <summary>
	/// Summary description for TechTree.
	/// </summary>
	public class TechTree
	{
		private bool m_initialized;
		private Hashtable m_nodes = new Hashtable(); // ITechTreeNode
		private ArrayList m_techTreeLayers;
		private int m_maxColumnHeight;
		private StringCollection m_errors = new StringCollection(); 

		public const int TECH_TREE_LAYER_LEVEL_NONE = -1; // editor only!
		public const int TECH_TREE_NODE_WIDTH = 140;
		public const int TECH_TREE_NODE_HEIGHT = 60;
		public const int TECH_TREE_NODE_TEXT_INDENT = 5;
		public const int TECH_TREE_VERTICAL_GAP = 10;
		public const int TECH_TREE_HORIZONTAL_GAP = 150;
		public const int TECH_TREE_COST_OFFSET = 30;
		public const int TECH_TREE_COST_HEIGHT = 12;

		public bool IsInitialized
		{
			get
			{
				return m_initialized;
			}
		}
		
		public Hashtable Nodes
		{
			get
			{
				return m_nodes;
			}
		}

		public ArrayList Layers
		{
			get
			{
				return m_techTreeLayers;
			}
		}

		public int MaxColumnHeight
		{
			get
			{
				return m_maxColumnHeight;
			}
		}

		public StringCollection Errors
		{
			get
			{
				return m_errors;
			}
		}

		public TechTree()
		{
		}

		public void AddNode(ITechTreeNode node)
		{
			// Names are keyed in lower case, so two nodes differing only in case count as
			// duplicates and the second one throws.
			if(m_nodes.ContainsKey(node.Name.ToLower()))
			{
				throw new Exception("Cannot add node " + node.Name + ": node with that name already exists");
			}

			// Layer, index and edge state is reset so that a node reused from an earlier build
			// starts unplaced; Init rebuilds the edges from the parent names.
			node.TechTreeLayer = TECH_TREE_LAYER_LEVEL_NONE;
			node.TechTreeLayerIndex = 0;
			node.TechTreeLayerArrayIndex = 0;
			node.LowestDirectParentArrayIndex = 0;
			node.ParentEdges.Clear();
			node.ChildEdges.Clear();

			m_nodes.Add(node.Name.ToLower(), node);
			// Any new node makes the existing layout stale until Init runs again.
			m_initialized = false;
		}

		public void AddUnlockable(IUnlockable unlockable)
		{
			// The unlockable is attached to every known node it depends on; dependency names with
			// no matching node are skipped without an error.
			foreach(string name in unlockable.Dependencies.Keys)
			{
				string lower = name.ToLower();
				if(m_nodes.ContainsKey(lower))
				{
					ITechTreeNode node = (ITechTreeNode)m_nodes[lower];

					bool exists = false;
					// Matching by lower-cased name keeps an unlockable from being listed twice
					// under the same node.
					for(int i = 0; !exists && (i < node.Unlockables.Count); i++)
					{
						if(((IUnlockable)node.Unlockables[i]).Name.ToLower().Equals(unlockable.Name.ToLower()))
						{
							exists = true;
						}
					}

					if(!exists)
					{
						node.Unlockables.Add(unlockable);
					}
				}
			}
		}
		
		public void Init()
		{
			// Init needs every node added first, because parent names are resolved only against
			// nodes already present.
			if(m_nodes == null || m_nodes.Count == 0)
			{
				throw new Exception("Must have all nodes in the tech tree before initializing!");
			}

			// build the layers. All nodes with no parents are at layer 0
			// each layer contains the nodes at that layer
			// a node at layer 2 has all of its parent nodes at layer 1.
			m_techTreeLayers = new ArrayList();
			ArrayList currentNodes = new ArrayList();
			m_errors.Clear();

			
			// A node keeps its layer and edges from an earlier Init, so they are reset first.
			foreach(ITechTreeNode node in m_nodes.Values)
			{
				node.TechTreeLayer = TECH_TREE_LAYER_LEVEL_NONE;
				node.ParentEdges.Clear();
				node.ChildEdges.Clear();
			}

			// construct the layer 0 nodes
			IDictionaryEnumerator iter = m_nodes.GetEnumerator();
			while(iter.MoveNext())
			{
				ITechTreeNode node = (ITechTreeNode)iter.Value;
				ArrayList parents = node.GetParentNames();
				if(parents.Count == 0)
				{
					node.TechTreeLayer = 0;
					currentNodes.Add(node);
				}
				else
				{
					for(int i = 0; i < parents.Count; i++)
					{
						try 
						{
							// Node keys are lower case, so parent names are looked up in lower case.
							string parentKey = ((string)parents[i]).ToLower();
							if(m_nodes.ContainsKey(parentKey))
							{
								ITechTreeNode parentNode = (ITechTreeNode)m_nodes[parentKey];
								parentNode.AddEdgeToChild(node);
								node.AddEdgeToParent(parentNode);
							}
							else
							{
								// A missing parent is recorded in m_errors rather than thrown out
								// of Init; the node keeps its other edges, and one left with none
								// is never placed, so Validate flags it as not in a layer.
								throw new Exception("Node " + node.Name + " cannot find parent node " + parents[i]);
							}
						} 
						catch (Exception e)
						{
							m_errors.Add(e.Message);
						}
					}
				}
			}

			// first layer is done
			ArrayList lastLayer = currentNodes;

			// Roots have no parents, so the comparer orders them by name ignoring case.
			lastLayer.Sort(new TechTreeNodeParentComparer());
			int lastLayerNumber = 0;
			while(lastLayer.Count > 0)
			{
				for(int i = 0; i < lastLayer.Count; i++)
				{
					ITechTreeNode currentNode = (ITechTreeNode)lastLayer[i];
					currentNode.TechTreeLayerIndex = i;
					currentNode.TechTreeLayerArrayIndex = i;

					// The parent in the previous layer with the lowest layer index is chosen (the
					// sentinel is larger than any index); if none is there, index 0 is kept.
					int lowestParentLayerIndex = 999999;
					int lowestParentEdgeIndex = 0;
					for(int j = 0; j < currentNode.ParentEdges.Count; j++)
					{
						ITechTreeNode parent = ((TechTreeEdge)currentNode.ParentEdges[j]).To;
						// Only parents in the layer directly above count, because those are the
						// ones the node is drawn beside.
						if(parent.TechTreeLayer == currentNode.TechTreeLayer - 1 &&
							parent.TechTreeLayerIndex < lowestParentLayerIndex)
						{
							lowestParentLayerIndex = ((TechTreeEdge)currentNode.ParentEdges[j]).To.TechTreeLayerIndex;
							lowestParentEdgeIndex = j;
						}
					}
					currentNode.LowestDirectParentArrayIndex = lowestParentEdgeIndex;
				}

				m_techTreeLayers.Add(lastLayer);
				// The loop ends when a layer adds no new nodes; nodes in a cycle or with no parent
				// found, and every node below them, are never placed.
				lastLayer = GetNextLayer(lastLayer, lastLayerNumber);
				lastLayerNumber++;
			}

			// all layers built. Now adjust the nodes so they are close to their parents
			// adding children on down the line
			for(int i = 0; i < m_techTreeLayers.Count; i++)
			{
				ArrayList currentLayer = (ArrayList)m_techTreeLayers[i];
				for(int j = 0; j < currentLayer.Count; j++)
				{
					ITechTreeNode currentNode = (ITechTreeNode)currentLayer[j];
					
					// first check if the currentNode has children in the next layer
					int numDirectChildrenInNextLayer = 0;
					for(int k = 0; k < currentNode.ChildEdges.Count; k++)
					{
						ITechTreeNode child = ((TechTreeEdge)currentNode.ChildEdges[k]).To;
						if(child.TechTreeLayer == currentNode.TechTreeLayer + 1)
						{
							numDirectChildrenInNextLayer++;
						}
					}

					if(numDirectChildrenInNextLayer > 0)
					{
						// push all nodes at this layer and after down
						// if more than one. If none, then don't bother pushing
						for(int k = j + 1; k < currentLayer.Count; k++)
						{
							ITechTreeNode otherNode = (ITechTreeNode)currentLayer[k];
							otherNode.TechTreeLayerIndex += (numDirectChildrenInNextLayer - 1);
						}
					}

					// now check if the currentNode has parents
					if(currentNode.ParentEdges.Count > 0)
					{
						ITechTreeNode parent = ((TechTreeEdge)currentNode.ParentEdges[currentNode.LowestDirectParentArrayIndex]).To;
						// A node is never drawn above its chosen parent; it and every later node
						// in the layer shift down by the gap. Indices only ever increase, so rows
						// can be left empty but never overlap.
						if(currentNode.TechTreeLayerIndex < parent.TechTreeLayerIndex)
						{
							// we need to push all the nodes at our level and after in this layer
							int pushDistance = parent.TechTreeLayerIndex - currentNode.TechTreeLayerIndex;
							for(int k = j; k < currentLayer.Count; k++)
							{
								ITechTreeNode otherNode = (ITechTreeNode)currentLayer[k];
								otherNode.TechTreeLayerIndex += pushDistance;
							}
						}
					}
				}
			}

			// now all the nodes are on the TechTreeLayers, with indices which indicate when they should be drawn
			// walk through all the layers again setting up the draw rects
			for(int i = 0; i < m_techTreeLayers.Count; i++)
			{
				ArrayList currentLayer = (ArrayList)m_techTreeLayers[i];

				// column left x
				int columnX1 = TECH_TREE_HORIZONTAL_GAP + i * (TECH_TREE_NODE_WIDTH + TECH_TREE_HORIZONTAL_GAP);

				// column right x
				int columnX2 = columnX1 + TECH_TREE_NODE_WIDTH;

				for(int j = 0; j < currentLayer.Count; j++)
				{
					ITechTreeNode currentNode = (ITechTreeNode)currentLayer[j];

					// find top
					int columnY1 = TECH_TREE_VERTICAL_GAP + currentNode.TechTreeLayerIndex * (TECH_TREE_NODE_HEIGHT + TECH_TREE_VERTICAL_GAP);
					int columnY2 = columnY1 + TECH_TREE_NODE_HEIGHT;

					currentNode.DrawingRect = new Rectangle(columnX1, columnY1, TECH_TREE_NODE_WIDTH, TECH_TREE_NODE_HEIGHT);
					// The 36x36 icon is centred vertically: (60 - 36) / 2 = 12 below the top of
					// the node.
					currentNode.IconRect = new Rectangle(columnX1, columnY1 + (columnY2 - columnY1 - 36) / 2, 36, 36);
					currentNode.TextRect = new RectangleF(columnX1 + 36 + TECH_TREE_NODE_TEXT_INDENT, columnY1 + TECH_TREE_NODE_TEXT_INDENT, columnX2 - columnX1 - TECH_TREE_VERTICAL_GAP - 36, 50);
					// The cost label sits TECH_TREE_COST_OFFSET pixels to the left of the column,
					// inside the horizontal gap.
					currentNode.CostRect = new RectangleF(columnX1 - TECH_TREE_COST_OFFSET, columnY1 + (columnY2 - columnY1 - TECH_TREE_COST_HEIGHT) / 2, 25, TECH_TREE_COST_HEIGHT);
				}
			}

			// now get the maximum height of the control
			m_maxColumnHeight = 0;
			for(int i = 0; i < m_techTreeLayers.Count; i++)
			{
				ArrayList currentLayer = (ArrayList)m_techTreeLayers[i];
				// The last node in a layer has the largest index, because the pushes never reorder
				// nodes, so its bottom edge sets the height of the column.
				int lastY = ((ITechTreeNode)currentLayer[currentLayer.Count - 1]).DrawingRect.Bottom + TECH_TREE_VERTICAL_GAP;
				if(lastY > m_maxColumnHeight)
				{
					m_maxColumnHeight = lastY;
				}
			}

			// This is set before Validate because Validate reports an uninitialized tree as an
			// error.
			m_initialized = true;

			// A failed check shows a modal error list and leaves the tree uninitialized, so
			// GetTreeHeight and GetTreeWidth will throw.
			if(!Validate(ref m_errors))
			{
				m_initialized = false;
				ErrorListForm errorForm = new ErrorListForm(m_errors);
				errorForm.ShowDialog();
				errorForm.Dispose();
			}
		}

		public ArrayList GetNextLayer(ArrayList currentLayer, int currentLayerNumber)
		{
			ArrayList newNodes = new ArrayList();
			int newLayerNumber = currentLayerNumber + 1;
			for(int i = 0; i < currentLayer.Count; i++)
			{
				ITechTreeNode current = (ITechTreeNode)currentLayer[i];
				ArrayList children = current.ChildEdges;

				int numAdded = 0;
				int startOffset = newNodes.Count;
				for(int j = 0; j < children.Count; j++)
				{
					ITechTreeNode childNode = ((TechTreeEdge)children[j]).To;
					if(childNode.TechTreeLayer == TECH_TREE_LAYER_LEVEL_NONE)
					{
						bool addNode = true;
						ArrayList parents = childNode.ParentEdges;
						for(int k = 0; k < parents.Count; k++)
						{
							ITechTreeNode parentNode = ((TechTreeEdge)parents[k]).To;
							// A child joins the new layer only when all of its parents are placed
							// in earlier layers; a parent placed in this same pass holds the child
							// back to a later layer.
							if(parentNode.TechTreeLayer == TECH_TREE_LAYER_LEVEL_NONE ||
								parentNode.TechTreeLayer == newLayerNumber)
							{
								addNode = false;
							}
						}

						if(addNode)
						{
							newNodes.Add(childNode);
							numAdded++;
							childNode.TechTreeLayer = newLayerNumber;
						}
					}
				}

				if(numAdded > 0)
				{
					// sort the added nodes
					newNodes.Sort(startOffset, numAdded, new TechTreeNodeCostComparer());
				}
			}

			return newNodes;
		}

		public bool Validate(ref StringCollection errors)
		{
			try 
			{
				if(!m_initialized)
				{
					errors.Add("TechTree not initialized!");
				}
				
				// verify all nodes in layers
				IDictionaryEnumerator nodeIter = m_nodes.GetEnumerator();
				while(nodeIter.MoveNext())
				{
					ITechTreeNode node = (ITechTreeNode)nodeIter.Value;
					if(node.TechTreeLayer == TECH_TREE_LAYER_LEVEL_NONE)
					{
						errors.Add("invalid node " + node.Name + ": node not in a layer!");
					}
				}
			}
			catch(Exception e)
			{
				errors.Add("Exception occurred during validation: " + e.Message);
			}

			if(errors.Count > 0)
			{
				return false;
			}

			return true;
		}

		public int GetTreeHeight()
		{
			if(!m_initialized)
			{
				throw new Exception("Cannot get tree height from an uninitialized Tech Tree!");
			}

			return m_maxColumnHeight;
		}

		public int GetTreeWidth()
		{
			if(!m_initialized)
			{
				throw new Exception("Cannot get tree height from an uninitialized Tech Tree!");
			}

			// Worked case: 3 layers give 3 * 140 + 4 * 150 = 1020, with a gap on each side of
			// every column.
			int width = m_techTreeLayers.Count * TECH_TREE_NODE_WIDTH + (m_techTreeLayers.Count + 1) * TECH_TREE_HORIZONTAL_GAP;
			return width;
		}
		
		public void Clear()
		{
			// Layer geometry on the nodes is left as it was; the tree is uninitialized again.
			m_nodes.Clear();
			m_initialized = false;
			m_techTreeLayers = new ArrayList();
		}

		public void DumpTree(StreamWriter sw)
		{
			// The declaration says UTF-8 whatever encoding the caller's writer uses; this method
			// does not set it.
			sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
			sw.WriteLine("<TechTree>");

			for(int i = 0; i < m_techTreeLayers.Count; i++)
			{
				ArrayList layer = (ArrayList)m_techTreeLayers[i];
				sw.WriteLine("    <Layer number=\"" + i + "\" numNodes=\"" + layer.Count + "\">");
				for(int j = 0; j < layer.Count; j++)
				{
					ITechTreeNode node = (ITechTreeNode)layer[j];
					sw.WriteLine("        <Node name=\"" + MakeLegalXML(node.Name) + "\" levelCost=\"" + node.LevelCost + "\" maximumLevel=\"" + node.MaximumLevel + "\">");
					
					ArrayList parents = node.ParentEdges;
					if(parents.Count > 0)
					{
						sw.WriteLine("            <Dependencies>");
						for(int k = 0; k < parents.Count; k++)
						{
							TechTreeEdge edge = (TechTreeEdge)parents[k];
							ITechTreeNode parent = edge.To;
							sw.WriteLine("                <Dependency name=\"" + MakeLegalXML(parent.Name) + "\" level=\"" + edge.Cost + "\" />");
						}
						sw.WriteLine("            </Dependencies>");
					}
					
					ArrayList children = node.ChildEdges;						
					if(children.Count > 0)
					{
						sw.WriteLine("            <Children>");
						for(int k = 0; k < children.Count; k++)
						{
							TechTreeEdge edge = (TechTreeEdge)children[k];
							ITechTreeNode child = edge.To;
							sw.WriteLine("                <Child name=\"" + MakeLegalXML(child.Name) + "\" />");
						}
						sw.WriteLine("            </Children>");
					}

					ArrayList unlockables = node.Unlockables;
					if(unlockables.Count > 0)
					{
						sw.WriteLine("            <Unlocks>");
						for(int k = 0; k < unlockables.Count; k++)
						{
							IUnlockable unlockable = (IUnlockable)unlockables[k];
							sw.WriteLine("              <Unlockable name=\"" + MakeLegalXML(unlockable.Name) + "\" type=\"" + unlockable.UnlockableType + "\">");
							Hashtable deps = unlockable.Dependencies;
							IDictionaryEnumerator depIter = deps.GetEnumerator();
							while(depIter.MoveNext())
							{
								sw.Write("                <TechRequirement level=\"" + (int)depIter.Value + "\">");
								sw.Write(MakeLegalXML((string)depIter.Key));
								sw.WriteLine("</TechRequirement>");
							}

							sw.WriteLine("              </Unlockable>");
						}
						sw.WriteLine("            </Unlocks>");
					}

					sw.WriteLine("        </Node>");
				}
				sw.WriteLine("    </Layer>");
			}
			sw.WriteLine("</TechTree>");
		}

		private string MakeLegalXML(string input)
		{
			// "&" has to be replaced first, or the ampersands inside the later entities would be
			// escaped a second time.
			string output = input.Replace("&", "&amp;");
			output = output.Replace("<", "&lt;");
			output = output.Replace(">", "&gt;");
			output = output.Replace("\"", "&quot;");

			return output;
		}
	}

	public class TechTreeEdge
	{
		private ITechTreeNode m_from;
		private ITechTreeNode m_to;
		private int m_cost;

		public ITechTreeNode From
		{
			get
			{
				return m_from;
			}
		}

		public ITechTreeNode To
		{
			get
			{
				return m_to;
			}
		}

		public int Cost
		{
			get
			{
				return m_cost;
			}
		}

		public TechTreeEdge(ITechTreeNode from, ITechTreeNode to, int cost)
		{
			m_from = from;
			m_to = to;
			m_cost = cost;
		}
	}

	public class TechTreeNodeCostComparer : IComparer
	{
		#region IComparer Members

		public int Compare(object x, object y)
		{
			ITechTreeNode t1 = (ITechTreeNode)x;
			ITechTreeNode t2 = (ITechTreeNode)y;

			// Nodes with fewer parents come first, then those whose chosen parent has the lower
			// edge index, then the cheaper edge, then the name ignoring case.
			if(t1.ParentEdges.Count < t2.ParentEdges.Count)
			{
				return -1;
			}
			else if(t1.ParentEdges.Count > t2.ParentEdges.Count)
			{
				return 1;
			}

			if(t1.LowestDirectParentArrayIndex < t2.LowestDirectParentArrayIndex)
			{
				return -1;
			}
			else if(t1.LowestDirectParentArrayIndex > t2.LowestDirectParentArrayIndex)
			{
				return 1;
			}
			
			// LowestDirectParentArrayIndex is read here for nodes in the layer being built, before
			// Init has set it for that layer, so it still holds 0 from AddNode, or the value an
			// earlier Init set.
			if(((TechTreeEdge)t1.ParentEdges[t1.LowestDirectParentArrayIndex]).Cost < ((TechTreeEdge)t2.ParentEdges[t2.LowestDirectParentArrayIndex]).Cost)
			{
				return -1;
			}
			else if(((TechTreeEdge)t1.ParentEdges[t1.LowestDirectParentArrayIndex]).Cost > ((TechTreeEdge)t2.ParentEdges[t2.LowestDirectParentArrayIndex]).Cost)
			{
				return 1;
			}

			return String.Compare(t1.Name, t2.Name, true);
		}

		#endregion
	}

	public class TechTreeNodeParentComparer : IComparer
	{
		#region IComparer Members

		public int Compare(object x, object y)
		{
			ITechTreeNode t1 = (ITechTreeNode)x;
			ITechTreeNode t2 = (ITechTreeNode)y;

			// Two nodes with parents sort by the name of their first parent ignoring case. When
			// only y has parents, x comes after it; otherwise the names decide, ignoring case.
			if(t1.ParentEdges.Count > 0 && t2.ParentEdges.Count > 0)
			{
				return String.Compare(((TechTreeEdge)t1.ParentEdges[0]).To.Name, ((TechTreeEdge)t2.ParentEdges[0]).To.Name, true);
			}
			else if(t2.ParentEdges.Count > 0)
			{
				return 1;
			}

			return String.Compare(t1.Name, t2.Name, true);
		}

		#endregion
	}
}

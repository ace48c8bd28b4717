/*
 * Tests the Tech Tree view: how areas are put into layers by their requirement formulas, what an
 * area unlocks, the XML it writes, and how a parent that does not exist is reported. Open runs the
 * menu handler, answering any dialog with Yes, then finds the window among the open forms.
 * WriteModTechAreas and Area build a mod TechAreas.txt from the game's own file with extra areas
 * added. This lets each test add one area whose formula names its parents.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Se5Editor.Tests
{
	/// <summary>
	/// View › Tech Tree on the stand-in mod.
	/// </summary>
	public class TechTreeTests
	{
		/// <summary>
		/// Opens the window, answering the error list TechTree.Init shows; returns the dialogs.
		/// </summary>
		private static TechTreeForm Open(out ArrayList dialogs)
		{
			dialogs = Editor.Answer(DialogResult.Yes, () => Editor.Menu("menuItemViewTechTree_Click"));
			foreach (Form form in Application.OpenForms)
			{
				if (form is TechTreeForm)
				{
					return (TechTreeForm)form;
				}
			}
			throw new InvalidOperationException("no tech tree window");
		}

		private static string LayerNames(ArrayList layer)
		{
			ArrayList names = new ArrayList();
			foreach (ITechTreeNode node in layer)
			{
				names.Add(node.Name);
			}
			return string.Join(", ", (string[])names.ToArray(typeof(string)));
		}

		/// <summary>
		/// The stand-in areas plus those given, as the mod's own TechAreas.txt.
		/// </summary>
		private static void WriteModTechAreas(string extraAreas)
		{
			string text = File.ReadAllText(Path.Combine(Editor.GameDir, "Data/TechAreas.txt"));
			// Finds the last "=====" before *END*; the extra areas are inserted at the start of
			// the line holding it.
			int end = text.LastIndexOf("=====", text.IndexOf("*END*"));
			text = text.Substring(0, text.LastIndexOf('\n', end) + 1) + extraAreas + text.Substring(text.LastIndexOf('\n', end) + 1);
			File.WriteAllText(Path.Combine(Editor.ModDataDir, "TechAreas.txt"), text);
		}

		private static string Area(string name, string formula)
		{
			// Each line has the form "Key := value", and a blank line ends the entry.
			return "Name := " + name + "\nGroup := Science\nMaximum Level := 3\nLevel Cost := 900\n"
				+ "Requirement 1 Description := x\nRequirement 1 Formula := " + formula + "\n"
				+ "Requirements Evaluation Availability := 1\n\n";
		}

		[Fact]
		public void DrawsLayersUnlocksAndWritesXml()
		{
			Editor.Start();
			string components = File.ReadAllText(Path.Combine(Editor.GameDir, "Data/Components.txt"));
			// An ampersand in a component name has to survive both the unlock list and the XML.
			File.WriteAllText(Path.Combine(Editor.ModDataDir, "Components.txt"), components.Replace("Armor Plate", "Armor & Plate"));
			ArrayList dialogs;
			TechTreeForm form = Open(out dialogs);
			// No dialogs and an empty error box mean Init had nothing to report.
			Assert.Empty(dialogs);
			TechTree tree = Editor.Field<TechTree>(form, "m_techTree");
			Assert.Equal(0, Editor.Field<TextBox>(form, "textBoxErrors").Text.Length);

			// Roots first, each dependent area a column later, joined parent to child.
			Assert.Equal(3, tree.Layers.Count);
			// Armor and Energy Weapons need no parent, Shields needs Armor, and Advanced Shields
			// needs Shields, which gives three layers.
			Assert.Equal("Armor, Energy Weapons", LayerNames((ArrayList)tree.Layers[0]));
			Assert.Equal("Shields", LayerNames((ArrayList)tree.Layers[1]));
			Assert.Equal("Advanced Shields", LayerNames((ArrayList)tree.Layers[2]));
			// Nodes is keyed by lower-case name.
			ITechTreeNode armor = (ITechTreeNode)tree.Nodes["armor"];
			ITechTreeNode shields = (ITechTreeNode)tree.Nodes["shields"];
			Assert.Same(shields, ((TechTreeEdge)armor.ChildEdges[0]).To);
			// The edge cost is the level the child's formula asks of its parent: Shields needs
			// Armor >= 2.
			Assert.Equal(2, ((TechTreeEdge)shields.ParentEdges[0]).Cost);
			Assert.True(shields.DrawingRect.Left > armor.DrawingRect.Right);
			// A second Init lays the same tree out again.
			Editor.Answer(DialogResult.OK, () => tree.Init());
			Assert.Equal("Advanced Shields", LayerNames((ArrayList)tree.Layers[2]));
			// Shields still has one parent edge, so a repeated Init does not add duplicate edges.
			Assert.Single(shields.ParentEdges);
			PictureBox picture = Editor.Field<PictureBox>(form, "pictureBoxTree");
			// The picture box is sized to the whole laid-out tree.
			Assert.Equal(new System.Drawing.Size(tree.GetTreeWidth(), tree.GetTreeHeight()), picture.Size);

			// Clicking an area lists what it unlocks.
			Editor.Call(form, "pictureBoxTree_MouseDown", picture, new MouseEventArgs(MouseButtons.Left, 1, armor.DrawingRect.X + 5, armor.DrawingRect.Y + 5, 0));
			// The click lands 5 pixels inside Armor's rectangle, and each unlock is listed with
			// its kind in parentheses.
			ListBox unlocks = Editor.Field<ListBox>(form, "listBoxUnlocks");
			Assert.Contains("Armor & Plate (Component)", unlocks.Items.Cast<string>());
			Assert.Contains("Armor Works (Facility)", unlocks.Items.Cast<string>());
			Assert.Contains("Heavy Mount (ComponentEnhancement)", unlocks.Items.Cast<string>());

			Editor.Answer(DialogResult.OK, () => Editor.Call(form, "buttonWriteXml_Click", null, EventArgs.Empty));
			XmlDocument xml = new XmlDocument();
			xml.Load(Path.Combine(Editor.ModDir, "TechTree.xml"));
			// The & is matched as a plain character, so the name was escaped in the file and read
			// back whole.
			Assert.NotNull(xml.SelectSingleNode("//Unlockable[@name='Armor & Plate']"));
			XmlNodeList layers = xml.SelectNodes("/TechTree/Layer");
			Assert.Equal(tree.Layers.Count, layers.Count);
			// Each Layer element lists its nodes in the same order as the matching layer in
			// memory.
			for (int i = 0; i < layers.Count; i++)
			{
				ArrayList names = new ArrayList();
				foreach (XmlNode node in layers[i].SelectNodes("Node/@name"))
				{
					names.Add(node.Value);
				}
				Assert.Equal(LayerNames((ArrayList)tree.Layers[i]), string.Join(", ", (string[])names.ToArray(typeof(string))));
			}
		}

		[Fact]
		public void MissingParentIsShownNotThrown()
		{
			Editor.Start();
			WriteModTechAreas(Area("Gravitics", "Get_Empire_Tech_Level(\"Physics\") >= 1"));
			ArrayList dialogs;
			TechTreeForm form = Open(out dialogs);
			// The one dialog is the error list that Init shows.
			Assert.Single(dialogs);
			string errors = Editor.Field<TextBox>(form, "textBoxErrors").Text;
			Assert.Contains("Node Gravitics cannot find parent node Physics", errors);
			Assert.Contains("invalid node Gravitics: node not in a layer!", errors);
			// Write XML stays disabled while the tree has errors.
			Assert.False(Editor.Field<Button>(form, "buttonWriteXml").Enabled);
		}

		[Fact]
		public void AreaWaitsForItsDeepestParent()
		{
			Editor.Start();
			// "armor" in lower case still finds the Armor node, as the two parent edges below
			// show.
			WriteModTechAreas(Area("Shield Armor", "Get_Empire_Tech_Level(\"armor\") >= 1 && Get_Empire_Tech_Level(\"Shields\") >= 4"));
			ArrayList dialogs;
			TechTreeForm form = Open(out dialogs);
			Assert.Empty(dialogs);
			TechTree tree = Editor.Field<TechTree>(form, "m_techTree");
			ITechTreeNode node = (ITechTreeNode)tree.Nodes["shield armor"];
			// Armor is in layer 0 and Shields in layer 1, so the area lands in layer 2, one past
			// its deepest parent.
			Assert.Equal(2, node.TechTreeLayer);
			Assert.Equal(2, node.ParentEdges.Count);
			// GetMinParentLevel gives the level the formula asks of that parent: 4 for Shields.
			Assert.Equal(4, node.GetMinParentLevel("Shields"));
		}
	}
}

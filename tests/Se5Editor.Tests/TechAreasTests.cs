/*
 * Runs one scenario through the Tech Areas editor: it checks the loaded fields of Shields and
 * edits a value. It then makes the entry invalid and valid again through Validate, copies, adds,
 * removes and reorders entries, and saves twice. Finally it closes and reopens the form to confirm
 * the order and values were written. Select picks entries by name, so later steps do not rely on
 * row positions, which change as the list is reordered.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Se5Editor.Tests
{
	/// <summary>
	/// Edit › Tech Areas on the stand-in mod.
	/// </summary>
	public class TechAreasTests
	{
		private static TechAreasForm Open()
		{
			Editor.Menu("menuItemTechAreas_Click");
			return (TechAreasForm)MainForm.EditorForms[(int)MainForm.EditorFormType.TECH_AREAS];
		}

		private static void Select(ListView list, string name)
		{
			foreach (ListViewItem item in list.Items)
			{
				// Every other row is deselected, so only the named row stays selected; an unknown
				// name leaves none selected.
				item.Selected = item.Text == name;
			}
		}

		[Fact]
		public void EditValidateReorderSaveAndReopen()
		{
			Editor.Start();
			TechAreasForm form = Open();
			ListView list = Editor.Field<ListView>(form, "TechAreaList");
			Assert.Equal(new[] { "Armor", "Shields", "Advanced Shields", "Energy Weapons" }, Editor.Names(list));

			Select(list, "Shields");
			NumericUpDown levelCost = Editor.Field<NumericUpDown>(form, "numericUpDownLevelCost");
			TextBox formula = Editor.Field<TextBox>(form, "textBoxRequirementsFormula");
			Assert.Equal("Defense", Editor.Field<TextBox>(form, "textBoxGroup").Text);
			// The literals carry m because NumericUpDown.Value is a decimal.
			Assert.Equal(1000m, levelCost.Value);
			Assert.Equal(5m, Editor.Field<NumericUpDown>(form, "numericUpDownMaximumLevel").Value);
			Assert.Equal("Get_Empire_Tech_Level(\"Armor\") >= 2", formula.Text);
			Assert.Equal("1", Editor.Field<ListBox>(form, "listBoxRequirementsEvaluationAvailability").Items[0]);

			levelCost.Value = 1500;
			// Shields is row 1 of the loaded order, so its row turns Modified.
			Assert.Equal("True", list.Items[1].SubItems[(int)TechAreasForm.ListColumn.Modified].Text);

			// An illegal formula and a negative maximum level show in Validate.
			formula.Text = "Get_Empire_Tech_Level(\"Armor\") >= 3 +";
			Editor.Call(form, "textBoxRequirementsFormula_LostFocus", formula, EventArgs.Empty);
			Editor.Field<NumericUpDown>(form, "numericUpDownMaximumLevel").Value = -1;
			Editor.Call(form, "buttonValidate_Click", null, EventArgs.Empty);
			// The form's indexer finds an item by name; its Errors hold what Validate found.
			TechArea shields = form["Shields"];
			Assert.Equal("False", list.Items[1].SubItems[(int)TechAreasForm.ListColumn.Valid].Text);
			Assert.Contains(shields.Errors.Cast<string>(), e => e.StartsWith("Illegal Requirement 1 Formula"));
			// Each problem gets its own error, so both appear together.
			Assert.Contains(shields.Errors.Cast<string>(), e => e.StartsWith("Illegal value -1 for Maximum Level"));

			formula.Text = "Get_Empire_Tech_Level(\"Armor\") >= 3";
			Editor.Call(form, "textBoxRequirementsFormula_LostFocus", formula, EventArgs.Empty);
			Editor.Field<NumericUpDown>(form, "numericUpDownMaximumLevel").Value = 5;
			Editor.Call(form, "buttonValidate_Click", null, EventArgs.Empty);
			// With both values legal again, Validate leaves the error list empty.
			Assert.Empty(shields.Errors);

			// Copy inserts above the selection; Add and Remove; moves keep File Order in step.
			Editor.Call(form, "buttonTechAreaListCopy_Click", null, EventArgs.Empty);
			Assert.Equal(new[] { "Armor", "New Tech Area 1", "Shields", "Advanced Shields", "Energy Weapons" }, Editor.Names(list));
			// Copy inserted above Shields, and the copy carries the formula as edited.
			Assert.Equal("Get_Empire_Tech_Level(\"Armor\") >= 3", ((Requirement)form["New Tech Area 1"].Requirements[0]).Formula);
			Editor.Call(form, "buttonTechAreaListAdd_Click", null, EventArgs.Empty);
			Select(list, "New Tech Area 2");
			Editor.Answer(DialogResult.Yes, () => Editor.Call(form, "buttonItemsListViewRemove_Click", null, EventArgs.Empty));
			Select(list, "Energy Weapons");
			Editor.Call(form, "buttonItemsListViewMoveUpTop_Click", null, EventArgs.Empty);
			Select(list, "Armor");
			Editor.Call(form, "buttonItemsListViewMoveDownBottom_Click", null, EventArgs.Empty);
			Select(list, "Shields");
			Editor.Call(form, "buttonItemsListViewMoveUp_Click", null, EventArgs.Empty);
			// Traced from Armor, NTA1, Shields, AS, EW after the removal: MoveUpTop on EW gives
			// EW, Armor, NTA1, Shields, AS. MoveDownBottom on Armor gives EW, NTA1, Shields, AS,
			// Armor. MoveUp on Shields gives the order below.
			string[] order = { "Energy Weapons", "Shields", "New Tech Area 1", "Advanced Shields", "Armor" };
			Assert.Equal(order, Editor.Names(list));
			for (int i = 0; i < order.Length; i++)
			{
				// File Order is each row's index in three digits, 000 to 004.
				Assert.Equal(i.ToString("000"), list.Items[i].SubItems[(int)TechAreasForm.ListColumn.FileOrder].Text);
			}

			// Save twice: the second save keeps the first file as .bak.
			Editor.Answer(DialogResult.OK, () => Editor.Call(form, "buttonSave_Click", null, EventArgs.Empty));
			Editor.Answer(DialogResult.OK, () => Editor.Call(form, "buttonSave_Click", null, EventArgs.Empty));
			string path = Path.Combine(Editor.ModDataDir, "TechAreas.txt");
			Assert.True(File.Exists(path + ".bak"));
			// The saved line pads the key before ":=", so the whole padded text is matched.
			Assert.Contains("Level Cost                              := 1500", File.ReadAllText(path));

			form.Close();
			// Closing clears the form's slot, so Open builds a new form from the saved file.
			Assert.Null(MainForm.EditorForms[(int)MainForm.EditorFormType.TECH_AREAS]);
			form = Open();
			list = Editor.Field<ListView>(form, "TechAreaList");
			Assert.Equal(order, Editor.Names(list));
			Select(list, "Shields");
			Assert.Equal(1500m, Editor.Field<NumericUpDown>(form, "numericUpDownLevelCost").Value);
			Assert.Equal("Get_Empire_Tech_Level(\"Armor\") >= 3", Editor.Field<TextBox>(form, "textBoxRequirementsFormula").Text);
			Assert.Equal("Defense", Editor.Field<TextBox>(form, "textBoxGroup").Text);
		}
	}
}

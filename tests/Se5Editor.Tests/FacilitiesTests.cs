/*
 * Drives the Facilities editor through one long scenario: open it from the main menu, check the
 * first facility's loaded fields, edit and validate it, grow and reorder the list, save, then
 * dispose and reopen the form to read the saved file back. Handlers are invoked by name through
 * Editor.Call, so each step runs the code a user event would without clicking a window. Every step
 * works on the same form and list. Later name and file-order checks therefore depend on the copy,
 * add, moves and removal that come before them.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Se5Editor.Tests
{
	/// <summary>
	/// The Facilities editor, opened through Edit › Facilities.
	/// </summary>
	public class FacilitiesTests
	{
		[Fact]
		public void FacilitiesEditValidateSaveAndReopen()
		{
			Editor.Start();
			FacilitiesForm form = OpenFacilities();
			ListView list = Editor.Field<ListView>(form, "FacilityList");
			// This is the loaded file order, and each of the three rows gets its own small image.
			Assert.Equal(new string[] { "Mineral Miner", "Armor Works", "Planetary Shield Generator" }, Editor.Names(list));
			Assert.Equal(3, list.SmallImageList.Images.Count);
			Assert.Equal("Resource", Editor.Field<TextBox>(form, "textBoxFacilityGroup").Text);
			Assert.Equal("Facility_Generic", Editor.Field<ComboBox>(form, "comboBoxXFileClassName").SelectedItem);
			Assert.Equal(10, Editor.Field<NumericUpDown>(form, "numericUpDownMaximumLevel").Value);
			Assert.NotNull(Editor.Field<PictureBox>(form, "pictureBoxFacility").Image);
			Assert.Equal("100 + [%Level%] * 50", Editor.Field<TextBox>(form, "textBoxCostMinerals").Text);
			Assert.Equal("Mineral Production", Editor.Field<ComboBox>(form, "comboBoxAbilitiesType").SelectedItem);
			Assert.Equal("[%Level%] * 100", Editor.Field<TextBox>(form, "textBoxAmountFormula").Text);

			TextBox description = Editor.Field<TextBox>(form, "textBoxDescription");
			description.Text = "Mines a lot.";
			// Setting Text alone does not reach the item; the LostFocus handler writes the field
			// back and marks the row Modified.
			Editor.Call(form, "textBoxDescription_LostFocus", description, EventArgs.Empty);
			Assert.Equal("True", list.Items[0].SubItems[(int)FacilitiesForm.ListColumn.Modified].Text);

			TextBox minerals = Editor.Field<TextBox>(form, "textBoxCostMinerals");
			Button mineralsButton = Editor.Field<Button>(form, "buttonCostMinerals");
			minerals.Text = "100 + * (";
			Editor.Call(form, "textBoxCostMinerals_LostFocus", minerals, EventArgs.Empty);
			// The cost button shows "!!" as soon as the illegal formula is written back, but the
			// Valid column only changes after Validate runs.
			Assert.Equal("!!", mineralsButton.Text);
			Editor.Call(form, "buttonValidate_Click", form, EventArgs.Empty);
			Assert.Contains("Illegal Cost Minerals Formula '100 + * ('", form.CurrentItem.Errors[0]);
			Assert.Equal("False", list.Items[0].SubItems[(int)FacilitiesForm.ListColumn.Valid].Text);
			minerals.Text = "100 + [%Level%] * 60";
			Editor.Call(form, "textBoxCostMinerals_LostFocus", minerals, EventArgs.Empty);
			// Once the formula is legal again, the button goes back to "?".
			Assert.Equal("?", mineralsButton.Text);
			Editor.Call(form, "buttonValidate_Click", form, EventArgs.Empty);
			Assert.Equal("True", list.Items[0].SubItems[(int)FacilitiesForm.ListColumn.Valid].Text);

			Editor.Call(form, "buttonRequirementsAdd_Click", form, EventArgs.Empty);
			Assert.Equal(1, ((Facility)form.CurrentItem).Requirements.Count);
			// The evaluation list then offers "1", the number of the new requirement.
			Assert.True(Editor.Field<ListBox>(form, "listBoxRequirementsEvaluation").Items.Contains("1"));
			Editor.Call(form, "buttonAbilityAdd_Click", form, EventArgs.Empty);
			Assert.Equal(2, Editor.Field<ListBox>(form, "listBoxAbilities").Items.Count);

			Editor.Call(form, "buttonFacilityListCopy_Click", form, EventArgs.Empty);
			Editor.Call(form, "buttonFacilityListAdd_Click", form, EventArgs.Empty);
			// Both new rows sit ahead of the three loaded ones, and each one gets an image, which
			// makes five.
			Assert.Equal(new string[] { "New Facility 1", "New Facility 2", "Mineral Miner", "Armor Works", "Planetary Shield Generator" }, Editor.Names(list));
			Assert.Equal(5, list.SmallImageList.Images.Count);
			list.Items[0].Selected = true;
			// Row 0 shows the edited description, so the copy carried over the unsaved edit.
			Assert.Equal("Mines a lot.", description.Text);
			Editor.Call(form, "buttonItemsListViewMoveDownBottom_Click", form, EventArgs.Empty);
			Editor.Call(form, "buttonItemsListViewMoveUp_Click", form, EventArgs.Empty);
			// Traced from NF1, NF2, MM, AW, PSG with NF1 selected: MoveDownBottom gives NF2, MM,
			// AW, PSG, NF1, and MoveUp then gives NF2, MM, AW, NF1, PSG.
			Assert.Equal(new string[] { "New Facility 2", "Mineral Miner", "Armor Works", "New Facility 1", "Planetary Shield Generator" }, Editor.Names(list));
			list.Items[0].Selected = true;
			Editor.Answer(DialogResult.Yes, delegate { Editor.Call(form, "buttonItemsListViewRemove_Click", form, EventArgs.Empty); });
			// Removing row 0 renumbers the rows that remain, so the new first row reads "000".
			Assert.Equal("000", list.Items[0].SubItems[(int)FacilitiesForm.ListColumn.FileOrder].Text);

			string filePath = Path.Combine(Editor.ModDataDir, "Facilities.txt");
			Editor.Answer(DialogResult.Yes, delegate { Editor.Call(form, "buttonSave_Click", form, EventArgs.Empty); });
			// The second save finds the first save's file in place, which is what leaves the .bak
			// copy checked below.
			Editor.Answer(DialogResult.Yes, delegate { Editor.Call(form, "buttonSave_Click", form, EventArgs.Empty); });
			Assert.True(File.Exists(filePath + ".bak"));
			Assert.Contains("Mines a lot.", File.ReadAllText(filePath));

			form.Dispose();
			// Disposing the form clears its slot in MainForm.EditorForms, so OpenFacilities builds
			// a fresh form that reads the saved file.
			Assert.Null(MainForm.EditorForms[(int)MainForm.EditorFormType.FACILITIES]);
			form = OpenFacilities();
			list = Editor.Field<ListView>(form, "FacilityList");
			// The reopened list keeps the order left after the removal, with New Facility 2 gone.
			Assert.Equal(new string[] { "Mineral Miner", "Armor Works", "New Facility 1", "Planetary Shield Generator" }, Editor.Names(list));
			Assert.Equal("Mines a lot.", Editor.Field<TextBox>(form, "textBoxDescription").Text);
			Assert.Equal("100 + [%Level%] * 60", Editor.Field<TextBox>(form, "textBoxCostMinerals").Text);
			Assert.Equal(2, Editor.Field<ListBox>(form, "listBoxAbilities").Items.Count);
		}

		/// <summary>
		/// Edit › Facilities, with the first entry selected.
		/// </summary>
		private static FacilitiesForm OpenFacilities()
		{
			// The menu handler stores the form in MainForm.EditorForms under its type, which is
			// where it is read back.
			Editor.Menu("menuItemFacilities_Click");
			FacilitiesForm form = (FacilitiesForm)MainForm.EditorForms[(int)MainForm.EditorFormType.FACILITIES];
			// Selecting row 0 loads that entry into the detail fields the tests read.
			Editor.Field<ListView>(form, "FacilityList").Items[0].Selected = true;
			return form;
		}
	}
}

/*
 * Drives the Component Enhancements editor through its handlers, invoked by reflection. It checks
 * what the first entry loads into the detail controls, then edits, validates, adds, copies,
 * removes, reorders, saves and reopens. Each test calls Editor.Start first, so it begins on a
 * fresh copy of the game data. Open then invokes the menu handler and selects row 0, which fills
 * the controls the assertions read. The second test checks that a picture number without its mount
 * bitmap empties the picture box and leaves an error.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Se5Editor.Tests
{
	/// <summary>
	/// The Component Enhancements editor, opened through Edit › Component Enhancements.
	/// </summary>
	public class ComponentEnhancementsTests
	{
		[Fact]
		public void ComponentEnhancementsEditValidateSaveAndReopen()
		{
			Editor.Start();
			ComponentEnhancementsForm form = Open();
			ListView list = Editor.Field<ListView>(form, "ComponentEnhancementList");
			Assert.Equal(new string[] { "Heavy Mount", "Rapid Fire Mount" }, Editor.Names(list));
			Assert.Equal(2, list.SmallImageList.Images.Count);
			Assert.Equal("Heavy", Editor.Field<TextBox>(form, "textBoxShortName").Text);
			Assert.Equal("H", Editor.Field<TextBox>(form, "textBoxCode").Text);
			Assert.Equal(12, Editor.Field<NumericUpDown>(form, "numericUpDownMaximumLevel").Value);
			Assert.Equal(1, Editor.Field<NumericUpDown>(form, "numericUpDownPicture").Value);
			Assert.NotNull(Editor.Field<PictureBox>(form, "pictureBoxComponentEnhancement").Image);
			ListBox allowed = Editor.Field<ListBox>(form, "listBoxVehicleTypesAllowed");
			Assert.Equal(new object[] { "Ship", "Base" }, new ArrayList(allowed.Items).ToArray());
			Assert.True(Editor.Field<ListBox>(form, "listBoxVehicleTypesNotAllowed").Items.Contains("Fighter"));
			Assert.Equal("Get_Empire_Tech_Level(\"Armor\") >= 1", Editor.Field<TextBox>(form, "textBoxRequirementsFormula").Text);
			Assert.Equal("Armor Hit Points", Editor.Field<ComboBox>(form, "comboBoxAbilitiesType").SelectedItem);
			Assert.Equal("[%Level%] * 10", Editor.Field<TextBox>(form, "textBoxAmountFormula").Text);

			TextBox shortName = Editor.Field<TextBox>(form, "textBoxShortName");
			shortName.Text = "Heavier";
			// The edit is committed through the LostFocus handler, called by hand because no focus
			// change happens under test. Afterwards the first row's Modified column must read
			// "True".
			Editor.Call(form, "textBoxShortName_LostFocus", shortName, EventArgs.Empty);
			Assert.Equal("True", list.Items[0].SubItems[(int)ComponentEnhancementsForm.ListColumn.Modified].Text);
			allowed.SelectedItem = "Base";
			// Moving "Base" right takes it out of Heavy Mount's AllowedVehicleTypes, which the
			// form's indexer finds by name, leaving only "Ship".
			Editor.Call(form, "buttonVehicleTypeRight_Click", form, EventArgs.Empty);
			Assert.Equal(new object[] { "Ship" }, form["Heavy Mount"].AllowedVehicleTypes.ToArray());

			TextBox code = Editor.Field<TextBox>(form, "textBoxCode");
			code.Text = "HV";
			Editor.Call(form, "textBoxCode_LostFocus", code, EventArgs.Empty);
			// A two-letter code fails the one-letter rule once Validate is clicked, and the row's
			// Valid column turns "False".
			Editor.Call(form, "buttonValidate_Click", form, EventArgs.Empty);
			Assert.True(form.CurrentItem.Errors.Contains("Code HV is invalid - must be 1 letter"));
			Assert.Equal("False", list.Items[0].SubItems[(int)ComponentEnhancementsForm.ListColumn.Valid].Text);
			// Restoring "H" through LostFocus alone turns Valid back to "True", with no further
			// Validate click.
			code.Text = "H";
			Editor.Call(form, "textBoxCode_LostFocus", code, EventArgs.Empty);
			Assert.Equal("True", list.Items[0].SubItems[(int)ComponentEnhancementsForm.ListColumn.Valid].Text);

			// Add and Copy each give their row the next free "New Component Enhancement N" name,
			// the copy included. Both rows land above Heavy Mount, and the image list grows with
			// them from 2 to 4.
			Editor.Call(form, "buttonComponentEnhancementListAdd_Click", form, EventArgs.Empty);
			Editor.Call(form, "buttonComponentEnhancementListCopy_Click", form, EventArgs.Empty);
			Assert.Equal(new string[] { "New Component Enhancement 1", "New Component Enhancement 2", "Heavy Mount", "Rapid Fire Mount" }, Editor.Names(list));
			Assert.Equal(4, list.SmallImageList.Images.Count);
			list.Items[0].Selected = true;
			// Remove asks for confirmation, answered Yes, and drops New Component Enhancement 1.
			// Then row 2 (Rapid Fire Mount) moves to the top, giving Rapid, New 2, Heavy.
			Editor.Answer(DialogResult.Yes, delegate { Editor.Call(form, "buttonItemsListViewRemove_Click", form, EventArgs.Empty); });
			list.Items[2].Selected = true;
			Editor.Call(form, "buttonItemsListViewMoveUpTop_Click", form, EventArgs.Empty);
			Assert.Equal(new string[] { "Rapid Fire Mount", "New Component Enhancement 2", "Heavy Mount" }, Editor.Names(list));

			string filePath = Path.Combine(Editor.ModDataDir, "ComponentEnhancements.txt");
			// Save is run twice, with every dialog answered OK. Afterwards a ".bak" file must sit
			// beside ComponentEnhancements.txt, and the file must hold the edited short name.
			Editor.Answer(DialogResult.OK, delegate { Editor.Call(form, "buttonSave_Click", form, EventArgs.Empty); });
			Editor.Answer(DialogResult.OK, delegate { Editor.Call(form, "buttonSave_Click", form, EventArgs.Empty); });
			Assert.True(File.Exists(filePath + ".bak"));
			Assert.Contains("Heavier", File.ReadAllText(filePath));

			// Disposing the form must empty its slot in MainForm.EditorForms, so Open builds a new
			// form from the saved file. That form must keep the saved order, the short name
			// "Heavier" and the single allowed vehicle type.
			form.Dispose();
			Assert.Null(MainForm.EditorForms[(int)MainForm.EditorFormType.COMPONENT_ENHANCEMENTS]);
			form = Open();
			list = Editor.Field<ListView>(form, "ComponentEnhancementList");
			Assert.Equal(new string[] { "Rapid Fire Mount", "New Component Enhancement 2", "Heavy Mount" }, Editor.Names(list));
			list.Items[2].Selected = true;
			Assert.Equal("Heavier", Editor.Field<TextBox>(form, "textBoxShortName").Text);
			Assert.Equal(new object[] { "Ship" }, new ArrayList(Editor.Field<ListBox>(form, "listBoxVehicleTypesAllowed").Items).ToArray());
		}

		[Fact]
		public void PictureNumberWithoutAMountPictureIsAnError()
		{
			Editor.Start();
			ComponentEnhancementsForm form = Open();
			NumericUpDown picture = Editor.Field<NumericUpDown>(form, "numericUpDownPicture");

			// Picture 7 has no Mount_007.bmp, so the picture box stays empty and the first error
			// names that file. Picture 2 brings an image back and leaves the item valid.
			picture.Value = 7;
			Assert.Null(Editor.Field<PictureBox>(form, "pictureBoxComponentEnhancement").Image);
			Assert.Contains("Mount_007.bmp", form.CurrentItem.Errors[0]);

			picture.Value = 2;
			Assert.NotNull(Editor.Field<PictureBox>(form, "pictureBoxComponentEnhancement").Image);
			Assert.True(form.CurrentItem.IsValid);
		}

		/// <summary>
		/// Edit › Component Enhancements, with the first entry selected.
		/// </summary>
		private static ComponentEnhancementsForm Open()
		{
			// The menu handler leaves the form in MainForm.EditorForms under
			// COMPONENT_ENHANCEMENTS, where it is read back. Selecting row 0 loads Heavy Mount
			// into the controls.
			Editor.Menu("menuItemComponentEnhancements_Click");
			ComponentEnhancementsForm form = (ComponentEnhancementsForm)MainForm.EditorForms[(int)MainForm.EditorFormType.COMPONENT_ENHANCEMENTS];
			Editor.Field<ListView>(form, "ComponentEnhancementList").Items[0].Selected = true;
			return form;
		}
	}
}

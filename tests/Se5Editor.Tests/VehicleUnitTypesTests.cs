/*
 * Tests of the Vehicle Unit Types editor, which call the form's handlers directly through
 * Editor.Call with the form or the control as sender. The main test checks the loaded fields, an
 * out-of-range texture value, a capability move, list changes, a save and a reopen. The second
 * test checks how a texture box that cannot be parsed is handled.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Se5Editor.Tests
{
	/// <summary>
	/// The Vehicle Unit Types editor, opened through Edit › Vehicle Unit Types.
	/// </summary>
	public class VehicleUnitTypesTests
	{
		[Fact]
		public void VehicleUnitTypesEditValidateSaveAndReopen()
		{
			Editor.Start();
			VehicleUnitTypesForm form = Open();
			ListView list = Editor.Field<ListView>(form, "VehicleUnitTypeList");
			Assert.Equal(new string[] { "Ship", "Fighter", "Troop" }, Editor.Names(list));
			list.Items[1].Selected = true;
			Assert.Equal("Fighter", Editor.Field<TextBox>(form, "textBoxName").Text);
			Assert.Equal("0.5", Editor.Field<TextBox>(form, "textBoxTextureStartX").Text);
			Assert.Equal("1", Editor.Field<TextBox>(form, "textBoxTextureEndX").Text);
			Assert.Equal(200, Editor.Field<NumericUpDown>(form, "numericUpDownMaximumInSpacePerPlayerPerSector").Value);
			Assert.Equal(new object[] { "Space Movement", "Launchable" }, new ArrayList(Editor.Field<ListBox>(form, "listBoxCapabilitiesAllowed").Items).ToArray());

			TextBox endX = Editor.Field<TextBox>(form, "textBoxTextureEndX");
			endX.Text = "1.5";
			// The handler is called directly with the box as sender, as a real focus loss would
			// pass it.
			Editor.Call(form, "textBoxTextureEndX_LostFocus", endX, EventArgs.Empty);
			Assert.Equal("True", list.Items[1].SubItems[(int)VehicleUnitTypesForm.ListColumn.Modified].Text);
			Editor.Call(form, "buttonValidate_Click", form, EventArgs.Empty);
			// Texture End X 1.5 lies outside [0.0,1.0], so validation adds this error.
			Assert.True(form.CurrentItem.Errors.Contains("Unit Texture End X must be in the range [0.0,1.0]"));
			Assert.Equal("False", list.Items[1].SubItems[(int)VehicleUnitTypesForm.ListColumn.Valid].Text);
			endX.Text = "0.75";
			Editor.Call(form, "textBoxTextureEndX_LostFocus", endX, EventArgs.Empty);
			Assert.Equal("True", list.Items[1].SubItems[(int)VehicleUnitTypesForm.ListColumn.Valid].Text);
			Editor.Field<ListBox>(form, "listBoxCapabilitiesNotAllowed").SelectedItem = "Cargo Storage";
			// Moving the selected "not allowed" capability left appends it to the end of Fighter's
			// Capabilities.
			Editor.Call(form, "buttonCapabilityLeft_Click", form, EventArgs.Empty);
			Assert.Equal(new object[] { "Space Movement", "Launchable", "Cargo Storage" }, form["Fighter"].Capabilities.ToArray());

			Assert.Equal("Fighter", form["Fighter"].Clone().Name);
			Editor.Call(form, "buttonVehicleUnitTypeListAdd_Click", form, EventArgs.Empty);
			Editor.Call(form, "buttonVehicleUnitTypeListCopy_Click", form, EventArgs.Empty);
			// Add and Copy each put an entry ahead of Fighter, giving Ship, 1, 2, Fighter, Troop.
			Assert.Equal(new string[] { "Ship", "New Vehicle Unit Type 1", "New Vehicle Unit Type 2", "Fighter", "Troop" }, Editor.Names(list));
			list.Items[1].Selected = true;
			// Removing index 1 leaves Ship, New Vehicle Unit Type 2, Fighter, Troop.
			Editor.Answer(DialogResult.Yes, delegate { Editor.Call(form, "buttonItemsListViewRemove_Click", form, EventArgs.Empty); });
			list.Items[3].Selected = true;
			// Troop at index 3 jumps straight to the top rather than up one place.
			Editor.Call(form, "buttonItemsListViewMoveUpTop_Click", form, EventArgs.Empty);
			Assert.Equal(new string[] { "Troop", "Ship", "New Vehicle Unit Type 2", "Fighter" }, Editor.Names(list));

			string filePath = Path.Combine(Editor.ModDataDir, "VehicleUnitTypes.txt");
			Editor.Answer(DialogResult.OK, delegate { Editor.Call(form, "buttonSave_Click", form, EventArgs.Empty); });
			Editor.Answer(DialogResult.OK, delegate { Editor.Call(form, "buttonSave_Click", form, EventArgs.Empty); });
			Assert.True(File.Exists(filePath + ".bak"));
			// Capabilities are numbered from 1 in the file, so Cargo Storage, third in the list,
			// is Capability 3.
			Assert.Contains("Unit Capability 3 Type                  := Cargo Storage", File.ReadAllText(filePath));

			form.Dispose();
			// Disposing the form clears its slot, so Open below reloads the saved file.
			Assert.Null(MainForm.EditorForms[(int)MainForm.EditorFormType.VEHICLE_UNIT_TYPES]);
			form = Open();
			list = Editor.Field<ListView>(form, "VehicleUnitTypeList");
			Assert.Equal(new string[] { "Troop", "Ship", "New Vehicle Unit Type 2", "Fighter" }, Editor.Names(list));
			list.Items[3].Selected = true;
			Assert.Equal("0.75", Editor.Field<TextBox>(form, "textBoxTextureEndX").Text);
		}

		[Fact]
		public void TextureTextThatIsNotANumberIsPutBack()
		{
			Editor.Start();
			VehicleUnitTypesForm form = Open();
			TextBox startY = Editor.Field<TextBox>(form, "textBoxTextureStartY");

			startY.Text = "half";
			Editor.Call(form, "textBoxTextureStartY_LostFocus", startY, EventArgs.Empty);

			// Text that does not parse is replaced by the stored value 0, and the item stays
			// unmodified.
			Assert.Equal("0", startY.Text);
			Assert.False(form.CurrentItem.IsModified);
		}

		/// <summary>
		/// Edit › Vehicle Unit Types, with the first entry selected.
		/// </summary>
		private static VehicleUnitTypesForm Open()
		{
			Editor.Menu("menuItemEditVehicleUnitTypes_Click");
			VehicleUnitTypesForm form = (VehicleUnitTypesForm)MainForm.EditorForms[(int)MainForm.EditorFormType.VEHICLE_UNIT_TYPES];
			// Selecting the first entry loads it into the controls, which become CurrentItem.
			Editor.Field<ListView>(form, "VehicleUnitTypeList").Items[0].Selected = true;
			return form;
		}
	}
}

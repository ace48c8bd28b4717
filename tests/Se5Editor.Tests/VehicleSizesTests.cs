/*
 * Tests of the Vehicle Sizes editor that drive the form the way a user would, through helpers on
 * Editor that fetch named controls, invoke handlers and answer dialogs. Open runs the main form's
 * menu handler, takes the new form from MainForm.EditorForms and selects the first entry. The main
 * test then edits fields, validates, changes the item list, saves twice, disposes the form and
 * reopens it to check that the saved values come back. Edit and Click raise the controls' own
 * LostFocus and Click events, so the form's handlers run as they would in use.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Se5Editor.Tests
{
	/// <summary>
	/// The Vehicle Sizes editor, opened through Edit › Vehicle Sizes.
	/// </summary>
	public class VehicleSizesTests
	{
		[Fact]
		public void VehicleSizesEditValidateSaveAndReopen()
		{
			// Each test calls Editor.Start before Open, because Open reads the form from
			// MainForm.EditorForms after invoking the main form's menu handler.
			Editor.Start();
			VehicleSizesForm form = Open();
			ListView list = Editor.Field<ListView>(form, "ItemList");
			Assert.Equal(new string[] { "Escort", "Frigate", "Small Base" }, Editor.Names(list));
			// Frigate is selected and then deselected, yet the picture number set next still lands
			// on Frigate, so the change goes to the last selected item.
			list.Items[1].Selected = true;
			list.SelectedItems.Clear();
			Editor.Field<NumericUpDown>(form, "numericUpDownPicture").Value = 3;
			Assert.Equal(3, form["Frigate"].PictureNumber);
			// Reselecting Frigate fills the controls from its data, which the assertions below
			// compare field by field.
			list.Items[1].Selected = true;
			Assert.Equal("Frigate", Editor.Field<TextBox>(form, "textBoxShortName").Text);
			// The cost is shown as its formula text, not as an evaluated number.
			Assert.Equal("200 * 2", Editor.Field<TextBox>(form, "textBoxCostMinerals").Text);
			Assert.Equal("Ship", Editor.Field<ComboBox>(form, "comboBoxVehicleType").SelectedItem);
			Assert.Equal(0.5m, Editor.Field<NumericUpDown>(form, "numericUpDownTextureStartX").Value);
			Assert.Equal("Default_Frigate", Editor.Field<TextBox>(form, "textBoxXFileClassNameDefault").Text);
			Assert.Equal("90", Editor.Field<TextBox>(form, "textBoxSpaceCombatTurnRateBase").Text);
			Assert.False(Editor.Field<CheckBox>(form, "checkBoxGroundCombatBanksWhenChangingHeight").Checked);
			Assert.Equal("Requirement 1", Editor.Field<ListBox>(form, "listBoxRequirements").Items[0]);
			Assert.NotNull(Editor.Field<PictureBox>(form, "pictureBoxVehicleSize").Image);
			// The texture rectangle runs from (0.5, 0) to (1, 0.5) of the 100 by 100 box.
			PictureBox texture = Editor.Field<PictureBox>(form, "pictureBoxTexture");
			Bitmap drawn = new Bitmap(texture.Width, texture.Height);
			texture.DrawToBitmap(drawn, new Rectangle(0, 0, texture.Width, texture.Height));
			// In the 100 by 100 box, pixel (50, 25) lies inside x 50..100, y 0..50 and is black;
			// pixel (25, 25) lies left of x 50 and stays white.
			Assert.Equal(Color.Black.ToArgb(), drawn.GetPixel(50, 25).ToArgb());
			Assert.Equal(Color.White.ToArgb(), drawn.GetPixel(25, 25).ToArgb());

			Edit(form, "textBoxShortName", "FrigateX");
			// Leaving the box after a change sets the row's Modified column to "True".
			Assert.Equal("True", list.Items[1].SubItems[(int)VehicleSizesForm.ListColumn.Modified].Text);
			Edit(form, "textBoxTonnageSpaceFormula", "200 + [%Level%]");
			Edit(form, "textBoxSpaceCombatTurnRateBase", "95");
			// A NumericUpDown change reaches the item without any focus event, as the TextureEndY
			// check below shows.
			Editor.Field<NumericUpDown>(form, "numericUpDownTextureEndY").Value = 0.75m;
			VehicleSize frigate = form["Frigate"];
			Assert.Equal("200 + [%Level%]", frigate.TonnageSpaceFormula);
			// The turn rate text "95" is stored as the double 95.0 in the first combat info entry.
			Assert.Equal(95.0, ((VehicleSizeCombatInfo)frigate.VehicleSizeCombatInfoList[0]).TurnRateBase);
			Assert.Equal(0.75, frigate.TextureEndY);
			Edit(form, "textBoxEnginesPerMove", "-1");
			Click(form, "buttonValidate");
			// After Validate, a negative Engines Per Move gives this error and sets the row's
			// Valid column to "False".
			Assert.True(frigate.Errors.Contains("Engines Per Move must be >= 0"));
			Assert.Equal("False", list.Items[1].SubItems[(int)VehicleSizesForm.ListColumn.Valid].Text);
			Edit(form, "textBoxEnginesPerMove", "1");
			// Setting the value back to 1 makes the row valid again without pressing Validate.
			Assert.Equal("True", list.Items[1].SubItems[(int)VehicleSizesForm.ListColumn.Valid].Text);

			Click(form, "buttonItemListAdd");
			Click(form, "buttonItemListCopy");
			// Add and Copy each put a new entry ahead of Frigate, numbered 1 and 2.
			Assert.Equal(new string[] { "Escort", "New Vehicle Size 1", "New Vehicle Size 2", "Frigate", "Small Base" }, Editor.Names(list));
			// The copy takes Frigate's edited data, so its short name is FrigateX.
			Assert.Equal("FrigateX", form["New Vehicle Size 2"].ShortName);
			list.Items[1].Selected = true;
			Assert.Equal(string.Empty, Editor.Field<TextBox>(form, "textBoxPortraitPrimary").Text);
			// Answer supplies Yes to the confirmation that Remove asks for, so New Vehicle Size 1
			// is removed, leaving Escort, New Vehicle Size 2, Frigate, Small Base.
			Editor.Answer(DialogResult.Yes, delegate { Click(form, "buttonItemListRemove"); });
			list.Items[3].Selected = true;
			// Small Base at index 3 moves up past Frigate.
			Click(form, "buttonItemListMoveUp");
			list.Items[0].Selected = true;
			// Escort at index 0 moves down past New Vehicle Size 2, giving the order asserted
			// next.
			Click(form, "buttonItemListMoveDown");
			Assert.Equal(new string[] { "New Vehicle Size 2", "Escort", "Small Base", "Frigate" }, Editor.Names(list));

			string filePath = Path.Combine(Editor.ModDataDir, "VehicleSizes.txt");
			// Both saves have their dialog answered OK, and afterwards a .bak file must exist
			// beside VehicleSizes.txt.
			Editor.Answer(DialogResult.OK, delegate { Click(form, "buttonSave"); });
			Editor.Answer(DialogResult.OK, delegate { Click(form, "buttonSave"); });
			Assert.True(File.Exists(filePath + ".bak"));
			// Saved lines pad the key to a fixed column before ":=".
			Assert.Contains("Short Name                              := FrigateX", File.ReadAllText(filePath));

			form.Dispose();
			// Disposing the form clears its slot, so the next Open builds a new form from the
			// saved file.
			Assert.Null(MainForm.EditorForms[(int)MainForm.EditorFormType.VEHICLE_SIZES]);
			form = Open();
			list = Editor.Field<ListView>(form, "ItemList");
			Assert.Equal(new string[] { "New Vehicle Size 2", "Escort", "Small Base", "Frigate" }, Editor.Names(list));
			list.Items[3].Selected = true;
			Assert.Equal("FrigateX", Editor.Field<TextBox>(form, "textBoxShortName").Text);
			Assert.Equal("95", Editor.Field<TextBox>(form, "textBoxSpaceCombatTurnRateBase").Text);
			Assert.Equal(0.75m, Editor.Field<NumericUpDown>(form, "numericUpDownTextureEndY").Value);
		}

		[Fact]
		public void TextureStartMayEqualButNotPassItsEnd()
		{
			Editor.Start();
			// Escort's stored values decide where the texture start may lie relative to its end.
			VehicleSize item = Open()["Escort"];
			int general = (int)VehicleSize.ValidateSections.VALIDATE_GENERAL;

			item.TextureStartX = 0.5;
			Assert.True(item.Validate(general));
			item.TextureStartX = 0.6;
			item.VehicleType = "Starbase";
			Assert.False(item.Validate(general));
			// A count of 2 shows that one Validate call records both failures.
			Assert.Equal(2, item.Errors.Count);
			Assert.True(item.Errors.Contains("Illegal Vehicle Type Starbase"));
			Assert.True(item.Errors.Contains("Texture Start X must be less than Texture End X"));
		}

		/// <summary>
		/// Edit › Vehicle Sizes, with the first entry selected.
		/// </summary>
		private static VehicleSizesForm Open()
		{
			// Menu invokes the main form's handler by name, and that handler fills the
			// VEHICLE_SIZES slot.
			Editor.Menu("menuItemVehicleSizes_Click");
			VehicleSizesForm form = (VehicleSizesForm)MainForm.EditorForms[(int)MainForm.EditorFormType.VEHICLE_SIZES];
			Editor.Field<ListView>(form, "ItemList").Items[0].Selected = true;
			return form;
		}

		/// <summary>
		/// Types text into a box and leaves it, which raises the box's LostFocus.
		/// </summary>
		private static void Edit(VehicleSizesForm form, string textBox, string text)
		{
			TextBox box = Editor.Field<TextBox>(form, textBox);
			box.Text = text;
			// OnLostFocus raises LostFocus, so the form's handler commits the text as it would
			// when the user leaves the box.
			Editor.Call(box, "OnLostFocus", EventArgs.Empty);
		}

		private static void Click(VehicleSizesForm form, string button)
		{
			// OnClick raises the button's Click event and runs the form's handler.
			Editor.Call(Editor.Field<Button>(form, button), "OnClick", EventArgs.Empty);
		}
	}
}

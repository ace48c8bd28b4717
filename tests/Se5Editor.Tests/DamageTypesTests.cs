/*
 * Drives the Damage Types editor, whose OpenDamageTypes helper selects the last row, Ionic, rather
 * than the first. The main test checks the loaded values, including the shield type sublist, whose
 * selection drives the damage-percent box. It then edits, validates, copies, reorders, removes,
 * saves and reopens. The second test covers the vehicle type sublist, whose entries take their
 * names from a combo box. Every test calls Editor.Start first, so each works on a fresh copy of
 * the data.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Se5Editor.Tests
{
	/// <summary>
	/// The Damage Types editor, opened through Edit › Damage Types.
	/// </summary>
	public class DamageTypesTests
	{
		[Fact]
		public void DamageTypesEditValidateSaveAndReopen()
		{
			Editor.Start();
			DamageTypesForm form = OpenDamageTypes();
			ListView list = Editor.Field<ListView>(form, "DamageTypeList");
			Assert.Equal(new string[] { "Normal", "Ionic" }, Editor.Names(list));
			Assert.Equal(2, list.SmallImageList.Images.Count);
			Assert.Equal("Ionic damage: hurts ships and shields, less so armor.", Editor.Field<TextBox>(form, "textBoxDescription").Text);
			Assert.NotNull(Editor.Field<PictureBox>(form, "pictureBoxDamageType").Image);
			Assert.Equal(10, Editor.Field<NumericUpDown>(form, "numericUpDownDamagePercentInternal").Value);
			// The expected text comes from float.ToString, so it follows the same
			// culture-dependent decimal separator.
			Assert.Equal(0.5f.ToString(), Editor.Field<TextBox>(form, "textBoxKilledPerDamagePointPopulation").Text);
			Assert.Equal(new object[] { "Ship", "Fighter" }, Items(Editor.Field<ListBox>(form, "listBoxVehicleTypes")));
			Assert.Equal(new object[] { "Normal Armor" }, Items(Editor.Field<ListBox>(form, "listBoxArmorTypes")));
			Assert.Equal(new object[] { "Engine Damage" }, Items(Editor.Field<ListBox>(form, "listBoxSpecialEffects")));
			Assert.Equal(5, Editor.Field<NumericUpDown>(form, "numericUpDownSpecialEffectAmount").Value);
			ListBox shields = Editor.Field<ListBox>(form, "listBoxShieldTypes");
			Assert.Equal(new object[] { "Normal Shields", "Phased Shields" }, Items(shields));
			Assert.Equal("Normal Shields", Editor.Field<ComboBox>(form, "comboBoxShieldTypeName").SelectedItem);
			Assert.Equal(200, Editor.Field<NumericUpDown>(form, "numericUpDownShieldTypeDamagePercent").Value);

			TextBox description = Editor.Field<TextBox>(form, "textBoxDescription");
			description.Text = "Ionic, edited.";
			Editor.Call(form, "textBoxDescription_LostFocus", description, EventArgs.Empty);
			Assert.Equal("True", list.Items[1].SubItems[(int)DamageTypesForm.ListColumn.Modified].Text);
			// NumericUpDown changes commit without any LostFocus call: DamagePercentFacility reads
			// 30 straight away.
			Editor.Field<NumericUpDown>(form, "numericUpDownDamagePercentFacility").Value = 30;
			// Selecting Phased Shields reloads the percent box with its 100. The 150 written next
			// goes to that shield type, and the reopened form must show it.
			shields.SelectedIndex = 1;
			Assert.Equal(100, Editor.Field<NumericUpDown>(form, "numericUpDownShieldTypeDamagePercent").Value);
			Editor.Field<NumericUpDown>(form, "numericUpDownShieldTypeDamagePercent").Value = 150;
			DamageType ionic = (DamageType)form.CurrentItem;
			Assert.Equal(30, ionic.DamagePercentFacility);

			// 150 is outside [0,100], so validation fails. Setting 15 turns Valid back to "True"
			// without another Validate click.
			Editor.Field<NumericUpDown>(form, "numericUpDownDamagePercentInternal").Value = 150;
			Editor.Call(form, "buttonValidate_Click", form, EventArgs.Empty);
			Assert.True(ionic.Errors.Contains("Internal Damage Percent '150' is not in the range [0,100]"));
			Assert.Equal("False", list.Items[1].SubItems[(int)DamageTypesForm.ListColumn.Valid].Text);
			Editor.Field<NumericUpDown>(form, "numericUpDownDamagePercentInternal").Value = 15;
			Assert.Equal("True", list.Items[1].SubItems[(int)DamageTypesForm.ListColumn.Valid].Text);

			Editor.Call(form, "buttonRequirementsAdd_Click", form, EventArgs.Empty);
			Editor.Call(form, "buttonAbilityAdd_Click", form, EventArgs.Empty);
			Assert.Equal(1, ionic.Requirements.Count);
			Assert.Equal(1, ionic.Abilities.Count);

			// Copy then Add put two rows between Normal and Ionic. Row 1 shows Ionic's picture and
			// shield names, but its second shield type is a different object from Ionic's, so
			// copies get their own shield entries.
			Editor.Call(form, "buttonDamageTypeListCopy_Click", form, EventArgs.Empty);
			Editor.Call(form, "buttonDamageTypeListAdd_Click", form, EventArgs.Empty);
			Assert.Equal(new string[] { "Normal", "New Damage Type 1", "New Damage Type 2", "Ionic" }, Editor.Names(list));
			Assert.Equal(4, list.SmallImageList.Images.Count);
			list.Items[1].Selected = true;
			Assert.NotNull(Editor.Field<PictureBox>(form, "pictureBoxDamageType").Image);
			Assert.Equal(new object[] { "Normal Shields", "Phased Shields" }, Items(shields));
			Assert.NotSame(ionic.ShieldTypes[1], ((DamageType)form.CurrentItem).ShieldTypes[1]);
			// New Damage Type 1 moves from row 1 to the top, and Down 10 clamps it to the bottom:
			// Normal, New 2, Ionic, New 1. Remove, answered Yes, then drops it.
			Editor.Call(form, "buttonItemsListViewMoveUpTop_Click", form, EventArgs.Empty);
			Editor.Call(form, "buttonItemsListViewMoveDown10_Click", form, EventArgs.Empty);
			Assert.Equal(new string[] { "Normal", "New Damage Type 2", "Ionic", "New Damage Type 1" }, Editor.Names(list));
			Editor.Answer(DialogResult.Yes, delegate { Editor.Call(form, "buttonItemsListViewRemove_Click", form, EventArgs.Empty); });
			Assert.Equal(new string[] { "Normal", "New Damage Type 2", "Ionic" }, Editor.Names(list));

			string filePath = Path.Combine(Editor.ModDataDir, "DamageTypes.txt");
			Editor.Answer(DialogResult.Yes, delegate { Editor.Call(form, "buttonSave_Click", form, EventArgs.Empty); });
			Editor.Answer(DialogResult.Yes, delegate { Editor.Call(form, "buttonSave_Click", form, EventArgs.Empty); });
			Assert.True(File.Exists(filePath + ".bak"));
			Assert.Contains("Ionic, edited.", File.ReadAllText(filePath));

			// After disposal the slot must be empty. The new form again selects the last row,
			// which is still Ionic, to check the saved values.
			form.Dispose();
			Assert.Null(MainForm.EditorForms[(int)MainForm.EditorFormType.DAMAGE_TYPES]);
			form = OpenDamageTypes();
			Assert.Equal("Ionic, edited.", Editor.Field<TextBox>(form, "textBoxDescription").Text);
			Assert.Equal(15, Editor.Field<NumericUpDown>(form, "numericUpDownDamagePercentInternal").Value);
			Editor.Field<ListBox>(form, "listBoxShieldTypes").SelectedIndex = 1;
			Assert.Equal(150, Editor.Field<NumericUpDown>(form, "numericUpDownShieldTypeDamagePercent").Value);
		}

		/// <summary>
		/// Entries are found by name, so a new one takes the first name of its group not yet
		/// used, and renaming it renames its line in the list.
		/// </summary>
		[Fact]
		public void NewVehicleTypeTakesTheFirstUnusedName()
		{
			Editor.Start();
			DamageTypesForm form = OpenDamageTypes();
			DamageType ionic = (DamageType)form.CurrentItem;
			ListBox vehicles = Editor.Field<ListBox>(form, "listBoxVehicleTypes");

			// With Ship and Fighter taken, Add picks Base. Choosing Troop in the name combo
			// renames both the stored VehicleTypeInfo and its list line.
			Editor.Call(form, "buttonVehicleTypeAdd_Click", form, EventArgs.Empty);
			Assert.Equal(new object[] { "Ship", "Fighter", "Base" }, Items(vehicles));
			Editor.Field<ComboBox>(form, "comboBoxVehicleTypeName").SelectedItem = "Troop";
			Assert.Equal("Troop", ((VehicleTypeInfo)ionic.VehicleTypes[2]).Name);
			Assert.Equal("Troop", vehicles.Items[2]);

			// Removing row 0 shifts Fighter to index 0, both in the list box and in VehicleTypes.
			vehicles.SelectedIndex = 0;
			Editor.Call(form, "buttonVehicleTypeRemove_Click", form, EventArgs.Empty);
			Assert.Equal(new object[] { "Fighter", "Troop" }, Items(vehicles));
			Assert.Equal("Fighter", ((VehicleTypeInfo)ionic.VehicleTypes[0]).Name);
		}

		/// <summary>
		/// Edit › Damage Types, with Ionic selected.
		/// </summary>
		private static DamageTypesForm OpenDamageTypes()
		{
			// Selects the last row, which is Ionic in the data this file uses.
			Editor.Menu("menuItemEditDamageTypes_Click");
			DamageTypesForm form = (DamageTypesForm)MainForm.EditorForms[(int)MainForm.EditorFormType.DAMAGE_TYPES];
			ListView list = Editor.Field<ListView>(form, "DamageTypeList");
			list.Items[list.Items.Count - 1].Selected = true;
			return form;
		}

		/// <summary>
		/// Copies the list box items into an array for ordered comparison.
		/// </summary>
		private static object[] Items(ListBox listBox)
		{
			object[] items = new object[listBox.Items.Count];
			listBox.Items.CopyTo(items, 0);
			return items;
		}
	}
}

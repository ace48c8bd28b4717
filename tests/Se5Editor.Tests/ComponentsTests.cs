/*
 * Exercises the Components editor end to end and checks the WeaponInfo and Component validation
 * rules directly. The form tests select rows of ComponentList to load a component into the detail
 * controls. They commit edits by invoking LostFocus and click handlers through reflection, then
 * read results from both the controls and the Component in form.CurrentItem. The rule tests build
 * WeaponInfo and Component objects without opening a form and compare the exact error strings in
 * their order.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Se5Editor.Tests
{
	/// <summary>
	/// The Components editor, opened through Edit › Components, and the weapon and component
	/// rules it validates with.
	/// </summary>
	public class ComponentsTests
	{
		[Fact]
		public void ComponentsEditValidateSaveAndReopen()
		{
			Editor.Start();
			ComponentsForm form = OpenComponents();
			ListView list = Editor.Field<ListView>(form, "ComponentList");
			Assert.Equal(new string[] { "Armor Plate", "Shield Generator", "Phased Shield Generator", "Laser Cannon", "Plasma Rifle", "Homing Missile" }, Editor.Names(list));
			Assert.Equal(6, list.SmallImageList.Images.Count);
			Assert.Equal("Defense", list.Items[0].SubItems[(int)ComponentsForm.ComponentListColumn.GeneralGroup].Text);
			Assert.NotNull(Editor.Field<PictureBox>(form, "pictureBoxComponent").Image);
			Assert.Equal("Defense", Editor.Field<ComboBox>(form, "comboBoxGeneralGroup").SelectedItem);
			Assert.Equal("Armor Hit Points", Editor.Field<ComboBox>(form, "comboBoxAbilitiesType").SelectedItem);
			Assert.Equal("[%Level%] * 30", Editor.Field<TextBox>(form, "textBoxAmountFormula").Text);
			// Armor Plate has no weapon data, so the weapon type combo has no selection (-1).
			Assert.Equal(-1, Editor.Field<ComboBox>(form, "comboBoxWeaponType").SelectedIndex);

			// Row 3 is Laser Cannon, whose beam values select the Beam tab. Row 5, Homing Missile,
			// selects the Seeker tab, so the firing-type tab follows the loaded component. Row 3
			// is reselected for the edits that follow.
			list.Items[3].Selected = true;
			Assert.Equal("Direct Fire", Editor.Field<ComboBox>(form, "comboBoxWeaponType").SelectedItem);
			Assert.Equal("20", Editor.Field<TextBox>(form, "textBoxWeaponSpaceMaxDamageAtRange").Text);
			Assert.Equal("500", Editor.Field<TextBox>(form, "textBoxWeaponBeamDuration").Text);
			Assert.Same(Editor.Field<TabPage>(form, "tabPageWeaponFiringTypeBeam"), Editor.Field<TabControl>(form, "tabControlWeaponFiringType").SelectedTab);
			list.Items[5].Selected = true;
			Assert.Same(Editor.Field<TabPage>(form, "tabPageWeaponFiringTypeSeeker"), Editor.Field<TabControl>(form, "tabControlWeaponFiringType").SelectedTab);
			list.Items[3].Selected = true;

			TextBox description = Editor.Field<TextBox>(form, "textBoxDescription");
			description.Text = "A beam, edited.";
			Editor.Call(form, "textBoxDescription_LostFocus", description, EventArgs.Empty);
			Assert.Equal("True", list.Items[3].SubItems[(int)ComponentsForm.ComponentListColumn.Modified].Text);
			TextBox beamSpeed = Editor.Field<TextBox>(form, "textBoxWeaponBeamSpeed");
			beamSpeed.Text = "0.6";
			// "0.6" must read the same after the handler, and the saved file must later hold
			// exactly "0.6".
			Editor.Call(form, "textBoxWeaponBeamSpeed_LostFocus", beamSpeed, EventArgs.Empty);
			Assert.Equal("0.6", beamSpeed.Text);

			TextBox minerals = Editor.Field<TextBox>(form, "textBoxCostMinerals");
			Button mineralsButton = Editor.Field<Button>(form, "buttonCostMinerals");
			// An unbalanced formula turns the button beside the minerals box to "!!". Validation
			// then puts the illegal-formula error first and sets Valid to "False".
			minerals.Text = "20 + * (";
			Editor.Call(form, "textBoxCostMinerals_LostFocus", minerals, EventArgs.Empty);
			Assert.Equal("!!", mineralsButton.Text);
			Editor.Call(form, "buttonValidate_Click", form, EventArgs.Empty);
			Assert.Contains("Illegal Cost Minerals Formula '20 + * ('", form.CurrentItem.Errors[0]);
			Assert.Equal("False", list.Items[3].SubItems[(int)ComponentsForm.ComponentListColumn.Valid].Text);
			// A correct formula turns the button back to "?". Validate is clicked again before the
			// Valid column is checked.
			minerals.Text = "20 + [%Level%] * 6";
			Editor.Call(form, "textBoxCostMinerals_LostFocus", minerals, EventArgs.Empty);
			Assert.Equal("?", mineralsButton.Text);
			Editor.Call(form, "buttonValidate_Click", form, EventArgs.Empty);
			Assert.Equal("True", list.Items[3].SubItems[(int)ComponentsForm.ComponentListColumn.Valid].Text);

			Component laser = (Component)form.CurrentItem;
			// After a requirement is added, "AND" and then "2" are moved from the token list into
			// the availability list. They follow the "1" already there, giving the first
			// evaluation list "1", "AND", "2".
			Editor.Call(form, "buttonRequirementsAdd_Click", form, EventArgs.Empty);
			ListBox tokens = Editor.Field<ListBox>(form, "listBoxRequirementsEvaluation");
			tokens.SelectedItem = "AND";
			Editor.Call(form, "buttonRequirementsEvaluationAvailabilityLeft_Click", form, EventArgs.Empty);
			tokens.SelectedItem = "2";
			Editor.Call(form, "buttonRequirementsEvaluationAvailabilityLeft_Click", form, EventArgs.Empty);
			Assert.Equal(new object[] { "1", "AND", "2" }, laser.RequirementsEvaluation[0].ToArray());
			// Laser Cannon starts with no abilities, so one Add gives a count of 1.
			Editor.Call(form, "buttonAbilityAdd_Click", form, EventArgs.Empty);
			Assert.Equal(1, laser.Abilities.Count);

			Editor.Field<ListBox>(form, "listBoxVehicleTypesNotAllowed").SelectedItem = "Fighter";
			// Moving Fighter left appends it after Ship and Base. Armor is then allowed and Weapon
			// disallowed, so the component type list holds only Armor, and Weapon reappears among
			// the not-allowed entries.
			Editor.Call(form, "buttonVehicleTypeLeft_Click", form, EventArgs.Empty);
			Assert.Equal(new object[] { "Ship", "Base", "Fighter" }, laser.AllowedVehicleTypes.ToArray());
			Editor.Field<ListBox>(form, "listBoxComponentTypesNotAllowed").SelectedItem = "Armor";
			Editor.Call(form, "buttonComponentTypesLeft_Click", form, EventArgs.Empty);
			Editor.Field<ListBox>(form, "listBoxComponentTypesAllowed").SelectedItem = "Weapon";
			Editor.Call(form, "buttonComponentTypesRight_Click", form, EventArgs.Empty);
			Assert.Equal(new object[] { "Armor" }, laser.ComponentTypeList.ToArray());
			Assert.True(Editor.Field<ListBox>(form, "listBoxComponentTypesNotAllowed").Items.Contains("Weapon"));

			// Copy then Add put New Component 1 and 2 between Phased Shield Generator and Laser
			// Cannon. Row 3 shows the Weapons group, as Laser Cannon's copy would.
			Editor.Call(form, "buttonComponentListCopy_Click", form, EventArgs.Empty);
			Editor.Call(form, "buttonComponentListAdd_Click", form, EventArgs.Empty);
			Assert.Equal(new string[] { "Armor Plate", "Shield Generator", "Phased Shield Generator", "New Component 1", "New Component 2", "Laser Cannon", "Plasma Rifle", "Homing Missile" }, Editor.Names(list));
			Assert.Equal(8, list.SmallImageList.Images.Count);
			Assert.Equal("Weapons", list.Items[3].SubItems[(int)ComponentsForm.ComponentListColumn.GeneralGroup].Text);
			// New Component 2 moves from row 4 to the top, then down to row 1, then to the bottom
			// (row 7). Up 10 from row 7 stops at row 0, so moves past either end clamp.
			list.Items[4].Selected = true;
			Editor.Call(form, "buttonItemsListViewMoveUpTop_Click", form, EventArgs.Empty);
			Editor.Call(form, "buttonItemsListViewMoveDown_Click", form, EventArgs.Empty);
			Assert.Equal("New Component 2", list.Items[1].Text);
			Editor.Call(form, "buttonItemsListViewMoveDownBottom_Click", form, EventArgs.Empty);
			Editor.Call(form, "buttonItemsListViewMoveUp10_Click", form, EventArgs.Empty);
			Assert.Equal("New Component 2", list.Items[0].Text);
			// Down 10 from row 0 clamps to row 7, and Up leaves it at row 6. The FileOrder column
			// is the row index padded to three digits, "006".
			Editor.Call(form, "buttonItemsListViewMoveDown10_Click", form, EventArgs.Empty);
			Editor.Call(form, "buttonItemsListViewMoveUp_Click", form, EventArgs.Empty);
			Assert.Equal("New Component 2", list.Items[6].Text);
			Assert.Equal("006", list.Items[6].SubItems[(int)ComponentsForm.ComponentListColumn.FileOrder].Text);
			// After removal, Homing Missile moves up to row 6 and also shows "006", so file orders
			// are renumbered by position.
			Editor.Answer(DialogResult.Yes, delegate { Editor.Call(form, "buttonItemsListViewRemove_Click", form, EventArgs.Empty); });
			Assert.Equal(new string[] { "Armor Plate", "Shield Generator", "Phased Shield Generator", "New Component 1", "Laser Cannon", "Plasma Rifle", "Homing Missile" }, Editor.Names(list));
			Assert.Equal("006", list.Items[6].SubItems[(int)ComponentsForm.ComponentListColumn.FileOrder].Text);

			string filePath = Path.Combine(Editor.ModDataDir, "Components.txt");
			// Save is run twice with Yes answers, leaving a ".bak" beside Components.txt. The file
			// keeps the edits, pads the beam speed key to a fixed width before ":=", and keeps the
			// group comment lines that were already in it.
			Editor.Answer(DialogResult.Yes, delegate { Editor.Call(form, "buttonSave_Click", form, EventArgs.Empty); });
			Editor.Answer(DialogResult.Yes, delegate { Editor.Call(form, "buttonSave_Click", form, EventArgs.Empty); });
			Assert.True(File.Exists(filePath + ".bak"));
			string text = File.ReadAllText(filePath);
			Assert.Contains("A beam, edited.", text);
			Assert.Contains("Weapon Beam Speed                       := 0.6", text);
			Assert.Contains("// Defense components: armor and shields.", text);
			Assert.Contains("// Weapons: one beam (space), one bolt (ground), one seeker (space).", text);

			form.Dispose();
			Assert.Null(MainForm.EditorForms[(int)MainForm.EditorFormType.COMPONENTS]);
			// The reopened form reads the saved file. Laser Cannon now sits at row 4, below New
			// Component 1.
			form = OpenComponents();
			list = Editor.Field<ListView>(form, "ComponentList");
			Assert.Equal(new string[] { "Armor Plate", "Shield Generator", "Phased Shield Generator", "New Component 1", "Laser Cannon", "Plasma Rifle", "Homing Missile" }, Editor.Names(list));
			list.Items[4].Selected = true;
			Assert.Equal("A beam, edited.", Editor.Field<TextBox>(form, "textBoxDescription").Text);
			Assert.Equal("20 + [%Level%] * 6", Editor.Field<TextBox>(form, "textBoxCostMinerals").Text);
			// The added requirement and the three evaluation tokens were saved and read back.
			Assert.Equal(2, Editor.Field<ListBox>(form, "listBoxRequirements").Items.Count);
			Assert.Equal(3, Editor.Field<ListBox>(form, "listBoxRequirementsEvaluationAvailability").Items.Count);
			Assert.True(Editor.Field<ListBox>(form, "listBoxVehicleTypesAllowed").Items.Contains("Fighter"));
		}

		/// <summary>
		/// A typed group or delivery type that begins an existing entry is added as its own.
		/// </summary>
		[Fact]
		public void TypedEntryThatBeginsAnotherIsKept()
		{
			Editor.Start();
			ComponentsForm form = OpenComponents();
			ListView list = Editor.Field<ListView>(form, "ComponentList");
			list.Items[3].Selected = true;
			Component laser = (Component)form.CurrentItem;
			ComboBox group = Editor.Field<ComboBox>(form, "comboBoxGeneralGroup");
			ComboBox delivery = Editor.Field<ComboBox>(form, "comboBoxWeaponDeliveryType");

			// "Weapon" begins the existing group "Weapons", and "Energy" begins a delivery type.
			// Selecting row 0 and then row 3 reloads the controls from the component, so the
			// selected items prove that each typed text was kept and listed in its combo.
			group.Text = "Weapon";
			Editor.Call(form, "comboBoxGeneralGroup_LostFocus", group, EventArgs.Empty);
			delivery.Text = "Energy";
			Editor.Call(form, "comboBoxWeaponDeliveryType_LostFocus", delivery, EventArgs.Empty);
			list.Items[0].Selected = true;
			list.Items[3].Selected = true;

			Assert.Equal("Weapon", laser.GeneralGroup);
			Assert.Equal("Weapon", group.SelectedItem);
			Assert.Equal("Energy", laser.WeaponInfo.DeliveryType);
			Assert.Equal("Energy", delivery.SelectedItem);
		}

		[Fact]
		public void WeaponMustHaveOneFiringType()
		{
			// A Direct Fire energy beam that also has a bolt speed still reports BEAM as its
			// firing type.
			WeaponInfo weapon = new WeaponInfo();
			weapon.Type = "Direct Fire";
			weapon.DeliveryType = "Energy Beam";
			weapon.BeamDuration = 500;
			weapon.BeamSpeed = 1.5;
			weapon.BoltSpeed = 0.5;
			Assert.Equal(WeaponInfo.FiringType.BEAM, weapon.GetFiringType());

			StringCollection errors = new StringCollection();
			// Validating only the delivery-type section gives exactly two errors, in this order.
			// Beam speed 1.5 is outside ( 0.0, 1.0 ], and beam and bolt values are both set.
			weapon.Validate(ref errors, (int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);

			Assert.Equal(new string[] { "Illegal value 1.5 for Beam Speed.  Must be ( 0.0, 1.0 ]", "Weapon has values for both Beam and Bolt Firing Types - must be one or the other" }, Strings(errors));
			// Even with the beam and bolt values still set, Seeking with Missile delivery reports
			// SEEKER.
			weapon.Type = "Seeking";
			weapon.DeliveryType = "Missile";
			Assert.Equal(WeaponInfo.FiringType.SEEKER, weapon.GetFiringType());
		}

		[Fact]
		public void ComponentNeedsKnownTypesAndPlaces()
		{
			Editor.Start();
			Component component = new Component();
			component.AllowedVehicleTypes.Add("Shuttle");
			component.AllowedShipSections.Add("Outer");

			// The two sections are combined as bit flags, and Validate returns false. The empty
			// type list, the empty group and the unknown vehicle type give three errors in that
			// order, and the ship section "Outer" adds none.
			Assert.False(component.Validate((int)(Component.ValidateSections.VALIDATE_COMPONENT_GROUPS | Component.ValidateSections.VALIDATE_VEHICLE_TYPES_SHIP_SECTIONS)));

			Assert.Equal(new string[] { "Must have at least one value for Component Type List", "General Group is empty", "Unknown Vehicle Type 'Shuttle'" }, Strings(component.Errors));
		}

		/// <summary>
		/// Edit › Components, with the first entry selected.
		/// </summary>
		private static ComponentsForm OpenComponents()
		{
			// The menu handler leaves the form in MainForm.EditorForms under COMPONENTS. Selecting
			// row 0 loads Armor Plate.
			Editor.Menu("menuItemEditComponents_Click");
			ComponentsForm form = (ComponentsForm)MainForm.EditorForms[(int)MainForm.EditorFormType.COMPONENTS];
			Editor.Field<ListView>(form, "ComponentList").Items[0].Selected = true;
			return form;
		}

		/// <summary>
		/// Copies a StringCollection into an array, so Assert.Equal compares the errors element by
		/// element in order.
		/// </summary>
		private static string[] Strings(StringCollection strings)
		{
			string[] array = new string[strings.Count];
			strings.CopyTo(array, 0);
			return array;
		}
	}
}

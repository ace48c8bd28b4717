/*
 * Moves vehicle-size data between the loaded item collection, the editor controls and the data
 * file. When an item is shown, its class and combat entries are copied into textboxes and
 * checkboxes by fixed list position, and the clear methods reset the same controls to blanks.
 * ReadFile fills the combo boxes, loads every VehicleSize into m_items keyed by name, and builds
 * one list-view row and one icon per item. WriteFile writes the items back in sorted order between
 * header and end markers. The methods share state through m_items, m_currentItem,
 * m_currentListItem and the ItemList view.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;

namespace Se5Editor
{
	public partial class VehicleSizesForm : EditorForm
	{
		#region SetFormValues
		/// <summary>
		/// Reads VehicleSizeClassInfoList by fixed position, so the list must hold at least five
		/// VehicleSizeClassInfo entries in this order: 0 portrait, 1 large portrait, 2 inventory
		/// portrait, 3 inventory configuration layout, 4 X-file class name. Each entry supplies its
		/// Primary, Alternate and Default strings to three textboxes. m_currentItem must be set
		/// before this runs.
		/// </summary>
		void SetFormValuesClassInfo()
		{
			this.textBoxPortraitPrimary.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[0]).Primary;
			this.textBoxPortraitAlternate.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[0]).Alternate;
			this.textBoxPortraitDefault.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[0]).Default;

			this.textBoxLargePortraitPrimary.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[1]).Primary;
			this.textBoxLargePortraitAlternate.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[1]).Alternate;
			this.textBoxLargePortraitDefault.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[1]).Default;

			this.textBoxInvPortraitPrimary.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[2]).Primary;
			this.textBoxInvPortraitAlternate.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[2]).Alternate;
			this.textBoxInvPortraitDefault.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[2]).Default;

			this.textBoxInvConfigurationLayoutPrimary.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[3]).Primary;
			this.textBoxInvConfigurationLayoutAlternate.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[3]).Alternate;
			this.textBoxInvConfigurationLayoutDefault.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[3]).Default;

			this.textBoxXFileClassNamePrimary.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[4]).Primary;
			this.textBoxXFileClassNameAlternate.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[4]).Alternate;
			this.textBoxXFileClassNameDefault.Text = ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[4]).Default;
		}
		/// <summary>
		/// Entry 0 of VehicleSizeCombatInfoList feeds the space-combat controls and entry 1 the
		/// ground-combat controls. Each entry gives nine numbers, as base, decrease-per-KT and
		/// minimum for turn, acceleration and deceleration plus a maximum speed, and one banking
		/// flag. The numbers are formatted with ToString, which follows the current culture.
		/// </summary>
		void SetFormValuesCombatInfo()
		{
			this.textBoxSpaceCombatMaximumSpeedPerMovementPoint.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).MaximumSpeedPerMovementPoint.ToString();

			this.textBoxSpaceCombatTurnRateBase.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).TurnRateBase.ToString();
			this.textBoxSpaceCombatTurnRateDecreasePerKT.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).TurnRateDecreasePerKT.ToString();
			this.textBoxSpaceCombatTurnRateMinimum.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).TurnRateMinimum.ToString();

			this.textBoxSpaceCombatAccelerationRateBase.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).AccelerationRateBase.ToString();
			this.textBoxSpaceCombatAccelerationRateDecreasePerKT.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).AccelerationRateDecreasePerKT.ToString();
			this.textBoxSpaceCombatAccelerationRateMinimum.Text =  ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).AccelerationRateMinimum.ToString();

			this.textBoxSpaceCombatDecelerationRateBase.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).DecelerationRateBase.ToString();
			this.textBoxSpaceCombatDecelerationRateDecreasePerKT.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).DecelerationRateDecreasePerKT.ToString();
			this.textBoxSpaceCombatDecelerationRateMinimum.Text =  ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).DecelerationRateMinimum.ToString();

			this.checkBoxSpaceCombatBanksWhenChangingHeight.Checked = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).BanksWhenChangingHeight;


			this.textBoxGroundCombatMaximumSpeedPerMovementPoint.Text= ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).MaximumSpeedPerMovementPoint.ToString();

			this.textBoxGroundCombatTurnRateBase.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).TurnRateBase.ToString();
			this.textBoxGroundCombatTurnRateDecreasePerKT.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).TurnRateDecreasePerKT.ToString();
			this.textBoxGroundCombatTurnRateMinimum.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).TurnRateMinimum.ToString();

			this.textBoxGroundCombatAccelerationRateBase.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).AccelerationRateBase.ToString();
			this.textBoxGroundCombatAccelerationRateDecreasePerKT.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).AccelerationRateDecreasePerKT.ToString();
			this.textBoxGroundCombatAccelerationRateMinimum.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).AccelerationRateMinimum.ToString();

			this.textBoxGroundCombatDecelerationRateBase.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).DecelerationRateBase.ToString();
			this.textBoxGroundCombatDecelerationRateDecreasePerKT.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).DecelerationRateDecreasePerKT.ToString();
			this.textBoxGroundCombatDecelerationRateMinimum.Text = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).DecelerationRateMinimum.ToString();

			this.checkBoxGroundCombatBanksWhenChangingHeight.Checked = ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).BanksWhenChangingHeight;
		}

		#endregion SetFormValues
		/// <summary>
		/// The body is empty, so a call to this override changes nothing on this form.
		/// </summary>
		protected override void UnselectComboBoxText()
		{
		}
		/// <summary>
		/// Resets all five control groups, so the form shows no item's values.
		/// </summary>
		protected override void ClearAll()
		{
			this.ClearFormValuesGeneral();
			this.ClearFormValuesClassInfo();
			this.ClearFormValuesCombatInfo();
			this.ClearFormValuesRequirements();
			this.ClearFormValuesAbilities();

			// The flags are set after every clear, so the current row ends up unmodified and valid
			// whatever the clears did before.
			this.SetItemModified(m_currentListItem, false);
			this.SetItemValid(m_currentListItem, true);
		}
		void ClearFormValuesGeneral()
		{
			this.textBoxName.Text = String.Empty;
			this.textBoxShortName.Text = String.Empty;
			this.textBoxDescription.Text = String.Empty;
			this.textBoxCode.Text = String.Empty;
			// Assigning a Value outside a NumericUpDown's Minimum..Maximum range throws, so each
			// reset to 0 needs 0 to lie within that control's range.
			this.numericUpDownPicture.Value = 0;
			// An index of -1 clears the selection and leaves the combo's items in place.
			this.comboBoxVehicleType.SelectedIndex = -1;
			this.numericUpDownMaximumLevel.Value = 0;

			this.textBoxTonnageSpaceFormula.Text = String.Empty;
			// Each formula textbox is reset together with its button, through the same
			// SetFormulaErrorStatus call with true, for all five formula fields.
			this.SetFormulaErrorStatus(this.buttonTonnageSpaceFormula, true);

			this.textBoxTonnageStructureFormula.Text = String.Empty;
			this.SetFormulaErrorStatus(this.buttonTonnageStructureFormula, true);

			this.textBoxCostMinerals.Text = String.Empty;
			this.SetFormulaErrorStatus(this.buttonCostMinerals, true);

			this.textBoxCostOrganics.Text = String.Empty;
			this.SetFormulaErrorStatus(this.buttonCostOrganics, true);

			this.textBoxCostRadioactives.Text = String.Empty;
			this.SetFormulaErrorStatus(this.buttonCostRadioactives, true);

			this.textBoxEnginesPerMove.Text = String.Empty;
			this.textBoxMaximumModelSize.Text = String.Empty;

			this.numericUpDownTextureStartX.Value = 0;
			this.numericUpDownTextureEndX.Value = 0;
			this.numericUpDownTextureStartY.Value = 0;
			this.numericUpDownTextureEndY.Value = 0;
		}
		void ClearFormValuesClassInfo()
		{
			this.textBoxPortraitPrimary.Text = String.Empty;
			this.textBoxPortraitAlternate.Text = String.Empty;
			this.textBoxPortraitDefault.Text = String.Empty;

			this.textBoxLargePortraitPrimary.Text = String.Empty;
			this.textBoxLargePortraitAlternate.Text = String.Empty;
			this.textBoxLargePortraitDefault.Text = String.Empty;

			this.textBoxInvPortraitPrimary.Text = String.Empty;
			this.textBoxInvPortraitAlternate.Text = String.Empty;
			this.textBoxInvPortraitDefault.Text = String.Empty;

			this.textBoxInvConfigurationLayoutPrimary.Text = String.Empty;
			this.textBoxInvConfigurationLayoutAlternate.Text = String.Empty;
			this.textBoxInvConfigurationLayoutDefault.Text = String.Empty;

			this.textBoxXFileClassNamePrimary.Text = String.Empty;
			this.textBoxXFileClassNameAlternate.Text = String.Empty;
			this.textBoxXFileClassNameDefault.Text = String.Empty;
		}
		void ClearFormValuesCombatInfo()
		{
			this.textBoxSpaceCombatMaximumSpeedPerMovementPoint.Text = String.Empty;

			this.textBoxSpaceCombatTurnRateBase.Text = String.Empty;
			this.textBoxSpaceCombatTurnRateDecreasePerKT.Text = String.Empty;
			this.textBoxSpaceCombatTurnRateMinimum.Text = String.Empty;

			this.textBoxSpaceCombatAccelerationRateBase.Text = String.Empty;
			this.textBoxSpaceCombatAccelerationRateDecreasePerKT.Text = String.Empty;
			this.textBoxSpaceCombatAccelerationRateMinimum.Text = String.Empty;

			this.textBoxSpaceCombatDecelerationRateBase.Text = String.Empty;
			this.textBoxSpaceCombatDecelerationRateDecreasePerKT.Text = String.Empty;
			this.textBoxSpaceCombatDecelerationRateMinimum.Text = String.Empty;

			// Both banking checkboxes go back to unchecked, matching a false flag.
			this.checkBoxSpaceCombatBanksWhenChangingHeight.Checked = false;

			this.textBoxGroundCombatMaximumSpeedPerMovementPoint.Text= String.Empty;

			this.textBoxGroundCombatTurnRateBase.Text = String.Empty;
			this.textBoxGroundCombatTurnRateDecreasePerKT.Text = String.Empty;
			this.textBoxGroundCombatTurnRateMinimum.Text = String.Empty;

			this.textBoxGroundCombatAccelerationRateBase.Text = String.Empty;
			this.textBoxGroundCombatAccelerationRateDecreasePerKT.Text = String.Empty;
			this.textBoxGroundCombatAccelerationRateMinimum.Text = String.Empty;

			this.textBoxGroundCombatDecelerationRateBase.Text = String.Empty;
			this.textBoxGroundCombatDecelerationRateDecreasePerKT.Text = String.Empty;
			this.textBoxGroundCombatDecelerationRateMinimum.Text = String.Empty;

			this.checkBoxGroundCombatBanksWhenChangingHeight.Checked = false;
		}

		/// <summary>
		/// The vehicle-type combo is always emptied, and the loop condition treats a null group as
		/// empty, so that combo ends up blank. The ability type and scope combos are cleared only
		/// when their group exists, so a null group leaves their earlier items in place.
		/// </summary>
		private void FillComboBoxValues()
		{
			this.comboBoxVehicleType.Items.Clear();
			ArrayList vehicleTypes = MainForm.Consts.GetStringGroup("VehicleType");
			for (int i = 0; vehicleTypes != null && i < vehicleTypes.Count; i++)
			{
				this.comboBoxVehicleType.Items.Add(vehicleTypes[i].ToString());
			}

			ArrayList abilityTypes = MainForm.Consts.GetStringGroup("AbilityType");
			if (abilityTypes != null)
			{
				this.comboBoxAbilitiesType.Items.Clear();
				// The foreach casts each element to string, so a non-string element in the group
				// throws InvalidCastException.
				foreach (string type in abilityTypes)
				{
					this.comboBoxAbilitiesType.Items.Add(type);
				}
			}
			ArrayList abilityScopes = MainForm.Consts.GetStringGroup("AbilityScope");
			if (abilityScopes != null)
			{
				this.comboBoxAbilitiesScope.Items.Clear();
				foreach (string scope in abilityScopes)
				{
					this.comboBoxAbilitiesScope.Items.Add(scope);
				}
			}
		}
		protected override void ReadFile()
		{
			// The combo boxes are filled before any item is loaded, so the vehicle-type choices
			// are ready before an item's values are shown.
			this.FillComboBoxValues();

			ArrayList items;
			VehicleSize.ReadFile(out items);
			// A null result leaves m_items and the list view as they were.
			if (items != null)
			{
				// A new Hashtable replaces the old one. Hashtable.Add throws on a duplicate key,
				// so two items with the same Name stop the load partway through.
				m_items = new Hashtable();
				// Images are appended one per item in loop order, and each row uses item.FileOrder
				// as its image index. A row shows its own icon only when FileOrder matches its
				// position: items read in order with FileOrder 0, 1, 2 get images 0, 1, 2.
				this.ItemList.SmallImageList = new ImageList();
				for (int i = 0; i < items.Count; i++)
				{
					VehicleSize item = (VehicleSize)items[i];
					m_items.Add(item.Name, item);

					ListViewItem newListItem = new ListViewItem(item.Name, item.FileOrder);
					// The "000" format pads to three digits, so 7 becomes "007" and text sorting
					// matches numeric order up to 999, while 1000 prints as "1000".
					newListItem.SubItems.Add(item.FileOrder.ToString("000"));
					newListItem.SubItems.Add(item.IsModified.ToString());
					// The fourth column is always set to the literal "true" for a freshly loaded
					// item.
					newListItem.SubItems.Add("true");
					this.ItemList.Items.Add(newListItem);

					this.SetItemValid(newListItem, item.IsValid);

					if (item.Picture != null)
					{
						this.ItemList.SmallImageList.Images.Add(item.Picture);
					}
					else
					{
						// With no picture on the item, a shared icon is loaded from the install
						// directory. Image.FromFile throws if that file is missing.
						string icons_selection_path = Path.Combine(MainForm.SE5InstallDir, @"Pictures/Effects/Icons_Selection.bmp");

						Image icons_selection = Image.FromFile(icons_selection_path);
						Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(MainForm.BogusThumbnailCallback);
						// The icon is scaled to a 32x32 thumbnail, which is a new image, so the
						// source can be disposed on the next line without affecting the list.
						this.ItemList.SmallImageList.Images.Add(icons_selection.GetThumbnailImage(32, 32, myCallback, IntPtr.Zero));
						// Disposing the source releases the file handle that Image.FromFile keeps
						// open.
						icons_selection.Dispose();
					}
				}
			}
		}
		/// <summary>
		/// Returns false and writes nothing when the writer is null. Otherwise it writes the
		/// header, the begin banner, a blank line and the comments, then each item followed by
		/// comments, and then the end banner and footer. The method closes the writer itself, so
		/// the caller must not use it afterwards.
		/// </summary>
		protected override bool WriteFile(StreamWriter sw)
		{
			if (sw != null)
			{
				ModData.WriteHeader(sw, VehicleSize.s_vehicleSizeFileInfo);
				ModData.WriteLine(sw, "=======================================================================================");
				ModData.WriteLine(sw, "*BEGIN*");
				ModData.WriteLine(sw, "=======================================================================================");
				ModData.WriteLine(sw, "");
				ModData.WriteComments(sw);

				// Hashtable enumeration order is unspecified. Copying the items into an array and
				// sorting it with ModDataComparer gives them the comparer's order in the file; for
				// example, three entries come out in the same sequence on every save.
				VehicleSize[] sortedItems = new VehicleSize[m_items.Count];
				int count = 0;
				IDictionaryEnumerator ide = m_items.GetEnumerator();
				while (ide.MoveNext())
				{
					VehicleSize item = (VehicleSize)ide.Value;
					sortedItems[count] = item;
					count++;
				}
				Array.Sort(sortedItems, new ModDataComparer());

				for (int i = 0; i < sortedItems.Length; i++)
				{
					sortedItems[i].Write(sw);
					ModData.WriteComments(sw);
				}
				ModData.WriteLine(sw, "=======================================================================================");
				ModData.WriteLine(sw, "*END*");
				ModData.WriteLine(sw, "=======================================================================================");
				ModData.WriteFooter(sw);
				// The writer is closed here, before returning true.
				sw.Close();
				return true;
			}
			return false;
		}
		/// <summary>
		/// Disposes the designer components only when called with disposing true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			// The VEHICLE_SIZES slot in MainForm.EditorForms is cleared on both the disposing and
			// the non-disposing path, so that table no longer holds this form after disposal.
			MainForm.EditorForms[(int)MainForm.EditorFormType.VEHICLE_SIZES] = null;

			base.Dispose(disposing);
		}
	}
}

/*
 * Keeps the selected Component and the form's controls in step, mostly for the weapon tab, and
 * fills or clears the controls when the selection changes. SetFormValues looks the chosen name up
 * in m_items, stores the Component in m_currentItem and fills each tab from it, then copies its
 * modified and valid flags onto m_currentListItem. ClearAll blanks each tab and marks that list
 * item unmodified and valid. The event handlers work the other way: each first checks that
 * m_currentItem and its WeaponInfo exist, then writes the control's value into WeaponInfo, marks
 * the list item modified and revalidates one section. Text boxes commit on LostFocus, so an edit
 * is taken when the user leaves the box, and text that cannot be converted is put back from the
 * stored value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Se5Editor
{
	/// <summary>
	/// Weapon tab handlers, and the methods that fill and clear the form's controls.
	/// </summary>
	public partial class ComponentsForm : EditorForm
	{
		#region UI Control Event Methods

		/// <summary>
		/// Moves the selected entry from the not-allowed box to the allowed box and adds it to
		/// TargetTypeList, so both boxes and the stored list change together. Nothing happens when
		/// no entry is selected (SelectedIndex -1). The string is read into item before Remove,
		/// because Remove takes it out of the box that holds the selection.
		/// </summary>
		private void buttonWeaponTargetTypesLeft_Click(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo && listBoxWeaponTargetTypesNotAllowed.SelectedIndex != -1)
			{
				string item = (string)listBoxWeaponTargetTypesNotAllowed.SelectedItem;
				listBoxWeaponTargetTypesAllowed.Items.Add(item);
				listBoxWeaponTargetTypesNotAllowed.Items.Remove(item);
				m_currentItem.WeaponInfo.TargetTypeList.Add(item);
				SetItemModified(m_currentListItem, true);
			}
		}

		/// <summary>
		/// Mirror of the left button: the selected allowed entry goes back to the not-allowed box
		/// and is removed from TargetTypeList. It always marks the item modified, since a moved
		/// entry is a real change.
		/// </summary>
		private void buttonWeaponTargetTypesRight_Click(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo && listBoxWeaponTargetTypesAllowed.SelectedIndex != -1)
			{
				string item = (string)listBoxWeaponTargetTypesAllowed.SelectedItem;
				listBoxWeaponTargetTypesNotAllowed.Items.Add(item);
				listBoxWeaponTargetTypesAllowed.Items.Remove(item);
				m_currentItem.WeaponInfo.TargetTypeList.Remove(item);
				SetItemModified(m_currentListItem, true);
			}
		}

		/// <summary>
		/// The Equals test skips the write when the selection already matches the stored name.
		/// Because setting SelectedIndex in code also raises this event, that test keeps
		/// SetFormValuesWeaponTab from marking the item modified when the matched entry's text is
		/// the stored name. A null SelectedItem, as after SelectedIndex is set to -1, is ignored
		/// and the stored name stays.
		/// </summary>
		private void comboBoxWeaponSpaceDisplayEffectName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo && null != comboBoxWeaponSpaceDisplayEffectName.SelectedItem &&
				!comboBoxWeaponSpaceDisplayEffectName.SelectedItem.ToString().Equals(m_currentItem.WeaponInfo.SpaceDisplayEffectName))
			{
				m_currentItem.WeaponInfo.SpaceDisplayEffectName = comboBoxWeaponSpaceDisplayEffectName.SelectedItem.ToString();
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)Component.ValidateSections.VALIDATE_WEAPON_EFFECT_NAMES);
			}
		}

		/// <summary>
		/// Same pattern as the space effect handler, for the ground display effect name.
		/// </summary>
		private void comboBoxWeaponGroundDisplayEffectName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo && null != comboBoxWeaponGroundDisplayEffectName.SelectedItem && 
				!comboBoxWeaponGroundDisplayEffectName.SelectedItem.ToString().Equals(m_currentItem.WeaponInfo.GroundDisplayEffectName))
			{
				m_currentItem.WeaponInfo.GroundDisplayEffectName = comboBoxWeaponGroundDisplayEffectName.SelectedItem.ToString();
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)Component.ValidateSections.VALIDATE_WEAPON_EFFECT_NAMES);
			}
		}

		/// <summary>
		/// Same pattern again, for the explosion effect name; all four effect combos revalidate the
		/// one VALIDATE_WEAPON_EFFECT_NAMES section.
		/// </summary>
		private void comboBoxWeaponExplosionEffectName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo && null != comboBoxWeaponExplosionEffectName.SelectedItem && 
				!comboBoxWeaponExplosionEffectName.SelectedItem.ToString().Equals(m_currentItem.WeaponInfo.ExplosionEffectName))
			{
				m_currentItem.WeaponInfo.ExplosionEffectName = comboBoxWeaponExplosionEffectName.SelectedItem.ToString();
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)Component.ValidateSections.VALIDATE_WEAPON_EFFECT_NAMES);
			}
		}

		/// <summary>
		/// Same pattern, for the sound effect name.
		/// </summary>
		private void comboBoxWeaponSoundEffectName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo && null != comboBoxWeaponSoundEffectName.SelectedItem && 
				!comboBoxWeaponSoundEffectName.SelectedItem.ToString().Equals(m_currentItem.WeaponInfo.SoundEffectName))
			{
				m_currentItem.WeaponInfo.SoundEffectName = comboBoxWeaponSoundEffectName.SelectedItem.ToString();
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)Component.ValidateSections.VALIDATE_WEAPON_EFFECT_NAMES);
			}
		}

		/// <summary>
		/// Edits only the red channel: the new colour is built from the typed red value and the
		/// green and blue of the stored BeamBurnColor, so the other two boxes are not read. For
		/// example, a stored (10, 20, 30) and the text "200" give (200, 20, 30).
		/// </summary>
		private void textBoxWeaponBeamColorR_LostFocus(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				Color rgbBefore = m_currentItem.WeaponInfo.BeamBurnColor;
				byte before = rgbBefore.R;
				byte after = before;
				try
				{
					// Convert.ToByte throws for text outside 0..255, such as "256" or "-1", and
					// for non-numeric text. The catch then keeps the previous value and puts it
					// back in the box, so no change is recorded.
					after = Convert.ToByte(textBoxWeaponBeamColorR.Text);
					if (after < 0)
					{
						after = 0;
					}
					if (after > 255)
					{
						after = 255;
					}
				}
				catch (Exception)
				{
					after = before;
					textBoxWeaponBeamColorR.Text = before.ToString();
				}
				// Writing after back to the box normalises the text, so "007" becomes "7". When
				// nothing changed, the item is not marked modified and no validation runs.
				if (before != after)
				{
					textBoxWeaponBeamColorR.Text = after.ToString();
					// Color.FromArgb with three values gives alpha 255, so any alpha in the stored
					// colour is not kept.
					m_currentItem.WeaponInfo.BeamBurnColor = Color.FromArgb(after, rgbBefore.G, rgbBefore.B);
					// The sample label shows the new colour at once, without waiting for a refill
					// of the form.
					labelWeaponBeamColorExampleColor.BackColor = m_currentItem.WeaponInfo.BeamBurnColor;
					SetItemModified(m_currentListItem, true);
					ValidateSection((int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);
				}
			}
		}

		/// <summary>
		/// Green channel version of the red handler: stored (10, 20, 30) and text "99" give (10,
		/// 99, 30).
		/// </summary>
		private void textBoxWeaponBeamColorG_LostFocus(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				Color rgbBefore = m_currentItem.WeaponInfo.BeamBurnColor;
				byte before = rgbBefore.G;
				byte after = before;
				try
				{
					after = Convert.ToByte(textBoxWeaponBeamColorG.Text);
					if (after < 0)
					{
						after = 0;
					}
					if (after > 255)
					{
						after = 255;
					}
				}
				catch (Exception)
				{
					after = before;
					textBoxWeaponBeamColorG.Text = before.ToString();
				}
				if (before != after)
				{
					textBoxWeaponBeamColorG.Text = after.ToString();
					m_currentItem.WeaponInfo.BeamBurnColor = Color.FromArgb(rgbBefore.R, after, rgbBefore.B);
					labelWeaponBeamColorExampleColor.BackColor = m_currentItem.WeaponInfo.BeamBurnColor;
					SetItemModified(m_currentListItem, true);
					ValidateSection((int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);
				}
			}
		}

		/// <summary>
		/// Blue channel version of the red handler: stored (10, 20, 30) and text "0" give (10, 20,
		/// 0).
		/// </summary>
		private void textBoxWeaponBeamColorB_LostFocus(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				Color rgbBefore = m_currentItem.WeaponInfo.BeamBurnColor;
				byte before = rgbBefore.B;
				byte after = before;
				try
				{
					after = Convert.ToByte(textBoxWeaponBeamColorB.Text);
					if (after < 0)
					{
						after = 0;
					}
					if (after > 255)
					{
						after = 255;
					}
				}
				catch (Exception)
				{
					after = before;
					textBoxWeaponBeamColorB.Text = before.ToString();
				}
				if (before != after)
				{
					textBoxWeaponBeamColorB.Text = after.ToString();
					m_currentItem.WeaponInfo.BeamBurnColor = Color.FromArgb(rgbBefore.R, rgbBefore.G, after);
					labelWeaponBeamColorExampleColor.BackColor = m_currentItem.WeaponInfo.BeamBurnColor;
					SetItemModified(m_currentListItem, true);
					ValidateSection((int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);
				}
			}
		}

		/// <summary>
		/// The dialog opens on the stored colour, and Cancel or an unchanged pick leaves everything
		/// as it was. On OK the three channel boxes are filled from the chosen colour, so later
		/// LostFocus events on them find the same values as the stored colour and change nothing.
		/// </summary>
		private void buttonWeaponBeamColor_Click(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				System.Windows.Forms.ColorDialog colorDialog = new System.Windows.Forms.ColorDialog();
				colorDialog.AllowFullOpen = true;
				colorDialog.ShowHelp = true;
				colorDialog.Color = m_currentItem.WeaponInfo.BeamBurnColor;
				if (DialogResult.OK == colorDialog.ShowDialog() && colorDialog.Color != m_currentItem.WeaponInfo.BeamBurnColor)
				{
					textBoxWeaponBeamColorR.Text = colorDialog.Color.R.ToString();
					textBoxWeaponBeamColorG.Text = colorDialog.Color.G.ToString();
					textBoxWeaponBeamColorB.Text = colorDialog.Color.B.ToString();
					m_currentItem.WeaponInfo.BeamBurnColor = colorDialog.Color;
					labelWeaponBeamColorExampleColor.BackColor = m_currentItem.WeaponInfo.BeamBurnColor;
					SetItemModified(m_currentListItem, true);
					ValidateSection((int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);
				}
			}
		}

		/// <summary>
		/// Text that is not a number, or is out of the int range, restores both the stored value
		/// and the text box.
		/// </summary>
		private void textBoxWeaponBeamDuration_LostFocus(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				int before = m_currentItem.WeaponInfo.BeamDuration;

				// Convert.ToInt32 also throws on empty text, so clearing the box puts the old
				// duration back.
				try
				{
					m_currentItem.WeaponInfo.BeamDuration = Convert.ToInt32(textBoxWeaponBeamDuration.Text);
				}
				catch (Exception)
				{
					m_currentItem.WeaponInfo.BeamDuration = before;
					textBoxWeaponBeamDuration.Text = before.ToString();
				}
				// The stored number is compared, not the text, so typing "0050" over a stored 50
				// changes nothing and the box keeps showing "0050".
				if(m_currentItem.WeaponInfo.BeamDuration != before)
				{
					SetItemModified(m_currentListItem, true);
					ValidateSection((int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);
				}
			}
		}

		private void textBoxWeaponBeamSpeed_LostFocus(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				double before = m_currentItem.WeaponInfo.BeamSpeed;

				try
				{
					m_currentItem.WeaponInfo.BeamSpeed = Convert.ToDouble(textBoxWeaponBeamSpeed.Text);
				}
				catch (FormatException)
				{
					m_currentItem.WeaponInfo.BeamSpeed = before;
					textBoxWeaponBeamSpeed.Text = before.ToString();
				}
				// The comparison is exact on doubles: "1.50" over a stored 1.5 is equal, so the
				// item is not marked modified.
				if(m_currentItem.WeaponInfo.BeamSpeed != before)
				{
					SetItemModified(m_currentListItem, true);
					ValidateSection((int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);
				}
			}
		}

		/// <summary>
		/// Same flow as the beam speed handler, for BoltSpeed, and it revalidates the same delivery
		/// type section.
		/// </summary>
		private void textBoxWeaponBoltSpeed_LostFocus(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				double before = m_currentItem.WeaponInfo.BoltSpeed;

				try
				{
					m_currentItem.WeaponInfo.BoltSpeed = Convert.ToDouble(textBoxWeaponBoltSpeed.Text);
				}
				catch (FormatException)
				{
					m_currentItem.WeaponInfo.BoltSpeed = before;
					textBoxWeaponBoltSpeed.Text = before.ToString();
				}
				if(m_currentItem.WeaponInfo.BoltSpeed != before)
				{
					SetItemModified(m_currentListItem, true);
					ValidateSection((int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);
				}
			}
		}

		private void textBoxWeaponSeekerSpeedFormula_LostFocus(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				// Whatever ChangeTextBoxFormula returns becomes the stored formula. Validation,
				// modified marking and the button's error status are left to that helper.
				m_currentItem.WeaponInfo.SeekerSpeedFormula = ChangeTextBoxFormula(textBoxWeaponSeekerSpeedFormula, m_currentItem.WeaponInfo.SeekerSpeedFormula, buttonWeaponSeekerSpeedFormula, (int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);
			}
		}

		/// <summary>
		/// The button path hands the same text box, stored formula and button to
		/// ChangeButtonFormula, and its return value replaces the stored formula.
		/// </summary>
		private void buttonWeaponSeekerSpeedFormula_Click(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				m_currentItem.WeaponInfo.SeekerSpeedFormula = ChangeButtonFormula(textBoxWeaponSeekerSpeedFormula, m_currentItem.WeaponInfo.SeekerSpeedFormula, buttonWeaponSeekerSpeedFormula, (int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);
			}
		}

		/// <summary>
		/// Text box path for the seeker tonnage structure formula; the helper's return value
		/// becomes the stored formula.
		/// </summary>
		private void textBoxWeaponSeekerTonnageStructureFormula_LostFocus(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				m_currentItem.WeaponInfo.SeekerTonnageStructureFormula = ChangeTextBoxFormula(textBoxWeaponSeekerTonnageStructureFormula, m_currentItem.WeaponInfo.SeekerTonnageStructureFormula, buttonWeaponSeekerTonnageStructureFormula, (int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);
			}
		}

		/// <summary>
		/// Button path for the same formula, through ChangeButtonFormula.
		/// </summary>
		private void buttonWeaponSeekerTonnageStructureFormula_Click(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				m_currentItem.WeaponInfo.SeekerTonnageStructureFormula = ChangeButtonFormula(textBoxWeaponSeekerTonnageStructureFormula, m_currentItem.WeaponInfo.SeekerTonnageStructureFormula, buttonWeaponSeekerTonnageStructureFormula, (int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);
			}
		}

		/// <summary>
		/// Text box path for the seeker defense modifier formula.
		/// </summary>
		private void textBoxWeaponSeekerDefenseModifierFormula_LostFocus(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				m_currentItem.WeaponInfo.SeekerDefenseModifierFormula = ChangeTextBoxFormula(textBoxWeaponSeekerDefenseModifierFormula, m_currentItem.WeaponInfo.SeekerDefenseModifierFormula, buttonWeaponSeekerDefenseModifierFormula, (int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);
			}
		}

		/// <summary>
		/// Button path for the seeker defense modifier formula.
		/// </summary>
		private void buttonWeaponSeekerDefenseModifierFormula_Click(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				m_currentItem.WeaponInfo.SeekerDefenseModifierFormula = ChangeButtonFormula(textBoxWeaponSeekerDefenseModifierFormula, m_currentItem.WeaponInfo.SeekerDefenseModifierFormula, buttonWeaponSeekerDefenseModifierFormula, (int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);
			}
		}

		/// <summary>
		/// Same flow as the speed handlers, for SeekerTurnRate; text that is not a number restores
		/// both the stored value and the box.
		/// </summary>
		private void textBoxWeaponSeekerTurnRate_LostFocus(object sender, System.EventArgs e)
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				double before = m_currentItem.WeaponInfo.SeekerTurnRate;

				try
				{
					m_currentItem.WeaponInfo.SeekerTurnRate = Convert.ToDouble(textBoxWeaponSeekerTurnRate.Text);
				}
				catch (FormatException)
				{
					m_currentItem.WeaponInfo.SeekerTurnRate = before;
					textBoxWeaponSeekerTurnRate.Text = before.ToString();
				}
				if(m_currentItem.WeaponInfo.SeekerTurnRate != before)
				{
					SetItemModified(m_currentListItem, true);
					ValidateSection((int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE);
				}
			}
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Overwrites the small-image slot at listViewItem.ImageIndex, so the list item's index
		/// must already lie inside SmallImageList. With a Picture, a 16x16 thumbnail of it is
		/// stored; otherwise a default bitmap under MainForm.SE5InstallDir is loaded and a 32x32
		/// thumbnail of it is stored.
		/// </summary>
		private void SetListItemPicture(Component item, ListViewItem listViewItem)
		{
			//show component's picture if it has one
			if (null != item.Picture)
			{
				Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(MainForm.BogusThumbnailCallback);

				ItemsListView.SmallImageList.Images[listViewItem.ImageIndex] = item.Picture.GetThumbnailImage(16, 16, myCallback, IntPtr.Zero);
			}
			else
			{
				//otherwise show default component picture
				string pictureFullPath = Path.Combine(MainForm.SE5InstallDir, "Pictures/Effects/Icons_Selection.bmp");
				// If the file is not there, Image.FromFile throws and the slot keeps its old
				// image.
				Image img = Image.FromFile(pictureFullPath);
				Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(MainForm.BogusThumbnailCallback);

				ItemsListView.SmallImageList.Images[listViewItem.ImageIndex] = img.GetThumbnailImage(32, 32, myCallback, IntPtr.Zero);
				// The thumbnail is its own image, so the loaded bitmap can be disposed here;
				// Image.FromFile keeps the file locked until Dispose.
				img.Dispose();
			}
		}

		/// <summary>
		/// An unknown name returns early and leaves m_currentItem and every control as they were.
		/// The modified and valid flags are copied last, so any marking done by change handlers
		/// while the tabs are filled is replaced by the item's own flags.
		/// </summary>
		protected override void SetFormValues(String selectedItemName)
		{
			if (!m_items.ContainsKey(selectedItemName))
			{
				return;
			}

			// m_currentItem must be set before the tab fillers run, since each of them reads from
			// it.
			m_currentItem = (Component)m_items[selectedItemName];

			SetFormValuesGeneralTab();
			SetFormValuesRequirementsAndAbilitiesTab();
			SetFormValuesWeaponTab();

			SetItemModified(m_currentListItem, m_currentItem.IsModified);
			SetItemValid(m_currentListItem, m_currentItem.IsValid);
		}

		/// <summary>
		/// Each formula box is paired with its button: SetFormulaErrorStatus gets
		/// MainForm.IsValidFormula of the stored formula, so a bad formula is flagged as soon as
		/// the item is shown.
		/// </summary>
		private void SetFormValuesGeneralTab()
		{
			textBoxName.Text = m_currentItem.Name;
			textBoxDescription.Text = m_currentItem.Description;
			// Setting NumericUpDown.Value throws ArgumentOutOfRangeException when the stored
			// number is outside the control's Minimum to Maximum range.
			numericUpDownPicture.Value = m_currentItem.PictureNumber;
			textBoxTonnageSpaceTakenFormula.Text = m_currentItem.TonnageSpaceTakenFormula;
			SetFormulaErrorStatus(buttonTonnageSpaceTakenFormula, MainForm.IsValidFormula(m_currentItem.TonnageSpaceTakenFormula));
			textBoxTonnageStructureFormula.Text = m_currentItem.TonnageStructureFormula;
			SetFormulaErrorStatus(buttonTonnageStructureFormula, MainForm.IsValidFormula(m_currentItem.TonnageStructureFormula));
			textBoxSupplyAmountUsedFormula.Text = m_currentItem.SupplyAmountUsedFormula;
			SetFormulaErrorStatus(buttonSupplyAmountUsedFormula, MainForm.IsValidFormula(m_currentItem.SupplyAmountUsedFormula));
			textBoxOrdnanceAmountUsedFormula.Text = m_currentItem.OrdnanceAmountUsedFormula;
			SetFormulaErrorStatus(buttonOrdnanceAmountUsedFormula, MainForm.IsValidFormula(m_currentItem.OrdnanceAmountUsedFormula));
			numericUpDownMaximumLevel.Value = m_currentItem.MaximumLevel;
			// FindStringExact returns -1 when no entry is the stored group, which leaves the combo
			// with no selection.
			comboBoxGeneralGroup.SelectedIndex = comboBoxGeneralGroup.FindStringExact(m_currentItem.GeneralGroup);
			numericUpDownCustomGroup.Value = m_currentItem.CustomGroup;
			textBoxCostMinerals.Text = m_currentItem.CostMineralsFormula;
			SetFormulaErrorStatus(buttonCostMinerals, MainForm.IsValidFormula(m_currentItem.CostMineralsFormula));
			textBoxCostOrganics.Text = m_currentItem.CostOrganicsFormula;
			SetFormulaErrorStatus(buttonCostOrganics, MainForm.IsValidFormula(m_currentItem.CostOrganicsFormula));
			textBoxCostRadioactives.Text = m_currentItem.CostRadioactivesFormula;
			SetFormulaErrorStatus(buttonCostRadioactives, MainForm.IsValidFormula(m_currentItem.CostRadioactivesFormula));

			// Each SetAllowedValues call gets the item's list and the full group of names from
			// MainForm.Consts for one pair of allowed and not-allowed boxes.
			SetAllowedValues(listBoxComponentTypesAllowed, listBoxComponentTypesNotAllowed, m_currentItem.ComponentTypeList, MainForm.Consts.GetStringGroup("ComponentType"));
			SetAllowedValues(listBoxVehicleTypesAllowed, listBoxVehicleTypesNotAllowed, m_currentItem.AllowedVehicleTypes, MainForm.Consts.GetStringGroup("VehicleType"));
			SetAllowedValues(listBoxShipSectionsAllowed, listBoxShipSectionsNotAllowed, m_currentItem.AllowedShipSections, MainForm.Consts.GetStringGroup("ShipSection"));
		}

		private void SetFormValuesRequirementsAndAbilitiesTab()
		{
			SetFormValuesRequirements();
			SetFormValuesAbilities();
		}

		/// <summary>
		/// A component with no WeaponInfo gets a cleared weapon tab instead of stale values from
		/// the last item.
		/// </summary>
		private void SetFormValuesWeaponTab()
		{
			if (null != m_currentItem.WeaponInfo)
			{
				// FindString takes the first entry that starts with the stored text, ignoring
				// case, while FindStringExact (used for delivery and damage type) needs the whole
				// text; both return -1 on no match, which leaves no selection.
				comboBoxWeaponType.SelectedIndex = comboBoxWeaponType.FindString(m_currentItem.WeaponInfo.Type);
				comboBoxWeaponDeliveryType.SelectedIndex = comboBoxWeaponDeliveryType.FindStringExact(m_currentItem.WeaponInfo.DeliveryType);
				// Runs after the delivery type combo is set and shows the beam, bolt or seeker
				// page that matches WeaponInfo.GetFiringType.
				SwitchDeliveryTypeTab();
				comboBoxWeaponDamageTypeFormula.SelectedIndex = comboBoxWeaponDamageTypeFormula.FindStringExact(m_currentItem.WeaponInfo.DamageTypeFormula);
				textBoxWeaponReloadRateMSFormula.Text = m_currentItem.WeaponInfo.ReloadRateMSFormula;
				SetFormulaErrorStatus(buttonWeaponReloadRateMSFormula, MainForm.IsValidFormula(m_currentItem.WeaponInfo.ReloadRateMSFormula));
				
				comboBoxWeaponDisplayType.SelectedIndex = comboBoxWeaponDisplayType.FindString(m_currentItem.WeaponInfo.DisplayType);

				// RangeDamageHit is indexed by the Component.WeaponDomain enum: the SPACE entry fills
				// these controls, and the GROUND entry fills the next group.
				textBoxWeaponSpaceAtRangeDistanceIncrement.Text = m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.SPACE].AtRangeDistanceIncrement.ToString();
				textBoxWeaponSpaceMinDamageAtRange.Text = m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.SPACE].MinDamageAtRange.ToString();
				textBoxWeaponSpaceMaxDamageAtRange.Text = m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.SPACE].MaxDamageAtRange.ToString();
				textBoxWeaponSpaceHitModifierAtRange.Text = m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.SPACE].ToHitModifierAtRange.ToString();
				textBoxWeaponSpaceMinDamageModifierFormula.Text = m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.SPACE].MinDamageModifierFormula;
				SetFormulaErrorStatus(buttonWeaponSpaceMinDamageModifierFormula, MainForm.IsValidFormula(m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.SPACE].MinDamageModifierFormula));
				textBoxWeaponSpaceMaxDamageModifierFormula.Text = m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.SPACE].MaxDamageModifierFormula;
				SetFormulaErrorStatus(buttonWeaponSpaceMaxDamageModifierFormula, MainForm.IsValidFormula(m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.SPACE].MaxDamageModifierFormula));
				textBoxWeaponSpaceToHitModifierFormula.Text = m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.SPACE].ToHitModifierFormula;
				SetFormulaErrorStatus(buttonWeaponSpaceToHitModifierFormula, MainForm.IsValidFormula(m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.SPACE].ToHitModifierFormula));
                                                       
				textBoxWeaponGroundAtRangeDistanceIncrement.Text = m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.GROUND].AtRangeDistanceIncrement.ToString();
				textBoxWeaponGroundMinDamageAtRange.Text = m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.GROUND].MinDamageAtRange.ToString();
				textBoxWeaponGroundMaxDamageAtRange.Text = m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.GROUND].MaxDamageAtRange.ToString();
				textBoxWeaponGroundHitModifierAtRange.Text = m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.GROUND].ToHitModifierAtRange.ToString();
				textBoxWeaponGroundMinDamageModifierFormula.Text = m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.GROUND].MinDamageModifierFormula;
				SetFormulaErrorStatus(buttonWeaponGroundMinDamageModifierFormula, MainForm.IsValidFormula(m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.GROUND].MinDamageModifierFormula));
				textBoxWeaponGroundMaxDamageModifierFormula.Text = m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.GROUND].MaxDamageModifierFormula;
				SetFormulaErrorStatus(buttonWeaponGroundMaxDamageModifierFormula, MainForm.IsValidFormula(m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.GROUND].MaxDamageModifierFormula));
				textBoxWeaponGroundToHitModifierFormula.Text = m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.GROUND].ToHitModifierFormula;
				SetFormulaErrorStatus(buttonWeaponGroundToHitModifierFormula, MainForm.IsValidFormula(m_currentItem.WeaponInfo.RangeDamageHit[(int)Component.WeaponDomain.GROUND].ToHitModifierFormula));

				// The target type boxes are filled from TargetTypeList, the same list the left and
				// right buttons edit.
				SetAllowedValues(listBoxWeaponTargetTypesAllowed, listBoxWeaponTargetTypesNotAllowed, m_currentItem.WeaponInfo.TargetTypeList, MainForm.Consts.GetStringGroup("WeaponTargetType"));

				// Setting these indexes raises the effect name handlers above; when the matched
				// entry's text equals the stored name, their Equals test makes the event do
				// nothing.
				comboBoxWeaponSpaceDisplayEffectName.SelectedIndex = comboBoxWeaponSpaceDisplayEffectName.FindString(m_currentItem.WeaponInfo.SpaceDisplayEffectName);
				comboBoxWeaponGroundDisplayEffectName.SelectedIndex = comboBoxWeaponGroundDisplayEffectName.FindString(m_currentItem.WeaponInfo.GroundDisplayEffectName);
				comboBoxWeaponExplosionEffectName.SelectedIndex = comboBoxWeaponExplosionEffectName.FindString(m_currentItem.WeaponInfo.ExplosionEffectName);
				comboBoxWeaponSoundEffectName.SelectedIndex = comboBoxWeaponSoundEffectName.FindString(m_currentItem.WeaponInfo.SoundEffectName);

				// The three channel boxes and the sample label all come from the one stored
				// BeamBurnColor, so they agree when the item is shown.
				textBoxWeaponBeamColorR.Text = m_currentItem.WeaponInfo.BeamBurnColor.R.ToString();
				textBoxWeaponBeamColorG.Text = m_currentItem.WeaponInfo.BeamBurnColor.G.ToString();
				textBoxWeaponBeamColorB.Text = m_currentItem.WeaponInfo.BeamBurnColor.B.ToString();
				labelWeaponBeamColorExampleColor.BackColor = m_currentItem.WeaponInfo.BeamBurnColor;
                                
				// Numbers are shown with ToString in the current culture, which is the same
				// culture the LostFocus handlers parse with.
				textBoxWeaponBeamDuration.Text = m_currentItem.WeaponInfo.BeamDuration.ToString();
				textBoxWeaponBeamSpeed.Text = m_currentItem.WeaponInfo.BeamSpeed.ToString();
				textBoxWeaponBoltSpeed.Text = m_currentItem.WeaponInfo.BoltSpeed.ToString();

				textBoxWeaponSeekerSpeedFormula.Text = m_currentItem.WeaponInfo.SeekerSpeedFormula;
				SetFormulaErrorStatus(buttonWeaponSeekerSpeedFormula, MainForm.IsValidFormula(m_currentItem.WeaponInfo.SeekerSpeedFormula));
				textBoxWeaponSeekerTonnageStructureFormula.Text = m_currentItem.WeaponInfo.SeekerTonnageStructureFormula;
				SetFormulaErrorStatus(buttonWeaponSeekerTonnageStructureFormula, MainForm.IsValidFormula(m_currentItem.WeaponInfo.SeekerTonnageStructureFormula));
				textBoxWeaponSeekerDefenseModifierFormula.Text = m_currentItem.WeaponInfo.SeekerDefenseModifierFormula;
				SetFormulaErrorStatus(buttonWeaponSeekerDefenseModifierFormula, MainForm.IsValidFormula(m_currentItem.WeaponInfo.SeekerDefenseModifierFormula));
				textBoxWeaponSeekerTurnRate.Text = m_currentItem.WeaponInfo.SeekerTurnRate.ToString();
			}
			else
			{
				ClearWeaponTab();
			}
		}

		/// <summary>
		/// Only the three named firing types change the page; any other value leaves the selected
		/// page as it was.
		/// </summary>
		private void SwitchDeliveryTypeTab()
		{
			if (null != m_currentItem && null != m_currentItem.WeaponInfo)
			{
				switch (m_currentItem.WeaponInfo.GetFiringType())
				{
					case WeaponInfo.FiringType.BEAM:
						tabControlWeaponFiringType.SelectedTab = tabPageWeaponFiringTypeBeam;
						break;
					case WeaponInfo.FiringType.BOLT:
						tabControlWeaponFiringType.SelectedTab = tabPageWeaponFiringTypeBolt;
						break;
					case WeaponInfo.FiringType.SEEKER:
						tabControlWeaponFiringType.SelectedTab = tabPageWeaponFiringTypeSeeker;
						break;
				}
			}
		}

		/// <summary>
		/// Select(0, 0) sets a zero-length selection at the start, so no text in these two combos
		/// is shown highlighted.
		/// </summary>
		protected override void UnselectComboBoxText()
		{
			comboBoxGeneralGroup.Select(0, 0);
			comboBoxWeaponDeliveryType.Select(0, 0);
		}

		/// <summary>
		/// After blanking, the list item is marked unmodified and valid, whatever flags it had
		/// before.
		/// </summary>
		protected override void ClearAll()
		{
			ClearGeneralTab();
			ClearRequirementsAndAbilitiesTab();
			ClearWeaponTab();

			SetItemModified(m_currentListItem, false);
			SetItemValid(m_currentListItem, true);
		}

		/// <summary>
		/// Formula buttons are reset with status true to match the empty boxes, and
		/// SetAllowedValues gets an empty ArrayList, so none of a group's names is passed as
		/// allowed.
		/// </summary>
		private void ClearGeneralTab()
		{
			textBoxName.Text = string.Empty;
			textBoxDescription.Text = string.Empty;
			numericUpDownPicture.Value = 0;
			pictureBoxComponent.Hide();
			numericUpDownMaximumLevel.Value = 0;
			textBoxTonnageSpaceTakenFormula.Text = string.Empty;
			SetFormulaErrorStatus(buttonTonnageSpaceTakenFormula, true);
			textBoxTonnageStructureFormula.Text = string.Empty;
			SetFormulaErrorStatus(buttonTonnageStructureFormula, true);
			textBoxSupplyAmountUsedFormula.Text = string.Empty;
			SetFormulaErrorStatus(buttonSupplyAmountUsedFormula, true);
			textBoxOrdnanceAmountUsedFormula.Text = string.Empty;
			SetFormulaErrorStatus(buttonOrdnanceAmountUsedFormula, true);
			comboBoxGeneralGroup.SelectedIndex = -1;
			numericUpDownCustomGroup.Value = 0;
			textBoxCostMinerals.Text = string.Empty;
			SetFormulaErrorStatus(buttonCostMinerals, true);
			textBoxCostOrganics.Text = string.Empty;
			SetFormulaErrorStatus(buttonCostOrganics, true);
			textBoxCostRadioactives.Text = string.Empty;
			SetFormulaErrorStatus(buttonCostRadioactives, true);

			SetAllowedValues(listBoxComponentTypesAllowed, listBoxComponentTypesNotAllowed, new ArrayList(), MainForm.Consts.GetStringGroup("ComponentType"));
			SetAllowedValues(listBoxVehicleTypesAllowed, listBoxVehicleTypesNotAllowed, new ArrayList(), MainForm.Consts.GetStringGroup("VehicleType"));
			SetAllowedValues(listBoxShipSectionsAllowed, listBoxShipSectionsNotAllowed, new ArrayList(), MainForm.Consts.GetStringGroup("ShipSection"));
		}
		
		/// <summary>
		/// Clears the requirements part and then the abilities part, in the same order
		/// SetFormValuesRequirementsAndAbilitiesTab fills them.
		/// </summary>
		private void ClearRequirementsAndAbilitiesTab()
		{
			ClearFormValuesRequirements();
			ClearFormValuesAbilities();
		}
		#endregion
	}
}

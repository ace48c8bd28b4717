/*
 * Keeps the vehicle size editor's controls and the selected VehicleSize entry in step. Field
 * handlers run on LostFocus, ValueChanged, CheckedChanged or Click, and most follow the same
 * sequence: skip when no item is selected or the control still matches the stored value; otherwise
 * write the value into m_currentItem, flag m_currentListItem as modified, and revalidate the
 * section that owns the field. The texture fields also repaint a preview rectangle. SetFormValues
 * works the other way: it sets m_currentItem first and then fills the controls. That order matters
 * because the change handlers fired by that filling compare against the item whose values are
 * being loaded.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;
using Super2d3dGraphLibrary;
using Microsoft.Win32;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace Se5Editor
{
    /// <summary>
    /// Handlers for the general, class info and combat info fields, the texture preview, and
    /// the list picture and form value helpers.
    /// </summary>
    public partial class VehicleSizesForm : EditorForm
    {
        #region Assets data
        /// <summary>
        /// There is no equality test here. The box, the stored formula, the paired button and the
        /// cost formula section code go to ChangeTextBoxFormula, and the string it returns always
        /// replaces CostRadioactivesFormula. Any comparison, flagging or validation is left to that
        /// helper.
        /// </summary>
        private void textBoxCostRadioactives_LostFocus(object sender, EventArgs e)
        {
            if (m_currentItem != null)
            {
                m_currentItem.CostRadioactivesFormula = ChangeTextBoxFormula(textBoxCostRadioactives, m_currentItem.CostRadioactivesFormula, buttonCostRadioactives, (int)VehicleSize.ValidateSections.VALIDATE_COST_FORMULAS);
            }
        }

        /// <summary>
        /// Uses the same arguments as the LostFocus path but goes through ChangeButtonFormula. Both
        /// routes write the one CostRadioactivesFormula property, so the text box and the button
        /// edit the same stored value.
        /// </summary>
        private void buttonCostRadioactives_Click(object sender, EventArgs e)
        {
            if (m_currentItem != null)
            {
                m_currentItem.CostRadioactivesFormula = ChangeButtonFormula(textBoxCostRadioactives, m_currentItem.CostRadioactivesFormula, buttonCostRadioactives, (int)VehicleSize.ValidateSections.VALIDATE_COST_FORMULAS);
            }
        }

        /// <summary>
        /// The handler runs on LostFocus rather than on every keystroke. Assigning Text from
        /// SetFormValuesGeneral does not move focus, so loading an item never runs it.
        /// </summary>
        private void textBoxEnginesPerMove_LostFocus(object sender, EventArgs e)
        {
            // The comparison is on strings. If the box holds "2.50" and the stored value 2.5
            // formats as "2.5", the update path runs even though the parsed number is the same.
            // Leaving the box untouched keeps the strings equal, so nothing is flagged.
            if ((m_currentItem != null) &&
                (!textBoxEnginesPerMove.Text.Equals(m_currentItem.EnginesPerMove.ToString())))
            {
                m_currentItem.EnginesPerMove = Convert.ToDouble(textBoxEnginesPerMove.Text);
                // The value is stored before the item is flagged and the section is validated, so
                // ValidateSection checks the new number rather than the old one.
                SetItemModified(m_currentListItem, true);
                // Movement, model size and texture fields all revalidate the general section.
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Same store, flag and validate sequence as EnginesPerMove, applied to MaximumModelSize.
        /// The box was filled from MaximumModelSize.ToString(), so just tabbing through the field
        /// leaves the strings equal and changes nothing.
        /// </summary>
        private void textBoxMaximumModelSize_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxMaximumModelSize.Text.Equals(m_currentItem.MaximumModelSize.ToString())))
            {
                m_currentItem.MaximumModelSize = Convert.ToDouble(textBoxMaximumModelSize.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// ValueChanged also fires when code sets Value, as SetFormValuesGeneral does. Because
        /// m_currentItem already points at the loaded item, the guard then finds the two values
        /// equal, and loading does not mark the entry modified.
        /// </summary>
        private void numericUpDownTextureStartX_ValueChanged(object sender, EventArgs e)
        {
            // The control holds a decimal, and it is cast to double to compare with the stored
            // double. A real edit such as 0.25 to 0.30 differs and takes the update path.
            if ((m_currentItem != null) &&
                (((double)numericUpDownTextureStartX.Value) != (m_currentItem.TextureStartX)))
            {
                m_currentItem.TextureStartX = (double)numericUpDownTextureStartX.Value;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_GENERAL);
                // Invalidate only queues a repaint. pictureBoxTexture_Paint later reads the value
                // just stored, so the preview rectangle follows the edit.
                pictureBoxTexture.Invalidate();
            }
        }

        /// <summary>
        /// Same sequence for the top edge. The preview depends on both start coordinates, so this
        /// handler repaints too.
        /// </summary>
        private void numericUpDownTextureStartY_ValueChanged(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (((double)numericUpDownTextureStartY.Value) != (m_currentItem.TextureStartY)))
            {
                m_currentItem.TextureStartY = (double)numericUpDownTextureStartY.Value;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_GENERAL);
                pictureBoxTexture.Invalidate();
            }
        }

        /// <summary>
        /// Right edge. If this value drops to or below TextureStartX, the paint handler draws
        /// nothing until the edges are in order again.
        /// </summary>
        private void numericUpDownTextureEndX_ValueChanged(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (((double)numericUpDownTextureEndX.Value) != (m_currentItem.TextureEndX)))
            {
                m_currentItem.TextureEndX = (double)numericUpDownTextureEndX.Value;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_GENERAL);
                pictureBoxTexture.Invalidate();
            }
        }

        /// <summary>
        /// Bottom edge, handled like the other three. Its repaint is what lets a rectangle that was
        /// hidden by reversed Y edges reappear once the edges are corrected.
        /// </summary>
        private void numericUpDownTextureEndY_ValueChanged(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (((double)numericUpDownTextureEndY.Value) != (m_currentItem.TextureEndY)))
            {
                m_currentItem.TextureEndY = (double)numericUpDownTextureEndY.Value;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_GENERAL);
                pictureBoxTexture.Invalidate();
            }
        }

        /// <summary>
        /// Draws the selected item's texture region as an outline. The four stored fractions are
        /// scaled by the picture box's current pixel size, so the preview keeps the same
        /// proportions when the control is resized.
        /// </summary>
        private void pictureBoxTexture_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;

            // Clearing comes before every early return. This wipes the previous item's rectangle
            // even when nothing new is drawn.
            graphics.Clear(Color.White);

            // Verificacions de validesa
            if (m_currentItem == null)
            {
                return;
            }

            // Each coordinate is clamped into [0, 1] before use. For example, a stored TextureEndX
            // of 1.3 becomes 1.0 and a TextureStartY of -0.2 becomes 0.0, so the outline never
            // extends past the control.
            float startX = (float)m_currentItem.TextureStartX;
            float startY = (float)m_currentItem.TextureStartY;
            startX = Math.Max(0.0f, startX);
            startX = Math.Min(1.0f, startX);
            startY = Math.Max(0.0f, startY);
            startY = Math.Min(1.0f, startY);
            float endX = (float)m_currentItem.TextureEndX;
            float endY = (float)m_currentItem.TextureEndY;
            endX = Math.Max(0.0f, endX);
            endX = Math.Min(1.0f, endX);
            endY = Math.Max(0.0f, endY);
            endY = Math.Min(1.0f, endY);

            // Hem de veure si estan intercanviats
            if ((endX <= startX) ||
               (endY <= startY))
            {
                // The test uses <=, so equal edges also stop here and a zero-width or zero-height
                // outline is never drawn. For example, start 0.6 with end 0.4 leaves a plain white
                // box.
                return;
            }

            float width = endX - startX;
            float height = endY - startY;

            // With start (0.25, 0.1), end (0.75, 0.6) and a 200 by 100 box, the rectangle is drawn
            // at (50, 10) with size 100 by 50.
            float drawX = startX * pictureBoxTexture.Width;
            float drawY = startY * pictureBoxTexture.Height;
            float drawWidth = width * pictureBoxTexture.Width;
            float drawHeight = height * pictureBoxTexture.Height;

            graphics.DrawRectangle(m_blackPen, drawX, drawY, drawWidth, drawHeight);
        }
        #endregion


        #region Class data

        /// <summary>
        /// Class info handlers write into one of five VehicleSizeClassInfo slots, each with
        /// Primary, Alternate and Default strings. The handlers using the textBoxPortrait boxes
        /// edit slot 0. Every element is cast to VehicleSizeClassInfo, so the list is expected to
        /// hold only that type.
        /// </summary>
        private void textBoxPortraitPrimary_LostFocus(object sender, EventArgs e)
        {
            // String.Equals is ordinal and case-sensitive, so a case-only edit counts as a change.
            // If the stored string is null, Equals returns false, and the box text, even when
            // empty, is written over it.
            if ((m_currentItem != null) &&
                (!textBoxPortraitPrimary.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[0]).Primary)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[0]).Primary = textBoxPortraitPrimary.Text;
                SetItemModified(m_currentListItem, true);
                // All class name edits revalidate the class info section.
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }

        /// <summary>
        /// Alternate name for slot 0. Only the property differs from the Primary handler above.
        /// </summary>
        private void textBoxPortraitAlternate_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxPortraitAlternate.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[0]).Alternate)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[0]).Alternate = textBoxPortraitAlternate.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }

        /// <summary>
        /// Default name for slot 0. Leaving this box with its text unchanged neither flags nor
        /// revalidates the item.
        /// </summary>
        private void textBoxPortraitDefault_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxPortraitDefault.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[0]).Default)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[0]).Default = textBoxPortraitDefault.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }


        /// <summary>
        /// The textBoxLargePortrait boxes edit slot 1 of VehicleSizeClassInfoList, using the same
        /// compare, store, flag and validate steps.
        /// </summary>
        private void textBoxLargePortraitPrimary_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxLargePortraitPrimary.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[1]).Primary)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[1]).Primary = textBoxLargePortraitPrimary.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }

        private void textBoxLargePortraitAlternate_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxLargePortraitAlternate.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[1]).Alternate)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[1]).Alternate = textBoxLargePortraitAlternate.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }

        private void textBoxLargePortraitDefault_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxLargePortraitDefault.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[1]).Default)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[1]).Default = textBoxLargePortraitDefault.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }


        /// <summary>
        /// The textBoxInvPortrait boxes edit slot 2.
        /// </summary>
        private void textBoxInvPortraitPrimary_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxInvPortraitPrimary.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[2]).Primary)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[2]).Primary = textBoxInvPortraitPrimary.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }

        private void textBoxInvPortraitAlternate_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxInvPortraitAlternate.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[2]).Alternate)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[2]).Alternate = textBoxInvPortraitAlternate.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }

        private void textBoxInvPortraitDefault_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxInvPortraitDefault.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[2]).Default)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[2]).Default = textBoxInvPortraitDefault.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }


        /// <summary>
        /// The textBoxInvConfigurationLayout boxes edit slot 3.
        /// </summary>
        private void textBoxInvConfigurationLayoutPrimary_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxInvConfigurationLayoutPrimary.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[3]).Primary)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[3]).Primary = textBoxInvConfigurationLayoutPrimary.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }

        private void textBoxInvConfigurationLayoutAlternate_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxInvConfigurationLayoutAlternate.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[3]).Alternate)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[3]).Alternate = textBoxInvConfigurationLayoutAlternate.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }

        private void textBoxInvConfigurationLayoutDefault_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxInvConfigurationLayoutDefault.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[3]).Default)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[3]).Default = textBoxInvConfigurationLayoutDefault.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }


        /// <summary>
        /// The textBoxXFileClassName boxes edit slot 4. The class info handlers together therefore
        /// assume VehicleSizeClassInfoList already holds at least five entries when an item is
        /// selected.
        /// </summary>
        private void textBoxXFileClassNamePrimary_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxXFileClassNamePrimary.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[4]).Primary)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[4]).Primary = textBoxXFileClassNamePrimary.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }

        private void textBoxXFileClassNameAlternate_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxXFileClassNameAlternate.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[4]).Alternate)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[4]).Alternate = textBoxXFileClassNameAlternate.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }

        private void textBoxXFileClassNameDefault_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxXFileClassNameDefault.Text.Equals(((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[4]).Default)))
            {
                ((VehicleSizeClassInfo)m_currentItem.VehicleSizeClassInfoList[4]).Default = textBoxXFileClassNameDefault.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_CLASS_INFO);
            }
        }
        #endregion


        #region Combat data

        #region Space combat setting

        /// <summary>
        /// Space combat values live in slot 0 of VehicleSizeCombatInfoList and ground combat values
        /// in slot 1. Both revalidate the combat info section.
        /// </summary>
        private void textBoxSpaceCombatMaximumSpeedPerMovementPoint_LostFocus(object sender, EventArgs e)
        {
            // This handler and the two after it split the guard into nested ifs. The behaviour is
            // the same as the combined condition used elsewhere.
            if (m_currentItem != null)
            {
                // The stored double is formatted with ToString before the comparison, which
                // mirrors how the box would have been filled. A matching string skips parsing
                // entirely.
                if (!textBoxSpaceCombatMaximumSpeedPerMovementPoint.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).MaximumSpeedPerMovementPoint.ToString()))
                {
                    ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).MaximumSpeedPerMovementPoint = Convert.ToDouble(textBoxSpaceCombatMaximumSpeedPerMovementPoint.Text);
                    SetItemModified(m_currentListItem, true);
                    ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
                }
            }
        }

        /// <summary>
        /// Base turn rate for space combat, stored in slot 0.
        /// </summary>
        private void textBoxSpaceCombatTurnRateBase_LostFocus(object sender, EventArgs e)
        {
            if (m_currentItem != null)
            {
                if (!textBoxSpaceCombatTurnRateBase.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).TurnRateBase.ToString()))
                {
                    ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).TurnRateBase = Convert.ToDouble(textBoxSpaceCombatTurnRateBase.Text);
                    SetItemModified(m_currentListItem, true);
                    ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
                }
            }
        }

        /// <summary>
        /// Turn rate decrease for slot 0. As with every numeric field here, the text must parse as
        /// a double or the conversion throws before anything is flagged.
        /// </summary>
        private void textBoxSpaceCombatTurnRateDecreasePerKT_LostFocus(object sender, EventArgs e)
        {
            if (m_currentItem != null)
            {
                if (!textBoxSpaceCombatTurnRateDecreasePerKT.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).TurnRateDecreasePerKT.ToString()))
                {
                    ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).TurnRateDecreasePerKT = Convert.ToDouble(textBoxSpaceCombatTurnRateDecreasePerKT.Text);
                    SetItemModified(m_currentListItem, true);
                    ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
                }
            }
        }

        /// <summary>
        /// From here on the space handlers use a single combined guard. The null check
        /// short-circuits, so the list is never indexed when no item is selected.
        /// </summary>
        private void textBoxSpaceCombatTurnRateMinimum_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxSpaceCombatTurnRateMinimum.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).TurnRateMinimum.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).TurnRateMinimum = Convert.ToDouble(textBoxSpaceCombatTurnRateMinimum.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Base acceleration for slot 0.
        /// </summary>
        private void textBoxSpaceCombatAccelerationRateBase_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxSpaceCombatAccelerationRateBase.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).AccelerationRateBase.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).AccelerationRateBase = Convert.ToDouble(textBoxSpaceCombatAccelerationRateBase.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Acceleration decrease for slot 0. It revalidates the combat info section, like the other
        /// combat fields.
        /// </summary>
        private void textBoxSpaceCombatAccelerationRateDecreasePerKT_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxSpaceCombatAccelerationRateDecreasePerKT.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).AccelerationRateDecreasePerKT.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).AccelerationRateDecreasePerKT = Convert.ToDouble(textBoxSpaceCombatAccelerationRateDecreasePerKT.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Acceleration minimum for slot 0.
        /// </summary>
        private void textBoxSpaceCombatAccelerationRateMinimum_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxSpaceCombatAccelerationRateMinimum.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).AccelerationRateMinimum.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).AccelerationRateMinimum = Convert.ToDouble(textBoxSpaceCombatAccelerationRateMinimum.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Base deceleration for slot 0.
        /// </summary>
        private void textBoxSpaceCombatDecelerationRateBase_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxSpaceCombatDecelerationRateBase.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).DecelerationRateBase.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).DecelerationRateBase = Convert.ToDouble(textBoxSpaceCombatDecelerationRateBase.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Deceleration decrease for slot 0.
        /// </summary>
        private void textBoxSpaceCombatDecelerationRateDecreasePerKT_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxSpaceCombatDecelerationRateDecreasePerKT.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).DecelerationRateDecreasePerKT.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).DecelerationRateDecreasePerKT = Convert.ToDouble(textBoxSpaceCombatDecelerationRateDecreasePerKT.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Deceleration minimum for slot 0.
        /// </summary>
        private void textBoxSpaceCombatDecelerationRateMinimum_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxSpaceCombatDecelerationRateMinimum.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).DecelerationRateMinimum.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).DecelerationRateMinimum = Convert.ToDouble(textBoxSpaceCombatDecelerationRateMinimum.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// CheckedChanged also fires when code sets Checked. Comparing with the stored flag turns a
        /// load of the same value into a no-op, while a user click that differs flags and
        /// revalidates the item.
        /// </summary>
        private void checkBoxSpaceCombatBanksWhenChangingHeight_CheckedChanged(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (checkBoxSpaceCombatBanksWhenChangingHeight.Checked != ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).BanksWhenChangingHeight))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[0]).BanksWhenChangingHeight = checkBoxSpaceCombatBanksWhenChangingHeight.Checked;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        #endregion


        #region Ground combat setting

        /// <summary>
        /// Ground combat handlers mirror the space ones field for field but index slot 1. The list
        /// therefore needs at least two VehicleSizeCombatInfo entries.
        /// </summary>
        private void textBoxGroundCombatMaximumSpeedPerMovementPoint_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxGroundCombatMaximumSpeedPerMovementPoint.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).MaximumSpeedPerMovementPoint.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).MaximumSpeedPerMovementPoint = Convert.ToDouble(textBoxGroundCombatMaximumSpeedPerMovementPoint.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Base turn rate for slot 1.
        /// </summary>
        private void textBoxGroundCombatTurnRateBase_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxGroundCombatTurnRateBase.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).TurnRateBase.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).TurnRateBase = Convert.ToDouble(textBoxGroundCombatTurnRateBase.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Turn rate decrease for slot 1.
        /// </summary>
        private void textBoxGroundCombatTurnRateDecreasePerKT_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxGroundCombatTurnRateDecreasePerKT.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).TurnRateDecreasePerKT.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).TurnRateDecreasePerKT = Convert.ToDouble(textBoxGroundCombatTurnRateDecreasePerKT.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Turn rate minimum for slot 1.
        /// </summary>
        private void textBoxGroundCombatTurnRateMinimum_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxGroundCombatTurnRateMinimum.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).TurnRateMinimum.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).TurnRateMinimum = Convert.ToDouble(textBoxGroundCombatTurnRateMinimum.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Base acceleration for slot 1.
        /// </summary>
        private void textBoxGroundCombatAccelerationRateBase_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxGroundCombatAccelerationRateBase.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).AccelerationRateBase.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).AccelerationRateBase = Convert.ToDouble(textBoxGroundCombatAccelerationRateBase.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Acceleration decrease for slot 1.
        /// </summary>
        private void textBoxGroundCombatAccelerationRateDecreasePerKT_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxGroundCombatAccelerationRateDecreasePerKT.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).AccelerationRateDecreasePerKT.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).AccelerationRateDecreasePerKT = Convert.ToDouble(textBoxGroundCombatAccelerationRateDecreasePerKT.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Acceleration minimum for slot 1.
        /// </summary>
        private void textBoxGroundCombatAccelerationRateMinimum_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxGroundCombatAccelerationRateMinimum.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).AccelerationRateMinimum.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).AccelerationRateMinimum = Convert.ToDouble(textBoxGroundCombatAccelerationRateMinimum.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Base deceleration for slot 1.
        /// </summary>
        private void textBoxGroundCombatDecelerationRateBase_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxGroundCombatDecelerationRateBase.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).DecelerationRateBase.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).DecelerationRateBase = Convert.ToDouble(textBoxGroundCombatDecelerationRateBase.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Deceleration decrease for slot 1. The indentation of its condition differs, but the
        /// logic matches the other handlers.
        /// </summary>
        private void textBoxGroundCombatDecelerationRateDecreasePerKT_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                        (!textBoxGroundCombatDecelerationRateDecreasePerKT.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).DecelerationRateDecreasePerKT.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).DecelerationRateDecreasePerKT = Convert.ToDouble(textBoxGroundCombatDecelerationRateDecreasePerKT.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Deceleration minimum for slot 1.
        /// </summary>
        private void textBoxGroundCombatDecelerationRateMinimum_LostFocus(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (!textBoxGroundCombatDecelerationRateMinimum.Text.Equals(((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).DecelerationRateMinimum.ToString())))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).DecelerationRateMinimum = Convert.ToDouble(textBoxGroundCombatDecelerationRateMinimum.Text);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }

        /// <summary>
        /// Ground counterpart of the space checkbox handler, reading and writing slot 1.
        /// </summary>
        private void checkBoxGroundCombatBanksWhenChangingHeight_CheckedChanged(object sender, EventArgs e)
        {
            if ((m_currentItem != null) &&
                (checkBoxGroundCombatBanksWhenChangingHeight.Checked != ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).BanksWhenChangingHeight))
            {
                ((VehicleSizeCombatInfo)m_currentItem.VehicleSizeCombatInfoList[1]).BanksWhenChangingHeight = checkBoxGroundCombatBanksWhenChangingHeight.Checked;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_VEHICLE_SIZE_COMBAT_INFO);
            }
        }
        #endregion

        #endregion


        #region Auxiliar data
        /// <summary>
        /// Replaces the list entry's small icon in place, at the entry's existing ImageIndex. That
        /// index must already be valid in SmallImageList. The item's own Picture is used when
        /// present; otherwise a bitmap from the SE5 install folder is used.
        /// </summary>
        private void SetListItemPicture(VehicleSize item, ListViewItem listViewItem)
        {
            // GetThumbnailImage requires an abort delegate argument, so one is built from
            // MainForm.BogusThumbnailCallback and used for both branches.
            Image.GetThumbnailImageAbort callback = new Image.GetThumbnailImageAbort(MainForm.BogusThumbnailCallback);
            if (item.Picture != null)
            {
                // The item's picture is scaled to a 16 by 16 thumbnail. Item.Picture itself is
                // left untouched.
                ItemsListView.SmallImageList.Images[listViewItem.ImageIndex] = item.Picture.GetThumbnailImage(16, 16, callback, IntPtr.Zero);
            }
            else
            {
                // The fallback path is built under MainForm.SE5InstallDir. If that file is
                // missing, Image.FromFile throws and the icon is not replaced.
                string filename = Path.Combine(MainForm.SE5InstallDir, "Pictures/Effects/Icons_Selection.bmp");
                Image image = Image.FromFile(filename);
                // Thumbnail of the fallback bitmap, requested at 32 by 32.
                ItemsListView.SmallImageList.Images[listViewItem.ImageIndex] = image.GetThumbnailImage(32, 32, callback, IntPtr.Zero);
                // The thumbnail is a separate Image, so the loaded bitmap can be disposed
                // immediately. Disposing it releases the file that Image.FromFile holds open.
                image.Dispose();
            }
        }

        /// <summary>
        /// Loads the named item into every control section. An unknown name returns at once, so the
        /// controls and m_currentItem keep showing the previous item.
        /// </summary>
        protected override void SetFormValues(string selectedItemName)
        {
            if (!m_items.ContainsKey(selectedItemName))
            {
                return;
            }

            // m_currentItem must be assigned before the controls are filled. The ValueChanged and
            // CheckedChanged handlers raised by filling them compare against this item and find
            // nothing to store.
            m_currentItem = ((VehicleSize)m_items[selectedItemName]);

            // Filling runs in a fixed order: general, class info, combat info, requirements,
            // abilities. Each helper reads from m_currentItem.
            SetFormValuesGeneral();
            SetFormValuesClassInfo();
            SetFormValuesCombatInfo();
            SetFormValuesRequirements();
            SetFormValuesAbilities();

            // The item's own IsModified and IsValid flags are passed to the list helpers.
            // m_currentListItem is not reassigned in this method, so these calls act on whatever
            // entry it already refers to.
            SetItemModified(m_currentListItem, m_currentItem.IsModified);
            SetItemValid(m_currentListItem, m_currentItem.IsValid);

        }

        /// <summary>
        /// Copies general, cost, movement and texture values from m_currentItem into their
        /// controls. The text boxes set here only react on LostFocus, so these assignments alone
        /// never write back to the item.
        /// </summary>
        private void SetFormValuesGeneral()
        {
            textBoxName.Text = m_currentItem.Name;
            textBoxShortName.Text = m_currentItem.ShortName;
            textBoxDescription.Text = m_currentItem.Description;
            textBoxCode.Text = m_currentItem.Code;
            // NumericUpDown.Value throws if the assigned number lies outside the control's Minimum
            // and Maximum. Stored values must therefore fit the control ranges.
            numericUpDownPicture.Value = (decimal)m_currentItem.PictureNumber;
            // FindStringExact returns -1 when no entry matches the stored VehicleType. Setting
            // SelectedIndex to -1 leaves the combo box with no selection.
            comboBoxVehicleType.SelectedIndex = comboBoxVehicleType.FindStringExact(m_currentItem.VehicleType);
            numericUpDownMaximumLevel.Value = (decimal)m_currentItem.MaximumLevel;
            textBoxTonnageSpaceFormula.Text = m_currentItem.TonnageSpaceFormula;
            // Each formula text box is paired with a button, and the button's status is set from
            // MainForm.IsValidFormula on the stored formula, not on the box text.
            SetFormulaErrorStatus(buttonTonnageSpaceFormula, MainForm.IsValidFormula(m_currentItem.TonnageSpaceFormula));
            textBoxTonnageStructureFormula.Text = m_currentItem.TonnageStructureFormula;
            SetFormulaErrorStatus(buttonTonnageStructureFormula, MainForm.IsValidFormula(m_currentItem.TonnageStructureFormula));
            textBoxCostMinerals.Text = m_currentItem.CostMineralsFormula;
            SetFormulaErrorStatus(buttonCostMinerals, MainForm.IsValidFormula(m_currentItem.CostMineralsFormula));
            textBoxCostOrganics.Text = m_currentItem.CostOrganicsFormula;
            SetFormulaErrorStatus(buttonCostOrganics, MainForm.IsValidFormula(m_currentItem.CostOrganicsFormula));
            textBoxCostRadioactives.Text = m_currentItem.CostRadioactivesFormula;
            SetFormulaErrorStatus(buttonCostRadioactives, MainForm.IsValidFormula(m_currentItem.CostRadioactivesFormula));
            // Doubles are shown with ToString. The LostFocus handlers compare against this same
            // formatting, so an untouched box counts as unchanged.
            textBoxEnginesPerMove.Text = m_currentItem.EnginesPerMove.ToString();
            textBoxMaximumModelSize.Text = m_currentItem.MaximumModelSize.ToString();
            // These assignments raise ValueChanged. Because m_currentItem already holds the same
            // values, the handlers skip storing and do not flag the entry.
            numericUpDownTextureStartX.Value = (decimal)m_currentItem.TextureStartX;
            numericUpDownTextureEndX.Value = (decimal)m_currentItem.TextureEndX;
            numericUpDownTextureStartY.Value = (decimal)m_currentItem.TextureStartY;
            numericUpDownTextureEndY.Value = (decimal)m_currentItem.TextureEndY;
            // The texture handlers repaint only on a change, so the new entry's rectangle is drawn here.
            pictureBoxTexture.Invalidate();
        }
        #endregion
    }
}

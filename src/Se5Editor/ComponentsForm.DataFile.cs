/*
 * Loads the components data file into a name-keyed table and a list view, fills the form's combo
 * boxes from shared constant string groups, and writes the table back out in sorted order.
 * ReadFile reads every component through Component.ReadFile and stores each one in m_items and in
 * ComponentList with an icon. It also registers component types and weapon damage types in
 * MainForm.Consts before calling FillComboBoxValues, so the damage-type combo box includes values
 * found in the file. WriteFile and WriteDiffsFromStock both copy m_items into an array and sort it
 * with ModDataComparer before writing. WriteDiffsFromStock briefly points MainForm.ModDir at the
 * install directory to read the stock file for comparison.
 */
namespace Se5Editor
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using System.Collections;
	using System.Drawing;

	/// <summary>
    /// Editor form for the components file.
	/// </summary>
	public partial class ComponentsForm : Se5Editor.EditorForm
	{
      #region MEMBERFUNCTIONS

      /// <summary>
      /// Resets the weapon tab's combo boxes to no selection (index -1) and empties its text boxes.
      /// Each formula text box is paired with a SetFormulaErrorStatus call on its button, passing
      /// true.
      /// </summary>
      private void ClearWeaponTab()
      {
         comboBoxWeaponType.SelectedIndex = -1;
         comboBoxWeaponDeliveryType.SelectedIndex = -1;
         comboBoxWeaponDamageTypeFormula.SelectedIndex = -1;
         textBoxWeaponReloadRateMSFormula.Text = String.Empty;
         SetFormulaErrorStatus(buttonWeaponReloadRateMSFormula, true);
         comboBoxWeaponDisplayType.SelectedIndex = -1;
         textBoxWeaponSpaceAtRangeDistanceIncrement.Text = String.Empty;
         textBoxWeaponSpaceMinDamageAtRange.Text = String.Empty;
         textBoxWeaponSpaceMaxDamageAtRange.Text = String.Empty;
         textBoxWeaponSpaceHitModifierAtRange.Text = String.Empty;
         textBoxWeaponSpaceMinDamageModifierFormula.Text = String.Empty;
         SetFormulaErrorStatus(buttonWeaponSpaceMinDamageModifierFormula, true);
         textBoxWeaponSpaceMaxDamageModifierFormula.Text = String.Empty;
         SetFormulaErrorStatus(buttonWeaponSpaceMaxDamageModifierFormula, true);
         textBoxWeaponSpaceToHitModifierFormula.Text = String.Empty;
         SetFormulaErrorStatus(buttonWeaponSpaceToHitModifierFormula, true);
         textBoxWeaponGroundAtRangeDistanceIncrement.Text = String.Empty;
         textBoxWeaponGroundMinDamageAtRange.Text = String.Empty;
         textBoxWeaponGroundMaxDamageAtRange.Text = String.Empty;
         textBoxWeaponGroundHitModifierAtRange.Text = String.Empty;
         textBoxWeaponGroundMinDamageModifierFormula.Text = String.Empty;
         SetFormulaErrorStatus(buttonWeaponGroundMinDamageModifierFormula, true);
         textBoxWeaponGroundMaxDamageModifierFormula.Text = String.Empty;
         SetFormulaErrorStatus(buttonWeaponGroundMaxDamageModifierFormula, true);
         textBoxWeaponGroundToHitModifierFormula.Text = String.Empty;
         SetFormulaErrorStatus(buttonWeaponGroundToHitModifierFormula, true);
         // Passes a fresh empty ArrayList as the current values, together with the full
         // WeaponTargetType group from the constants, to reset the two target-type list boxes.
         SetAllowedValues(listBoxWeaponTargetTypesAllowed, 
            listBoxWeaponTargetTypesNotAllowed, new ArrayList(), 
            MainForm.Consts.GetStringGroup("WeaponTargetType"));

         // The effect and sound combo boxes are filled by FillComboBoxValues, so -1 only clears
         // the selection and keeps the items.
         comboBoxWeaponSpaceDisplayEffectName.SelectedIndex = -1;
         comboBoxWeaponGroundDisplayEffectName.SelectedIndex = -1;
         comboBoxWeaponExplosionEffectName.SelectedIndex = -1;
         comboBoxWeaponSoundEffectName.SelectedIndex = -1;
         
         textBoxWeaponBeamColorR.Text = String.Empty;
         textBoxWeaponBeamColorG.Text = String.Empty;
         textBoxWeaponBeamColorB.Text = String.Empty;
         textBoxWeaponBeamDuration.Text = String.Empty;
         textBoxWeaponBeamSpeed.Text = String.Empty;
         textBoxWeaponBoltSpeed.Text = String.Empty;
         textBoxWeaponSeekerSpeedFormula.Text = String.Empty;
         SetFormulaErrorStatus(buttonWeaponSeekerSpeedFormula, true);
         textBoxWeaponSeekerTonnageStructureFormula.Text = String.Empty;
         SetFormulaErrorStatus(buttonWeaponSeekerTonnageStructureFormula, true);
         textBoxWeaponSeekerDefenseModifierFormula.Text = String.Empty;
         SetFormulaErrorStatus(buttonWeaponSeekerDefenseModifierFormula, true);
         textBoxWeaponSeekerTurnRate.Text = String.Empty;
      }

      /// <summary>
      /// Read the file populating datastructures.
      /// </summary>
      protected override void ReadFile()
      {
         ArrayList list;

         // Component.ReadFile returns every parsed component in file order through the out list.
         Component.ReadFile(out list);
         // Replaces the table on each read. Hashtable.Add throws ArgumentException on a duplicate
         // key, so two components with the same Name stop the load.
         m_items = new Hashtable();

         // A new image list on each read means icon positions restart at zero. One image is
         // appended per component in list order, from either branch below.
         ComponentList.SmallImageList = new ImageList();

         for (int i = 0; i < list.Count; i++)
         {
            // The image index given here is component.FileOrder. It matches the icon appended for
            // this component when FileOrder equals the component's position i in the list.
            Component component = (Component)list[i];
            m_items.Add(component.Name, component);
            // create a item for the ListView
            ListViewItem item = new ListViewItem(component.Name, 
               component.FileOrder); 
            // Sub-items are added in the order of ComponentListColumn: GeneralGroup, FileOrder,
            // Modified, Valid.
            item.SubItems.Add(component.GeneralGroup);
            // The "000" format pads the order so text sorting follows number order, e.g. 7 becomes
            // "007" and sorts before "012". This holds for values up to 999.
            item.SubItems.Add(component.FileOrder.ToString("000"));
            item.SubItems.Add(component.IsModified.ToString());
            // The Valid column starts as "true". SetItemValid then sets the item from
            // component.IsValid once it is in the list.
            item.SubItems.Add("true"); // assume valid initially...
            this.ComponentList.Items.Add(item);
            SetItemValid(item, component.IsValid);
            // pump in picture
            if (component.Picture != null)
            {
               ComponentList.SmallImageList.Images.Add(component.Picture);
            }
            else
            {
               // Components without their own picture get the install directory's selection icon.
               // Image.FromFile throws if that file is missing.
               string iconPath = Path.Combine(MainForm.SE5InstallDir,
                  "Pictures/Effects/Icons_Selection.bmp");
               Image image = Image.FromFile(iconPath);
               Image.GetThumbnailImageAbort callback =
                  new Image.GetThumbnailImageAbort(MainForm.
                  BogusThumbnailCallback);
               // GetThumbnailImage makes a separate 32x32 image, so the full-size source can be
               // disposed straight after.
               ComponentList.SmallImageList.Images.Add(
                  image.GetThumbnailImage(32, 32, callback, IntPtr.Zero));
               image.Dispose();
            }	

            // Feeds each component's types into the shared "ComponentType" group.
            for (int j = 0; j < component.ComponentTypeList.Count; j++)
            {
               MainForm.Consts.AddUniqueStringToGroup(
                  "ComponentType", 
                  (String)component.ComponentTypeList[j]);
            }

            // Only components with weapon data contribute a damage-type formula to
            // "WeaponDamageType".
            if (component.WeaponInfo != null)
            {
               MainForm.Consts.AddUniqueStringToGroup(
                  "WeaponDamageType",
                  component.WeaponInfo.DamageTypeFormula);
            }
         }
         // Runs after the loop so the groups extended above are already in place when the combo
         // boxes are filled.
         FillComboBoxValues();
      }

      /// <summary>
      /// Fill all data about values available for the combo boxes.
      /// </summary>
      private void FillComboBoxValues()
      {
         // GeneralGroup 
         ArrayList list = MainForm.Consts.GetStringGroup("GeneralGroup");
         // A missing group leaves that combo box's existing items untouched. Each block below
         // follows the same pattern: clear, then copy the group in order.
         if (list != null)
         {
            comboBoxGeneralGroup.Items.Clear();
            foreach (string value in list)
            {
               comboBoxGeneralGroup.Items.Add(value);
            }
         }

         // AbilityType 
         list = MainForm.Consts.GetStringGroup("AbilityType");
         if (list != null)
         {
            comboBoxAbilitiesType.Items.Clear();
            foreach (string value in list)
            {
               comboBoxAbilitiesType.Items.Add(value);
            }
         }

         // AbilityScope 
         list = MainForm.Consts.GetStringGroup("AbilityScope");
         if (list != null)
         {
            comboBoxAbilitiesScope.Items.Clear();
            foreach (string value in list)
            {
               comboBoxAbilitiesScope.Items.Add(value);
            }
         }

         // WeaponType 
         list = MainForm.Consts.GetStringGroup("WeaponType");
         if (list != null)
         {
            comboBoxWeaponType.Items.Clear();
            foreach (string value in list)
            {
               comboBoxWeaponType.Items.Add(value);
            }
         }

         // WeaponDeliveryType 
         list = MainForm.Consts.GetStringGroup("WeaponDeliveryType");
         if (list != null)
         {
            comboBoxWeaponDeliveryType.Items.Clear();
            foreach (string value in list)
            {
               comboBoxWeaponDeliveryType.Items.Add(value);
            }
         }

         // WeaponDamageType 
         list = MainForm.Consts.GetStringGroup("WeaponDamageType");
         if (list != null)
         {
            comboBoxWeaponDamageTypeFormula.Items.Clear();
            foreach (string value in list)
            {
               comboBoxWeaponDamageTypeFormula.Items.Add(value);
            }
         }

         // WeaponDisplayType 
         list = MainForm.Consts.GetStringGroup("WeaponDisplayType");
         if (list != null)
         {
            comboBoxWeaponDisplayType.Items.Clear();
            foreach (string value in list)
            {
               comboBoxWeaponDisplayType.Items.Add(value);
            }
         }

         // SpaceCombatEffectName 
         list = MainForm.Consts.GetStringGroup("SpaceCombatEffectName");
         if (list != null)
         {
            comboBoxWeaponSpaceDisplayEffectName.Items.Clear();
            foreach (string value in list)
            {
               comboBoxWeaponSpaceDisplayEffectName.Items.Add(value);
            }
         }

         // GroundCombatEffectName 
         list = MainForm.Consts.GetStringGroup("GroundCombatEffectName");
         if (list != null)
         {
            comboBoxWeaponGroundDisplayEffectName.Items.Clear();
            foreach (string value in list)
            {
               comboBoxWeaponGroundDisplayEffectName.Items.Add(value);
            }
         }

         // ExplosionEffectName 
         list = MainForm.Consts.GetStringGroup("ExplosionEffectName");
         if (list != null)
         {
            comboBoxWeaponExplosionEffectName.Items.Clear();
            foreach (string value in list)
            {
               comboBoxWeaponExplosionEffectName.Items.Add(value);
            }
         }
         // Added outside the null check, so "None" is appended even when the ExplosionEffectName
         // group is missing. When the group exists it comes after every group value.
         comboBoxWeaponExplosionEffectName.Items.Add("None");

         // SoundEffectName 
         list = MainForm.Consts.GetStringGroup("SoundEffectName");
         if (list != null)
         {
            comboBoxWeaponSoundEffectName.Items.Clear();
            foreach (string value in list)
            {
               comboBoxWeaponSoundEffectName.Items.Add(value);
            }
         }
     }

     /// <summary>
     /// Writes out the file
     /// </summary>
     /// <param name="sw">The StreamWriter to write the file to</param>
     /// <returns>true if the file saved successfully, false if not</returns>
      protected override bool WriteFile(StreamWriter sw)
      {
         // A null writer returns false and writes nothing.
         if (sw != null)
         {
            // The header uses the components file info, then the *BEGIN* marker framed by
            // separator lines and a blank line.
            ModData.WriteHeader(sw, Se5Editor.Component.s_componentFileInfo); 
            ModData.WriteLine(sw,
               "======================================================================" +
               "=================");
            ModData.WriteLine(sw, "*BEGIN*");
            ModData.WriteLine(sw,
               "======================================================================" +
               "=================");
            ModData.WriteLine(sw, "");
            ModData.WriteComments(sw); 
            // create a sorted list and print out...
            Se5Editor.Component[] list = new Se5Editor.Component[m_items.Count];
            int pos = 0;
            IDictionaryEnumerator myEnumerator = m_items.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
               Component component = (Se5Editor.Component)myEnumerator.Value;
               list[pos] = component;
               pos++;
            }
            Array.Sort(list, new ModDataComparer());
            for (int i = 0; i < list.Length; i++)
            {
               // Each component writes itself, followed by a WriteComments call, matching the call
               // made after the *BEGIN* block.
               list[i].Write(sw);
               ModData.WriteComments(sw); 
            }
            

				ModData.WriteLine(sw, 
               "======================================================================" +
               "=================");
				ModData.WriteLine(sw, "*END*");
				ModData.WriteLine(sw,  
               "======================================================================" +
               "=================");
				// After the *END* marker and footer, the writer passed in is closed here, so the
				// caller must not use it again.
				ModData.WriteFooter(sw); 
            sw.Close();
            return true;
         }
         return false;
      }

      /// <summary>
      /// Writes out the diffs from the stock file.
      /// </summary>
      public void WriteDiffsFromStock()
      {
         System.IO.StreamWriter sw = null;
         // The comparison file is named components_comp_stock.txt, with its location worked out by
         // ModData.CalculateFilePath.
         string filePath = ModData.CalculateFilePath("components_comp_stock.txt");
         try
         {
            // FileMode.CreateNew throws if the file already exists, so an earlier comparison file
            // leads to the error box and no output.
            System.IO.FileStream f = new System.IO.FileStream(filePath, 
               System.IO.FileMode.CreateNew, System.IO.FileAccess.Write, 
               System.IO.FileShare.None);
            sw = new System.IO.StreamWriter(f);
         }
         catch (Exception)
         {
            System.Windows.Forms.MessageBox.Show(
               "components_comp_stock save failed - cannot open " + filePath, 
               "Error!",
               System.Windows.Forms.MessageBoxButtons.OK,
               System.Windows.Forms.MessageBoxIcon.Error);
            return;
         }
         
         if (sw != null)
         {
            ArrayList list;

            // Component.ReadFile reads from MainForm.ModDir. Pointing it at the install directory
            // loads the stock components, and the old value is put back right after the read.
            string savedModDir = MainForm.ModDir;
            MainForm.ModDir = MainForm.SE5InstallDir;
            Component.ReadFile(out list);
            MainForm.ModDir = savedModDir;
            Hashtable items = new Hashtable();

            for (int i = 0; i < list.Count; i++)
            {
               Component component = (Component)list[i];
               // Stock components are keyed by Name, like m_items, so each edited component can
               // find its stock counterpart.
               items.Add(component.Name, component);
            }

            // The array is sized and filled from the edited items, not the stock ones. Only
            // components present in m_items are visited, in ModDataComparer order.
            Se5Editor.Component[] sorted_items = new Se5Editor.Component[m_items.Count];
            int pos = 0;
            IDictionaryEnumerator myEnumerator = m_items.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
               Component component = (Se5Editor.Component)myEnumerator.Value;
               sorted_items[pos] = component;
               pos++;
            }
            Array.Sort(sorted_items, new ModDataComparer());

				ModData.WriteLine(sw, 
               "======================================================================" +
               "=================");
				ModData.WriteLine(sw, "*BEGIN*");
				ModData.WriteLine(sw,  
               "======================================================================" +
               "=================");
				ModData.WriteLine(sw, ""); 
            for (int i = 0; i < sorted_items.Length; i++)
            {
               // The Hashtable indexer returns null for a name missing from stock, so a component
               // that is not in the stock file gets null as its comparison.
               sorted_items[i].WriteComparison(sw, (Component)items[sorted_items[i].Name]);
            }
         }
         // After the comparisons the file is closed and a success box shows the path. Unlike
         // WriteFile, no *END* marker or footer is written.
         sw.Close();
         System.Windows.Forms.MessageBox.Show(
            "components_comp_stock successfully saved to " + filePath, 
               "Success!",
               System.Windows.Forms.MessageBoxButtons.OK,
               System.Windows.Forms.MessageBoxIcon.Information);
      }

      #endregion MEMBERFUNCTIONS

      #region ENUMERATIONS

      /// <summary>
      /// The values match the columns in the component list control.
      /// </summary>
      public enum ComponentListColumn
      {
         /// <summary>
         /// Name is 0, GeneralGroup 1, FileOrder 2, Modified 3, Valid 4. These match the column
         /// order built by the sub-items added in ReadFile.
         /// </summary>
         Name,
         GeneralGroup,
         FileOrder,
         Modified,
         Valid
      }

      #endregion ENUMERATIONS
   }

}

using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Se5Editor
{
	/// <summary>
	/// SE5 armor type info.
	/// </summary>
	internal class ArmorTypeInfo
	{
		/// <summary>
		/// Name.
		/// </summary>
		private String m_name = String.Empty;

		/// <summary>
		/// Penetration Percent.
		/// </summary>
		private int m_penetrationPercent;

		/// <summary>
		/// Damage Percent.
		/// </summary>
		private int m_damagePercent;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ArmorTypeInfo()
		{
		}

		/// <summary>
		/// Name.
		/// </summary>
		public String Name {
			get {
				return m_name;
			}

			set {
				m_name = value;
			}
		}

		/// <summary>
		/// Penetration Percent.
		/// </summary>
		public int PenetrationPercent {
			get {
				return m_penetrationPercent;
			}

			set {
				m_penetrationPercent = value;
			}
		}

		/// <summary>
		/// Damage Percent
		/// </summary>
		public int DamagePercent {
			get {
				return m_damagePercent;
			}

			set {
				m_damagePercent = value;
			}
		}

		/// <summary>
		/// Validate object.
		/// </summary>
		/// <param name="errors">return errors</param>
		/// <param name="index">plus 1 for messages</param>
		public void Validate(ref StringCollection errors, int index)
		{
			if (Name == null || Name.Length == 0) {
				errors.Add("Armor Type " + index + " Name is empty");
			}

			ArrayList armorTypes = MainForm.Consts.GetStringGroup("ArmorType");
			if (armorTypes != null && !armorTypes.Contains(Name.Trim())) {
				errors.Add("Armor Type " + index + ": Illegal Armor Type '" + Name.Trim().ToLower() + "'");
			}

			if (PenetrationPercent < 0) {
				errors.Add("Armor Type " + index + " Penetration Percent '" + PenetrationPercent + "' is < 0");
			}

			if (DamagePercent < 0) {
				errors.Add("Armor Type " + index + " Damage Percent '" + DamagePercent + "' is < 0");
			}
		}

		/// <summary>
		/// Validate owner's armor type section.
		/// </summary>
		/// <param name="owner">owner</param>
		/// <param name="errors">validation errors to append</param>
		public static void ValidateSection(IArmorTypeInfoOwner owner, ref StringCollection errors)
		{
			for (int i = 0; i < owner.ArmorTypes.Count; i++) {
				ArmorTypeInfo ati = (ArmorTypeInfo)owner.ArmorTypes[i];

				// Each pair is compared once (j > i), with a case-sensitive comparison. Three
				// equal names give three messages.
				for (int j = i + 1; j < owner.ArmorTypes.Count; j++) {
					ArmorTypeInfo ati2 = (ArmorTypeInfo)owner.ArmorTypes[j];

					if (ati.Name.Equals(ati2.Name)) {
						errors.Add("Armor Type " + (j + 1) + " Name '" + ati.Name + "' is a duplicate of Armor Type " + (i + 1) + " Name '" + ati2.Name + "'");
					}
				}

				// i + 1 makes the message numbers one-based, matching the numbers in the file.
				ati.Validate(ref errors, i + 1);
			}
		}

		/// <summary>
		/// Parse one line of data for owner's armor type section.
		/// </summary>
		/// <param name="currentLine">zero-ord current line number</param>
		/// <param name="currentItemName">current owner item's Name key value</param>
		/// <param name="key">item data key</param>
		/// <param name="val">item data value</param>
		/// <param name="owner">the owner object</param>
		/// <param name="errors">returned parse errors</param>
		public static void ParseLine(int currentLine, String currentItemName, String key, String val, IArmorTypeInfoOwner owner, StringCollection errors)
		{
			if (key.StartsWith("armor type")) {
				// Example: key "armor type 2 name" gives group 1 = "2", so index 1, and subkey
				// "name". The key is already lowercase when it reaches here.
				String p = @"^\s*armor\stype\s+(\d+)\s+(.+)";
				Match match = Regex.Match(key, p);

				if (match.Success) {
					int index = Convert.ToInt32(match.Groups[1].Value) - 1;
					String subkey = match.Groups[2].Value;

					// An entry is added only when its number is the next one. A number that skips
					// ahead is reported and its value dropped. Lower numbers update an existing
					// entry.
					if (index == owner.ArmorTypes.Count) {
						ArmorTypeInfo ati = new ArmorTypeInfo();
						owner.ArmorTypes.Add(ati);
					} else if ( index > owner.ArmorTypes.Count || index < 0 ) {
						errors.Add("line " + (currentLine + 1) + ": Cannot add " + currentItemName + "/" + key + " - number out of sync");
					}

					// Param prior to these are for adding new Armor types and
					// must be handled in order.
					if ( index >= 0 && index < owner.ArmorTypes.Count ) {
						// Subkeys are matched exactly as lowercase text.
						switch (subkey) {
						case "name":
							((ArmorTypeInfo)owner.ArmorTypes[index]).Name = val;
							break;
						case "penetration percent":
							((ArmorTypeInfo)owner.ArmorTypes[index]).PenetrationPercent = Convert.ToInt32(val);
							break;
						case "damage percent":
							((ArmorTypeInfo)owner.ArmorTypes[index]).DamagePercent = Convert.ToInt32(val);
							break;
						default:
							errors.Add("line " + (currentLine + 1) + ": Unknown Armor Type Parameter '" + subkey + "'");
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Write owner's armor type info to output file.
		/// </summary>
		/// <param name="sw">output stream writer</param>
		/// <param name="owner">the owner</param>
		public static void Write(StreamWriter sw, IArmorTypeInfoOwner owner)
		{
			// The count comes before the entries, which are written one-based and in list order.
			ModData.WriteLine(sw, ModData.GetKeyString("Number of Armor Types") + owner.ArmorTypes.Count);

			if (owner.ArmorTypes.Count > 0) {
				for (int i = 0; i < owner.ArmorTypes.Count; i++) {
					ArmorTypeInfo ati = (ArmorTypeInfo)owner.ArmorTypes[i];

					// These keys match the pattern that ParseLine expects for the same entry.
					ModData.WriteLine(sw, ModData.GetKeyString("Armor Type " + (i + 1) + " Name") + ati.Name);
					ModData.WriteLine(sw, ModData.GetKeyString("Armor Type " + (i + 1) + " Penetration Percent") + ati.PenetrationPercent.ToString());
					ModData.WriteLine(sw, ModData.GetKeyString("Armor Type " + (i + 1) + " Damage Percent") + ati.DamagePercent.ToString());
				}
			}
		}

		/// <summary>
		/// Clone this object.
		/// </summary>
		/// <returns>clone of this object</returns>
		public ArmorTypeInfo Clone()
		{
			ArmorTypeInfo ati = new ArmorTypeInfo();

			// All three fields are value or immutable string copies, so the clone is independent.
			ati.m_name = m_name;
			ati.m_penetrationPercent = m_penetrationPercent;
			ati.m_damagePercent = m_damagePercent;

			return ati;
		}

		/// <summary>
		/// Get array index of selected item in UI list.
		/// </summary>
		/// <param name="l">list containing owner's armor types</param>
		/// <param name="owner">the owner</param>
		/// <returns>ArmorTypes index of first selected item or -1 if none selected</returns>
		public static int GetOwnerArrayIndex(ListBox l, IArmorTypeInfoOwner owner)
		{
			int i = l.SelectedIndex;
			int index = -1;

			if (i >= 0) {
				// Entries are matched by name against the selected text. With duplicate names, the
				// first entry wins. No selection gives -1.
				for (int j = 0; index < 0 && j < owner.ArmorTypes.Count; j++) {
					if (((ArmorTypeInfo)owner.ArmorTypes[j]).Name.Equals(l.Items[i].ToString())) {
						index = j;
					}
				}
			}

			return index;
		}
	}
}

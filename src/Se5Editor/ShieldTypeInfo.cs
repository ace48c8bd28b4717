using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Se5Editor
{
	/// <summary>
	/// SE5 shield type info.
	/// </summary>
	internal class ShieldTypeInfo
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
		public ShieldTypeInfo()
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
				errors.Add("Shield Type " + index + " Name is empty");
			}

			ArrayList shieldTypes = MainForm.Consts.GetStringGroup("ShieldType");
			if (shieldTypes != null && !shieldTypes.Contains(Name.Trim())) {
				errors.Add("Shield Type " + index + ": Illegal Shield Type '" + Name.Trim().ToLower() + "'");
			}

			if (PenetrationPercent < 0) {
				errors.Add("Shield Type " + index + " Penetration Percent '" + PenetrationPercent + "' is < 0");
			}

			if (DamagePercent < 0) {
				errors.Add("Shield Type " + index + " Damage Percent '" + DamagePercent + "' is < 0");
			}
		}

		/// <summary>
		/// Validate owner's shield type section.
		/// </summary>
		/// <param name="owner">owner</param>
		/// <param name="errors">validation errors to append</param>
		public static void ValidateSection(IShieldTypeInfoOwner owner, ref StringCollection errors)
		{
			for (int i = 0; i < owner.ShieldTypes.Count; i++) {
				ShieldTypeInfo sti = (ShieldTypeInfo)owner.ShieldTypes[i];

				// Each pair is compared once (j > i), with a case-sensitive comparison. Three
				// equal names give three messages.
				for (int j = i + 1; j < owner.ShieldTypes.Count; j++) {
					ShieldTypeInfo sti2 = (ShieldTypeInfo)owner.ShieldTypes[j];

					if (sti.Name.Equals(sti2.Name)) {
						errors.Add("Shield Type " + (j + 1) + " Name '" + sti.Name + "' is a duplicate of Shield Type " + (i + 1) + " Name '" + sti2.Name + "'");
					}
				}

				// i + 1 makes the message numbers one-based, matching the numbers in the file.
				sti.Validate(ref errors, i + 1);
			}
		}

		/// <summary>
		/// Parse one line of data for owner's shield type section.
		/// </summary>
		/// <param name="currentLine">zero-ord current line number</param>
		/// <param name="currentItemName">current owner item's Name key value</param>
		/// <param name="key">item data key</param>
		/// <param name="val">item data value</param>
		/// <param name="owner">the owner object</param>
		/// <param name="errors">returned parse errors</param>
		public static void ParseLine(int currentLine, String currentItemName, String key, String val, IShieldTypeInfoOwner owner, StringCollection errors)
		{
			if (key.StartsWith("shield type")) {
				// Example: key "shield type 2 name" gives group 1 = "2", so index 1, and subkey
				// "name". The key is already lowercase when it reaches here.
				String p = @"^\s*shield\stype\s+(\d+)\s+(.+)";
				Match match = Regex.Match(key, p);

				if (match.Success) {
					int index = Convert.ToInt32(match.Groups[1].Value) - 1;
					String subkey = match.Groups[2].Value;

					// An entry is added only when its number is the next one. A number that skips
					// ahead is reported and its value dropped. Lower numbers update an existing
					// entry.
					if (index == owner.ShieldTypes.Count) {
						ShieldTypeInfo sti = new ShieldTypeInfo();
						owner.ShieldTypes.Add(sti);
					} else if ( index > owner.ShieldTypes.Count || index < 0 ) {
						errors.Add("line " + (currentLine + 1) + ": Cannot add " + currentItemName + "/" + key + " - number out of sync");
					}

					// Param prior to these are for adding new Shield types and
					// must be handled in order.
					if ( index >= 0 && index < owner.ShieldTypes.Count ) {
						// Subkeys are matched exactly as lowercase text.
						switch (subkey) {
						case "name":
							((ShieldTypeInfo)owner.ShieldTypes[index]).Name = val;
							break;
						case "penetration percent":
							((ShieldTypeInfo)owner.ShieldTypes[index]).PenetrationPercent = Convert.ToInt32(val);
							break;
						case "damage percent":
							((ShieldTypeInfo)owner.ShieldTypes[index]).DamagePercent = Convert.ToInt32(val);
							break;
						default:
							errors.Add("line " + (currentLine + 1) + ": Unknown Shield Type Parameter '" + subkey + "'");
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Write owner's shield type info to output file.
		/// </summary>
		/// <param name="sw">output stream writer</param>
		/// <param name="owner">the owner</param>
		public static void Write(StreamWriter sw, IShieldTypeInfoOwner owner)
		{
			// The count comes before the entries, which are written one-based and in list order.
			ModData.WriteLine(sw, ModData.GetKeyString("Number of Shield Types") + owner.ShieldTypes.Count);

			if (owner.ShieldTypes.Count > 0) {
				for (int i = 0; i < owner.ShieldTypes.Count; i++) {
					ShieldTypeInfo sti = (ShieldTypeInfo)owner.ShieldTypes[i];

					// These keys match the pattern that ParseLine expects for the same entry.
					ModData.WriteLine(sw, ModData.GetKeyString("Shield Type " + (i + 1) + " Name") + sti.Name);
					ModData.WriteLine(sw, ModData.GetKeyString("Shield Type " + (i + 1) + " Penetration Percent") + sti.PenetrationPercent.ToString());
					ModData.WriteLine(sw, ModData.GetKeyString("Shield Type " + (i + 1) + " Damage Percent") + sti.DamagePercent.ToString());
				}
			}
		}

		/// <summary>
		/// Clone this object.
		/// </summary>
		/// <returns>clone of this object</returns>
		public ShieldTypeInfo Clone()
		{
			ShieldTypeInfo sti = new ShieldTypeInfo();

			// All three fields are value or immutable string copies, so the clone is independent.
			sti.m_name = m_name;
			sti.m_penetrationPercent = m_penetrationPercent;
			sti.m_damagePercent = m_damagePercent;

			return sti;
		}

		/// <summary>
		/// Get array index of selected item in UI list.
		/// </summary>
		/// <param name="l">list containing owner's shield types</param>
		/// <param name="owner">the owner</param>
		/// <returns>ShieldTypes index of first selected item or -1 if none selected</returns>
		public static int GetOwnerArrayIndex(ListBox l, IShieldTypeInfoOwner owner)
		{
			int i = l.SelectedIndex;
			int index = -1;

			if (i >= 0) {
				// Entries are matched by name against the selected text. With duplicate names, the
				// first entry wins. No selection gives -1.
				for (int j = 0; index < 0 && j < owner.ShieldTypes.Count; j++) {
					if (((ShieldTypeInfo)owner.ShieldTypes[j]).Name.Equals(l.Items[i].ToString())) {
						index = j;
					}
				}
			}

			return index;
		}
	}
}

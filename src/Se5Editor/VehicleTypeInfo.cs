/*
 * Holds one vehicle type entry, made of a name and a damage percent, plus static helpers that
 * parse, write, validate and locate such entries in an owner's VehicleTypes list. ParseLine builds
 * the list from numbered keys and appends an entry only when the number is one past the current
 * count. Write emits a count followed by the same numbered pairs. ValidateSection checks for
 * duplicate names and checks each name against the VehicleType group held by MainForm.Consts.
 */
namespace Se5Editor
{
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

public class VehicleTypeInfo
{
	private string m_name = string.Empty;
	private int m_damagePercent = 0;

	/***************************************************************************
	 ***************************************************************************/
	public string Name {
		get { return m_name;  }
		set { m_name = value; }
	}
	/***************************************************************************
	 ***************************************************************************/
	public int DamagePercent {
		get { return m_damagePercent;  }
		set { m_damagePercent = value; }
	}

	/***************************************************************************
	 ***************************************************************************/
	public void Validate (ref StringCollection errors, int index)
	{
		if (Name == null || Name.Length == 0) {
			errors.Add ("Vehicle Type " + index + " Name is empty");
		}
		// The name is trimmed before it is compared with the VehicleType group.
		ArrayList types = MainForm.Consts.GetStringGroup ("VehicleType");
		// The check is skipped when Consts has no VehicleType group; otherwise the trimmed name
		// must match a group entry exactly, and the error shows it in lower case.
		if (types != null && !types.Contains (Name.Trim ())) {
			errors.Add ("Vehicle Type " + index + ": Illegal Vehicle Type '" + Name.Trim ().ToLower () + "'");
		}
		// Zero is accepted and there is no upper limit.
		if (DamagePercent < 0) {
			errors.Add ("Vehicle Type " + index + " Damage Percent '" + DamagePercent + "' is < 0");
		}
	}

	/***************************************************************************
	 ***************************************************************************/
	public static void ValidateSection (IVehicleTypeInfoOwner owner, ref StringCollection errors)
	{
		for (int i = 0; i < owner.VehicleTypes.Count; i++) {
			VehicleTypeInfo li = (VehicleTypeInfo) owner.VehicleTypes [i];
			// Each pair is compared once with an exact, case-sensitive match; if entries 1 and 3
			// are both "Tank", the error reads "Vehicle Type 3 ... is a duplicate of Vehicle Type
			// 1". Reported numbers are 1-based.
			for (int j = i + 1; j < owner.VehicleTypes.Count; j++) {
				VehicleTypeInfo lj = (VehicleTypeInfo) owner.VehicleTypes [j];
				if (li.Name.Equals (lj.Name)) {
					errors.Add ("Vehicle Type " + (j + 1) + " Name '" + li.Name + "' is a duplicate of Vehicle Type " + (i + 1) + " Name '" + lj.Name + "'");
				}
			}
			li.Validate (ref errors, i + 1);
		}
	}

	/***************************************************************************
	 ***************************************************************************/
	public static void ParseLine (int currentLine, string currentItemName, string key, string val, IVehicleTypeInfoOwner owner, StringCollection errors)
	{
		// Only lowercase keys match here and in the field switch below.
		if (key.StartsWith ("vehicle type")) {
			string pattern = @"^\s*vehicle\stype\s+(\d+)\s+(.+)";
			Match m = Regex.Match (key, pattern);
			if (m.Success) {
				// For the key "vehicle type 2 damage percent", pos is 1 and field is "damage
				// percent"; the file numbers from 1 and the list indexes from 0.
				int pos = Convert.ToInt32 (m.Groups [1].Value) - 1;
				string field = m.Groups [2].Value;
				// With one entry in the list, number 2 appends a new entry and number 1 updates
				// entry 1 in place, while number 4 or 0 is reported out of sync and the line is
				// ignored.
				if (pos == owner.VehicleTypes.Count) {
					VehicleTypeInfo vti = new VehicleTypeInfo ();
					owner.VehicleTypes.Add (vti);
				}
				else if (pos > owner.VehicleTypes.Count || pos < 0) {
					errors.Add ("line " + (currentLine + 1) + ": Cannot add " + currentItemName + "/" + key + " - number out of sync");
				}
				if (pos >= 0 && pos < owner.VehicleTypes.Count) {
					switch (field) {
						case "name":
							((VehicleTypeInfo) owner.VehicleTypes [pos]).Name = val;
							break;
						case "damage percent":
							((VehicleTypeInfo) owner.VehicleTypes [pos]).DamagePercent = Convert.ToInt32 (val);
							break;
						default:
							errors.Add ("line " + (currentLine + 1) + ": Unknown Vehicle Type Parameter '" + field + "'");
							break;
					}
				}
			}
		}
	}

	/***************************************************************************
	 ***************************************************************************/
	public static void Write (StreamWriter sw, IVehicleTypeInfoOwner owner)
	{
		// Entries are written numbered from 1 in list order, so reading them back gives the same
		// order ParseLine needs for appending.
		ModData.WriteLine (sw, ModData.GetKeyString ("Number Of Vehicle Types") + owner.VehicleTypes.Count);
		if (owner.VehicleTypes.Count > 0) {
			for (int i = 0; i < owner.VehicleTypes.Count; i++) {
				VehicleTypeInfo vti = (VehicleTypeInfo) owner.VehicleTypes [i];
				ModData.WriteLine (sw, ModData.GetKeyString ("Vehicle Type " + (i + 1) + " Name") + vti.Name);
				ModData.WriteLine (sw, ModData.GetKeyString ("Vehicle Type " + (i + 1) + " Damage Percent") + vti.DamagePercent);
			}
		}
	}

	/***************************************************************************
	 ***************************************************************************/
	public VehicleTypeInfo Clone ()
	{
		VehicleTypeInfo vti = new VehicleTypeInfo ();
		// Strings cannot be changed, so copying the fields makes the copy independent of the
		// original.
		vti.m_name = m_name;
		vti.m_damagePercent = m_damagePercent;
		return vti;
	}

	/***************************************************************************
	 ***************************************************************************/
	public static int GetOwnerArrayIndex (ListBox l, IVehicleTypeInfoOwner owner)
	{
		int selectedIndex = l.SelectedIndex;
		int ownerIndex = -1;
		if (selectedIndex >= 0) {
			// The selected list box text is matched against each Name and the first match wins;
			// the result is -1 when nothing is selected or no name matches.
			for (int i = 0; ownerIndex < 0 && i < owner.VehicleTypes.Count; i++) {
				if (((VehicleTypeInfo) owner.VehicleTypes [i]).Name.Equals (l.Items [selectedIndex].ToString ())) {
					ownerIndex = i;
				}
			}
		}
		return ownerIndex;
	}
}
}

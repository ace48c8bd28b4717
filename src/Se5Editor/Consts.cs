/*
 * Loads named groups of strings from consts.txt in the install's Data folder and adds names taken
 * from other game data readers, so other code can look up allowed values by group name. ReadFile
 * must run first: it creates the sorted group table, and ParseLine appends each key's value to
 * that key's group in file order. ReadGameData then replaces or extends selected groups, once
 * unless forced, and RefreshAll forces it. GetStringGroup and AddUniqueStringToGroup read and
 * extend the same table, which stays null until ReadFile gets past opening the file.
 */
namespace Se5Editor
{
using System;
using System.Collections;
using System.IO;
using System.Collections.Specialized;

public class Consts : ModData
{
	public const string BASE_FILE_PATH = "consts.txt";
	/// <summary>
	/// Maps a group name to an ArrayList of strings, kept in key order by SortedList; repeated keys
	/// in the file add to one list rather than making new entries.
	/// </summary>
	private SortedList m_stringGroups; /* group name, strings */
	/// <summary>
	/// Set at the start of a read, so later unforced ReadGameData calls do nothing; ReadFile does
	/// not reset it.
	/// </summary>
	private bool m_gameDataRead = false;

	/***************************************************************************
	 ***************************************************************************/
	public override string Name {
		get { return "consts"; }
		set {}
	}

	/***************************************************************************
	 ***************************************************************************/
	public override int VALIDATE_ALL_SECTIONS {
		get { return 65535; }  // all section are valid
	}

	/***************************************************************************
	 ***************************************************************************/
	public Consts ()
	{
	}

	/***************************************************************************
	 ***************************************************************************/
	public bool ReadFile ()
	{
		StringCollection data;
		// The path is made to end in a backslash before Data is added; for example "C:/Game"
		// becomes "C:\Game\Data\" and the file "C:\Game\Data\consts.txt".
		string basePath = MainForm.InstallDir;
		basePath = basePath.Replace ("/", "\\");
		if (!basePath.EndsWith ("\\")) {
			basePath = basePath + "\\";
		}
		basePath = basePath + "Data\\";
		string fullFilePath = Path.Combine (basePath, BASE_FILE_PATH);

		// On failure the method returns before the table is built, so any earlier table is kept as
		// it was.
		if (!OpenFileDataFromFullPath (fullFilePath, out data)) {
			return false;
		}
		int i = 0;
		MoveToStartOfData (data, out i);
		// A fresh table drops every group ReadGameData or AddUniqueStringToGroup added earlier;
		// because m_gameDataRead stays true, ReadGameData needs force to fill them again.
		m_stringGroups = new SortedList ();
		ReadData (data, ref i, 0);
		return ReportReadErrors (BASE_FILE_PATH);
	}

	/***************************************************************************
	 ***************************************************************************/
	protected override bool ParseLine (string key, string val, int currentLine)
	{
		ArrayList currentList = null;
		// Duplicate keys collect values: two lines keyed ShieldType with values A and B give the
		// group ShieldType = [A, B]. No line is rejected here, since the method always returns
		// true.
		if (m_stringGroups.ContainsKey (key)) {
			currentList = (ArrayList) m_stringGroups [key];
		}
		else
		{
			currentList = new ArrayList ();
			m_stringGroups.Add (key, currentList);
		}
		currentList.Add (val);
		return true;
	}

	/***************************************************************************
	 ***************************************************************************/
	public void ReadGameData (bool force)
	{
		ArrayList list;
		if (!m_gameDataRead || force) {
			m_gameDataRead = true;
			CombatGroundFacilityXFileClass.ReadFile (out list);
			if (list != null) {
				// Groups are replaced only when the reader returns a list; a null list leaves any
				// group already loaded from consts.txt untouched.
				if (m_stringGroups.ContainsKey ("FacilityXFileClass")) {
					m_stringGroups.Remove ("FacilityXFileClass");
				}
				ArrayList l = new ArrayList ();
				m_stringGroups.Add ("FacilityXFileClass", l);
				foreach (CombatGroundFacilityXFileClass c in list) {
					l.Add (c.Name);
				}
			}
			ArrayList listShield, listArmor;
			ShieldAndArmorLevel.ReadFile (out listShield, out listArmor);
			if (listShield != null) {
				if (m_stringGroups.ContainsKey ("ShieldType")) {
					m_stringGroups.Remove ("ShieldType");
				}
				ArrayList l = new ArrayList ();
				m_stringGroups.Add ("ShieldType", l);
				foreach (ShieldAndArmorLevel c in listShield) {
					l.Add (c.Name);
				}
			}
			if (listArmor != null) {
				if (m_stringGroups.ContainsKey ("ArmorType")) {
					m_stringGroups.Remove ("ArmorType");
				}
				ArrayList l = new ArrayList ();
				m_stringGroups.Add ("ArmorType", l);
				foreach (ShieldAndArmorLevel c in listArmor) {
					l.Add (c.Name);
				}
			}

			DamageType.ReadFile (out list);
			if (list != null) {
				if (m_stringGroups.ContainsKey ("WeaponDamageType")) {
					m_stringGroups.Remove ("WeaponDamageType");
				}
				ArrayList l = new ArrayList ();
				m_stringGroups.Add ("WeaponDamageType", l);
				foreach (DamageType m in list) {
					// Damage type names are stored wrapped in double quotes, so a name Normal is
					// stored as "Normal" with the quotes included.
					l.Add ("\"" + m.DamageTypeName + "\"");
				}
			}


			BitmapEffectSpaceCombat.ReadFile (out list);
			if (list != null) {
				if (m_stringGroups.ContainsKey ("SpaceCombatEffectName")) {
					m_stringGroups.Remove ("SpaceCombatEffectName");
				}
				ArrayList l = new ArrayList ();
				m_stringGroups.Add ("SpaceCombatEffectName", l);
				// The effect and sound groups get "None" as their first choice ahead of the names
				// that are read.
				l.Add ("None");
				foreach (BitmapEffectSpaceCombat c in list) {
					if (c.EffectType.Equals ("Weapon")) {
						l.Add (c.EffectName);
					}
				}
				// ExplosionEffectName is extended, not replaced, by both the space and the ground
				// blocks, so it builds up across both readers and across forced refreshes; the
				// Contains check keeps each name once.
				if (m_stringGroups.ContainsKey ("ExplosionEffectName")) {
					l = (ArrayList) m_stringGroups ["ExplosionEffectName"];
				}
				else {
					l = new ArrayList ();
					m_stringGroups.Add ("ExplosionEffectName", l);
				}
				foreach (BitmapEffectSpaceCombat c in list) {
					// Only explosions whose specific type is exactly "Weapon Explosion" are added;
					// Equals on strings is case-sensitive.
					if (c.EffectType.Equals ("Explosion") && c.SpecificType.Equals ("Weapon Explosion") && !(l.Contains (c.EffectName))) {
						l.Add (c.EffectName);
					}
				}
			}

			BitmapEffectGroundCombat.ReadFile (out list);
			if (list != null) {
				if (m_stringGroups.ContainsKey ("GroundCombatEffectName")) {
					m_stringGroups.Remove ("GroundCombatEffectName");
				}
				ArrayList l = new ArrayList ();
				m_stringGroups.Add ("GroundCombatEffectName", l);
				l.Add ("None");
				foreach (BitmapEffectGroundCombat c in list) {
					if (c.EffectType.Equals ("Weapon")) {
						l.Add (c.EffectName);
					}
				}
				if (m_stringGroups.ContainsKey ("ExplosionEffectName")) {
					l = (ArrayList) m_stringGroups ["ExplosionEffectName"];
				}
				else {
					l = new ArrayList ();
					m_stringGroups.Add ("ExplosionEffectName", l);
				}
				foreach (BitmapEffectGroundCombat c in list) {
					if (c.EffectType.Equals ("Explosion") && c.SpecificType.Equals ("Weapon Explosion") && !(l.Contains (c.EffectName))) {
						l.Add (c.EffectName);
					}
				}
			}

			SoundEffect.ReadFile (out list);
			if (list != null) {
				if (m_stringGroups.ContainsKey ("SoundEffectName")) {
					m_stringGroups.Remove ("SoundEffectName");
				}
				ArrayList l = new ArrayList ();
				m_stringGroups.Add ("SoundEffectName", l);
				l.Add ("None");
				foreach (SoundEffect c in list) {
					l.Add (c.SoundEffectName);
				}
			}

			VehicleUnitType.ReadFile (out list);
			// VehicleType and WeaponTargetType keep any values from consts.txt and gain each unit
			// type name once, with the same names going into both groups.
			if (list != null) {
				ArrayList l = null;
				if (m_stringGroups.ContainsKey ("VehicleType")) {
					l = (ArrayList) m_stringGroups ["VehicleType"];
				}
				else {
					l = new ArrayList ();
					m_stringGroups.Add ("VehicleType", l);
				}
				foreach (VehicleUnitType c in list) {
					if (!l.Contains (c.VehicleUnitTypeName)) {
						l.Add (c.VehicleUnitTypeName);
					}
				}

				if (m_stringGroups.ContainsKey ("WeaponTargetType")) {
					l = (ArrayList) m_stringGroups ["WeaponTargetType"];
				}
				else {
					l = new ArrayList ();
					m_stringGroups.Add ("WeaponTargetType", l);
				}
				foreach (VehicleUnitType c in list) {
					if (!l.Contains (c.VehicleUnitTypeName)) {
						l.Add (c.VehicleUnitTypeName);
					}
				}
			}
		}
	}

	/***************************************************************************
	 ***************************************************************************/
	public void RefreshAll ()
	{
		ReadGameData (true);
	}

	/***************************************************************************
	 ***************************************************************************/
	public ArrayList GetStringGroup (string groupName)
	{
		// The stored list itself is returned, so changes a caller makes to it change the group; an
		// unknown name gives null.
		if (m_stringGroups.ContainsKey (groupName)) {
			return (ArrayList) m_stringGroups [groupName];
		}
		return null;
	}

	/***************************************************************************
	 ***************************************************************************/
	public void AddUniqueStringToGroup (string groupName, string itemName)
	{
		ArrayList l = null;
		if (m_stringGroups.ContainsKey (groupName)) {
			l = (ArrayList) m_stringGroups [groupName];
		}
		else {
			l = new ArrayList ();
			m_stringGroups.Add (groupName, l);
		}
		// Contains compares with Equals, so names that differ only in case count as separate
		// items.
		if (!l.Contains (itemName)) {
			l.Add (itemName);
		}
	}
}
}

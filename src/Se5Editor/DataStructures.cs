/*
 * Holds three kinds of records from a key/value mod data file and moves them between text and
 * objects. VehicleUnitType.ReadFile opens VehicleUnitTypes.txt through the ModData helpers and
 * builds one object per entry; each key/value pair is handled by its ParseLine override. The
 * object can then be checked with Validate, written back with Write, or copied with Clone.
 * VehicleSizeCombatInfo and SpecialEffectInfo are sub-records kept in lists on an owner object,
 * and their static ParseLine, Write and ValidateSection methods work on that owner's list. Parse
 * problems go into the shared ModData.s_fileInfo.ReadErrors or a caller's StringCollection, and
 * type names are checked against string groups from MainForm.Consts.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;
using dotMath;






namespace Se5Editor
{
	/// <summary>
	/// One vehicle unit type entry. The name key is accepted only while the base m_initialized flag
	/// is still false, so an entry can set its name only once.
	/// </summary>
	public class VehicleUnitType : ModData
	{
		#region Constants

		/// <summary>
		/// Represents the validation sections for this section.
		/// </summary>
		public enum ValidateSections { VALIDATE_GENERAL = 0x0001, VALIDATE_ALL = 0xFFFF };
		/// <summary>
		/// Relative file name passed to both OpenFileData and ReportReadErrors, so the open and the
		/// error report refer to the same file.
		/// </summary>
		public const string BASE_FILE_PATH = "VehicleUnitTypes.txt";

		#endregion


		#region Public Static Variables

		/// <summary>
		/// Keeps the reference that ModData.s_fileInfo held when ReadFile finished, so this file's
		/// info stays reachable even if the shared static is later pointed elsewhere.
		/// </summary>
		public static ModDataFileInfo s_itemsFileInfo;

		#endregion


		#region Private Member Variables

		/// <summary>
		/// Starts empty rather than null, so Validate reports a name that was never read.
		/// </summary>
		private string m_vehicleUnitTypeName = string.Empty;
		/// <summary>
		/// The four texture coordinates must each lie in [0,1], and each end must not be below its
		/// start; Validate enforces this and Write saves them with two decimals.
		/// </summary>
		private double m_textureStartX;
		private double m_textureStartY;
		private double m_textureEndX;
		private double m_textureEndY;
		/// <summary>
		/// Read with Convert.ToInt32 and never range-checked by Validate.
		/// </summary>
		private int m_maximumInSpacePerPlayerPerSector;
		/// <summary>
		/// Capability type strings in file order. Entry i is written as "Unit Capability i+1 Type",
		/// so the numbering survives a write and re-read.
		/// </summary>
		private ArrayList m_capabilities = new ArrayList();

		#endregion


		#region Public Properties

		public override string Name
		{
			get { return VehicleUnitTypeName; }
			set { this.VehicleUnitTypeName = value; }
		}

		/// <summary>
		/// 0xFFFF has every low bit set, including VALIDATE_GENERAL, so passing this value runs
		/// every check Validate has.
		/// </summary>
		public override int VALIDATE_ALL_SECTIONS
		{
			get { return (int)ValidateSections.VALIDATE_ALL; }
		}

		public string VehicleUnitTypeName
		{
			get { return m_vehicleUnitTypeName; }
			set { m_vehicleUnitTypeName = value; }
		}

		public double TextureStartX
		{
			get { return m_textureStartX; }
			set { m_textureStartX = value; }
		}

		public double TextureStartY
		{
			get { return m_textureStartY; }
			set { m_textureStartY = value; }
		}

		public double TextureEndX
		{
			get { return m_textureEndX; }
			set { m_textureEndX = value; }
		}

		public double TextureEndY
		{
			get { return m_textureEndY; }
			set { m_textureEndY = value; }
		}

		public int MaximumInSpacePerPlayerPerSector
		{
			get { return m_maximumInSpacePerPlayerPerSector; }
			set { m_maximumInSpacePerPlayerPerSector = value; }
		}


		/// <summary>
		/// Returns the live list and has no setter, so callers add and remove capabilities in
		/// place.
		/// </summary>
		public ArrayList Capabilities
		{
			get { return m_capabilities; }
		}

		#endregion


		#region Constructors

		/// <summary>
		/// Creates a VehicleUnitType object.
		/// </summary>
		public VehicleUnitType()
		{
		}

		#endregion


		#region Public Static Methods

		/// <summary>
		/// Always hands back a new list, which stays empty if the file cannot be opened. ReadData
		/// moves currentItemStartsAt forward by ref, and only entries it accepts are added. The
		/// return value comes from ReportReadErrors, not from the item count.
		/// </summary>
		public static bool ReadFile(out ArrayList itemList)
		{
			itemList = new ArrayList();
			StringCollection data;

			// On a failed open the method returns early, so s_itemsFileInfo keeps its earlier
			// value.
			if (!ModData.OpenFileData(VehicleUnitType.BASE_FILE_PATH, out data)) return false;

			// read the units
			int currentItemStartsAt;

			// Sets the index of the first data line before any entry is parsed.
			MoveToStartOfData(data, out currentItemStartsAt);

			int units = 0;
			while (currentItemStartsAt < data.Count)
			{
				VehicleUnitType item = new VehicleUnitType();

				// units counts only accepted entries, so an entry that fails does not use up an
				// index and the next entry gets the same number.
				if (item.ReadData(data, ref currentItemStartsAt, units))
				{
					itemList.Add(item);
					units++;
				}
			}

			s_itemsFileInfo = ModData.s_fileInfo;

			// Runs after the loop so that errors from every entry are in s_fileInfo when they are
			// reported.
			return ReportReadErrors(VehicleUnitType.BASE_FILE_PATH);
		}

		#endregion


		#region Private Methods

		/// <summary>
		/// Lower-cases the key so matching ignores case, while val keeps its case. This method
		/// returns false only for a repeated name key. Unknown or out-of-order keys are logged but
		/// still return true. The Convert calls throw on text that is not a number.
		/// </summary>
		protected override bool ParseLine(string key, string val, int currentLine)
		{
			key = key.ToLower();


			if (key.Equals("vehicle unit type name"))
			{
				// A second "vehicle unit type name" line in the same entry returns false and
				// leaves the first name in place.
				if (!m_initialized)
				{
					this.VehicleUnitTypeName = val;
					m_initialized = true;
				}
				else return false;
			}
			else if (key.StartsWith("unit capability"))
			{
				// read the unit capability
				Match match = Regex.Match(key, "^\\s*unit capability\\s+(\\d+)\\s+type");
				// Keys that start with "unit capability" but do not fit the "N type" pattern fall
				// through without any error.
				if (match.Success)
				{
					// Example: "unit capability 3 type" gives capNum 2, which is appended only
					// when two capabilities are already held. A repeated or earlier number (capNum
					// below Count) is dropped silently, and "unit capability 0 type" gives -1 and
					// is dropped the same way. The "number of unit capabilities" key is ignored
					// because Write rebuilds it from the list.
					int capNum = Convert.ToInt32(match.Groups[1].Value) -1 ;	// Base 0
					if (capNum == m_capabilities.Count)
						m_capabilities.Add(val);
					else if (capNum > m_capabilities.Count)
					{
						// A number that skips ahead is logged with a 1-based line number, and the
						// value is discarded.
						s_fileInfo.ReadErrors.Add("line " + (currentLine + 1) + ": Cannot add " + VehicleUnitTypeName + "/" + key + " - number out of sync");
					}
				}
			}
			else if (key.Equals("number of unit capabilities"))
			{}
			else if (key.Equals("unit texture start x"))
			{
				this.TextureStartX = Convert.ToDouble(val);
			}
			else if (key.Equals("unit texture start y"))
			{
				this.TextureStartY = Convert.ToDouble(val);
			}
			else if (key.Equals("unit texture end x"))
			{
				this.TextureEndX = Convert.ToDouble(val);
			}
			else if (key.Equals("unit texture end y"))
			{
				this.TextureEndY = Convert.ToDouble(val);
			}
			else if (key.Equals("maximum in space per player per sector"))
			{
				this.MaximumInSpacePerPlayerPerSector = Convert.ToInt32(val);
			}
			else
			{
				// Unknown keys are logged but do not reject the entry.
				s_fileInfo.ReadErrors.Add("line " + (currentLine + 1) + ": unknown key '" + key + "'");
			}

			return true;
		}

		// write the field to the file
		public void Write(StreamWriter sw)
		{
			// The key order here is the layout of one entry on disk. Capabilities follow their
			// count, and a blank line closes the entry.
			ModData.WriteLine(sw, GetKeyString("Vehicle Unit Type Name") + this.VehicleUnitTypeName);
			// The "0.00" format keeps two decimals, so an edited 0.333 is written and later read
			// back as 0.33.
			ModData.WriteLine(sw, GetKeyString("Unit Texture Start X") + TextureStartX.ToString("0.00"));
			ModData.WriteLine(sw, GetKeyString("Unit Texture Start Y") + TextureStartY.ToString("0.00"));
			ModData.WriteLine(sw, GetKeyString("Unit Texture End X") + TextureEndX.ToString("0.00"));
			ModData.WriteLine(sw, GetKeyString("Unit Texture End Y") + TextureEndY.ToString("0.00"));
			ModData.WriteLine(sw, GetKeyString("Maximum In Space Per Player Per Sector") + this.MaximumInSpacePerPlayerPerSector);
			// Taken from the list size, since ParseLine ignores this key when reading.
			ModData.WriteLine(sw, GetKeyString("Number Of Unit Capabilities") + m_capabilities.Count);
			for (int i = 0; i < m_capabilities.Count; i++)
				ModData.WriteLine(sw, GetKeyString("Unit Capability " + (i + 1) + " Type") + (string)m_capabilities[i]);

			//write an empty line after writing this section
			ModData.WriteLine(sw, "");
		}

		// validate this object's fields
		public override bool Validate(int sections)
		{
			// Errors are cleared on each call, so m_errors reflects only this run. If sections is
			// 0, nothing is checked and the result is true.
			m_errors.Clear();

			if ((sections & (int)ValidateSections.VALIDATE_GENERAL) != 0)
			{
				if (VehicleUnitTypeName == null || VehicleUnitTypeName.Length == 0) m_errors.Add("Vehicle Unit Type Name is empty");
				// The bounds are inclusive, so 0.0 and 1.0 both pass.
				if (TextureStartX < 0.0 || TextureStartX > 1.0) m_errors.Add("Unit Texture Start X must be in the range [0.0,1.0]");
				if (TextureStartY < 0.0 || TextureStartY > 1.0) m_errors.Add("Unit Texture Start Y must be in the range [0.0,1.0]");
				if (TextureEndX < 0.0 || TextureEndX > 1.0) m_errors.Add("Unit Texture End X must be in the range [0.0,1.0]");
				if (TextureEndY < 0.0 || TextureEndY > 1.0) m_errors.Add("Unit Texture End Y must be in the range [0.0,1.0]");
				// An end equal to its start passes these checks.
				if (TextureEndX < TextureStartX) m_errors.Add("Unit Texture Start X must be less than Unit Texture End X");
				if (TextureEndY < TextureStartY) m_errors.Add("Unit Texture Start Y must be less than Unit Texture End Y");
				// ArrayList.Contains compares strings exactly, so a capability that differs from
				// the CapabilityType group only in case is reported as illegal.
				for (int i = 0; i < m_capabilities.Count; i++)
					if (!MainForm.Consts.GetStringGroup("CapabilityType").Contains((string) m_capabilities[i]))
						m_errors.Add("Illegal Unit Capability Type '" + (string) m_capabilities[i] + "'");
			}

			if (m_errors.Count > 0) return false;
			return true;
		}


		// clone this object and return the clone
		public VehicleUnitType Clone()
		{
			// The capabilities go into the clone's own new list, so adding or removing items on
			// one object does not change the other's list.
			VehicleUnitType cloneObj = new VehicleUnitType();

			cloneObj.m_vehicleUnitTypeName = m_vehicleUnitTypeName;
			cloneObj.m_textureStartX = m_textureStartX;
			cloneObj.m_textureStartY = m_textureStartY;
			cloneObj.m_textureEndX = m_textureEndX;
			cloneObj.m_textureEndY = m_textureEndY;
			cloneObj.m_maximumInSpacePerPlayerPerSector = m_maximumInSpacePerPlayerPerSector;
			for (int i = 0; i < m_capabilities.Count; i++) cloneObj.m_capabilities.Add(m_capabilities[i]);

			return cloneObj;
		}

		#endregion
	}



	/// <summary>
	/// One set of movement parameters. An owner's list holds one per combat mode: Write labels
	/// index 0 as Space, index 1 as Ground, and any later index as Unknown.
	/// </summary>
	public class VehicleSizeCombatInfo
	{
		#region Private Member Variables

		private double mMaximumSpeedPerMovementPoint;
		private double mTurnRateBase;
		private double mTurnRateDecreasePerKT;
		private double mTurnRateMinimum;
		private double mAccelerationRateBase;
		private double mAccelerationRateDecreasePerKT;
		private double mAccelerationRateMinimum;
		private double mDecelerationRateBase;
		private double mDecelerationRateDecreasePerKT;
		private double mDecelerationRateMinimum;
		/// <summary>
		/// Defaults to true when the file has no banking key for this entry.
		/// </summary>
		private bool mBanksWhenChangingHeight = true;

		#endregion


		#region Public Properties

		public double MaximumSpeedPerMovementPoint
		{
			get { return mMaximumSpeedPerMovementPoint; }
			set { mMaximumSpeedPerMovementPoint = value; }
		}

		public double TurnRateBase
		{
			get { return mTurnRateBase; }
			set { mTurnRateBase = value; }
		}

		public double TurnRateDecreasePerKT
		{
			get { return mTurnRateDecreasePerKT; }
			set { mTurnRateDecreasePerKT = value; }
		}

		public double TurnRateMinimum
		{
			get { return mTurnRateMinimum; }
			set { mTurnRateMinimum = value; }
		}

		public double AccelerationRateBase
		{
			get { return mAccelerationRateBase; }
			set { mAccelerationRateBase = value; }
		}

		public double AccelerationRateDecreasePerKT
		{
			get { return mAccelerationRateDecreasePerKT; }
			set { mAccelerationRateDecreasePerKT = value; }
		}

		public double AccelerationRateMinimum
		{
			get { return mAccelerationRateMinimum; }
			set { mAccelerationRateMinimum = value; }
		}

		public double DecelerationRateBase
		{
			get { return mDecelerationRateBase; }
			set { mDecelerationRateBase = value; }
		}

		public double DecelerationRateDecreasePerKT
		{
			get { return mDecelerationRateDecreasePerKT; }
			set { mDecelerationRateDecreasePerKT = value; }
		}

		public double DecelerationRateMinimum
		{
			get { return mDecelerationRateMinimum; }
			set { mDecelerationRateMinimum = value; }
		}

		public bool BanksWhenChangingHeight
		{
			get { return mBanksWhenChangingHeight; }
			set { mBanksWhenChangingHeight = value; }
		}
		#endregion


		#region Public Methods

		public void Validate(ref StringCollection errors, int index)
		{
		}

		#endregion


		#region Public Static Methods

		/// <summary>
		/// Passes each entry its 1-based position so messages can name it the way the file does.
		/// </summary>
		public static void ValidateSection(IVehicleSizeCombatInfoOwner owner, ref StringCollection errors)
		{
			for (int i = 0; i < owner.VehicleSizeCombatInfoList.Count; i++) ((VehicleSizeCombatInfo)owner.VehicleSizeCombatInfoList[i]).Validate(ref errors, i+1);
		}

		/// <summary>
		/// Keys are matched by suffix, so the Space or Ground prefix is ignored and entries are
		/// told apart only by order. A "maximum speed per movement point" key starts a new entry,
		/// and every other key sets a field on the last entry. If that key has not yet appeared,
		/// index Count-1 is -1 and the list access throws. The literals are lower case, so only
		/// lower-case keys match.
		/// </summary>
		public static void ParseLine(int currentLine, string currentItemName, string key, string val, IVehicleSizeCombatInfoOwner owner, StringCollection errors)
		{
			if (key.EndsWith("maximum speed per movement point"))
			{
				VehicleSizeCombatInfo item = new VehicleSizeCombatInfo();
				item.MaximumSpeedPerMovementPoint = Convert.ToDouble(val);
				owner.VehicleSizeCombatInfoList.Add(item);
			}
			else if (key.EndsWith("turn rate base")) ((VehicleSizeCombatInfo)owner.VehicleSizeCombatInfoList[owner.VehicleSizeCombatInfoList.Count - 1]).TurnRateBase = Convert.ToDouble(val);
			else if (key.EndsWith("turn rate decrease per kt")) ((VehicleSizeCombatInfo)owner.VehicleSizeCombatInfoList[owner.VehicleSizeCombatInfoList.Count - 1]).TurnRateDecreasePerKT = Convert.ToDouble(val);
			else if (key.EndsWith("turn rate minimum")) ((VehicleSizeCombatInfo)owner.VehicleSizeCombatInfoList[owner.VehicleSizeCombatInfoList.Count - 1]).TurnRateMinimum = Convert.ToDouble(val);
			else if (key.EndsWith("acceleration rate base")) ((VehicleSizeCombatInfo)owner.VehicleSizeCombatInfoList[owner.VehicleSizeCombatInfoList.Count - 1]).AccelerationRateBase = Convert.ToDouble(val);
			else if (key.EndsWith("acceleration rate decrease per kt")) ((VehicleSizeCombatInfo)owner.VehicleSizeCombatInfoList[owner.VehicleSizeCombatInfoList.Count - 1]).AccelerationRateDecreasePerKT = Convert.ToDouble(val);
			else if (key.EndsWith("acceleration rate minimum")) ((VehicleSizeCombatInfo)owner.VehicleSizeCombatInfoList[owner.VehicleSizeCombatInfoList.Count - 1]).AccelerationRateMinimum = Convert.ToDouble(val);
			else if (key.EndsWith("deceleration rate base")) ((VehicleSizeCombatInfo)owner.VehicleSizeCombatInfoList[owner.VehicleSizeCombatInfoList.Count - 1]).DecelerationRateBase = Convert.ToDouble(val);
			else if (key.EndsWith("deceleration rate decrease per kt")) ((VehicleSizeCombatInfo)owner.VehicleSizeCombatInfoList[owner.VehicleSizeCombatInfoList.Count - 1]).DecelerationRateDecreasePerKT = Convert.ToDouble(val);
			else if (key.EndsWith("deceleration rate minimum")) ((VehicleSizeCombatInfo)owner.VehicleSizeCombatInfoList[owner.VehicleSizeCombatInfoList.Count - 1]).DecelerationRateMinimum = Convert.ToDouble(val);
			else if (key.EndsWith("banks when changing height")) ((VehicleSizeCombatInfo)owner.VehicleSizeCombatInfoList[owner.VehicleSizeCombatInfoList.Count - 1]).BanksWhenChangingHeight = Convert.ToBoolean(val);
			else
			{
				// Unknown keys are logged with a 1-based line number and change nothing.
				errors.Add("line " + (currentLine + 1) + ": Cannot add " + currentItemName + "/" + key + " - Unknown key");
			}
		}

		// write just the fields used in this section
		public static void Write(StreamWriter sw, IVehicleSizeCombatInfoOwner owner)
		{
			// The maximum speed line is written first in each block, which is the line ParseLine
			// needs to start a new entry on re-read.
			if (owner.VehicleSizeCombatInfoList.Count > 0)
			{
				for(int combatIndex = 0; combatIndex < owner.VehicleSizeCombatInfoList.Count; combatIndex++)
				{
					VehicleSizeCombatInfo item = (VehicleSizeCombatInfo)owner.VehicleSizeCombatInfoList[combatIndex];
					// Stays "Unknown" for a third or later entry.
					string combatType = "Unknown";
					switch(combatIndex)
					{
						case 0:
							combatType = "Space";
							break;

						case 1:
							combatType = "Ground";
							break;
					}
					// The format keeps at least one decimal and up to 16 more, so 2 becomes "2.0"
					// and 0.125 stays "0.125".
					ModData.WriteLine(sw, ModData.GetKeyString(combatType + " Combat Maximum Speed Per Movement Point") + item.MaximumSpeedPerMovementPoint.ToString("0.0################"));
					ModData.WriteLine(sw, ModData.GetKeyString(combatType + " Combat Turn Rate Base") + item.TurnRateBase.ToString("0.0################"));
					ModData.WriteLine(sw, ModData.GetKeyString(combatType + " Combat Turn Rate Decrease Per kT") + item.TurnRateDecreasePerKT.ToString("0.0################"));
					ModData.WriteLine(sw, ModData.GetKeyString(combatType + " Combat Turn Rate Minimum") + item.TurnRateMinimum.ToString("0.0################"));
					ModData.WriteLine(sw, ModData.GetKeyString(combatType + " Combat Acceleration Rate Base") + item.AccelerationRateBase.ToString("0.0################"));
					ModData.WriteLine(sw, ModData.GetKeyString(combatType + " Combat Acceleration Rate Decrease Per kT") + item.AccelerationRateDecreasePerKT.ToString("0.0################"));
					ModData.WriteLine(sw, ModData.GetKeyString(combatType + " Combat Acceleration Rate Minimum") + item.AccelerationRateMinimum.ToString("0.0################"));
					ModData.WriteLine(sw, ModData.GetKeyString(combatType + " Combat Deceleration Rate Base") + item.DecelerationRateBase.ToString("0.0################"));
					ModData.WriteLine(sw, ModData.GetKeyString(combatType + " Combat Deceleration Rate Decrease Per kT") + item.DecelerationRateDecreasePerKT.ToString("0.0################"));
					ModData.WriteLine(sw, ModData.GetKeyString(combatType + " Combat Deceleration Rate Minimum") + item.DecelerationRateMinimum.ToString("0.0################"));
					// bool.ToString gives "True" or "False", which Convert.ToBoolean reads back.
					ModData.WriteLine(sw, ModData.GetKeyString(combatType + " Combat Banks When Changing Height") + item.BanksWhenChangingHeight.ToString());
				}
			}
		}


		// clone this object and return the clone
		public VehicleSizeCombatInfo Clone()
		{
			// Copies all eleven fields, so the clone is fully independent.
			VehicleSizeCombatInfo cloneObj = new VehicleSizeCombatInfo();

			cloneObj.mMaximumSpeedPerMovementPoint = mMaximumSpeedPerMovementPoint;
			cloneObj.mTurnRateBase = mTurnRateBase;
			cloneObj.mTurnRateDecreasePerKT = mTurnRateDecreasePerKT;
			cloneObj.mTurnRateMinimum = mTurnRateMinimum;
			cloneObj.mAccelerationRateBase = mAccelerationRateBase;
			cloneObj.mAccelerationRateDecreasePerKT = mAccelerationRateDecreasePerKT;
			cloneObj.mAccelerationRateMinimum = mAccelerationRateMinimum;
			cloneObj.mDecelerationRateBase = mDecelerationRateBase;
			cloneObj.mDecelerationRateDecreasePerKT = mDecelerationRateDecreasePerKT;
			cloneObj.mDecelerationRateMinimum = mDecelerationRateMinimum;
			cloneObj.mBanksWhenChangingHeight = mBanksWhenChangingHeight;

			return cloneObj;
		}

		#endregion
	}


	/// <summary>
	/// One special effect, a type name and an amount, numbered from 1 in the file.
	/// </summary>
	class SpecialEffectInfo
	{
		#region Private Member Variables

		private string m_type = string.Empty;
		private int m_amount;

		#endregion


		#region Public Properties

		public string Type
		{
			get { return m_type; }
			set { m_type = value; }
		}

		public int Amount
		{
			get { return m_amount; }
			set { m_amount = value; }
		}

		#endregion


		#region Public Methods

		/// <summary>
		/// index is the 1-based position used in messages. The type is trimmed and compared
		/// case-sensitively against the SpecialEffectType group; if that group is missing, the
		/// legality check is skipped.
		/// </summary>
		public void Validate(ref StringCollection errors, int index)
		{
			if (Type == null || Type.Length == 0) errors.Add("Special Effect " + index + " Type is empty");

			ArrayList stringList = MainForm.Consts.GetStringGroup("SpecialEffectType");
			if (stringList != null && !stringList.Contains(Type.Trim())) errors.Add("Special Effect " + index + ": Illegal Special Effect Type '" + Type.Trim().ToLower() + "'");
			// Amount must fit the inclusive range [0,65535].
			if (this.Amount < 0 || this.Amount > 65535) errors.Add("Illegal value " + this.Amount + " for Special Effect " + index + " Amount.  Must be in the range [0,65535]");
		}

		#endregion


		#region Public Static Methods

		/// <summary>
		/// Validates each effect in list order with 1-based positions.
		/// </summary>
		public static void ValidateSection(ISpecialEffectInfoOwner owner, ref StringCollection errors)
		{
			for (int i = 0; i < owner.SpecialEffects.Count; i++) ((SpecialEffectInfo)owner.SpecialEffects[i]).Validate(ref errors, i + 1);
		}

		/// <summary>
		/// Keys that do not start with "special effect" are ignored without any error. Example:
		/// "special effect 2 amount" gives number 1 and paramName "amount". A new effect is created
		/// only when number equals Count, so the type and amount lines of effect 1 both land on
		/// index 0. A number that skips ahead, or 0, is logged and its value dropped.
		/// </summary>
		public static void ParseLine(int currentLine, string currentItemName, string key, string val, ISpecialEffectInfoOwner owner, StringCollection errors)
		{
			if (key.StartsWith("special effect"))
			{
				// Only one whitespace character is allowed between "special" and "effect".
				Match match = Regex.Match(key, "^\\s*special\\seffect\\s+(\\d+)\\s+(.+)");
				if (match.Success)
				{
					int number = Convert.ToInt32(match.Groups[1].Value) - 1;	// 0 base
					string paramName = match.Groups[2].Value;


					// create a new special effect if the number is the next one in sequence
					if (number == owner.SpecialEffects.Count)
					{
						SpecialEffectInfo item = new SpecialEffectInfo();
						owner.SpecialEffects.Add(item);
					}
					else if (number > owner.SpecialEffects.Count || number < 0)
					{
						errors.Add("line " + (currentLine + 1) + ": Cannot add " + currentItemName + "/" + key + " - number out of sync");
					}


					// there is an existing special effect so read the param
					if (number >= 0 && number < owner.SpecialEffects.Count)
					{
						// Parameter names are compared exactly, so only lower-case "type" and
						// "amount" are recognised.
						switch (paramName)
						{
							case "type": ((SpecialEffectInfo)owner.SpecialEffects[number]).Type = val; break;
							case "amount": ((SpecialEffectInfo)owner.SpecialEffects[number]).Amount = Convert.ToInt32(val); break;
							default:
								errors.Add("line " + (currentLine + 1) + ": Unknown Special Effects Parameter '" + paramName + "'");
								break;
						}
					}
				}
			}
		}

		// write just the fields used in this section
		public static void Write(StreamWriter sw, ISpecialEffectInfoOwner owner)
		{
			// The count line is written even when there are no effects. Each effect then writes
			// its Type before its Amount with a 1-based number, which ParseLine reads back in
			// order.
			ModData.WriteLine(sw, ModData.GetKeyString("Number of Special Effects") + owner.SpecialEffects.Count);
			if (owner.SpecialEffects.Count > 0)
			{
				// write the special effects
				for (int i = 0; i < owner.SpecialEffects.Count; i++)
				{
					SpecialEffectInfo item = (SpecialEffectInfo)owner.SpecialEffects[i];

					ModData.WriteLine(sw, ModData.GetKeyString("Special Effect " + (i + 1) + " Type") + item.Type);
					ModData.WriteLine(sw, ModData.GetKeyString("Special Effect " + (i + 1) + " Amount") + item.Amount);
				}
			}
		}

		// clone this object and return the clone
		public SpecialEffectInfo Clone()
		{
			// Type is a string and Amount an int, so copying the two fields makes a full copy.
			SpecialEffectInfo cloneObj = new SpecialEffectInfo();

			cloneObj.m_type = m_type;
			cloneObj.m_amount = m_amount;

			return cloneObj;
		}

		// get the index pointed to by the listbox in the owner array
		public static int GetOwnerArrayIndex(ListBox l, ISpecialEffectInfoOwner owner)
		{
			// Maps the list box selection to an effect index by matching the selected item's text
			// against each effect's Type. The first match wins, so effects with duplicate types
			// all map to the first. The result is -1 when nothing is selected or nothing matches.
			int selectedIndex = l.SelectedIndex;
			int ownerIndex = -1;

			if (selectedIndex >= 0)
			{
				// The ownerIndex < 0 condition stops the loop at the first match.
				for (int i = 0; ownerIndex < 0 && i < owner.SpecialEffects.Count; i++) if (((SpecialEffectInfo)owner.SpecialEffects[i]).Type.Equals(l.Items[selectedIndex].ToString())) ownerIndex = i;
			}

			return ownerIndex;
		}

		#endregion
	}
}

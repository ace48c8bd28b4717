using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;

namespace Se5Editor
{
	/// <summary>
	/// SE5 facility class.
	/// </summary>
	public class Facility : ModData, IRequirementsOwner, IAbilitiesOwner, IUnlockable
	{
		/// <summary>
		/// Validation sections: bit flags, combined with OR and tested with AND in Validate.
		/// VALIDATE_ALL sets the low 16 bits, so it covers every section listed here plus any later
		/// flag up to 0x8000.
		/// </summary>
		public enum ValidateSections
		{
			VALIDATE_GENERAL = 1,
			VALIDATE_TONNAGE_FORMULAS = 2,
			VALIDATE_COST_FORMULAS = 4,
			VALIDATE_REQUIREMENTS = 8,
			VALIDATE_ABILITIES = 16,
			VALIDATE_ALL = 0xffff
		}

		/// <summary>
		/// Base data file path.
		/// </summary>
		public const string BASE_FILE_PATH = "Facilities.txt";

		/// <summary>
		/// Static file info.
		/// </summary>
		public static ModDataFileInfo s_facilityFileInfo;

		/// <summary>
		/// Name.
		/// </summary>
		private String m_name;

		/// <summary>
		/// Description.
		/// </summary>
		private String m_description = String.Empty;

		/// <summary>
		/// Facility group.
		/// </summary>
		private String m_facilityGroup = "None";

		/// <summary>
		/// XFile class name.
		/// </summary>
		private String m_xFileClassName = "None";

		/// <summary>
		/// Picture number.
		/// </summary>
		private int m_pictureNumber;

		/// <summary>
		/// Maximum level.
		/// </summary>
		private int m_maximumLevel = 1;

		/// <summary>
		/// Tonnage Space Taken formula.
		/// </summary>
		private String m_tonnageSpaceTakenFormula = String.Empty;

		/// <summary>
		/// Tonnage Structure formula.
		/// </summary>
		private String m_tonnageStructureFormula = String.Empty;

		/// <summary>
		/// Cost Minerals formula.
		/// </summary>
		private String m_costMineralsFormula = String.Empty;

		/// <summary>
		/// Cost Organics formula.
		/// </summary>
		private String m_costOrganicsFormula = String.Empty;

		/// <summary>
		/// Cost Radioactives formula.
		/// </summary>
		private String m_costRadioactivesFormula = String.Empty;

		/// <summary>
		/// Cached image.
		/// </summary>
		private Image m_image;

		/// <summary>
		/// Requirements.
		/// </summary>
		private ArrayList m_requirements = new ArrayList();

		/// <summary>
		/// Requirement evaluation results.
		/// </summary>
		private ArrayList[] m_requirementsEvaluation = null;

		/// <summary>
		/// Abilities.
		/// </summary>
		private ArrayList m_abilities = new ArrayList();

		/// <summary>
		/// Dependencies.
		/// </summary>
		private Hashtable m_dependencies = new Hashtable();

		/// <summary>
		/// Constructor.
		/// </summary>
		public Facility()
		{
			// Always three lists, never null, so Clone and callers can index slots 0 to 2 without
			// checks.
			m_requirementsEvaluation = new ArrayList[3];
			for (int i = 0; i < 3; i++) {
				m_requirementsEvaluation[i] = new ArrayList();
			}
		}

		/// <summary>
		/// Description.
		/// </summary>
		public String Description {
			get {
				return m_description;
			}

			set {
				m_description = value;
			}
		}

		/// <summary>
		/// Facility group name.
		/// </summary>
		public String FacilityGroup {
			get {
				return m_facilityGroup;
			}

			set {
				m_facilityGroup = value;
			}
		}

		/// <summary>
		/// XFile class name.
		/// </summary>
		public String XFileClassName {
			get {
				return m_xFileClassName;
			}

			set {
				m_xFileClassName = value;
			}
		}

		/// <summary>
		/// Picture number.
		/// </summary>
		public int PictureNumber {
			get {
				return m_pictureNumber;
			}

			set {
				m_pictureNumber = value;
				// Setting the number reloads the image at once. Picture is null when no file is
				// found for that number.
				m_image = GetImage(m_pictureNumber);
			}
		}

		/// <summary>
		/// Picture, possibly null.
		/// </summary>
		public Image Picture {
			get {
				return m_image;
			}
		}

		/// <summary>
		/// Maximum level.
		/// </summary>
		public int MaximumLevel {
			get {
				return m_maximumLevel;
			}

			set {
				m_maximumLevel = value;
			}
		}

		/// <summary>
		/// Tonnage Space Taken formula.
		/// </summary>
		public String TonnageSpaceTakenFormula {
			get {
				return m_tonnageSpaceTakenFormula;
			}

			set {
				m_tonnageSpaceTakenFormula = value;
			}
		}

		/// <summary>
		/// Tonnage Structure formula.
		/// </summary>
		public String TonnageStructureFormula {
			get {
				return m_tonnageStructureFormula;
			}

			set {
				m_tonnageStructureFormula = value;
			}
		}

		/// <summary>
		/// Cost Minerals formula.
		/// </summary>
		public String CostMineralsFormula {
			get {
				return m_costMineralsFormula;
			}

			set {
				m_costMineralsFormula = value;
			}
		}

		/// <summary>
		/// Cost Organics formula.
		/// </summary>
		public String CostOrganicsFormula {
			get {
				return m_costOrganicsFormula;
			}

			set {
				m_costOrganicsFormula = value;
			}
		}

		/// <summary>
		/// Cost Radioactives formula.
		/// </summary>
		public String CostRadioactivesFormula {
			get {
				return m_costRadioactivesFormula;
			}

			set {
				m_costRadioactivesFormula = value;
			}
		}

		/// <summary>
		/// VALIDATE_ALL_SECTIONS
		/// </summary>
		public override int VALIDATE_ALL_SECTIONS {
			get {
				return (int)ValidateSections.VALIDATE_ALL;
			}
		}

		/// <summary>
		/// Name.
		/// </summary>
		public override String Name {
			get {
				return m_name;
			}

			set {
				m_name = value;
			}
		}

		/// <summary>
		/// VALIDATE_SECTION_REQUIREMENTS.
		/// </summary>
		public int VALIDATE_SECTION_REQUIREMENTS {
			get {
				return (int)ValidateSections.VALIDATE_REQUIREMENTS;
			}
		}

		/// <summary>
		/// RequirementsEvaluation
		/// </summary>
		public ArrayList[] RequirementsEvaluation {
			get {
				return m_requirementsEvaluation;
			}
		}

		/// <summary>
		/// Requirements
		/// </summary>
		public ArrayList Requirements {
			get {
				return m_requirements;
			}
		}

		/// <summary>
		/// VALIDATE_SECTION_ABILITIES.
		/// </summary>
		public int VALIDATE_SECTION_ABILITIES {
			get {
				return (int)ValidateSections.VALIDATE_ABILITIES;
			}
		}

		/// <summary>
		/// Abilities
		/// </summary>
		public ArrayList Abilities {
			get {
				return m_abilities;
			}
		}

		/// <summary>
		/// UnlockableType.
		/// </summary>
		public String UnlockableType {
			get {
				return "Facility";
			}
		}

		/// <summary>
		/// Dependencies.
		/// </summary>
		public Hashtable Dependencies {
			get {
				return m_dependencies;
			}

			set {
				m_dependencies = value;
			}
		}

		/// <summary>
		/// Parse base data file.
		/// </summary>
		/// <param name="itemList">returned item array list</param>
		/// <returns>true if file parsed successfully (possibly with warnings)</returns>
		public static bool ReadFile(out ArrayList itemList)
		{
			// The list is created before the file is opened, so the out value is non-null even
			// when this returns false.
			itemList = new ArrayList();

			StringCollection dataLines;
			if (!OpenFileData(BASE_FILE_PATH, out dataLines)) {
				return false;
			}

			int current;
			MoveToStartOfData(dataLines, out current);
			int index = 0;

			// The loop ends only when ReadData moves current past the last line.
			while (current < dataLines.Count) {
				Facility f = new Facility();

				// index counts only the records that were read, so stored items are numbered
				// without gaps.
				if (f.ReadData(dataLines, ref current, index)) {
					// Dependencies are worked out after the whole record is parsed, so every
					// requirement line has been seen.
					f.Dependencies = Requirement.CalculateDependencies(f);
					itemList.Add(f);
					index++;
				}
			}

			// The file info from this read is kept in the facility-specific static field.
			s_facilityFileInfo = s_fileInfo;

			return ReportReadErrors(BASE_FILE_PATH);
		}

		/// <summary>
		/// Parse one line of data.
		/// </summary>
		/// <param name="key">item data key</param>
		/// <param name="val">item data value</param>
		/// <param name="currentLine">zero-ord current line</param>
		/// <returns>true if line successfully parsed or false if not</returns>
		protected override bool ParseLine(String key, String val, int currentLine)
		{
			// Keys are lowercased first, so matching ignores case and every case label below must
			// be lowercase.
			key = key.ToLower();

			if (key.Equals("name")) {
				// Only one Name per record is taken. A second one returns false, and the first
				// Name marks the record as initialized.
				if (m_initialized) {
					return false;
				} else {
					Name = val;
					m_initialized = true;
				}
			} else if (key.StartsWith("requirement")) {
				// currentLine is zero-based, so +1 gives the line number shown in messages.
				Requirement.ParseLine(currentLine + 1, Name, key, val, this, s_fileInfo.ReadErrors);
			} else if (key.StartsWith("ability")) {
				Ability.ParseLine(currentLine + 1, Name, key, val, this, s_fileInfo.ReadErrors);
			} else {
				switch (key) {
				// Stored counts are ignored, because the lists grow from the numbered keys and
				// Write writes the real counts again.
				case "number of requirements":
					break;
				case "number of abilities":
					break;
				case "description":
					Description = val;
					break;
				case "facility group":
					FacilityGroup = val;
					break;
				case "xfile class name":
					XFileClassName = val;
					break;
				case "picture number":
					// Convert.ToInt32 throws on non-numeric text, and this method does not catch
					// it.
					PictureNumber = Convert.ToInt32(val);
					break;
				case "maximum level":
					MaximumLevel = Convert.ToInt32(val);
					break;
				case "tonnage space taken formula":
					TonnageSpaceTakenFormula = val;
					break;
				case "tonnage structure formula":
					TonnageStructureFormula = val;
					break;
				case "cost minerals formula":
					CostMineralsFormula = val;
					break;
				case "cost organics formula":
					CostOrganicsFormula = val;
					break;
				case "cost radioactives formula":
					CostRadioactivesFormula = val;
					break;
				default:
					s_fileInfo.ReadErrors.Add("line " + (currentLine + 1) + ": unknown key '" + key + "'");
					break;
				}
			}

			return true;
		}

		/// <summary>
		/// Write item data to output file.
		/// </summary>
		/// <param name="sw">output stream writer</param>
		public void Write(StreamWriter sw)
		{
			// Key text must match the ParseLine keys, ignoring case, so a written file reads back
			// the same way.
			WriteLine(sw, GetKeyString("Name") + Name);
			WriteLine(sw, GetKeyString("Description") + Description);

			WriteLine(sw, GetKeyString("Facility Group") + FacilityGroup);
			WriteLine(sw, GetKeyString("XFile Class Name") + XFileClassName);
			WriteLine(sw, GetKeyString("Picture Number") + PictureNumber);

			WriteLine(sw, GetKeyString("Maximum Level") + MaximumLevel);

			WriteLine(sw, GetKeyString("Tonnage Space Taken Formula") + TonnageSpaceTakenFormula);
			WriteLine(sw, GetKeyString("Tonnage Structure Formula") + TonnageStructureFormula);

			WriteLine(sw, GetKeyString("Cost Minerals Formula") + CostMineralsFormula);
			WriteLine(sw, GetKeyString("Cost Organics Formula") + CostOrganicsFormula);
			WriteLine(sw, GetKeyString("Cost Radioactives Formula") + CostRadioactivesFormula);

			Requirement.Write(sw, this);
			Ability.Write(sw, this);

			// A blank line ends each record.
			WriteLine(sw, "");
		}

		/// <summary>
		/// Validate item data.
		/// </summary>
		/// <param name="sections">all sections by default</param>
		/// <returns>true for valid, false for invalid, m_errors may be non-empty after either</returns>
		public override bool Validate(int sections)
		{
			// Errors are cleared first, so the list holds only this call's findings, whichever
			// sections are chosen.
			m_errors.Clear();

			if ((sections & (int)ValidateSections.VALIDATE_GENERAL) != 0) {
				if (Name == null || Name.Length == 0) {
					m_errors.Add("Name is empty");
				}

				if (FacilityGroup == null || FacilityGroup.Length == 0) {
					m_errors.Add("Facility Group is empty");
				}

				if (!MainForm.Consts.GetStringGroup("FacilityXFileClass").Contains(XFileClassName)) {
					m_errors.Add("Illegal XFile Class Name '" + XFileClassName + "'");
				}

				// A number below 1 or a missing file fails. The message gives the expected path,
				// for example Facil_007.bmp for picture 7.
				if (PictureNumber < 1 || Picture == null) {
					String imageFile = Path.Combine(MainForm.SE5InstallDir, @"Pictures\Facilities\Facil_" + PictureNumber.ToString("000") + ".bmp");
					m_errors.Add("Invalid Picture # " + PictureNumber + ": missing image file " + imageFile);
				}

				// The allowed range includes 0 and 65535.
				if (MaximumLevel < 0 || MaximumLevel > 65535) {
					m_errors.Add("Illegal value " + MaximumLevel + " for Maximum Level.  Must be in the range [0,65535]");
				}
			}

			if ((sections & (int)ValidateSections.VALIDATE_TONNAGE_FORMULAS) != 0) {
				// LastFormulaError is read right after each check, before the next check can
				// replace it.
				if (!MainForm.IsValidFormula(TonnageSpaceTakenFormula)) {
					m_errors.Add("Illegal Tonnage Space Taken Formula '" + TonnageSpaceTakenFormula + "': " + MainForm.LastFormulaError);
				}

				if (!MainForm.IsValidFormula(TonnageStructureFormula)) {
					m_errors.Add("Illegal Tonnage Structure Formula '" + TonnageStructureFormula + "': " + MainForm.LastFormulaError);
				}
			}

			if ((sections & (int)ValidateSections.VALIDATE_COST_FORMULAS) != 0) {
				if (!MainForm.IsValidFormula(CostMineralsFormula)) {
					m_errors.Add("Illegal Cost Minerals Formula '" + CostMineralsFormula + "': " + MainForm.LastFormulaError);
				}

				if (!MainForm.IsValidFormula(CostOrganicsFormula)) {
					m_errors.Add("Illegal Cost Organics Formula '" + CostOrganicsFormula + "': " + MainForm.LastFormulaError);
				}

				if (!MainForm.IsValidFormula(CostRadioactivesFormula)) {
					m_errors.Add("Illegal Cost Radioactives Formula '" + CostRadioactivesFormula + "': " + MainForm.LastFormulaError);
				}
			}

			if ((sections & (int)ValidateSections.VALIDATE_REQUIREMENTS) != 0) {
				// requirements
				Requirement.ValidateRequirementsSection(this, ref m_errors);
			}

			if ((sections & (int)ValidateSections.VALIDATE_ABILITIES) != 0) {
				// abilities
				Ability.ValidateAbilitiesSection(this, ref m_errors);
			}

			if (m_errors.Count > 0) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Get facility image at specified index.
		/// </summary>
		/// <param name="index">image picture index number</param>
		/// <returns>image at index or null if not found</returns>
		public static Image GetImage(int index)
		{
			// The "000" format pads to at least three digits: 7 gives Facil_007.bmp, while 1234
			// stays Facil_1234.bmp.
			String path = MainForm.GetFilePath(@"Pictures/Facilities/Facil_" + index.ToString("000") + ".bmp");
			if (path != String.Empty) {
				// Image.FromFile keeps the file open until the image is disposed.
				return Image.FromFile(path);
			}

			return null;
		}

		/// <summary>
		/// Clone data object.
		/// </summary>
		/// <returns>new object with the same assigned values as this object</returns>
		public Facility Clone()
		{
			Facility f = new Facility();

			f.m_name = m_name;

			f.m_description = m_description;

			f.m_facilityGroup = m_facilityGroup;
			f.m_xFileClassName = m_xFileClassName;
			// The property is set instead of the field, so the clone loads its own Image and does
			// not share this one.
			f.PictureNumber = m_pictureNumber;
			f.m_dependencies = (Hashtable)m_dependencies.Clone();

			f.m_maximumLevel = m_maximumLevel;

			f.m_tonnageSpaceTakenFormula = m_tonnageSpaceTakenFormula;
			f.m_tonnageStructureFormula = m_tonnageStructureFormula;

			f.m_costMineralsFormula = m_costMineralsFormula;
			f.m_costOrganicsFormula = m_costOrganicsFormula;
			f.m_costRadioactivesFormula = m_costRadioactivesFormula;

			// requirements
			for (int eval = 0; eval < 3; eval++) {
				// Evaluation entries are copied by reference. Requirements and abilities below are
				// cloned one by one.
				for (int i = 0; i < m_requirementsEvaluation[eval].Count; i++) {
					f.m_requirementsEvaluation[eval].Add(m_requirementsEvaluation[eval][i]);
				}
			}

			for (int i = 0; i < m_requirements.Count; i++) {
				f.m_requirements.Add(((Requirement)m_requirements[i]).Clone());
			}

			// abilities
			for (int i = 0; i < m_abilities.Count; i++) {
				f.m_abilities.Add(((Ability)m_abilities[i]).Clone());
			}

			return f;
		}
	}
}

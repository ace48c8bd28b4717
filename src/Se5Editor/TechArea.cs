using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;

namespace Se5Editor
{
	/// <summary>
	/// SE5 tech area class; also a node of the tech tree, whose parents are the tech areas its
	/// requirements name.
	/// </summary>
	public class TechArea : ModData, IRequirementsOwner, ITechTreeNode
	{
		/// <summary>
		/// Validation sections.
		/// </summary>
		[Flags()]
		public enum ValidateSections
		{
			VALIDATE_GENERAL = 1,
			VALIDATE_REQUIREMENTS = 2,
			VALIDATE_ALL = 0xffff
		}

		public const string BASE_FILE_PATH = "TechAreas.txt";

		public static ModDataFileInfo s_techAreaFileInfo;

		private String m_name;
		private String m_group = String.Empty;
		private String m_description = String.Empty;
		private int m_maximumLevel = 1;
		private int m_levelCost;
		private int m_startLevel;
		private int m_raiseLevel;
		private int m_racialArea;
		private int m_uniqueArea;
		private bool m_canBeRemoved = true;

		private ArrayList m_requirements = new ArrayList();
		private ArrayList[] m_requirementsEvaluation = null;

		#region Tech tree layout

		private int m_techTreeLayer = TechTree.TECH_TREE_LAYER_LEVEL_NONE;
		private int m_techTreeLayerIndex;
		private int m_techTreeLayerArrayIndex;
		private int m_lowestDirectParentArrayIndex;
		private ArrayList m_parentEdges = new ArrayList();
		private ArrayList m_childEdges = new ArrayList();
		private ArrayList m_unlockables = new ArrayList();
		private Rectangle m_drawingRect;
		private RectangleF m_textRect;
		private Rectangle m_iconRect;
		private RectangleF m_costRect;

		#endregion

		public TechArea()
		{
			m_requirementsEvaluation = new ArrayList[3];
			for (int i = 0; i < 3; i++) {
				m_requirementsEvaluation[i] = new ArrayList();
			}
		}

		#region Properties

		public override String Name {
			get {
				return m_name;
			}

			set {
				m_name = value;
			}
		}

		public String Group {
			get {
				return m_group;
			}

			set {
				m_group = value;
			}
		}

		public String Description {
			get {
				return m_description;
			}

			set {
				m_description = value;
			}
		}

		public int MaximumLevel {
			get {
				return m_maximumLevel;
			}

			set {
				m_maximumLevel = value;
			}
		}

		/// <summary>
		/// Research points per level.
		/// </summary>
		public int LevelCost {
			get {
				return m_levelCost;
			}

			set {
				m_levelCost = value;
			}
		}

		public int StartLevel {
			get {
				return m_startLevel;
			}

			set {
				m_startLevel = value;
			}
		}

		public int RaiseLevel {
			get {
				return m_raiseLevel;
			}

			set {
				m_raiseLevel = value;
			}
		}

		public int RacialArea {
			get {
				return m_racialArea;
			}

			set {
				m_racialArea = value;
			}
		}

		public int UniqueArea {
			get {
				return m_uniqueArea;
			}

			set {
				m_uniqueArea = value;
			}
		}

		public bool CanBeRemoved {
			get {
				return m_canBeRemoved;
			}

			set {
				m_canBeRemoved = value;
			}
		}

		public override int VALIDATE_ALL_SECTIONS {
			get {
				return (int)ValidateSections.VALIDATE_ALL;
			}
		}

		public int VALIDATE_SECTION_REQUIREMENTS {
			get {
				return (int)ValidateSections.VALIDATE_REQUIREMENTS;
			}
		}

		public ArrayList[] RequirementsEvaluation {
			get {
				return m_requirementsEvaluation;
			}
		}

		public ArrayList Requirements {
			get {
				return m_requirements;
			}
		}

		#endregion

		#region ITechTreeNode

		public int TechTreeLayer {
			get {
				return m_techTreeLayer;
			}

			set {
				m_techTreeLayer = value;
			}
		}

		public int TechTreeLayerIndex {
			get {
				return m_techTreeLayerIndex;
			}

			set {
				m_techTreeLayerIndex = value;
			}
		}

		public int TechTreeLayerArrayIndex {
			get {
				return m_techTreeLayerArrayIndex;
			}

			set {
				m_techTreeLayerArrayIndex = value;
			}
		}

		public int LowestDirectParentArrayIndex {
			get {
				return m_lowestDirectParentArrayIndex;
			}

			set {
				m_lowestDirectParentArrayIndex = value;
			}
		}

		/// <summary>
		/// TechTreeEdge list; each edge goes from this node To a parent.
		/// </summary>
		public ArrayList ParentEdges {
			get {
				return m_parentEdges;
			}
		}

		/// <summary>
		/// TechTreeEdge list; each edge goes from this node To a child.
		/// </summary>
		public ArrayList ChildEdges {
			get {
				return m_childEdges;
			}
		}

		/// <summary>
		/// IUnlockable list, filled by TechTree.AddUnlockable.
		/// </summary>
		public ArrayList Unlockables {
			get {
				return m_unlockables;
			}
		}

		public Rectangle DrawingRect {
			get {
				return m_drawingRect;
			}

			set {
				m_drawingRect = value;
			}
		}

		public RectangleF TextRect {
			get {
				return m_textRect;
			}

			set {
				m_textRect = value;
			}
		}

		/// <summary>
		/// TechAreas.txt holds no picture, so a tech area has no icon.
		/// </summary>
		public Image IconPicture {
			get {
				return null;
			}
		}

		public Rectangle IconRect {
			get {
				return m_iconRect;
			}

			set {
				m_iconRect = value;
			}
		}

		public RectangleF CostRect {
			get {
				return m_costRect;
			}

			set {
				m_costRect = value;
			}
		}

		/// <summary>
		/// Names of the tech areas the requirements name.
		/// </summary>
		public ArrayList GetParentNames()
		{
			return new ArrayList(Requirement.CalculateDependencies(this).Keys);
		}

		/// <summary>
		/// Minimum level of the named parent the requirements ask for (name ignoring case), or 0
		/// when they do not name it.
		/// </summary>
		public int GetMinParentLevel(string name)
		{
			IDictionaryEnumerator it = Requirement.CalculateDependencies(this).GetEnumerator();
			while (it.MoveNext()) {
				if (String.Compare((string)it.Key, name, true) == 0) {
					return (int)it.Value;
				}
			}

			return 0;
		}

		/// <summary>
		/// The edge's cost is the level of this node the child requires.
		/// </summary>
		public void AddEdgeToChild(ITechTreeNode child)
		{
			m_childEdges.Add(new TechTreeEdge(this, child, child.GetMinParentLevel(Name)));
		}

		/// <summary>
		/// The edge's cost is the level of the parent this node requires.
		/// </summary>
		public void AddEdgeToParent(ITechTreeNode parent)
		{
			m_parentEdges.Add(new TechTreeEdge(this, parent, GetMinParentLevel(parent.Name)));
		}

		#endregion

		/// <summary>
		/// Parse base data file.
		/// </summary>
		/// <param name="itemList">returned item array list</param>
		/// <returns>true if file parsed successfully (possibly with warnings)</returns>
		public static bool ReadFile(out ArrayList itemList)
		{
			itemList = new ArrayList();

			StringCollection dataLines;
			if (!OpenFileData(BASE_FILE_PATH, out dataLines)) {
				return false;
			}

			int current;
			MoveToStartOfData(dataLines, out current);
			int index = 0;

			while (current < dataLines.Count) {
				TechArea t = new TechArea();

				if (t.ReadData(dataLines, ref current, index)) {
					itemList.Add(t);
					index++;
				}
			}

			s_techAreaFileInfo = s_fileInfo;

			return ReportReadErrors(BASE_FILE_PATH);
		}

		protected override bool ParseLine(String key, String val, int currentLine)
		{
			key = key.ToLower();

			if (key.Equals("name")) {
				// A second Name starts the next record.
				if (m_initialized) {
					return false;
				} else {
					Name = val;
					m_initialized = true;
				}
			} else if (key.StartsWith("requirement")) {
				Requirement.ParseLine(currentLine + 1, Name, key, val, this, s_fileInfo.ReadErrors);
			} else {
				switch (key) {
				case "number of requirements":
					break;
				case "group":
					Group = val;
					break;
				case "description":
					Description = val;
					break;
				case "maximum level":
					MaximumLevel = Convert.ToInt32(val);
					break;
				case "level cost":
					LevelCost = Convert.ToInt32(val);
					break;
				case "start level":
					StartLevel = Convert.ToInt32(val);
					break;
				case "raise level":
					RaiseLevel = Convert.ToInt32(val);
					break;
				case "racial area":
					RacialArea = Convert.ToInt32(val);
					break;
				case "unique area":
					UniqueArea = Convert.ToInt32(val);
					break;
				case "can be removed":
					CanBeRemoved = Convert.ToBoolean(val.ToLower());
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
			WriteLine(sw, GetKeyString("Name") + Name);
			WriteLine(sw, GetKeyString("Group") + Group);
			WriteLine(sw, GetKeyString("Description") + Description);
			WriteLine(sw, GetKeyString("Maximum Level") + MaximumLevel);
			WriteLine(sw, GetKeyString("Level Cost") + LevelCost);
			WriteLine(sw, GetKeyString("Start Level") + StartLevel);
			WriteLine(sw, GetKeyString("Raise Level") + RaiseLevel);
			WriteLine(sw, GetKeyString("Racial Area") + RacialArea);
			WriteLine(sw, GetKeyString("Unique Area") + UniqueArea);
			WriteLine(sw, GetKeyString("Can Be Removed") + (CanBeRemoved ? "True" : "False"));

			Requirement.Write(sw, this);

			WriteLine(sw, "");
		}

		/// <summary>
		/// Validate item data.
		/// </summary>
		/// <param name="sections">ValidateSections flags</param>
		/// <returns>true for valid, false for invalid, m_errors may be non-empty after either</returns>
		public override bool Validate(int sections)
		{
			m_errors.Clear();

			if ((sections & (int)ValidateSections.VALIDATE_GENERAL) != 0) {
				if (Name == null || Name.Length == 0) {
					m_errors.Add("Name is empty");
				}

				if (Group == null || Group.Length == 0) {
					m_errors.Add("Group is empty");
				}

				if (MaximumLevel < 0 || MaximumLevel > 65535) {
					m_errors.Add("Illegal value " + MaximumLevel + " for Maximum Level.  Must be in the range [0,65535]");
				}

				if (LevelCost < 0) {
					m_errors.Add("Illegal value " + LevelCost + " for Level Cost.  Must not be negative");
				}

				if (StartLevel < 0 || StartLevel > MaximumLevel) {
					m_errors.Add("Illegal value " + StartLevel + " for Start Level.  Must be in the range [0," + MaximumLevel + "]");
				}

				if (RaiseLevel < 0) {
					m_errors.Add("Illegal value " + RaiseLevel + " for Raise Level.  Must not be negative");
				}
			}

			if ((sections & (int)ValidateSections.VALIDATE_REQUIREMENTS) != 0) {
				Requirement.ValidateRequirementsSection(this, ref m_errors);
			}

			if (m_errors.Count > 0) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Clone data object; the tech tree layout is not copied.
		/// </summary>
		/// <returns>new object with the same assigned values as this object</returns>
		public TechArea Clone()
		{
			TechArea t = new TechArea();

			t.m_name = m_name;
			t.m_group = m_group;
			t.m_description = m_description;
			t.m_maximumLevel = m_maximumLevel;
			t.m_levelCost = m_levelCost;
			t.m_startLevel = m_startLevel;
			t.m_raiseLevel = m_raiseLevel;
			t.m_racialArea = m_racialArea;
			t.m_uniqueArea = m_uniqueArea;
			t.m_canBeRemoved = m_canBeRemoved;

			for (int eval = 0; eval < 3; eval++) {
				for (int i = 0; i < m_requirementsEvaluation[eval].Count; i++) {
					t.m_requirementsEvaluation[eval].Add(m_requirementsEvaluation[eval][i]);
				}
			}

			for (int i = 0; i < m_requirements.Count; i++) {
				t.m_requirements.Add(((Requirement)m_requirements[i]).Clone());
			}

			return t;
		}
	}
}

/*
 * Loads, shows, edits and saves damage-type records in a Windows Forms window. ReadFile fills
 * m_items (name to DamageType) from DamageType.ReadFile, adds one list-view row and icon per
 * record in file order, and fills the choice combo boxes from named string groups in
 * MainForm.Consts. SetFormValues makes the chosen record current and copies it into the controls.
 * Each change handler compares its control with m_currentItem, and only on a difference writes the
 * value back, calls SetItemModified on the current row and revalidates the matching section.
 * WriteFile sorts the records with ModDataComparer, writes them between header, marker lines and
 * footer, and closes the writer.
 */
namespace Se5Editor
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	/// <summary>
	/// The overrides below expose this form's controls and list-view column positions to
	/// EditorForm. SetFormValues, UnselectComboBoxText, ClearAll, ReadFile and WriteFile supply the
	/// damage-type specific steps of loading, showing, clearing and saving.
	/// </summary>
	public class DamageTypesForm : EditorForm
	{
		private string m_filePath;
		/// <summary>
		/// Maps Name to DamageType. It is rebuilt by ReadFile.
		/// </summary>
		private Hashtable m_items;

		/// <summary>
		/// The record the controls show, set by SetFormValues or through CurrentItem. Every handler
		/// tests it for null first and then writes straight into this object, which is the same
		/// instance m_items holds, so edits need no separate copy-back step.
		/// </summary>
		private DamageType m_currentItem;
		/// <summary>
		/// The list-view row of the current record, set in this class only through
		/// CurrentListViewItem. The handlers pass it to SetItemModified, and the picture handler
		/// uses its ImageIndex to find the icon slot.
		/// </summary>
		private ListViewItem m_currentListItem;

		/// <summary>
		/// The order matches the columns added to DamageTypeList: Name, FileOrder, Modified, Valid.
		/// </summary>
		public enum ListColumn
		{
			Name,
			/// <summary>
			/// Value 1 is also the subitem index of the zero-padded order text that ReadFile adds,
			/// since subitem 0 is the row's own Name text.
			/// </summary>
			FileOrder,
			Modified,
			Valid
		};

		#region UI
		private Container components;
		private Label labelIsModified;
		private Label labelIsValid;
		private Button buttonValidate;
		private Button buttonValidateAll;
		private Button buttonSave;
		private ListView DamageTypeList;
		private ColumnHeader columnHeaderName;
		private ColumnHeader columnHeaderFileOrder;
		private ColumnHeader columnHeaderModified;
		private ColumnHeader columnHeaderValid;
		private Button buttonDamageTypeListAdd;
		private Button buttonDamageTypeListCopy;
		private Button buttonDamageTypeListRemove;
		private Button buttonDamageTypeListMoveUpTop;
		private Button buttonDamageTypeListMoveUp10;
		private Button buttonDamageTypeListMoveUp;
		private Button buttonDamageTypeListMoveDown;
		private Button buttonDamageTypeListMoveDown10;
		private Button buttonDamageTypeListMoveDownBottom;
		private TabControl tabControlDamageType;
		private TabPage tabPageGeneral;
		private TabPage tabPageTypesAndEffects;
		private TabPage tabPageRequirementsAndAbilities;
		private Label labelName;
		private TextBox textBoxName;
		private Label labelDescription;
		private TextBox textBoxDescription;
		private GroupBox groupBoxPicture;
		private NumericUpDown numericUpDownPicture;
		private PictureBox pictureBoxDamageType;
		private CheckBox checkBoxCannotPenetrateAnyKindOfShields;
		private CheckBox checkBoxCannotPenetrateAnyKindOfArmor;
		private Label labelDamagePercentInternal;
		private NumericUpDown numericUpDownDamagePercentInternal;
		private Label labelDamagePercentFacility;
		private NumericUpDown numericUpDownDamagePercentFacility;
		private Label labelKilledPerDamagePointPopulation;
		private TextBox textBoxKilledPerDamagePointPopulation;
		private Label labelKilledPerDamagePointCrew;
		private TextBox textBoxKilledPerDamagePointCrew;
		private CheckBox checkBoxViralWeapon;
		private GroupBox groupBoxVehicleTypes;
		private ListBox listBoxVehicleTypes;
		private Button buttonVehicleTypeAdd;
		private Button buttonVehicleTypeRemove;
		private Label labelVehicleTypeName;
		private ComboBox comboBoxVehicleTypeName;
		private Label labelVehicleTypeDamagePercent;
		private NumericUpDown numericUpDownVehicleTypeDamagePercent;
		private GroupBox groupBoxShieldTypes;
		private ListBox listBoxShieldTypes;
		private Button buttonShieldTypeAdd;
		private Button buttonShieldTypeRemove;
		private Label labelShieldTypeName;
		private ComboBox comboBoxShieldTypeName;
		private Label labelShieldTypePenetrationPercent;
		private NumericUpDown numericUpDownShieldTypePenetrationPercent;
		private Label labelShieldTypeDamagePercent;
		private NumericUpDown numericUpDownShieldTypeDamagePercent;
		private GroupBox groupBoxArmorTypes;
		private ListBox listBoxArmorTypes;
		private Button buttonArmorTypeAdd;
		private Button buttonArmorTypeRemove;
		private Label labelArmorTypeName;
		private ComboBox comboBoxArmorTypeName;
		private Label labelArmorTypePenetrationPercent;
		private NumericUpDown numericUpDownArmorTypePenetrationPercent;
		private Label labelArmorTypeDamagePercent;
		private NumericUpDown numericUpDownArmorTypeDamagePercent;
		private GroupBox groupBoxSpecialEffects;
		private ListBox listBoxSpecialEffects;
		private Button buttonSpecialEffectAdd;
		private Button buttonSpecialEffectRemove;
		private Label labelSpecialEffectType;
		private ComboBox comboBoxSpecialEffectType;
		private Label labelSpecialEffectAmount;
		private NumericUpDown numericUpDownSpecialEffectAmount;
		private GroupBox groupBoxRequirements;
		private ListBox listBoxRequirements;
		private Button buttonRequirementsAdd;
		private Button buttonRequirementsRemove;
		private Label labelRequirementsDescription;
		private TextBox textBoxRequirementsDescription;
		private Label labelRequirementsFormula;
		private TextBox textBoxRequirementsFormula;
		private Button buttonRequirementsFormula;
		private GroupBox groupBoxRequirementsEvaluation;
		private ListBox listBoxRequirementsEvaluation;
		private Label labelRequirementsEvaluationAvailability;
		private ListBox listBoxRequirementsEvaluationAvailability;
		private Button buttonRequirementsEvaluationAvailabilityLeft;
		private Button buttonRequirementsEvaluationAvailabilityRight;
		private Label labelRequirementsEvaluationAllowsPlacement;
		private ListBox listBoxRequirementsEvaluationAllowsPlacement;
		private Button buttonRequirementsEvaluationAllowsPlacementLeft;
		private Button buttonRequirementsEvaluationAllowsPlacementRight;
		private Label labelRequirementsEvaluationAllowsUsage;
		private ListBox listBoxRequirementsEvaluationAllowsUsage;
		private Button buttonRequirementsEvaluationAllowsUsageLeft;
		private Button buttonRequirementsEvaluationAllowsUsageRight;
		private GroupBox groupBoxAbilities;
		private ListBox listBoxAbilities;
		private Button buttonAbilityAdd;
		private Button buttonAbilityRemove;
		private Label labelAbilitiesType;
		private ComboBox comboBoxAbilitiesType;
		private Label labelAbilityDescription;
		private TextBox textBoxAbilityDescription;
		private Label labelAbilitiesScope;
		private ComboBox comboBoxAbilitiesScope;
		private Label labelAbilitiesRangeFormula;
		private TextBox textBoxAbilitiesRangeFormula;
		private Button buttonAbilitiesRangeFormula;
		private GroupBox groupBoxAmountFormula;
		private ListBox listBoxAmountFormula;
		private Button buttonAmountFormulaAdd;
		private Button buttonAmountFormulaRemove;
		private TextBox textBoxAmountFormula;
		private Button buttonAmountFormula;
		#endregion UI

		#region Properties Overrides

		/// <summary>
		/// A Hashtable indexer yields null for a missing key, and null casts to DamageType without
		/// error, so an unknown name returns null rather than throwing.
		/// </summary>
		public DamageType this[string key]
		{
			get { return (DamageType)m_items[key]; }
		}

		public override string FilePath
		{
			get { return m_filePath; }
			set { m_filePath = value; }
		}

		public override string BaseFileName
		{
			get { return "DamageTypes.txt"; }
		}

		public override string ItemTypeName
		{
			get { return "Damage Type"; }
		}

		public override string ItemTypeNamePlural
		{
			get { return "Damage Types"; }
		}

		/// <summary>
		/// Returns the live table, not a copy; once ReadFile replaces m_items, later reads return
		/// the new table.
		/// </summary>
		public override Hashtable Items
		{
			get { return m_items; }
		}

		/// <summary>
		/// Same lookup as the string indexer, typed as ModData for the base class; a missing key
		/// likewise gives null.
		/// </summary>
		public override ModData this[object key]
		{
			get { return (ModData)m_items[key]; }
		}

		public override ListView ItemsListView
		{
			get { return DamageTypeList; }
		}

		/// <summary>
		/// Index 1 from ListColumn.FileOrder; this and the two properties below must stay in step
		/// with the column order added to DamageTypeList in InitializeComponent.
		/// </summary>
		public override int FileOrderColumnIndex
		{
			get { return (int)DamageTypesForm.ListColumn.FileOrder; }
		}

		/// <summary>
		/// Index 2, the Modified column.
		/// </summary>
		public override int ModifiedColumnIndex
		{
			get { return (int)DamageTypesForm.ListColumn.Modified; }
		}

		/// <summary>
		/// Index 3, the Valid column.
		/// </summary>
		public override int ValidColumnIndex
		{
			get { return (int)DamageTypesForm.ListColumn.Valid; }
		}

		/// <summary>
		/// The setter casts to DamageType, so assigning another kind of ModData throws
		/// InvalidCastException; null passes through and leaves no current record.
		/// </summary>
		public override ModData CurrentItem
		{
			get { return m_currentItem; }
			set { m_currentItem = (DamageType)value; }
		}

		public override ListViewItem CurrentListViewItem
		{
			get { return m_currentListItem; }
			set { m_currentListItem = value; }
		}

		public override string FormulaStringGroup
		{
			get { return "ReplacementStringDamageType"; }
		}

		/// <summary>
		/// From here on each override only returns one of this form's controls, so code in
		/// EditorForm can reach the modified and valid labels, the name box and the requirement and
		/// ability controls by these property names.
		/// </summary>
		public override Label LabelIsModified
		{
			get { return this.labelIsModified; }
		}

		public override Label LabelIsValid
		{
			get { return this.labelIsValid; }
		}

		public override TextBox TextBoxName
		{
			get { return this.textBoxName; }
		}

		public override ListBox ListBoxRequirements
		{
			get { return this.listBoxRequirements; }
		}

		public override Button ButtonRequirementsAdd
		{
			get { return this.buttonRequirementsAdd; }
		}

		public override Button ButtonRequirementsRemove
		{
			get { return this.buttonRequirementsRemove; }
		}

		public override TextBox TextBoxRequirementsDescription
		{
			get { return this.textBoxRequirementsDescription; }
		}

		public override TextBox TextBoxRequirementsFormula
		{
			get { return this.textBoxRequirementsFormula; }
		}

		public override Button ButtonRequirementsFormula
		{
			get { return this.buttonRequirementsFormula; }
		}

		public override ListBox ListBoxRequirementsEvaluation
		{
			get { return this.listBoxRequirementsEvaluation; }
		}

		public override ListBox ListBoxRequirementsEvaluationAvailability
		{
			get { return this.listBoxRequirementsEvaluationAvailability; }
		}

		public override Button ButtonRequirementsEvaluationAvailabilityRight
		{
			get { return this.buttonRequirementsEvaluationAvailabilityRight; }
		}

		public override Button ButtonRequirementsEvaluationAvailabilityLeft
		{
			get { return this.buttonRequirementsEvaluationAvailabilityLeft; }
		}

		public override ListBox ListBoxRequirementsEvaluationAllowsPlacement
		{
			get { return this.listBoxRequirementsEvaluationAllowsPlacement; }
		}

		public override Button ButtonRequirementsEvaluationAllowsPlacementRight
		{
			get { return this.buttonRequirementsEvaluationAllowsPlacementRight; }
		}

		public override Button ButtonRequirementsEvaluationAllowsPlacementLeft
		{
			get { return this.buttonRequirementsEvaluationAllowsPlacementLeft; }
		}

		public override ListBox ListBoxRequirementsEvaluationAllowsUsage
		{
			get { return this.listBoxRequirementsEvaluationAllowsUsage; }
		}

		public override Button ButtonRequirementsEvaluationAllowsUsageRight
		{
			get { return this.buttonRequirementsEvaluationAllowsUsageRight; }
		}

		public override Button ButtonRequirementsEvaluationAllowsUsageLeft
		{
			get { return this.buttonRequirementsEvaluationAllowsUsageLeft; }
		}

		public override ListBox ListBoxAbilities
		{
			get { return this.listBoxAbilities; }
		}

		public override Button ButtonAbilityAdd
		{
			get { return this.buttonAbilityAdd; }
		}

		public override Button ButtonAbilityRemove
		{
			get { return this.buttonAbilityRemove; }
		}

		public override ComboBox ComboBoxAbilitiesType
		{
			get { return this.comboBoxAbilitiesType; }
		}

		public override TextBox TextBoxAbilityDescription
		{
			get { return this.textBoxAbilityDescription; }
		}

		public override ComboBox ComboBoxAbilitiesScope
		{
			get { return this.comboBoxAbilitiesScope; }
		}

		public override TextBox TextBoxAbilitiesRangeFormula
		{
			get { return this.textBoxAbilitiesRangeFormula; }
		}

		public override Button ButtonAbilitiesRangeFormula
		{
			get { return this.buttonAbilitiesRangeFormula; }
		}

		public override ListBox ListBoxAmountFormula
		{
			get { return this.listBoxAmountFormula; }
		}

		public override Button ButtonAmountFormulaAdd
		{
			get { return this.buttonAmountFormulaAdd; }
		}

		public override Button ButtonAmountFormulaRemove
		{
			get { return this.buttonAmountFormulaRemove; }
		}

		public override TextBox TextBoxAmountFormula
		{
			get { return this.textBoxAmountFormula; }
		}

		public override Button ButtonAmountFormula
		{
			get { return this.buttonAmountFormula; }
		}

		#endregion Properties Overrides

		/// <summary>
		/// Only builds the controls. m_items is assigned only in ReadFile, so it stays null after
		/// construction until that runs.
		/// </summary>
		public DamageTypesForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on every Dispose call, whether disposing is true or not, and empties this
			// editor's slot in MainForm.EditorForms so the main window no longer refers to this
			// form.
			MainForm.EditorForms[(int)MainForm.EditorFormType.DAMAGE_TYPES] = null;

			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelIsModified = new Label();
			this.labelIsValid = new Label();
			this.buttonValidate = new Button();
			this.buttonValidateAll = new Button();
			this.buttonSave = new Button();
			this.DamageTypeList = new ListView();
			this.columnHeaderName = new ColumnHeader();
			this.columnHeaderFileOrder = new ColumnHeader();
			this.columnHeaderModified = new ColumnHeader();
			this.columnHeaderValid = new ColumnHeader();
			this.buttonDamageTypeListAdd = new Button();
			this.buttonDamageTypeListCopy = new Button();
			this.buttonDamageTypeListRemove = new Button();
			this.buttonDamageTypeListMoveUpTop = new Button();
			this.buttonDamageTypeListMoveUp10 = new Button();
			this.buttonDamageTypeListMoveUp = new Button();
			this.buttonDamageTypeListMoveDown = new Button();
			this.buttonDamageTypeListMoveDown10 = new Button();
			this.buttonDamageTypeListMoveDownBottom = new Button();
			this.tabControlDamageType = new TabControl();
			this.tabPageGeneral = new TabPage();
			this.tabPageTypesAndEffects = new TabPage();
			this.tabPageRequirementsAndAbilities = new TabPage();
			this.labelName = new Label();
			this.textBoxName = new TextBox();
			this.labelDescription = new Label();
			this.textBoxDescription = new TextBox();
			this.groupBoxPicture = new GroupBox();
			this.numericUpDownPicture = new NumericUpDown();
			this.pictureBoxDamageType = new PictureBox();
			this.checkBoxCannotPenetrateAnyKindOfShields = new CheckBox();
			this.checkBoxCannotPenetrateAnyKindOfArmor = new CheckBox();
			this.labelDamagePercentInternal = new Label();
			this.numericUpDownDamagePercentInternal = new NumericUpDown();
			this.labelDamagePercentFacility = new Label();
			this.numericUpDownDamagePercentFacility = new NumericUpDown();
			this.labelKilledPerDamagePointPopulation = new Label();
			this.textBoxKilledPerDamagePointPopulation = new TextBox();
			this.labelKilledPerDamagePointCrew = new Label();
			this.textBoxKilledPerDamagePointCrew = new TextBox();
			this.checkBoxViralWeapon = new CheckBox();
			this.groupBoxVehicleTypes = new GroupBox();
			this.listBoxVehicleTypes = new ListBox();
			this.buttonVehicleTypeAdd = new Button();
			this.buttonVehicleTypeRemove = new Button();
			this.labelVehicleTypeName = new Label();
			this.comboBoxVehicleTypeName = new ComboBox();
			this.labelVehicleTypeDamagePercent = new Label();
			this.numericUpDownVehicleTypeDamagePercent = new NumericUpDown();
			this.groupBoxShieldTypes = new GroupBox();
			this.listBoxShieldTypes = new ListBox();
			this.buttonShieldTypeAdd = new Button();
			this.buttonShieldTypeRemove = new Button();
			this.labelShieldTypeName = new Label();
			this.comboBoxShieldTypeName = new ComboBox();
			this.labelShieldTypePenetrationPercent = new Label();
			this.numericUpDownShieldTypePenetrationPercent = new NumericUpDown();
			this.labelShieldTypeDamagePercent = new Label();
			this.numericUpDownShieldTypeDamagePercent = new NumericUpDown();
			this.groupBoxArmorTypes = new GroupBox();
			this.listBoxArmorTypes = new ListBox();
			this.buttonArmorTypeAdd = new Button();
			this.buttonArmorTypeRemove = new Button();
			this.labelArmorTypeName = new Label();
			this.comboBoxArmorTypeName = new ComboBox();
			this.labelArmorTypePenetrationPercent = new Label();
			this.numericUpDownArmorTypePenetrationPercent = new NumericUpDown();
			this.labelArmorTypeDamagePercent = new Label();
			this.numericUpDownArmorTypeDamagePercent = new NumericUpDown();
			this.groupBoxSpecialEffects = new GroupBox();
			this.listBoxSpecialEffects = new ListBox();
			this.buttonSpecialEffectAdd = new Button();
			this.buttonSpecialEffectRemove = new Button();
			this.labelSpecialEffectType = new Label();
			this.comboBoxSpecialEffectType = new ComboBox();
			this.labelSpecialEffectAmount = new Label();
			this.numericUpDownSpecialEffectAmount = new NumericUpDown();
			this.groupBoxRequirements = new GroupBox();
			this.listBoxRequirements = new ListBox();
			this.buttonRequirementsAdd = new Button();
			this.buttonRequirementsRemove = new Button();
			this.labelRequirementsDescription = new Label();
			this.textBoxRequirementsDescription = new TextBox();
			this.labelRequirementsFormula = new Label();
			this.textBoxRequirementsFormula = new TextBox();
			this.buttonRequirementsFormula = new Button();
			this.groupBoxRequirementsEvaluation = new GroupBox();
			this.listBoxRequirementsEvaluation = new ListBox();
			this.labelRequirementsEvaluationAvailability = new Label();
			this.listBoxRequirementsEvaluationAvailability = new ListBox();
			this.buttonRequirementsEvaluationAvailabilityLeft = new Button();
			this.buttonRequirementsEvaluationAvailabilityRight = new Button();
			this.labelRequirementsEvaluationAllowsPlacement = new Label();
			this.listBoxRequirementsEvaluationAllowsPlacement = new ListBox();
			this.buttonRequirementsEvaluationAllowsPlacementLeft = new Button();
			this.buttonRequirementsEvaluationAllowsPlacementRight = new Button();
			this.labelRequirementsEvaluationAllowsUsage = new Label();
			this.listBoxRequirementsEvaluationAllowsUsage = new ListBox();
			this.buttonRequirementsEvaluationAllowsUsageLeft = new Button();
			this.buttonRequirementsEvaluationAllowsUsageRight = new Button();
			this.groupBoxAbilities = new GroupBox();
			this.listBoxAbilities = new ListBox();
			this.buttonAbilityAdd = new Button();
			this.buttonAbilityRemove = new Button();
			this.labelAbilitiesType = new Label();
			this.comboBoxAbilitiesType = new ComboBox();
			this.labelAbilityDescription = new Label();
			this.textBoxAbilityDescription = new TextBox();
			this.labelAbilitiesScope = new Label();
			this.comboBoxAbilitiesScope = new ComboBox();
			this.labelAbilitiesRangeFormula = new Label();
			this.textBoxAbilitiesRangeFormula = new TextBox();
			this.buttonAbilitiesRangeFormula = new Button();
			this.groupBoxAmountFormula = new GroupBox();
			this.listBoxAmountFormula = new ListBox();
			this.buttonAmountFormulaAdd = new Button();
			this.buttonAmountFormulaRemove = new Button();
			this.textBoxAmountFormula = new TextBox();
			this.buttonAmountFormula = new Button();
			this.tabControlDamageType.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			this.tabPageTypesAndEffects.SuspendLayout();
			this.tabPageRequirementsAndAbilities.SuspendLayout();
			this.groupBoxPicture.SuspendLayout();
			this.groupBoxVehicleTypes.SuspendLayout();
			this.groupBoxShieldTypes.SuspendLayout();
			this.groupBoxArmorTypes.SuspendLayout();
			this.groupBoxSpecialEffects.SuspendLayout();
			this.groupBoxRequirements.SuspendLayout();
			this.groupBoxRequirementsEvaluation.SuspendLayout();
			this.groupBoxAbilities.SuspendLayout();
			this.groupBoxAmountFormula.SuspendLayout();
			((ISupportInitialize)(this.numericUpDownPicture)).BeginInit();
			((ISupportInitialize)(this.numericUpDownDamagePercentInternal)).BeginInit();
			((ISupportInitialize)(this.numericUpDownDamagePercentFacility)).BeginInit();
			((ISupportInitialize)(this.numericUpDownVehicleTypeDamagePercent)).BeginInit();
			((ISupportInitialize)(this.numericUpDownShieldTypePenetrationPercent)).BeginInit();
			((ISupportInitialize)(this.numericUpDownShieldTypeDamagePercent)).BeginInit();
			((ISupportInitialize)(this.numericUpDownArmorTypePenetrationPercent)).BeginInit();
			((ISupportInitialize)(this.numericUpDownArmorTypeDamagePercent)).BeginInit();
			((ISupportInitialize)(this.numericUpDownSpecialEffectAmount)).BeginInit();
			this.SuspendLayout();
			// 
			// labelIsModified
			// 
			this.labelIsModified.Location = new Point(72, 7);
			this.labelIsModified.Size = new Size(88, 16);
			this.labelIsModified.TabIndex = 0;
			this.labelIsModified.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// labelIsValid
			// 
			this.labelIsValid.Location = new Point(72, 23);
			this.labelIsValid.Size = new Size(88, 16);
			this.labelIsValid.TabIndex = 1;
			this.labelIsValid.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// buttonValidate
			// 
			this.buttonValidate.Location = new Point(8, 40);
			this.buttonValidate.Size = new Size(64, 24);
			this.buttonValidate.TabIndex = 2;
			this.buttonValidate.Text = "Validate";
			this.buttonValidate.Click += new EventHandler(this.buttonValidate_Click);
			// 
			// buttonValidateAll
			// 
			this.buttonValidateAll.Location = new Point(80, 40);
			this.buttonValidateAll.Size = new Size(72, 24);
			this.buttonValidateAll.TabIndex = 3;
			this.buttonValidateAll.Text = "Validate All";
			this.buttonValidateAll.Click += new EventHandler(this.buttonValidateAll_Click);
			// 
			// buttonSave
			// 
			this.buttonSave.Location = new Point(160, 40);
			this.buttonSave.Size = new Size(56, 24);
			this.buttonSave.TabIndex = 4;
			this.buttonSave.Text = "Save";
			this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
			// 
			// DamageTypeList
			// 
			this.DamageTypeList.Columns.AddRange(new ColumnHeader[] {this.columnHeaderName, this.columnHeaderFileOrder, this.columnHeaderModified, this.columnHeaderValid});
			this.DamageTypeList.FullRowSelect = true;
			this.DamageTypeList.HideSelection = false;
			this.DamageTypeList.Location = new Point(8, 72);
			this.DamageTypeList.MultiSelect = false;
			this.DamageTypeList.Size = new Size(208, 440);
			this.DamageTypeList.TabIndex = 5;
			this.DamageTypeList.View = View.Details;
			this.DamageTypeList.SelectedIndexChanged += new EventHandler(this.ItemsListView_SelectedIndexChanged);
			// 
			// columnHeaderName
			// 
			this.columnHeaderName.Text = "Name";
			this.columnHeaderName.Width = 80;
			// 
			// columnHeaderFileOrder
			// 
			this.columnHeaderFileOrder.Text = "File Order";
			this.columnHeaderFileOrder.Width = 40;
			// 
			// columnHeaderModified
			// 
			this.columnHeaderModified.Text = "Modified";
			this.columnHeaderModified.Width = 44;
			// 
			// columnHeaderValid
			// 
			this.columnHeaderValid.Text = "Valid";
			this.columnHeaderValid.Width = 40;
			// 
			// buttonDamageTypeListAdd
			// 
			this.buttonDamageTypeListAdd.Location = new Point(8, 520);
			this.buttonDamageTypeListAdd.Size = new Size(64, 24);
			this.buttonDamageTypeListAdd.TabIndex = 6;
			this.buttonDamageTypeListAdd.Text = "Add";
			this.buttonDamageTypeListAdd.Click += new EventHandler(this.buttonDamageTypeListAdd_Click);
			// 
			// buttonDamageTypeListCopy
			// 
			this.buttonDamageTypeListCopy.Location = new Point(80, 520);
			this.buttonDamageTypeListCopy.Size = new Size(64, 24);
			this.buttonDamageTypeListCopy.TabIndex = 7;
			this.buttonDamageTypeListCopy.Text = "Copy";
			this.buttonDamageTypeListCopy.Click += new EventHandler(this.buttonDamageTypeListCopy_Click);
			// 
			// buttonDamageTypeListRemove
			// 
			this.buttonDamageTypeListRemove.Location = new Point(152, 520);
			this.buttonDamageTypeListRemove.Size = new Size(64, 24);
			this.buttonDamageTypeListRemove.TabIndex = 8;
			this.buttonDamageTypeListRemove.Text = "Remove";
			this.buttonDamageTypeListRemove.Click += new EventHandler(this.buttonItemsListViewRemove_Click);
			// 
			// buttonDamageTypeListMoveUpTop
			// 
			this.buttonDamageTypeListMoveUpTop.Location = new Point(8, 552);
			this.buttonDamageTypeListMoveUpTop.Size = new Size(64, 24);
			this.buttonDamageTypeListMoveUpTop.TabIndex = 9;
			this.buttonDamageTypeListMoveUpTop.Text = "Top";
			this.buttonDamageTypeListMoveUpTop.Click += new EventHandler(this.buttonItemsListViewMoveUpTop_Click);
			// 
			// buttonDamageTypeListMoveUp10
			// 
			this.buttonDamageTypeListMoveUp10.Location = new Point(80, 552);
			this.buttonDamageTypeListMoveUp10.Size = new Size(64, 24);
			this.buttonDamageTypeListMoveUp10.TabIndex = 10;
			this.buttonDamageTypeListMoveUp10.Text = "Up 10";
			this.buttonDamageTypeListMoveUp10.Click += new EventHandler(this.buttonItemsListViewMoveUp10_Click);
			// 
			// buttonDamageTypeListMoveUp
			// 
			this.buttonDamageTypeListMoveUp.Location = new Point(152, 552);
			this.buttonDamageTypeListMoveUp.Size = new Size(64, 24);
			this.buttonDamageTypeListMoveUp.TabIndex = 11;
			this.buttonDamageTypeListMoveUp.Text = "Up";
			this.buttonDamageTypeListMoveUp.Click += new EventHandler(this.buttonItemsListViewMoveUp_Click);
			// 
			// buttonDamageTypeListMoveDown
			// 
			this.buttonDamageTypeListMoveDown.Location = new Point(8, 584);
			this.buttonDamageTypeListMoveDown.Size = new Size(64, 24);
			this.buttonDamageTypeListMoveDown.TabIndex = 12;
			this.buttonDamageTypeListMoveDown.Text = "Down";
			this.buttonDamageTypeListMoveDown.Click += new EventHandler(this.buttonItemsListViewMoveDown_Click);
			// 
			// buttonDamageTypeListMoveDown10
			// 
			this.buttonDamageTypeListMoveDown10.Location = new Point(80, 584);
			this.buttonDamageTypeListMoveDown10.Size = new Size(64, 24);
			this.buttonDamageTypeListMoveDown10.TabIndex = 13;
			this.buttonDamageTypeListMoveDown10.Text = "Down 10";
			this.buttonDamageTypeListMoveDown10.Click += new EventHandler(this.buttonItemsListViewMoveDown10_Click);
			// 
			// buttonDamageTypeListMoveDownBottom
			// 
			this.buttonDamageTypeListMoveDownBottom.Location = new Point(152, 584);
			this.buttonDamageTypeListMoveDownBottom.Size = new Size(64, 24);
			this.buttonDamageTypeListMoveDownBottom.TabIndex = 14;
			this.buttonDamageTypeListMoveDownBottom.Text = "Bottom";
			this.buttonDamageTypeListMoveDownBottom.Click += new EventHandler(this.buttonItemsListViewMoveDownBottom_Click);
			// 
			// tabControlDamageType
			// 
			this.tabControlDamageType.Controls.Add(this.tabPageGeneral);
			this.tabControlDamageType.Controls.Add(this.tabPageTypesAndEffects);
			this.tabControlDamageType.Controls.Add(this.tabPageRequirementsAndAbilities);
			this.tabControlDamageType.Location = new Point(224, 8);
			this.tabControlDamageType.SelectedIndex = 0;
			this.tabControlDamageType.Size = new Size(776, 600);
			this.tabControlDamageType.TabIndex = 15;
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.labelName);
			this.tabPageGeneral.Controls.Add(this.textBoxName);
			this.tabPageGeneral.Controls.Add(this.labelDescription);
			this.tabPageGeneral.Controls.Add(this.textBoxDescription);
			this.tabPageGeneral.Controls.Add(this.groupBoxPicture);
			this.tabPageGeneral.Controls.Add(this.checkBoxCannotPenetrateAnyKindOfShields);
			this.tabPageGeneral.Controls.Add(this.checkBoxCannotPenetrateAnyKindOfArmor);
			this.tabPageGeneral.Controls.Add(this.labelDamagePercentInternal);
			this.tabPageGeneral.Controls.Add(this.numericUpDownDamagePercentInternal);
			this.tabPageGeneral.Controls.Add(this.labelDamagePercentFacility);
			this.tabPageGeneral.Controls.Add(this.numericUpDownDamagePercentFacility);
			this.tabPageGeneral.Controls.Add(this.labelKilledPerDamagePointPopulation);
			this.tabPageGeneral.Controls.Add(this.textBoxKilledPerDamagePointPopulation);
			this.tabPageGeneral.Controls.Add(this.labelKilledPerDamagePointCrew);
			this.tabPageGeneral.Controls.Add(this.textBoxKilledPerDamagePointCrew);
			this.tabPageGeneral.Controls.Add(this.checkBoxViralWeapon);
			this.tabPageGeneral.Location = new Point(4, 22);
			this.tabPageGeneral.Size = new Size(768, 574);
			this.tabPageGeneral.TabIndex = 0;
			this.tabPageGeneral.Text = "General";
			// 
			// labelName
			// 
			this.labelName.Location = new Point(8, 8);
			this.labelName.Size = new Size(176, 20);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "Name:";
			this.labelName.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new Point(192, 8);
			this.textBoxName.Size = new Size(248, 20);
			this.textBoxName.TabIndex = 1;
			this.textBoxName.Text = "";
			this.textBoxName.LostFocus += new EventHandler(this.textBoxName_LostFocus);
			// 
			// labelDescription
			// 
			this.labelDescription.Location = new Point(8, 36);
			this.labelDescription.Size = new Size(176, 20);
			this.labelDescription.TabIndex = 2;
			this.labelDescription.Text = "Description:";
			this.labelDescription.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxDescription
			// 
			this.textBoxDescription.Location = new Point(192, 36);
			this.textBoxDescription.Multiline = true;
			this.textBoxDescription.Size = new Size(248, 64);
			this.textBoxDescription.TabIndex = 3;
			this.textBoxDescription.Text = "";
			this.textBoxDescription.LostFocus += new EventHandler(this.textBoxDescription_LostFocus);
			// 
			// groupBoxPicture
			// 
			this.groupBoxPicture.Controls.Add(this.numericUpDownPicture);
			this.groupBoxPicture.Controls.Add(this.pictureBoxDamageType);
			this.groupBoxPicture.Location = new Point(456, 8);
			this.groupBoxPicture.Size = new Size(160, 184);
			this.groupBoxPicture.TabIndex = 4;
			this.groupBoxPicture.TabStop = false;
			this.groupBoxPicture.Text = "Picture";
			// 
			// numericUpDownPicture
			// 
			this.numericUpDownPicture.Location = new Point(16, 20);
			this.numericUpDownPicture.Maximum = new Decimal(new int[] {9999, 0, 0, 0});
			this.numericUpDownPicture.Size = new Size(128, 20);
			this.numericUpDownPicture.TabIndex = 0;
			this.numericUpDownPicture.ValueChanged += new EventHandler(this.numericUpDownPicture_ValueChanged);
			// 
			// pictureBoxDamageType
			// 
			this.pictureBoxDamageType.Location = new Point(16, 48);
			this.pictureBoxDamageType.Size = new Size(128, 128);
			this.pictureBoxDamageType.TabIndex = 1;
			this.pictureBoxDamageType.TabStop = false;
			// 
			// checkBoxCannotPenetrateAnyKindOfShields
			// 
			this.checkBoxCannotPenetrateAnyKindOfShields.Location = new Point(192, 108);
			this.checkBoxCannotPenetrateAnyKindOfShields.Size = new Size(248, 24);
			this.checkBoxCannotPenetrateAnyKindOfShields.TabIndex = 5;
			this.checkBoxCannotPenetrateAnyKindOfShields.Text = "Cannot Penetrate Any Kind Of Shields";
			this.checkBoxCannotPenetrateAnyKindOfShields.CheckedChanged += new EventHandler(this.checkBoxCannotPenetrateAnyKindOfShields_CheckedChanged);
			// 
			// checkBoxCannotPenetrateAnyKindOfArmor
			// 
			this.checkBoxCannotPenetrateAnyKindOfArmor.Location = new Point(192, 132);
			this.checkBoxCannotPenetrateAnyKindOfArmor.Size = new Size(248, 24);
			this.checkBoxCannotPenetrateAnyKindOfArmor.TabIndex = 6;
			this.checkBoxCannotPenetrateAnyKindOfArmor.Text = "Cannot Penetrate Any Kind Of Armor";
			this.checkBoxCannotPenetrateAnyKindOfArmor.CheckedChanged += new EventHandler(this.checkBoxCannotPenetrateAnyKindOfArmor_CheckedChanged);
			// 
			// labelDamagePercentInternal
			// 
			this.labelDamagePercentInternal.Location = new Point(8, 164);
			this.labelDamagePercentInternal.Size = new Size(176, 20);
			this.labelDamagePercentInternal.TabIndex = 7;
			this.labelDamagePercentInternal.Text = "Internal Damage Percent:";
			this.labelDamagePercentInternal.TextAlign = ContentAlignment.MiddleRight;
			// 
			// numericUpDownDamagePercentInternal
			// 
			this.numericUpDownDamagePercentInternal.Location = new Point(192, 164);
			this.numericUpDownDamagePercentInternal.Maximum = new Decimal(new int[] {2147483647, 0, 0, 0});
			this.numericUpDownDamagePercentInternal.Size = new Size(120, 20);
			this.numericUpDownDamagePercentInternal.TabIndex = 8;
			this.numericUpDownDamagePercentInternal.ValueChanged += new EventHandler(this.numericUpDownDamagePercentInternal_ValueChanged);
			// 
			// labelDamagePercentFacility
			// 
			this.labelDamagePercentFacility.Location = new Point(8, 192);
			this.labelDamagePercentFacility.Size = new Size(176, 20);
			this.labelDamagePercentFacility.TabIndex = 9;
			this.labelDamagePercentFacility.Text = "Facility Damage Percent:";
			this.labelDamagePercentFacility.TextAlign = ContentAlignment.MiddleRight;
			// 
			// numericUpDownDamagePercentFacility
			// 
			this.numericUpDownDamagePercentFacility.Location = new Point(192, 192);
			this.numericUpDownDamagePercentFacility.Maximum = new Decimal(new int[] {2147483647, 0, 0, 0});
			this.numericUpDownDamagePercentFacility.Size = new Size(120, 20);
			this.numericUpDownDamagePercentFacility.TabIndex = 10;
			this.numericUpDownDamagePercentFacility.ValueChanged += new EventHandler(this.numericUpDownDamagePercentFacility_ValueChanged);
			// 
			// labelKilledPerDamagePointPopulation
			// 
			this.labelKilledPerDamagePointPopulation.Location = new Point(8, 220);
			this.labelKilledPerDamagePointPopulation.Size = new Size(176, 20);
			this.labelKilledPerDamagePointPopulation.TabIndex = 11;
			this.labelKilledPerDamagePointPopulation.Text = "Population Killed Per Damage Point:";
			this.labelKilledPerDamagePointPopulation.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxKilledPerDamagePointPopulation
			// 
			this.textBoxKilledPerDamagePointPopulation.Location = new Point(192, 220);
			this.textBoxKilledPerDamagePointPopulation.Size = new Size(120, 20);
			this.textBoxKilledPerDamagePointPopulation.TabIndex = 12;
			this.textBoxKilledPerDamagePointPopulation.Text = "";
			this.textBoxKilledPerDamagePointPopulation.LostFocus += new EventHandler(this.textBoxKilledPerDamagePointPopulation_LostFocus);
			// 
			// labelKilledPerDamagePointCrew
			// 
			this.labelKilledPerDamagePointCrew.Location = new Point(8, 248);
			this.labelKilledPerDamagePointCrew.Size = new Size(176, 20);
			this.labelKilledPerDamagePointCrew.TabIndex = 13;
			this.labelKilledPerDamagePointCrew.Text = "Crew Killed Per Damage Point:";
			this.labelKilledPerDamagePointCrew.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxKilledPerDamagePointCrew
			// 
			this.textBoxKilledPerDamagePointCrew.Location = new Point(192, 248);
			this.textBoxKilledPerDamagePointCrew.Size = new Size(120, 20);
			this.textBoxKilledPerDamagePointCrew.TabIndex = 14;
			this.textBoxKilledPerDamagePointCrew.Text = "";
			this.textBoxKilledPerDamagePointCrew.LostFocus += new EventHandler(this.textBoxKilledPerDamagePointCrew_LostFocus);
			// 
			// checkBoxViralWeapon
			// 
			this.checkBoxViralWeapon.Location = new Point(192, 276);
			this.checkBoxViralWeapon.Size = new Size(248, 24);
			this.checkBoxViralWeapon.TabIndex = 15;
			this.checkBoxViralWeapon.Text = "Is Viral Weapon";
			this.checkBoxViralWeapon.CheckedChanged += new EventHandler(this.checkBoxViralWeapon_CheckedChanged);
			// 
			// tabPageTypesAndEffects
			// 
			this.tabPageTypesAndEffects.Controls.Add(this.groupBoxVehicleTypes);
			this.tabPageTypesAndEffects.Controls.Add(this.groupBoxShieldTypes);
			this.tabPageTypesAndEffects.Controls.Add(this.groupBoxArmorTypes);
			this.tabPageTypesAndEffects.Controls.Add(this.groupBoxSpecialEffects);
			this.tabPageTypesAndEffects.Location = new Point(4, 22);
			this.tabPageTypesAndEffects.Size = new Size(768, 574);
			this.tabPageTypesAndEffects.TabIndex = 1;
			this.tabPageTypesAndEffects.Text = "Types and Effects";
			// 
			// groupBoxVehicleTypes
			// 
			this.groupBoxVehicleTypes.Controls.Add(this.listBoxVehicleTypes);
			this.groupBoxVehicleTypes.Controls.Add(this.buttonVehicleTypeAdd);
			this.groupBoxVehicleTypes.Controls.Add(this.buttonVehicleTypeRemove);
			this.groupBoxVehicleTypes.Controls.Add(this.labelVehicleTypeName);
			this.groupBoxVehicleTypes.Controls.Add(this.comboBoxVehicleTypeName);
			this.groupBoxVehicleTypes.Controls.Add(this.labelVehicleTypeDamagePercent);
			this.groupBoxVehicleTypes.Controls.Add(this.numericUpDownVehicleTypeDamagePercent);
			this.groupBoxVehicleTypes.Location = new Point(8, 8);
			this.groupBoxVehicleTypes.Size = new Size(372, 272);
			this.groupBoxVehicleTypes.TabIndex = 0;
			this.groupBoxVehicleTypes.TabStop = false;
			this.groupBoxVehicleTypes.Text = "Vehicle Types";
			// 
			// listBoxVehicleTypes
			// 
			this.listBoxVehicleTypes.Location = new Point(8, 20);
			this.listBoxVehicleTypes.Size = new Size(144, 212);
			this.listBoxVehicleTypes.TabIndex = 0;
			this.listBoxVehicleTypes.SelectedIndexChanged += new EventHandler(this.listBoxVehicleTypes_SelectedIndexChanged);
			// 
			// buttonVehicleTypeAdd
			// 
			this.buttonVehicleTypeAdd.Location = new Point(8, 240);
			this.buttonVehicleTypeAdd.Size = new Size(64, 24);
			this.buttonVehicleTypeAdd.TabIndex = 1;
			this.buttonVehicleTypeAdd.Text = "Add";
			this.buttonVehicleTypeAdd.Click += new EventHandler(this.buttonVehicleTypeAdd_Click);
			// 
			// buttonVehicleTypeRemove
			// 
			this.buttonVehicleTypeRemove.Location = new Point(88, 240);
			this.buttonVehicleTypeRemove.Size = new Size(64, 24);
			this.buttonVehicleTypeRemove.TabIndex = 2;
			this.buttonVehicleTypeRemove.Text = "Remove";
			this.buttonVehicleTypeRemove.Click += new EventHandler(this.buttonVehicleTypeRemove_Click);
			// 
			// labelVehicleTypeName
			// 
			this.labelVehicleTypeName.Location = new Point(160, 20);
			this.labelVehicleTypeName.Size = new Size(200, 16);
			this.labelVehicleTypeName.TabIndex = 3;
			this.labelVehicleTypeName.Text = "Name:";
			// 
			// comboBoxVehicleTypeName
			// 
			this.comboBoxVehicleTypeName.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxVehicleTypeName.Location = new Point(160, 36);
			this.comboBoxVehicleTypeName.Size = new Size(200, 21);
			this.comboBoxVehicleTypeName.TabIndex = 4;
			this.comboBoxVehicleTypeName.SelectedIndexChanged += new EventHandler(this.comboBoxVehicleTypeName_SelectedIndexChanged);
			// 
			// labelVehicleTypeDamagePercent
			// 
			this.labelVehicleTypeDamagePercent.Location = new Point(160, 64);
			this.labelVehicleTypeDamagePercent.Size = new Size(200, 16);
			this.labelVehicleTypeDamagePercent.TabIndex = 5;
			this.labelVehicleTypeDamagePercent.Text = "Damage Percent:";
			// 
			// numericUpDownVehicleTypeDamagePercent
			// 
			this.numericUpDownVehicleTypeDamagePercent.Location = new Point(160, 80);
			this.numericUpDownVehicleTypeDamagePercent.Maximum = new Decimal(new int[] {2147483647, 0, 0, 0});
			this.numericUpDownVehicleTypeDamagePercent.Size = new Size(120, 20);
			this.numericUpDownVehicleTypeDamagePercent.TabIndex = 6;
			this.numericUpDownVehicleTypeDamagePercent.ValueChanged += new EventHandler(this.numericUpDownVehicleTypeDamagePercent_ValueChanged);
			// 
			// groupBoxShieldTypes
			// 
			this.groupBoxShieldTypes.Controls.Add(this.listBoxShieldTypes);
			this.groupBoxShieldTypes.Controls.Add(this.buttonShieldTypeAdd);
			this.groupBoxShieldTypes.Controls.Add(this.buttonShieldTypeRemove);
			this.groupBoxShieldTypes.Controls.Add(this.labelShieldTypeName);
			this.groupBoxShieldTypes.Controls.Add(this.comboBoxShieldTypeName);
			this.groupBoxShieldTypes.Controls.Add(this.labelShieldTypePenetrationPercent);
			this.groupBoxShieldTypes.Controls.Add(this.numericUpDownShieldTypePenetrationPercent);
			this.groupBoxShieldTypes.Controls.Add(this.labelShieldTypeDamagePercent);
			this.groupBoxShieldTypes.Controls.Add(this.numericUpDownShieldTypeDamagePercent);
			this.groupBoxShieldTypes.Location = new Point(388, 8);
			this.groupBoxShieldTypes.Size = new Size(372, 272);
			this.groupBoxShieldTypes.TabIndex = 1;
			this.groupBoxShieldTypes.TabStop = false;
			this.groupBoxShieldTypes.Text = "Shield Types";
			// 
			// listBoxShieldTypes
			// 
			this.listBoxShieldTypes.Location = new Point(8, 20);
			this.listBoxShieldTypes.Size = new Size(144, 212);
			this.listBoxShieldTypes.TabIndex = 0;
			this.listBoxShieldTypes.SelectedIndexChanged += new EventHandler(this.listBoxShieldTypes_SelectedIndexChanged);
			// 
			// buttonShieldTypeAdd
			// 
			this.buttonShieldTypeAdd.Location = new Point(8, 240);
			this.buttonShieldTypeAdd.Size = new Size(64, 24);
			this.buttonShieldTypeAdd.TabIndex = 1;
			this.buttonShieldTypeAdd.Text = "Add";
			this.buttonShieldTypeAdd.Click += new EventHandler(this.buttonShieldTypeAdd_Click);
			// 
			// buttonShieldTypeRemove
			// 
			this.buttonShieldTypeRemove.Location = new Point(88, 240);
			this.buttonShieldTypeRemove.Size = new Size(64, 24);
			this.buttonShieldTypeRemove.TabIndex = 2;
			this.buttonShieldTypeRemove.Text = "Remove";
			this.buttonShieldTypeRemove.Click += new EventHandler(this.buttonShieldTypeRemove_Click);
			// 
			// labelShieldTypeName
			// 
			this.labelShieldTypeName.Location = new Point(160, 20);
			this.labelShieldTypeName.Size = new Size(200, 16);
			this.labelShieldTypeName.TabIndex = 3;
			this.labelShieldTypeName.Text = "Name:";
			// 
			// comboBoxShieldTypeName
			// 
			this.comboBoxShieldTypeName.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxShieldTypeName.Location = new Point(160, 36);
			this.comboBoxShieldTypeName.Size = new Size(200, 21);
			this.comboBoxShieldTypeName.TabIndex = 4;
			this.comboBoxShieldTypeName.SelectedIndexChanged += new EventHandler(this.comboBoxShieldTypeName_SelectedIndexChanged);
			// 
			// labelShieldTypePenetrationPercent
			// 
			this.labelShieldTypePenetrationPercent.Location = new Point(160, 64);
			this.labelShieldTypePenetrationPercent.Size = new Size(200, 16);
			this.labelShieldTypePenetrationPercent.TabIndex = 5;
			this.labelShieldTypePenetrationPercent.Text = "Penetration Percent:";
			// 
			// numericUpDownShieldTypePenetrationPercent
			// 
			this.numericUpDownShieldTypePenetrationPercent.Location = new Point(160, 80);
			this.numericUpDownShieldTypePenetrationPercent.Maximum = new Decimal(new int[] {2147483647, 0, 0, 0});
			this.numericUpDownShieldTypePenetrationPercent.Size = new Size(120, 20);
			this.numericUpDownShieldTypePenetrationPercent.TabIndex = 6;
			this.numericUpDownShieldTypePenetrationPercent.ValueChanged += new EventHandler(this.numericUpDownShieldTypePenetrationPercent_ValueChanged);
			// 
			// labelShieldTypeDamagePercent
			// 
			this.labelShieldTypeDamagePercent.Location = new Point(160, 108);
			this.labelShieldTypeDamagePercent.Size = new Size(200, 16);
			this.labelShieldTypeDamagePercent.TabIndex = 7;
			this.labelShieldTypeDamagePercent.Text = "Damage Percent:";
			// 
			// numericUpDownShieldTypeDamagePercent
			// 
			this.numericUpDownShieldTypeDamagePercent.Location = new Point(160, 124);
			this.numericUpDownShieldTypeDamagePercent.Maximum = new Decimal(new int[] {2147483647, 0, 0, 0});
			this.numericUpDownShieldTypeDamagePercent.Size = new Size(120, 20);
			this.numericUpDownShieldTypeDamagePercent.TabIndex = 8;
			this.numericUpDownShieldTypeDamagePercent.ValueChanged += new EventHandler(this.numericUpDownShieldTypeDamagePercent_ValueChanged);
			// 
			// groupBoxArmorTypes
			// 
			this.groupBoxArmorTypes.Controls.Add(this.listBoxArmorTypes);
			this.groupBoxArmorTypes.Controls.Add(this.buttonArmorTypeAdd);
			this.groupBoxArmorTypes.Controls.Add(this.buttonArmorTypeRemove);
			this.groupBoxArmorTypes.Controls.Add(this.labelArmorTypeName);
			this.groupBoxArmorTypes.Controls.Add(this.comboBoxArmorTypeName);
			this.groupBoxArmorTypes.Controls.Add(this.labelArmorTypePenetrationPercent);
			this.groupBoxArmorTypes.Controls.Add(this.numericUpDownArmorTypePenetrationPercent);
			this.groupBoxArmorTypes.Controls.Add(this.labelArmorTypeDamagePercent);
			this.groupBoxArmorTypes.Controls.Add(this.numericUpDownArmorTypeDamagePercent);
			this.groupBoxArmorTypes.Location = new Point(8, 288);
			this.groupBoxArmorTypes.Size = new Size(372, 272);
			this.groupBoxArmorTypes.TabIndex = 2;
			this.groupBoxArmorTypes.TabStop = false;
			this.groupBoxArmorTypes.Text = "Armor Types";
			// 
			// listBoxArmorTypes
			// 
			this.listBoxArmorTypes.Location = new Point(8, 20);
			this.listBoxArmorTypes.Size = new Size(144, 212);
			this.listBoxArmorTypes.TabIndex = 0;
			this.listBoxArmorTypes.SelectedIndexChanged += new EventHandler(this.listBoxArmorTypes_SelectedIndexChanged);
			// 
			// buttonArmorTypeAdd
			// 
			this.buttonArmorTypeAdd.Location = new Point(8, 240);
			this.buttonArmorTypeAdd.Size = new Size(64, 24);
			this.buttonArmorTypeAdd.TabIndex = 1;
			this.buttonArmorTypeAdd.Text = "Add";
			this.buttonArmorTypeAdd.Click += new EventHandler(this.buttonArmorTypeAdd_Click);
			// 
			// buttonArmorTypeRemove
			// 
			this.buttonArmorTypeRemove.Location = new Point(88, 240);
			this.buttonArmorTypeRemove.Size = new Size(64, 24);
			this.buttonArmorTypeRemove.TabIndex = 2;
			this.buttonArmorTypeRemove.Text = "Remove";
			this.buttonArmorTypeRemove.Click += new EventHandler(this.buttonArmorTypeRemove_Click);
			// 
			// labelArmorTypeName
			// 
			this.labelArmorTypeName.Location = new Point(160, 20);
			this.labelArmorTypeName.Size = new Size(200, 16);
			this.labelArmorTypeName.TabIndex = 3;
			this.labelArmorTypeName.Text = "Name:";
			// 
			// comboBoxArmorTypeName
			// 
			this.comboBoxArmorTypeName.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxArmorTypeName.Location = new Point(160, 36);
			this.comboBoxArmorTypeName.Size = new Size(200, 21);
			this.comboBoxArmorTypeName.TabIndex = 4;
			this.comboBoxArmorTypeName.SelectedIndexChanged += new EventHandler(this.comboBoxArmorTypeName_SelectedIndexChanged);
			// 
			// labelArmorTypePenetrationPercent
			// 
			this.labelArmorTypePenetrationPercent.Location = new Point(160, 64);
			this.labelArmorTypePenetrationPercent.Size = new Size(200, 16);
			this.labelArmorTypePenetrationPercent.TabIndex = 5;
			this.labelArmorTypePenetrationPercent.Text = "Penetration Percent:";
			// 
			// numericUpDownArmorTypePenetrationPercent
			// 
			this.numericUpDownArmorTypePenetrationPercent.Location = new Point(160, 80);
			this.numericUpDownArmorTypePenetrationPercent.Maximum = new Decimal(new int[] {2147483647, 0, 0, 0});
			this.numericUpDownArmorTypePenetrationPercent.Size = new Size(120, 20);
			this.numericUpDownArmorTypePenetrationPercent.TabIndex = 6;
			this.numericUpDownArmorTypePenetrationPercent.ValueChanged += new EventHandler(this.numericUpDownArmorTypePenetrationPercent_ValueChanged);
			// 
			// labelArmorTypeDamagePercent
			// 
			this.labelArmorTypeDamagePercent.Location = new Point(160, 108);
			this.labelArmorTypeDamagePercent.Size = new Size(200, 16);
			this.labelArmorTypeDamagePercent.TabIndex = 7;
			this.labelArmorTypeDamagePercent.Text = "Damage Percent:";
			// 
			// numericUpDownArmorTypeDamagePercent
			// 
			this.numericUpDownArmorTypeDamagePercent.Location = new Point(160, 124);
			this.numericUpDownArmorTypeDamagePercent.Maximum = new Decimal(new int[] {2147483647, 0, 0, 0});
			this.numericUpDownArmorTypeDamagePercent.Size = new Size(120, 20);
			this.numericUpDownArmorTypeDamagePercent.TabIndex = 8;
			this.numericUpDownArmorTypeDamagePercent.ValueChanged += new EventHandler(this.numericUpDownArmorTypeDamagePercent_ValueChanged);
			// 
			// groupBoxSpecialEffects
			// 
			this.groupBoxSpecialEffects.Controls.Add(this.listBoxSpecialEffects);
			this.groupBoxSpecialEffects.Controls.Add(this.buttonSpecialEffectAdd);
			this.groupBoxSpecialEffects.Controls.Add(this.buttonSpecialEffectRemove);
			this.groupBoxSpecialEffects.Controls.Add(this.labelSpecialEffectType);
			this.groupBoxSpecialEffects.Controls.Add(this.comboBoxSpecialEffectType);
			this.groupBoxSpecialEffects.Controls.Add(this.labelSpecialEffectAmount);
			this.groupBoxSpecialEffects.Controls.Add(this.numericUpDownSpecialEffectAmount);
			this.groupBoxSpecialEffects.Location = new Point(388, 288);
			this.groupBoxSpecialEffects.Size = new Size(372, 272);
			this.groupBoxSpecialEffects.TabIndex = 3;
			this.groupBoxSpecialEffects.TabStop = false;
			this.groupBoxSpecialEffects.Text = "Special Effects";
			// 
			// listBoxSpecialEffects
			// 
			this.listBoxSpecialEffects.Location = new Point(8, 20);
			this.listBoxSpecialEffects.Size = new Size(144, 212);
			this.listBoxSpecialEffects.TabIndex = 0;
			this.listBoxSpecialEffects.SelectedIndexChanged += new EventHandler(this.listBoxSpecialEffects_SelectedIndexChanged);
			// 
			// buttonSpecialEffectAdd
			// 
			this.buttonSpecialEffectAdd.Location = new Point(8, 240);
			this.buttonSpecialEffectAdd.Size = new Size(64, 24);
			this.buttonSpecialEffectAdd.TabIndex = 1;
			this.buttonSpecialEffectAdd.Text = "Add";
			this.buttonSpecialEffectAdd.Click += new EventHandler(this.buttonSpecialEffectAdd_Click);
			// 
			// buttonSpecialEffectRemove
			// 
			this.buttonSpecialEffectRemove.Location = new Point(88, 240);
			this.buttonSpecialEffectRemove.Size = new Size(64, 24);
			this.buttonSpecialEffectRemove.TabIndex = 2;
			this.buttonSpecialEffectRemove.Text = "Remove";
			this.buttonSpecialEffectRemove.Click += new EventHandler(this.buttonSpecialEffectRemove_Click);
			// 
			// labelSpecialEffectType
			// 
			this.labelSpecialEffectType.Location = new Point(160, 20);
			this.labelSpecialEffectType.Size = new Size(200, 16);
			this.labelSpecialEffectType.TabIndex = 3;
			this.labelSpecialEffectType.Text = "Type:";
			// 
			// comboBoxSpecialEffectType
			// 
			this.comboBoxSpecialEffectType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxSpecialEffectType.Location = new Point(160, 36);
			this.comboBoxSpecialEffectType.Size = new Size(200, 21);
			this.comboBoxSpecialEffectType.TabIndex = 4;
			this.comboBoxSpecialEffectType.SelectedIndexChanged += new EventHandler(this.comboBoxSpecialEffectType_SelectedIndexChanged);
			// 
			// labelSpecialEffectAmount
			// 
			this.labelSpecialEffectAmount.Location = new Point(160, 64);
			this.labelSpecialEffectAmount.Size = new Size(200, 16);
			this.labelSpecialEffectAmount.TabIndex = 5;
			this.labelSpecialEffectAmount.Text = "Amount:";
			// 
			// numericUpDownSpecialEffectAmount
			// 
			this.numericUpDownSpecialEffectAmount.Location = new Point(160, 80);
			this.numericUpDownSpecialEffectAmount.Maximum = new Decimal(new int[] {2147483647, 0, 0, 0});
			this.numericUpDownSpecialEffectAmount.Size = new Size(120, 20);
			this.numericUpDownSpecialEffectAmount.TabIndex = 6;
			this.numericUpDownSpecialEffectAmount.ValueChanged += new EventHandler(this.numericUpDownSpecialEffectAmount_ValueChanged);
			// 
			// tabPageRequirementsAndAbilities
			// 
			this.tabPageRequirementsAndAbilities.Controls.Add(this.groupBoxRequirements);
			this.tabPageRequirementsAndAbilities.Controls.Add(this.groupBoxRequirementsEvaluation);
			this.tabPageRequirementsAndAbilities.Controls.Add(this.groupBoxAbilities);
			this.tabPageRequirementsAndAbilities.Location = new Point(4, 22);
			this.tabPageRequirementsAndAbilities.Size = new Size(768, 574);
			this.tabPageRequirementsAndAbilities.TabIndex = 2;
			this.tabPageRequirementsAndAbilities.Text = "Requirements and Abilities";
			// 
			// groupBoxRequirements
			// 
			this.groupBoxRequirements.Controls.Add(this.listBoxRequirements);
			this.groupBoxRequirements.Controls.Add(this.buttonRequirementsAdd);
			this.groupBoxRequirements.Controls.Add(this.buttonRequirementsRemove);
			this.groupBoxRequirements.Controls.Add(this.labelRequirementsDescription);
			this.groupBoxRequirements.Controls.Add(this.textBoxRequirementsDescription);
			this.groupBoxRequirements.Controls.Add(this.labelRequirementsFormula);
			this.groupBoxRequirements.Controls.Add(this.textBoxRequirementsFormula);
			this.groupBoxRequirements.Controls.Add(this.buttonRequirementsFormula);
			this.groupBoxRequirements.Location = new Point(8, 8);
			this.groupBoxRequirements.Size = new Size(376, 216);
			this.groupBoxRequirements.TabIndex = 0;
			this.groupBoxRequirements.TabStop = false;
			this.groupBoxRequirements.Text = "Requirements";
			// 
			// listBoxRequirements
			// 
			this.listBoxRequirements.Location = new Point(8, 20);
			this.listBoxRequirements.Size = new Size(120, 160);
			this.listBoxRequirements.TabIndex = 0;
			this.listBoxRequirements.SelectedIndexChanged += new EventHandler(this.listBoxRequirements_SelectedIndexChanged);
			// 
			// buttonRequirementsAdd
			// 
			this.buttonRequirementsAdd.Location = new Point(8, 184);
			this.buttonRequirementsAdd.Size = new Size(56, 24);
			this.buttonRequirementsAdd.TabIndex = 1;
			this.buttonRequirementsAdd.Text = "Add";
			this.buttonRequirementsAdd.Click += new EventHandler(this.buttonRequirementsAdd_Click);
			// 
			// buttonRequirementsRemove
			// 
			this.buttonRequirementsRemove.Location = new Point(72, 184);
			this.buttonRequirementsRemove.Size = new Size(56, 24);
			this.buttonRequirementsRemove.TabIndex = 2;
			this.buttonRequirementsRemove.Text = "Remove";
			this.buttonRequirementsRemove.Click += new EventHandler(this.buttonRequirementsRemove_Click);
			// 
			// labelRequirementsDescription
			// 
			this.labelRequirementsDescription.Location = new Point(136, 20);
			this.labelRequirementsDescription.Size = new Size(232, 16);
			this.labelRequirementsDescription.TabIndex = 3;
			this.labelRequirementsDescription.Text = "Description:";
			// 
			// textBoxRequirementsDescription
			// 
			this.textBoxRequirementsDescription.Location = new Point(136, 36);
			this.textBoxRequirementsDescription.Multiline = true;
			this.textBoxRequirementsDescription.Size = new Size(232, 64);
			this.textBoxRequirementsDescription.TabIndex = 4;
			this.textBoxRequirementsDescription.Text = "";
			this.textBoxRequirementsDescription.LostFocus += new EventHandler(this.textBoxRequirementsDescription_LostFocus);
			// 
			// labelRequirementsFormula
			// 
			this.labelRequirementsFormula.Location = new Point(136, 108);
			this.labelRequirementsFormula.Size = new Size(232, 16);
			this.labelRequirementsFormula.TabIndex = 5;
			this.labelRequirementsFormula.Text = "Formula:";
			// 
			// textBoxRequirementsFormula
			// 
			this.textBoxRequirementsFormula.Location = new Point(136, 124);
			this.textBoxRequirementsFormula.Size = new Size(200, 20);
			this.textBoxRequirementsFormula.TabIndex = 6;
			this.textBoxRequirementsFormula.Text = "";
			this.textBoxRequirementsFormula.LostFocus += new EventHandler(this.textBoxRequirementsFormula_LostFocus);
			// 
			// buttonRequirementsFormula
			// 
			this.buttonRequirementsFormula.Location = new Point(344, 124);
			this.buttonRequirementsFormula.Size = new Size(24, 24);
			this.buttonRequirementsFormula.TabIndex = 7;
			this.buttonRequirementsFormula.Text = "?";
			this.buttonRequirementsFormula.Click += new EventHandler(this.buttonRequirementsFormula_Click);
			// 
			// groupBoxRequirementsEvaluation
			// 
			this.groupBoxRequirementsEvaluation.Controls.Add(this.labelRequirementsEvaluationAvailability);
			this.groupBoxRequirementsEvaluation.Controls.Add(this.listBoxRequirementsEvaluationAvailability);
			this.groupBoxRequirementsEvaluation.Controls.Add(this.buttonRequirementsEvaluationAvailabilityLeft);
			this.groupBoxRequirementsEvaluation.Controls.Add(this.buttonRequirementsEvaluationAvailabilityRight);
			this.groupBoxRequirementsEvaluation.Controls.Add(this.labelRequirementsEvaluationAllowsPlacement);
			this.groupBoxRequirementsEvaluation.Controls.Add(this.listBoxRequirementsEvaluationAllowsPlacement);
			this.groupBoxRequirementsEvaluation.Controls.Add(this.buttonRequirementsEvaluationAllowsPlacementLeft);
			this.groupBoxRequirementsEvaluation.Controls.Add(this.buttonRequirementsEvaluationAllowsPlacementRight);
			this.groupBoxRequirementsEvaluation.Controls.Add(this.labelRequirementsEvaluationAllowsUsage);
			this.groupBoxRequirementsEvaluation.Controls.Add(this.listBoxRequirementsEvaluationAllowsUsage);
			this.groupBoxRequirementsEvaluation.Controls.Add(this.buttonRequirementsEvaluationAllowsUsageLeft);
			this.groupBoxRequirementsEvaluation.Controls.Add(this.buttonRequirementsEvaluationAllowsUsageRight);
			this.groupBoxRequirementsEvaluation.Controls.Add(this.listBoxRequirementsEvaluation);
			this.groupBoxRequirementsEvaluation.Location = new Point(392, 8);
			this.groupBoxRequirementsEvaluation.Size = new Size(368, 216);
			this.groupBoxRequirementsEvaluation.TabIndex = 1;
			this.groupBoxRequirementsEvaluation.TabStop = false;
			this.groupBoxRequirementsEvaluation.Text = "Requirements Evaluation";
			// 
			// labelRequirementsEvaluationAvailability
			// 
			this.labelRequirementsEvaluationAvailability.Location = new Point(8, 20);
			this.labelRequirementsEvaluationAvailability.Size = new Size(88, 16);
			this.labelRequirementsEvaluationAvailability.TabIndex = 0;
			this.labelRequirementsEvaluationAvailability.Text = "Availability";
			// 
			// listBoxRequirementsEvaluationAvailability
			// 
			this.listBoxRequirementsEvaluationAvailability.Location = new Point(8, 36);
			this.listBoxRequirementsEvaluationAvailability.Size = new Size(88, 134);
			this.listBoxRequirementsEvaluationAvailability.TabIndex = 1;
			// 
			// buttonRequirementsEvaluationAvailabilityLeft
			// 
			this.buttonRequirementsEvaluationAvailabilityLeft.Location = new Point(8, 180);
			this.buttonRequirementsEvaluationAvailabilityLeft.Size = new Size(40, 24);
			this.buttonRequirementsEvaluationAvailabilityLeft.TabIndex = 2;
			this.buttonRequirementsEvaluationAvailabilityLeft.Text = "<";
			this.buttonRequirementsEvaluationAvailabilityLeft.Click += new EventHandler(this.buttonRequirementsEvaluationAvailabilityLeft_Click);
			// 
			// buttonRequirementsEvaluationAvailabilityRight
			// 
			this.buttonRequirementsEvaluationAvailabilityRight.Location = new Point(56, 180);
			this.buttonRequirementsEvaluationAvailabilityRight.Size = new Size(40, 24);
			this.buttonRequirementsEvaluationAvailabilityRight.TabIndex = 3;
			this.buttonRequirementsEvaluationAvailabilityRight.Text = ">";
			this.buttonRequirementsEvaluationAvailabilityRight.Click += new EventHandler(this.buttonRequirementsEvaluationAvailabilityRight_Click);
			// 
			// labelRequirementsEvaluationAllowsPlacement
			// 
			this.labelRequirementsEvaluationAllowsPlacement.Location = new Point(104, 20);
			this.labelRequirementsEvaluationAllowsPlacement.Size = new Size(88, 16);
			this.labelRequirementsEvaluationAllowsPlacement.TabIndex = 4;
			this.labelRequirementsEvaluationAllowsPlacement.Text = "Allows Placement";
			// 
			// listBoxRequirementsEvaluationAllowsPlacement
			// 
			this.listBoxRequirementsEvaluationAllowsPlacement.Location = new Point(104, 36);
			this.listBoxRequirementsEvaluationAllowsPlacement.Size = new Size(88, 134);
			this.listBoxRequirementsEvaluationAllowsPlacement.TabIndex = 5;
			// 
			// buttonRequirementsEvaluationAllowsPlacementLeft
			// 
			this.buttonRequirementsEvaluationAllowsPlacementLeft.Location = new Point(104, 180);
			this.buttonRequirementsEvaluationAllowsPlacementLeft.Size = new Size(40, 24);
			this.buttonRequirementsEvaluationAllowsPlacementLeft.TabIndex = 6;
			this.buttonRequirementsEvaluationAllowsPlacementLeft.Text = "<";
			this.buttonRequirementsEvaluationAllowsPlacementLeft.Click += new EventHandler(this.buttonRequirementsEvaluationAllowsPlacementLeft_Click);
			// 
			// buttonRequirementsEvaluationAllowsPlacementRight
			// 
			this.buttonRequirementsEvaluationAllowsPlacementRight.Location = new Point(152, 180);
			this.buttonRequirementsEvaluationAllowsPlacementRight.Size = new Size(40, 24);
			this.buttonRequirementsEvaluationAllowsPlacementRight.TabIndex = 7;
			this.buttonRequirementsEvaluationAllowsPlacementRight.Text = ">";
			this.buttonRequirementsEvaluationAllowsPlacementRight.Click += new EventHandler(this.buttonRequirementsEvaluationAllowsPlacementRight_Click);
			// 
			// labelRequirementsEvaluationAllowsUsage
			// 
			this.labelRequirementsEvaluationAllowsUsage.Location = new Point(200, 20);
			this.labelRequirementsEvaluationAllowsUsage.Size = new Size(88, 16);
			this.labelRequirementsEvaluationAllowsUsage.TabIndex = 8;
			this.labelRequirementsEvaluationAllowsUsage.Text = "Allows Usage";
			// 
			// listBoxRequirementsEvaluationAllowsUsage
			// 
			this.listBoxRequirementsEvaluationAllowsUsage.Location = new Point(200, 36);
			this.listBoxRequirementsEvaluationAllowsUsage.Size = new Size(88, 134);
			this.listBoxRequirementsEvaluationAllowsUsage.TabIndex = 9;
			// 
			// buttonRequirementsEvaluationAllowsUsageLeft
			// 
			this.buttonRequirementsEvaluationAllowsUsageLeft.Location = new Point(200, 180);
			this.buttonRequirementsEvaluationAllowsUsageLeft.Size = new Size(40, 24);
			this.buttonRequirementsEvaluationAllowsUsageLeft.TabIndex = 10;
			this.buttonRequirementsEvaluationAllowsUsageLeft.Text = "<";
			this.buttonRequirementsEvaluationAllowsUsageLeft.Click += new EventHandler(this.buttonRequirementsEvaluationAllowsUsageLeft_Click);
			// 
			// buttonRequirementsEvaluationAllowsUsageRight
			// 
			this.buttonRequirementsEvaluationAllowsUsageRight.Location = new Point(248, 180);
			this.buttonRequirementsEvaluationAllowsUsageRight.Size = new Size(40, 24);
			this.buttonRequirementsEvaluationAllowsUsageRight.TabIndex = 11;
			this.buttonRequirementsEvaluationAllowsUsageRight.Text = ">";
			this.buttonRequirementsEvaluationAllowsUsageRight.Click += new EventHandler(this.buttonRequirementsEvaluationAllowsUsageRight_Click);
			// 
			// listBoxRequirementsEvaluation
			// 
			this.listBoxRequirementsEvaluation.Location = new Point(296, 36);
			this.listBoxRequirementsEvaluation.Size = new Size(64, 134);
			this.listBoxRequirementsEvaluation.TabIndex = 12;
			// 
			// groupBoxAbilities
			// 
			this.groupBoxAbilities.Controls.Add(this.listBoxAbilities);
			this.groupBoxAbilities.Controls.Add(this.buttonAbilityAdd);
			this.groupBoxAbilities.Controls.Add(this.buttonAbilityRemove);
			this.groupBoxAbilities.Controls.Add(this.labelAbilitiesType);
			this.groupBoxAbilities.Controls.Add(this.comboBoxAbilitiesType);
			this.groupBoxAbilities.Controls.Add(this.labelAbilityDescription);
			this.groupBoxAbilities.Controls.Add(this.textBoxAbilityDescription);
			this.groupBoxAbilities.Controls.Add(this.labelAbilitiesScope);
			this.groupBoxAbilities.Controls.Add(this.comboBoxAbilitiesScope);
			this.groupBoxAbilities.Controls.Add(this.labelAbilitiesRangeFormula);
			this.groupBoxAbilities.Controls.Add(this.textBoxAbilitiesRangeFormula);
			this.groupBoxAbilities.Controls.Add(this.buttonAbilitiesRangeFormula);
			this.groupBoxAbilities.Controls.Add(this.groupBoxAmountFormula);
			this.groupBoxAbilities.Location = new Point(8, 232);
			this.groupBoxAbilities.Size = new Size(752, 296);
			this.groupBoxAbilities.TabIndex = 2;
			this.groupBoxAbilities.TabStop = false;
			this.groupBoxAbilities.Text = "Abilities";
			// 
			// listBoxAbilities
			// 
			this.listBoxAbilities.Location = new Point(8, 20);
			this.listBoxAbilities.Size = new Size(120, 238);
			this.listBoxAbilities.TabIndex = 0;
			this.listBoxAbilities.SelectedIndexChanged += new EventHandler(this.listBoxAbilities_SelectedIndexChanged);
			// 
			// buttonAbilityAdd
			// 
			this.buttonAbilityAdd.Location = new Point(8, 264);
			this.buttonAbilityAdd.Size = new Size(56, 24);
			this.buttonAbilityAdd.TabIndex = 1;
			this.buttonAbilityAdd.Text = "Add";
			this.buttonAbilityAdd.Click += new EventHandler(this.buttonAbilityAdd_Click);
			// 
			// buttonAbilityRemove
			// 
			this.buttonAbilityRemove.Location = new Point(72, 264);
			this.buttonAbilityRemove.Size = new Size(56, 24);
			this.buttonAbilityRemove.TabIndex = 2;
			this.buttonAbilityRemove.Text = "Remove";
			this.buttonAbilityRemove.Click += new EventHandler(this.buttonAbilityRemove_Click);
			// 
			// labelAbilitiesType
			// 
			this.labelAbilitiesType.Location = new Point(136, 20);
			this.labelAbilitiesType.Size = new Size(96, 20);
			this.labelAbilitiesType.TabIndex = 3;
			this.labelAbilitiesType.Text = "Type:";
			this.labelAbilitiesType.TextAlign = ContentAlignment.MiddleRight;
			// 
			// comboBoxAbilitiesType
			// 
			this.comboBoxAbilitiesType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxAbilitiesType.Location = new Point(240, 20);
			this.comboBoxAbilitiesType.Size = new Size(320, 21);
			this.comboBoxAbilitiesType.TabIndex = 4;
			this.comboBoxAbilitiesType.SelectedIndexChanged += new EventHandler(this.comboBoxAbilitiesType_SelectedIndexChanged);
			// 
			// labelAbilityDescription
			// 
			this.labelAbilityDescription.Location = new Point(136, 48);
			this.labelAbilityDescription.Size = new Size(96, 20);
			this.labelAbilityDescription.TabIndex = 5;
			this.labelAbilityDescription.Text = "Description:";
			this.labelAbilityDescription.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxAbilityDescription
			// 
			this.textBoxAbilityDescription.Location = new Point(240, 48);
			this.textBoxAbilityDescription.Size = new Size(320, 20);
			this.textBoxAbilityDescription.TabIndex = 6;
			this.textBoxAbilityDescription.Text = "";
			this.textBoxAbilityDescription.LostFocus += new EventHandler(this.textBoxAbilityDescription_LostFocus);
			// 
			// labelAbilitiesScope
			// 
			this.labelAbilitiesScope.Location = new Point(136, 76);
			this.labelAbilitiesScope.Size = new Size(96, 20);
			this.labelAbilitiesScope.TabIndex = 7;
			this.labelAbilitiesScope.Text = "Scope:";
			this.labelAbilitiesScope.TextAlign = ContentAlignment.MiddleRight;
			// 
			// comboBoxAbilitiesScope
			// 
			this.comboBoxAbilitiesScope.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxAbilitiesScope.Location = new Point(240, 76);
			this.comboBoxAbilitiesScope.Size = new Size(320, 21);
			this.comboBoxAbilitiesScope.TabIndex = 8;
			this.comboBoxAbilitiesScope.SelectedIndexChanged += new EventHandler(this.comboBoxAbilitiesScope_SelectedIndexChanged);
			// 
			// labelAbilitiesRangeFormula
			// 
			this.labelAbilitiesRangeFormula.Location = new Point(136, 104);
			this.labelAbilitiesRangeFormula.Size = new Size(96, 20);
			this.labelAbilitiesRangeFormula.TabIndex = 9;
			this.labelAbilitiesRangeFormula.Text = "Range Formula:";
			this.labelAbilitiesRangeFormula.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxAbilitiesRangeFormula
			// 
			this.textBoxAbilitiesRangeFormula.Location = new Point(240, 104);
			this.textBoxAbilitiesRangeFormula.Size = new Size(288, 20);
			this.textBoxAbilitiesRangeFormula.TabIndex = 10;
			this.textBoxAbilitiesRangeFormula.Text = "";
			this.textBoxAbilitiesRangeFormula.LostFocus += new EventHandler(this.textBoxAbilitiesRangeFormula_LostFocus);
			// 
			// buttonAbilitiesRangeFormula
			// 
			this.buttonAbilitiesRangeFormula.Location = new Point(536, 104);
			this.buttonAbilitiesRangeFormula.Size = new Size(24, 24);
			this.buttonAbilitiesRangeFormula.TabIndex = 11;
			this.buttonAbilitiesRangeFormula.Text = "?";
			this.buttonAbilitiesRangeFormula.Click += new EventHandler(this.buttonAbilitiesRangeFormula_Click);
			// 
			// groupBoxAmountFormula
			// 
			this.groupBoxAmountFormula.Controls.Add(this.listBoxAmountFormula);
			this.groupBoxAmountFormula.Controls.Add(this.buttonAmountFormulaAdd);
			this.groupBoxAmountFormula.Controls.Add(this.buttonAmountFormulaRemove);
			this.groupBoxAmountFormula.Controls.Add(this.textBoxAmountFormula);
			this.groupBoxAmountFormula.Controls.Add(this.buttonAmountFormula);
			this.groupBoxAmountFormula.Location = new Point(136, 136);
			this.groupBoxAmountFormula.Size = new Size(424, 152);
			this.groupBoxAmountFormula.TabIndex = 12;
			this.groupBoxAmountFormula.TabStop = false;
			this.groupBoxAmountFormula.Text = "Amount Formulas";
			// 
			// listBoxAmountFormula
			// 
			this.listBoxAmountFormula.Location = new Point(8, 20);
			this.listBoxAmountFormula.Size = new Size(120, 95);
			this.listBoxAmountFormula.TabIndex = 0;
			this.listBoxAmountFormula.SelectedIndexChanged += new EventHandler(this.listBoxAmountFormula_SelectedIndexChanged);
			// 
			// buttonAmountFormulaAdd
			// 
			this.buttonAmountFormulaAdd.Location = new Point(8, 120);
			this.buttonAmountFormulaAdd.Size = new Size(56, 24);
			this.buttonAmountFormulaAdd.TabIndex = 1;
			this.buttonAmountFormulaAdd.Text = "Add";
			this.buttonAmountFormulaAdd.Click += new EventHandler(this.buttonAmountFormulaAdd_Click);
			// 
			// buttonAmountFormulaRemove
			// 
			this.buttonAmountFormulaRemove.Location = new Point(72, 120);
			this.buttonAmountFormulaRemove.Size = new Size(56, 24);
			this.buttonAmountFormulaRemove.TabIndex = 2;
			this.buttonAmountFormulaRemove.Text = "Remove";
			this.buttonAmountFormulaRemove.Click += new EventHandler(this.buttonAmountFormulaRemove_Click);
			// 
			// textBoxAmountFormula
			// 
			this.textBoxAmountFormula.Location = new Point(136, 20);
			this.textBoxAmountFormula.Size = new Size(248, 20);
			this.textBoxAmountFormula.TabIndex = 3;
			this.textBoxAmountFormula.Text = "";
			this.textBoxAmountFormula.LostFocus += new EventHandler(this.textBoxAmountFormula_LostFocus);
			// 
			// buttonAmountFormula
			// 
			this.buttonAmountFormula.Location = new Point(392, 20);
			this.buttonAmountFormula.Size = new Size(24, 24);
			this.buttonAmountFormula.TabIndex = 4;
			this.buttonAmountFormula.Text = "?";
			this.buttonAmountFormula.Click += new EventHandler(this.buttonAmountFormula_Click);
			// 
			// DamageTypesForm
			// 
			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(1008, 616);
			this.Controls.Add(this.labelIsModified);
			this.Controls.Add(this.labelIsValid);
			this.Controls.Add(this.buttonValidate);
			this.Controls.Add(this.buttonValidateAll);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.DamageTypeList);
			this.Controls.Add(this.buttonDamageTypeListAdd);
			this.Controls.Add(this.buttonDamageTypeListCopy);
			this.Controls.Add(this.buttonDamageTypeListRemove);
			this.Controls.Add(this.buttonDamageTypeListMoveUpTop);
			this.Controls.Add(this.buttonDamageTypeListMoveUp10);
			this.Controls.Add(this.buttonDamageTypeListMoveUp);
			this.Controls.Add(this.buttonDamageTypeListMoveDown);
			this.Controls.Add(this.buttonDamageTypeListMoveDown10);
			this.Controls.Add(this.buttonDamageTypeListMoveDownBottom);
			this.Controls.Add(this.tabControlDamageType);
			this.Text = "Damage Types Editor";
			this.Closing += new CancelEventHandler(this.DamageTypesForm_Closing);
			this.Load += new EventHandler(this.DamageTypesForm_Load);
			((ISupportInitialize)(this.numericUpDownPicture)).EndInit();
			((ISupportInitialize)(this.numericUpDownDamagePercentInternal)).EndInit();
			((ISupportInitialize)(this.numericUpDownDamagePercentFacility)).EndInit();
			((ISupportInitialize)(this.numericUpDownVehicleTypeDamagePercent)).EndInit();
			((ISupportInitialize)(this.numericUpDownShieldTypePenetrationPercent)).EndInit();
			((ISupportInitialize)(this.numericUpDownShieldTypeDamagePercent)).EndInit();
			((ISupportInitialize)(this.numericUpDownArmorTypePenetrationPercent)).EndInit();
			((ISupportInitialize)(this.numericUpDownArmorTypeDamagePercent)).EndInit();
			((ISupportInitialize)(this.numericUpDownSpecialEffectAmount)).EndInit();
			this.groupBoxAmountFormula.ResumeLayout(false);
			this.groupBoxAbilities.ResumeLayout(false);
			this.groupBoxRequirementsEvaluation.ResumeLayout(false);
			this.groupBoxRequirements.ResumeLayout(false);
			this.groupBoxSpecialEffects.ResumeLayout(false);
			this.groupBoxArmorTypes.ResumeLayout(false);
			this.groupBoxShieldTypes.ResumeLayout(false);
			this.groupBoxVehicleTypes.ResumeLayout(false);
			this.groupBoxPicture.ResumeLayout(false);
			this.tabPageRequirementsAndAbilities.ResumeLayout(false);
			this.tabPageTypesAndEffects.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			this.tabControlDamageType.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Load and Closing are wired in InitializeComponent and only forward to the base class.
		/// </summary>
		private void DamageTypesForm_Load(object sender, EventArgs e)
		{
			OnFormLoad();
		}

		private void DamageTypesForm_Closing(object sender, CancelEventArgs e)
		{
			// Passes the CancelEventArgs on, so the base class can set Cancel and keep the window
			// open.
			OnEditorFormClosing(e);
		}

		#region Damage type list

		private void buttonDamageTypeListAdd_Click(object sender, EventArgs e)
		{
			// A record with DamageType's default values; the base call returns the list-view row
			// made for it, which then receives the record's own icon.
			DamageType newItem = new DamageType();
			ListViewItem listViewItem = buttonItemsListViewAdd_Click(newItem);
			SetListItemPicture(newItem, listViewItem);
		}

		private void buttonDamageTypeListCopy_Click(object sender, EventArgs e)
		{
			// Copy needs a selected record; without one the button does nothing.
			if (m_currentItem != null)
			{
				// The clone goes through the same add path and icon step as a brand-new record.
				DamageType newItem = m_currentItem.Clone();
				ListViewItem listViewItem = buttonItemsListViewAdd_Click(newItem);
				SetListItemPicture(newItem, listViewItem);
			}
		}

		/// <summary>
		/// The item's own icon replaces the image buttonItemsListViewAdd_Click appends for the new
		/// row.
		/// </summary>
		private void SetListItemPicture(DamageType item, ListViewItem listViewItem)
		{
			// Overwrites the image slot named by the row's ImageIndex; Refresh repaints the list
			// so the replaced icon shows.
			DamageTypeList.SmallImageList.Images[listViewItem.ImageIndex] = GetListImage(item);
			DamageTypeList.Refresh();
		}

		/// <summary>
		/// The item's icon, or the selection icon when the picture number has no picture.
		/// </summary>
		private Image GetListImage(DamageType item)
		{
			if (item.IconPicture != null)
			{
				return item.IconPicture;
			}

			// The fallback icon is read from the game's install folder on each call;
			// Image.FromFile throws FileNotFoundException when that file is absent.
			Image image = Image.FromFile(Path.Combine(MainForm.SE5InstallDir, "Pictures/Effects/Icons_Selection.bmp"));
			// Scaled to 32 by 32 pixels. GetThumbnailImage takes an abort delegate, so the
			// callback from MainForm is passed, with IntPtr.Zero as its data.
			return image.GetThumbnailImage(32, 32, new Image.GetThumbnailImageAbort(MainForm.BogusThumbnailCallback), IntPtr.Zero);
		}

		#endregion

		#region General

		private void textBoxDescription_LostFocus(object sender, EventArgs e)
		{
			// Every handler in this region follows one pattern: skip when no record is shown or
			// the control already matches the record, otherwise store the value, mark the row
			// modified and revalidate the general section. The equality test is what keeps
			// SetFormValues from flagging a record it has only just loaded.
			if (m_currentItem != null && !textBoxDescription.Text.Equals(m_currentItem.Description))
			{
				m_currentItem.Description = textBoxDescription.Text;
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)DamageType.ValidateSections.VALIDATE_GENERAL);
			}
		}

		private void numericUpDownPicture_ValueChanged(object sender, EventArgs e)
		{
			// The control has the default zero decimal places, a minimum of 0 and a maximum of
			// 9999, so the (int) cast always yields a whole number in that range.
			if (m_currentItem != null && (int)numericUpDownPicture.Value != m_currentItem.PictureNumber)
			{
				m_currentItem.PictureNumber = (int)numericUpDownPicture.Value;
				// Picture is read after PictureNumber is stored, so the picture box shows what the
				// record reports for its new number.
				pictureBoxDamageType.Image = m_currentItem.Picture;
				// Repeats SetListItemPicture's two steps inline for the current row, using the
				// same fallback rule from GetListImage.
				DamageTypeList.SmallImageList.Images[m_currentListItem.ImageIndex] = GetListImage(m_currentItem);
				DamageTypeList.Refresh();
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)DamageType.ValidateSections.VALIDATE_GENERAL);
			}
		}

		private void checkBoxCannotPenetrateAnyKindOfShields_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged also fires when SetFormValues sets Checked; the comparison with the
			// stored flag makes that write a no-op for the record.
			if (m_currentItem != null && checkBoxCannotPenetrateAnyKindOfShields.Checked != m_currentItem.CannotPenetrateAnyKindOfShields)
			{
				m_currentItem.CannotPenetrateAnyKindOfShields = checkBoxCannotPenetrateAnyKindOfShields.Checked;
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)DamageType.ValidateSections.VALIDATE_GENERAL);
			}
		}

		private void checkBoxCannotPenetrateAnyKindOfArmor_CheckedChanged(object sender, EventArgs e)
		{
			if (m_currentItem != null && checkBoxCannotPenetrateAnyKindOfArmor.Checked != m_currentItem.CannotPenetrateAnyKindOfArmor)
			{
				m_currentItem.CannotPenetrateAnyKindOfArmor = checkBoxCannotPenetrateAnyKindOfArmor.Checked;
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)DamageType.ValidateSections.VALIDATE_GENERAL);
			}
		}

		private void numericUpDownDamagePercentInternal_ValueChanged(object sender, EventArgs e)
		{
			// Maximum is Int32.MaxValue and the minimum is the default 0, so casting Value to int
			// cannot overflow; the same holds for the facility control below.
			if (m_currentItem != null && (int)numericUpDownDamagePercentInternal.Value != m_currentItem.DamagePercentInternal)
			{
				m_currentItem.DamagePercentInternal = (int)numericUpDownDamagePercentInternal.Value;
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)DamageType.ValidateSections.VALIDATE_GENERAL);
			}
		}

		private void numericUpDownDamagePercentFacility_ValueChanged(object sender, EventArgs e)
		{
			if (m_currentItem != null && (int)numericUpDownDamagePercentFacility.Value != m_currentItem.DamagePercentFacility)
			{
				m_currentItem.DamagePercentFacility = (int)numericUpDownDamagePercentFacility.Value;
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)DamageType.ValidateSections.VALIDATE_GENERAL);
			}
		}

		/// <summary>
		/// Text that is not a number puts the stored value back into the box.
		/// </summary>
		private void textBoxKilledPerDamagePointPopulation_LostFocus(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				// before serves both the rollback on bad text and the change test below.
				float before = m_currentItem.KilledPerDamagePointPopulation;
				try
				{
					// Convert.ToSingle parses with the current culture, so the accepted decimal
					// separator follows the user's settings; empty text throws FormatException and
					// is rolled back like any other non-number.
					m_currentItem.KilledPerDamagePointPopulation = Convert.ToSingle(textBoxKilledPerDamagePointPopulation.Text);
				}
				catch (FormatException)
				{
					// Only FormatException is caught; the record keeps its old value because the
					// assignment never ran, and the box gets that value back as text.
					textBoxKilledPerDamagePointPopulation.Text = before.ToString();
				}
				// Example with a '.' culture: text "2.5" over a stored 1 stores 2.5 and marks the
				// row; text "1.0" parses to 1, equals before, and leaves the row untouched.
				if (m_currentItem.KilledPerDamagePointPopulation != before)
				{
					SetItemModified(m_currentListItem, true);
					ValidateSection((int)DamageType.ValidateSections.VALIDATE_GENERAL);
				}
			}
		}

		private void textBoxKilledPerDamagePointCrew_LostFocus(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				// Same parse, rollback and change test as the population field, against the crew
				// value.
				float before = m_currentItem.KilledPerDamagePointCrew;
				try
				{
					m_currentItem.KilledPerDamagePointCrew = Convert.ToSingle(textBoxKilledPerDamagePointCrew.Text);
				}
				catch (FormatException)
				{
					textBoxKilledPerDamagePointCrew.Text = before.ToString();
				}
				if (m_currentItem.KilledPerDamagePointCrew != before)
				{
					SetItemModified(m_currentListItem, true);
					ValidateSection((int)DamageType.ValidateSections.VALIDATE_GENERAL);
				}
			}
		}

		private void checkBoxViralWeapon_CheckedChanged(object sender, EventArgs e)
		{
			if (m_currentItem != null && checkBoxViralWeapon.Checked != m_currentItem.ViralWeapon)
			{
				m_currentItem.ViralWeapon = checkBoxViralWeapon.Checked;
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)DamageType.ValidateSections.VALIDATE_GENERAL);
			}
		}

		#endregion

		#region Vehicle types

		private void listBoxVehicleTypes_SelectedIndexChanged(object sender, EventArgs e)
		{
			// GetOwnerArrayIndex maps the list box selection to a position in the record's
			// VehicleTypes; the code treats any negative result, including the -1 used when there
			// is no record, as no entry.
			int index = (m_currentItem != null) ? VehicleTypeInfo.GetOwnerArrayIndex(listBoxVehicleTypes, m_currentItem) : -1;

			if (index >= 0)
			{
				VehicleTypeInfo info = (VehicleTypeInfo)m_currentItem.VehicleTypes[index];
				// FindStringExact returns -1 for a name that is not among the choices, which
				// clears the combo box selection rather than failing.
				comboBoxVehicleTypeName.SelectedIndex = comboBoxVehicleTypeName.FindStringExact(info.Name);
				// Assigning Value raises the percent handler, which finds the stored value equal
				// and writes nothing.
				numericUpDownVehicleTypeDamagePercent.Value = info.DamagePercent;
			}
			else
			{
				// With no entry the fields fall back to blank and zero; their handlers then get
				// index -1 and leave the record alone.
				comboBoxVehicleTypeName.SelectedIndex = -1;
				numericUpDownVehicleTypeDamagePercent.Value = 0;
			}
		}

		private void buttonVehicleTypeAdd_Click(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				VehicleTypeInfo info = new VehicleTypeInfo();
				// GetUnusedName keeps the new name distinct from the listed entries while any
				// choice is free; once every choice is listed it is the empty string.
				info.Name = GetUnusedName(comboBoxVehicleTypeName, listBoxVehicleTypes);
				// The record list and the list box are appended together, so row i of the list box
				// keeps naming entry i of VehicleTypes, which the selection lookups rely on.
				m_currentItem.VehicleTypes.Add(info);
				listBoxVehicleTypes.Items.Add(info.Name);
				// Selecting the new last row runs the list box handler, which loads the new
				// entry's values into the fields.
				listBoxVehicleTypes.SelectedIndex = listBoxVehicleTypes.Items.Count - 1;
				SetItemModified(m_currentListItem, true);
				// The section number comes from a field of the record rather than the
				// ValidateSections enum that the general fields use.
				ValidateSection(m_currentItem.VALIDATE_SECTION_VEHICLE_TYPE_INFO);
			}
		}

		private void buttonVehicleTypeRemove_Click(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? VehicleTypeInfo.GetOwnerArrayIndex(listBoxVehicleTypes, m_currentItem) : -1;

			if (index >= 0)
			{
				// The record entry goes by the looked-up index and the list box row by its
				// selection, so both lists lose the same position.
				m_currentItem.VehicleTypes.RemoveAt(index);
				listBoxVehicleTypes.Items.RemoveAt(listBoxVehicleTypes.SelectedIndex);
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_VEHICLE_TYPE_INFO);
			}
		}

		private void comboBoxVehicleTypeName_SelectedIndexChanged(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? VehicleTypeInfo.GetOwnerArrayIndex(listBoxVehicleTypes, m_currentItem) : -1;

			// SelectedItem is null while the combo box has no selection, as after the list box
			// handler sets SelectedIndex to -1; that case and an unchanged name are both skipped.
			if (index >= 0 && comboBoxVehicleTypeName.SelectedItem != null
				&& !comboBoxVehicleTypeName.SelectedItem.ToString().Equals(((VehicleTypeInfo)m_currentItem.VehicleTypes[index]).Name))
			{
				((VehicleTypeInfo)m_currentItem.VehicleTypes[index]).Name = comboBoxVehicleTypeName.SelectedItem.ToString();
				// The list box text is replaced too, so the shown names keep matching the records,
				// and GetUnusedName, which checks the list box, sees the new name as used.
				listBoxVehicleTypes.Items[listBoxVehicleTypes.SelectedIndex] = comboBoxVehicleTypeName.SelectedItem.ToString();
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_VEHICLE_TYPE_INFO);
			}
		}

		private void numericUpDownVehicleTypeDamagePercent_ValueChanged(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? VehicleTypeInfo.GetOwnerArrayIndex(listBoxVehicleTypes, m_currentItem) : -1;

			// Same index lookup and equality guard as the name handler; the value is range-checked
			// by the control's 0 to Int32.MaxValue bounds.
			if (index >= 0 && (int)numericUpDownVehicleTypeDamagePercent.Value != ((VehicleTypeInfo)m_currentItem.VehicleTypes[index]).DamagePercent)
			{
				((VehicleTypeInfo)m_currentItem.VehicleTypes[index]).DamagePercent = (int)numericUpDownVehicleTypeDamagePercent.Value;
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_VEHICLE_TYPE_INFO);
			}
		}

		#endregion

		#region Shield types

		/// <summary>
		/// Same as the vehicle-type handler, with two number fields, both reset to 0 when no entry
		/// is selected.
		/// </summary>
		private void listBoxShieldTypes_SelectedIndexChanged(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? ShieldTypeInfo.GetOwnerArrayIndex(listBoxShieldTypes, m_currentItem) : -1;

			if (index >= 0)
			{
				ShieldTypeInfo info = (ShieldTypeInfo)m_currentItem.ShieldTypes[index];
				comboBoxShieldTypeName.SelectedIndex = comboBoxShieldTypeName.FindStringExact(info.Name);
				numericUpDownShieldTypePenetrationPercent.Value = info.PenetrationPercent;
				numericUpDownShieldTypeDamagePercent.Value = info.DamagePercent;
			}
			else
			{
				comboBoxShieldTypeName.SelectedIndex = -1;
				numericUpDownShieldTypePenetrationPercent.Value = 0;
				numericUpDownShieldTypeDamagePercent.Value = 0;
			}
		}

		/// <summary>
		/// Same add steps as for vehicle types, against ShieldTypes and listBoxShieldTypes, keeping
		/// both lists aligned.
		/// </summary>
		private void buttonShieldTypeAdd_Click(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				ShieldTypeInfo info = new ShieldTypeInfo();
				info.Name = GetUnusedName(comboBoxShieldTypeName, listBoxShieldTypes);
				m_currentItem.ShieldTypes.Add(info);
				listBoxShieldTypes.Items.Add(info.Name);
				listBoxShieldTypes.SelectedIndex = listBoxShieldTypes.Items.Count - 1;
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_SHIELD_TYPE_INFO);
			}
		}

		private void buttonShieldTypeRemove_Click(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? ShieldTypeInfo.GetOwnerArrayIndex(listBoxShieldTypes, m_currentItem) : -1;

			if (index >= 0)
			{
				// Same paired removal as for vehicle types, so the record list and the list box
				// stay aligned.
				m_currentItem.ShieldTypes.RemoveAt(index);
				listBoxShieldTypes.Items.RemoveAt(listBoxShieldTypes.SelectedIndex);
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_SHIELD_TYPE_INFO);
			}
		}

		private void comboBoxShieldTypeName_SelectedIndexChanged(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? ShieldTypeInfo.GetOwnerArrayIndex(listBoxShieldTypes, m_currentItem) : -1;

			// Same null and equality guard as the vehicle name handler, applied to the shield
			// name.
			if (index >= 0 && comboBoxShieldTypeName.SelectedItem != null
				&& !comboBoxShieldTypeName.SelectedItem.ToString().Equals(((ShieldTypeInfo)m_currentItem.ShieldTypes[index]).Name))
			{
				((ShieldTypeInfo)m_currentItem.ShieldTypes[index]).Name = comboBoxShieldTypeName.SelectedItem.ToString();
				listBoxShieldTypes.Items[listBoxShieldTypes.SelectedIndex] = comboBoxShieldTypeName.SelectedItem.ToString();
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_SHIELD_TYPE_INFO);
			}
		}

		private void numericUpDownShieldTypePenetrationPercent_ValueChanged(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? ShieldTypeInfo.GetOwnerArrayIndex(listBoxShieldTypes, m_currentItem) : -1;

			if (index >= 0 && (int)numericUpDownShieldTypePenetrationPercent.Value != ((ShieldTypeInfo)m_currentItem.ShieldTypes[index]).PenetrationPercent)
			{
				((ShieldTypeInfo)m_currentItem.ShieldTypes[index]).PenetrationPercent = (int)numericUpDownShieldTypePenetrationPercent.Value;
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_SHIELD_TYPE_INFO);
			}
		}

		private void numericUpDownShieldTypeDamagePercent_ValueChanged(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? ShieldTypeInfo.GetOwnerArrayIndex(listBoxShieldTypes, m_currentItem) : -1;

			if (index >= 0 && (int)numericUpDownShieldTypeDamagePercent.Value != ((ShieldTypeInfo)m_currentItem.ShieldTypes[index]).DamagePercent)
			{
				((ShieldTypeInfo)m_currentItem.ShieldTypes[index]).DamagePercent = (int)numericUpDownShieldTypeDamagePercent.Value;
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_SHIELD_TYPE_INFO);
			}
		}

		#endregion

		#region Armor types

		/// <summary>
		/// Armor types mirror shield types field for field, against ArmorTypes and
		/// listBoxArmorTypes.
		/// </summary>
		private void listBoxArmorTypes_SelectedIndexChanged(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? ArmorTypeInfo.GetOwnerArrayIndex(listBoxArmorTypes, m_currentItem) : -1;

			if (index >= 0)
			{
				ArmorTypeInfo info = (ArmorTypeInfo)m_currentItem.ArmorTypes[index];
				comboBoxArmorTypeName.SelectedIndex = comboBoxArmorTypeName.FindStringExact(info.Name);
				numericUpDownArmorTypePenetrationPercent.Value = info.PenetrationPercent;
				numericUpDownArmorTypeDamagePercent.Value = info.DamagePercent;
			}
			else
			{
				comboBoxArmorTypeName.SelectedIndex = -1;
				numericUpDownArmorTypePenetrationPercent.Value = 0;
				numericUpDownArmorTypeDamagePercent.Value = 0;
			}
		}

		private void buttonArmorTypeAdd_Click(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				ArmorTypeInfo info = new ArmorTypeInfo();
				info.Name = GetUnusedName(comboBoxArmorTypeName, listBoxArmorTypes);
				m_currentItem.ArmorTypes.Add(info);
				listBoxArmorTypes.Items.Add(info.Name);
				listBoxArmorTypes.SelectedIndex = listBoxArmorTypes.Items.Count - 1;
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_ARMOR_TYPE_INFO);
			}
		}

		private void buttonArmorTypeRemove_Click(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? ArmorTypeInfo.GetOwnerArrayIndex(listBoxArmorTypes, m_currentItem) : -1;

			if (index >= 0)
			{
				m_currentItem.ArmorTypes.RemoveAt(index);
				listBoxArmorTypes.Items.RemoveAt(listBoxArmorTypes.SelectedIndex);
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_ARMOR_TYPE_INFO);
			}
		}

		private void comboBoxArmorTypeName_SelectedIndexChanged(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? ArmorTypeInfo.GetOwnerArrayIndex(listBoxArmorTypes, m_currentItem) : -1;

			if (index >= 0 && comboBoxArmorTypeName.SelectedItem != null
				&& !comboBoxArmorTypeName.SelectedItem.ToString().Equals(((ArmorTypeInfo)m_currentItem.ArmorTypes[index]).Name))
			{
				((ArmorTypeInfo)m_currentItem.ArmorTypes[index]).Name = comboBoxArmorTypeName.SelectedItem.ToString();
				listBoxArmorTypes.Items[listBoxArmorTypes.SelectedIndex] = comboBoxArmorTypeName.SelectedItem.ToString();
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_ARMOR_TYPE_INFO);
			}
		}

		private void numericUpDownArmorTypePenetrationPercent_ValueChanged(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? ArmorTypeInfo.GetOwnerArrayIndex(listBoxArmorTypes, m_currentItem) : -1;

			if (index >= 0 && (int)numericUpDownArmorTypePenetrationPercent.Value != ((ArmorTypeInfo)m_currentItem.ArmorTypes[index]).PenetrationPercent)
			{
				((ArmorTypeInfo)m_currentItem.ArmorTypes[index]).PenetrationPercent = (int)numericUpDownArmorTypePenetrationPercent.Value;
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_ARMOR_TYPE_INFO);
			}
		}

		private void numericUpDownArmorTypeDamagePercent_ValueChanged(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? ArmorTypeInfo.GetOwnerArrayIndex(listBoxArmorTypes, m_currentItem) : -1;

			if (index >= 0 && (int)numericUpDownArmorTypeDamagePercent.Value != ((ArmorTypeInfo)m_currentItem.ArmorTypes[index]).DamagePercent)
			{
				((ArmorTypeInfo)m_currentItem.ArmorTypes[index]).DamagePercent = (int)numericUpDownArmorTypeDamagePercent.Value;
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_ARMOR_TYPE_INFO);
			}
		}

		#endregion

		#region Special effects

		/// <summary>
		/// Special effects key on Type instead of Name but otherwise follow the vehicle-type
		/// pattern, with one Amount field.
		/// </summary>
		private void listBoxSpecialEffects_SelectedIndexChanged(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? SpecialEffectInfo.GetOwnerArrayIndex(listBoxSpecialEffects, m_currentItem) : -1;

			if (index >= 0)
			{
				SpecialEffectInfo info = (SpecialEffectInfo)m_currentItem.SpecialEffects[index];
				comboBoxSpecialEffectType.SelectedIndex = comboBoxSpecialEffectType.FindStringExact(info.Type);
				numericUpDownSpecialEffectAmount.Value = info.Amount;
			}
			else
			{
				comboBoxSpecialEffectType.SelectedIndex = -1;
				numericUpDownSpecialEffectAmount.Value = 0;
			}
		}

		private void buttonSpecialEffectAdd_Click(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				SpecialEffectInfo info = new SpecialEffectInfo();
				// The unused-name rule picks a Type here, so a new effect gets a type not yet
				// listed; once every type is taken it gets an empty type instead.
				info.Type = GetUnusedName(comboBoxSpecialEffectType, listBoxSpecialEffects);
				m_currentItem.SpecialEffects.Add(info);
				listBoxSpecialEffects.Items.Add(info.Type);
				listBoxSpecialEffects.SelectedIndex = listBoxSpecialEffects.Items.Count - 1;
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_SPECIAL_EFFECT_INFO);
			}
		}

		private void buttonSpecialEffectRemove_Click(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? SpecialEffectInfo.GetOwnerArrayIndex(listBoxSpecialEffects, m_currentItem) : -1;

			if (index >= 0)
			{
				m_currentItem.SpecialEffects.RemoveAt(index);
				listBoxSpecialEffects.Items.RemoveAt(listBoxSpecialEffects.SelectedIndex);
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_SPECIAL_EFFECT_INFO);
			}
		}

		private void comboBoxSpecialEffectType_SelectedIndexChanged(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? SpecialEffectInfo.GetOwnerArrayIndex(listBoxSpecialEffects, m_currentItem) : -1;

			if (index >= 0 && comboBoxSpecialEffectType.SelectedItem != null
				&& !comboBoxSpecialEffectType.SelectedItem.ToString().Equals(((SpecialEffectInfo)m_currentItem.SpecialEffects[index]).Type))
			{
				((SpecialEffectInfo)m_currentItem.SpecialEffects[index]).Type = comboBoxSpecialEffectType.SelectedItem.ToString();
				listBoxSpecialEffects.Items[listBoxSpecialEffects.SelectedIndex] = comboBoxSpecialEffectType.SelectedItem.ToString();
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_SPECIAL_EFFECT_INFO);
			}
		}

		private void numericUpDownSpecialEffectAmount_ValueChanged(object sender, EventArgs e)
		{
			int index = (m_currentItem != null) ? SpecialEffectInfo.GetOwnerArrayIndex(listBoxSpecialEffects, m_currentItem) : -1;

			if (index >= 0 && (int)numericUpDownSpecialEffectAmount.Value != ((SpecialEffectInfo)m_currentItem.SpecialEffects[index]).Amount)
			{
				((SpecialEffectInfo)m_currentItem.SpecialEffects[index]).Amount = (int)numericUpDownSpecialEffectAmount.Value;
				SetItemModified(m_currentListItem, true);
				ValidateSection(m_currentItem.VALIDATE_SECTION_SPECIAL_EFFECT_INFO);
			}
		}

		/// <summary>
		/// The first choice of the combo box not yet in the list box, or an empty name when every
		/// choice is used. The entries are found by name, so a new entry gets a name of its own.
		/// </summary>
		private string GetUnusedName(ComboBox comboBox, ListBox listBox)
		{
			// Example: choices A, B, C with list rows A and C return B; with all three listed the
			// loop ends and the empty string is returned. Contains compares strings by Equals, so
			// the match is case-sensitive.
			for (int i = 0; i < comboBox.Items.Count; i++)
			{
				if (!listBox.Items.Contains(comboBox.Items[i].ToString()))
				{
					return comboBox.Items[i].ToString();
				}
			}
			return String.Empty;
		}

		#endregion

		/// <summary>
		/// m_currentItem is set before any control is written, so the change handlers see equal
		/// values and loading an item does not mark it modified.
		/// </summary>
		protected override void SetFormValues(string selectedItemName)
		{
			// A name not in m_items leaves both the form and m_currentItem as they were.
			if (!m_items.ContainsKey(selectedItemName))
			{
				return;
			}

			m_currentItem = (DamageType)m_items[selectedItemName];

			textBoxName.Text = m_currentItem.Name;
			textBoxDescription.Text = m_currentItem.Description;
			// PictureNumber must lie in the control's range of 0 to 9999, or assigning Value
			// throws ArgumentOutOfRangeException.
			numericUpDownPicture.Value = m_currentItem.PictureNumber;
			pictureBoxDamageType.Image = m_currentItem.Picture;
			checkBoxCannotPenetrateAnyKindOfShields.Checked = m_currentItem.CannotPenetrateAnyKindOfShields;
			checkBoxCannotPenetrateAnyKindOfArmor.Checked = m_currentItem.CannotPenetrateAnyKindOfArmor;
			numericUpDownDamagePercentInternal.Value = m_currentItem.DamagePercentInternal;
			numericUpDownDamagePercentFacility.Value = m_currentItem.DamagePercentFacility;
			// Formatted in the current culture, the same culture the LostFocus handlers parse
			// with.
			textBoxKilledPerDamagePointPopulation.Text = m_currentItem.KilledPerDamagePointPopulation.ToString();
			textBoxKilledPerDamagePointCrew.Text = m_currentItem.KilledPerDamagePointCrew.ToString();
			checkBoxViralWeapon.Checked = m_currentItem.ViralWeapon;

			// Clearing first drops the previous record's rows; the fields are reset while nothing
			// is selected, so nothing is written into the new record.
			ClearTypesAndEffects();
			// Rows are added in record order, so row i of each list box names entry i of the
			// matching record list.
			for (int i = 0; i < m_currentItem.VehicleTypes.Count; i++)
			{
				listBoxVehicleTypes.Items.Add(((VehicleTypeInfo)m_currentItem.VehicleTypes[i]).Name);
			}
			for (int i = 0; i < m_currentItem.ShieldTypes.Count; i++)
			{
				listBoxShieldTypes.Items.Add(((ShieldTypeInfo)m_currentItem.ShieldTypes[i]).Name);
			}
			for (int i = 0; i < m_currentItem.ArmorTypes.Count; i++)
			{
				listBoxArmorTypes.Items.Add(((ArmorTypeInfo)m_currentItem.ArmorTypes[i]).Name);
			}
			for (int i = 0; i < m_currentItem.SpecialEffects.Count; i++)
			{
				listBoxSpecialEffects.Items.Add(((SpecialEffectInfo)m_currentItem.SpecialEffects[i]).Type);
			}
			// Selecting the first entry fills its fields through the list box handler.
			if (listBoxVehicleTypes.Items.Count > 0)
			{
				listBoxVehicleTypes.SelectedIndex = 0;
			}
			if (listBoxShieldTypes.Items.Count > 0)
			{
				listBoxShieldTypes.SelectedIndex = 0;
			}
			if (listBoxArmorTypes.Items.Count > 0)
			{
				listBoxArmorTypes.SelectedIndex = 0;
			}
			if (listBoxSpecialEffects.Items.Count > 0)
			{
				listBoxSpecialEffects.SelectedIndex = 0;
			}

			// The requirement and ability controls are filled by inherited methods, after the
			// fields of this class.
			SetFormValuesRequirements();
			SetFormValuesAbilities();

			// The row's modified and valid columns are set from the record's own flags, overriding
			// anything the handlers set while the controls were being filled.
			SetItemModified(m_currentListItem, m_currentItem.IsModified);
			SetItemValid(m_currentListItem, m_currentItem.IsValid);
		}

		/// <summary>
		/// The list boxes are emptied before the fields, so the field handlers find no selected
		/// entry and write nothing into the item.
		/// </summary>
		private void ClearTypesAndEffects()
		{
			listBoxVehicleTypes.Items.Clear();
			listBoxShieldTypes.Items.Clear();
			listBoxArmorTypes.Items.Clear();
			listBoxSpecialEffects.Items.Clear();
			// Calling the handlers directly also covers lists that had no selection, where Clear
			// raises no selection change, so the fields are always reset.
			listBoxVehicleTypes_SelectedIndexChanged(null, EventArgs.Empty);
			listBoxShieldTypes_SelectedIndexChanged(null, EventArgs.Empty);
			listBoxArmorTypes_SelectedIndexChanged(null, EventArgs.Empty);
			listBoxSpecialEffects_SelectedIndexChanged(null, EventArgs.Empty);
		}

		/// <summary>
		/// Every combo box is a DropDownList, so there is no text to unselect.
		/// </summary>
		protected override void UnselectComboBoxText()
		{
		}

		/// <summary>
		/// Resets every field to blank, zero or unchecked, empties the sub-lists, and then reports
		/// the shown row as unmodified and valid.
		/// </summary>
		protected override void ClearAll()
		{
			textBoxName.Text = String.Empty;
			textBoxDescription.Text = String.Empty;
			numericUpDownPicture.Value = 0;
			pictureBoxDamageType.Image = null;
			checkBoxCannotPenetrateAnyKindOfShields.Checked = false;
			checkBoxCannotPenetrateAnyKindOfArmor.Checked = false;
			numericUpDownDamagePercentInternal.Value = 0;
			numericUpDownDamagePercentFacility.Value = 0;
			textBoxKilledPerDamagePointPopulation.Text = String.Empty;
			textBoxKilledPerDamagePointCrew.Text = String.Empty;
			checkBoxViralWeapon.Checked = false;
			ClearTypesAndEffects();
			ClearFormValuesRequirements();
			ClearFormValuesAbilities();

			SetItemModified(m_currentListItem, false);
			SetItemValid(m_currentListItem, true);
		}

		protected override void ReadFile()
		{
			ArrayList fileOrder;
			// DamageType.ReadFile supplies the records as an ArrayList in file order.
			DamageType.ReadFile(out fileOrder);

			// A fresh table and a fresh image list replace any left from an earlier load.
			m_items = new Hashtable();
			DamageTypeList.SmallImageList = new ImageList();
			for (int index = 0; index < fileOrder.Count; index++)
			{
				DamageType item = (DamageType)fileOrder[index];
				// Hashtable.Add throws ArgumentException for a name already present, so two
				// records sharing one name stop the load at the second.
				m_items.Add(item.Name, item);

				// The image index is the record's FileOrder, while images are appended in loop
				// order; the two agree when FileOrder counts 0, 1, 2 along the file.
				ListViewItem nextListViewItem = new ListViewItem(item.Name, item.FileOrder);
				// Example: FileOrder 7 shows as 007, so text sorting of this column matches
				// numeric order up to 999.
				nextListViewItem.SubItems.Add(item.FileOrder.ToString("000"));
				nextListViewItem.SubItems.Add(item.IsModified.ToString());
				// The Valid column starts as the text true and is then set from the record by
				// SetItemValid.
				nextListViewItem.SubItems.Add("true");
				this.DamageTypeList.Items.Add(nextListViewItem);
				SetItemValid(nextListViewItem, item.IsValid);
				DamageTypeList.SmallImageList.Images.Add(GetListImage(item));
			}

			// The choices for each combo box come from a named string group in MainForm.Consts.
			FillComboBox(comboBoxVehicleTypeName, "VehicleType");
			FillComboBox(comboBoxShieldTypeName, "ShieldType");
			FillComboBox(comboBoxArmorTypeName, "ArmorType");
			FillComboBox(comboBoxSpecialEffectType, "SpecialEffectType");
			FillComboBox(comboBoxAbilitiesType, "AbilityType");
			FillComboBox(comboBoxAbilitiesScope, "AbilityScope");
		}

		private void FillComboBox(ComboBox comboBox, string stringGroup)
		{
			// A group that returns null leaves that combo box as it was.
			ArrayList list = MainForm.Consts.GetStringGroup(stringGroup);
			if (list != null)
			{
				// Clearing first stops a repeated ReadFile from adding the same choices twice.
				comboBox.Items.Clear();
				foreach (string value in list)
				{
					comboBox.Items.Add(value);
				}
			}
		}

		protected override bool WriteFile(StreamWriter sw)
		{
			// A null writer writes nothing and returns false.
			if (sw != null)
			{
				// Output layout: header, a BEGIN marker between rule lines, a blank line and
				// comments, each record followed by comments, then an END marker between rule
				// lines and the footer.
				ModData.WriteHeader(sw, DamageType.s_damageTypesFileInfo);
				ModData.WriteLine(sw, "=======================================================================================");
				ModData.WriteLine(sw, "*BEGIN*");
				ModData.WriteLine(sw, "=======================================================================================");
				ModData.WriteLine(sw, "");
				ModData.WriteComments(sw);

				// Hashtable enumeration order is not defined, so the records are copied into an
				// array and sorted before writing.
				DamageType[] items = new DamageType[m_items.Count];
				int index = 0;
				IDictionaryEnumerator it = m_items.GetEnumerator();

				while (it.MoveNext())
				{
					items[index] = (DamageType)it.Value;
					++index;
				}

				// The written order is whatever ModDataComparer defines, not the table's
				// enumeration order.
				Array.Sort(items, new ModDataComparer());

				for (index = 0; index < items.Length; index++)
				{
					items[index].Write(sw);
					ModData.WriteComments(sw);
				}

				ModData.WriteLine(sw, "=======================================================================================");
				ModData.WriteLine(sw, "*END*");
				ModData.WriteLine(sw, "=======================================================================================");
				ModData.WriteFooter(sw);

				// The writer is closed here, so the caller must not use it afterwards.
				sw.Close();
				return true;
			}
			return false;
		}
	}
}

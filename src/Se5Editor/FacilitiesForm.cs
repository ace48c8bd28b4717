/*
 * Edits facility records. ReadFile loads them through Facility.ReadFile into a Hashtable keyed by
 * Name and a ListView holding one row and one small image per facility, then fills three
 * drop-downs from MainForm.Consts string groups. SetFormValues copies one Facility into the
 * General and Requirements-and-Abilities tabs. Each LostFocus, SelectedIndexChanged or
 * ValueChanged handler writes a differing value back into m_currentItem, marks its row modified
 * and revalidates one Facility section. WriteFile emits every facility, sorted with
 * ModDataComparer, between a header, banners and a footer. Handlers such as the validate, save,
 * remove and move ones are inherited from EditorForm.
 */
namespace Se5Editor
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	public class FacilitiesForm : EditorForm
	{
		private string m_filePath;
		/// <summary>
		/// Maps Name to Facility. It is rebuilt by ReadFile.
		/// </summary>
		private Hashtable m_items;

		/// <summary>
		/// The facility the controls show. Every change handler checks it for null first and writes
		/// into it, so nothing is stored while no item is chosen.
		/// </summary>
		private Facility m_currentItem;
		/// <summary>
		/// The list row that belongs to m_currentItem. Its ImageIndex picks the image slot replaced
		/// when the picture number changes, and it receives the modified and valid marks.
		/// </summary>
		private ListViewItem m_currentListItem;

		/// <summary>
		/// The order matches the columns added to FacilityList: Name, FileOrder, Modified, Valid.
		/// </summary>
		public enum ListColumn
		{
			Name,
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
		private ListView FacilityList;
		private ColumnHeader columnHeaderName;
		private ColumnHeader columnHeaderFileOrder;
		private ColumnHeader columnHeaderModified;
		private ColumnHeader columnHeaderValid;
		private Button buttonFacilityListAdd;
		private Button buttonFacilityListCopy;
		private Button buttonFacilityListRemove;
		private Button buttonFacilityListMoveUpTop;
		private Button buttonFacilityListMoveUp10;
		private Button buttonFacilityListMoveUp;
		private Button buttonFacilityListMoveDown;
		private Button buttonFacilityListMoveDown10;
		private Button buttonFacilityListMoveDownBottom;
		private TabControl tabControlFacility;
		private TabPage tabPageGeneral;
		private TabPage tabPageRequirementsAndAbilities;
		private Label labelName;
		private TextBox textBoxName;
		private Label labelDescription;
		private TextBox textBoxDescription;
		private Label labelFacilityGroup;
		private TextBox textBoxFacilityGroup;
		private Label labelXFileClassName;
		private ComboBox comboBoxXFileClassName;
		private Label labelMaximumLevel;
		private NumericUpDown numericUpDownMaximumLevel;
		private GroupBox groupBoxPicture;
		private NumericUpDown numericUpDownPicture;
		private PictureBox pictureBoxFacility;
		private GroupBox groupBoxTonnageFormula;
		private Label labelTonnageSpaceTakenFormula;
		private TextBox textBoxTonnageSpaceTakenFormula;
		private Button buttonTonnageSpaceTakenFormula;
		private Label labelTonnageStructureFormula;
		private TextBox textBoxTonnageStructureFormula;
		private Button buttonTonnageStructureFormula;
		private GroupBox groupBoxCostFormula;
		private Label labelCostMinerals;
		private TextBox textBoxCostMinerals;
		private Button buttonCostMinerals;
		private Label labelCostOrganics;
		private TextBox textBoxCostOrganics;
		private Button buttonCostOrganics;
		private Label labelCostRadioactives;
		private TextBox textBoxCostRadioactives;
		private Button buttonCostRadioactives;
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
		/// An unknown name gives null, as a Hashtable indexer returns null for a missing key.
		/// </summary>
		public Facility this[string key]
		{
			get { return (Facility)m_items[key]; }
		}

		public override string FilePath
		{
			get { return m_filePath; }
			set { m_filePath = value; }
		}

		public override string BaseFileName
		{
			get { return "Facilities.txt"; }
		}

		public override string ItemTypeName
		{
			get { return "Facility"; }
		}

		public override string ItemTypeNamePlural
		{
			get { return "Facilities"; }
		}

		public override Hashtable Items
		{
			get { return m_items; }
		}

		/// <summary>
		/// Same lookup as the string indexer, typed as ModData; a key that matches no Name also
		/// yields null.
		/// </summary>
		public override ModData this[object key]
		{
			get { return (ModData)m_items[key]; }
		}

		public override ListView ItemsListView
		{
			get { return FacilityList; }
		}

		/// <summary>
		/// Casting ListColumn gives the column positions: FileOrder 1, Modified 2, Valid 3, with
		/// Name at 0.
		/// </summary>
		public override int FileOrderColumnIndex
		{
			get { return (int)FacilitiesForm.ListColumn.FileOrder; }
		}

		public override int ModifiedColumnIndex
		{
			get { return (int)FacilitiesForm.ListColumn.Modified; }
		}

		public override int ValidColumnIndex
		{
			get { return (int)FacilitiesForm.ListColumn.Valid; }
		}

		public override ModData CurrentItem
		{
			get { return m_currentItem; }
			// A ModData that is not a Facility makes the cast throw InvalidCastException; null
			// passes through.
			set { m_currentItem = (Facility)value; }
		}

		public override ListViewItem CurrentListViewItem
		{
			get { return m_currentListItem; }
			set { m_currentListItem = value; }
		}

		public override string FormulaStringGroup
		{
			get { return "ReplacementStringFacility"; }
		}

		/// <summary>
		/// This and the following overrides give code that is typed against EditorForm the labels,
		/// lists, buttons and boxes of this layout.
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

		public FacilitiesForm()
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
			// Runs whether or not disposing is true, so the FACILITIES slot of
			// MainForm.EditorForms is emptied on both dispose paths.
			MainForm.EditorForms[(int)MainForm.EditorFormType.FACILITIES] = null;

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
			this.FacilityList = new ListView();
			this.columnHeaderName = new ColumnHeader();
			this.columnHeaderFileOrder = new ColumnHeader();
			this.columnHeaderModified = new ColumnHeader();
			this.columnHeaderValid = new ColumnHeader();
			this.buttonFacilityListAdd = new Button();
			this.buttonFacilityListCopy = new Button();
			this.buttonFacilityListRemove = new Button();
			this.buttonFacilityListMoveUpTop = new Button();
			this.buttonFacilityListMoveUp10 = new Button();
			this.buttonFacilityListMoveUp = new Button();
			this.buttonFacilityListMoveDown = new Button();
			this.buttonFacilityListMoveDown10 = new Button();
			this.buttonFacilityListMoveDownBottom = new Button();
			this.tabControlFacility = new TabControl();
			this.tabPageGeneral = new TabPage();
			this.tabPageRequirementsAndAbilities = new TabPage();
			this.labelName = new Label();
			this.textBoxName = new TextBox();
			this.labelDescription = new Label();
			this.textBoxDescription = new TextBox();
			this.labelFacilityGroup = new Label();
			this.textBoxFacilityGroup = new TextBox();
			this.labelXFileClassName = new Label();
			this.comboBoxXFileClassName = new ComboBox();
			this.labelMaximumLevel = new Label();
			this.numericUpDownMaximumLevel = new NumericUpDown();
			this.groupBoxPicture = new GroupBox();
			this.numericUpDownPicture = new NumericUpDown();
			this.pictureBoxFacility = new PictureBox();
			this.groupBoxTonnageFormula = new GroupBox();
			this.labelTonnageSpaceTakenFormula = new Label();
			this.textBoxTonnageSpaceTakenFormula = new TextBox();
			this.buttonTonnageSpaceTakenFormula = new Button();
			this.labelTonnageStructureFormula = new Label();
			this.textBoxTonnageStructureFormula = new TextBox();
			this.buttonTonnageStructureFormula = new Button();
			this.groupBoxCostFormula = new GroupBox();
			this.labelCostMinerals = new Label();
			this.textBoxCostMinerals = new TextBox();
			this.buttonCostMinerals = new Button();
			this.labelCostOrganics = new Label();
			this.textBoxCostOrganics = new TextBox();
			this.buttonCostOrganics = new Button();
			this.labelCostRadioactives = new Label();
			this.textBoxCostRadioactives = new TextBox();
			this.buttonCostRadioactives = new Button();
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
			this.tabControlFacility.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			this.tabPageRequirementsAndAbilities.SuspendLayout();
			this.groupBoxPicture.SuspendLayout();
			this.groupBoxTonnageFormula.SuspendLayout();
			this.groupBoxCostFormula.SuspendLayout();
			this.groupBoxRequirements.SuspendLayout();
			this.groupBoxRequirementsEvaluation.SuspendLayout();
			this.groupBoxAbilities.SuspendLayout();
			this.groupBoxAmountFormula.SuspendLayout();
			((ISupportInitialize)(this.numericUpDownMaximumLevel)).BeginInit();
			((ISupportInitialize)(this.numericUpDownPicture)).BeginInit();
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
			// FacilityList
			// 
			this.FacilityList.Columns.AddRange(new ColumnHeader[] {this.columnHeaderName, this.columnHeaderFileOrder, this.columnHeaderModified, this.columnHeaderValid});
			this.FacilityList.FullRowSelect = true;
			this.FacilityList.HideSelection = false;
			this.FacilityList.Location = new Point(8, 72);
			this.FacilityList.MultiSelect = false;
			this.FacilityList.Size = new Size(208, 440);
			this.FacilityList.TabIndex = 5;
			this.FacilityList.View = View.Details;
			this.FacilityList.SelectedIndexChanged += new EventHandler(this.ItemsListView_SelectedIndexChanged);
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
			// buttonFacilityListAdd
			// 
			this.buttonFacilityListAdd.Location = new Point(8, 520);
			this.buttonFacilityListAdd.Size = new Size(64, 24);
			this.buttonFacilityListAdd.TabIndex = 6;
			this.buttonFacilityListAdd.Text = "Add";
			this.buttonFacilityListAdd.Click += new EventHandler(this.buttonFacilityListAdd_Click);
			// 
			// buttonFacilityListCopy
			// 
			this.buttonFacilityListCopy.Location = new Point(80, 520);
			this.buttonFacilityListCopy.Size = new Size(64, 24);
			this.buttonFacilityListCopy.TabIndex = 7;
			this.buttonFacilityListCopy.Text = "Copy";
			this.buttonFacilityListCopy.Click += new EventHandler(this.buttonFacilityListCopy_Click);
			// 
			// buttonFacilityListRemove
			// 
			this.buttonFacilityListRemove.Location = new Point(152, 520);
			this.buttonFacilityListRemove.Size = new Size(64, 24);
			this.buttonFacilityListRemove.TabIndex = 8;
			this.buttonFacilityListRemove.Text = "Remove";
			this.buttonFacilityListRemove.Click += new EventHandler(this.buttonItemsListViewRemove_Click);
			// 
			// buttonFacilityListMoveUpTop
			// 
			this.buttonFacilityListMoveUpTop.Location = new Point(8, 552);
			this.buttonFacilityListMoveUpTop.Size = new Size(64, 24);
			this.buttonFacilityListMoveUpTop.TabIndex = 9;
			this.buttonFacilityListMoveUpTop.Text = "Top";
			this.buttonFacilityListMoveUpTop.Click += new EventHandler(this.buttonItemsListViewMoveUpTop_Click);
			// 
			// buttonFacilityListMoveUp10
			// 
			this.buttonFacilityListMoveUp10.Location = new Point(80, 552);
			this.buttonFacilityListMoveUp10.Size = new Size(64, 24);
			this.buttonFacilityListMoveUp10.TabIndex = 10;
			this.buttonFacilityListMoveUp10.Text = "Up 10";
			this.buttonFacilityListMoveUp10.Click += new EventHandler(this.buttonItemsListViewMoveUp10_Click);
			// 
			// buttonFacilityListMoveUp
			// 
			this.buttonFacilityListMoveUp.Location = new Point(152, 552);
			this.buttonFacilityListMoveUp.Size = new Size(64, 24);
			this.buttonFacilityListMoveUp.TabIndex = 11;
			this.buttonFacilityListMoveUp.Text = "Up";
			this.buttonFacilityListMoveUp.Click += new EventHandler(this.buttonItemsListViewMoveUp_Click);
			// 
			// buttonFacilityListMoveDown
			// 
			this.buttonFacilityListMoveDown.Location = new Point(8, 584);
			this.buttonFacilityListMoveDown.Size = new Size(64, 24);
			this.buttonFacilityListMoveDown.TabIndex = 12;
			this.buttonFacilityListMoveDown.Text = "Down";
			this.buttonFacilityListMoveDown.Click += new EventHandler(this.buttonItemsListViewMoveDown_Click);
			// 
			// buttonFacilityListMoveDown10
			// 
			this.buttonFacilityListMoveDown10.Location = new Point(80, 584);
			this.buttonFacilityListMoveDown10.Size = new Size(64, 24);
			this.buttonFacilityListMoveDown10.TabIndex = 13;
			this.buttonFacilityListMoveDown10.Text = "Down 10";
			this.buttonFacilityListMoveDown10.Click += new EventHandler(this.buttonItemsListViewMoveDown10_Click);
			// 
			// buttonFacilityListMoveDownBottom
			// 
			this.buttonFacilityListMoveDownBottom.Location = new Point(152, 584);
			this.buttonFacilityListMoveDownBottom.Size = new Size(64, 24);
			this.buttonFacilityListMoveDownBottom.TabIndex = 14;
			this.buttonFacilityListMoveDownBottom.Text = "Bottom";
			this.buttonFacilityListMoveDownBottom.Click += new EventHandler(this.buttonItemsListViewMoveDownBottom_Click);
			// 
			// tabControlFacility
			// 
			this.tabControlFacility.Controls.Add(this.tabPageGeneral);
			this.tabControlFacility.Controls.Add(this.tabPageRequirementsAndAbilities);
			this.tabControlFacility.Location = new Point(224, 8);
			this.tabControlFacility.SelectedIndex = 0;
			this.tabControlFacility.Size = new Size(776, 600);
			this.tabControlFacility.TabIndex = 15;
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.labelName);
			this.tabPageGeneral.Controls.Add(this.textBoxName);
			this.tabPageGeneral.Controls.Add(this.labelDescription);
			this.tabPageGeneral.Controls.Add(this.textBoxDescription);
			this.tabPageGeneral.Controls.Add(this.labelFacilityGroup);
			this.tabPageGeneral.Controls.Add(this.textBoxFacilityGroup);
			this.tabPageGeneral.Controls.Add(this.labelXFileClassName);
			this.tabPageGeneral.Controls.Add(this.comboBoxXFileClassName);
			this.tabPageGeneral.Controls.Add(this.labelMaximumLevel);
			this.tabPageGeneral.Controls.Add(this.numericUpDownMaximumLevel);
			this.tabPageGeneral.Controls.Add(this.groupBoxPicture);
			this.tabPageGeneral.Controls.Add(this.groupBoxTonnageFormula);
			this.tabPageGeneral.Controls.Add(this.groupBoxCostFormula);
			this.tabPageGeneral.Location = new Point(4, 22);
			this.tabPageGeneral.Size = new Size(768, 574);
			this.tabPageGeneral.TabIndex = 0;
			this.tabPageGeneral.Text = "General";
			// 
			// labelName
			// 
			this.labelName.Location = new Point(8, 8);
			this.labelName.Size = new Size(120, 20);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "Name:";
			this.labelName.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new Point(136, 8);
			this.textBoxName.Size = new Size(304, 20);
			this.textBoxName.TabIndex = 1;
			this.textBoxName.Text = "";
			this.textBoxName.LostFocus += new EventHandler(this.textBoxName_LostFocus);
			// 
			// labelDescription
			// 
			this.labelDescription.Location = new Point(8, 36);
			this.labelDescription.Size = new Size(120, 20);
			this.labelDescription.TabIndex = 2;
			this.labelDescription.Text = "Description:";
			this.labelDescription.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxDescription
			// 
			this.textBoxDescription.Location = new Point(136, 36);
			this.textBoxDescription.Multiline = true;
			this.textBoxDescription.Size = new Size(304, 64);
			this.textBoxDescription.TabIndex = 3;
			this.textBoxDescription.Text = "";
			this.textBoxDescription.LostFocus += new EventHandler(this.textBoxDescription_LostFocus);
			// 
			// labelFacilityGroup
			// 
			this.labelFacilityGroup.Location = new Point(8, 108);
			this.labelFacilityGroup.Size = new Size(120, 20);
			this.labelFacilityGroup.TabIndex = 4;
			this.labelFacilityGroup.Text = "Facility Group:";
			this.labelFacilityGroup.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxFacilityGroup
			// 
			this.textBoxFacilityGroup.Location = new Point(136, 108);
			this.textBoxFacilityGroup.Size = new Size(304, 20);
			this.textBoxFacilityGroup.TabIndex = 5;
			this.textBoxFacilityGroup.Text = "";
			this.textBoxFacilityGroup.LostFocus += new EventHandler(this.textBoxFacilityGroup_LostFocus);
			// 
			// labelXFileClassName
			// 
			this.labelXFileClassName.Location = new Point(8, 136);
			this.labelXFileClassName.Size = new Size(120, 20);
			this.labelXFileClassName.TabIndex = 6;
			this.labelXFileClassName.Text = "XFile Class Name:";
			this.labelXFileClassName.TextAlign = ContentAlignment.MiddleRight;
			// 
			// comboBoxXFileClassName
			// 
			this.comboBoxXFileClassName.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxXFileClassName.Location = new Point(136, 136);
			this.comboBoxXFileClassName.Size = new Size(304, 21);
			this.comboBoxXFileClassName.TabIndex = 7;
			this.comboBoxXFileClassName.SelectedIndexChanged += new EventHandler(this.comboBoxXFileClassName_SelectedIndexChanged);
			// 
			// labelMaximumLevel
			// 
			this.labelMaximumLevel.Location = new Point(8, 164);
			this.labelMaximumLevel.Size = new Size(120, 20);
			this.labelMaximumLevel.TabIndex = 8;
			this.labelMaximumLevel.Text = "Maximum Level:";
			this.labelMaximumLevel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// numericUpDownMaximumLevel
			// 
			this.numericUpDownMaximumLevel.Location = new Point(136, 164);
			this.numericUpDownMaximumLevel.Maximum = new Decimal(new int[] {2147483647, 0, 0, 0});
			this.numericUpDownMaximumLevel.Size = new Size(120, 20);
			this.numericUpDownMaximumLevel.TabIndex = 9;
			this.numericUpDownMaximumLevel.ValueChanged += new EventHandler(this.numericUpDownMaximumLevel_ValueChanged);
			// 
			// groupBoxPicture
			// 
			this.groupBoxPicture.Controls.Add(this.numericUpDownPicture);
			this.groupBoxPicture.Controls.Add(this.pictureBoxFacility);
			this.groupBoxPicture.Location = new Point(456, 8);
			this.groupBoxPicture.Size = new Size(160, 184);
			this.groupBoxPicture.TabIndex = 10;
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
			// pictureBoxFacility
			// 
			this.pictureBoxFacility.Location = new Point(16, 48);
			this.pictureBoxFacility.Size = new Size(128, 128);
			this.pictureBoxFacility.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBoxFacility.TabIndex = 1;
			this.pictureBoxFacility.TabStop = false;
			// 
			// groupBoxTonnageFormula
			// 
			this.groupBoxTonnageFormula.Controls.Add(this.labelTonnageSpaceTakenFormula);
			this.groupBoxTonnageFormula.Controls.Add(this.textBoxTonnageSpaceTakenFormula);
			this.groupBoxTonnageFormula.Controls.Add(this.buttonTonnageSpaceTakenFormula);
			this.groupBoxTonnageFormula.Controls.Add(this.labelTonnageStructureFormula);
			this.groupBoxTonnageFormula.Controls.Add(this.textBoxTonnageStructureFormula);
			this.groupBoxTonnageFormula.Controls.Add(this.buttonTonnageStructureFormula);
			this.groupBoxTonnageFormula.Location = new Point(8, 200);
			this.groupBoxTonnageFormula.Size = new Size(608, 80);
			this.groupBoxTonnageFormula.TabIndex = 11;
			this.groupBoxTonnageFormula.TabStop = false;
			this.groupBoxTonnageFormula.Text = "Tonnage Formulas";
			// 
			// labelTonnageSpaceTakenFormula
			// 
			this.labelTonnageSpaceTakenFormula.Location = new Point(8, 20);
			this.labelTonnageSpaceTakenFormula.Size = new Size(112, 20);
			this.labelTonnageSpaceTakenFormula.TabIndex = 0;
			this.labelTonnageSpaceTakenFormula.Text = "Space Taken:";
			this.labelTonnageSpaceTakenFormula.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxTonnageSpaceTakenFormula
			// 
			this.textBoxTonnageSpaceTakenFormula.Location = new Point(128, 20);
			this.textBoxTonnageSpaceTakenFormula.Size = new Size(440, 20);
			this.textBoxTonnageSpaceTakenFormula.TabIndex = 1;
			this.textBoxTonnageSpaceTakenFormula.Text = "";
			this.textBoxTonnageSpaceTakenFormula.LostFocus += new EventHandler(this.textBoxTonnageSpaceTakenFormula_LostFocus);
			// 
			// buttonTonnageSpaceTakenFormula
			// 
			this.buttonTonnageSpaceTakenFormula.Location = new Point(576, 20);
			this.buttonTonnageSpaceTakenFormula.Size = new Size(24, 24);
			this.buttonTonnageSpaceTakenFormula.TabIndex = 2;
			this.buttonTonnageSpaceTakenFormula.Text = "?";
			this.buttonTonnageSpaceTakenFormula.Click += new EventHandler(this.buttonTonnageSpaceTakenFormula_Click);
			// 
			// labelTonnageStructureFormula
			// 
			this.labelTonnageStructureFormula.Location = new Point(8, 48);
			this.labelTonnageStructureFormula.Size = new Size(112, 20);
			this.labelTonnageStructureFormula.TabIndex = 3;
			this.labelTonnageStructureFormula.Text = "Structure:";
			this.labelTonnageStructureFormula.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxTonnageStructureFormula
			// 
			this.textBoxTonnageStructureFormula.Location = new Point(128, 48);
			this.textBoxTonnageStructureFormula.Size = new Size(440, 20);
			this.textBoxTonnageStructureFormula.TabIndex = 4;
			this.textBoxTonnageStructureFormula.Text = "";
			this.textBoxTonnageStructureFormula.LostFocus += new EventHandler(this.textBoxTonnageStructureFormula_LostFocus);
			// 
			// buttonTonnageStructureFormula
			// 
			this.buttonTonnageStructureFormula.Location = new Point(576, 48);
			this.buttonTonnageStructureFormula.Size = new Size(24, 24);
			this.buttonTonnageStructureFormula.TabIndex = 5;
			this.buttonTonnageStructureFormula.Text = "?";
			this.buttonTonnageStructureFormula.Click += new EventHandler(this.buttonTonnageStructureFormula_Click);
			// 
			// groupBoxCostFormula
			// 
			this.groupBoxCostFormula.Controls.Add(this.labelCostMinerals);
			this.groupBoxCostFormula.Controls.Add(this.textBoxCostMinerals);
			this.groupBoxCostFormula.Controls.Add(this.buttonCostMinerals);
			this.groupBoxCostFormula.Controls.Add(this.labelCostOrganics);
			this.groupBoxCostFormula.Controls.Add(this.textBoxCostOrganics);
			this.groupBoxCostFormula.Controls.Add(this.buttonCostOrganics);
			this.groupBoxCostFormula.Controls.Add(this.labelCostRadioactives);
			this.groupBoxCostFormula.Controls.Add(this.textBoxCostRadioactives);
			this.groupBoxCostFormula.Controls.Add(this.buttonCostRadioactives);
			this.groupBoxCostFormula.Location = new Point(8, 288);
			this.groupBoxCostFormula.Size = new Size(608, 108);
			this.groupBoxCostFormula.TabIndex = 12;
			this.groupBoxCostFormula.TabStop = false;
			this.groupBoxCostFormula.Text = "Cost Formulas";
			// 
			// labelCostMinerals
			// 
			this.labelCostMinerals.Location = new Point(8, 20);
			this.labelCostMinerals.Size = new Size(112, 20);
			this.labelCostMinerals.TabIndex = 0;
			this.labelCostMinerals.Text = "Minerals:";
			this.labelCostMinerals.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxCostMinerals
			// 
			this.textBoxCostMinerals.Location = new Point(128, 20);
			this.textBoxCostMinerals.Size = new Size(440, 20);
			this.textBoxCostMinerals.TabIndex = 1;
			this.textBoxCostMinerals.Text = "";
			this.textBoxCostMinerals.LostFocus += new EventHandler(this.textBoxCostMinerals_LostFocus);
			// 
			// buttonCostMinerals
			// 
			this.buttonCostMinerals.Location = new Point(576, 20);
			this.buttonCostMinerals.Size = new Size(24, 24);
			this.buttonCostMinerals.TabIndex = 2;
			this.buttonCostMinerals.Text = "?";
			this.buttonCostMinerals.Click += new EventHandler(this.buttonCostMinerals_Click);
			// 
			// labelCostOrganics
			// 
			this.labelCostOrganics.Location = new Point(8, 48);
			this.labelCostOrganics.Size = new Size(112, 20);
			this.labelCostOrganics.TabIndex = 3;
			this.labelCostOrganics.Text = "Organics:";
			this.labelCostOrganics.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxCostOrganics
			// 
			this.textBoxCostOrganics.Location = new Point(128, 48);
			this.textBoxCostOrganics.Size = new Size(440, 20);
			this.textBoxCostOrganics.TabIndex = 4;
			this.textBoxCostOrganics.Text = "";
			this.textBoxCostOrganics.LostFocus += new EventHandler(this.textBoxCostOrganics_LostFocus);
			// 
			// buttonCostOrganics
			// 
			this.buttonCostOrganics.Location = new Point(576, 48);
			this.buttonCostOrganics.Size = new Size(24, 24);
			this.buttonCostOrganics.TabIndex = 5;
			this.buttonCostOrganics.Text = "?";
			this.buttonCostOrganics.Click += new EventHandler(this.buttonCostOrganics_Click);
			// 
			// labelCostRadioactives
			// 
			this.labelCostRadioactives.Location = new Point(8, 76);
			this.labelCostRadioactives.Size = new Size(112, 20);
			this.labelCostRadioactives.TabIndex = 6;
			this.labelCostRadioactives.Text = "Radioactives:";
			this.labelCostRadioactives.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxCostRadioactives
			// 
			this.textBoxCostRadioactives.Location = new Point(128, 76);
			this.textBoxCostRadioactives.Size = new Size(440, 20);
			this.textBoxCostRadioactives.TabIndex = 7;
			this.textBoxCostRadioactives.Text = "";
			this.textBoxCostRadioactives.LostFocus += new EventHandler(this.textBoxCostRadioactives_LostFocus);
			// 
			// buttonCostRadioactives
			// 
			this.buttonCostRadioactives.Location = new Point(576, 76);
			this.buttonCostRadioactives.Size = new Size(24, 24);
			this.buttonCostRadioactives.TabIndex = 8;
			this.buttonCostRadioactives.Text = "?";
			this.buttonCostRadioactives.Click += new EventHandler(this.buttonCostRadioactives_Click);
			// 
			// tabPageRequirementsAndAbilities
			// 
			this.tabPageRequirementsAndAbilities.Controls.Add(this.groupBoxRequirements);
			this.tabPageRequirementsAndAbilities.Controls.Add(this.groupBoxRequirementsEvaluation);
			this.tabPageRequirementsAndAbilities.Controls.Add(this.groupBoxAbilities);
			this.tabPageRequirementsAndAbilities.Location = new Point(4, 22);
			this.tabPageRequirementsAndAbilities.Size = new Size(768, 574);
			this.tabPageRequirementsAndAbilities.TabIndex = 1;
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
			// FacilitiesForm
			// 
			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(1008, 616);
			this.Controls.Add(this.labelIsModified);
			this.Controls.Add(this.labelIsValid);
			this.Controls.Add(this.buttonValidate);
			this.Controls.Add(this.buttonValidateAll);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.FacilityList);
			this.Controls.Add(this.buttonFacilityListAdd);
			this.Controls.Add(this.buttonFacilityListCopy);
			this.Controls.Add(this.buttonFacilityListRemove);
			this.Controls.Add(this.buttonFacilityListMoveUpTop);
			this.Controls.Add(this.buttonFacilityListMoveUp10);
			this.Controls.Add(this.buttonFacilityListMoveUp);
			this.Controls.Add(this.buttonFacilityListMoveDown);
			this.Controls.Add(this.buttonFacilityListMoveDown10);
			this.Controls.Add(this.buttonFacilityListMoveDownBottom);
			this.Controls.Add(this.tabControlFacility);
			this.Text = "Facilities Editor";
			this.Closing += new CancelEventHandler(this.FacilitiesForm_Closing);
			this.Load += new EventHandler(this.FacilitiesForm_Load);
			((ISupportInitialize)(this.numericUpDownMaximumLevel)).EndInit();
			((ISupportInitialize)(this.numericUpDownPicture)).EndInit();
			this.groupBoxAmountFormula.ResumeLayout(false);
			this.groupBoxAbilities.ResumeLayout(false);
			this.groupBoxRequirementsEvaluation.ResumeLayout(false);
			this.groupBoxRequirements.ResumeLayout(false);
			this.groupBoxCostFormula.ResumeLayout(false);
			this.groupBoxTonnageFormula.ResumeLayout(false);
			this.groupBoxPicture.ResumeLayout(false);
			this.tabPageRequirementsAndAbilities.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			this.tabControlFacility.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void FacilitiesForm_Load(object sender, EventArgs e)
		{
			// The loading work is done by the inherited OnFormLoad.
			OnFormLoad();
		}

		private void FacilitiesForm_Closing(object sender, CancelEventArgs e)
		{
			// Passing the CancelEventArgs lets the shared closing code set e.Cancel and keep the
			// window open.
			OnEditorFormClosing(e);
		}

		#region Facility list

		private void buttonFacilityListAdd_Click(object sender, EventArgs e)
		{
			// A default Facility goes through the shared add path, which returns the new row. The
			// row's image is then swapped for this facility's picture.
			Facility newItem = new Facility();
			ListViewItem listViewItem = buttonItemsListViewAdd_Click(newItem);
			SetListItemPicture(newItem, listViewItem);
		}

		private void buttonFacilityListCopy_Click(object sender, EventArgs e)
		{
			// Copy does nothing without a selection; otherwise the clone is added as a row of its
			// own, the same way as Add.
			if (m_currentItem != null)
			{
				Facility newItem = m_currentItem.Clone();
				ListViewItem listViewItem = buttonItemsListViewAdd_Click(newItem);
				SetListItemPicture(newItem, listViewItem);
			}
		}

		/// <summary>
		/// The item's own picture replaces the image buttonItemsListViewAdd_Click appends for the new
		/// row.
		/// </summary>
		private void SetListItemPicture(Facility item, ListViewItem listViewItem)
		{
			// Refresh repaints the list so that the replaced image shows at once.
			FacilityList.SmallImageList.Images[listViewItem.ImageIndex] = GetListImage(item);
			FacilityList.Refresh();
		}

		/// <summary>
		/// The item's picture, or the selection icon when the picture number has no picture.
		/// </summary>
		private Image GetListImage(Facility item)
		{
			// A facility whose picture number has a picture keeps it as its list image.
			if (item.Picture != null)
			{
				return item.Picture;
			}

			// The fallback icon is read from Pictures/Effects under MainForm.SE5InstallDir on
			// every call and shrunk to 32 by 32. Image.FromFile throws FileNotFoundException if
			// that file is absent.
			Image image = Image.FromFile(Path.Combine(MainForm.SE5InstallDir, "Pictures/Effects/Icons_Selection.bmp"));
			return image.GetThumbnailImage(32, 32, new Image.GetThumbnailImageAbort(MainForm.BogusThumbnailCallback), IntPtr.Zero);
		}

		#endregion

		#region General

		private void textBoxDescription_LostFocus(object sender, EventArgs e)
		{
			// Comparing first means focus that merely passes through an unchanged field neither
			// marks the row modified nor revalidates.
			if (m_currentItem != null && !textBoxDescription.Text.Equals(m_currentItem.Description))
			{
				m_currentItem.Description = textBoxDescription.Text;
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)Facility.ValidateSections.VALIDATE_GENERAL);
			}
		}

		private void textBoxFacilityGroup_LostFocus(object sender, EventArgs e)
		{
			if (m_currentItem != null && !textBoxFacilityGroup.Text.Equals(m_currentItem.FacilityGroup))
			{
				m_currentItem.FacilityGroup = textBoxFacilityGroup.Text;
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)Facility.ValidateSections.VALIDATE_GENERAL);
			}
		}

		private void comboBoxXFileClassName_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedItem is null after SelectedIndex is set to -1, by ClearAll or by a class
			// name with no exact match, and that case changes nothing.
			if (m_currentItem != null && comboBoxXFileClassName.SelectedItem != null
				&& !comboBoxXFileClassName.SelectedItem.ToString().Equals(m_currentItem.XFileClassName))
			{
				m_currentItem.XFileClassName = comboBoxXFileClassName.SelectedItem.ToString();
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)Facility.ValidateSections.VALIDATE_GENERAL);
			}
		}

		private void numericUpDownMaximumLevel_ValueChanged(object sender, EventArgs e)
		{
			// The cast cannot overflow: the control's Maximum is 2147483647, which is
			// int.MaxValue, and its Minimum stays at the default 0.
			if (m_currentItem != null && (int)numericUpDownMaximumLevel.Value != m_currentItem.MaximumLevel)
			{
				m_currentItem.MaximumLevel = (int)numericUpDownMaximumLevel.Value;
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)Facility.ValidateSections.VALIDATE_GENERAL);
			}
		}

		private void numericUpDownPicture_ValueChanged(object sender, EventArgs e)
		{
			if (m_currentItem != null && (int)numericUpDownPicture.Value != m_currentItem.PictureNumber)
			{
				// Besides the stored number, three displays are updated: the picture box, the
				// row's slot in the small image list, and the repainted list. GetListImage falls
				// back to the selection icon when the new number has no picture.
				m_currentItem.PictureNumber = (int)numericUpDownPicture.Value;
				pictureBoxFacility.Image = m_currentItem.Picture;
				FacilityList.SmallImageList.Images[m_currentListItem.ImageIndex] = GetListImage(m_currentItem);
				FacilityList.Refresh();
				SetItemModified(m_currentListItem, true);
				ValidateSection((int)Facility.ValidateSections.VALIDATE_GENERAL);
			}
		}

		#endregion

		#region Tonnage and cost formulas

		private void textBoxTonnageSpaceTakenFormula_LostFocus(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				// ChangeTextBoxFormula gets the text box, the stored formula, the "?" button
				// beside it and the section to revalidate. Its return value becomes the stored
				// formula.
				m_currentItem.TonnageSpaceTakenFormula = ChangeTextBoxFormula(textBoxTonnageSpaceTakenFormula, m_currentItem.TonnageSpaceTakenFormula, buttonTonnageSpaceTakenFormula, (int)Facility.ValidateSections.VALIDATE_TONNAGE_FORMULAS);
			}
		}

		private void buttonTonnageSpaceTakenFormula_Click(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				// The "?" button goes through ChangeButtonFormula with the same four arguments,
				// and its result is stored the same way.
				m_currentItem.TonnageSpaceTakenFormula = ChangeButtonFormula(textBoxTonnageSpaceTakenFormula, m_currentItem.TonnageSpaceTakenFormula, buttonTonnageSpaceTakenFormula, (int)Facility.ValidateSections.VALIDATE_TONNAGE_FORMULAS);
			}
		}

		private void textBoxTonnageStructureFormula_LostFocus(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				m_currentItem.TonnageStructureFormula = ChangeTextBoxFormula(textBoxTonnageStructureFormula, m_currentItem.TonnageStructureFormula, buttonTonnageStructureFormula, (int)Facility.ValidateSections.VALIDATE_TONNAGE_FORMULAS);
			}
		}

		private void buttonTonnageStructureFormula_Click(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				m_currentItem.TonnageStructureFormula = ChangeButtonFormula(textBoxTonnageStructureFormula, m_currentItem.TonnageStructureFormula, buttonTonnageStructureFormula, (int)Facility.ValidateSections.VALIDATE_TONNAGE_FORMULAS);
			}
		}

		private void textBoxCostMinerals_LostFocus(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				// The three cost formulas repeat the tonnage pattern but revalidate
				// VALIDATE_COST_FORMULAS.
				m_currentItem.CostMineralsFormula = ChangeTextBoxFormula(textBoxCostMinerals, m_currentItem.CostMineralsFormula, buttonCostMinerals, (int)Facility.ValidateSections.VALIDATE_COST_FORMULAS);
			}
		}

		private void buttonCostMinerals_Click(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				m_currentItem.CostMineralsFormula = ChangeButtonFormula(textBoxCostMinerals, m_currentItem.CostMineralsFormula, buttonCostMinerals, (int)Facility.ValidateSections.VALIDATE_COST_FORMULAS);
			}
		}

		private void textBoxCostOrganics_LostFocus(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				m_currentItem.CostOrganicsFormula = ChangeTextBoxFormula(textBoxCostOrganics, m_currentItem.CostOrganicsFormula, buttonCostOrganics, (int)Facility.ValidateSections.VALIDATE_COST_FORMULAS);
			}
		}

		private void buttonCostOrganics_Click(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				m_currentItem.CostOrganicsFormula = ChangeButtonFormula(textBoxCostOrganics, m_currentItem.CostOrganicsFormula, buttonCostOrganics, (int)Facility.ValidateSections.VALIDATE_COST_FORMULAS);
			}
		}

		private void textBoxCostRadioactives_LostFocus(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				m_currentItem.CostRadioactivesFormula = ChangeTextBoxFormula(textBoxCostRadioactives, m_currentItem.CostRadioactivesFormula, buttonCostRadioactives, (int)Facility.ValidateSections.VALIDATE_COST_FORMULAS);
			}
		}

		private void buttonCostRadioactives_Click(object sender, EventArgs e)
		{
			if (m_currentItem != null)
			{
				m_currentItem.CostRadioactivesFormula = ChangeButtonFormula(textBoxCostRadioactives, m_currentItem.CostRadioactivesFormula, buttonCostRadioactives, (int)Facility.ValidateSections.VALIDATE_COST_FORMULAS);
			}
		}

		#endregion

		/// <summary>
		/// m_currentItem is set before any control is written, so the change handlers see equal
		/// values and loading an item does not mark it modified.
		/// </summary>
		protected override void SetFormValues(string selectedItemName)
		{
			// An unknown name leaves both the controls and m_currentItem as they were.
			if (!m_items.ContainsKey(selectedItemName))
			{
				return;
			}

			m_currentItem = (Facility)m_items[selectedItemName];

			textBoxName.Text = m_currentItem.Name;
			textBoxDescription.Text = m_currentItem.Description;
			textBoxFacilityGroup.Text = m_currentItem.FacilityGroup;
			// FindStringExact returns -1 when no entry matches exactly, which leaves the drop-down
			// with no selection.
			comboBoxXFileClassName.SelectedIndex = comboBoxXFileClassName.FindStringExact(m_currentItem.XFileClassName);
			// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum to Maximum.
			// So MaximumLevel must not be negative, and PictureNumber must lie in 0 to 9999.
			numericUpDownMaximumLevel.Value = m_currentItem.MaximumLevel;
			numericUpDownPicture.Value = m_currentItem.PictureNumber;
			pictureBoxFacility.Image = m_currentItem.Picture;
			textBoxTonnageSpaceTakenFormula.Text = m_currentItem.TonnageSpaceTakenFormula;
			// Each "?" button is passed MainForm.IsValidFormula of the stored formula, so its
			// status matches the item as soon as the item is shown.
			SetFormulaErrorStatus(buttonTonnageSpaceTakenFormula, MainForm.IsValidFormula(m_currentItem.TonnageSpaceTakenFormula));
			textBoxTonnageStructureFormula.Text = m_currentItem.TonnageStructureFormula;
			SetFormulaErrorStatus(buttonTonnageStructureFormula, MainForm.IsValidFormula(m_currentItem.TonnageStructureFormula));
			textBoxCostMinerals.Text = m_currentItem.CostMineralsFormula;
			SetFormulaErrorStatus(buttonCostMinerals, MainForm.IsValidFormula(m_currentItem.CostMineralsFormula));
			textBoxCostOrganics.Text = m_currentItem.CostOrganicsFormula;
			SetFormulaErrorStatus(buttonCostOrganics, MainForm.IsValidFormula(m_currentItem.CostOrganicsFormula));
			textBoxCostRadioactives.Text = m_currentItem.CostRadioactivesFormula;
			SetFormulaErrorStatus(buttonCostRadioactives, MainForm.IsValidFormula(m_currentItem.CostRadioactivesFormula));

			// The requirements and abilities groups are filled by the shared helpers, which reach
			// them through the overridden control properties.
			SetFormValuesRequirements();
			SetFormValuesAbilities();

			// The row's marks are taken from the item's own flags after all controls are set.
			SetItemModified(m_currentListItem, m_currentItem.IsModified);
			SetItemValid(m_currentListItem, m_currentItem.IsValid);
		}

		/// <summary>
		/// Every combo box is a DropDownList, so there is no text to unselect.
		/// </summary>
		protected override void UnselectComboBoxText()
		{
		}

		protected override void ClearAll()
		{
			textBoxName.Text = String.Empty;
			textBoxDescription.Text = String.Empty;
			textBoxFacilityGroup.Text = String.Empty;
			// -1 leaves the class drop-down with no selection, and its change handler skips that
			// case.
			comboBoxXFileClassName.SelectedIndex = -1;
			numericUpDownMaximumLevel.Value = 0;
			numericUpDownPicture.Value = 0;
			pictureBoxFacility.Image = null;
			textBoxTonnageSpaceTakenFormula.Text = String.Empty;
			// An empty formula box is paired with a "?" button set to the valid state (true).
			SetFormulaErrorStatus(buttonTonnageSpaceTakenFormula, true);
			textBoxTonnageStructureFormula.Text = String.Empty;
			SetFormulaErrorStatus(buttonTonnageStructureFormula, true);
			textBoxCostMinerals.Text = String.Empty;
			SetFormulaErrorStatus(buttonCostMinerals, true);
			textBoxCostOrganics.Text = String.Empty;
			SetFormulaErrorStatus(buttonCostOrganics, true);
			textBoxCostRadioactives.Text = String.Empty;
			SetFormulaErrorStatus(buttonCostRadioactives, true);
			ClearFormValuesRequirements();
			ClearFormValuesAbilities();

			// With no item shown, the row is marked unmodified and valid.
			SetItemModified(m_currentListItem, false);
			SetItemValid(m_currentListItem, true);
		}

		protected override void ReadFile()
		{
			ArrayList fileOrder;
			// Facility.ReadFile hands back the parsed facilities in file order through fileOrder.
			Facility.ReadFile(out fileOrder);

			// The table and the image list are replaced, not cleared, on each read.
			m_items = new Hashtable();
			FacilityList.SmallImageList = new ImageList();
			for (int index = 0; index < fileOrder.Count; index++)
			{
				Facility item = (Facility)fileOrder[index];
				// Hashtable.Add throws ArgumentException if two facilities share a Name.
				m_items.Add(item.Name, item);

				// The second argument is the row's ImageIndex, taken from FileOrder. This
				// facility's image is appended at the end of the same pass, at position index. For
				// example, FileOrder 3 shows as "003" in the next column.
				ListViewItem nextListViewItem = new ListViewItem(item.Name, item.FileOrder);
				nextListViewItem.SubItems.Add(item.FileOrder.ToString("000"));
				nextListViewItem.SubItems.Add(item.IsModified.ToString());
				// Placeholder for the Valid column; SetItemValid writes the real mark just after
				// the row is added.
				nextListViewItem.SubItems.Add("true");
				this.FacilityList.Items.Add(nextListViewItem);
				SetItemValid(nextListViewItem, item.IsValid);
				FacilityList.SmallImageList.Images.Add(GetListImage(item));
			}

			// The drop-downs are filled after the items, from the FacilityXFileClass, AbilityType
			// and AbilityScope string groups.
			FillComboBox(comboBoxXFileClassName, "FacilityXFileClass");
			FillComboBox(comboBoxAbilitiesType, "AbilityType");
			FillComboBox(comboBoxAbilitiesScope, "AbilityScope");
		}

		private void FillComboBox(ComboBox comboBox, string stringGroup)
		{
			// A group that is not found (null) leaves the combo box's items untouched. Otherwise
			// the old items are cleared first, so a repeated read does not duplicate entries.
			ArrayList list = MainForm.Consts.GetStringGroup(stringGroup);
			if (list != null)
			{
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
				ModData.WriteHeader(sw, Facility.s_facilityFileInfo);
				ModData.WriteLine(sw, "=======================================================================================");
				ModData.WriteLine(sw, "*BEGIN*");
				ModData.WriteLine(sw, "=======================================================================================");
				ModData.WriteLine(sw, "");
				ModData.WriteComments(sw);

				// Hashtable enumeration order is unspecified, so the values are copied into an
				// array and sorted with ModDataComparer before writing.
				Facility[] items = new Facility[m_items.Count];
				int index = 0;
				IDictionaryEnumerator it = m_items.GetEnumerator();

				while (it.MoveNext())
				{
					items[index] = (Facility)it.Value;
					++index;
				}

				Array.Sort(items, new ModDataComparer());

				for (index = 0; index < items.Length; index++)
				{
					items[index].Write(sw);
					// WriteComments follows every facility, as it follows the BEGIN banner.
					ModData.WriteComments(sw);
				}

				ModData.WriteLine(sw, "=======================================================================================");
				ModData.WriteLine(sw, "*END*");
				ModData.WriteLine(sw, "=======================================================================================");
				ModData.WriteFooter(sw);

				// The writer is closed here, so the caller must not write to it after a true
				// result.
				sw.Close();
				return true;
			}
			return false;
		}
	}
}

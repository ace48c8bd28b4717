/*
 * Provides the editor window for planet-size records. It reads every record from its data file
 * into a hashtable keyed by name. It shows the records in a four-column list (name, file order,
 * modified, valid) and writes them back to a StreamWriter in sorted order. Choosing a record fills
 * the General tab through SetFormValues, and each edit handler copies a changed control value into
 * that record, marks its row modified and revalidates the general section. The Comparison tab
 * lists every record's normal and domed capacities side by side, and clicking a column header
 * sorts by that column. The remove, move, save and validate buttons and the list's selection event
 * are wired to inherited EditorForm handlers, which reach this form's controls and data through
 * the overridden members.
 */
namespace Se5Editor
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Collections.Generic;
    using System.Windows.Forms;
    
    /// <summary>
    /// Each record is a PlanetSize held in m_items and mirrored as one row of PlanetSizeList, whose
    /// row text is the record's Name.
    /// </summary>
    public class PlanetSizesForm : EditorForm
    {
        /// <summary>
        /// Only stored and returned through FilePath; nothing in this class reads it.
        /// </summary>
        private string m_filePath;
        /// <summary>
        /// Private and assigned only in ReadFile, so it stays null until ReadFile runs. Keys are
        /// record names, so two records with the same name make Hashtable.Add throw while reading.
        /// </summary>
        private System.Collections.Hashtable m_items;

        /// <summary>
        /// The record currently shown on the General tab. Every edit handler writes into it, and
        /// each one does nothing while it is null.
        /// </summary>
        private PlanetSize m_currentItem;
        /// <summary>
        /// The list row of the current record, passed to SetItemModified and SetItemValid so the
        /// Modified and Valid columns follow the record's state.
        /// </summary>
        private System.Windows.Forms.ListViewItem m_currentListItem;

        /// <summary>
        /// The order must match the columns added to PlanetSizeList in InitializeComponent: Name is
        /// 0, FileOrder is 1, Modified is 2 and Valid is 3. The column-index properties return
        /// these values.
        /// </summary>
        public enum ListColumn
        {
            Name,
            FileOrder,
            Modified,
            Valid
        };
        #region UI
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Button buttonValidateAll;
        private System.Windows.Forms.Button buttonPlanetSizeListCopy;
        private System.Windows.Forms.Button buttonPlanetSizeListRemove;
        private System.Windows.Forms.Button buttonPlanetSizeListAdd;
        private System.Windows.Forms.Label labelIsValid;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonValidate;
        private System.Windows.Forms.Label labelIsModified;
        private System.Windows.Forms.ListView PlanetSizeList;
        private System.Windows.Forms.ColumnHeader columnHeaderComponentListName;
        private System.Windows.Forms.ColumnHeader columnHeaderFileOrder;
        private System.Windows.Forms.ColumnHeader columnHeaderModified;
        private System.Windows.Forms.ColumnHeader columnHeaderValid;
        private System.Windows.Forms.Button buttonPlanetSizeListMoveDown;
        private System.Windows.Forms.Button buttonPlanetSizeListMoveUp;
        private System.Windows.Forms.TabControl tabControlPlanetSize;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TabPage tabPageComparison;
        private System.Windows.Forms.Label labelPhysicalType;
        private System.Windows.Forms.ComboBox comboBoxPhysicalType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxStellarSize;
        private System.Windows.Forms.Label labelMaxPopulation;
        private System.Windows.Forms.GroupBox groupBoxMaxDomed;
        private System.Windows.Forms.GroupBox groupBoxMaxNormal;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxPopulation;
        private System.Windows.Forms.Label labelMaxFacilitySpace;
        private System.Windows.Forms.Label labelMaxCargoSpace;
        private System.Windows.Forms.Label labelMaxSupplyStorage;
        private System.Windows.Forms.Label labelMaxOrdnanceStorage;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxFacilitySpace;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxCargoSpace;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxSupplyStorage;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxOrdnanceStorage;
        private System.Windows.Forms.NumericUpDown numericUpDownDomedMaxOrdnanceStorage;
        private System.Windows.Forms.NumericUpDown numericUpDownDomedMaxSupplyStorage;
        private System.Windows.Forms.NumericUpDown numericUpDownDomedMaxCargoSpace;
        private System.Windows.Forms.NumericUpDown numericUpDownDomedMaxFacilitySpace;
        private System.Windows.Forms.NumericUpDown numericUpDownDomedMaxPopulation;
        private System.Windows.Forms.Label labelConstructed;
        private System.Windows.Forms.CheckBox checkBoxConstructed;
        private System.Windows.Forms.Label labelSpecialAbilityID;
        private System.Windows.Forms.NumericUpDown numericUpDownSpecialAbilityID;
        private System.Windows.Forms.Button buttonComparisonRecalculate;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderMaxPopulation;
        private System.Windows.Forms.ColumnHeader columnHeaderMaxFacilitySpace;
        private System.Windows.Forms.ColumnHeader columnHeaderMaxCargoSpace;
        private System.Windows.Forms.ColumnHeader columnHeaderMaxSupplyStorage;
        private System.Windows.Forms.ColumnHeader columnHeaderMaxOrdnanceStorage;
        private System.Windows.Forms.ColumnHeader columnHeaderDomedMaxPopulation;
        private System.Windows.Forms.ColumnHeader columnHeaderDomedMaxFacilitySpace;
        private System.Windows.Forms.ColumnHeader columnHeaderDomedMaxCargoSpace;
        private System.Windows.Forms.ColumnHeader columnHeaderDomedMaxSupplyStorage;
        private System.Windows.Forms.ColumnHeader columnHeaderDomedMaxOrdnanceStorage;
        private System.Windows.Forms.ListView listViewComparison;
        private System.Windows.Forms.ColumnHeader columnHeaderNone;
        #endregion UI

        /// <summary>
        /// Sorter for listViewComparison only. It keeps the current sort column and direction
        /// between header clicks.
        /// </summary>
        ListViewColumnTypeSorter m_lvwColumnSorter;

        #region Properties Overrides

        /// <summary>
        /// Typed lookup by record name. A Hashtable returns null for a missing key, so an unknown
        /// name gives null rather than an exception.
        /// </summary>
        public PlanetSize this[string key]
        {
            get
            {
                return (PlanetSize)m_items[key];
            }
        }

        /// <summary>
        /// Plain storage for the path; the value is supplied by whoever sets it.
        /// </summary>
        public override string FilePath
        {
            get
            { 
                return m_filePath;
            }
            set
            { 
                m_filePath = value;
            }
        }

        /// <summary>
        /// The file name that this editor type reports to its base class.
        /// </summary>
        public override string BaseFileName
        {
            get
            { 
                return "PlanetSize.txt";
            }
        }

        public override string ItemTypeName
        {
            get
            {
                return "Planet Size"; 
            }
        }
        public override string ItemTypeNamePlural
        {
            get
            {
                return "Planet Sizes";
            }
        }

        /// <summary>
        /// Returns the live hashtable itself, so callers that add or remove entries change this
        /// form's record set.
        /// </summary>
        public override System.Collections.Hashtable Items
        {
            get
            {
                return m_items;
            }
        }

        /// <summary>
        /// Same lookup as the string indexer, but typed as ModData so that base-class code can use
        /// it without knowing about PlanetSize.
        /// </summary>
        public override ModData this[object key]
        {
            get
            {
                return (ModData)m_items[key];
            }
        }

        /// <summary>
        /// PlanetSizeList is the list the base class uses for selection, adding, removing and
        /// moving rows.
        /// </summary>
        public override ListView ItemsListView
        {
            get
            { 
                return PlanetSizeList; 
            }
        }

        /// <summary>
        /// Converts the enum value to the column index the base class uses to update that column.
        /// Here FileOrder gives 1.
        /// </summary>
        public override int FileOrderColumnIndex
        {
            get
            {
                return (int)PlanetSizesForm.ListColumn.FileOrder;
            }
        }

        public override int ModifiedColumnIndex
        {
            get
            {
                return (int)PlanetSizesForm.ListColumn.Modified;
            }
        }

        public override int ValidColumnIndex
        {
            get
            {
                return (int)PlanetSizesForm.ListColumn.Valid;
            }
        }

        /// <summary>
        /// The setter casts to PlanetSize. A null value passes through, but a ModData of another
        /// subtype throws InvalidCastException.
        /// </summary>
        public override ModData CurrentItem
        {
            get
            {
                return m_currentItem; 
            }
            set
            { 
                m_currentItem = (PlanetSize)value; 
            }
        }

        /// <summary>
        /// Plain storage for the row that matches CurrentItem.
        /// </summary>
        public override ListViewItem CurrentListViewItem
        {
            get
            {
                return m_currentListItem;
            }
            set
            {
                m_currentListItem = value;
            }
        }

        public override string FormulaStringGroup
        {
            get
            {
                return "ReplacementStringPlanetSize"; 
            }
        }

        public override Label LabelIsModified
        {
            get
            {
                return this.labelIsModified;
            }
        }

        public override Label LabelIsValid
        {
            get
            {
                return this.labelIsValid;
            }
        }

        /// <summary>
        /// The name box is exposed so that base-class code can reach it.
        /// </summary>
        public override TextBox TextBoxName
        {
            get
            {
                return this.textBoxName;
            }
        }

        /// <summary>
        /// Planet sizes have no requirements, abilities or amount formulas. Every property from
        /// here to the end of this region therefore returns null, because the form has no such
        /// controls.
        /// </summary>
        public override ListBox ListBoxRequirements
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonRequirementsAdd
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonRequirementsRemove
        {
            get
            {
                return null;
            }
        }

        public override TextBox TextBoxRequirementsDescription
        {
            get
            {
                return null;
            }
        }

        public override TextBox TextBoxRequirementsFormula
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonRequirementsFormula
        {
            get
            {
                return null;
            }
        }

        public override ListBox ListBoxRequirementsEvaluation
        {
            get
            {
                return null;
            }
        }

        public override ListBox ListBoxRequirementsEvaluationAvailability
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonRequirementsEvaluationAvailabilityRight
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonRequirementsEvaluationAvailabilityLeft
        {
            get
            {
                return null;
            }
        }

        public override ListBox ListBoxRequirementsEvaluationAllowsPlacement
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonRequirementsEvaluationAllowsPlacementRight
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonRequirementsEvaluationAllowsPlacementLeft
        {
            get
            {
                return null;
            }
        }

        public override ListBox ListBoxRequirementsEvaluationAllowsUsage
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonRequirementsEvaluationAllowsUsageRight
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonRequirementsEvaluationAllowsUsageLeft
        {
            get
            {
                return null;
            }
        }

        public override ListBox ListBoxAbilities
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonAbilityAdd
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonAbilityRemove
        {
            get
            {
                return null;
            }
        }

        public override ComboBox ComboBoxAbilitiesType
        {
            get
            {
                return null;
            }
        }

        public override TextBox TextBoxAbilityDescription
        {
            get
            {
                return null;
            }
        }

        public override ComboBox ComboBoxAbilitiesScope
        {
            get
            {
                return null;
            }
        }

        public override TextBox TextBoxAbilitiesRangeFormula
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonAbilitiesRangeFormula
        {
            get
            {
                return null;
            }
        }

        public override ListBox ListBoxAmountFormula
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonAmountFormulaAdd
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonAmountFormulaRemove
        {
            get
            {
                return null;
            }
        }

        public override TextBox TextBoxAmountFormula
        {
            get
            {
                return null;
            }
        }

        public override Button ButtonAmountFormula
        {
            get
            {
                return null;
            }
        }

#endregion Properties Overrides

        /// <summary>
        /// InitializeComponent must run first, because it creates listViewComparison, which the
        /// sorter is attached to below.
        /// </summary>
        public PlanetSizesForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
#region UI Init
            m_lvwColumnSorter = new ListViewColumnTypeSorter();
            // Holds one sort type per comparison column, in column order. The 12 entries line up
            // with the 12 headers added to listViewComparison.
            ArrayList columnTypes = new ArrayList();
            // Index 0 is the Name column, which compares as text without regard to case.
            columnTypes.Add(ListViewColumnTypeSorter.SortType.CASE_INSENSITIVE_STRING);
            // Indexes 1 to 5 hold the normal population, facilities, cargo, supplies and ordnance
            // values. They compare as numbers, so "9000" sorts before "10000".
            columnTypes.Add(ListViewColumnTypeSorter.SortType.NUMERIC);
            columnTypes.Add(ListViewColumnTypeSorter.SortType.NUMERIC);
            columnTypes.Add(ListViewColumnTypeSorter.SortType.NUMERIC);
            columnTypes.Add(ListViewColumnTypeSorter.SortType.NUMERIC);
            columnTypes.Add(ListViewColumnTypeSorter.SortType.NUMERIC);
            // Index 6 is the blank spacer column, which FillComparisonList fills with empty
            // strings.
            columnTypes.Add(ListViewColumnTypeSorter.SortType.CASE_INSENSITIVE_STRING);
            // Indexes 7 to 11 are the five domed values, in the same order as indexes 1 to 5.
            columnTypes.Add(ListViewColumnTypeSorter.SortType.NUMERIC);
            columnTypes.Add(ListViewColumnTypeSorter.SortType.NUMERIC);
            columnTypes.Add(ListViewColumnTypeSorter.SortType.NUMERIC);
            columnTypes.Add(ListViewColumnTypeSorter.SortType.NUMERIC);
            columnTypes.Add(ListViewColumnTypeSorter.SortType.NUMERIC);
            // Init receives the types before the sorter is attached, so the sorter knows every
            // column's type before any sort runs.
            m_lvwColumnSorter.Init(columnTypes);

            // Only the comparison list gets this sorter; PlanetSizeList's header is set
            // non-clickable in InitializeComponent.
            this.listViewComparison.ListViewItemSorter = m_lvwColumnSorter;
#endregion UI Init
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
            // Runs on every Dispose call, including when disposing is false, so this form's slot
            // of MainForm.EditorForms is cleared however the form is torn down.
            MainForm.EditorForms[(int)MainForm.EditorFormType.PLANET_SIZES] = null;

            // Base disposal runs last, after the designer components are released and the MainForm
            // slot is cleared.
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonValidateAll = new System.Windows.Forms.Button();
            this.buttonPlanetSizeListCopy = new System.Windows.Forms.Button();
            this.buttonPlanetSizeListRemove = new System.Windows.Forms.Button();
            this.buttonPlanetSizeListAdd = new System.Windows.Forms.Button();
            this.labelIsValid = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonValidate = new System.Windows.Forms.Button();
            this.labelIsModified = new System.Windows.Forms.Label();
            this.buttonPlanetSizeListMoveDown = new System.Windows.Forms.Button();
            this.buttonPlanetSizeListMoveUp = new System.Windows.Forms.Button();
            this.PlanetSizeList = new System.Windows.Forms.ListView();
            this.columnHeaderComponentListName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFileOrder = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderModified = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValid = new System.Windows.Forms.ColumnHeader();
            this.tabControlPlanetSize = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.numericUpDownSpecialAbilityID = new System.Windows.Forms.NumericUpDown();
            this.labelSpecialAbilityID = new System.Windows.Forms.Label();
            this.labelConstructed = new System.Windows.Forms.Label();
            this.checkBoxConstructed = new System.Windows.Forms.CheckBox();
            this.labelMaxOrdnanceStorage = new System.Windows.Forms.Label();
            this.labelMaxSupplyStorage = new System.Windows.Forms.Label();
            this.labelMaxCargoSpace = new System.Windows.Forms.Label();
            this.labelMaxFacilitySpace = new System.Windows.Forms.Label();
            this.groupBoxMaxNormal = new System.Windows.Forms.GroupBox();
            this.numericUpDownMaxOrdnanceStorage = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMaxSupplyStorage = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMaxCargoSpace = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMaxFacilitySpace = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMaxPopulation = new System.Windows.Forms.NumericUpDown();
            this.groupBoxMaxDomed = new System.Windows.Forms.GroupBox();
            this.numericUpDownDomedMaxOrdnanceStorage = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDomedMaxSupplyStorage = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDomedMaxCargoSpace = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDomedMaxFacilitySpace = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDomedMaxPopulation = new System.Windows.Forms.NumericUpDown();
            this.labelMaxPopulation = new System.Windows.Forms.Label();
            this.comboBoxStellarSize = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxPhysicalType = new System.Windows.Forms.ComboBox();
            this.labelPhysicalType = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.tabPageComparison = new System.Windows.Forms.TabPage();
            this.buttonComparisonRecalculate = new System.Windows.Forms.Button();
            this.listViewComparison = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMaxPopulation = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMaxFacilitySpace = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMaxCargoSpace = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMaxSupplyStorage = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMaxOrdnanceStorage = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNone = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDomedMaxPopulation = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDomedMaxFacilitySpace = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDomedMaxCargoSpace = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDomedMaxSupplyStorage = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDomedMaxOrdnanceStorage = new System.Windows.Forms.ColumnHeader();
            this.tabControlPlanetSize.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpecialAbilityID)).BeginInit();
            this.groupBoxMaxNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxOrdnanceStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxSupplyStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxCargoSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxFacilitySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPopulation)).BeginInit();
            this.groupBoxMaxDomed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDomedMaxOrdnanceStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDomedMaxSupplyStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDomedMaxCargoSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDomedMaxFacilitySpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDomedMaxPopulation)).BeginInit();
            this.tabPageComparison.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonValidateAll
            // 
            this.buttonValidateAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonValidateAll.Location = new System.Drawing.Point(80, 39);
            this.buttonValidateAll.Name = "buttonValidateAll";
            this.buttonValidateAll.Size = new System.Drawing.Size(72, 24);
            this.buttonValidateAll.TabIndex = 143;
            this.buttonValidateAll.Text = "Validate All";
            this.buttonValidateAll.Click += new System.EventHandler(this.buttonValidateAll_Click);
            // 
            // buttonPlanetSizeListCopy
            // 
            this.buttonPlanetSizeListCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPlanetSizeListCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonPlanetSizeListCopy.Location = new System.Drawing.Point(72, 519);
            this.buttonPlanetSizeListCopy.Name = "buttonPlanetSizeListCopy";
            this.buttonPlanetSizeListCopy.Size = new System.Drawing.Size(48, 32);
            this.buttonPlanetSizeListCopy.TabIndex = 142;
            this.buttonPlanetSizeListCopy.Text = "Copy";
            this.buttonPlanetSizeListCopy.Click += new System.EventHandler(this.buttonPlanetSizeListCopy_Click);
            // 
            // buttonPlanetSizeListRemove
            // 
            this.buttonPlanetSizeListRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPlanetSizeListRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonPlanetSizeListRemove.Location = new System.Drawing.Point(128, 519);
            this.buttonPlanetSizeListRemove.Name = "buttonPlanetSizeListRemove";
            this.buttonPlanetSizeListRemove.Size = new System.Drawing.Size(56, 32);
            this.buttonPlanetSizeListRemove.TabIndex = 141;
            this.buttonPlanetSizeListRemove.Text = "Remove";
            this.buttonPlanetSizeListRemove.Click += new System.EventHandler(this.buttonItemsListViewRemove_Click);
            // 
            // buttonPlanetSizeListAdd
            // 
            this.buttonPlanetSizeListAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPlanetSizeListAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonPlanetSizeListAdd.Location = new System.Drawing.Point(16, 519);
            this.buttonPlanetSizeListAdd.Name = "buttonPlanetSizeListAdd";
            this.buttonPlanetSizeListAdd.Size = new System.Drawing.Size(48, 32);
            this.buttonPlanetSizeListAdd.TabIndex = 140;
            this.buttonPlanetSizeListAdd.Text = "Add";
            this.buttonPlanetSizeListAdd.Click += new System.EventHandler(this.buttonPlanetSizeListAdd_Click);
            // 
            // labelIsValid
            // 
            this.labelIsValid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelIsValid.Location = new System.Drawing.Point(72, 23);
            this.labelIsValid.Name = "labelIsValid";
            this.labelIsValid.Size = new System.Drawing.Size(88, 16);
            this.labelIsValid.TabIndex = 134;
            this.labelIsValid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonSave.Location = new System.Drawing.Point(160, 39);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(64, 24);
            this.buttonSave.TabIndex = 136;
            this.buttonSave.TabStop = false;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonValidate
            // 
            this.buttonValidate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonValidate.Location = new System.Drawing.Point(8, 39);
            this.buttonValidate.Name = "buttonValidate";
            this.buttonValidate.Size = new System.Drawing.Size(64, 24);
            this.buttonValidate.TabIndex = 135;
            this.buttonValidate.TabStop = false;
            this.buttonValidate.Text = "Validate";
            this.buttonValidate.Click += new System.EventHandler(this.buttonValidate_Click);
            // 
            // labelIsModified
            // 
            this.labelIsModified.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelIsModified.Location = new System.Drawing.Point(72, 7);
            this.labelIsModified.Name = "labelIsModified";
            this.labelIsModified.Size = new System.Drawing.Size(88, 16);
            this.labelIsModified.TabIndex = 133;
            this.labelIsModified.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonPlanetSizeListMoveDown
            // 
            this.buttonPlanetSizeListMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPlanetSizeListMoveDown.Font = new System.Drawing.Font("Wingdings", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonPlanetSizeListMoveDown.Location = new System.Drawing.Point(192, 535);
            this.buttonPlanetSizeListMoveDown.Name = "buttonPlanetSizeListMoveDown";
            this.buttonPlanetSizeListMoveDown.Size = new System.Drawing.Size(24, 24);
            this.buttonPlanetSizeListMoveDown.TabIndex = 138;
            this.buttonPlanetSizeListMoveDown.TabStop = false;
            this.buttonPlanetSizeListMoveDown.Text = "\uF0EA";
            this.buttonPlanetSizeListMoveDown.Click += new System.EventHandler(this.buttonItemsListViewMoveDown_Click);
            // 
            // buttonPlanetSizeListMoveUp
            // 
            this.buttonPlanetSizeListMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPlanetSizeListMoveUp.Font = new System.Drawing.Font("Wingdings", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.buttonPlanetSizeListMoveUp.Location = new System.Drawing.Point(192, 511);
            this.buttonPlanetSizeListMoveUp.Name = "buttonPlanetSizeListMoveUp";
            this.buttonPlanetSizeListMoveUp.Size = new System.Drawing.Size(24, 24);
            this.buttonPlanetSizeListMoveUp.TabIndex = 137;
            this.buttonPlanetSizeListMoveUp.TabStop = false;
            this.buttonPlanetSizeListMoveUp.Text = "\uF0E9";
            this.buttonPlanetSizeListMoveUp.Click += new System.EventHandler(this.buttonItemsListViewMoveUp_Click);
            // 
            // PlanetSizeList
            // 
            this.PlanetSizeList.AllowColumnReorder = true;
            this.PlanetSizeList.AllowDrop = true;
            this.PlanetSizeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.PlanetSizeList.AutoArrange = false;
            this.PlanetSizeList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                              this.columnHeaderComponentListName,
                                                                                              this.columnHeaderFileOrder,
                                                                                              this.columnHeaderModified,
                                                                                              this.columnHeaderValid});
            this.PlanetSizeList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PlanetSizeList.FullRowSelect = true;
            this.PlanetSizeList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.PlanetSizeList.HideSelection = false;
            this.PlanetSizeList.Location = new System.Drawing.Point(8, 63);
            this.PlanetSizeList.MultiSelect = false;
            this.PlanetSizeList.Name = "PlanetSizeList";
            this.PlanetSizeList.Size = new System.Drawing.Size(216, 448);
            this.PlanetSizeList.TabIndex = 139;
            this.PlanetSizeList.View = System.Windows.Forms.View.Details;
            this.PlanetSizeList.SelectedIndexChanged += new System.EventHandler(this.ItemsListView_SelectedIndexChanged);
            // 
            // columnHeaderComponentListName
            // 
            this.columnHeaderComponentListName.Text = "Name";
            this.columnHeaderComponentListName.Width = 101;
            // 
            // columnHeaderFileOrder
            // 
            this.columnHeaderFileOrder.Text = "FileOrder";
            this.columnHeaderFileOrder.Width = 54;
            // 
            // columnHeaderModified
            // 
            this.columnHeaderModified.Text = "Modified";
            this.columnHeaderModified.Width = 52;
            // 
            // columnHeaderValid
            // 
            this.columnHeaderValid.Text = "Valid";
            this.columnHeaderValid.Width = 39;
            // 
            // tabControlPlanetSize
            // 
            this.tabControlPlanetSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlPlanetSize.Controls.Add(this.tabPageGeneral);
            this.tabControlPlanetSize.Controls.Add(this.tabPageComparison);
            this.tabControlPlanetSize.ItemSize = new System.Drawing.Size(49, 18);
            this.tabControlPlanetSize.Location = new System.Drawing.Point(224, 7);
            this.tabControlPlanetSize.Name = "tabControlPlanetSize";
            this.tabControlPlanetSize.SelectedIndex = 0;
            this.tabControlPlanetSize.Size = new System.Drawing.Size(776, 552);
            this.tabControlPlanetSize.TabIndex = 144;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.numericUpDownSpecialAbilityID);
            this.tabPageGeneral.Controls.Add(this.labelSpecialAbilityID);
            this.tabPageGeneral.Controls.Add(this.labelConstructed);
            this.tabPageGeneral.Controls.Add(this.checkBoxConstructed);
            this.tabPageGeneral.Controls.Add(this.labelMaxOrdnanceStorage);
            this.tabPageGeneral.Controls.Add(this.labelMaxSupplyStorage);
            this.tabPageGeneral.Controls.Add(this.labelMaxCargoSpace);
            this.tabPageGeneral.Controls.Add(this.labelMaxFacilitySpace);
            this.tabPageGeneral.Controls.Add(this.groupBoxMaxNormal);
            this.tabPageGeneral.Controls.Add(this.groupBoxMaxDomed);
            this.tabPageGeneral.Controls.Add(this.labelMaxPopulation);
            this.tabPageGeneral.Controls.Add(this.comboBoxStellarSize);
            this.tabPageGeneral.Controls.Add(this.label1);
            this.tabPageGeneral.Controls.Add(this.comboBoxPhysicalType);
            this.tabPageGeneral.Controls.Add(this.labelPhysicalType);
            this.tabPageGeneral.Controls.Add(this.textBoxName);
            this.tabPageGeneral.Controls.Add(this.labelName);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(768, 526);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // numericUpDownSpecialAbilityID
            // 
            this.numericUpDownSpecialAbilityID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.numericUpDownSpecialAbilityID.Location = new System.Drawing.Point(192, 336);
            this.numericUpDownSpecialAbilityID.Maximum = new System.Decimal(new int[] {
			                                                                          2147483647,
			                                                                          0,
			                                                                          0,
			                                                                          0});
            this.numericUpDownSpecialAbilityID.Name = "numericUpDownSpecialAbilityID";
            this.numericUpDownSpecialAbilityID.Size = new System.Drawing.Size(376, 20);
            this.numericUpDownSpecialAbilityID.TabIndex = 164;
            this.numericUpDownSpecialAbilityID.LostFocus += new System.EventHandler(this.numericUpDownSpecialAbilityID_LostFocus);
            this.numericUpDownSpecialAbilityID.ValueChanged += new System.EventHandler(this.numericUpDownSpecialAbilityID_ValueChanged);
            // 
            // labelSpecialAbilityID
            // 
            this.labelSpecialAbilityID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelSpecialAbilityID.Location = new System.Drawing.Point(40, 336);
            this.labelSpecialAbilityID.Name = "labelSpecialAbilityID";
            this.labelSpecialAbilityID.Size = new System.Drawing.Size(144, 24);
            this.labelSpecialAbilityID.TabIndex = 163;
            this.labelSpecialAbilityID.Text = "Special Ability ID:";
            this.labelSpecialAbilityID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelConstructed
            // 
            this.labelConstructed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelConstructed.Location = new System.Drawing.Point(48, 304);
            this.labelConstructed.Name = "labelConstructed";
            this.labelConstructed.Size = new System.Drawing.Size(136, 24);
            this.labelConstructed.TabIndex = 162;
            this.labelConstructed.Text = "Constructed:";
            this.labelConstructed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxConstructed
            // 
            this.checkBoxConstructed.Location = new System.Drawing.Point(192, 304);
            this.checkBoxConstructed.Name = "checkBoxConstructed";
            this.checkBoxConstructed.Size = new System.Drawing.Size(32, 24);
            this.checkBoxConstructed.TabIndex = 161;
            this.checkBoxConstructed.CheckedChanged += new System.EventHandler(this.checkBoxConstructed_CheckedChanged);
            // 
            // labelMaxOrdnanceStorage
            // 
            this.labelMaxOrdnanceStorage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelMaxOrdnanceStorage.Location = new System.Drawing.Point(40, 256);
            this.labelMaxOrdnanceStorage.Name = "labelMaxOrdnanceStorage";
            this.labelMaxOrdnanceStorage.Size = new System.Drawing.Size(144, 24);
            this.labelMaxOrdnanceStorage.TabIndex = 129;
            this.labelMaxOrdnanceStorage.Text = "Max Ordnance Storage:";
            this.labelMaxOrdnanceStorage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMaxSupplyStorage
            // 
            this.labelMaxSupplyStorage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelMaxSupplyStorage.Location = new System.Drawing.Point(48, 224);
            this.labelMaxSupplyStorage.Name = "labelMaxSupplyStorage";
            this.labelMaxSupplyStorage.Size = new System.Drawing.Size(136, 24);
            this.labelMaxSupplyStorage.TabIndex = 128;
            this.labelMaxSupplyStorage.Text = "Max Supply Storage:";
            this.labelMaxSupplyStorage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMaxCargoSpace
            // 
            this.labelMaxCargoSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelMaxCargoSpace.Location = new System.Drawing.Point(80, 192);
            this.labelMaxCargoSpace.Name = "labelMaxCargoSpace";
            this.labelMaxCargoSpace.Size = new System.Drawing.Size(104, 24);
            this.labelMaxCargoSpace.TabIndex = 127;
            this.labelMaxCargoSpace.Text = "Max Cargo Space:";
            this.labelMaxCargoSpace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMaxFacilitySpace
            // 
            this.labelMaxFacilitySpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelMaxFacilitySpace.Location = new System.Drawing.Point(80, 160);
            this.labelMaxFacilitySpace.Name = "labelMaxFacilitySpace";
            this.labelMaxFacilitySpace.Size = new System.Drawing.Size(104, 24);
            this.labelMaxFacilitySpace.TabIndex = 126;
            this.labelMaxFacilitySpace.Text = "Max Facility Space:";
            this.labelMaxFacilitySpace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxMaxNormal
            // 
            this.groupBoxMaxNormal.Controls.Add(this.numericUpDownMaxOrdnanceStorage);
            this.groupBoxMaxNormal.Controls.Add(this.numericUpDownMaxSupplyStorage);
            this.groupBoxMaxNormal.Controls.Add(this.numericUpDownMaxCargoSpace);
            this.groupBoxMaxNormal.Controls.Add(this.numericUpDownMaxFacilitySpace);
            this.groupBoxMaxNormal.Controls.Add(this.numericUpDownMaxPopulation);
            this.groupBoxMaxNormal.Location = new System.Drawing.Point(192, 104);
            this.groupBoxMaxNormal.Name = "groupBoxMaxNormal";
            this.groupBoxMaxNormal.Size = new System.Drawing.Size(184, 192);
            this.groupBoxMaxNormal.TabIndex = 125;
            this.groupBoxMaxNormal.TabStop = false;
            this.groupBoxMaxNormal.Text = "Normal";
            // 
            // numericUpDownMaxOrdnanceStorage
            // 
            this.numericUpDownMaxOrdnanceStorage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.numericUpDownMaxOrdnanceStorage.Increment = new System.Decimal(new int[] {
			                                                                               1000,
			                                                                               0,
			                                                                               0,
			                                                                               0});
            this.numericUpDownMaxOrdnanceStorage.Location = new System.Drawing.Point(20, 150);
            this.numericUpDownMaxOrdnanceStorage.Maximum = new System.Decimal(new int[] {
			                                                                            2147483647,
			                                                                            0,
			                                                                            0,
			                                                                            0});
            this.numericUpDownMaxOrdnanceStorage.Name = "numericUpDownMaxOrdnanceStorage";
            this.numericUpDownMaxOrdnanceStorage.Size = new System.Drawing.Size(144, 20);
            this.numericUpDownMaxOrdnanceStorage.TabIndex = 126;
            this.numericUpDownMaxOrdnanceStorage.LostFocus += new System.EventHandler(this.numericUpDownMaxOrdnanceStorage_LostFocus);
            this.numericUpDownMaxOrdnanceStorage.ValueChanged += new System.EventHandler(this.numericUpDownMaxOrdnanceStorage_ValueChanged);
            // 
            // numericUpDownMaxSupplyStorage
            // 
            this.numericUpDownMaxSupplyStorage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.numericUpDownMaxSupplyStorage.Increment = new System.Decimal(new int[] {
			                                                                             1000,
			                                                                             0,
			                                                                             0,
			                                                                             0});
            this.numericUpDownMaxSupplyStorage.Location = new System.Drawing.Point(20, 118);
            this.numericUpDownMaxSupplyStorage.Maximum = new System.Decimal(new int[] {
			                                                                          2147483647,
			                                                                          0,
			                                                                          0,
			                                                                          0});
            this.numericUpDownMaxSupplyStorage.Name = "numericUpDownMaxSupplyStorage";
            this.numericUpDownMaxSupplyStorage.Size = new System.Drawing.Size(144, 20);
            this.numericUpDownMaxSupplyStorage.TabIndex = 125;
            this.numericUpDownMaxSupplyStorage.LostFocus += new System.EventHandler(this.numericUpDownMaxSupplyStorage_LostFocus);
            this.numericUpDownMaxSupplyStorage.ValueChanged += new System.EventHandler(this.numericUpDownMaxSupplyStorage_ValueChanged);
            // 
            // numericUpDownMaxCargoSpace
            // 
            this.numericUpDownMaxCargoSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.numericUpDownMaxCargoSpace.Increment = new System.Decimal(new int[] {
			                                                                         1000,
			                                                                         0,
			                                                                         0,
			                                                                         0});
            this.numericUpDownMaxCargoSpace.Location = new System.Drawing.Point(20, 86);
            this.numericUpDownMaxCargoSpace.Maximum = new System.Decimal(new int[] {
			                                                                       2147483647,
			                                                                       0,
			                                                                       0,
			                                                                       0});
            this.numericUpDownMaxCargoSpace.Name = "numericUpDownMaxCargoSpace";
            this.numericUpDownMaxCargoSpace.Size = new System.Drawing.Size(144, 20);
            this.numericUpDownMaxCargoSpace.TabIndex = 124;
            this.numericUpDownMaxCargoSpace.LostFocus += new System.EventHandler(this.numericUpDownMaxCargoSpace_LostFocus);
            this.numericUpDownMaxCargoSpace.ValueChanged += new System.EventHandler(this.numericUpDownMaxCargoSpace_ValueChanged);
            // 
            // numericUpDownMaxFacilitySpace
            // 
            this.numericUpDownMaxFacilitySpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.numericUpDownMaxFacilitySpace.Increment = new System.Decimal(new int[] {
			                                                                             1000,
			                                                                             0,
			                                                                             0,
			                                                                             0});
            this.numericUpDownMaxFacilitySpace.Location = new System.Drawing.Point(20, 54);
            this.numericUpDownMaxFacilitySpace.Maximum = new System.Decimal(new int[] {
			                                                                          2147483647,
			                                                                          0,
			                                                                          0,
			                                                                          0});
            this.numericUpDownMaxFacilitySpace.Name = "numericUpDownMaxFacilitySpace";
            this.numericUpDownMaxFacilitySpace.Size = new System.Drawing.Size(144, 20);
            this.numericUpDownMaxFacilitySpace.TabIndex = 123;
            this.numericUpDownMaxFacilitySpace.LostFocus += new System.EventHandler(this.numericUpDownMaxFacilitySpace_LostFocus);
            this.numericUpDownMaxFacilitySpace.ValueChanged += new System.EventHandler(this.numericUpDownMaxFacilitySpace_ValueChanged);
            // 
            // numericUpDownMaxPopulation
            // 
            this.numericUpDownMaxPopulation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.numericUpDownMaxPopulation.Increment = new System.Decimal(new int[] {
			                                                                         1000,
			                                                                         0,
			                                                                         0,
			                                                                         0});
            this.numericUpDownMaxPopulation.Location = new System.Drawing.Point(20, 22);
            this.numericUpDownMaxPopulation.Maximum = new System.Decimal(new int[] {
			                                                                       2147483647,
			                                                                       0,
			                                                                       0,
			                                                                       0});
            this.numericUpDownMaxPopulation.Name = "numericUpDownMaxPopulation";
            this.numericUpDownMaxPopulation.Size = new System.Drawing.Size(144, 20);
            this.numericUpDownMaxPopulation.TabIndex = 122;
            this.numericUpDownMaxPopulation.LostFocus += new System.EventHandler(this.numericUpDownMaxPopulation_LostFocus);
            this.numericUpDownMaxPopulation.ValueChanged += new System.EventHandler(this.numericUpDownMaxPopulation_ValueChanged);
            // 
            // groupBoxMaxDomed
            // 
            this.groupBoxMaxDomed.Controls.Add(this.numericUpDownDomedMaxOrdnanceStorage);
            this.groupBoxMaxDomed.Controls.Add(this.numericUpDownDomedMaxSupplyStorage);
            this.groupBoxMaxDomed.Controls.Add(this.numericUpDownDomedMaxCargoSpace);
            this.groupBoxMaxDomed.Controls.Add(this.numericUpDownDomedMaxFacilitySpace);
            this.groupBoxMaxDomed.Controls.Add(this.numericUpDownDomedMaxPopulation);
            this.groupBoxMaxDomed.Location = new System.Drawing.Point(384, 104);
            this.groupBoxMaxDomed.Name = "groupBoxMaxDomed";
            this.groupBoxMaxDomed.Size = new System.Drawing.Size(184, 192);
            this.groupBoxMaxDomed.TabIndex = 124;
            this.groupBoxMaxDomed.TabStop = false;
            this.groupBoxMaxDomed.Text = "Domed";
            // 
            // numericUpDownDomedMaxOrdnanceStorage
            // 
            this.numericUpDownDomedMaxOrdnanceStorage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.numericUpDownDomedMaxOrdnanceStorage.Increment = new System.Decimal(new int[] {
			                                                                                   1000,
			                                                                                   0,
			                                                                                   0,
			                                                                                   0});
            this.numericUpDownDomedMaxOrdnanceStorage.Location = new System.Drawing.Point(20, 150);
            this.numericUpDownDomedMaxOrdnanceStorage.Maximum = new System.Decimal(new int[] {
			                                                                                2147483647,
			                                                                                0,
			                                                                                0,
			                                                                                0});
            this.numericUpDownDomedMaxOrdnanceStorage.Name = "numericUpDownDomedMaxOrdnanceStorage";
            this.numericUpDownDomedMaxOrdnanceStorage.Size = new System.Drawing.Size(144, 20);
            this.numericUpDownDomedMaxOrdnanceStorage.TabIndex = 131;
            this.numericUpDownDomedMaxOrdnanceStorage.LostFocus += new System.EventHandler(this.numericUpDownDomedMaxOrdnanceStorage_LostFocus);
            this.numericUpDownDomedMaxOrdnanceStorage.ValueChanged += new System.EventHandler(this.numericUpDownDomedMaxOrdnanceStorage_ValueChanged);
            // 
            // numericUpDownDomedMaxSupplyStorage
            // 
            this.numericUpDownDomedMaxSupplyStorage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.numericUpDownDomedMaxSupplyStorage.Increment = new System.Decimal(new int[] {
			                                                                                 1000,
			                                                                                 0,
			                                                                                 0,
			                                                                                 0});
            this.numericUpDownDomedMaxSupplyStorage.Location = new System.Drawing.Point(20, 118);
            this.numericUpDownDomedMaxSupplyStorage.Maximum = new System.Decimal(new int[] {
			                                                                               2147483647,
			                                                                               0,
			                                                                               0,
			                                                                               0});
            this.numericUpDownDomedMaxSupplyStorage.Name = "numericUpDownDomedMaxSupplyStorage";
            this.numericUpDownDomedMaxSupplyStorage.Size = new System.Drawing.Size(144, 20);
            this.numericUpDownDomedMaxSupplyStorage.TabIndex = 130;
            this.numericUpDownDomedMaxSupplyStorage.LostFocus += new System.EventHandler(this.numericUpDownDomedMaxSupplyStorage_LostFocus);
            this.numericUpDownDomedMaxSupplyStorage.ValueChanged += new System.EventHandler(this.numericUpDownDomedMaxSupplyStorage_ValueChanged);
            // 
            // numericUpDownDomedMaxCargoSpace
            // 
            this.numericUpDownDomedMaxCargoSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.numericUpDownDomedMaxCargoSpace.Increment = new System.Decimal(new int[] {
			                                                                              1000,
			                                                                              0,
			                                                                              0,
			                                                                              0});
            this.numericUpDownDomedMaxCargoSpace.Location = new System.Drawing.Point(20, 86);
            this.numericUpDownDomedMaxCargoSpace.Maximum = new System.Decimal(new int[] {
			                                                                            2147483647,
			                                                                            0,
			                                                                            0,
			                                                                            0});
            this.numericUpDownDomedMaxCargoSpace.Name = "numericUpDownDomedMaxCargoSpace";
            this.numericUpDownDomedMaxCargoSpace.Size = new System.Drawing.Size(144, 20);
            this.numericUpDownDomedMaxCargoSpace.TabIndex = 129;
            this.numericUpDownDomedMaxCargoSpace.LostFocus += new System.EventHandler(this.numericUpDownDomedMaxCargoSpace_LostFocus);
            this.numericUpDownDomedMaxCargoSpace.ValueChanged += new System.EventHandler(this.numericUpDownDomedMaxCargoSpace_ValueChanged);
            // 
            // numericUpDownDomedMaxFacilitySpace
            // 
            this.numericUpDownDomedMaxFacilitySpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.numericUpDownDomedMaxFacilitySpace.Increment = new System.Decimal(new int[] {
			                                                                                 1000,
			                                                                                 0,
			                                                                                 0,
			                                                                                 0});
            this.numericUpDownDomedMaxFacilitySpace.Location = new System.Drawing.Point(20, 54);
            this.numericUpDownDomedMaxFacilitySpace.Maximum = new System.Decimal(new int[] {
			                                                                               2147483647,
			                                                                               0,
			                                                                               0,
			                                                                               0});
            this.numericUpDownDomedMaxFacilitySpace.Name = "numericUpDownDomedMaxFacilitySpace";
            this.numericUpDownDomedMaxFacilitySpace.Size = new System.Drawing.Size(144, 20);
            this.numericUpDownDomedMaxFacilitySpace.TabIndex = 128;
            this.numericUpDownDomedMaxFacilitySpace.LostFocus += new System.EventHandler(this.numericUpDownDomedMaxFacilitySpace_LostFocus);
            this.numericUpDownDomedMaxFacilitySpace.ValueChanged += new System.EventHandler(this.numericUpDownDomedMaxFacilitySpace_ValueChanged);
            // 
            // numericUpDownDomedMaxPopulation
            // 
            this.numericUpDownDomedMaxPopulation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.numericUpDownDomedMaxPopulation.Increment = new System.Decimal(new int[] {
			                                                                              1000,
			                                                                              0,
			                                                                              0,
			                                                                              0});
            this.numericUpDownDomedMaxPopulation.Location = new System.Drawing.Point(20, 22);
            this.numericUpDownDomedMaxPopulation.Maximum = new System.Decimal(new int[] {
			                                                                            2147483647,
			                                                                            0,
			                                                                            0,
			                                                                            0});
            this.numericUpDownDomedMaxPopulation.Name = "numericUpDownDomedMaxPopulation";
            this.numericUpDownDomedMaxPopulation.Size = new System.Drawing.Size(144, 20);
            this.numericUpDownDomedMaxPopulation.TabIndex = 127;
            this.numericUpDownDomedMaxPopulation.LostFocus += new System.EventHandler(this.numericUpDownDomedMaxPopulation_LostFocus);
            this.numericUpDownDomedMaxPopulation.ValueChanged += new System.EventHandler(this.numericUpDownDomedMaxPopulation_ValueChanged);
            // 
            // labelMaxPopulation
            // 
            this.labelMaxPopulation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelMaxPopulation.Location = new System.Drawing.Point(80, 128);
            this.labelMaxPopulation.Name = "labelMaxPopulation";
            this.labelMaxPopulation.Size = new System.Drawing.Size(104, 24);
            this.labelMaxPopulation.TabIndex = 120;
            this.labelMaxPopulation.Text = "Max Population:";
            this.labelMaxPopulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxStellarSize
            // 
            this.comboBoxStellarSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStellarSize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboBoxStellarSize.ItemHeight = 13;
            this.comboBoxStellarSize.Location = new System.Drawing.Point(184, 72);
            this.comboBoxStellarSize.Name = "comboBoxStellarSize";
            this.comboBoxStellarSize.Size = new System.Drawing.Size(384, 21);
            this.comboBoxStellarSize.Sorted = true;
            this.comboBoxStellarSize.TabIndex = 118;
            this.comboBoxStellarSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxStellarSize_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(80, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 24);
            this.label1.TabIndex = 117;
            this.label1.Text = "Stellar Size:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxPhysicalType
            // 
            this.comboBoxPhysicalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPhysicalType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboBoxPhysicalType.ItemHeight = 13;
            this.comboBoxPhysicalType.Location = new System.Drawing.Point(184, 40);
            this.comboBoxPhysicalType.Name = "comboBoxPhysicalType";
            this.comboBoxPhysicalType.Size = new System.Drawing.Size(384, 21);
            this.comboBoxPhysicalType.Sorted = true;
            this.comboBoxPhysicalType.TabIndex = 116;
            this.comboBoxPhysicalType.SelectedIndexChanged += new System.EventHandler(this.comboBoxPhysicalType_SelectedIndexChanged);
            // 
            // labelPhysicalType
            // 
            this.labelPhysicalType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelPhysicalType.Location = new System.Drawing.Point(80, 40);
            this.labelPhysicalType.Name = "labelPhysicalType";
            this.labelPhysicalType.Size = new System.Drawing.Size(104, 24);
            this.labelPhysicalType.TabIndex = 115;
            this.labelPhysicalType.Text = "Phyiscal Type:";
            this.labelPhysicalType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxName
            // 
            this.textBoxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.textBoxName.Location = new System.Drawing.Point(184, 8);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(384, 20);
            this.textBoxName.TabIndex = 1;
            this.textBoxName.Text = "";
            this.textBoxName.LostFocus += new System.EventHandler(this.textBoxName_LostFocus);
            // 
            // labelName
            // 
            this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelName.Location = new System.Drawing.Point(80, 8);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(104, 24);
            this.labelName.TabIndex = 87;
            this.labelName.Text = "Name:";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageComparison
            // 
            this.tabPageComparison.Controls.Add(this.buttonComparisonRecalculate);
            this.tabPageComparison.Controls.Add(this.listViewComparison);
            this.tabPageComparison.Location = new System.Drawing.Point(4, 22);
            this.tabPageComparison.Name = "tabPageComparison";
            this.tabPageComparison.Size = new System.Drawing.Size(768, 526);
            this.tabPageComparison.TabIndex = 1;
            this.tabPageComparison.Text = "Comparison";
            this.tabPageComparison.Visible = false;
            // 
            // buttonComparisonRecalculate
            // 
            this.buttonComparisonRecalculate.Location = new System.Drawing.Point(8, 8);
            this.buttonComparisonRecalculate.Name = "buttonComparisonRecalculate";
            this.buttonComparisonRecalculate.Size = new System.Drawing.Size(120, 24);
            this.buttonComparisonRecalculate.TabIndex = 2;
            this.buttonComparisonRecalculate.Text = "Recalculate";
            this.buttonComparisonRecalculate.Click += new System.EventHandler(this.buttonComparisonRecalculate_Click);
            // 
            // listViewComparison
            // 
            this.listViewComparison.AllowColumnReorder = true;
            this.listViewComparison.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.listViewComparison.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                                  this.columnHeaderName,
                                                                                                  this.columnHeaderMaxPopulation,
                                                                                                  this.columnHeaderMaxFacilitySpace,
                                                                                                  this.columnHeaderMaxCargoSpace,
                                                                                                  this.columnHeaderMaxSupplyStorage,
                                                                                                  this.columnHeaderMaxOrdnanceStorage,
                                                                                                  this.columnHeaderNone,
                                                                                                  this.columnHeaderDomedMaxPopulation,
                                                                                                  this.columnHeaderDomedMaxFacilitySpace,
                                                                                                  this.columnHeaderDomedMaxCargoSpace,
                                                                                                  this.columnHeaderDomedMaxSupplyStorage,
                                                                                                  this.columnHeaderDomedMaxOrdnanceStorage});
            this.listViewComparison.FullRowSelect = true;
            this.listViewComparison.GridLines = true;
            this.listViewComparison.HideSelection = false;
            this.listViewComparison.Location = new System.Drawing.Point(8, 40);
            this.listViewComparison.MultiSelect = false;
            this.listViewComparison.Name = "listViewComparison";
            this.listViewComparison.Size = new System.Drawing.Size(752, 480);
            this.listViewComparison.TabIndex = 0;
            this.listViewComparison.View = System.Windows.Forms.View.Details;
            this.listViewComparison.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewComparison_ColumnClick);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 93;
            // 
            // columnHeaderMaxPopulation
            // 
            this.columnHeaderMaxPopulation.Text = "Population";
            // 
            // columnHeaderMaxFacilitySpace
            // 
            this.columnHeaderMaxFacilitySpace.Text = "Facilities";
            // 
            // columnHeaderMaxCargoSpace
            // 
            this.columnHeaderMaxCargoSpace.Text = "Cargo";
            // 
            // columnHeaderMaxSupplyStorage
            // 
            this.columnHeaderMaxSupplyStorage.Text = "Supplies";
            // 
            // columnHeaderMaxOrdnanceStorage
            // 
            this.columnHeaderMaxOrdnanceStorage.Text = "Ordnance";
            // 
            // columnHeaderNone
            // 
            this.columnHeaderNone.Text = "";
            this.columnHeaderNone.Width = 43;
            // 
            // columnHeaderDomedMaxPopulation
            // 
            this.columnHeaderDomedMaxPopulation.Text = "Domed Population";
            // 
            // columnHeaderDomedMaxFacilitySpace
            // 
            this.columnHeaderDomedMaxFacilitySpace.Text = "Domed Facilities";
            // 
            // columnHeaderDomedMaxCargoSpace
            // 
            this.columnHeaderDomedMaxCargoSpace.Text = "Domed Cargo";
            // 
            // columnHeaderDomedMaxSupplyStorage
            // 
            this.columnHeaderDomedMaxSupplyStorage.Text = "Domed Supplies";
            // 
            // columnHeaderDomedMaxOrdnanceStorage
            // 
            this.columnHeaderDomedMaxOrdnanceStorage.Text = "Domed Ordnance";
            // 
            // PlanetSizesForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1008, 566);
            this.Controls.Add(this.tabControlPlanetSize);
            this.Controls.Add(this.buttonValidateAll);
            this.Controls.Add(this.buttonPlanetSizeListCopy);
            this.Controls.Add(this.buttonPlanetSizeListRemove);
            this.Controls.Add(this.buttonPlanetSizeListAdd);
            this.Controls.Add(this.labelIsValid);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonValidate);
            this.Controls.Add(this.labelIsModified);
            this.Controls.Add(this.buttonPlanetSizeListMoveDown);
            this.Controls.Add(this.buttonPlanetSizeListMoveUp);
            this.Controls.Add(this.PlanetSizeList);
            this.Name = "PlanetSizesForm";
            this.Text = "Planet Sizes Editor";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.PlanetSizesForm_Closing);
            this.Load += new System.EventHandler(this.PlanetSizesForm_Load);
            this.tabControlPlanetSize.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpecialAbilityID)).EndInit();
            this.groupBoxMaxNormal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxOrdnanceStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxSupplyStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxCargoSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxFacilitySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPopulation)).EndInit();
            this.groupBoxMaxDomed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDomedMaxOrdnanceStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDomedMaxSupplyStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDomedMaxCargoSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDomedMaxFacilitySpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDomedMaxPopulation)).EndInit();
            this.tabPageComparison.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void PlanetSizesForm_Load(object sender, System.EventArgs e)
        {
            // Shared load logic lives in the base class.
            OnFormLoad();
        }

        private void PlanetSizesForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Passes the CancelEventArgs through, so setting Cancel in the base class keeps the
            // window open.
            OnEditorFormClosing(e);
        }

        private void buttonPlanetSizeListAdd_Click(object sender, System.EventArgs e)
        {
            // A blank record built by PlanetSize's default constructor.
            PlanetSize newItem = new PlanetSize();
            // The inherited add routine receives the new record; Refresh then repaints the list so
            // the new row shows.
            buttonItemsListViewAdd_Click(newItem); 
            this.ItemsListView.Refresh();            
        }

        private void buttonPlanetSizeListCopy_Click(object sender, System.EventArgs e)
        {
            // Copy does nothing when no record is selected.
            if (m_currentItem != null)
            {
                // Clone gives a separate PlanetSize built from the current one, which is then
                // added as a new record.
                PlanetSize newItem = m_currentItem.Clone();
                buttonItemsListViewAdd_Click(newItem); 
                this.ItemsListView.Refresh();            
            }
        }

        private void comboBoxPhysicalType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Three checks: there must be a record, something must be selected (the selection is
            // null after SelectedIndex = -1), and the text must differ from the stored value. The
            // last check keeps SetFormValues from marking a row modified when it only shows the
            // stored value.
            if (m_currentItem != null
                &&
                comboBoxPhysicalType.SelectedItem != null
                &&
                comboBoxPhysicalType.SelectedItem.ToString() != m_currentItem.PhysicalType)
            {
                // Any real change marks the row modified and revalidates the general section.
                m_currentItem.PhysicalType = comboBoxPhysicalType.SelectedItem.ToString();
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void comboBoxStellarSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same three-part check as the physical type box, applied to StellarSize.
            if (m_currentItem != null
                &&
                comboBoxStellarSize.SelectedItem != null
                &&
                comboBoxStellarSize.SelectedItem.ToString() != m_currentItem.StellarSize)
            {
                // Stores the item's ToString text; the combo boxes hold the strings collected in
                // ReadFile.
                m_currentItem.StellarSize = comboBoxStellarSize.SelectedItem.ToString();
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }        

        /// <summary>
        /// A change to any field marks the row modified and revalidates only the general section,
        /// because every editable field is on the General tab.
        /// </summary>
        private void numericUpDownMaxPopulation_ValueChanged(object sender, System.EventArgs e)
        {
            // Only a real change is stored. The control's range is 0 to Int32.MaxValue, so
            // Decimal.ToInt32 cannot overflow. Example: pressing the up arrow once with the
            // default increment of 1000 moves 10000 to 11000, which differs from the stored 10000,
            // so the new value is written back.
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownMaxPopulation.Value) != m_currentItem.MaxPopulation)
            {
                // Writes the new value into the record before SetItemModified and ValidateSection
                // run, so validation sees the edited value.
                m_currentItem.MaxPopulation = Decimal.ToInt32(numericUpDownMaxPopulation.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Repeats the ValueChanged logic when the box loses focus. Because of the inequality
        /// check, this does nothing if ValueChanged already stored the same number, so one edit is
        /// not counted twice.
        /// </summary>
        private void numericUpDownMaxPopulation_LostFocus(object sender, System.EventArgs e)
        {
            // Reading Value here gives the committed number; a record value equal to it means
            // there is nothing to do.
            if (m_currentItem != null
                && 
                Decimal.ToInt32(numericUpDownMaxPopulation.Value) != m_currentItem.MaxPopulation)
            {
                m_currentItem.MaxPopulation = Decimal.ToInt32(numericUpDownMaxPopulation.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Same pattern as MaxPopulation, applied to MaxFacilitySpace.
        /// </summary>
        private void numericUpDownMaxFacilitySpace_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownMaxFacilitySpace.Value) != m_currentItem.MaxFacilitySpace)
            {
                m_currentItem.MaxFacilitySpace = Decimal.ToInt32(numericUpDownMaxFacilitySpace.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Catches the facility value when focus leaves; it does nothing if ValueChanged already
        /// stored it.
        /// </summary>
        private void numericUpDownMaxFacilitySpace_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                && 
                Decimal.ToInt32(numericUpDownMaxFacilitySpace.Value) != m_currentItem.MaxFacilitySpace)
            {
                m_currentItem.MaxFacilitySpace = Decimal.ToInt32(numericUpDownMaxFacilitySpace.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Same pattern, applied to MaxCargoSpace.
        /// </summary>
        private void numericUpDownMaxCargoSpace_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownMaxCargoSpace.Value) != m_currentItem.MaxCargoSpace)
            {
                m_currentItem.MaxCargoSpace = Decimal.ToInt32(numericUpDownMaxCargoSpace.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Focus-loss counterpart for cargo space; it does nothing when the values already match.
        /// </summary>
        private void numericUpDownMaxCargoSpace_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                && 
                Decimal.ToInt32(numericUpDownMaxCargoSpace.Value) != m_currentItem.MaxCargoSpace)
            {
                m_currentItem.MaxCargoSpace = Decimal.ToInt32(numericUpDownMaxCargoSpace.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Same pattern, applied to MaxSupplyStorage.
        /// </summary>
        private void numericUpDownMaxSupplyStorage_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownMaxSupplyStorage.Value) != m_currentItem.MaxSupplyStorage)
            {
                m_currentItem.MaxSupplyStorage = Decimal.ToInt32(numericUpDownMaxSupplyStorage.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Focus-loss counterpart for supply storage.
        /// </summary>
        private void numericUpDownMaxSupplyStorage_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                && 
                Decimal.ToInt32(numericUpDownMaxSupplyStorage.Value) != m_currentItem.MaxSupplyStorage)
            {
                m_currentItem.MaxSupplyStorage = Decimal.ToInt32(numericUpDownMaxSupplyStorage.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Same pattern, applied to MaxOrdnanceStorage.
        /// </summary>
        private void numericUpDownMaxOrdnanceStorage_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownMaxOrdnanceStorage.Value) != m_currentItem.MaxOrdnanceStorage)
            {
                m_currentItem.MaxOrdnanceStorage = Decimal.ToInt32(numericUpDownMaxOrdnanceStorage.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Focus-loss counterpart for ordnance storage.
        /// </summary>
        private void numericUpDownMaxOrdnanceStorage_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                && 
                Decimal.ToInt32(numericUpDownMaxOrdnanceStorage.Value) != m_currentItem.MaxOrdnanceStorage)
            {
                m_currentItem.MaxOrdnanceStorage = Decimal.ToInt32(numericUpDownMaxOrdnanceStorage.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// The domed handlers below copy the normal ones field for field, but write the Domed
        /// properties from the Domed group's boxes.
        /// </summary>
        private void numericUpDownDomedMaxPopulation_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownDomedMaxPopulation.Value) != m_currentItem.DomedMaxPopulation)
            {
                m_currentItem.DomedMaxPopulation = Decimal.ToInt32(numericUpDownDomedMaxPopulation.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Focus-loss counterpart for domed population.
        /// </summary>
        private void numericUpDownDomedMaxPopulation_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                && 
                Decimal.ToInt32(numericUpDownDomedMaxPopulation.Value) != m_currentItem.DomedMaxPopulation)
            {
                m_currentItem.DomedMaxPopulation = Decimal.ToInt32(numericUpDownDomedMaxPopulation.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Same pattern, applied to DomedMaxFacilitySpace.
        /// </summary>
        private void numericUpDownDomedMaxFacilitySpace_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownDomedMaxFacilitySpace.Value) != m_currentItem.DomedMaxFacilitySpace)
            {
                m_currentItem.DomedMaxFacilitySpace = Decimal.ToInt32(numericUpDownDomedMaxFacilitySpace.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Focus-loss counterpart for domed facility space.
        /// </summary>
        private void numericUpDownDomedMaxFacilitySpace_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                && 
                Decimal.ToInt32(numericUpDownDomedMaxFacilitySpace.Value) != m_currentItem.DomedMaxFacilitySpace)
            {
                m_currentItem.DomedMaxFacilitySpace = Decimal.ToInt32(numericUpDownDomedMaxFacilitySpace.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Same pattern, applied to DomedMaxCargoSpace.
        /// </summary>
        private void numericUpDownDomedMaxCargoSpace_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownDomedMaxCargoSpace.Value) != m_currentItem.DomedMaxCargoSpace)
            {
                m_currentItem.DomedMaxCargoSpace = Decimal.ToInt32(numericUpDownDomedMaxCargoSpace.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Focus-loss counterpart for domed cargo space.
        /// </summary>
        private void numericUpDownDomedMaxCargoSpace_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                && 
                Decimal.ToInt32(numericUpDownDomedMaxCargoSpace.Value) != m_currentItem.DomedMaxCargoSpace)
            {
                m_currentItem.DomedMaxCargoSpace = Decimal.ToInt32(numericUpDownDomedMaxCargoSpace.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Same pattern, applied to DomedMaxSupplyStorage.
        /// </summary>
        private void numericUpDownDomedMaxSupplyStorage_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownDomedMaxSupplyStorage.Value) != m_currentItem.DomedMaxSupplyStorage)
            {
                m_currentItem.DomedMaxSupplyStorage = Decimal.ToInt32(numericUpDownDomedMaxSupplyStorage.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Focus-loss counterpart for domed supply storage.
        /// </summary>
        private void numericUpDownDomedMaxSupplyStorage_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                && 
                Decimal.ToInt32(numericUpDownDomedMaxSupplyStorage.Value) != m_currentItem.DomedMaxSupplyStorage)
            {
                m_currentItem.DomedMaxSupplyStorage = Decimal.ToInt32(numericUpDownDomedMaxSupplyStorage.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Same pattern, applied to DomedMaxOrdnanceStorage.
        /// </summary>
        private void numericUpDownDomedMaxOrdnanceStorage_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownDomedMaxOrdnanceStorage.Value) != m_currentItem.DomedMaxOrdnanceStorage)
            {
                m_currentItem.DomedMaxOrdnanceStorage = Decimal.ToInt32(numericUpDownDomedMaxOrdnanceStorage.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Focus-loss counterpart for domed ordnance storage.
        /// </summary>
        private void numericUpDownDomedMaxOrdnanceStorage_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                && 
                Decimal.ToInt32(numericUpDownDomedMaxOrdnanceStorage.Value) != m_currentItem.DomedMaxOrdnanceStorage)
            {
                m_currentItem.DomedMaxOrdnanceStorage = Decimal.ToInt32(numericUpDownDomedMaxOrdnanceStorage.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Ticking the box sets the Constructed flag, marks the row modified and revalidates
        /// the general section, but only when the flag actually changes.
        /// </summary>
        private void checkBoxConstructed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                checkBoxConstructed.Checked != m_currentItem.Constructed)
            {
                m_currentItem.Constructed = checkBoxConstructed.Checked;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Same pattern, applied to SpecialAbilityID. This box has the default increment of 1 and a
        /// range of 0 to Int32.MaxValue.
        /// </summary>
        private void numericUpDownSpecialAbilityID_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownSpecialAbilityID.Value) != m_currentItem.SpecialAbilityID)
            {
                m_currentItem.SpecialAbilityID = Decimal.ToInt32(numericUpDownSpecialAbilityID.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Focus-loss counterpart for the special ability ID.
        /// </summary>
        private void numericUpDownSpecialAbilityID_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                && 
                Decimal.ToInt32(numericUpDownSpecialAbilityID.Value) != m_currentItem.SpecialAbilityID)
            {
                m_currentItem.SpecialAbilityID = Decimal.ToInt32(numericUpDownSpecialAbilityID.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)PlanetSize.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void buttonComparisonRecalculate_Click(object sender, System.EventArgs e)
        {
            // Edits on the General tab do not update the comparison rows by themselves; they
            // change only when this button is pressed or ReadFile runs.
            FillComparisonList();
        }

        /// <summary>
        /// Example: clicking Population sorts ascending, clicking it again sorts descending, and
        /// then clicking Name sorts by name ascending.
        /// </summary>
        private void listViewComparison_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if ( e.Column == m_lvwColumnSorter.SortColumn )
            {
                // Reverse the current sort direction for this column.
                if (m_lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    // A second click on the sorted column flips ascending to descending.
                    m_lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    // Any other state, including descending and no order yet, becomes ascending.
                    m_lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                m_lvwColumnSorter.SortColumn = e.Column;
                // A newly chosen column always starts ascending.
                m_lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.listViewComparison.Sort();
        }

        /// <summary>
        /// Overrides the base class so that it can fill the form with values from the passed in
        /// item.
        /// </summary> 
        protected override void SetFormValues(string selectedItemName)
        {
            // An unknown name leaves the controls and the current record unchanged.
            if (!m_items.ContainsKey(selectedItemName))
            {
                return;
            }

            // The record is assigned before any control is set. Each change handler then finds the
            // control equal to the stored value, so filling the form does not mark the row
            // modified.
            m_currentItem = (PlanetSize)m_items[selectedItemName];

            // The name box has only a LostFocus handler, so setting its text here writes nothing
            // back.
            textBoxName.Text = m_currentItem.Name;

            // Find the comboBox item that matches the currentItem's PhysicalType string value.
            comboBoxPhysicalType.SelectedIndex = comboBoxPhysicalType.FindString(m_currentItem.PhysicalType);
            // Find the comboBox item that matches the currentItem's StellarSize string value.
            comboBoxStellarSize.SelectedIndex = comboBoxStellarSize.FindString(m_currentItem.StellarSize);
            // Precondition: each stored value must lie within its control's range (0 to
            // Int32.MaxValue here), because the NumericUpDown Value setter rejects values outside
            // Minimum to Maximum.
            numericUpDownMaxPopulation.Value = m_currentItem.MaxPopulation;
            numericUpDownMaxFacilitySpace.Value = m_currentItem.MaxFacilitySpace;
            numericUpDownMaxCargoSpace.Value = m_currentItem.MaxCargoSpace;
            numericUpDownMaxSupplyStorage.Value = m_currentItem.MaxSupplyStorage;
            numericUpDownMaxOrdnanceStorage.Value = m_currentItem.MaxOrdnanceStorage;
            numericUpDownDomedMaxPopulation.Value = m_currentItem.DomedMaxPopulation;
            numericUpDownDomedMaxFacilitySpace.Value = m_currentItem.DomedMaxFacilitySpace;
            numericUpDownDomedMaxCargoSpace.Value = m_currentItem.DomedMaxCargoSpace;
            numericUpDownDomedMaxSupplyStorage.Value = m_currentItem.DomedMaxSupplyStorage;
            numericUpDownDomedMaxOrdnanceStorage.Value = m_currentItem.DomedMaxOrdnanceStorage;
            // Setting Checked raises CheckedChanged only when the state changes, and the handler
            // then finds it equal to the record.
            checkBoxConstructed.Checked = m_currentItem.Constructed;
            numericUpDownSpecialAbilityID.Value = m_currentItem.SpecialAbilityID;

            // The Modified and Valid columns of the row are synced from the record's own flags,
            // not from anything the fill did.
            SetItemModified(m_currentListItem, m_currentItem.IsModified);
            SetItemValid(m_currentListItem, m_currentItem.IsValid);
        }

        /// <summary>
        /// Empty override: this form has nothing to do in this step.
        /// </summary>
        protected override void UnselectComboBoxText()
        {
        }

        /// <summary>
        /// Overrides the base class so that it can clear all the form control appropriately.
        /// </summary>
        protected override void ClearAll()
        {
            // The controls are reset to blanks and zeros. The change handlers write these values
            // into a record only if m_currentItem is non-null at the time.
            textBoxName.Text = String.Empty;
            // An index of -1 clears the selection, and the SelectedIndexChanged handlers then see
            // a null SelectedItem and do nothing.
            comboBoxPhysicalType.SelectedIndex = -1;
            comboBoxStellarSize.SelectedIndex = -1;
            numericUpDownMaxPopulation.Value = 0;
            numericUpDownMaxFacilitySpace.Value = 0;
            numericUpDownMaxCargoSpace.Value = 0;
            numericUpDownMaxSupplyStorage.Value = 0;
            numericUpDownMaxOrdnanceStorage.Value = 0;
            numericUpDownDomedMaxPopulation.Value = 0;
            numericUpDownDomedMaxFacilitySpace.Value = 0;
            numericUpDownDomedMaxCargoSpace.Value = 0;
            numericUpDownDomedMaxSupplyStorage.Value = 0;
            numericUpDownDomedMaxOrdnanceStorage.Value = 0;
            checkBoxConstructed.Checked = false;
            numericUpDownSpecialAbilityID.Value = 0;

            // The row is shown as unmodified and valid once the form is empty.
            SetItemModified(m_currentListItem, false);
            SetItemValid(m_currentListItem, true);
        }

        /// <summary>
        /// Builds the hashtable, the list rows and the combo-box choices in one pass over the
        /// records, in file order.
        /// </summary>
        protected override void ReadFile()
        {
            ArrayList fileOrder;
            // The static reader returns the parsed records through fileOrder, in the order they
            // appear in the file.
            PlanetSize.ReadFile(out fileOrder);
            
            // A new table replaces any previous one; the record set is rebuilt from the file each
            // time.
            m_items = new Hashtable();            
            for (int index = 0; index < fileOrder.Count; index++)
            {
                PlanetSize item = (PlanetSize)fileOrder[index];
                // Keyed by Name. A repeated name throws here, and later rows are not added.
                m_items.Add(item.Name, item);
                
                // Add a new row to the list.
                ListViewItem nextListViewItem = new ListViewItem(item.Name, item.FileOrder);
                // Zero-padded to at least three digits: 7 becomes "007" and 42 becomes "042",
                // while 1234 stays "1234".
                nextListViewItem.SubItems.Add(item.FileOrder.ToString("000"));
                nextListViewItem.SubItems.Add(item.IsModified.ToString());
                // A placeholder for the Valid column; SetItemValid on the next lines sets the real
                // state.
                nextListViewItem.SubItems.Add("true");
                this.PlanetSizeList.Items.Add(nextListViewItem);
                // The row must already be in the list before its valid state is set.
                SetItemValid(nextListViewItem, item.IsValid);
                // The combo-box choices are the distinct PhysicalType strings found in the file;
                // Contains compares with Equals, so text differing only in case gives two entries.
                if (!this.comboBoxPhysicalType.Items.Contains(item.PhysicalType))
                {
                    this.comboBoxPhysicalType.Items.Add(item.PhysicalType);
                }
                // Same collection of distinct values for StellarSize.
                if (!this.comboBoxStellarSize.Items.Contains(item.StellarSize))
                {
                    this.comboBoxStellarSize.Items.Add(item.StellarSize);
                }
            }
            // The comparison tab is filled once all records are in m_items.
            FillComparisonList();
        }

        /// <summary>
        /// Returns false without writing anything when sw is null. Otherwise it writes everything,
        /// closes sw and returns true, so the caller must not use the writer afterwards.
        /// </summary>
        protected override bool WriteFile(StreamWriter sw)
        {                
            if (sw != null)
            {
                // File layout: header, BEGIN banner, comments, each record followed by comments,
                // END banner, footer.
                ModData.WriteHeader(sw, PlanetSize.s_itemsFileInfo);
                ModData.WriteLine(sw, "=======================================================================================");
                ModData.WriteLine(sw, "*BEGIN*");
                ModData.WriteLine(sw, "=======================================================================================");
                ModData.WriteLine(sw, "");
                           
                ModData.WriteComments(sw);
            
                // Copies the hashtable values into an array, because Hashtable enumeration order
                // is unspecified and the output needs a fixed order.
                PlanetSize[] items = new PlanetSize[m_items.Count];
                int index = 0;
                IDictionaryEnumerator it = m_items.GetEnumerator();
            
                while (it.MoveNext())
                {
                    items[index] = (PlanetSize)it.Value;
                    ++index;
                }
                
                // ModDataComparer decides the order of the records in the written file.
                Array.Sort(items, new ModDataComparer());
                        
                for (index = 0; index < items.Length; index++)
                {
                    // Each record writes itself, and WriteComments follows every record.
                    items[index].Write(sw);
                    ModData.WriteComments(sw); 
                }

                ModData.WriteLine(sw, "=======================================================================================");
                ModData.WriteLine(sw, "*END*");
                ModData.WriteLine(sw, "=======================================================================================");
                ModData.WriteFooter(sw);
                
                // Closing here flushes the buffered output to the file.
                sw.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the comparison rows from every record in m_items. The rows come out in
        /// hashtable order until a header is clicked, and a click sorts them through
        /// m_lvwColumnSorter.
        /// </summary>
        private void FillComparisonList()
        {
            // Old rows are removed first, so repeated recalculation does not duplicate records.
            this.listViewComparison.Items.Clear();

            IDictionaryEnumerator it = m_items.GetEnumerator();
            
            while (it.MoveNext())
            {
                PlanetSize dataItem = (PlanetSize)it.Value;

                // Add a new row to the list.
                ListViewItem listItem = new ListViewItem(dataItem.Name);
                // The sub-items must follow the header order: five normal values, a spacer, then
                // five domed values. This keeps each value under its header and under its sort
                // type.
                listItem.SubItems.Add(dataItem.MaxPopulation.ToString());
                listItem.SubItems.Add(dataItem.MaxFacilitySpace.ToString());
                listItem.SubItems.Add(dataItem.MaxCargoSpace.ToString());
                listItem.SubItems.Add(dataItem.MaxSupplyStorage.ToString());
                listItem.SubItems.Add(dataItem.MaxOrdnanceStorage.ToString());
                // The empty spacer cell under the blank column header, index 6.
                listItem.SubItems.Add("");
                listItem.SubItems.Add(dataItem.DomedMaxPopulation.ToString());
                listItem.SubItems.Add(dataItem.DomedMaxFacilitySpace.ToString());
                listItem.SubItems.Add(dataItem.DomedMaxCargoSpace.ToString());
                listItem.SubItems.Add(dataItem.DomedMaxSupplyStorage.ToString());
                listItem.SubItems.Add(dataItem.DomedMaxOrdnanceStorage.ToString());
                
                // Every record gets exactly one row.
                this.listViewComparison.Items.Add(listItem);                
            }
        }
    }
}

/*
 * Edits the tech area records of TechAreas.txt in a Windows form built on EditorForm. ReadFile
 * loads the records through TechArea.ReadFile into m_items, keyed by Name, and fills TechAreaList
 * with one row per record. SetFormValues makes a named record current and copies it into the
 * controls. Each change handler writes one control back into m_currentItem only when the value
 * differs, marks the row modified and, for most fields, re-validates the general section.
 * WriteFile sorts the records and writes them between BEGIN and END markers. The many overrides
 * hand the base class this form's controls, column indexes and names.
 */
namespace Se5Editor
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class TechAreasForm : EditorForm
    {
        /// <summary>
        /// Path the form saves to; it is only stored here, and other code sets and reads it through
        /// FilePath.
        /// </summary>
        private string m_filePath;
        /// <summary>
        /// Maps Name to TechArea. It is rebuilt by ReadFile.
        /// </summary>
        private System.Collections.Hashtable m_items;

        /// <summary>
        /// Record shown in the controls, or null when there is none; every change handler checks
        /// for null before writing to it.
        /// </summary>
        private TechArea m_currentItem;
        /// <summary>
        /// Row of m_currentItem in TechAreaList. This is the row passed to SetItemModified and
        /// SetItemValid, whichever row CurrentListViewItem last received.
        /// </summary>
        private System.Windows.Forms.ListViewItem m_currentListItem;

        /// <summary>
        /// The order matches the columns added to TechAreaList: Name, FileOrder, Modified, Valid.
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
        private System.Windows.Forms.Label labelIsModified;
        private System.Windows.Forms.Label labelIsValid;
        private System.Windows.Forms.Button buttonValidate;
        private System.Windows.Forms.Button buttonValidateAll;
        private System.Windows.Forms.Button buttonSave;
        /// <summary>
        /// Backs ItemsListView. Its four columns are added in ListColumn order, and its selection
        /// changes go to the inherited ItemsListView_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ListView TechAreaList;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderFileOrder;
        private System.Windows.Forms.ColumnHeader columnHeaderModified;
        private System.Windows.Forms.ColumnHeader columnHeaderValid;
        private System.Windows.Forms.Button buttonTechAreaListAdd;
        private System.Windows.Forms.Button buttonTechAreaListCopy;
        private System.Windows.Forms.Button buttonTechAreaListRemove;
        private System.Windows.Forms.Button buttonTechAreaListMoveUp;
        private System.Windows.Forms.Button buttonTechAreaListMoveUp10;
        private System.Windows.Forms.Button buttonTechAreaListMoveUpTop;
        private System.Windows.Forms.Button buttonTechAreaListMoveDown;
        private System.Windows.Forms.Button buttonTechAreaListMoveDown10;
        private System.Windows.Forms.Button buttonTechAreaListMoveDownBottom;
        private System.Windows.Forms.GroupBox groupBoxGeneral;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelGroup;
        private System.Windows.Forms.TextBox textBoxGroup;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label labelMaximumLevel;
        private System.Windows.Forms.NumericUpDown numericUpDownMaximumLevel;
        private System.Windows.Forms.Label labelLevelCost;
        private System.Windows.Forms.NumericUpDown numericUpDownLevelCost;
        private System.Windows.Forms.Label labelStartLevel;
        private System.Windows.Forms.NumericUpDown numericUpDownStartLevel;
        private System.Windows.Forms.Label labelRaiseLevel;
        private System.Windows.Forms.NumericUpDown numericUpDownRaiseLevel;
        private System.Windows.Forms.Label labelRacialArea;
        private System.Windows.Forms.NumericUpDown numericUpDownRacialArea;
        private System.Windows.Forms.Label labelUniqueArea;
        private System.Windows.Forms.NumericUpDown numericUpDownUniqueArea;
        private System.Windows.Forms.Label labelCanBeRemoved;
        private System.Windows.Forms.CheckBox checkBoxCanBeRemoved;
        private System.Windows.Forms.GroupBox groupBoxRequirements;
        private System.Windows.Forms.ListBox listBoxRequirements;
        private System.Windows.Forms.Button buttonRequirementsAdd;
        private System.Windows.Forms.Button buttonRequirementsRemove;
        private System.Windows.Forms.Label labelRequirementsDescription;
        private System.Windows.Forms.TextBox textBoxRequirementsDescription;
        private System.Windows.Forms.Label labelRequirementsFormula;
        private System.Windows.Forms.TextBox textBoxRequirementsFormula;
        private System.Windows.Forms.Button buttonRequirementsFormula;
        private System.Windows.Forms.GroupBox groupBoxRequirementsEvaluation;
        private System.Windows.Forms.Label labelRequirementsEvaluationAvailability;
        /// <summary>
        /// Availability, Allows Placement and Allows Usage each get a list box with a Left and a
        /// Right button, and all of them are handed to the base class through the overrides below.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxRequirementsEvaluationAvailability;
        private System.Windows.Forms.Button buttonRequirementsEvaluationAvailabilityLeft;
        private System.Windows.Forms.Button buttonRequirementsEvaluationAvailabilityRight;
        private System.Windows.Forms.Label labelRequirementsEvaluationAllowsPlacement;
        private System.Windows.Forms.ListBox listBoxRequirementsEvaluationAllowsPlacement;
        private System.Windows.Forms.Button buttonRequirementsEvaluationAllowsPlacementLeft;
        private System.Windows.Forms.Button buttonRequirementsEvaluationAllowsPlacementRight;
        private System.Windows.Forms.Label labelRequirementsEvaluationAllowsUsage;
        private System.Windows.Forms.ListBox listBoxRequirementsEvaluationAllowsUsage;
        private System.Windows.Forms.Button buttonRequirementsEvaluationAllowsUsageLeft;
        private System.Windows.Forms.Button buttonRequirementsEvaluationAllowsUsageRight;
        private System.Windows.Forms.Label labelRequirementsEvaluation;
        private System.Windows.Forms.ListBox listBoxRequirementsEvaluation;
        #endregion UI

        #region Properties Overrides

        /// <summary>
        /// Typed lookup by Name. The Hashtable indexer gives null for a missing key, so this
        /// returns null instead of throwing, and the match is case-sensitive.
        /// </summary>
        public TechArea this[string key]
        {
            get
            {
                return (TechArea)m_items[key];
            }
        }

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

        public override string BaseFileName
        {
            get
            { 
                return "TechAreas.txt";
            }
        }

        public override string ItemTypeName
        {
            get
            {
                return "Tech Area"; 
            }
        }

        public override string ItemTypeNamePlural
        {
            get
            {
                return "Tech Areas";
            }
        }

        public override System.Collections.Hashtable Items
        {
            get
            {
                return m_items;
            }
        }

        /// <summary>
        /// Untyped form of the same lookup for the base class; it also returns null when the key is
        /// absent.
        /// </summary>
        public override ModData this[object key]
        {
            get
            {
                return (ModData)m_items[key];
            }
        }

        public override ListView ItemsListView
        {
            get
            { 
                return TechAreaList; 
            }
        }

        /// <summary>
        /// These indexes come from ListColumn, so reordering the enum without reordering the
        /// columns in InitializeComponent would point the base class at the wrong column.
        /// </summary>
        public override int FileOrderColumnIndex
        {
            get
            {
                return (int)TechAreasForm.ListColumn.FileOrder;
            }
        }

        public override int ModifiedColumnIndex
        {
            get
            {
                return (int)TechAreasForm.ListColumn.Modified;
            }
        }

        public override int ValidColumnIndex
        {
            get
            {
                return (int)TechAreasForm.ListColumn.Valid;
            }
        }

        public override ModData CurrentItem
        {
            get
            {
                return m_currentItem; 
            }
            set
            { 
                // The cast throws InvalidCastException when a ModData of another type is assigned;
                // null passes and leaves no current record.
                m_currentItem = (TechArea)value; 
            }
        }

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
                return "ReplacementStringTechArea"; 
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

        public override TextBox TextBoxName
        {
            get
            {
                return this.textBoxName;
            }
        }

        public override ListBox ListBoxRequirements
        {
            get
            {
                return this.listBoxRequirements;
            }
        }

        public override Button ButtonRequirementsAdd
        {
            get
            {
                return this.buttonRequirementsAdd;
            }
        }

        public override Button ButtonRequirementsRemove
        {
            get
            {
                return this.buttonRequirementsRemove;
            }
        }

        public override TextBox TextBoxRequirementsDescription
        {
            get
            {
                return this.textBoxRequirementsDescription;
            }
        }

        public override TextBox TextBoxRequirementsFormula
        {
            get
            {
                return this.textBoxRequirementsFormula;
            }
        }

        public override Button ButtonRequirementsFormula
        {
            get
            {
                return this.buttonRequirementsFormula;
            }
        }

        public override ListBox ListBoxRequirementsEvaluation
        {
            get
            {
                return this.listBoxRequirementsEvaluation;
            }
        }

        public override ListBox ListBoxRequirementsEvaluationAvailability
        {
            get
            {
                return this.listBoxRequirementsEvaluationAvailability;
            }
        }

        public override Button ButtonRequirementsEvaluationAvailabilityRight
        {
            get
            {
                return this.buttonRequirementsEvaluationAvailabilityRight;
            }
        }

        public override Button ButtonRequirementsEvaluationAvailabilityLeft
        {
            get
            {
                return this.buttonRequirementsEvaluationAvailabilityLeft;
            }
        }

        public override ListBox ListBoxRequirementsEvaluationAllowsPlacement
        {
            get
            {
                return this.listBoxRequirementsEvaluationAllowsPlacement;
            }
        }

        public override Button ButtonRequirementsEvaluationAllowsPlacementRight
        {
            get
            {
                return this.buttonRequirementsEvaluationAllowsPlacementRight;
            }
        }

        public override Button ButtonRequirementsEvaluationAllowsPlacementLeft
        {
            get
            {
                return this.buttonRequirementsEvaluationAllowsPlacementLeft;
            }
        }

        public override ListBox ListBoxRequirementsEvaluationAllowsUsage
        {
            get
            {
                return this.listBoxRequirementsEvaluationAllowsUsage;
            }
        }

        public override Button ButtonRequirementsEvaluationAllowsUsageRight
        {
            get
            {
                return this.buttonRequirementsEvaluationAllowsUsageRight;
            }
        }

        public override Button ButtonRequirementsEvaluationAllowsUsageLeft
        {
            get
            {
                return this.buttonRequirementsEvaluationAllowsUsageLeft;
            }
        }

        /// <summary>
        /// Tech areas have no abilities, so each ability member returns null.
        /// </summary>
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

        public TechAreasForm()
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
            // The form's slot in MainForm.EditorForms is set to null on every Dispose call,
            // whether or not disposing is true, so that slot no longer refers to this disposed
            // form.
            MainForm.EditorForms[(int)MainForm.EditorFormType.TECH_AREAS] = null;

            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelIsModified = new System.Windows.Forms.Label();
            this.labelIsValid = new System.Windows.Forms.Label();
            this.buttonValidate = new System.Windows.Forms.Button();
            this.buttonValidateAll = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.TechAreaList = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFileOrder = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderModified = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValid = new System.Windows.Forms.ColumnHeader();
            this.buttonTechAreaListAdd = new System.Windows.Forms.Button();
            this.buttonTechAreaListCopy = new System.Windows.Forms.Button();
            this.buttonTechAreaListRemove = new System.Windows.Forms.Button();
            this.buttonTechAreaListMoveUp = new System.Windows.Forms.Button();
            this.buttonTechAreaListMoveUp10 = new System.Windows.Forms.Button();
            this.buttonTechAreaListMoveUpTop = new System.Windows.Forms.Button();
            this.buttonTechAreaListMoveDown = new System.Windows.Forms.Button();
            this.buttonTechAreaListMoveDown10 = new System.Windows.Forms.Button();
            this.buttonTechAreaListMoveDownBottom = new System.Windows.Forms.Button();
            this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelGroup = new System.Windows.Forms.Label();
            this.textBoxGroup = new System.Windows.Forms.TextBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.labelMaximumLevel = new System.Windows.Forms.Label();
            this.numericUpDownMaximumLevel = new System.Windows.Forms.NumericUpDown();
            this.labelLevelCost = new System.Windows.Forms.Label();
            this.numericUpDownLevelCost = new System.Windows.Forms.NumericUpDown();
            this.labelStartLevel = new System.Windows.Forms.Label();
            this.numericUpDownStartLevel = new System.Windows.Forms.NumericUpDown();
            this.labelRaiseLevel = new System.Windows.Forms.Label();
            this.numericUpDownRaiseLevel = new System.Windows.Forms.NumericUpDown();
            this.labelRacialArea = new System.Windows.Forms.Label();
            this.numericUpDownRacialArea = new System.Windows.Forms.NumericUpDown();
            this.labelUniqueArea = new System.Windows.Forms.Label();
            this.numericUpDownUniqueArea = new System.Windows.Forms.NumericUpDown();
            this.labelCanBeRemoved = new System.Windows.Forms.Label();
            this.checkBoxCanBeRemoved = new System.Windows.Forms.CheckBox();
            this.groupBoxRequirements = new System.Windows.Forms.GroupBox();
            this.listBoxRequirements = new System.Windows.Forms.ListBox();
            this.buttonRequirementsAdd = new System.Windows.Forms.Button();
            this.buttonRequirementsRemove = new System.Windows.Forms.Button();
            this.labelRequirementsDescription = new System.Windows.Forms.Label();
            this.textBoxRequirementsDescription = new System.Windows.Forms.TextBox();
            this.labelRequirementsFormula = new System.Windows.Forms.Label();
            this.textBoxRequirementsFormula = new System.Windows.Forms.TextBox();
            this.buttonRequirementsFormula = new System.Windows.Forms.Button();
            this.groupBoxRequirementsEvaluation = new System.Windows.Forms.GroupBox();
            this.labelRequirementsEvaluationAvailability = new System.Windows.Forms.Label();
            this.listBoxRequirementsEvaluationAvailability = new System.Windows.Forms.ListBox();
            this.buttonRequirementsEvaluationAvailabilityLeft = new System.Windows.Forms.Button();
            this.buttonRequirementsEvaluationAvailabilityRight = new System.Windows.Forms.Button();
            this.labelRequirementsEvaluationAllowsPlacement = new System.Windows.Forms.Label();
            this.listBoxRequirementsEvaluationAllowsPlacement = new System.Windows.Forms.ListBox();
            this.buttonRequirementsEvaluationAllowsPlacementLeft = new System.Windows.Forms.Button();
            this.buttonRequirementsEvaluationAllowsPlacementRight = new System.Windows.Forms.Button();
            this.labelRequirementsEvaluationAllowsUsage = new System.Windows.Forms.Label();
            this.listBoxRequirementsEvaluationAllowsUsage = new System.Windows.Forms.ListBox();
            this.buttonRequirementsEvaluationAllowsUsageLeft = new System.Windows.Forms.Button();
            this.buttonRequirementsEvaluationAllowsUsageRight = new System.Windows.Forms.Button();
            this.labelRequirementsEvaluation = new System.Windows.Forms.Label();
            this.listBoxRequirementsEvaluation = new System.Windows.Forms.ListBox();
            this.groupBoxGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximumLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevelCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRaiseLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRacialArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUniqueArea)).BeginInit();
            this.groupBoxRequirements.SuspendLayout();
            this.groupBoxRequirementsEvaluation.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelIsModified
            // 
            this.labelIsModified.Location = new System.Drawing.Point(72, 7);
            this.labelIsModified.Name = "labelIsModified";
            this.labelIsModified.Size = new System.Drawing.Size(88, 16);
            this.labelIsModified.TabIndex = 0;
            this.labelIsModified.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIsValid
            // 
            this.labelIsValid.Location = new System.Drawing.Point(72, 23);
            this.labelIsValid.Name = "labelIsValid";
            this.labelIsValid.Size = new System.Drawing.Size(88, 16);
            this.labelIsValid.TabIndex = 1;
            this.labelIsValid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonValidate
            // 
            this.buttonValidate.Location = new System.Drawing.Point(8, 39);
            this.buttonValidate.Name = "buttonValidate";
            this.buttonValidate.Size = new System.Drawing.Size(64, 24);
            this.buttonValidate.TabIndex = 2;
            this.buttonValidate.Text = "Validate";
            this.buttonValidate.Click += new System.EventHandler(this.buttonValidate_Click);
            // 
            // buttonValidateAll
            // 
            this.buttonValidateAll.Location = new System.Drawing.Point(80, 39);
            this.buttonValidateAll.Name = "buttonValidateAll";
            this.buttonValidateAll.Size = new System.Drawing.Size(72, 24);
            this.buttonValidateAll.TabIndex = 3;
            this.buttonValidateAll.Text = "Validate All";
            this.buttonValidateAll.Click += new System.EventHandler(this.buttonValidateAll_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(160, 39);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(64, 24);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // TechAreaList
            // 
            this.TechAreaList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left)));
            this.TechAreaList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                            this.columnHeaderName,
                                                                                            this.columnHeaderFileOrder,
                                                                                            this.columnHeaderModified,
                                                                                            this.columnHeaderValid});
            this.TechAreaList.FullRowSelect = true;
            this.TechAreaList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.TechAreaList.HideSelection = false;
            this.TechAreaList.Location = new System.Drawing.Point(8, 63);
            this.TechAreaList.MultiSelect = false;
            this.TechAreaList.Name = "TechAreaList";
            this.TechAreaList.Size = new System.Drawing.Size(216, 432);
            this.TechAreaList.TabIndex = 5;
            this.TechAreaList.View = System.Windows.Forms.View.Details;
            this.TechAreaList.SelectedIndexChanged += new System.EventHandler(this.ItemsListView_SelectedIndexChanged);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 90;
            // 
            // columnHeaderFileOrder
            // 
            this.columnHeaderFileOrder.Text = "File Order";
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
            // buttonTechAreaListAdd
            // 
            this.buttonTechAreaListAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTechAreaListAdd.Location = new System.Drawing.Point(8, 503);
            this.buttonTechAreaListAdd.Name = "buttonTechAreaListAdd";
            this.buttonTechAreaListAdd.Size = new System.Drawing.Size(64, 24);
            this.buttonTechAreaListAdd.TabIndex = 6;
            this.buttonTechAreaListAdd.Text = "Add";
            this.buttonTechAreaListAdd.Click += new System.EventHandler(this.buttonTechAreaListAdd_Click);
            // 
            // buttonTechAreaListCopy
            // 
            this.buttonTechAreaListCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTechAreaListCopy.Location = new System.Drawing.Point(80, 503);
            this.buttonTechAreaListCopy.Name = "buttonTechAreaListCopy";
            this.buttonTechAreaListCopy.Size = new System.Drawing.Size(64, 24);
            this.buttonTechAreaListCopy.TabIndex = 7;
            this.buttonTechAreaListCopy.Text = "Copy";
            this.buttonTechAreaListCopy.Click += new System.EventHandler(this.buttonTechAreaListCopy_Click);
            // 
            // buttonTechAreaListRemove
            // 
            this.buttonTechAreaListRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTechAreaListRemove.Location = new System.Drawing.Point(152, 503);
            this.buttonTechAreaListRemove.Name = "buttonTechAreaListRemove";
            this.buttonTechAreaListRemove.Size = new System.Drawing.Size(72, 24);
            this.buttonTechAreaListRemove.TabIndex = 8;
            this.buttonTechAreaListRemove.Text = "Remove";
            this.buttonTechAreaListRemove.Click += new System.EventHandler(this.buttonItemsListViewRemove_Click);
            // 
            // buttonTechAreaListMoveUp
            // 
            this.buttonTechAreaListMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTechAreaListMoveUp.Location = new System.Drawing.Point(8, 535);
            this.buttonTechAreaListMoveUp.Name = "buttonTechAreaListMoveUp";
            this.buttonTechAreaListMoveUp.Size = new System.Drawing.Size(64, 24);
            this.buttonTechAreaListMoveUp.TabIndex = 9;
            this.buttonTechAreaListMoveUp.Text = "Up";
            this.buttonTechAreaListMoveUp.Click += new System.EventHandler(this.buttonItemsListViewMoveUp_Click);
            // 
            // buttonTechAreaListMoveUp10
            // 
            this.buttonTechAreaListMoveUp10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTechAreaListMoveUp10.Location = new System.Drawing.Point(80, 535);
            this.buttonTechAreaListMoveUp10.Name = "buttonTechAreaListMoveUp10";
            this.buttonTechAreaListMoveUp10.Size = new System.Drawing.Size(64, 24);
            this.buttonTechAreaListMoveUp10.TabIndex = 10;
            this.buttonTechAreaListMoveUp10.Text = "Up 10";
            this.buttonTechAreaListMoveUp10.Click += new System.EventHandler(this.buttonItemsListViewMoveUp10_Click);
            // 
            // buttonTechAreaListMoveUpTop
            // 
            this.buttonTechAreaListMoveUpTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTechAreaListMoveUpTop.Location = new System.Drawing.Point(152, 535);
            this.buttonTechAreaListMoveUpTop.Name = "buttonTechAreaListMoveUpTop";
            this.buttonTechAreaListMoveUpTop.Size = new System.Drawing.Size(72, 24);
            this.buttonTechAreaListMoveUpTop.TabIndex = 11;
            this.buttonTechAreaListMoveUpTop.Text = "Top";
            this.buttonTechAreaListMoveUpTop.Click += new System.EventHandler(this.buttonItemsListViewMoveUpTop_Click);
            // 
            // buttonTechAreaListMoveDown
            // 
            this.buttonTechAreaListMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTechAreaListMoveDown.Location = new System.Drawing.Point(8, 567);
            this.buttonTechAreaListMoveDown.Name = "buttonTechAreaListMoveDown";
            this.buttonTechAreaListMoveDown.Size = new System.Drawing.Size(64, 24);
            this.buttonTechAreaListMoveDown.TabIndex = 12;
            this.buttonTechAreaListMoveDown.Text = "Down";
            this.buttonTechAreaListMoveDown.Click += new System.EventHandler(this.buttonItemsListViewMoveDown_Click);
            // 
            // buttonTechAreaListMoveDown10
            // 
            this.buttonTechAreaListMoveDown10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTechAreaListMoveDown10.Location = new System.Drawing.Point(80, 567);
            this.buttonTechAreaListMoveDown10.Name = "buttonTechAreaListMoveDown10";
            this.buttonTechAreaListMoveDown10.Size = new System.Drawing.Size(64, 24);
            this.buttonTechAreaListMoveDown10.TabIndex = 13;
            this.buttonTechAreaListMoveDown10.Text = "Down 10";
            this.buttonTechAreaListMoveDown10.Click += new System.EventHandler(this.buttonItemsListViewMoveDown10_Click);
            // 
            // buttonTechAreaListMoveDownBottom
            // 
            this.buttonTechAreaListMoveDownBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTechAreaListMoveDownBottom.Location = new System.Drawing.Point(152, 567);
            this.buttonTechAreaListMoveDownBottom.Name = "buttonTechAreaListMoveDownBottom";
            this.buttonTechAreaListMoveDownBottom.Size = new System.Drawing.Size(72, 24);
            this.buttonTechAreaListMoveDownBottom.TabIndex = 14;
            this.buttonTechAreaListMoveDownBottom.Text = "Bottom";
            this.buttonTechAreaListMoveDownBottom.Click += new System.EventHandler(this.buttonItemsListViewMoveDownBottom_Click);
            // 
            // groupBoxGeneral
            // 
            this.groupBoxGeneral.Controls.Add(this.labelName);
            this.groupBoxGeneral.Controls.Add(this.textBoxName);
            this.groupBoxGeneral.Controls.Add(this.labelGroup);
            this.groupBoxGeneral.Controls.Add(this.textBoxGroup);
            this.groupBoxGeneral.Controls.Add(this.labelDescription);
            this.groupBoxGeneral.Controls.Add(this.textBoxDescription);
            this.groupBoxGeneral.Controls.Add(this.labelMaximumLevel);
            this.groupBoxGeneral.Controls.Add(this.numericUpDownMaximumLevel);
            this.groupBoxGeneral.Controls.Add(this.labelLevelCost);
            this.groupBoxGeneral.Controls.Add(this.numericUpDownLevelCost);
            this.groupBoxGeneral.Controls.Add(this.labelStartLevel);
            this.groupBoxGeneral.Controls.Add(this.numericUpDownStartLevel);
            this.groupBoxGeneral.Controls.Add(this.labelRaiseLevel);
            this.groupBoxGeneral.Controls.Add(this.numericUpDownRaiseLevel);
            this.groupBoxGeneral.Controls.Add(this.labelRacialArea);
            this.groupBoxGeneral.Controls.Add(this.numericUpDownRacialArea);
            this.groupBoxGeneral.Controls.Add(this.labelUniqueArea);
            this.groupBoxGeneral.Controls.Add(this.numericUpDownUniqueArea);
            this.groupBoxGeneral.Controls.Add(this.labelCanBeRemoved);
            this.groupBoxGeneral.Controls.Add(this.checkBoxCanBeRemoved);
            this.groupBoxGeneral.Location = new System.Drawing.Point(232, 8);
            this.groupBoxGeneral.Name = "groupBoxGeneral";
            this.groupBoxGeneral.Size = new System.Drawing.Size(720, 220);
            this.groupBoxGeneral.TabIndex = 15;
            this.groupBoxGeneral.TabStop = false;
            this.groupBoxGeneral.Text = "General";
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 20);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(112, 20);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(128, 20);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(264, 20);
            this.textBoxName.TabIndex = 1;
            this.textBoxName.Text = "";
            this.textBoxName.LostFocus += new System.EventHandler(this.textBoxName_LostFocus);
            // 
            // labelGroup
            // 
            this.labelGroup.Location = new System.Drawing.Point(400, 20);
            this.labelGroup.Name = "labelGroup";
            this.labelGroup.Size = new System.Drawing.Size(96, 20);
            this.labelGroup.TabIndex = 2;
            this.labelGroup.Text = "Group:";
            this.labelGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxGroup
            // 
            this.textBoxGroup.Location = new System.Drawing.Point(504, 20);
            this.textBoxGroup.Name = "textBoxGroup";
            this.textBoxGroup.Size = new System.Drawing.Size(200, 20);
            this.textBoxGroup.TabIndex = 3;
            this.textBoxGroup.Text = "";
            this.textBoxGroup.LostFocus += new System.EventHandler(this.textBoxGroup_LostFocus);
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(8, 48);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(112, 20);
            this.labelDescription.TabIndex = 4;
            this.labelDescription.Text = "Description:";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(128, 48);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(576, 48);
            this.textBoxDescription.TabIndex = 5;
            this.textBoxDescription.Text = "";
            this.textBoxDescription.LostFocus += new System.EventHandler(this.textBoxDescription_LostFocus);
            // 
            // labelMaximumLevel
            // 
            this.labelMaximumLevel.Location = new System.Drawing.Point(8, 104);
            this.labelMaximumLevel.Name = "labelMaximumLevel";
            this.labelMaximumLevel.Size = new System.Drawing.Size(112, 20);
            this.labelMaximumLevel.TabIndex = 6;
            this.labelMaximumLevel.Text = "Maximum Level:";
            this.labelMaximumLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownMaximumLevel
            // 
            this.numericUpDownMaximumLevel.Location = new System.Drawing.Point(128, 104);
            this.numericUpDownMaximumLevel.Maximum = new System.Decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDownMaximumLevel.Minimum = new System.Decimal(new int[] {2147483647, 0, 0, -2147483648});
            this.numericUpDownMaximumLevel.Name = "numericUpDownMaximumLevel";
            this.numericUpDownMaximumLevel.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownMaximumLevel.TabIndex = 7;
            this.numericUpDownMaximumLevel.ValueChanged += new System.EventHandler(this.numericUpDownMaximumLevel_ValueChanged);
            // 
            // labelLevelCost
            // 
            this.labelLevelCost.Location = new System.Drawing.Point(256, 104);
            this.labelLevelCost.Name = "labelLevelCost";
            this.labelLevelCost.Size = new System.Drawing.Size(112, 20);
            this.labelLevelCost.TabIndex = 8;
            this.labelLevelCost.Text = "Level Cost:";
            this.labelLevelCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownLevelCost
            // 
            this.numericUpDownLevelCost.Location = new System.Drawing.Point(376, 104);
            this.numericUpDownLevelCost.Maximum = new System.Decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDownLevelCost.Minimum = new System.Decimal(new int[] {2147483647, 0, 0, -2147483648});
            this.numericUpDownLevelCost.Name = "numericUpDownLevelCost";
            this.numericUpDownLevelCost.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownLevelCost.TabIndex = 9;
            this.numericUpDownLevelCost.ValueChanged += new System.EventHandler(this.numericUpDownLevelCost_ValueChanged);
            // 
            // labelStartLevel
            // 
            this.labelStartLevel.Location = new System.Drawing.Point(8, 132);
            this.labelStartLevel.Name = "labelStartLevel";
            this.labelStartLevel.Size = new System.Drawing.Size(112, 20);
            this.labelStartLevel.TabIndex = 10;
            this.labelStartLevel.Text = "Start Level:";
            this.labelStartLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownStartLevel
            // 
            this.numericUpDownStartLevel.Location = new System.Drawing.Point(128, 132);
            this.numericUpDownStartLevel.Maximum = new System.Decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDownStartLevel.Minimum = new System.Decimal(new int[] {2147483647, 0, 0, -2147483648});
            this.numericUpDownStartLevel.Name = "numericUpDownStartLevel";
            this.numericUpDownStartLevel.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownStartLevel.TabIndex = 11;
            this.numericUpDownStartLevel.ValueChanged += new System.EventHandler(this.numericUpDownStartLevel_ValueChanged);
            // 
            // labelRaiseLevel
            // 
            this.labelRaiseLevel.Location = new System.Drawing.Point(256, 132);
            this.labelRaiseLevel.Name = "labelRaiseLevel";
            this.labelRaiseLevel.Size = new System.Drawing.Size(112, 20);
            this.labelRaiseLevel.TabIndex = 12;
            this.labelRaiseLevel.Text = "Raise Level:";
            this.labelRaiseLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownRaiseLevel
            // 
            this.numericUpDownRaiseLevel.Location = new System.Drawing.Point(376, 132);
            this.numericUpDownRaiseLevel.Maximum = new System.Decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDownRaiseLevel.Minimum = new System.Decimal(new int[] {2147483647, 0, 0, -2147483648});
            this.numericUpDownRaiseLevel.Name = "numericUpDownRaiseLevel";
            this.numericUpDownRaiseLevel.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownRaiseLevel.TabIndex = 13;
            this.numericUpDownRaiseLevel.ValueChanged += new System.EventHandler(this.numericUpDownRaiseLevel_ValueChanged);
            // 
            // labelRacialArea
            // 
            this.labelRacialArea.Location = new System.Drawing.Point(8, 160);
            this.labelRacialArea.Name = "labelRacialArea";
            this.labelRacialArea.Size = new System.Drawing.Size(112, 20);
            this.labelRacialArea.TabIndex = 14;
            this.labelRacialArea.Text = "Racial Area:";
            this.labelRacialArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownRacialArea
            // 
            this.numericUpDownRacialArea.Location = new System.Drawing.Point(128, 160);
            this.numericUpDownRacialArea.Maximum = new System.Decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDownRacialArea.Minimum = new System.Decimal(new int[] {2147483647, 0, 0, -2147483648});
            this.numericUpDownRacialArea.Name = "numericUpDownRacialArea";
            this.numericUpDownRacialArea.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownRacialArea.TabIndex = 15;
            this.numericUpDownRacialArea.ValueChanged += new System.EventHandler(this.numericUpDownRacialArea_ValueChanged);
            // 
            // labelUniqueArea
            // 
            this.labelUniqueArea.Location = new System.Drawing.Point(256, 160);
            this.labelUniqueArea.Name = "labelUniqueArea";
            this.labelUniqueArea.Size = new System.Drawing.Size(112, 20);
            this.labelUniqueArea.TabIndex = 16;
            this.labelUniqueArea.Text = "Unique Area:";
            this.labelUniqueArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownUniqueArea
            // 
            this.numericUpDownUniqueArea.Location = new System.Drawing.Point(376, 160);
            this.numericUpDownUniqueArea.Maximum = new System.Decimal(new int[] {2147483647, 0, 0, 0});
            this.numericUpDownUniqueArea.Minimum = new System.Decimal(new int[] {2147483647, 0, 0, -2147483648});
            this.numericUpDownUniqueArea.Name = "numericUpDownUniqueArea";
            this.numericUpDownUniqueArea.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownUniqueArea.TabIndex = 17;
            this.numericUpDownUniqueArea.ValueChanged += new System.EventHandler(this.numericUpDownUniqueArea_ValueChanged);
            // 
            // labelCanBeRemoved
            // 
            this.labelCanBeRemoved.Location = new System.Drawing.Point(8, 188);
            this.labelCanBeRemoved.Name = "labelCanBeRemoved";
            this.labelCanBeRemoved.Size = new System.Drawing.Size(112, 20);
            this.labelCanBeRemoved.TabIndex = 18;
            this.labelCanBeRemoved.Text = "Can Be Removed:";
            this.labelCanBeRemoved.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxCanBeRemoved
            // 
            this.checkBoxCanBeRemoved.Location = new System.Drawing.Point(128, 188);
            this.checkBoxCanBeRemoved.Name = "checkBoxCanBeRemoved";
            this.checkBoxCanBeRemoved.Size = new System.Drawing.Size(24, 20);
            this.checkBoxCanBeRemoved.TabIndex = 19;
            this.checkBoxCanBeRemoved.CheckedChanged += new System.EventHandler(this.checkBoxCanBeRemoved_CheckedChanged);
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
            this.groupBoxRequirements.Location = new System.Drawing.Point(232, 232);
            this.groupBoxRequirements.Name = "groupBoxRequirements";
            this.groupBoxRequirements.Size = new System.Drawing.Size(720, 160);
            this.groupBoxRequirements.TabIndex = 16;
            this.groupBoxRequirements.TabStop = false;
            this.groupBoxRequirements.Text = "Requirements";
            // 
            // listBoxRequirements
            // 
            this.listBoxRequirements.Location = new System.Drawing.Point(8, 20);
            this.listBoxRequirements.Name = "listBoxRequirements";
            this.listBoxRequirements.Size = new System.Drawing.Size(160, 104);
            this.listBoxRequirements.TabIndex = 0;
            this.listBoxRequirements.SelectedIndexChanged += new System.EventHandler(this.listBoxRequirements_SelectedIndexChanged);
            // 
            // buttonRequirementsAdd
            // 
            this.buttonRequirementsAdd.Location = new System.Drawing.Point(8, 128);
            this.buttonRequirementsAdd.Name = "buttonRequirementsAdd";
            this.buttonRequirementsAdd.Size = new System.Drawing.Size(76, 24);
            this.buttonRequirementsAdd.TabIndex = 1;
            this.buttonRequirementsAdd.Text = "Add";
            this.buttonRequirementsAdd.Click += new System.EventHandler(this.buttonRequirementsAdd_Click);
            // 
            // buttonRequirementsRemove
            // 
            this.buttonRequirementsRemove.Location = new System.Drawing.Point(92, 128);
            this.buttonRequirementsRemove.Name = "buttonRequirementsRemove";
            this.buttonRequirementsRemove.Size = new System.Drawing.Size(76, 24);
            this.buttonRequirementsRemove.TabIndex = 2;
            this.buttonRequirementsRemove.Text = "Remove";
            this.buttonRequirementsRemove.Click += new System.EventHandler(this.buttonRequirementsRemove_Click);
            // 
            // labelRequirementsDescription
            // 
            this.labelRequirementsDescription.Location = new System.Drawing.Point(176, 20);
            this.labelRequirementsDescription.Name = "labelRequirementsDescription";
            this.labelRequirementsDescription.Size = new System.Drawing.Size(80, 20);
            this.labelRequirementsDescription.TabIndex = 3;
            this.labelRequirementsDescription.Text = "Description:";
            this.labelRequirementsDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxRequirementsDescription
            // 
            this.textBoxRequirementsDescription.Location = new System.Drawing.Point(264, 20);
            this.textBoxRequirementsDescription.Name = "textBoxRequirementsDescription";
            this.textBoxRequirementsDescription.Size = new System.Drawing.Size(448, 20);
            this.textBoxRequirementsDescription.TabIndex = 4;
            this.textBoxRequirementsDescription.Text = "";
            this.textBoxRequirementsDescription.LostFocus += new System.EventHandler(this.textBoxRequirementsDescription_LostFocus);
            // 
            // labelRequirementsFormula
            // 
            this.labelRequirementsFormula.Location = new System.Drawing.Point(176, 48);
            this.labelRequirementsFormula.Name = "labelRequirementsFormula";
            this.labelRequirementsFormula.Size = new System.Drawing.Size(80, 20);
            this.labelRequirementsFormula.TabIndex = 5;
            this.labelRequirementsFormula.Text = "Formula:";
            this.labelRequirementsFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxRequirementsFormula
            // 
            this.textBoxRequirementsFormula.Location = new System.Drawing.Point(264, 48);
            this.textBoxRequirementsFormula.Multiline = true;
            this.textBoxRequirementsFormula.Name = "textBoxRequirementsFormula";
            this.textBoxRequirementsFormula.Size = new System.Drawing.Size(416, 76);
            this.textBoxRequirementsFormula.TabIndex = 6;
            this.textBoxRequirementsFormula.Text = "";
            this.textBoxRequirementsFormula.LostFocus += new System.EventHandler(this.textBoxRequirementsFormula_LostFocus);
            // 
            // buttonRequirementsFormula
            // 
            this.buttonRequirementsFormula.Location = new System.Drawing.Point(688, 48);
            this.buttonRequirementsFormula.Name = "buttonRequirementsFormula";
            this.buttonRequirementsFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonRequirementsFormula.TabIndex = 7;
            this.buttonRequirementsFormula.Text = "?";
            this.buttonRequirementsFormula.Click += new System.EventHandler(this.buttonRequirementsFormula_Click);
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
            this.groupBoxRequirementsEvaluation.Controls.Add(this.labelRequirementsEvaluation);
            this.groupBoxRequirementsEvaluation.Controls.Add(this.listBoxRequirementsEvaluation);
            this.groupBoxRequirementsEvaluation.Location = new System.Drawing.Point(232, 396);
            this.groupBoxRequirementsEvaluation.Name = "groupBoxRequirementsEvaluation";
            this.groupBoxRequirementsEvaluation.Size = new System.Drawing.Size(720, 196);
            this.groupBoxRequirementsEvaluation.TabIndex = 17;
            this.groupBoxRequirementsEvaluation.TabStop = false;
            this.groupBoxRequirementsEvaluation.Text = "Requirements Evaluation";
            // 
            // labelRequirementsEvaluationAvailability
            // 
            this.labelRequirementsEvaluationAvailability.Location = new System.Drawing.Point(8, 16);
            this.labelRequirementsEvaluationAvailability.Name = "labelRequirementsEvaluationAvailability";
            this.labelRequirementsEvaluationAvailability.Size = new System.Drawing.Size(144, 16);
            this.labelRequirementsEvaluationAvailability.TabIndex = 0;
            this.labelRequirementsEvaluationAvailability.Text = "Availability:";
            // 
            // listBoxRequirementsEvaluationAvailability
            // 
            this.listBoxRequirementsEvaluationAvailability.Location = new System.Drawing.Point(8, 36);
            this.listBoxRequirementsEvaluationAvailability.Name = "listBoxRequirementsEvaluationAvailability";
            this.listBoxRequirementsEvaluationAvailability.Size = new System.Drawing.Size(144, 147);
            this.listBoxRequirementsEvaluationAvailability.TabIndex = 1;
            // 
            // buttonRequirementsEvaluationAvailabilityLeft
            // 
            this.buttonRequirementsEvaluationAvailabilityLeft.Location = new System.Drawing.Point(160, 60);
            this.buttonRequirementsEvaluationAvailabilityLeft.Name = "buttonRequirementsEvaluationAvailabilityLeft";
            this.buttonRequirementsEvaluationAvailabilityLeft.Size = new System.Drawing.Size(32, 24);
            this.buttonRequirementsEvaluationAvailabilityLeft.TabIndex = 2;
            this.buttonRequirementsEvaluationAvailabilityLeft.Text = "<";
            this.buttonRequirementsEvaluationAvailabilityLeft.Click += new System.EventHandler(this.buttonRequirementsEvaluationAvailabilityLeft_Click);
            // 
            // buttonRequirementsEvaluationAvailabilityRight
            // 
            this.buttonRequirementsEvaluationAvailabilityRight.Location = new System.Drawing.Point(160, 100);
            this.buttonRequirementsEvaluationAvailabilityRight.Name = "buttonRequirementsEvaluationAvailabilityRight";
            this.buttonRequirementsEvaluationAvailabilityRight.Size = new System.Drawing.Size(32, 24);
            this.buttonRequirementsEvaluationAvailabilityRight.TabIndex = 3;
            this.buttonRequirementsEvaluationAvailabilityRight.Text = ">";
            this.buttonRequirementsEvaluationAvailabilityRight.Click += new System.EventHandler(this.buttonRequirementsEvaluationAvailabilityRight_Click);
            // 
            // labelRequirementsEvaluationAllowsPlacement
            // 
            this.labelRequirementsEvaluationAllowsPlacement.Location = new System.Drawing.Point(208, 16);
            this.labelRequirementsEvaluationAllowsPlacement.Name = "labelRequirementsEvaluationAllowsPlacement";
            this.labelRequirementsEvaluationAllowsPlacement.Size = new System.Drawing.Size(144, 16);
            this.labelRequirementsEvaluationAllowsPlacement.TabIndex = 4;
            this.labelRequirementsEvaluationAllowsPlacement.Text = "Allows Placement:";
            // 
            // listBoxRequirementsEvaluationAllowsPlacement
            // 
            this.listBoxRequirementsEvaluationAllowsPlacement.Location = new System.Drawing.Point(208, 36);
            this.listBoxRequirementsEvaluationAllowsPlacement.Name = "listBoxRequirementsEvaluationAllowsPlacement";
            this.listBoxRequirementsEvaluationAllowsPlacement.Size = new System.Drawing.Size(144, 147);
            this.listBoxRequirementsEvaluationAllowsPlacement.TabIndex = 5;
            // 
            // buttonRequirementsEvaluationAllowsPlacementLeft
            // 
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Location = new System.Drawing.Point(360, 60);
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Name = "buttonRequirementsEvaluationAllowsPlacementLeft";
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Size = new System.Drawing.Size(32, 24);
            this.buttonRequirementsEvaluationAllowsPlacementLeft.TabIndex = 6;
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Text = "<";
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Click += new System.EventHandler(this.buttonRequirementsEvaluationAllowsPlacementLeft_Click);
            // 
            // buttonRequirementsEvaluationAllowsPlacementRight
            // 
            this.buttonRequirementsEvaluationAllowsPlacementRight.Location = new System.Drawing.Point(360, 100);
            this.buttonRequirementsEvaluationAllowsPlacementRight.Name = "buttonRequirementsEvaluationAllowsPlacementRight";
            this.buttonRequirementsEvaluationAllowsPlacementRight.Size = new System.Drawing.Size(32, 24);
            this.buttonRequirementsEvaluationAllowsPlacementRight.TabIndex = 7;
            this.buttonRequirementsEvaluationAllowsPlacementRight.Text = ">";
            this.buttonRequirementsEvaluationAllowsPlacementRight.Click += new System.EventHandler(this.buttonRequirementsEvaluationAllowsPlacementRight_Click);
            // 
            // labelRequirementsEvaluationAllowsUsage
            // 
            this.labelRequirementsEvaluationAllowsUsage.Location = new System.Drawing.Point(408, 16);
            this.labelRequirementsEvaluationAllowsUsage.Name = "labelRequirementsEvaluationAllowsUsage";
            this.labelRequirementsEvaluationAllowsUsage.Size = new System.Drawing.Size(144, 16);
            this.labelRequirementsEvaluationAllowsUsage.TabIndex = 8;
            this.labelRequirementsEvaluationAllowsUsage.Text = "Allows Usage:";
            // 
            // listBoxRequirementsEvaluationAllowsUsage
            // 
            this.listBoxRequirementsEvaluationAllowsUsage.Location = new System.Drawing.Point(408, 36);
            this.listBoxRequirementsEvaluationAllowsUsage.Name = "listBoxRequirementsEvaluationAllowsUsage";
            this.listBoxRequirementsEvaluationAllowsUsage.Size = new System.Drawing.Size(144, 147);
            this.listBoxRequirementsEvaluationAllowsUsage.TabIndex = 9;
            // 
            // buttonRequirementsEvaluationAllowsUsageLeft
            // 
            this.buttonRequirementsEvaluationAllowsUsageLeft.Location = new System.Drawing.Point(560, 60);
            this.buttonRequirementsEvaluationAllowsUsageLeft.Name = "buttonRequirementsEvaluationAllowsUsageLeft";
            this.buttonRequirementsEvaluationAllowsUsageLeft.Size = new System.Drawing.Size(32, 24);
            this.buttonRequirementsEvaluationAllowsUsageLeft.TabIndex = 10;
            this.buttonRequirementsEvaluationAllowsUsageLeft.Text = "<";
            this.buttonRequirementsEvaluationAllowsUsageLeft.Click += new System.EventHandler(this.buttonRequirementsEvaluationAllowsUsageLeft_Click);
            // 
            // buttonRequirementsEvaluationAllowsUsageRight
            // 
            this.buttonRequirementsEvaluationAllowsUsageRight.Location = new System.Drawing.Point(560, 100);
            this.buttonRequirementsEvaluationAllowsUsageRight.Name = "buttonRequirementsEvaluationAllowsUsageRight";
            this.buttonRequirementsEvaluationAllowsUsageRight.Size = new System.Drawing.Size(32, 24);
            this.buttonRequirementsEvaluationAllowsUsageRight.TabIndex = 11;
            this.buttonRequirementsEvaluationAllowsUsageRight.Text = ">";
            this.buttonRequirementsEvaluationAllowsUsageRight.Click += new System.EventHandler(this.buttonRequirementsEvaluationAllowsUsageRight_Click);
            // 
            // labelRequirementsEvaluation
            // 
            this.labelRequirementsEvaluation.Location = new System.Drawing.Point(608, 16);
            this.labelRequirementsEvaluation.Name = "labelRequirementsEvaluation";
            this.labelRequirementsEvaluation.Size = new System.Drawing.Size(104, 16);
            this.labelRequirementsEvaluation.TabIndex = 12;
            this.labelRequirementsEvaluation.Text = "Tokens:";
            // 
            // listBoxRequirementsEvaluation
            // 
            this.listBoxRequirementsEvaluation.Location = new System.Drawing.Point(608, 36);
            this.listBoxRequirementsEvaluation.Name = "listBoxRequirementsEvaluation";
            this.listBoxRequirementsEvaluation.Size = new System.Drawing.Size(104, 147);
            this.listBoxRequirementsEvaluation.TabIndex = 13;
            // 
            // TechAreasForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.labelIsModified);
            this.Controls.Add(this.labelIsValid);
            this.Controls.Add(this.buttonValidate);
            this.Controls.Add(this.buttonValidateAll);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.TechAreaList);
            this.Controls.Add(this.buttonTechAreaListAdd);
            this.Controls.Add(this.buttonTechAreaListCopy);
            this.Controls.Add(this.buttonTechAreaListRemove);
            this.Controls.Add(this.buttonTechAreaListMoveUp);
            this.Controls.Add(this.buttonTechAreaListMoveUp10);
            this.Controls.Add(this.buttonTechAreaListMoveUpTop);
            this.Controls.Add(this.buttonTechAreaListMoveDown);
            this.Controls.Add(this.buttonTechAreaListMoveDown10);
            this.Controls.Add(this.buttonTechAreaListMoveDownBottom);
            this.Controls.Add(this.groupBoxGeneral);
            this.Controls.Add(this.groupBoxRequirements);
            this.Controls.Add(this.groupBoxRequirementsEvaluation);
            this.Name = "TechAreasForm";
            this.Text = "Tech Areas Editor";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.TechAreasForm_Closing);
            this.Load += new System.EventHandler(this.TechAreasForm_Load);
            this.groupBoxGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximumLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevelCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRaiseLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRacialArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUniqueArea)).EndInit();
            this.groupBoxRequirements.ResumeLayout(false);
            this.groupBoxRequirementsEvaluation.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void TechAreasForm_Load(object sender, System.EventArgs e)
        {
            OnFormLoad();
        }

        private void TechAreasForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The CancelEventArgs is passed on so that the base class can set Cancel and keep the
            // form open.
            OnEditorFormClosing(e);
        }

        private void buttonTechAreaListAdd_Click(object sender, System.EventArgs e)
        {
            // A new TechArea starts from the class defaults: Maximum Level 1, Can Be Removed true,
            // empty Group and Description, zero for the other numbers, and a null Name.
            TechArea newItem = new TechArea();
            buttonItemsListViewAdd_Click(newItem); 
            this.ItemsListView.Refresh();            
        }

        private void buttonTechAreaListCopy_Click(object sender, System.EventArgs e)
        {
            // With no record selected, Copy does nothing.
            if (m_currentItem != null)
            {
                // Clone copies the fields and the requirements but not the tech tree layout. The
                // copy keeps the same Name as its source.
                TechArea newItem = m_currentItem.Clone();
                buttonItemsListViewAdd_Click(newItem); 
                this.ItemsListView.Refresh();            
            }
        }

        private void textBoxGroup_LostFocus(object sender, System.EventArgs e)
        {
            // Text box edits are committed only when focus leaves the box, and only when the text
            // differs from the record, so tabbing through unchanged fields leaves the row
            // unmodified.
            if (m_currentItem != null && !textBoxGroup.Text.Equals(m_currentItem.Group))
            {
                m_currentItem.Group = textBoxGroup.Text;
                SetItemModified(m_currentListItem, true);
                // Group is re-validated because Validate reports an empty Group as an error.
                ValidateSection((int)TechArea.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void textBoxDescription_LostFocus(object sender, System.EventArgs e)
        {
            // Description is not re-validated, because Validate's general section has no rule for
            // it.
            if (m_currentItem != null && !textBoxDescription.Text.Equals(m_currentItem.Description))
            {
                m_currentItem.Description = textBoxDescription.Text;
                SetItemModified(m_currentListItem, true);
            }
        }

        private void numericUpDownMaximumLevel_ValueChanged(object sender, System.EventArgs e)
        {
            // Numeric fields commit on every value change, unlike the text boxes. Decimal.ToInt32
            // gives the int the record holds. The comparison skips the write when SetFormValues
            // has just put the record's own value into the control.
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownMaximumLevel.Value) != m_currentItem.MaximumLevel)
            {
                m_currentItem.MaximumLevel = Decimal.ToInt32(numericUpDownMaximumLevel.Value);
                SetItemModified(m_currentListItem, true);
                // Re-validation reaches beyond this field, because Validate also checks Start
                // Level against Maximum Level. With Start Level 3, lowering Maximum Level to 2
                // adds "Illegal value 3 for Start Level.  Must be in the range [0,2]".
                ValidateSection((int)TechArea.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void numericUpDownLevelCost_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownLevelCost.Value) != m_currentItem.LevelCost)
            {
                m_currentItem.LevelCost = Decimal.ToInt32(numericUpDownLevelCost.Value);
                SetItemModified(m_currentListItem, true);
                // Validate rejects a negative Level Cost; zero and every value above it pass.
                ValidateSection((int)TechArea.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void numericUpDownStartLevel_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownStartLevel.Value) != m_currentItem.StartLevel)
            {
                m_currentItem.StartLevel = Decimal.ToInt32(numericUpDownStartLevel.Value);
                SetItemModified(m_currentListItem, true);
                // Start Level must lie between 0 and the current Maximum Level. With Maximum Level
                // 5, a Start Level of 6 makes the record invalid.
                ValidateSection((int)TechArea.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void numericUpDownRaiseLevel_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownRaiseLevel.Value) != m_currentItem.RaiseLevel)
            {
                m_currentItem.RaiseLevel = Decimal.ToInt32(numericUpDownRaiseLevel.Value);
                SetItemModified(m_currentListItem, true);
                // Validate rejects a negative Raise Level and places no upper bound on it.
                ValidateSection((int)TechArea.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void numericUpDownRacialArea_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownRacialArea.Value) != m_currentItem.RacialArea)
            {
                m_currentItem.RacialArea = Decimal.ToInt32(numericUpDownRacialArea.Value);
                SetItemModified(m_currentListItem, true);
                // Validate has no rule for Racial Area, so the result of this call depends only on
                // the other general checks; the same holds for Unique Area below.
                ValidateSection((int)TechArea.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void numericUpDownUniqueArea_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownUniqueArea.Value) != m_currentItem.UniqueArea)
            {
                m_currentItem.UniqueArea = Decimal.ToInt32(numericUpDownUniqueArea.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)TechArea.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void checkBoxCanBeRemoved_CheckedChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null
                &&
                checkBoxCanBeRemoved.Checked != m_currentItem.CanBeRemoved)
            {
                // CheckedChanged fires on each toggle, so this field is committed at once, like
                // the numeric fields.
                m_currentItem.CanBeRemoved = checkBoxCanBeRemoved.Checked;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)TechArea.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// m_currentItem is set before any control is written, so the change handlers see values
        /// that already match and loading an item does not mark it modified.
        /// </summary> 
        protected override void SetFormValues(string selectedItemName)
        {
            // An unknown name leaves both the controls and m_currentItem unchanged.
            if (!m_items.ContainsKey(selectedItemName))
            {
                return;
            }

            m_currentItem = (TechArea)m_items[selectedItemName];

            textBoxName.Text = m_currentItem.Name;
            textBoxGroup.Text = m_currentItem.Group;
            textBoxDescription.Text = m_currentItem.Description;
            numericUpDownMaximumLevel.Value = m_currentItem.MaximumLevel;
            numericUpDownLevelCost.Value = m_currentItem.LevelCost;
            numericUpDownStartLevel.Value = m_currentItem.StartLevel;
            numericUpDownRaiseLevel.Value = m_currentItem.RaiseLevel;
            numericUpDownRacialArea.Value = m_currentItem.RacialArea;
            numericUpDownUniqueArea.Value = m_currentItem.UniqueArea;
            checkBoxCanBeRemoved.Checked = m_currentItem.CanBeRemoved;

            // Requirements are filled through the inherited method after the general fields, from
            // the record just made current.
            SetFormValuesRequirements();

            // The row's Modified and Valid cells take the record's own flags, because loading the
            // record into the controls changed nothing in it.
            SetItemModified(m_currentListItem, m_currentItem.IsModified);
            SetItemValid(m_currentListItem, m_currentItem.IsValid);
        }

        /// <summary>
        /// Empty because this form has no combo boxes; ComboBoxAbilitiesType and
        /// ComboBoxAbilitiesScope return null.
        /// </summary>
        protected override void UnselectComboBoxText()
        {
        }

        /// <summary>
        /// Resets every control to empty, zero or unchecked, then shows the row as unmodified and
        /// valid. This cleared state differs from a new TechArea, whose Maximum Level is 1 and
        /// whose Can Be Removed is true.
        /// </summary>
        protected override void ClearAll()
        {
            textBoxName.Text = String.Empty;
            textBoxGroup.Text = String.Empty;
            textBoxDescription.Text = String.Empty;
            numericUpDownMaximumLevel.Value = 0;
            numericUpDownLevelCost.Value = 0;
            numericUpDownStartLevel.Value = 0;
            numericUpDownRaiseLevel.Value = 0;
            numericUpDownRacialArea.Value = 0;
            numericUpDownUniqueArea.Value = 0;
            checkBoxCanBeRemoved.Checked = false;

            ClearFormValuesRequirements();

            SetItemModified(m_currentListItem, false);
            SetItemValid(m_currentListItem, true);
        }

        protected override void ReadFile()
        {
            ArrayList fileOrder;
            // The bool result is dropped. If the file fails to open, TechArea.ReadFile still
            // returns an empty list, so the form shows no rows.
            TechArea.ReadFile(out fileOrder);
            
            // m_items is replaced rather than cleared, so lookups see only the records from this
            // read.
            m_items = new Hashtable();            
            for (int index = 0; index < fileOrder.Count; index++)
            {
                TechArea item = (TechArea)fileOrder[index];
                // Hashtable.Add throws ArgumentException when two records share a Name and
                // ArgumentNullException for a null Name, so every name in the file must be present
                // and unique.
                m_items.Add(item.Name, item);
                
                ListViewItem nextListViewItem = new ListViewItem(item.Name, item.FileOrder);
                // FileOrder is shown zero-padded to at least three digits: 7 becomes "007", 42
                // becomes "042", and 1234 stays "1234".
                nextListViewItem.SubItems.Add(item.FileOrder.ToString("000"));
                nextListViewItem.SubItems.Add(item.IsModified.ToString());
                // The Valid cell starts as "true" and is then overwritten by SetItemValid from the
                // record's own IsValid.
                nextListViewItem.SubItems.Add("true");
                this.TechAreaList.Items.Add(nextListViewItem);
                SetItemValid(nextListViewItem, item.IsValid);
            }
        }

        /// <summary>
        /// Output order: header, a *BEGIN* marker framed by separator lines, a blank line and
        /// comments, then each record followed by comments, then a framed *END* marker and the
        /// footer.
        /// </summary>
        protected override bool WriteFile(StreamWriter sw)
        {                
            // A null writer writes nothing and returns false.
            if (sw != null)
            {
                // The header comes from TechArea.s_techAreaFileInfo. TechArea.ReadFile sets it
                // only after the file opens, so a successful read must come before a write.
                ModData.WriteHeader(sw, TechArea.s_techAreaFileInfo);
                ModData.WriteLine(sw, "=======================================================================================");
                ModData.WriteLine(sw, "*BEGIN*");
                ModData.WriteLine(sw, "=======================================================================================");
                ModData.WriteLine(sw, "");
                           
                ModData.WriteComments(sw);
            
                // A Hashtable yields its values in no fixed order, so they are copied into an
                // array and sorted with ModDataComparer to give the order in which they are
                // written.
                TechArea[] items = new TechArea[m_items.Count];
                int index = 0;
                IDictionaryEnumerator it = m_items.GetEnumerator();
            
                while (it.MoveNext())
                {
                    items[index] = (TechArea)it.Value;
                    ++index;
                }
                
                Array.Sort(items, new ModDataComparer());
                        
                for (index = 0; index < items.Length; index++)
                {
                    // Each record is followed by a WriteComments call, just as the block before
                    // the first record is.
                    items[index].Write(sw);
                    ModData.WriteComments(sw); 
                }

                ModData.WriteLine(sw, "=======================================================================================");
                ModData.WriteLine(sw, "*END*");
                ModData.WriteLine(sw, "=======================================================================================");
                ModData.WriteFooter(sw);
                
                // The writer is closed here, so the caller must not use it after this call returns
                // true.
                sw.Close();
                return true;
            }
            return false;
        }
    }
}

/*
 * Edits the component enhancement entries on top of EditorForm. ReadFile loads every entry into
 * m_items keyed by long name and builds one list row and one icon per entry; SetFormValues copies
 * a named entry into the controls and makes it m_currentItem. Each change handler here writes one
 * field back into m_currentItem, marks its row modified and revalidates the General section.
 * WriteFile writes all entries, sorted by ModDataComparer, between a header and a footer. The many
 * overriding properties give the base class the controls, columns and current entry it works with.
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
    /// Edits ComponentEnhancements.txt: names, code, maximum level, picture, allowed vehicle
    /// types, requirements and abilities of each enhancement.
    /// </summary>
    public class ComponentEnhancementsForm : EditorForm
    {
        /// <summary>
        /// Reached only through the FilePath property.
        /// </summary>
        private string m_filePath;
        /// <summary>
        /// Maps Name (the long name) to ComponentEnhancement. It is rebuilt by ReadFile.
        /// </summary>
        private System.Collections.Hashtable m_items;

        /// <summary>
        /// The entry whose values the controls show; null until SetFormValues picks one, and the
        /// change handlers here do nothing while it is null.
        /// </summary>
        private ComponentEnhancement m_currentItem;
        /// <summary>
        /// The row of m_currentItem, handed to SetItemModified and SetItemValid; in this class it
        /// is assigned only through CurrentListViewItem.
        /// </summary>
        private System.Windows.Forms.ListViewItem m_currentListItem;

        /// <summary>
        /// The order matches the columns added to ComponentEnhancementList.
        /// </summary>
        public enum ListColumn
        {
            Name,
            /// <summary>
            /// The File Order cell holds FileOrder as three digits, so 7 shows as "007".
            /// </summary>
            FileOrder,
            /// <summary>
            /// Filled at load with IsModified as text, "True" or "False".
            /// </summary>
            Modified,
            /// <summary>
            /// Starts as "true" at load, and SetItemValid then applies the entry's IsValid.
            /// </summary>
            Valid
        };
        #region UI
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Label labelIsModified;
        private System.Windows.Forms.Label labelIsValid;
        private System.Windows.Forms.Button buttonValidate;
        private System.Windows.Forms.Button buttonValidateAll;
        private System.Windows.Forms.Button buttonSave;
        /// <summary>
        /// Each row's ImageIndex points into SmallImageList, which ReadFile replaces with a new
        /// list on each call.
        /// </summary>
        private System.Windows.Forms.ListView ComponentEnhancementList;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderFileOrder;
        private System.Windows.Forms.ColumnHeader columnHeaderModified;
        private System.Windows.Forms.ColumnHeader columnHeaderValid;
        private System.Windows.Forms.Button buttonComponentEnhancementListAdd;
        private System.Windows.Forms.Button buttonComponentEnhancementListCopy;
        private System.Windows.Forms.Button buttonComponentEnhancementListRemove;
        private System.Windows.Forms.Button buttonComponentEnhancementListMoveUpTop;
        private System.Windows.Forms.Button buttonComponentEnhancementListMoveUp10;
        private System.Windows.Forms.Button buttonComponentEnhancementListMoveUp;
        private System.Windows.Forms.Button buttonComponentEnhancementListMoveDown;
        private System.Windows.Forms.Button buttonComponentEnhancementListMoveDown10;
        private System.Windows.Forms.Button buttonComponentEnhancementListMoveDownBottom;
        private System.Windows.Forms.TabControl tabControlComponentEnhancement;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelShortName;
        private System.Windows.Forms.TextBox textBoxShortName;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label labelCode;
        private System.Windows.Forms.TextBox textBoxCode;
        private System.Windows.Forms.Label labelMaximumLevel;
        private System.Windows.Forms.NumericUpDown numericUpDownMaximumLevel;
        private System.Windows.Forms.GroupBox groupBoxPicture;
        private System.Windows.Forms.NumericUpDown numericUpDownPicture;
        private System.Windows.Forms.PictureBox pictureBoxComponentEnhancement;
        private System.Windows.Forms.GroupBox groupBoxVehicleTypes;
        private System.Windows.Forms.Label labelVehicleTypesAllowed;
        private System.Windows.Forms.Label labelVehicleTypesNotAllowed;
        /// <summary>
        /// The two boxes split the VehicleType group by the current entry's AllowedVehicleTypes;
        /// the arrow buttons move one selected name across and update that list to match.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxVehicleTypesAllowed;
        private System.Windows.Forms.ListBox listBoxVehicleTypesNotAllowed;
        private System.Windows.Forms.Button buttonVehicleTypeLeft;
        private System.Windows.Forms.Button buttonVehicleTypeRight;
        private System.Windows.Forms.TabPage tabPageRequirementsAndAbilities;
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
        private System.Windows.Forms.ListBox listBoxRequirementsEvaluation;
        private System.Windows.Forms.Label labelRequirementsEvaluationAvailability;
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
        private System.Windows.Forms.GroupBox groupBoxAbilities;
        private System.Windows.Forms.ListBox listBoxAbilities;
        private System.Windows.Forms.Button buttonAbilityAdd;
        private System.Windows.Forms.Button buttonAbilityRemove;
        private System.Windows.Forms.Label labelAbilitiesType;
        /// <summary>
        /// Both ability combo boxes are DropDownList, so their values can only be items that
        /// ReadFile added from the AbilityType and AbilityScope groups.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxAbilitiesType;
        private System.Windows.Forms.Label labelAbilityDescription;
        private System.Windows.Forms.TextBox textBoxAbilityDescription;
        private System.Windows.Forms.Label labelAbilitiesScope;
        private System.Windows.Forms.ComboBox comboBoxAbilitiesScope;
        private System.Windows.Forms.Label labelAbilitiesRangeFormula;
        private System.Windows.Forms.TextBox textBoxAbilitiesRangeFormula;
        private System.Windows.Forms.Button buttonAbilitiesRangeFormula;
        private System.Windows.Forms.GroupBox groupBoxAmountFormula;
        private System.Windows.Forms.ListBox listBoxAmountFormula;
        private System.Windows.Forms.Button buttonAmountFormulaAdd;
        private System.Windows.Forms.Button buttonAmountFormulaRemove;
        private System.Windows.Forms.TextBox textBoxAmountFormula;
        private System.Windows.Forms.Button buttonAmountFormula;
        #endregion UI

        #region Properties Overrides

        /// <summary>
        /// Looks up by long name. A name not in m_items gives null, since Hashtable returns null
        /// for a missing key and null casts without error.
        /// </summary>
        public ComponentEnhancement this[string key]
        {
            get
            {
                return (ComponentEnhancement)m_items[key];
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
                return ComponentEnhancement.BASE_FILE_PATH;
            }
        }

        public override string ItemTypeName
        {
            get
            {
                return "Component Enhancement";
            }
        }

        public override string ItemTypeNamePlural
        {
            get
            {
                return "Component Enhancements";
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
        /// Untyped form of the indexer above for the base class, with the key looked up as given.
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
                return ComponentEnhancementList;
            }
        }

        /// <summary>
        /// The three index properties come from ListColumn, so the enum and the column headers
        /// added in InitializeComponent must stay in the same order.
        /// </summary>
        public override int FileOrderColumnIndex
        {
            get
            {
                return (int)ComponentEnhancementsForm.ListColumn.FileOrder;
            }
        }

        public override int ModifiedColumnIndex
        {
            get
            {
                return (int)ComponentEnhancementsForm.ListColumn.Modified;
            }
        }

        public override int ValidColumnIndex
        {
            get
            {
                return (int)ComponentEnhancementsForm.ListColumn.Valid;
            }
        }

        /// <summary>
        /// The setter casts, so only a ComponentEnhancement or null may be assigned; any other
        /// ModData throws InvalidCastException.
        /// </summary>
        public override ModData CurrentItem
        {
            get
            {
                return m_currentItem;
            }
            set
            {
                m_currentItem = (ComponentEnhancement)value;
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
                return "ReplacementStringComponentEnhancement";
            }
        }

        public override Label LabelIsModified
        {
            get
            {
                return labelIsModified;
            }
        }

        public override Label LabelIsValid
        {
            get
            {
                return labelIsValid;
            }
        }

        public override TextBox TextBoxName
        {
            get
            {
                return textBoxName;
            }
        }

        /// <summary>
        /// This and the overrides down to ButtonAmountFormula hand the base class the requirements
        /// and abilities controls, so a renamed control needs only its accessor changed.
        /// </summary>
        public override ListBox ListBoxRequirements
        {
            get
            {
                return listBoxRequirements;
            }
        }

        public override Button ButtonRequirementsAdd
        {
            get
            {
                return buttonRequirementsAdd;
            }
        }

        public override Button ButtonRequirementsRemove
        {
            get
            {
                return buttonRequirementsRemove;
            }
        }

        public override TextBox TextBoxRequirementsDescription
        {
            get
            {
                return textBoxRequirementsDescription;
            }
        }

        public override TextBox TextBoxRequirementsFormula
        {
            get
            {
                return textBoxRequirementsFormula;
            }
        }

        public override Button ButtonRequirementsFormula
        {
            get
            {
                return buttonRequirementsFormula;
            }
        }

        public override ListBox ListBoxRequirementsEvaluation
        {
            get
            {
                return listBoxRequirementsEvaluation;
            }
        }

        public override ListBox ListBoxRequirementsEvaluationAvailability
        {
            get
            {
                return listBoxRequirementsEvaluationAvailability;
            }
        }

        public override Button ButtonRequirementsEvaluationAvailabilityRight
        {
            get
            {
                return buttonRequirementsEvaluationAvailabilityRight;
            }
        }

        public override Button ButtonRequirementsEvaluationAvailabilityLeft
        {
            get
            {
                return buttonRequirementsEvaluationAvailabilityLeft;
            }
        }

        public override ListBox ListBoxRequirementsEvaluationAllowsPlacement
        {
            get
            {
                return listBoxRequirementsEvaluationAllowsPlacement;
            }
        }

        public override Button ButtonRequirementsEvaluationAllowsPlacementRight
        {
            get
            {
                return buttonRequirementsEvaluationAllowsPlacementRight;
            }
        }

        public override Button ButtonRequirementsEvaluationAllowsPlacementLeft
        {
            get
            {
                return buttonRequirementsEvaluationAllowsPlacementLeft;
            }
        }

        public override ListBox ListBoxRequirementsEvaluationAllowsUsage
        {
            get
            {
                return listBoxRequirementsEvaluationAllowsUsage;
            }
        }

        public override Button ButtonRequirementsEvaluationAllowsUsageRight
        {
            get
            {
                return buttonRequirementsEvaluationAllowsUsageRight;
            }
        }

        public override Button ButtonRequirementsEvaluationAllowsUsageLeft
        {
            get
            {
                return buttonRequirementsEvaluationAllowsUsageLeft;
            }
        }

        public override ListBox ListBoxAbilities
        {
            get
            {
                return listBoxAbilities;
            }
        }

        public override Button ButtonAbilityAdd
        {
            get
            {
                return buttonAbilityAdd;
            }
        }

        public override Button ButtonAbilityRemove
        {
            get
            {
                return buttonAbilityRemove;
            }
        }

        public override ComboBox ComboBoxAbilitiesType
        {
            get
            {
                return comboBoxAbilitiesType;
            }
        }

        public override TextBox TextBoxAbilityDescription
        {
            get
            {
                return textBoxAbilityDescription;
            }
        }

        public override ComboBox ComboBoxAbilitiesScope
        {
            get
            {
                return comboBoxAbilitiesScope;
            }
        }

        public override TextBox TextBoxAbilitiesRangeFormula
        {
            get
            {
                return textBoxAbilitiesRangeFormula;
            }
        }

        public override Button ButtonAbilitiesRangeFormula
        {
            get
            {
                return buttonAbilitiesRangeFormula;
            }
        }

        public override ListBox ListBoxAmountFormula
        {
            get
            {
                return listBoxAmountFormula;
            }
        }

        public override Button ButtonAmountFormulaAdd
        {
            get
            {
                return buttonAmountFormulaAdd;
            }
        }

        public override Button ButtonAmountFormulaRemove
        {
            get
            {
                return buttonAmountFormulaRemove;
            }
        }

        public override TextBox TextBoxAmountFormula
        {
            get
            {
                return textBoxAmountFormula;
            }
        }

        public override Button ButtonAmountFormula
        {
            get
            {
                return buttonAmountFormula;
            }
        }

        #endregion Properties Overrides

        public ComponentEnhancementsForm()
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
            // Empties the COMPONENT_ENHANCEMENTS slot of MainForm.EditorForms on every Dispose
            // call, whether disposing is true or not, before base.Dispose runs.
            MainForm.EditorForms[(int)MainForm.EditorFormType.COMPONENT_ENHANCEMENTS] = null;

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
            this.ComponentEnhancementList = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFileOrder = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderModified = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValid = new System.Windows.Forms.ColumnHeader();
            this.buttonComponentEnhancementListAdd = new System.Windows.Forms.Button();
            this.buttonComponentEnhancementListCopy = new System.Windows.Forms.Button();
            this.buttonComponentEnhancementListRemove = new System.Windows.Forms.Button();
            this.buttonComponentEnhancementListMoveUpTop = new System.Windows.Forms.Button();
            this.buttonComponentEnhancementListMoveUp10 = new System.Windows.Forms.Button();
            this.buttonComponentEnhancementListMoveUp = new System.Windows.Forms.Button();
            this.buttonComponentEnhancementListMoveDown = new System.Windows.Forms.Button();
            this.buttonComponentEnhancementListMoveDown10 = new System.Windows.Forms.Button();
            this.buttonComponentEnhancementListMoveDownBottom = new System.Windows.Forms.Button();
            this.tabControlComponentEnhancement = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelShortName = new System.Windows.Forms.Label();
            this.textBoxShortName = new System.Windows.Forms.TextBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.labelCode = new System.Windows.Forms.Label();
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.labelMaximumLevel = new System.Windows.Forms.Label();
            this.numericUpDownMaximumLevel = new System.Windows.Forms.NumericUpDown();
            this.groupBoxPicture = new System.Windows.Forms.GroupBox();
            this.numericUpDownPicture = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxComponentEnhancement = new System.Windows.Forms.PictureBox();
            this.groupBoxVehicleTypes = new System.Windows.Forms.GroupBox();
            this.labelVehicleTypesAllowed = new System.Windows.Forms.Label();
            this.labelVehicleTypesNotAllowed = new System.Windows.Forms.Label();
            this.listBoxVehicleTypesAllowed = new System.Windows.Forms.ListBox();
            this.listBoxVehicleTypesNotAllowed = new System.Windows.Forms.ListBox();
            this.buttonVehicleTypeLeft = new System.Windows.Forms.Button();
            this.buttonVehicleTypeRight = new System.Windows.Forms.Button();
            this.tabPageRequirementsAndAbilities = new System.Windows.Forms.TabPage();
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
            this.listBoxRequirementsEvaluation = new System.Windows.Forms.ListBox();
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
            this.groupBoxAbilities = new System.Windows.Forms.GroupBox();
            this.listBoxAbilities = new System.Windows.Forms.ListBox();
            this.buttonAbilityAdd = new System.Windows.Forms.Button();
            this.buttonAbilityRemove = new System.Windows.Forms.Button();
            this.labelAbilitiesType = new System.Windows.Forms.Label();
            this.comboBoxAbilitiesType = new System.Windows.Forms.ComboBox();
            this.labelAbilityDescription = new System.Windows.Forms.Label();
            this.textBoxAbilityDescription = new System.Windows.Forms.TextBox();
            this.labelAbilitiesScope = new System.Windows.Forms.Label();
            this.comboBoxAbilitiesScope = new System.Windows.Forms.ComboBox();
            this.labelAbilitiesRangeFormula = new System.Windows.Forms.Label();
            this.textBoxAbilitiesRangeFormula = new System.Windows.Forms.TextBox();
            this.buttonAbilitiesRangeFormula = new System.Windows.Forms.Button();
            this.groupBoxAmountFormula = new System.Windows.Forms.GroupBox();
            this.listBoxAmountFormula = new System.Windows.Forms.ListBox();
            this.buttonAmountFormulaAdd = new System.Windows.Forms.Button();
            this.buttonAmountFormulaRemove = new System.Windows.Forms.Button();
            this.textBoxAmountFormula = new System.Windows.Forms.TextBox();
            this.buttonAmountFormula = new System.Windows.Forms.Button();
            this.tabControlComponentEnhancement.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximumLevel)).BeginInit();
            this.groupBoxPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComponentEnhancement)).BeginInit();
            this.groupBoxVehicleTypes.SuspendLayout();
            this.tabPageRequirementsAndAbilities.SuspendLayout();
            this.groupBoxRequirements.SuspendLayout();
            this.groupBoxRequirementsEvaluation.SuspendLayout();
            this.groupBoxAbilities.SuspendLayout();
            this.groupBoxAmountFormula.SuspendLayout();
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
            // ComponentEnhancementList
            // 
            this.ComponentEnhancementList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
            this.ComponentEnhancementList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                                        this.columnHeaderName,
                                                                                                        this.columnHeaderFileOrder,
                                                                                                        this.columnHeaderModified,
                                                                                                        this.columnHeaderValid});
            this.ComponentEnhancementList.FullRowSelect = true;
            this.ComponentEnhancementList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ComponentEnhancementList.HideSelection = false;
            this.ComponentEnhancementList.Location = new System.Drawing.Point(8, 71);
            this.ComponentEnhancementList.MultiSelect = false;
            this.ComponentEnhancementList.Name = "ComponentEnhancementList";
            this.ComponentEnhancementList.Size = new System.Drawing.Size(216, 432);
            this.ComponentEnhancementList.TabIndex = 5;
            this.ComponentEnhancementList.View = System.Windows.Forms.View.Details;
            this.ComponentEnhancementList.SelectedIndexChanged += new System.EventHandler(this.ItemsListView_SelectedIndexChanged);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 80;
            // 
            // columnHeaderFileOrder
            // 
            this.columnHeaderFileOrder.Text = "File Order";
            this.columnHeaderFileOrder.Width = 44;
            // 
            // columnHeaderModified
            // 
            this.columnHeaderModified.Text = "Modified";
            this.columnHeaderModified.Width = 50;
            // 
            // columnHeaderValid
            // 
            this.columnHeaderValid.Text = "Valid";
            this.columnHeaderValid.Width = 38;
            // 
            // buttonComponentEnhancementListAdd
            // 
            this.buttonComponentEnhancementListAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentEnhancementListAdd.Location = new System.Drawing.Point(8, 511);
            this.buttonComponentEnhancementListAdd.Name = "buttonComponentEnhancementListAdd";
            this.buttonComponentEnhancementListAdd.Size = new System.Drawing.Size(64, 24);
            this.buttonComponentEnhancementListAdd.TabIndex = 6;
            this.buttonComponentEnhancementListAdd.Text = "Add";
            this.buttonComponentEnhancementListAdd.Click += new System.EventHandler(this.buttonComponentEnhancementListAdd_Click);
            // 
            // buttonComponentEnhancementListCopy
            // 
            this.buttonComponentEnhancementListCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentEnhancementListCopy.Location = new System.Drawing.Point(84, 511);
            this.buttonComponentEnhancementListCopy.Name = "buttonComponentEnhancementListCopy";
            this.buttonComponentEnhancementListCopy.Size = new System.Drawing.Size(64, 24);
            this.buttonComponentEnhancementListCopy.TabIndex = 7;
            this.buttonComponentEnhancementListCopy.Text = "Copy";
            this.buttonComponentEnhancementListCopy.Click += new System.EventHandler(this.buttonComponentEnhancementListCopy_Click);
            // 
            // buttonComponentEnhancementListRemove
            // 
            this.buttonComponentEnhancementListRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentEnhancementListRemove.Location = new System.Drawing.Point(160, 511);
            this.buttonComponentEnhancementListRemove.Name = "buttonComponentEnhancementListRemove";
            this.buttonComponentEnhancementListRemove.Size = new System.Drawing.Size(64, 24);
            this.buttonComponentEnhancementListRemove.TabIndex = 8;
            this.buttonComponentEnhancementListRemove.Text = "Remove";
            this.buttonComponentEnhancementListRemove.Click += new System.EventHandler(this.buttonItemsListViewRemove_Click);
            // 
            // buttonComponentEnhancementListMoveUpTop
            // 
            this.buttonComponentEnhancementListMoveUpTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentEnhancementListMoveUpTop.Location = new System.Drawing.Point(8, 543);
            this.buttonComponentEnhancementListMoveUpTop.Name = "buttonComponentEnhancementListMoveUpTop";
            this.buttonComponentEnhancementListMoveUpTop.Size = new System.Drawing.Size(36, 24);
            this.buttonComponentEnhancementListMoveUpTop.TabIndex = 9;
            this.buttonComponentEnhancementListMoveUpTop.Text = "Top";
            this.buttonComponentEnhancementListMoveUpTop.Click += new System.EventHandler(this.buttonItemsListViewMoveUpTop_Click);
            // 
            // buttonComponentEnhancementListMoveUp10
            // 
            this.buttonComponentEnhancementListMoveUp10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentEnhancementListMoveUp10.Location = new System.Drawing.Point(44, 543);
            this.buttonComponentEnhancementListMoveUp10.Name = "buttonComponentEnhancementListMoveUp10";
            this.buttonComponentEnhancementListMoveUp10.Size = new System.Drawing.Size(36, 24);
            this.buttonComponentEnhancementListMoveUp10.TabIndex = 10;
            this.buttonComponentEnhancementListMoveUp10.Text = "Up10";
            this.buttonComponentEnhancementListMoveUp10.Click += new System.EventHandler(this.buttonItemsListViewMoveUp10_Click);
            // 
            // buttonComponentEnhancementListMoveUp
            // 
            this.buttonComponentEnhancementListMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentEnhancementListMoveUp.Location = new System.Drawing.Point(80, 543);
            this.buttonComponentEnhancementListMoveUp.Name = "buttonComponentEnhancementListMoveUp";
            this.buttonComponentEnhancementListMoveUp.Size = new System.Drawing.Size(36, 24);
            this.buttonComponentEnhancementListMoveUp.TabIndex = 11;
            this.buttonComponentEnhancementListMoveUp.Text = "Up";
            this.buttonComponentEnhancementListMoveUp.Click += new System.EventHandler(this.buttonItemsListViewMoveUp_Click);
            // 
            // buttonComponentEnhancementListMoveDown
            // 
            this.buttonComponentEnhancementListMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentEnhancementListMoveDown.Location = new System.Drawing.Point(116, 543);
            this.buttonComponentEnhancementListMoveDown.Name = "buttonComponentEnhancementListMoveDown";
            this.buttonComponentEnhancementListMoveDown.Size = new System.Drawing.Size(36, 24);
            this.buttonComponentEnhancementListMoveDown.TabIndex = 12;
            this.buttonComponentEnhancementListMoveDown.Text = "Dn";
            this.buttonComponentEnhancementListMoveDown.Click += new System.EventHandler(this.buttonItemsListViewMoveDown_Click);
            // 
            // buttonComponentEnhancementListMoveDown10
            // 
            this.buttonComponentEnhancementListMoveDown10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentEnhancementListMoveDown10.Location = new System.Drawing.Point(152, 543);
            this.buttonComponentEnhancementListMoveDown10.Name = "buttonComponentEnhancementListMoveDown10";
            this.buttonComponentEnhancementListMoveDown10.Size = new System.Drawing.Size(36, 24);
            this.buttonComponentEnhancementListMoveDown10.TabIndex = 13;
            this.buttonComponentEnhancementListMoveDown10.Text = "Dn10";
            this.buttonComponentEnhancementListMoveDown10.Click += new System.EventHandler(this.buttonItemsListViewMoveDown10_Click);
            // 
            // buttonComponentEnhancementListMoveDownBottom
            // 
            this.buttonComponentEnhancementListMoveDownBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentEnhancementListMoveDownBottom.Location = new System.Drawing.Point(188, 543);
            this.buttonComponentEnhancementListMoveDownBottom.Name = "buttonComponentEnhancementListMoveDownBottom";
            this.buttonComponentEnhancementListMoveDownBottom.Size = new System.Drawing.Size(36, 24);
            this.buttonComponentEnhancementListMoveDownBottom.TabIndex = 14;
            this.buttonComponentEnhancementListMoveDownBottom.Text = "Bot";
            this.buttonComponentEnhancementListMoveDownBottom.Click += new System.EventHandler(this.buttonItemsListViewMoveDownBottom_Click);
            // 
            // tabControlComponentEnhancement
            // 
            this.tabControlComponentEnhancement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlComponentEnhancement.Controls.Add(this.tabPageGeneral);
            this.tabControlComponentEnhancement.Controls.Add(this.tabPageRequirementsAndAbilities);
            this.tabControlComponentEnhancement.Location = new System.Drawing.Point(232, 7);
            this.tabControlComponentEnhancement.Name = "tabControlComponentEnhancement";
            this.tabControlComponentEnhancement.SelectedIndex = 0;
            this.tabControlComponentEnhancement.Size = new System.Drawing.Size(776, 568);
            this.tabControlComponentEnhancement.TabIndex = 15;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.labelName);
            this.tabPageGeneral.Controls.Add(this.textBoxName);
            this.tabPageGeneral.Controls.Add(this.labelShortName);
            this.tabPageGeneral.Controls.Add(this.textBoxShortName);
            this.tabPageGeneral.Controls.Add(this.labelDescription);
            this.tabPageGeneral.Controls.Add(this.textBoxDescription);
            this.tabPageGeneral.Controls.Add(this.labelCode);
            this.tabPageGeneral.Controls.Add(this.textBoxCode);
            this.tabPageGeneral.Controls.Add(this.labelMaximumLevel);
            this.tabPageGeneral.Controls.Add(this.numericUpDownMaximumLevel);
            this.tabPageGeneral.Controls.Add(this.groupBoxPicture);
            this.tabPageGeneral.Controls.Add(this.groupBoxVehicleTypes);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(768, 542);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 8);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(96, 20);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Long Name:";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(112, 8);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(384, 20);
            this.textBoxName.TabIndex = 1;
            this.textBoxName.Text = "";
            this.textBoxName.LostFocus += new System.EventHandler(this.textBoxName_LostFocus);
            // 
            // labelShortName
            // 
            this.labelShortName.Location = new System.Drawing.Point(8, 40);
            this.labelShortName.Name = "labelShortName";
            this.labelShortName.Size = new System.Drawing.Size(96, 20);
            this.labelShortName.TabIndex = 2;
            this.labelShortName.Text = "Short Name:";
            this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxShortName
            // 
            this.textBoxShortName.Location = new System.Drawing.Point(112, 40);
            this.textBoxShortName.Name = "textBoxShortName";
            this.textBoxShortName.Size = new System.Drawing.Size(384, 20);
            this.textBoxShortName.TabIndex = 3;
            this.textBoxShortName.Text = "";
            this.textBoxShortName.LostFocus += new System.EventHandler(this.textBoxShortName_LostFocus);
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(8, 72);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(96, 20);
            this.labelDescription.TabIndex = 4;
            this.labelDescription.Text = "Description:";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(112, 72);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(384, 20);
            this.textBoxDescription.TabIndex = 5;
            this.textBoxDescription.Text = "";
            this.textBoxDescription.LostFocus += new System.EventHandler(this.textBoxDescription_LostFocus);
            // 
            // labelCode
            // 
            this.labelCode.Location = new System.Drawing.Point(8, 104);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(96, 20);
            this.labelCode.TabIndex = 6;
            this.labelCode.Text = "Code:";
            this.labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCode
            // 
            this.textBoxCode.Location = new System.Drawing.Point(112, 104);
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.Size = new System.Drawing.Size(48, 20);
            this.textBoxCode.TabIndex = 7;
            this.textBoxCode.Text = "";
            this.textBoxCode.LostFocus += new System.EventHandler(this.textBoxCode_LostFocus);
            // 
            // labelMaximumLevel
            // 
            this.labelMaximumLevel.Location = new System.Drawing.Point(8, 136);
            this.labelMaximumLevel.Name = "labelMaximumLevel";
            this.labelMaximumLevel.Size = new System.Drawing.Size(96, 20);
            this.labelMaximumLevel.TabIndex = 8;
            this.labelMaximumLevel.Text = "Maximum Level:";
            this.labelMaximumLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownMaximumLevel
            // 
            this.numericUpDownMaximumLevel.Location = new System.Drawing.Point(112, 136);
            this.numericUpDownMaximumLevel.Maximum = new System.Decimal(new int[] {
			                                                                      2147483647,
			                                                                      0,
			                                                                      0,
			                                                                      0});
            this.numericUpDownMaximumLevel.Name = "numericUpDownMaximumLevel";
            this.numericUpDownMaximumLevel.Size = new System.Drawing.Size(96, 20);
            this.numericUpDownMaximumLevel.TabIndex = 9;
            this.numericUpDownMaximumLevel.ValueChanged += new System.EventHandler(this.numericUpDownMaximumLevel_ValueChanged);
            // 
            // groupBoxPicture
            // 
            this.groupBoxPicture.Controls.Add(this.numericUpDownPicture);
            this.groupBoxPicture.Controls.Add(this.pictureBoxComponentEnhancement);
            this.groupBoxPicture.Location = new System.Drawing.Point(512, 8);
            this.groupBoxPicture.Name = "groupBoxPicture";
            this.groupBoxPicture.Size = new System.Drawing.Size(200, 200);
            this.groupBoxPicture.TabIndex = 10;
            this.groupBoxPicture.TabStop = false;
            this.groupBoxPicture.Text = "Picture";
            // 
            // numericUpDownPicture
            // 
            this.numericUpDownPicture.Location = new System.Drawing.Point(8, 20);
            this.numericUpDownPicture.Maximum = new System.Decimal(new int[] {
			                                                                 2147483647,
			                                                                 0,
			                                                                 0,
			                                                                 0});
            this.numericUpDownPicture.Name = "numericUpDownPicture";
            this.numericUpDownPicture.Size = new System.Drawing.Size(184, 20);
            this.numericUpDownPicture.TabIndex = 0;
            this.numericUpDownPicture.ValueChanged += new System.EventHandler(this.numericUpDownPicture_ValueChanged);
            // 
            // pictureBoxComponentEnhancement
            // 
            this.pictureBoxComponentEnhancement.Location = new System.Drawing.Point(8, 48);
            this.pictureBoxComponentEnhancement.Name = "pictureBoxComponentEnhancement";
            this.pictureBoxComponentEnhancement.Size = new System.Drawing.Size(184, 144);
            this.pictureBoxComponentEnhancement.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxComponentEnhancement.TabIndex = 1;
            this.pictureBoxComponentEnhancement.TabStop = false;
            // 
            // groupBoxVehicleTypes
            // 
            this.groupBoxVehicleTypes.Controls.Add(this.labelVehicleTypesAllowed);
            this.groupBoxVehicleTypes.Controls.Add(this.labelVehicleTypesNotAllowed);
            this.groupBoxVehicleTypes.Controls.Add(this.listBoxVehicleTypesAllowed);
            this.groupBoxVehicleTypes.Controls.Add(this.listBoxVehicleTypesNotAllowed);
            this.groupBoxVehicleTypes.Controls.Add(this.buttonVehicleTypeLeft);
            this.groupBoxVehicleTypes.Controls.Add(this.buttonVehicleTypeRight);
            this.groupBoxVehicleTypes.Location = new System.Drawing.Point(8, 216);
            this.groupBoxVehicleTypes.Name = "groupBoxVehicleTypes";
            this.groupBoxVehicleTypes.Size = new System.Drawing.Size(504, 232);
            this.groupBoxVehicleTypes.TabIndex = 11;
            this.groupBoxVehicleTypes.TabStop = false;
            this.groupBoxVehicleTypes.Text = "Can Be Placed On Vehicle Types";
            // 
            // labelVehicleTypesAllowed
            // 
            this.labelVehicleTypesAllowed.Location = new System.Drawing.Point(8, 16);
            this.labelVehicleTypesAllowed.Name = "labelVehicleTypesAllowed";
            this.labelVehicleTypesAllowed.Size = new System.Drawing.Size(208, 16);
            this.labelVehicleTypesAllowed.TabIndex = 0;
            this.labelVehicleTypesAllowed.Text = "Allowed";
            // 
            // labelVehicleTypesNotAllowed
            // 
            this.labelVehicleTypesNotAllowed.Location = new System.Drawing.Point(288, 16);
            this.labelVehicleTypesNotAllowed.Name = "labelVehicleTypesNotAllowed";
            this.labelVehicleTypesNotAllowed.Size = new System.Drawing.Size(208, 16);
            this.labelVehicleTypesNotAllowed.TabIndex = 1;
            this.labelVehicleTypesNotAllowed.Text = "Not Allowed";
            // 
            // listBoxVehicleTypesAllowed
            // 
            this.listBoxVehicleTypesAllowed.Location = new System.Drawing.Point(8, 36);
            this.listBoxVehicleTypesAllowed.Name = "listBoxVehicleTypesAllowed";
            this.listBoxVehicleTypesAllowed.Size = new System.Drawing.Size(208, 186);
            this.listBoxVehicleTypesAllowed.TabIndex = 2;
            // 
            // listBoxVehicleTypesNotAllowed
            // 
            this.listBoxVehicleTypesNotAllowed.Location = new System.Drawing.Point(288, 36);
            this.listBoxVehicleTypesNotAllowed.Name = "listBoxVehicleTypesNotAllowed";
            this.listBoxVehicleTypesNotAllowed.Size = new System.Drawing.Size(208, 186);
            this.listBoxVehicleTypesNotAllowed.TabIndex = 5;
            // 
            // buttonVehicleTypeLeft
            // 
            this.buttonVehicleTypeLeft.Location = new System.Drawing.Point(228, 88);
            this.buttonVehicleTypeLeft.Name = "buttonVehicleTypeLeft";
            this.buttonVehicleTypeLeft.Size = new System.Drawing.Size(48, 24);
            this.buttonVehicleTypeLeft.TabIndex = 3;
            this.buttonVehicleTypeLeft.Text = "<<";
            this.buttonVehicleTypeLeft.Click += new System.EventHandler(this.buttonVehicleTypeLeft_Click);
            // 
            // buttonVehicleTypeRight
            // 
            this.buttonVehicleTypeRight.Location = new System.Drawing.Point(228, 120);
            this.buttonVehicleTypeRight.Name = "buttonVehicleTypeRight";
            this.buttonVehicleTypeRight.Size = new System.Drawing.Size(48, 24);
            this.buttonVehicleTypeRight.TabIndex = 4;
            this.buttonVehicleTypeRight.Text = ">>";
            this.buttonVehicleTypeRight.Click += new System.EventHandler(this.buttonVehicleTypeRight_Click);
            // 
            // tabPageRequirementsAndAbilities
            // 
            this.tabPageRequirementsAndAbilities.Controls.Add(this.groupBoxRequirements);
            this.tabPageRequirementsAndAbilities.Controls.Add(this.groupBoxAbilities);
            this.tabPageRequirementsAndAbilities.Location = new System.Drawing.Point(4, 22);
            this.tabPageRequirementsAndAbilities.Name = "tabPageRequirementsAndAbilities";
            this.tabPageRequirementsAndAbilities.Size = new System.Drawing.Size(768, 542);
            this.tabPageRequirementsAndAbilities.TabIndex = 1;
            this.tabPageRequirementsAndAbilities.Text = "Requirements And Abilities";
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
            this.groupBoxRequirements.Controls.Add(this.groupBoxRequirementsEvaluation);
            this.groupBoxRequirements.Location = new System.Drawing.Point(8, 8);
            this.groupBoxRequirements.Name = "groupBoxRequirements";
            this.groupBoxRequirements.Size = new System.Drawing.Size(368, 528);
            this.groupBoxRequirements.TabIndex = 0;
            this.groupBoxRequirements.TabStop = false;
            this.groupBoxRequirements.Text = "Requirements";
            // 
            // listBoxRequirements
            // 
            this.listBoxRequirements.Location = new System.Drawing.Point(8, 20);
            this.listBoxRequirements.Name = "listBoxRequirements";
            this.listBoxRequirements.Size = new System.Drawing.Size(256, 82);
            this.listBoxRequirements.TabIndex = 0;
            this.listBoxRequirements.SelectedIndexChanged += new System.EventHandler(this.listBoxRequirements_SelectedIndexChanged);
            // 
            // buttonRequirementsAdd
            // 
            this.buttonRequirementsAdd.Location = new System.Drawing.Point(272, 20);
            this.buttonRequirementsAdd.Name = "buttonRequirementsAdd";
            this.buttonRequirementsAdd.Size = new System.Drawing.Size(88, 24);
            this.buttonRequirementsAdd.TabIndex = 1;
            this.buttonRequirementsAdd.Text = "Add";
            this.buttonRequirementsAdd.Click += new System.EventHandler(this.buttonRequirementsAdd_Click);
            // 
            // buttonRequirementsRemove
            // 
            this.buttonRequirementsRemove.Location = new System.Drawing.Point(272, 52);
            this.buttonRequirementsRemove.Name = "buttonRequirementsRemove";
            this.buttonRequirementsRemove.Size = new System.Drawing.Size(88, 24);
            this.buttonRequirementsRemove.TabIndex = 2;
            this.buttonRequirementsRemove.Text = "Remove";
            this.buttonRequirementsRemove.Click += new System.EventHandler(this.buttonRequirementsRemove_Click);
            // 
            // labelRequirementsDescription
            // 
            this.labelRequirementsDescription.Location = new System.Drawing.Point(8, 112);
            this.labelRequirementsDescription.Name = "labelRequirementsDescription";
            this.labelRequirementsDescription.Size = new System.Drawing.Size(80, 20);
            this.labelRequirementsDescription.TabIndex = 3;
            this.labelRequirementsDescription.Text = "Description:";
            this.labelRequirementsDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxRequirementsDescription
            // 
            this.textBoxRequirementsDescription.Location = new System.Drawing.Point(88, 112);
            this.textBoxRequirementsDescription.Name = "textBoxRequirementsDescription";
            this.textBoxRequirementsDescription.Size = new System.Drawing.Size(272, 20);
            this.textBoxRequirementsDescription.TabIndex = 4;
            this.textBoxRequirementsDescription.Text = "";
            this.textBoxRequirementsDescription.LostFocus += new System.EventHandler(this.textBoxRequirementsDescription_LostFocus);
            // 
            // labelRequirementsFormula
            // 
            this.labelRequirementsFormula.Location = new System.Drawing.Point(8, 144);
            this.labelRequirementsFormula.Name = "labelRequirementsFormula";
            this.labelRequirementsFormula.Size = new System.Drawing.Size(80, 20);
            this.labelRequirementsFormula.TabIndex = 5;
            this.labelRequirementsFormula.Text = "Formula:";
            this.labelRequirementsFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxRequirementsFormula
            // 
            this.textBoxRequirementsFormula.Location = new System.Drawing.Point(88, 144);
            this.textBoxRequirementsFormula.Name = "textBoxRequirementsFormula";
            this.textBoxRequirementsFormula.Size = new System.Drawing.Size(240, 20);
            this.textBoxRequirementsFormula.TabIndex = 6;
            this.textBoxRequirementsFormula.Text = "";
            this.textBoxRequirementsFormula.LostFocus += new System.EventHandler(this.textBoxRequirementsFormula_LostFocus);
            // 
            // buttonRequirementsFormula
            // 
            this.buttonRequirementsFormula.Location = new System.Drawing.Point(336, 142);
            this.buttonRequirementsFormula.Name = "buttonRequirementsFormula";
            this.buttonRequirementsFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonRequirementsFormula.TabIndex = 7;
            this.buttonRequirementsFormula.Text = "?";
            this.buttonRequirementsFormula.Click += new System.EventHandler(this.buttonRequirementsFormula_Click);
            // 
            // groupBoxRequirementsEvaluation
            // 
            this.groupBoxRequirementsEvaluation.Controls.Add(this.listBoxRequirementsEvaluation);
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
            this.groupBoxRequirementsEvaluation.Location = new System.Drawing.Point(8, 176);
            this.groupBoxRequirementsEvaluation.Name = "groupBoxRequirementsEvaluation";
            this.groupBoxRequirementsEvaluation.Size = new System.Drawing.Size(352, 344);
            this.groupBoxRequirementsEvaluation.TabIndex = 8;
            this.groupBoxRequirementsEvaluation.TabStop = false;
            this.groupBoxRequirementsEvaluation.Text = "Evaluation";
            // 
            // listBoxRequirementsEvaluation
            // 
            this.listBoxRequirementsEvaluation.Location = new System.Drawing.Point(264, 36);
            this.listBoxRequirementsEvaluation.Name = "listBoxRequirementsEvaluation";
            this.listBoxRequirementsEvaluation.Size = new System.Drawing.Size(80, 290);
            this.listBoxRequirementsEvaluation.TabIndex = 12;
            // 
            // labelRequirementsEvaluationAvailability
            // 
            this.labelRequirementsEvaluationAvailability.Location = new System.Drawing.Point(8, 16);
            this.labelRequirementsEvaluationAvailability.Name = "labelRequirementsEvaluationAvailability";
            this.labelRequirementsEvaluationAvailability.Size = new System.Drawing.Size(200, 16);
            this.labelRequirementsEvaluationAvailability.TabIndex = 0;
            this.labelRequirementsEvaluationAvailability.Text = "Availability";
            // 
            // listBoxRequirementsEvaluationAvailability
            // 
            this.listBoxRequirementsEvaluationAvailability.Location = new System.Drawing.Point(8, 36);
            this.listBoxRequirementsEvaluationAvailability.Name = "listBoxRequirementsEvaluationAvailability";
            this.listBoxRequirementsEvaluationAvailability.Size = new System.Drawing.Size(200, 69);
            this.listBoxRequirementsEvaluationAvailability.TabIndex = 1;
            // 
            // buttonRequirementsEvaluationAvailabilityLeft
            // 
            this.buttonRequirementsEvaluationAvailabilityLeft.Location = new System.Drawing.Point(216, 40);
            this.buttonRequirementsEvaluationAvailabilityLeft.Name = "buttonRequirementsEvaluationAvailabilityLeft";
            this.buttonRequirementsEvaluationAvailabilityLeft.Size = new System.Drawing.Size(40, 24);
            this.buttonRequirementsEvaluationAvailabilityLeft.TabIndex = 2;
            this.buttonRequirementsEvaluationAvailabilityLeft.Text = "<<";
            this.buttonRequirementsEvaluationAvailabilityLeft.Click += new System.EventHandler(this.buttonRequirementsEvaluationAvailabilityLeft_Click);
            // 
            // buttonRequirementsEvaluationAvailabilityRight
            // 
            this.buttonRequirementsEvaluationAvailabilityRight.Location = new System.Drawing.Point(216, 72);
            this.buttonRequirementsEvaluationAvailabilityRight.Name = "buttonRequirementsEvaluationAvailabilityRight";
            this.buttonRequirementsEvaluationAvailabilityRight.Size = new System.Drawing.Size(40, 24);
            this.buttonRequirementsEvaluationAvailabilityRight.TabIndex = 3;
            this.buttonRequirementsEvaluationAvailabilityRight.Text = ">>";
            this.buttonRequirementsEvaluationAvailabilityRight.Click += new System.EventHandler(this.buttonRequirementsEvaluationAvailabilityRight_Click);
            // 
            // labelRequirementsEvaluationAllowsPlacement
            // 
            this.labelRequirementsEvaluationAllowsPlacement.Location = new System.Drawing.Point(8, 116);
            this.labelRequirementsEvaluationAllowsPlacement.Name = "labelRequirementsEvaluationAllowsPlacement";
            this.labelRequirementsEvaluationAllowsPlacement.Size = new System.Drawing.Size(200, 16);
            this.labelRequirementsEvaluationAllowsPlacement.TabIndex = 4;
            this.labelRequirementsEvaluationAllowsPlacement.Text = "Allows Placement";
            // 
            // listBoxRequirementsEvaluationAllowsPlacement
            // 
            this.listBoxRequirementsEvaluationAllowsPlacement.Location = new System.Drawing.Point(8, 136);
            this.listBoxRequirementsEvaluationAllowsPlacement.Name = "listBoxRequirementsEvaluationAllowsPlacement";
            this.listBoxRequirementsEvaluationAllowsPlacement.Size = new System.Drawing.Size(200, 69);
            this.listBoxRequirementsEvaluationAllowsPlacement.TabIndex = 5;
            // 
            // buttonRequirementsEvaluationAllowsPlacementLeft
            // 
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Location = new System.Drawing.Point(216, 140);
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Name = "buttonRequirementsEvaluationAllowsPlacementLeft";
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Size = new System.Drawing.Size(40, 24);
            this.buttonRequirementsEvaluationAllowsPlacementLeft.TabIndex = 6;
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Text = "<<";
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Click += new System.EventHandler(this.buttonRequirementsEvaluationAllowsPlacementLeft_Click);
            // 
            // buttonRequirementsEvaluationAllowsPlacementRight
            // 
            this.buttonRequirementsEvaluationAllowsPlacementRight.Location = new System.Drawing.Point(216, 172);
            this.buttonRequirementsEvaluationAllowsPlacementRight.Name = "buttonRequirementsEvaluationAllowsPlacementRight";
            this.buttonRequirementsEvaluationAllowsPlacementRight.Size = new System.Drawing.Size(40, 24);
            this.buttonRequirementsEvaluationAllowsPlacementRight.TabIndex = 7;
            this.buttonRequirementsEvaluationAllowsPlacementRight.Text = ">>";
            this.buttonRequirementsEvaluationAllowsPlacementRight.Click += new System.EventHandler(this.buttonRequirementsEvaluationAllowsPlacementRight_Click);
            // 
            // labelRequirementsEvaluationAllowsUsage
            // 
            this.labelRequirementsEvaluationAllowsUsage.Location = new System.Drawing.Point(8, 216);
            this.labelRequirementsEvaluationAllowsUsage.Name = "labelRequirementsEvaluationAllowsUsage";
            this.labelRequirementsEvaluationAllowsUsage.Size = new System.Drawing.Size(200, 16);
            this.labelRequirementsEvaluationAllowsUsage.TabIndex = 8;
            this.labelRequirementsEvaluationAllowsUsage.Text = "Allows Usage";
            // 
            // listBoxRequirementsEvaluationAllowsUsage
            // 
            this.listBoxRequirementsEvaluationAllowsUsage.Location = new System.Drawing.Point(8, 236);
            this.listBoxRequirementsEvaluationAllowsUsage.Name = "listBoxRequirementsEvaluationAllowsUsage";
            this.listBoxRequirementsEvaluationAllowsUsage.Size = new System.Drawing.Size(200, 69);
            this.listBoxRequirementsEvaluationAllowsUsage.TabIndex = 9;
            // 
            // buttonRequirementsEvaluationAllowsUsageLeft
            // 
            this.buttonRequirementsEvaluationAllowsUsageLeft.Location = new System.Drawing.Point(216, 240);
            this.buttonRequirementsEvaluationAllowsUsageLeft.Name = "buttonRequirementsEvaluationAllowsUsageLeft";
            this.buttonRequirementsEvaluationAllowsUsageLeft.Size = new System.Drawing.Size(40, 24);
            this.buttonRequirementsEvaluationAllowsUsageLeft.TabIndex = 10;
            this.buttonRequirementsEvaluationAllowsUsageLeft.Text = "<<";
            this.buttonRequirementsEvaluationAllowsUsageLeft.Click += new System.EventHandler(this.buttonRequirementsEvaluationAllowsUsageLeft_Click);
            // 
            // buttonRequirementsEvaluationAllowsUsageRight
            // 
            this.buttonRequirementsEvaluationAllowsUsageRight.Location = new System.Drawing.Point(216, 272);
            this.buttonRequirementsEvaluationAllowsUsageRight.Name = "buttonRequirementsEvaluationAllowsUsageRight";
            this.buttonRequirementsEvaluationAllowsUsageRight.Size = new System.Drawing.Size(40, 24);
            this.buttonRequirementsEvaluationAllowsUsageRight.TabIndex = 11;
            this.buttonRequirementsEvaluationAllowsUsageRight.Text = ">>";
            this.buttonRequirementsEvaluationAllowsUsageRight.Click += new System.EventHandler(this.buttonRequirementsEvaluationAllowsUsageRight_Click);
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
            this.groupBoxAbilities.Location = new System.Drawing.Point(384, 8);
            this.groupBoxAbilities.Name = "groupBoxAbilities";
            this.groupBoxAbilities.Size = new System.Drawing.Size(376, 528);
            this.groupBoxAbilities.TabIndex = 1;
            this.groupBoxAbilities.TabStop = false;
            this.groupBoxAbilities.Text = "Abilities";
            // 
            // listBoxAbilities
            // 
            this.listBoxAbilities.Location = new System.Drawing.Point(8, 20);
            this.listBoxAbilities.Name = "listBoxAbilities";
            this.listBoxAbilities.Size = new System.Drawing.Size(264, 82);
            this.listBoxAbilities.TabIndex = 0;
            this.listBoxAbilities.SelectedIndexChanged += new System.EventHandler(this.listBoxAbilities_SelectedIndexChanged);
            // 
            // buttonAbilityAdd
            // 
            this.buttonAbilityAdd.Location = new System.Drawing.Point(280, 20);
            this.buttonAbilityAdd.Name = "buttonAbilityAdd";
            this.buttonAbilityAdd.Size = new System.Drawing.Size(88, 24);
            this.buttonAbilityAdd.TabIndex = 1;
            this.buttonAbilityAdd.Text = "Add";
            this.buttonAbilityAdd.Click += new System.EventHandler(this.buttonAbilityAdd_Click);
            // 
            // buttonAbilityRemove
            // 
            this.buttonAbilityRemove.Location = new System.Drawing.Point(280, 52);
            this.buttonAbilityRemove.Name = "buttonAbilityRemove";
            this.buttonAbilityRemove.Size = new System.Drawing.Size(88, 24);
            this.buttonAbilityRemove.TabIndex = 2;
            this.buttonAbilityRemove.Text = "Remove";
            this.buttonAbilityRemove.Click += new System.EventHandler(this.buttonAbilityRemove_Click);
            // 
            // labelAbilitiesType
            // 
            this.labelAbilitiesType.Location = new System.Drawing.Point(8, 112);
            this.labelAbilitiesType.Name = "labelAbilitiesType";
            this.labelAbilitiesType.Size = new System.Drawing.Size(80, 20);
            this.labelAbilitiesType.TabIndex = 3;
            this.labelAbilitiesType.Text = "Type:";
            this.labelAbilitiesType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxAbilitiesType
            // 
            this.comboBoxAbilitiesType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAbilitiesType.Location = new System.Drawing.Point(88, 112);
            this.comboBoxAbilitiesType.Name = "comboBoxAbilitiesType";
            this.comboBoxAbilitiesType.Size = new System.Drawing.Size(280, 21);
            this.comboBoxAbilitiesType.TabIndex = 4;
            this.comboBoxAbilitiesType.SelectedIndexChanged += new System.EventHandler(this.comboBoxAbilitiesType_SelectedIndexChanged);
            // 
            // labelAbilityDescription
            // 
            this.labelAbilityDescription.Location = new System.Drawing.Point(8, 144);
            this.labelAbilityDescription.Name = "labelAbilityDescription";
            this.labelAbilityDescription.Size = new System.Drawing.Size(80, 20);
            this.labelAbilityDescription.TabIndex = 5;
            this.labelAbilityDescription.Text = "Description:";
            this.labelAbilityDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAbilityDescription
            // 
            this.textBoxAbilityDescription.Location = new System.Drawing.Point(88, 144);
            this.textBoxAbilityDescription.Name = "textBoxAbilityDescription";
            this.textBoxAbilityDescription.Size = new System.Drawing.Size(280, 20);
            this.textBoxAbilityDescription.TabIndex = 6;
            this.textBoxAbilityDescription.Text = "";
            this.textBoxAbilityDescription.LostFocus += new System.EventHandler(this.textBoxAbilityDescription_LostFocus);
            // 
            // labelAbilitiesScope
            // 
            this.labelAbilitiesScope.Location = new System.Drawing.Point(8, 176);
            this.labelAbilitiesScope.Name = "labelAbilitiesScope";
            this.labelAbilitiesScope.Size = new System.Drawing.Size(80, 20);
            this.labelAbilitiesScope.TabIndex = 7;
            this.labelAbilitiesScope.Text = "Scope:";
            this.labelAbilitiesScope.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxAbilitiesScope
            // 
            this.comboBoxAbilitiesScope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAbilitiesScope.Location = new System.Drawing.Point(88, 176);
            this.comboBoxAbilitiesScope.Name = "comboBoxAbilitiesScope";
            this.comboBoxAbilitiesScope.Size = new System.Drawing.Size(280, 21);
            this.comboBoxAbilitiesScope.TabIndex = 8;
            this.comboBoxAbilitiesScope.SelectedIndexChanged += new System.EventHandler(this.comboBoxAbilitiesScope_SelectedIndexChanged);
            // 
            // labelAbilitiesRangeFormula
            // 
            this.labelAbilitiesRangeFormula.Location = new System.Drawing.Point(8, 208);
            this.labelAbilitiesRangeFormula.Name = "labelAbilitiesRangeFormula";
            this.labelAbilitiesRangeFormula.Size = new System.Drawing.Size(80, 20);
            this.labelAbilitiesRangeFormula.TabIndex = 9;
            this.labelAbilitiesRangeFormula.Text = "Range:";
            this.labelAbilitiesRangeFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAbilitiesRangeFormula
            // 
            this.textBoxAbilitiesRangeFormula.Location = new System.Drawing.Point(88, 208);
            this.textBoxAbilitiesRangeFormula.Name = "textBoxAbilitiesRangeFormula";
            this.textBoxAbilitiesRangeFormula.Size = new System.Drawing.Size(248, 20);
            this.textBoxAbilitiesRangeFormula.TabIndex = 10;
            this.textBoxAbilitiesRangeFormula.Text = "";
            this.textBoxAbilitiesRangeFormula.LostFocus += new System.EventHandler(this.textBoxAbilitiesRangeFormula_LostFocus);
            // 
            // buttonAbilitiesRangeFormula
            // 
            this.buttonAbilitiesRangeFormula.Location = new System.Drawing.Point(344, 206);
            this.buttonAbilitiesRangeFormula.Name = "buttonAbilitiesRangeFormula";
            this.buttonAbilitiesRangeFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonAbilitiesRangeFormula.TabIndex = 11;
            this.buttonAbilitiesRangeFormula.Text = "?";
            this.buttonAbilitiesRangeFormula.Click += new System.EventHandler(this.buttonAbilitiesRangeFormula_Click);
            // 
            // groupBoxAmountFormula
            // 
            this.groupBoxAmountFormula.Controls.Add(this.listBoxAmountFormula);
            this.groupBoxAmountFormula.Controls.Add(this.buttonAmountFormulaAdd);
            this.groupBoxAmountFormula.Controls.Add(this.buttonAmountFormulaRemove);
            this.groupBoxAmountFormula.Controls.Add(this.textBoxAmountFormula);
            this.groupBoxAmountFormula.Controls.Add(this.buttonAmountFormula);
            this.groupBoxAmountFormula.Location = new System.Drawing.Point(8, 240);
            this.groupBoxAmountFormula.Name = "groupBoxAmountFormula";
            this.groupBoxAmountFormula.Size = new System.Drawing.Size(360, 280);
            this.groupBoxAmountFormula.TabIndex = 12;
            this.groupBoxAmountFormula.TabStop = false;
            this.groupBoxAmountFormula.Text = "Amount Formulas";
            // 
            // listBoxAmountFormula
            // 
            this.listBoxAmountFormula.Location = new System.Drawing.Point(8, 20);
            this.listBoxAmountFormula.Name = "listBoxAmountFormula";
            this.listBoxAmountFormula.Size = new System.Drawing.Size(248, 212);
            this.listBoxAmountFormula.TabIndex = 0;
            this.listBoxAmountFormula.SelectedIndexChanged += new System.EventHandler(this.listBoxAmountFormula_SelectedIndexChanged);
            // 
            // buttonAmountFormulaAdd
            // 
            this.buttonAmountFormulaAdd.Location = new System.Drawing.Point(264, 20);
            this.buttonAmountFormulaAdd.Name = "buttonAmountFormulaAdd";
            this.buttonAmountFormulaAdd.Size = new System.Drawing.Size(88, 24);
            this.buttonAmountFormulaAdd.TabIndex = 1;
            this.buttonAmountFormulaAdd.Text = "Add";
            this.buttonAmountFormulaAdd.Click += new System.EventHandler(this.buttonAmountFormulaAdd_Click);
            // 
            // buttonAmountFormulaRemove
            // 
            this.buttonAmountFormulaRemove.Location = new System.Drawing.Point(264, 52);
            this.buttonAmountFormulaRemove.Name = "buttonAmountFormulaRemove";
            this.buttonAmountFormulaRemove.Size = new System.Drawing.Size(88, 24);
            this.buttonAmountFormulaRemove.TabIndex = 2;
            this.buttonAmountFormulaRemove.Text = "Remove";
            this.buttonAmountFormulaRemove.Click += new System.EventHandler(this.buttonAmountFormulaRemove_Click);
            // 
            // textBoxAmountFormula
            // 
            this.textBoxAmountFormula.Location = new System.Drawing.Point(8, 244);
            this.textBoxAmountFormula.Name = "textBoxAmountFormula";
            this.textBoxAmountFormula.Size = new System.Drawing.Size(312, 20);
            this.textBoxAmountFormula.TabIndex = 3;
            this.textBoxAmountFormula.Text = "";
            this.textBoxAmountFormula.LostFocus += new System.EventHandler(this.textBoxAmountFormula_LostFocus);
            // 
            // buttonAmountFormula
            // 
            this.buttonAmountFormula.Location = new System.Drawing.Point(328, 242);
            this.buttonAmountFormula.Name = "buttonAmountFormula";
            this.buttonAmountFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonAmountFormula.TabIndex = 4;
            this.buttonAmountFormula.Text = "?";
            this.buttonAmountFormula.Click += new System.EventHandler(this.buttonAmountFormula_Click);
            // 
            // ComponentEnhancementsForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1016, 576);
            this.Controls.Add(this.labelIsModified);
            this.Controls.Add(this.labelIsValid);
            this.Controls.Add(this.buttonValidate);
            this.Controls.Add(this.buttonValidateAll);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.ComponentEnhancementList);
            this.Controls.Add(this.buttonComponentEnhancementListAdd);
            this.Controls.Add(this.buttonComponentEnhancementListCopy);
            this.Controls.Add(this.buttonComponentEnhancementListRemove);
            this.Controls.Add(this.buttonComponentEnhancementListMoveUpTop);
            this.Controls.Add(this.buttonComponentEnhancementListMoveUp10);
            this.Controls.Add(this.buttonComponentEnhancementListMoveUp);
            this.Controls.Add(this.buttonComponentEnhancementListMoveDown);
            this.Controls.Add(this.buttonComponentEnhancementListMoveDown10);
            this.Controls.Add(this.buttonComponentEnhancementListMoveDownBottom);
            this.Controls.Add(this.tabControlComponentEnhancement);
            this.Name = "ComponentEnhancementsForm";
            this.Text = "Component Enhancements Editor";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ComponentEnhancementsForm_Closing);
            this.Load += new System.EventHandler(this.ComponentEnhancementsForm_Load);
            this.tabControlComponentEnhancement.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximumLevel)).EndInit();
            this.groupBoxPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComponentEnhancement)).EndInit();
            this.groupBoxVehicleTypes.ResumeLayout(false);
            this.tabPageRequirementsAndAbilities.ResumeLayout(false);
            this.groupBoxRequirements.ResumeLayout(false);
            this.groupBoxRequirementsEvaluation.ResumeLayout(false);
            this.groupBoxAbilities.ResumeLayout(false);
            this.groupBoxAmountFormula.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void ComponentEnhancementsForm_Load(object sender, System.EventArgs e)
        {
            OnFormLoad();
        }

        private void ComponentEnhancementsForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Passing the CancelEventArgs lets OnEditorFormClosing set Cancel and keep the window
            // open.
            OnEditorFormClosing(e);
        }

        private void buttonComponentEnhancementListAdd_Click(object sender, System.EventArgs e)
        {
            ComponentEnhancement newItem = new ComponentEnhancement();
            // AddListItem also gives the new row its icon.
            AddListItem(newItem);
        }

        private void buttonComponentEnhancementListCopy_Click(object sender, System.EventArgs e)
        {
            // Copy does nothing until an entry is selected.
            if (m_currentItem != null)
            {
                ComponentEnhancement newItem = m_currentItem.Clone();
                AddListItem(newItem);
            }
        }

        /// <summary>
        /// The item's own picture replaces the placeholder image the base handler appends.
        /// </summary>
        private void AddListItem(ComponentEnhancement newItem)
        {
            // The returned row supplies the ImageIndex whose image SetListItemPicture replaces.
            ListViewItem listViewItem = buttonItemsListViewAdd_Click(newItem);
            SetListItemPicture(newItem, listViewItem);
            // Refresh repaints the list so the new row shows its icon.
            this.ItemsListView.Refresh();
        }

        private void textBoxShortName_LostFocus(object sender, System.EventArgs e)
        {
            // Comparing with the stored value first means that leaving the box without an edit
            // does not mark the entry modified; the other text handlers below work the same way.
            if (m_currentItem != null && !textBoxShortName.Text.Equals(m_currentItem.ShortName))
            {
                m_currentItem.ShortName = textBoxShortName.Text;
                SetItemModified(m_currentListItem, true);
                // Only the General section is revalidated after a change to this field.
                ValidateSection((int)ComponentEnhancement.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void textBoxDescription_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null && !textBoxDescription.Text.Equals(m_currentItem.Description))
            {
                m_currentItem.Description = textBoxDescription.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)ComponentEnhancement.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void textBoxCode_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null && !textBoxCode.Text.Equals(m_currentItem.Code))
            {
                m_currentItem.Code = textBoxCode.Text;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)ComponentEnhancement.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void numericUpDownMaximumLevel_ValueChanged(object sender, System.EventArgs e)
        {
            // The control's range is 0 to 2147483647, so Decimal.ToInt32 always fits; the stored
            // value changes only when it differs from the control's.
            if (m_currentItem != null && Decimal.ToInt32(numericUpDownMaximumLevel.Value) != m_currentItem.MaximumLevel)
            {
                m_currentItem.MaximumLevel = Decimal.ToInt32(numericUpDownMaximumLevel.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)ComponentEnhancement.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Setting PictureNumber loads the Mount_NNN.bmp picture, which is then shown in the
        /// picture box and as the row's icon.
        /// </summary>
        private void numericUpDownPicture_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null && Decimal.ToInt32(numericUpDownPicture.Value) != m_currentItem.PictureNumber)
            {
                m_currentItem.PictureNumber = Decimal.ToInt32(numericUpDownPicture.Value);
                // When Picture is null the box is left empty, while ListPicture gives the row the
                // selection icon instead.
                pictureBoxComponentEnhancement.Image = m_currentItem.Picture;
                SetListItemPicture(m_currentItem, m_currentListItem);
                // Refresh repaints the row with its replaced icon.
                ComponentEnhancementList.Refresh();
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)ComponentEnhancement.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void buttonVehicleTypeLeft_Click(object sender, System.EventArgs e)
        {
            // Needs both a current entry and a selected type; otherwise the click does nothing.
            if (m_currentItem != null && listBoxVehicleTypesNotAllowed.SelectedIndex != -1)
            {
                string type = (string)listBoxVehicleTypesNotAllowed.SelectedItem;

                listBoxVehicleTypesAllowed.Items.Add(type);
                listBoxVehicleTypesNotAllowed.Items.Remove(type);

                // The name moves between the boxes and is added to AllowedVehicleTypes, so the
                // Allowed box and the entry's list keep the same names.
                m_currentItem.AllowedVehicleTypes.Add(type);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)ComponentEnhancement.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void buttonVehicleTypeRight_Click(object sender, System.EventArgs e)
        {
            if (m_currentItem != null && listBoxVehicleTypesAllowed.SelectedIndex != -1)
            {
                string type = (string)listBoxVehicleTypesAllowed.SelectedItem;

                listBoxVehicleTypesNotAllowed.Items.Add(type);
                listBoxVehicleTypesAllowed.Items.Remove(type);

                // Mirror of the left button: the name goes back to Not Allowed and is removed from
                // AllowedVehicleTypes.
                m_currentItem.AllowedVehicleTypes.Remove(type);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)ComponentEnhancement.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// Replaces the image at the row's ImageIndex with the item's list picture.
        /// </summary>
        private void SetListItemPicture(ComponentEnhancement item, ListViewItem listViewItem)
        {
            // ImageIndex must point inside SmallImageList; ReadFile gives each row the index of
            // its own image.
            ComponentEnhancementList.SmallImageList.Images[listViewItem.ImageIndex] = ListPicture(item);
        }

        /// <summary>
        /// The item's picture, or the selection icon when the item has none.
        /// </summary>
        private Image ListPicture(ComponentEnhancement item)
        {
            if (item.Picture != null)
            {
                return item.Picture;
            }

            // Image.FromFile reads the selection icon from the install directory on each call, so
            // every entry without a picture gets a separate Image, and a missing file throws
            // FileNotFoundException.
            return Image.FromFile(Path.Combine(MainForm.SE5InstallDir, "Pictures/Effects/Icons_Selection.bmp"));
        }

        protected override void SetFormValues(string selectedItemName)
        {
            // An unknown name leaves the controls and m_currentItem as they were.
            if (!m_items.ContainsKey(selectedItemName))
            {
                return;
            }

            // m_currentItem is set first, so the change handlers fired by the writes below see
            // values equal to the item's and leave it unmodified.
            m_currentItem = (ComponentEnhancement)m_items[selectedItemName];

            textBoxName.Text = m_currentItem.Name;
            textBoxShortName.Text = m_currentItem.ShortName;
            textBoxDescription.Text = m_currentItem.Description;
            textBoxCode.Text = m_currentItem.Code;
            // MaximumLevel and PictureNumber must lie in 0 to 2147483647, the controls' range, or
            // setting Value throws ArgumentOutOfRangeException.
            numericUpDownMaximumLevel.Value = m_currentItem.MaximumLevel;
            numericUpDownPicture.Value = m_currentItem.PictureNumber;
            // Set here because the picture handler skips its work when the number equals
            // m_currentItem.PictureNumber, which it does once m_currentItem is this entry.
            pictureBoxComponentEnhancement.Image = m_currentItem.Picture;
            // Fills the two vehicle type boxes from the entry's AllowedVehicleTypes against the
            // VehicleType group.
            SetAllowedValues(listBoxVehicleTypesAllowed, listBoxVehicleTypesNotAllowed, m_currentItem.AllowedVehicleTypes, MainForm.Consts.GetStringGroup("VehicleType"));

            SetFormValuesRequirements();
            SetFormValuesAbilities();

            // Done last, so the row shows the entry's stored flags whatever the control writes
            // above did.
            SetItemModified(m_currentListItem, m_currentItem.IsModified);
            SetItemValid(m_currentListItem, m_currentItem.IsValid);
        }

        /// <summary>
        /// Both combo boxes are DropDownList and have no editable text.
        /// </summary>
        protected override void UnselectComboBoxText()
        {
        }

        protected override void ClearAll()
        {
            textBoxName.Text = String.Empty;
            textBoxShortName.Text = String.Empty;
            textBoxDescription.Text = String.Empty;
            textBoxCode.Text = String.Empty;
            // 0 is the low end of both numeric controls' range.
            numericUpDownMaximumLevel.Value = 0;
            numericUpDownPicture.Value = 0;
            // Only the picture box is cleared; the row's icon is left as it is.
            pictureBoxComponentEnhancement.Image = null;
            SetAllowedValues(listBoxVehicleTypesAllowed, listBoxVehicleTypesNotAllowed, new ArrayList(), MainForm.Consts.GetStringGroup("VehicleType"));

            ClearFormValuesRequirements();
            ClearFormValuesAbilities();

            // The current row is shown unmodified and valid.
            SetItemModified(m_currentListItem, false);
            SetItemValid(m_currentListItem, true);
        }

        /// <summary>
        /// Rebuilds m_items, the rows and their icons in file order, and fills the ability combo
        /// boxes from the AbilityType and AbilityScope groups.
        /// </summary>
        protected override void ReadFile()
        {
            ArrayList fileOrder;
            // Entries come back in file order, and each one's position becomes its row's image
            // index below.
            ComponentEnhancement.ReadFile(out fileOrder);

            // m_items and the image list are created anew on each call.
            m_items = new Hashtable();
            ComponentEnhancementList.SmallImageList = new ImageList();

            for (int index = 0; index < fileOrder.Count; index++)
            {
                ComponentEnhancement item = (ComponentEnhancement)fileOrder[index];
                // Hashtable.Add throws ArgumentException on a second entry with the same long
                // name, so long names must be unique in the file.
                m_items.Add(item.Name, item);

                // The row's image index is its position, which matches the image added at the end
                // of the loop body because both grow by one per entry: the third entry gets index
                // 2 and the third image.
                ListViewItem nextListViewItem = new ListViewItem(item.Name, index);
                nextListViewItem.SubItems.Add(item.FileOrder.ToString("000"));
                nextListViewItem.SubItems.Add(item.IsModified.ToString());
                nextListViewItem.SubItems.Add("true");
                this.ComponentEnhancementList.Items.Add(nextListViewItem);
                SetItemValid(nextListViewItem, item.IsValid);

                // Images are added in step with rows; a row added without its image would shift
                // every later icon by one.
                ComponentEnhancementList.SmallImageList.Images.Add(ListPicture(item));
            }

            // The ability choices come from the same constant groups that ValidateAbilitiesSection
            // checks against.
            comboBoxAbilitiesType.Items.AddRange(MainForm.Consts.GetStringGroup("AbilityType").ToArray());
            comboBoxAbilitiesScope.Items.AddRange(MainForm.Consts.GetStringGroup("AbilityScope").ToArray());
        }

        protected override bool WriteFile(StreamWriter sw)
        {
            // A null writer writes nothing and returns false.
            if (sw != null)
            {
                // Output order: header, *BEGIN* banner, comments, each entry followed by comments,
                // then the *END* banner and footer.
                ModData.WriteHeader(sw, ComponentEnhancement.s_itemsFileInfo);
                ModData.WriteLine(sw, "=======================================================================================");
                ModData.WriteLine(sw, "*BEGIN*");
                ModData.WriteLine(sw, "=======================================================================================");
                ModData.WriteLine(sw, "");

                ModData.WriteComments(sw);

                // Hashtable order is arbitrary, so the entries are copied into an array and sorted
                // with ModDataComparer before writing.
                ComponentEnhancement[] items = new ComponentEnhancement[m_items.Count];
                int index = 0;
                IDictionaryEnumerator it = m_items.GetEnumerator();

                while (it.MoveNext())
                {
                    items[index] = (ComponentEnhancement)it.Value;
                    ++index;
                }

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

                // The writer is closed here, so callers must not use sw after a true result.
                sw.Close();
                return true;
            }
            return false;
        }
    }
}

/*
 * Lets a user edit the vehicle unit types of a mod: the name, four texture coordinates, a
 * per-sector maximum and a list of allowed capabilities for each type. ReadFile loads every item
 * into m_items, keyed by Name, and adds one row per item to the list view. SetFormValues makes a
 * named item current and copies its values into the controls. The LostFocus, ValueChanged and
 * capability-button handlers then write edits back into m_currentItem and flag its row through
 * SetItemModified and ValidateSection. WriteFile sorts the items and writes them between a header
 * block and a footer block. The many overrides returning null declare the shared editor controls
 * that this form does not have.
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
    /// Edits VehicleUnitTypes.txt: name, texture rectangle, per-sector cap and capability types
    /// of each vehicle unit type.
    /// </summary>
    public class VehicleUnitTypesForm : EditorForm
    {
        /// <summary>
        /// Backing store for the FilePath override; nothing else in this class reads or writes it.
        /// </summary>
        private string m_filePath;
        /// <summary>
        /// Maps Name to VehicleUnitType. It is rebuilt by ReadFile.
        /// </summary>
        private System.Collections.Hashtable m_items;

        /// <summary>
        /// The item whose values the controls show, or null when none is loaded; every edit handler
        /// checks for null before touching it, so edits made with no selection are ignored.
        /// </summary>
        private VehicleUnitType m_currentItem;
        /// <summary>
        /// List-view row of m_currentItem; SetItemModified and SetItemValid receive it so the row's
        /// Modified and Valid columns follow edits.
        /// </summary>
        private System.Windows.Forms.ListViewItem m_currentListItem;

        /// <summary>
        /// The order matches the columns added to VehicleUnitTypeList.
        /// </summary>
        public enum ListColumn
        {
            Name,
            /// <summary>
            /// Has the value 1, which FileOrderColumnIndex returns; Name is 0, Modified 2 and Valid
            /// 3.
            /// </summary>
            FileOrder,
            Modified,
            Valid
        };
        #region UI
        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Label labelIsModified;
        private System.Windows.Forms.Label labelIsValid;
        private System.Windows.Forms.Button buttonValidate;
        private System.Windows.Forms.Button buttonValidateAll;
        private System.Windows.Forms.Button buttonSave;
        /// <summary>
        /// Returned by ItemsListView, and its SelectedIndexChanged event goes to the inherited
        /// ItemsListView_SelectedIndexChanged; single selection with full-row select, so at most
        /// one row is current.
        /// </summary>
        private System.Windows.Forms.ListView VehicleUnitTypeList;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderFileOrder;
        private System.Windows.Forms.ColumnHeader columnHeaderModified;
        private System.Windows.Forms.ColumnHeader columnHeaderValid;
        private System.Windows.Forms.Button buttonVehicleUnitTypeListAdd;
        private System.Windows.Forms.Button buttonVehicleUnitTypeListCopy;
        private System.Windows.Forms.Button buttonVehicleUnitTypeListRemove;
        private System.Windows.Forms.Button buttonVehicleUnitTypeListMoveUpTop;
        private System.Windows.Forms.Button buttonVehicleUnitTypeListMoveUp10;
        private System.Windows.Forms.Button buttonVehicleUnitTypeListMoveUp;
        private System.Windows.Forms.Button buttonVehicleUnitTypeListMoveDown;
        private System.Windows.Forms.Button buttonVehicleUnitTypeListMoveDown10;
        private System.Windows.Forms.Button buttonVehicleUnitTypeListMoveDownBottom;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.GroupBox groupBoxTexture;
        private System.Windows.Forms.Label labelTextureStartX;
        private System.Windows.Forms.TextBox textBoxTextureStartX;
        private System.Windows.Forms.Label labelTextureStartY;
        private System.Windows.Forms.TextBox textBoxTextureStartY;
        private System.Windows.Forms.Label labelTextureEndX;
        private System.Windows.Forms.TextBox textBoxTextureEndX;
        private System.Windows.Forms.Label labelTextureEndY;
        private System.Windows.Forms.TextBox textBoxTextureEndY;
        private System.Windows.Forms.Label labelMaximumInSpacePerPlayerPerSector;
        /// <summary>
        /// InitializeComponent sets its Maximum to 2147483647, which is Int32.MaxValue, and leaves
        /// the default Minimum of 0, so Decimal.ToInt32 on its Value cannot overflow.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownMaximumInSpacePerPlayerPerSector;
        private System.Windows.Forms.GroupBox groupBoxCapabilities;
        private System.Windows.Forms.Label labelCapabilitiesAllowed;
        private System.Windows.Forms.Label labelCapabilitiesNotAllowed;
        /// <summary>
        /// Holds the capability names in the current item's Capabilities; the two move buttons keep
        /// it in step with that list.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxCapabilitiesAllowed;
        /// <summary>
        /// Holds the CapabilityType names that the current item does not allow.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxCapabilitiesNotAllowed;
        private System.Windows.Forms.Button buttonCapabilityLeft;
        private System.Windows.Forms.Button buttonCapabilityRight;
        #endregion UI

        #region Properties Overrides

        /// <summary>
        /// Looks an item up by name; a missing key gives null, because Hashtable returns null and
        /// casting null succeeds.
        /// </summary>
        public VehicleUnitType this[string key]
        {
            get
            {
                // An object stored under the key that is not a VehicleUnitType makes this cast
                // throw InvalidCastException.
                return (VehicleUnitType)m_items[key];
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
                // Supplies the base file name from VehicleUnitType rather than from m_filePath.
                return VehicleUnitType.BASE_FILE_PATH;
            }
        }

        public override string ItemTypeName
        {
            get
            {
                return "Vehicle Unit Type";
            }
        }

        public override string ItemTypeNamePlural
        {
            get
            {
                return "Vehicle Unit Types";
            }
        }

        public override System.Collections.Hashtable Items
        {
            get
            {
                return m_items;
            }
        }

        public override ModData this[object key]
        {
            get
            {
                // Same lookup as the string indexer, but typed as ModData for callers that only
                // know the base type.
                return (ModData)m_items[key];
            }
        }

        public override ListView ItemsListView
        {
            get
            {
                return VehicleUnitTypeList;
            }
        }

        public override int FileOrderColumnIndex
        {
            get
            {
                // Casting the enum gives 1, the position of columnHeaderFileOrder in the AddRange
                // call in InitializeComponent.
                return (int)VehicleUnitTypesForm.ListColumn.FileOrder;
            }
        }

        public override int ModifiedColumnIndex
        {
            get
            {
                return (int)VehicleUnitTypesForm.ListColumn.Modified;
            }
        }

        public override int ValidColumnIndex
        {
            get
            {
                return (int)VehicleUnitTypesForm.ListColumn.Valid;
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
                // Null passes this cast and clears the current item; any ModData that is not a
                // VehicleUnitType throws InvalidCastException.
                m_currentItem = (VehicleUnitType)value;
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
                // Names the string group used for formula replacement strings of this item type.
                return "ReplacementStringVehicleUnitType";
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
        /// A vehicle unit type has no requirements, abilities or amount formulas, so each of
        /// these members returns null.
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
        /// All controls and event wiring come from InitializeComponent; m_items stays null until
        /// ReadFile runs.
        /// </summary>
        public VehicleUnitTypesForm()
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
            // Runs whether disposing is true or false, so this form's slot in MainForm.EditorForms
            // is set to null on both paths, before base.Dispose.
            MainForm.EditorForms[(int)MainForm.EditorFormType.VEHICLE_UNIT_TYPES] = null;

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
            this.VehicleUnitTypeList = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFileOrder = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderModified = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValid = new System.Windows.Forms.ColumnHeader();
            this.buttonVehicleUnitTypeListAdd = new System.Windows.Forms.Button();
            this.buttonVehicleUnitTypeListCopy = new System.Windows.Forms.Button();
            this.buttonVehicleUnitTypeListRemove = new System.Windows.Forms.Button();
            this.buttonVehicleUnitTypeListMoveUpTop = new System.Windows.Forms.Button();
            this.buttonVehicleUnitTypeListMoveUp10 = new System.Windows.Forms.Button();
            this.buttonVehicleUnitTypeListMoveUp = new System.Windows.Forms.Button();
            this.buttonVehicleUnitTypeListMoveDown = new System.Windows.Forms.Button();
            this.buttonVehicleUnitTypeListMoveDown10 = new System.Windows.Forms.Button();
            this.buttonVehicleUnitTypeListMoveDownBottom = new System.Windows.Forms.Button();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.groupBoxTexture = new System.Windows.Forms.GroupBox();
            this.labelTextureStartX = new System.Windows.Forms.Label();
            this.textBoxTextureStartX = new System.Windows.Forms.TextBox();
            this.labelTextureStartY = new System.Windows.Forms.Label();
            this.textBoxTextureStartY = new System.Windows.Forms.TextBox();
            this.labelTextureEndX = new System.Windows.Forms.Label();
            this.textBoxTextureEndX = new System.Windows.Forms.TextBox();
            this.labelTextureEndY = new System.Windows.Forms.Label();
            this.textBoxTextureEndY = new System.Windows.Forms.TextBox();
            this.labelMaximumInSpacePerPlayerPerSector = new System.Windows.Forms.Label();
            this.numericUpDownMaximumInSpacePerPlayerPerSector = new System.Windows.Forms.NumericUpDown();
            this.groupBoxCapabilities = new System.Windows.Forms.GroupBox();
            this.labelCapabilitiesAllowed = new System.Windows.Forms.Label();
            this.labelCapabilitiesNotAllowed = new System.Windows.Forms.Label();
            this.listBoxCapabilitiesAllowed = new System.Windows.Forms.ListBox();
            this.listBoxCapabilitiesNotAllowed = new System.Windows.Forms.ListBox();
            this.buttonCapabilityLeft = new System.Windows.Forms.Button();
            this.buttonCapabilityRight = new System.Windows.Forms.Button();
            this.groupBoxTexture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximumInSpacePerPlayerPerSector)).BeginInit();
            this.groupBoxCapabilities.SuspendLayout();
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
            // VehicleUnitTypeList
            // 
            this.VehicleUnitTypeList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
            this.VehicleUnitTypeList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                                   this.columnHeaderName,
                                                                                                   this.columnHeaderFileOrder,
                                                                                                   this.columnHeaderModified,
                                                                                                   this.columnHeaderValid});
            this.VehicleUnitTypeList.FullRowSelect = true;
            this.VehicleUnitTypeList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.VehicleUnitTypeList.HideSelection = false;
            this.VehicleUnitTypeList.Location = new System.Drawing.Point(8, 71);
            this.VehicleUnitTypeList.MultiSelect = false;
            this.VehicleUnitTypeList.Name = "VehicleUnitTypeList";
            this.VehicleUnitTypeList.Size = new System.Drawing.Size(216, 432);
            this.VehicleUnitTypeList.TabIndex = 5;
            this.VehicleUnitTypeList.View = System.Windows.Forms.View.Details;
            this.VehicleUnitTypeList.SelectedIndexChanged += new System.EventHandler(this.ItemsListView_SelectedIndexChanged);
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
            // buttonVehicleUnitTypeListAdd
            // 
            this.buttonVehicleUnitTypeListAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVehicleUnitTypeListAdd.Location = new System.Drawing.Point(8, 511);
            this.buttonVehicleUnitTypeListAdd.Name = "buttonVehicleUnitTypeListAdd";
            this.buttonVehicleUnitTypeListAdd.Size = new System.Drawing.Size(64, 24);
            this.buttonVehicleUnitTypeListAdd.TabIndex = 6;
            this.buttonVehicleUnitTypeListAdd.Text = "Add";
            this.buttonVehicleUnitTypeListAdd.Click += new System.EventHandler(this.buttonVehicleUnitTypeListAdd_Click);
            // 
            // buttonVehicleUnitTypeListCopy
            // 
            this.buttonVehicleUnitTypeListCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVehicleUnitTypeListCopy.Location = new System.Drawing.Point(84, 511);
            this.buttonVehicleUnitTypeListCopy.Name = "buttonVehicleUnitTypeListCopy";
            this.buttonVehicleUnitTypeListCopy.Size = new System.Drawing.Size(64, 24);
            this.buttonVehicleUnitTypeListCopy.TabIndex = 7;
            this.buttonVehicleUnitTypeListCopy.Text = "Copy";
            this.buttonVehicleUnitTypeListCopy.Click += new System.EventHandler(this.buttonVehicleUnitTypeListCopy_Click);
            // 
            // buttonVehicleUnitTypeListRemove
            // 
            this.buttonVehicleUnitTypeListRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVehicleUnitTypeListRemove.Location = new System.Drawing.Point(160, 511);
            this.buttonVehicleUnitTypeListRemove.Name = "buttonVehicleUnitTypeListRemove";
            this.buttonVehicleUnitTypeListRemove.Size = new System.Drawing.Size(64, 24);
            this.buttonVehicleUnitTypeListRemove.TabIndex = 8;
            this.buttonVehicleUnitTypeListRemove.Text = "Remove";
            this.buttonVehicleUnitTypeListRemove.Click += new System.EventHandler(this.buttonItemsListViewRemove_Click);
            // 
            // buttonVehicleUnitTypeListMoveUpTop
            // 
            this.buttonVehicleUnitTypeListMoveUpTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVehicleUnitTypeListMoveUpTop.Location = new System.Drawing.Point(8, 543);
            this.buttonVehicleUnitTypeListMoveUpTop.Name = "buttonVehicleUnitTypeListMoveUpTop";
            this.buttonVehicleUnitTypeListMoveUpTop.Size = new System.Drawing.Size(36, 24);
            this.buttonVehicleUnitTypeListMoveUpTop.TabIndex = 9;
            this.buttonVehicleUnitTypeListMoveUpTop.Text = "Top";
            this.buttonVehicleUnitTypeListMoveUpTop.Click += new System.EventHandler(this.buttonItemsListViewMoveUpTop_Click);
            // 
            // buttonVehicleUnitTypeListMoveUp10
            // 
            this.buttonVehicleUnitTypeListMoveUp10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVehicleUnitTypeListMoveUp10.Location = new System.Drawing.Point(44, 543);
            this.buttonVehicleUnitTypeListMoveUp10.Name = "buttonVehicleUnitTypeListMoveUp10";
            this.buttonVehicleUnitTypeListMoveUp10.Size = new System.Drawing.Size(36, 24);
            this.buttonVehicleUnitTypeListMoveUp10.TabIndex = 10;
            this.buttonVehicleUnitTypeListMoveUp10.Text = "Up10";
            this.buttonVehicleUnitTypeListMoveUp10.Click += new System.EventHandler(this.buttonItemsListViewMoveUp10_Click);
            // 
            // buttonVehicleUnitTypeListMoveUp
            // 
            this.buttonVehicleUnitTypeListMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVehicleUnitTypeListMoveUp.Location = new System.Drawing.Point(80, 543);
            this.buttonVehicleUnitTypeListMoveUp.Name = "buttonVehicleUnitTypeListMoveUp";
            this.buttonVehicleUnitTypeListMoveUp.Size = new System.Drawing.Size(36, 24);
            this.buttonVehicleUnitTypeListMoveUp.TabIndex = 11;
            this.buttonVehicleUnitTypeListMoveUp.Text = "Up";
            this.buttonVehicleUnitTypeListMoveUp.Click += new System.EventHandler(this.buttonItemsListViewMoveUp_Click);
            // 
            // buttonVehicleUnitTypeListMoveDown
            // 
            this.buttonVehicleUnitTypeListMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVehicleUnitTypeListMoveDown.Location = new System.Drawing.Point(116, 543);
            this.buttonVehicleUnitTypeListMoveDown.Name = "buttonVehicleUnitTypeListMoveDown";
            this.buttonVehicleUnitTypeListMoveDown.Size = new System.Drawing.Size(36, 24);
            this.buttonVehicleUnitTypeListMoveDown.TabIndex = 12;
            this.buttonVehicleUnitTypeListMoveDown.Text = "Dn";
            this.buttonVehicleUnitTypeListMoveDown.Click += new System.EventHandler(this.buttonItemsListViewMoveDown_Click);
            // 
            // buttonVehicleUnitTypeListMoveDown10
            // 
            this.buttonVehicleUnitTypeListMoveDown10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVehicleUnitTypeListMoveDown10.Location = new System.Drawing.Point(152, 543);
            this.buttonVehicleUnitTypeListMoveDown10.Name = "buttonVehicleUnitTypeListMoveDown10";
            this.buttonVehicleUnitTypeListMoveDown10.Size = new System.Drawing.Size(36, 24);
            this.buttonVehicleUnitTypeListMoveDown10.TabIndex = 13;
            this.buttonVehicleUnitTypeListMoveDown10.Text = "Dn10";
            this.buttonVehicleUnitTypeListMoveDown10.Click += new System.EventHandler(this.buttonItemsListViewMoveDown10_Click);
            // 
            // buttonVehicleUnitTypeListMoveDownBottom
            // 
            this.buttonVehicleUnitTypeListMoveDownBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVehicleUnitTypeListMoveDownBottom.Location = new System.Drawing.Point(188, 543);
            this.buttonVehicleUnitTypeListMoveDownBottom.Name = "buttonVehicleUnitTypeListMoveDownBottom";
            this.buttonVehicleUnitTypeListMoveDownBottom.Size = new System.Drawing.Size(36, 24);
            this.buttonVehicleUnitTypeListMoveDownBottom.TabIndex = 14;
            this.buttonVehicleUnitTypeListMoveDownBottom.Text = "Bot";
            this.buttonVehicleUnitTypeListMoveDownBottom.Click += new System.EventHandler(this.buttonItemsListViewMoveDownBottom_Click);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(240, 8);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(120, 20);
            this.labelName.TabIndex = 15;
            this.labelName.Text = "Name:";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(368, 8);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(384, 20);
            this.textBoxName.TabIndex = 16;
            this.textBoxName.Text = "";
            this.textBoxName.LostFocus += new System.EventHandler(this.textBoxName_LostFocus);
            // 
            // groupBoxTexture
            // 
            this.groupBoxTexture.Controls.Add(this.labelTextureStartX);
            this.groupBoxTexture.Controls.Add(this.textBoxTextureStartX);
            this.groupBoxTexture.Controls.Add(this.labelTextureStartY);
            this.groupBoxTexture.Controls.Add(this.textBoxTextureStartY);
            this.groupBoxTexture.Controls.Add(this.labelTextureEndX);
            this.groupBoxTexture.Controls.Add(this.textBoxTextureEndX);
            this.groupBoxTexture.Controls.Add(this.labelTextureEndY);
            this.groupBoxTexture.Controls.Add(this.textBoxTextureEndY);
            this.groupBoxTexture.Location = new System.Drawing.Point(240, 40);
            this.groupBoxTexture.Name = "groupBoxTexture";
            this.groupBoxTexture.Size = new System.Drawing.Size(512, 80);
            this.groupBoxTexture.TabIndex = 17;
            this.groupBoxTexture.TabStop = false;
            this.groupBoxTexture.Text = "Unit Texture";
            // 
            // labelTextureStartX
            // 
            this.labelTextureStartX.Location = new System.Drawing.Point(8, 20);
            this.labelTextureStartX.Name = "labelTextureStartX";
            this.labelTextureStartX.Size = new System.Drawing.Size(64, 20);
            this.labelTextureStartX.TabIndex = 0;
            this.labelTextureStartX.Text = "Start X:";
            this.labelTextureStartX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTextureStartX
            // 
            this.textBoxTextureStartX.Location = new System.Drawing.Point(80, 20);
            this.textBoxTextureStartX.Name = "textBoxTextureStartX";
            this.textBoxTextureStartX.Size = new System.Drawing.Size(80, 20);
            this.textBoxTextureStartX.TabIndex = 1;
            this.textBoxTextureStartX.Text = "";
            this.textBoxTextureStartX.LostFocus += new System.EventHandler(this.textBoxTextureStartX_LostFocus);
            // 
            // labelTextureStartY
            // 
            this.labelTextureStartY.Location = new System.Drawing.Point(176, 20);
            this.labelTextureStartY.Name = "labelTextureStartY";
            this.labelTextureStartY.Size = new System.Drawing.Size(64, 20);
            this.labelTextureStartY.TabIndex = 2;
            this.labelTextureStartY.Text = "Start Y:";
            this.labelTextureStartY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTextureStartY
            // 
            this.textBoxTextureStartY.Location = new System.Drawing.Point(248, 20);
            this.textBoxTextureStartY.Name = "textBoxTextureStartY";
            this.textBoxTextureStartY.Size = new System.Drawing.Size(80, 20);
            this.textBoxTextureStartY.TabIndex = 3;
            this.textBoxTextureStartY.Text = "";
            this.textBoxTextureStartY.LostFocus += new System.EventHandler(this.textBoxTextureStartY_LostFocus);
            // 
            // labelTextureEndX
            // 
            this.labelTextureEndX.Location = new System.Drawing.Point(8, 48);
            this.labelTextureEndX.Name = "labelTextureEndX";
            this.labelTextureEndX.Size = new System.Drawing.Size(64, 20);
            this.labelTextureEndX.TabIndex = 4;
            this.labelTextureEndX.Text = "End X:";
            this.labelTextureEndX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTextureEndX
            // 
            this.textBoxTextureEndX.Location = new System.Drawing.Point(80, 48);
            this.textBoxTextureEndX.Name = "textBoxTextureEndX";
            this.textBoxTextureEndX.Size = new System.Drawing.Size(80, 20);
            this.textBoxTextureEndX.TabIndex = 5;
            this.textBoxTextureEndX.Text = "";
            this.textBoxTextureEndX.LostFocus += new System.EventHandler(this.textBoxTextureEndX_LostFocus);
            // 
            // labelTextureEndY
            // 
            this.labelTextureEndY.Location = new System.Drawing.Point(176, 48);
            this.labelTextureEndY.Name = "labelTextureEndY";
            this.labelTextureEndY.Size = new System.Drawing.Size(64, 20);
            this.labelTextureEndY.TabIndex = 6;
            this.labelTextureEndY.Text = "End Y:";
            this.labelTextureEndY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTextureEndY
            // 
            this.textBoxTextureEndY.Location = new System.Drawing.Point(248, 48);
            this.textBoxTextureEndY.Name = "textBoxTextureEndY";
            this.textBoxTextureEndY.Size = new System.Drawing.Size(80, 20);
            this.textBoxTextureEndY.TabIndex = 7;
            this.textBoxTextureEndY.Text = "";
            this.textBoxTextureEndY.LostFocus += new System.EventHandler(this.textBoxTextureEndY_LostFocus);
            // 
            // labelMaximumInSpacePerPlayerPerSector
            // 
            this.labelMaximumInSpacePerPlayerPerSector.Location = new System.Drawing.Point(240, 128);
            this.labelMaximumInSpacePerPlayerPerSector.Name = "labelMaximumInSpacePerPlayerPerSector";
            this.labelMaximumInSpacePerPlayerPerSector.Size = new System.Drawing.Size(232, 20);
            this.labelMaximumInSpacePerPlayerPerSector.TabIndex = 18;
            this.labelMaximumInSpacePerPlayerPerSector.Text = "Maximum In Space Per Player Per Sector:";
            this.labelMaximumInSpacePerPlayerPerSector.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownMaximumInSpacePerPlayerPerSector
            // 
            this.numericUpDownMaximumInSpacePerPlayerPerSector.Location = new System.Drawing.Point(480, 128);
            this.numericUpDownMaximumInSpacePerPlayerPerSector.Maximum = new System.Decimal(new int[] {
			                                                                                          2147483647,
			                                                                                          0,
			                                                                                          0,
			                                                                                          0});
            this.numericUpDownMaximumInSpacePerPlayerPerSector.Name = "numericUpDownMaximumInSpacePerPlayerPerSector";
            this.numericUpDownMaximumInSpacePerPlayerPerSector.Size = new System.Drawing.Size(96, 20);
            this.numericUpDownMaximumInSpacePerPlayerPerSector.TabIndex = 19;
            this.numericUpDownMaximumInSpacePerPlayerPerSector.ValueChanged += new System.EventHandler(this.numericUpDownMaximumInSpacePerPlayerPerSector_ValueChanged);
            // 
            // groupBoxCapabilities
            // 
            this.groupBoxCapabilities.Controls.Add(this.labelCapabilitiesAllowed);
            this.groupBoxCapabilities.Controls.Add(this.labelCapabilitiesNotAllowed);
            this.groupBoxCapabilities.Controls.Add(this.listBoxCapabilitiesAllowed);
            this.groupBoxCapabilities.Controls.Add(this.listBoxCapabilitiesNotAllowed);
            this.groupBoxCapabilities.Controls.Add(this.buttonCapabilityLeft);
            this.groupBoxCapabilities.Controls.Add(this.buttonCapabilityRight);
            this.groupBoxCapabilities.Location = new System.Drawing.Point(240, 160);
            this.groupBoxCapabilities.Name = "groupBoxCapabilities";
            this.groupBoxCapabilities.Size = new System.Drawing.Size(512, 264);
            this.groupBoxCapabilities.TabIndex = 20;
            this.groupBoxCapabilities.TabStop = false;
            this.groupBoxCapabilities.Text = "Unit Capabilities";
            // 
            // labelCapabilitiesAllowed
            // 
            this.labelCapabilitiesAllowed.Location = new System.Drawing.Point(8, 16);
            this.labelCapabilitiesAllowed.Name = "labelCapabilitiesAllowed";
            this.labelCapabilitiesAllowed.Size = new System.Drawing.Size(208, 16);
            this.labelCapabilitiesAllowed.TabIndex = 0;
            this.labelCapabilitiesAllowed.Text = "Allowed";
            // 
            // labelCapabilitiesNotAllowed
            // 
            this.labelCapabilitiesNotAllowed.Location = new System.Drawing.Point(296, 16);
            this.labelCapabilitiesNotAllowed.Name = "labelCapabilitiesNotAllowed";
            this.labelCapabilitiesNotAllowed.Size = new System.Drawing.Size(208, 16);
            this.labelCapabilitiesNotAllowed.TabIndex = 1;
            this.labelCapabilitiesNotAllowed.Text = "Not Allowed";
            // 
            // listBoxCapabilitiesAllowed
            // 
            this.listBoxCapabilitiesAllowed.Location = new System.Drawing.Point(8, 36);
            this.listBoxCapabilitiesAllowed.Name = "listBoxCapabilitiesAllowed";
            this.listBoxCapabilitiesAllowed.Size = new System.Drawing.Size(208, 212);
            this.listBoxCapabilitiesAllowed.TabIndex = 2;
            // 
            // listBoxCapabilitiesNotAllowed
            // 
            this.listBoxCapabilitiesNotAllowed.Location = new System.Drawing.Point(296, 36);
            this.listBoxCapabilitiesNotAllowed.Name = "listBoxCapabilitiesNotAllowed";
            this.listBoxCapabilitiesNotAllowed.Size = new System.Drawing.Size(208, 212);
            this.listBoxCapabilitiesNotAllowed.TabIndex = 5;
            // 
            // buttonCapabilityLeft
            // 
            this.buttonCapabilityLeft.Location = new System.Drawing.Point(232, 100);
            this.buttonCapabilityLeft.Name = "buttonCapabilityLeft";
            this.buttonCapabilityLeft.Size = new System.Drawing.Size(48, 24);
            this.buttonCapabilityLeft.TabIndex = 3;
            this.buttonCapabilityLeft.Text = "<<";
            this.buttonCapabilityLeft.Click += new System.EventHandler(this.buttonCapabilityLeft_Click);
            // 
            // buttonCapabilityRight
            // 
            this.buttonCapabilityRight.Location = new System.Drawing.Point(232, 132);
            this.buttonCapabilityRight.Name = "buttonCapabilityRight";
            this.buttonCapabilityRight.Size = new System.Drawing.Size(48, 24);
            this.buttonCapabilityRight.TabIndex = 4;
            this.buttonCapabilityRight.Text = ">>";
            this.buttonCapabilityRight.Click += new System.EventHandler(this.buttonCapabilityRight_Click);
            // 
            // VehicleUnitTypesForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(768, 576);
            this.Controls.Add(this.labelIsModified);
            this.Controls.Add(this.labelIsValid);
            this.Controls.Add(this.buttonValidate);
            this.Controls.Add(this.buttonValidateAll);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.VehicleUnitTypeList);
            this.Controls.Add(this.buttonVehicleUnitTypeListAdd);
            this.Controls.Add(this.buttonVehicleUnitTypeListCopy);
            this.Controls.Add(this.buttonVehicleUnitTypeListRemove);
            this.Controls.Add(this.buttonVehicleUnitTypeListMoveUpTop);
            this.Controls.Add(this.buttonVehicleUnitTypeListMoveUp10);
            this.Controls.Add(this.buttonVehicleUnitTypeListMoveUp);
            this.Controls.Add(this.buttonVehicleUnitTypeListMoveDown);
            this.Controls.Add(this.buttonVehicleUnitTypeListMoveDown10);
            this.Controls.Add(this.buttonVehicleUnitTypeListMoveDownBottom);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.groupBoxTexture);
            this.Controls.Add(this.labelMaximumInSpacePerPlayerPerSector);
            this.Controls.Add(this.numericUpDownMaximumInSpacePerPlayerPerSector);
            this.Controls.Add(this.groupBoxCapabilities);
            this.Name = "VehicleUnitTypesForm";
            this.Text = "Vehicle Unit Types Editor";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.VehicleUnitTypesForm_Closing);
            this.Load += new System.EventHandler(this.VehicleUnitTypesForm_Load);
            this.groupBoxTexture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximumInSpacePerPlayerPerSector)).EndInit();
            this.groupBoxCapabilities.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void VehicleUnitTypesForm_Load(object sender, System.EventArgs e)
        {
            // All load work is delegated to the shared OnFormLoad.
            OnFormLoad();
        }

        private void VehicleUnitTypesForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Passing e through lets OnEditorFormClosing set Cancel to keep the form open.
            OnEditorFormClosing(e);
        }

        private void buttonVehicleUnitTypeListAdd_Click(object sender, System.EventArgs e)
        {
            // A new default item goes through the shared add helper, the same path Copy uses with
            // a clone.
            VehicleUnitType newItem = new VehicleUnitType();
            buttonItemsListViewAdd_Click(newItem);
            // Repaints the list after the add helper has changed it.
            this.ItemsListView.Refresh();
        }

        private void buttonVehicleUnitTypeListCopy_Click(object sender, System.EventArgs e)
        {
            // With no current item, Copy does nothing.
            if (m_currentItem != null)
            {
                // Clone makes an independent copy, so later edits to the copy do not touch the
                // source item.
                VehicleUnitType newItem = m_currentItem.Clone();
                buttonItemsListViewAdd_Click(newItem);
                this.ItemsListView.Refresh();
            }
        }

        /// <summary>
        /// Text that is not a number puts the stored value back into the box and changes nothing.
        /// </summary>
        private void textBoxTextureStartX_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null)
            {
                // The stored value is saved first, so the check below can tell whether the text
                // really changed it.
                double before = m_currentItem.TextureStartX;

                try
                {
                    m_currentItem.TextureStartX = Convert.ToDouble(textBoxTextureStartX.Text);
                }
                catch (FormatException)
                {
                    textBoxTextureStartX.Text = before.ToString();
                }
                // Example: with a stored 12, typing "abc" restores "12" and typing "12.0" parses
                // to 12; in both cases the values are equal, so nothing is marked modified or
                // revalidated.
                if (m_currentItem.TextureStartX != before)
                {
                    // Only a real change of value reaches here; only the general section is
                    // revalidated, because texture coordinates belong to it.
                    SetItemModified(m_currentListItem, true);
                    ValidateSection((int)VehicleUnitType.ValidateSections.VALIDATE_GENERAL);
                }
            }
        }

        private void textBoxTextureStartY_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null)
            {
                // Same pattern as Start X: keep the old value, parse, restore the text when
                // parsing fails, then act only on a real change.
                double before = m_currentItem.TextureStartY;

                try
                {
                    // A FormatException leaves TextureStartY untouched, so the comparison below
                    // sees no change.
                    m_currentItem.TextureStartY = Convert.ToDouble(textBoxTextureStartY.Text);
                }
                catch (FormatException)
                {
                    textBoxTextureStartY.Text = before.ToString();
                }
                // Example: a stored 0 and typed text "0" leave the item unmodified.
                if (m_currentItem.TextureStartY != before)
                {
                    SetItemModified(m_currentListItem, true);
                    ValidateSection((int)VehicleUnitType.ValidateSections.VALIDATE_GENERAL);
                }
            }
        }

        private void textBoxTextureEndX_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null)
            {
                // Same parse, restore and compare pattern as the other texture boxes, applied to
                // TextureEndX.
                double before = m_currentItem.TextureEndX;

                try
                {
                    // Non-numeric or empty text throws FormatException and leaves the value as it
                    // was.
                    m_currentItem.TextureEndX = Convert.ToDouble(textBoxTextureEndX.Text);
                }
                catch (FormatException)
                {
                    textBoxTextureEndX.Text = before.ToString();
                }
                // The item is flagged only when the parsed number differs from the saved one.
                if (m_currentItem.TextureEndX != before)
                {
                    SetItemModified(m_currentListItem, true);
                    ValidateSection((int)VehicleUnitType.ValidateSections.VALIDATE_GENERAL);
                }
            }
        }

        private void textBoxTextureEndY_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null)
            {
                // Same parse, restore and compare pattern, applied to TextureEndY.
                double before = m_currentItem.TextureEndY;

                try
                {
                    // On FormatException the catch block puts the saved value back into the box.
                    m_currentItem.TextureEndY = Convert.ToDouble(textBoxTextureEndY.Text);
                }
                catch (FormatException)
                {
                    textBoxTextureEndY.Text = before.ToString();
                }
                // Equal values, including text restored after a failed parse, skip the modified
                // flag and revalidation.
                if (m_currentItem.TextureEndY != before)
                {
                    SetItemModified(m_currentListItem, true);
                    ValidateSection((int)VehicleUnitType.ValidateSections.VALIDATE_GENERAL);
                }
            }
        }

        private void numericUpDownMaximumInSpacePerPlayerPerSector_ValueChanged(object sender, System.EventArgs e)
        {
            // Comparing with the stored value matters because SetFormValues and ClearAll also
            // write Value and raise this event; an equal value makes the handler do nothing.
            if (m_currentItem != null
                &&
                Decimal.ToInt32(numericUpDownMaximumInSpacePerPlayerPerSector.Value) != m_currentItem.MaximumInSpacePerPlayerPerSector)
            {
                // DecimalPlaces is left at its default of 0, so Value holds whole numbers and the
                // conversion loses nothing.
                m_currentItem.MaximumInSpacePerPlayerPerSector = Decimal.ToInt32(numericUpDownMaximumInSpacePerPlayerPerSector.Value);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleUnitType.ValidateSections.VALIDATE_GENERAL);
            }
        }

        /// <summary>
        /// A capability moved to Allowed is appended, so it is written as the last numbered
        /// Unit Capability.
        /// </summary>
        private void buttonCapabilityLeft_Click(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing in Not Allowed is selected, and then the click is
            // ignored.
            if (m_currentItem != null && listBoxCapabilitiesNotAllowed.SelectedIndex != -1)
            {
                string type = (string)listBoxCapabilitiesNotAllowed.SelectedItem;

                listBoxCapabilitiesAllowed.Items.Add(type);
                // Items.Remove deletes the first entry equal to the string, so the name moves
                // rather than being copied.
                listBoxCapabilitiesNotAllowed.Items.Remove(type);

                // The item's list is updated along with the two list boxes, so the boxes keep
                // showing what will be saved.
                m_currentItem.Capabilities.Add(type);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleUnitType.ValidateSections.VALIDATE_GENERAL);
            }
        }

        private void buttonCapabilityRight_Click(object sender, System.EventArgs e)
        {
            // Needs both a current item and a selection in Allowed; otherwise the click does
            // nothing.
            if (m_currentItem != null && listBoxCapabilitiesAllowed.SelectedIndex != -1)
            {
                string type = (string)listBoxCapabilitiesAllowed.SelectedItem;

                // Moved names are appended at the end of Not Allowed, not put back in their
                // original place.
                listBoxCapabilitiesNotAllowed.Items.Add(type);
                listBoxCapabilitiesAllowed.Items.Remove(type);

                // Removes the capability from the item, so it is no longer written with it.
                m_currentItem.Capabilities.Remove(type);
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleUnitType.ValidateSections.VALIDATE_GENERAL);
            }
        }

        protected override void SetFormValues(string selectedItemName)
        {
            // An unknown name returns early and leaves the controls and m_currentItem as they
            // were.
            if (!m_items.ContainsKey(selectedItemName))
            {
                return;
            }

            // m_currentItem is set first, so the change handlers fired by the writes below see
            // values equal to the item's and leave it unmodified.
            m_currentItem = (VehicleUnitType)m_items[selectedItemName];

            textBoxName.Text = m_currentItem.Name;
            // Writing Text does not raise LostFocus, so filling the boxes cannot mark the item
            // modified.
            textBoxTextureStartX.Text = m_currentItem.TextureStartX.ToString();
            textBoxTextureStartY.Text = m_currentItem.TextureStartY.ToString();
            textBoxTextureEndX.Text = m_currentItem.TextureEndX.ToString();
            textBoxTextureEndY.Text = m_currentItem.TextureEndY.ToString();
            // The int widens to Decimal; a stored value below 0 would be outside the control's
            // range, and NumericUpDown throws ArgumentOutOfRangeException for such a value.
            numericUpDownMaximumInSpacePerPlayerPerSector.Value = m_currentItem.MaximumInSpacePerPlayerPerSector;
            // Fills both capability boxes from the item's Capabilities and the full CapabilityType
            // string group.
            SetAllowedValues(listBoxCapabilitiesAllowed, listBoxCapabilitiesNotAllowed, m_currentItem.Capabilities, MainForm.Consts.GetStringGroup("CapabilityType"));

            // The row's flags are copied from the item, not derived from the controls.
            SetItemModified(m_currentListItem, m_currentItem.IsModified);
            SetItemValid(m_currentListItem, m_currentItem.IsValid);
        }

        /// <summary>
        /// This form has no combo boxes.
        /// </summary>
        protected override void UnselectComboBoxText()
        {
        }

        protected override void ClearAll()
        {
            textBoxName.Text = String.Empty;
            // The texture boxes are emptied, and leaving an empty box would hit the
            // FormatException path in its LostFocus handler.
            textBoxTextureStartX.Text = String.Empty;
            textBoxTextureStartY.Text = String.Empty;
            textBoxTextureEndX.Text = String.Empty;
            textBoxTextureEndY.Text = String.Empty;
            // 0 is the control's minimum; ValueChanged fires here only when the previous Value was
            // not 0.
            numericUpDownMaximumInSpacePerPlayerPerSector.Value = 0;
            // An empty list leaves no capability allowed, so every CapabilityType name goes to Not
            // Allowed.
            SetAllowedValues(listBoxCapabilitiesAllowed, listBoxCapabilitiesNotAllowed, new ArrayList(), MainForm.Consts.GetStringGroup("CapabilityType"));

            // After clearing, the row is shown unmodified and valid.
            SetItemModified(m_currentListItem, false);
            SetItemValid(m_currentListItem, true);
        }

        protected override void ReadFile()
        {
            ArrayList fileOrder;
            // VehicleUnitType.ReadFile returns the parsed items in file order through the out
            // list.
            VehicleUnitType.ReadFile(out fileOrder);

            // A fresh table replaces any earlier one, so stale names do not survive a reload.
            m_items = new Hashtable();
            for (int index = 0; index < fileOrder.Count; index++)
            {
                VehicleUnitType item = (VehicleUnitType)fileOrder[index];
                // Hashtable.Add throws ArgumentException when two items share a Name, so names in
                // the file must be unique.
                m_items.Add(item.Name, item);

                ListViewItem nextListViewItem = new ListViewItem(item.Name);
                // The "000" format pads to three digits, for example FileOrder 7 shows as "007";
                // 1234 stays "1234".
                nextListViewItem.SubItems.Add(item.FileOrder.ToString("000"));
                // Bool ToString gives "True" or "False" for the Modified column.
                nextListViewItem.SubItems.Add(item.IsModified.ToString());
                // Adds the fourth sub-item so the Valid column exists; SetItemValid then sets it
                // from item.IsValid after the row is added.
                nextListViewItem.SubItems.Add("true");
                this.VehicleUnitTypeList.Items.Add(nextListViewItem);
                SetItemValid(nextListViewItem, item.IsValid);
            }
        }

        protected override bool WriteFile(StreamWriter sw)
        {
            // A null writer writes nothing and returns false.
            if (sw != null)
            {
                ModData.WriteHeader(sw, VehicleUnitType.s_itemsFileInfo);
                ModData.WriteLine(sw, "=======================================================================================");
                ModData.WriteLine(sw, "*BEGIN*");
                ModData.WriteLine(sw, "=======================================================================================");
                ModData.WriteLine(sw, "");

                // Comments written once before the first item and again after each item.
                ModData.WriteComments(sw);

                // Hashtable enumeration order is not defined, so the values are copied into an
                // array before sorting.
                VehicleUnitType[] items = new VehicleUnitType[m_items.Count];
                int index = 0;
                IDictionaryEnumerator it = m_items.GetEnumerator();

                while (it.MoveNext())
                {
                    items[index] = (VehicleUnitType)it.Value;
                    ++index;
                }

                // Sorting with ModDataComparer gives the written order; without it the output
                // order could change between saves.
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

                // The writer passed in is closed here, so the caller must not write to it after
                // this call returns.
                sw.Close();
                // True reports that the whole file, header to footer, was written.
                return true;
            }
            return false;
        }
    }
}

/*
 * Holds the Vehicle Sizes editor window, a specialisation of EditorForm that edits the VehicleSize
 * records kept in the m_items table. Most members are overrides that hand the base form its
 * controls, column positions, file name and current item, so shared editing code can work on this
 * window. The constructor attaches the list, validation, save, requirement and ability handlers
 * after InitializeComponent has built the controls. Each field handler follows the same order:
 * skip when no item is selected, write the control value to the item only when it differs, mark
 * the row modified, and for some fields revalidate one section.
 */
using System;
using System.Collections;
using System.IO;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;
using System.ComponentModel;


using Super2d3dGraphLibrary;

namespace Se5Editor
{
    public partial class VehicleSizesForm : EditorForm
    {
        // Declaration of variables
        private string m_filePath;
        /// <summary>
        /// Table of every loaded VehicleSize; both indexers cast entries read from it, and the
        /// Items property returns this same instance rather than a copy.
        /// </summary>
        private Hashtable m_items;
        /// <summary>
        /// The record being edited, or null when nothing is selected; every edit handler below
        /// checks it first and does nothing while it is null.
        /// </summary>
        private VehicleSize m_currentItem;
        /// <summary>
        /// The ItemList row that belongs to m_currentItem; SetItemModified and the thumbnail update
        /// in the picture handler both act on this row.
        /// </summary>
        private ListViewItem m_currentListItem;

        private IContainer components;
        private Label labelIsValid;
        private Label labelIsModified;
        private TabControl tabControlComponent;
        private TabPage tabPageGeneral;
        private GroupBox groupBoxPicture;
        private NumericUpDown numericUpDownPicture;
        private PictureBox pictureBoxVehicleSize;
        private TextBox textBoxDescription;
        private TextBox textBoxName;
        private Label labelDescription;
        private Label labelName;
        private TabPage tabPageRequirementsAndAbilities;
        private GroupBox groupBoxAbilities;
        private GroupBox groupBoxAmountFormula;
        private ListBox listBoxAmountFormula;
        private Button buttonAmountFormulaRemove;
        private Button buttonAmountFormulaAdd;
        private Button buttonAmountFormula;
        private TextBox textBoxAmountFormula;
        private TextBox textBoxAbilityDescription;
        private Label labelAbilityDescription;
        private ComboBox comboBoxAbilitiesScope;
        private ComboBox comboBoxAbilitiesType;
        private Button buttonAbilityRemove;
        private Button buttonAbilityAdd;
        private Button buttonAbilitiesRangeFormula;
        private TextBox textBoxAbilitiesRangeFormula;
        private Label labelAbilitiesRangeFormula;
        private Label labelAbilitiesScope;
        private Label labelAbilitiesType;
        private ListBox listBoxAbilities;
        private GroupBox groupBoxRequirements;
        private GroupBox groupBoxRequirementsEvaluation;
        private Button buttonRequirementsEvaluationAllowsUsageRight;
        private Button buttonRequirementsEvaluationAllowsUsageLeft;
        private Button buttonRequirementsEvaluationAllowsPlacementRight;
        private Button buttonRequirementsEvaluationAllowsPlacementLeft;
        private Button buttonRequirementsEvaluationAvailabilityRight;
        private Button buttonRequirementsEvaluationAvailabilityLeft;
        private ListBox listBoxRequirementsEvaluationAllowsUsage;
        private ListBox listBoxRequirementsEvaluationAllowsPlacement;
        private Label labelRequirementsEvaluationAllowsUsage;
        private Label labelRequirementsEvaluationAllowsPlacement;
        private Label labelRequirementsEvaluationAvailability;
        private ListBox listBoxRequirementsEvaluation;
        private ListBox listBoxRequirementsEvaluationAvailability;
        private Button buttonRequirementsRemove;
        private Button buttonRequirementsAdd;
        private Button buttonRequirementsFormula;
        private TextBox textBoxRequirementsFormula;
        private Label labelRequirementsFormula;
        private TextBox textBoxRequirementsDescription;
        private Label labelRequirementsDescription;
        private ListBox listBoxRequirements;
        private Button buttonValidateAll;
        private Button buttonItemListCopy;
        private Button buttonItemListRemove;
        private Button buttonItemListAdd;
        private Button buttonSave;
        private Button buttonValidate;
        private Button buttonItemListMoveDown;
        private Button buttonItemListMoveUp;
        private ListView ItemList;
        private ColumnHeader columnHeaderComponentListName;
        private ColumnHeader columnHeaderFileOrder;
        private ColumnHeader columnHeaderModified;
        private ColumnHeader columnHeaderValid;
        private TextBox textBoxShortName;
        private Label labelShortName;
        private TextBox textBoxCode;
        private Label labelCode;
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label1;
        private GroupBox groupBox1;
        private NumericUpDown numericUpDown1;
        private PictureBox pictureBox1;
        private TextBox textBox3;
        private Label label2;
        private Label label3;
        private NumericUpDown numericUpDownMaximumLevel;
        private Label labelMaximumLevel;
        private ComboBox comboBoxVehicleType;
        private Label labelVehicleType;
        private GroupBox groupBoxCostFormula;
        private Button buttonCostRadioactives;
        private Button buttonCostOrganics;
        private Label labelCostRadioactives;
        private TextBox textBoxCostOrganics;
        private Label labelCostMinerals;
        private Label labelCostOrganics;
        private TextBox textBoxCostRadioactives;
        private TextBox textBoxCostMinerals;
        private Button buttonCostMinerals;
        private TextBox textBoxTonnageStructureFormula;
        private TextBox textBoxTonnageSpaceFormula;
        private Label labelTonnageStructureFormula;
        private Label labelTonnageSpaceFormula;
        private TextBox textBoxEnginesPerMove;
        private Label labelEnginesPerMove;
        private TextBox textBoxMaximumModelSize;
        private Label labelMaximumModelSize;
        private TabPage tabPageCombatInfo;
        private TabControl tabControlCombatInfo;
        private TabPage tabPageSpace;
        private Label labelSpaceCombatBanksWhenChangingHeight;
        private CheckBox checkBoxSpaceCombatBanksWhenChangingHeight;
        private TextBox textBoxSpaceCombatDecelerationRateMinimum;
        private Label labelSpaceCombatDecelerationRateMinimum;
        private TextBox textBoxSpaceCombatDecelerationRateDecreasePerKT;
        private Label labelSpaceCombatDecelerationRateDecreasePerKT;
        private TextBox textBoxSpaceCombatDecelerationRateBase;
        private Label labelSpaceCombatDecelerationRateBase;
        private TextBox textBoxSpaceCombatAccelerationRateMinimum;
        private Label labelSpaceCombatAccelerationRateMinimum;
        private TextBox textBoxSpaceCombatAccelerationRateDecreasePerKT;
        private Label labelSpaceCombatAccelerationDecreasePerKT;
        private TextBox textBoxSpaceCombatAccelerationRateBase;
        private Label labelSpaceCombatAccelerationRateBase;
        private TextBox textBoxSpaceCombatTurnRateMinimum;
        private Label labelSpaceCombatTurnRateMinimum;
        private TextBox textBoxSpaceCombatTurnRateDecreasePerKT;
        private Label labelSpaceCombatTurnRateDecreasePerKT;
        private TextBox textBoxSpaceCombatTurnRateBase;
        private Label labelSpaceCombatTurnRateBase;
        private TextBox textBoxSpaceCombatMaximumSpeedPerMovementPoint;
        private Label labelSpaceCombatMaximumSpeedPerMovementPoint;
        private TabPage tabPageGround;
        private Label labelGroundCombatBanksWhenChangingHeight;
        private CheckBox checkBoxGroundCombatBanksWhenChangingHeight;
        private TextBox textBoxGroundCombatDecelerationRateMinimum;
        private Label labelGroundCombatDecelerationRateMinimum;
        private TextBox textBoxGroundCombatDecelerationRateDecreasePerKT;
        private Label labelGroundCombatDecelerationRateDecreasePerKT;
        private TextBox textBoxGroundCombatDecelerationRateBase;
        private Label labelGroundCombatDecelerationRateBase;
        private TextBox textBoxGroundCombatAccelerationRateMinimum;
        private Label labelGroundCombatAccelerationRateMinimum;
        private TextBox textBoxGroundCombatAccelerationRateDecreasePerKT;
        private Label labelGroundCombatAccelerationDecreasePerKT;
        private TextBox textBoxGroundCombatAccelerationRateBase;
        private Label labelGroundCombatAccelerationRateBase;
        private TextBox textBoxGroundCombatTurnRateMinimum;
        private Label labelGroundCombatTurnRateMinimum;
        private TextBox textBoxGroundCombatTurnRateDecreasePerKT;
        private Label labelGroundCombatTurnRateDecreasePerKT;
        private TextBox textBoxGroundCombatTurnRateBase;
        private Label labelGroundCombatTurnRateBase;
        private TextBox textBoxGroundCombatMaximumSpeedPerMovementPoint;
        private Label labelGroundCombatMaximumSpeedPerMovementPoint;
        private TabControl tabControlClassInfo;
        private TabPage tabPagePortrait;
        private TextBox textBoxPortraitPrimary;
        private Label labelPortraitPrimary;
        private TabPage tabPageInvPortrait;
        private TabPage tabPageLargePortrait;
        private TabPage tabPageInvConfigurationLayout;
        private TabPage tabPageXFileClassName;
        private TextBox textBoxPortraitDefault;
        private Label labelPortraitDefault;
        private TextBox textBoxPortraitAlternate;
        private Label labelPortraitAlternate;
        private GroupBox groupBoxTexture;
        private PictureBox pictureBoxTexture;
        private Label labelTextureY;
        private Label labelTextureX;
        private NumericUpDown numericUpDownTextureEndY;
        private NumericUpDown numericUpDownTextureStartY;
        private NumericUpDown numericUpDownTextureEndX;
        private NumericUpDown numericUpDownTextureStartX;
        private Label labelTextureEnd;
        private Label labelTextureStart;
        private TextBox textBoxLargePortraitDefault;
        private Label labelLargePortraitDefault;
        private TextBox textBoxLargePortraitAlternate;
        private Label labelLargePortraitAlternate;
        private TextBox textBoxLargePortraitPrimary;
        private Label labelLargePortraitPrimary;
        private TextBox textBoxInvPortraitDefault;
        private Label labelInvPortraitDefault;
        private TextBox textBoxInvPortraitAlternate;
        private Label labelInvPortraitAlternate;
        private TextBox textBoxInvPortraitPrimary;
        private Label labelInvPortraitPrimary;
        private TextBox textBoxInvConfigurationLayoutDefault;
        private Label labelInvConfigurationLayoutDefault;
        private TextBox textBoxInvConfigurationLayoutAlternate;
        private Label labelInvConfigurationLayoutAlternate;
        private TextBox textBoxInvConfigurationLayoutPrimary;
        private Label labelInvConfigurationLayoutPrimary;
        private TextBox textBoxXFileClassNameDefault;
        private Label labelXFileClassNameDefault;
        private TextBox textBoxXFileClassNameAlternate;
        private Label labelXFileClassNameAlternate;
        private TextBox textBoxXFileClassNamePrimary;
        private Label labelXFileClassNamePrimary;
        private Button buttonTonnageStructureFormula;
        private Button buttonTonnageSpaceFormula;

        /// <summary>
        /// Typed lookup by string key. A key that is absent gives null because Hashtable returns
        /// null for it, and a null key throws ArgumentNullException from the Hashtable indexer.
        /// </summary>
        public VehicleSize this[string key]
        {
            get { return (VehicleSize)m_items[key]; }
        }

        /// <summary>
        /// Plain backing store for the path; no check is made on the value assigned.
        /// </summary>
        public override string FilePath
        {
            get { return m_filePath; }
            set { m_filePath = value; }
        }

        /// <summary>
        /// Fixed name of the data file this form edits, returned the same way each time.
        /// </summary>
        public override string BaseFileName
        {
            get { return "VehicleSizes.txt"; }
        }

        /// <summary>
        /// Singular and plural display names for the records this form edits.
        /// </summary>
        public override string ItemTypeName
        {
            get { return "Vehicle Size"; }
        }
        public override string ItemTypeNamePlural
        {
            get { return "Vehicle Sizes"; }
        }

        /// <summary>
        /// Returns the live table, so changes made through it are seen by the indexers and the
        /// form.
        /// </summary>
        public override Hashtable Items
        {
            get { return m_items; }
        }

        /// <summary>
        /// Untyped lookup over the same table as the string indexer, cast to ModData instead of
        /// VehicleSize.
        /// </summary>
        public override ModData this[object key]
        {
            get { return (ModData)m_items[key]; }
        }

        /// <summary>
        /// The designer list view named ItemList is the one the base form fills, selects and
        /// reorders.
        /// </summary>
        public override ListView ItemsListView
        {
            get { return ItemList; }
        }
        /// <summary>
        /// The three column positions come from the ListColumn enum cast to int, so reordering that
        /// enum moves where file order, modified and valid flags are written.
        /// </summary>
        public override int FileOrderColumnIndex
        {
            get { return (int)VehicleSizesForm.ListColumn.FileOrder; }
        }
        public override int ModifiedColumnIndex
        {
            get { return (int)VehicleSizesForm.ListColumn.Modified; }
        }
        public override int ValidColumnIndex
        {
            get { return (int)VehicleSizesForm.ListColumn.Valid; }
        }
        /// <summary>
        /// The setter casts to VehicleSize, so assigning any other ModData type throws
        /// InvalidCastException, while null passes through and clears the selection.
        /// </summary>
        public override ModData CurrentItem
        {
            get { return m_currentItem; }
            set { m_currentItem = (VehicleSize)value; }
        }
        /// <summary>
        /// Kept alongside CurrentItem; the two should point at the same record and its row.
        /// </summary>
        public override ListViewItem CurrentListViewItem
        {
            get { return m_currentListItem; }
            set { m_currentListItem = value; }
        }
        /// <summary>
        /// Fixed group name passed to the base form for formula handling; it is returned unchanged.
        /// </summary>
        public override string FormulaStringGroup
        {
            get { return "ReplacementStringVehicleSize"; }
        }
        /// <summary>
        /// The two status labels and the name box are handed to the base form through these
        /// accessors.
        /// </summary>
        public override Label LabelIsModified
        {
            get { return labelIsModified; }
        }
        public override Label LabelIsValid
        {
            get { return labelIsValid; }
        }
        public override TextBox TextBoxName
        {
            get { return this.textBoxName; }
        }


        /// <summary>
        /// Each requirements accessor returns its designer control unchanged; renaming or replacing
        /// one of these controls means updating the matching accessor as well.
        /// </summary>
        public override ListBox ListBoxRequirements
        {
            get { return listBoxRequirements; }
        }
        public override Button ButtonRequirementsAdd
        {
            get { return buttonRequirementsAdd; }
        }
        public override Button ButtonRequirementsRemove
        {
            get { return buttonRequirementsRemove; }
        }
        public override TextBox TextBoxRequirementsDescription
        {
            get { return textBoxRequirementsDescription; }
        }
        public override TextBox TextBoxRequirementsFormula
        {
            get { return textBoxRequirementsFormula; }
        }
        public override Button ButtonRequirementsFormula
        {
            get { return buttonRequirementsFormula; }
        }
        public override ListBox ListBoxRequirementsEvaluation
        {
            get { return listBoxRequirementsEvaluation; }
        }
        public override ListBox ListBoxRequirementsEvaluationAvailability
        {
            get { return listBoxRequirementsEvaluationAvailability; }
        }
        public override Button ButtonRequirementsEvaluationAvailabilityRight
        {
            get { return buttonRequirementsEvaluationAvailabilityRight; }
        }
        public override Button ButtonRequirementsEvaluationAvailabilityLeft
        {
            get { return buttonRequirementsEvaluationAvailabilityLeft; }
        }
        public override ListBox ListBoxRequirementsEvaluationAllowsPlacement
        {
            get { return listBoxRequirementsEvaluationAllowsPlacement; }
        }
        public override Button ButtonRequirementsEvaluationAllowsPlacementRight
        {
            get { return buttonRequirementsEvaluationAllowsPlacementRight; }
        }
        public override Button ButtonRequirementsEvaluationAllowsPlacementLeft
        {
            get { return buttonRequirementsEvaluationAllowsPlacementLeft; }
        }
        public override ListBox ListBoxRequirementsEvaluationAllowsUsage
        {
            get { return listBoxRequirementsEvaluationAllowsUsage; }
        }
        public override Button ButtonRequirementsEvaluationAllowsUsageRight
        {
            get { return buttonRequirementsEvaluationAllowsUsageRight; }
        }
        public override Button ButtonRequirementsEvaluationAllowsUsageLeft
        {
            get { return buttonRequirementsEvaluationAllowsUsageLeft; }
        }
        /// <summary>
        /// Ability controls exposed the same way, one accessor per control.
        /// </summary>
        public override ListBox ListBoxAbilities
        {
            get { return listBoxAbilities; }
        }
        public override Button ButtonAbilityAdd
        {
            get { return buttonAbilityAdd; }
        }
        public override Button ButtonAbilityRemove
        {
            get { return buttonAbilityRemove; }
        }
        public override ComboBox ComboBoxAbilitiesType
        {
            get { return comboBoxAbilitiesType; }
        }
        public override TextBox TextBoxAbilityDescription
        {
            get { return textBoxAbilityDescription; }
        }
        public override ComboBox ComboBoxAbilitiesScope
        {
            get { return comboBoxAbilitiesScope; }
        }
        public override TextBox TextBoxAbilitiesRangeFormula
        {
            get { return textBoxAbilitiesRangeFormula; }
        }
        public override Button ButtonAbilitiesRangeFormula
        {
            get { return buttonAbilitiesRangeFormula; }
        }
        /// <summary>
        /// Amount formula list, its add and remove buttons, text box and formula button, exposed
        /// one per accessor.
        /// </summary>
        public override ListBox ListBoxAmountFormula
        {
            get { return listBoxAmountFormula; }
        }
        public override Button ButtonAmountFormulaAdd
        {
            get { return buttonAmountFormulaAdd; }
        }
        public override Button ButtonAmountFormulaRemove
        {
            get { return buttonAmountFormulaRemove; }
        }
        public override TextBox TextBoxAmountFormula
        {
            get { return textBoxAmountFormula; }
        }
        public override Button ButtonAmountFormula
        {
            get { return buttonAmountFormula; }
        }

        /// <summary>
        /// InitializeComponent runs first so that the control fields are assigned before any
        /// handler is attached to them.
        /// </summary>
        public VehicleSizesForm()
        {
            InitializeComponent();

            // Validate checks the current item, Validate All every item, and Save writes the file.
            buttonValidate.Click += new EventHandler(buttonValidate_Click);
            buttonValidateAll.Click += new EventHandler(buttonValidateAll_Click);
            buttonSave.Click += new EventHandler(buttonSave_Click);

            // Reordering and removal of list rows; the add and copy handlers in this class are
            // separate methods.
            buttonItemListMoveDown.Click += new System.EventHandler(buttonItemsListViewMoveDown_Click);
            buttonItemListMoveUp.Click += new System.EventHandler(buttonItemsListViewMoveUp_Click);
            buttonItemListRemove.Click += new System.EventHandler(buttonItemsListViewRemove_Click);

            // Selecting a row is what changes m_currentItem and m_currentListItem for all the edit
            // handlers.
            ItemList.SelectedIndexChanged += new System.EventHandler(ItemsListView_SelectedIndexChanged);

            // The name is committed when the text box loses focus rather than on each keystroke.
            textBoxName.LostFocus += new EventHandler(textBoxName_LostFocus);

            // Amount formula list selection and its add, remove and formula edit actions.
            listBoxAmountFormula.SelectedIndexChanged += new System.EventHandler(listBoxAmountFormula_SelectedIndexChanged);
            buttonAmountFormulaAdd.Click += new System.EventHandler(buttonAmountFormulaAdd_Click);
            buttonAmountFormulaRemove.Click += new System.EventHandler(buttonAmountFormulaRemove_Click);
            buttonAmountFormula.Click += new System.EventHandler(buttonAmountFormula_Click);
            textBoxAmountFormula.LostFocus += new System.EventHandler(textBoxAmountFormula_LostFocus);

            // Ability fields commit on focus loss or combo box change; the list selection picks
            // which ability they edit.
            textBoxAbilityDescription.LostFocus += new EventHandler(textBoxAbilityDescription_LostFocus);
            comboBoxAbilitiesScope.SelectedIndexChanged += new System.EventHandler(comboBoxAbilitiesScope_SelectedIndexChanged);
            comboBoxAbilitiesType.SelectedIndexChanged += new System.EventHandler(comboBoxAbilitiesType_SelectedIndexChanged);
            buttonAbilityRemove.Click += new System.EventHandler(buttonAbilityRemove_Click);
            buttonAbilityAdd.Click += new System.EventHandler(buttonAbilityAdd_Click);
            buttonAbilitiesRangeFormula.Click += new System.EventHandler(buttonAbilitiesRangeFormula_Click);
            textBoxAbilitiesRangeFormula.LostFocus += new System.EventHandler(textBoxAbilitiesRangeFormula_LostFocus);

            listBoxAbilities.SelectedIndexChanged += new System.EventHandler(listBoxAbilities_SelectedIndexChanged);

            // Each pair of arrows moves evaluation entries between the evaluation list and one of
            // the availability, placement or usage lists.
            buttonRequirementsEvaluationAllowsUsageRight.Click += new System.EventHandler(buttonRequirementsEvaluationAllowsUsageRight_Click);
            buttonRequirementsEvaluationAllowsUsageLeft.Click += new System.EventHandler(buttonRequirementsEvaluationAllowsUsageLeft_Click);
            buttonRequirementsEvaluationAllowsPlacementRight.Click += new System.EventHandler(buttonRequirementsEvaluationAllowsPlacementRight_Click);
            buttonRequirementsEvaluationAllowsPlacementLeft.Click += new System.EventHandler(buttonRequirementsEvaluationAllowsPlacementLeft_Click);
            buttonRequirementsEvaluationAvailabilityRight.Click += new System.EventHandler(buttonRequirementsEvaluationAvailabilityRight_Click);
            buttonRequirementsEvaluationAvailabilityLeft.Click += new System.EventHandler(buttonRequirementsEvaluationAvailabilityLeft_Click);

            // Requirement add, remove and formula editing; description and formula text commit
            // when their boxes lose focus.
            buttonRequirementsRemove.Click += new System.EventHandler(buttonRequirementsRemove_Click);
            buttonRequirementsAdd.Click += new System.EventHandler(buttonRequirementsAdd_Click);
            buttonRequirementsFormula.Click += new System.EventHandler(buttonRequirementsFormula_Click);
            textBoxRequirementsFormula.LostFocus += new EventHandler(textBoxRequirementsFormula_LostFocus);
            textBoxRequirementsDescription.LostFocus += new EventHandler(textBoxRequirementsDescription_LostFocus);

            listBoxRequirements.SelectedIndexChanged += new System.EventHandler(listBoxRequirements_SelectedIndexChanged);
        }


        private Pen m_blackPen = new Pen(Color.Black, 1);

        /// <summary>
        /// All load work is handed to OnFormLoad.
        /// </summary>
        private void VehicleSizesForm_Load(object sender, System.EventArgs e)
        {
            OnFormLoad();
        }

        /// <summary>
        /// The CancelEventArgs is passed on so the closing logic can set Cancel and keep the window
        /// open.
        /// </summary>
        private void VehicleSizesForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            OnEditorFormClosing(e);
        }

        #region Info


        /// <summary>
        /// Builds a blank VehicleSize, adds it as a new row and sets that row's picture.
        /// </summary>
        private void buttonItemListAdd_Click(object sender, EventArgs e)
        {
            VehicleSize item = new VehicleSize();
            // The form shows five class info and two combat info entries, so a new item gets them empty.
            for (int i = 0; i < 5; ++i) item.VehicleSizeClassInfoList.Add(new VehicleSizeClassInfo());
            for (int i = 0; i < 2; ++i) item.VehicleSizeCombatInfoList.Add(new VehicleSizeCombatInfo());
            // Returns the new row, which is needed here so SetListItemPicture can attach the
            // thumbnail to it.
            ListViewItem newItem = buttonItemsListViewAdd_Click(item);
            SetListItemPicture(item, newItem);
            // Repaint so the new row and its image show at once.
            ItemsListView.Refresh();
        }

        /// <summary>
        /// Duplicates the selected record; with nothing selected the click has no effect.
        /// </summary>
        private void buttonItemListCopy_Click(object sender, EventArgs e)
        {
            if (m_currentItem != null)
            {
                // The copy is made with VehicleSize.Clone and then added as its own row, so edits
                // go to the new record rather than the selected one.
                VehicleSize item = m_currentItem.Clone();
                ListViewItem newItem = buttonItemsListViewAdd_Click(item);
                SetListItemPicture(item, newItem);
                ItemsListView.Refresh();
            }
        }

        /// <summary>
        /// Commits the short name. Text.Equals on a stored null returns false, so a null ShortName
        /// is replaced by the box text and the row is marked modified. No section is revalidated
        /// here.
        /// </summary>
        private void textBoxShortName_LostFocus(object sender, EventArgs e)
        {
            if (m_currentItem != null)
            {
                if (!textBoxShortName.Text.Equals(m_currentItem.ShortName))
                {
                    m_currentItem.ShortName = textBoxShortName.Text;
                    SetItemModified(m_currentListItem, true);
                }
            }
        }

        /// <summary>
        /// Same pattern for the description: write and mark modified only when the text differs, no
        /// revalidation.
        /// </summary>
        private void textBoxDescription_LostFocus(object sender, EventArgs e)
        {
            if (m_currentItem != null)
            {
                if (!textBoxDescription.Text.Equals(m_currentItem.Description))
                {
                    m_currentItem.Description = textBoxDescription.Text;
                    SetItemModified(m_currentListItem, true);
                }
            }
        }
        /// <summary>
        /// Same pattern for the code field, again without revalidation.
        /// </summary>
        private void textBoxCode_LostFocus(object sender, EventArgs e)
        {
            if (m_currentItem != null)
            {
                if (!textBoxCode.Text.Equals(m_currentItem.Code))
                {
                    m_currentItem.Code = textBoxCode.Text;
                    SetItemModified(m_currentListItem, true);
                }
            }
        }
        /// <summary>
        /// Commits the chosen vehicle type. SelectedItem can be null while the list is cleared or
        /// reloaded, and that case is skipped.
        /// </summary>
        private void comboBoxVehicleType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The string inequality compares by value, so picking the type already stored changes
            // nothing and does not mark the row modified.
            if (m_currentItem != null && comboBoxVehicleType.SelectedItem != null && comboBoxVehicleType.SelectedItem.ToString() != m_currentItem.VehicleType)
            {
                m_currentItem.VehicleType = comboBoxVehicleType.SelectedItem.ToString();
                SetItemModified(m_currentListItem, true);
                // Vehicle type, maximum level and picture all belong to the general section. Only
                // that section is rechecked so the valid flag follows the edit.
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_GENERAL);
            }
        }
        /// <summary>
        /// Commits the maximum level and revalidates the general section.
        /// </summary>
        private void numericUpDownMaximumLevel_ValueChanged(object sender, System.EventArgs e)
        {
            // NumericUpDown.Value is a decimal and the cast to int drops the fraction; with a
            // value of 3.0 and a stored 3 nothing happens, while 4.0 against 3 stores 4.
            if (m_currentItem != null && (int)numericUpDownMaximumLevel.Value != m_currentItem.MaximumLevel)
            {
                m_currentItem.MaximumLevel = (int)numericUpDownMaximumLevel.Value;
                SetItemModified(m_currentListItem, true);
                ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_GENERAL);
            }
        }
        /// <summary>
        /// Commits the space tonnage formula when its text box loses focus.
        /// </summary>
        private void textBoxTonnageSpaceFormula_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null)
            {
                // ChangeTextBoxFormula returns the formula value that is then stored back on the
                // item. The final argument picks the validation section, here the tonnage formulas.
                // The paired button handler passes the same section so both paths validate alike.
                m_currentItem.TonnageSpaceFormula = ChangeTextBoxFormula(textBoxTonnageSpaceFormula, m_currentItem.TonnageSpaceFormula, buttonTonnageSpaceFormula, (int)VehicleSize.ValidateSections.VALIDATE_TONNAGE_FORMULAS);
            }
        }
        /// <summary>
        /// Button path for the same space tonnage formula.
        /// </summary>
        private void buttonTonnageSpaceFormula_Click(object sender, System.EventArgs e)
        {
            if (m_currentItem != null)
            {
                // This is the button counterpart of the text box handler above. It writes the
                // result back to the same property and uses the same section, so the two
                // entry points stay consistent.
                m_currentItem.TonnageSpaceFormula = ChangeButtonFormula(textBoxTonnageSpaceFormula, m_currentItem.TonnageSpaceFormula, buttonTonnageSpaceFormula, (int)VehicleSize.ValidateSections.VALIDATE_TONNAGE_FORMULAS);
            }
        }
        /// <summary>
        /// Same pattern as the space formula, but it reads and writes TonnageStructureFormula with
        /// its own text box and button; pairing a control with the wrong property would write one
        /// formula into the other.
        /// </summary>
        private void textBoxTonnageStructureFormula_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null)
            {
                m_currentItem.TonnageStructureFormula = ChangeTextBoxFormula(textBoxTonnageStructureFormula, m_currentItem.TonnageStructureFormula, buttonTonnageStructureFormula, (int)VehicleSize.ValidateSections.VALIDATE_TONNAGE_FORMULAS);
            }
        }
        /// <summary>
        /// Button path for the structure tonnage formula, with the same controls and section as its
        /// text box handler.
        /// </summary>
        private void buttonTonnageStructureFormula_Click(object sender, System.EventArgs e)
        {
            if (m_currentItem != null)
            {
                m_currentItem.TonnageStructureFormula = ChangeButtonFormula(textBoxTonnageStructureFormula, m_currentItem.TonnageStructureFormula, buttonTonnageStructureFormula, (int)VehicleSize.ValidateSections.VALIDATE_TONNAGE_FORMULAS);
            }
        }
        /// <summary>
        /// Applies the picture number, refreshes the large preview and the row thumbnail, and
        /// revalidates on a real change.
        /// </summary>
        private void numericUpDownPicture_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_currentItem != null)
            {
                // Set only when the stored number is replaced; it decides whether the thumbnail is
                // rebuilt for an existing picture and whether the general section is revalidated
                // at the end.
                bool update = false;
                // Only a real change to the picture number marks the item modified and later
                // revalidates the general section. When the spinner is set to the value already
                // stored (such as while a selected item is being loaded into the form), the preview is
                // refreshed but the item is not flagged as changed.
                if (m_currentItem.PictureNumber != (int)numericUpDownPicture.Value)
                {
                    update = true;
                    m_currentItem.PictureNumber = (int)numericUpDownPicture.Value;
                    SetItemModified(m_currentListItem, true);
                }
                // The current item's row, which stays set while the list has no selection. The
                // row is needed so the matching thumbnail slot in SmallImageList can be replaced.
                ListViewItem listItem = m_currentListItem;

                // With a picture for the item, the preview shows it directly. For example, moving
                // from 3 to 4 stores 4, marks the row, swaps in a 16 by 16 thumbnail and
                // validates; leaving it at 3 only refreshes the preview.
                if (m_currentItem.Picture != null)
                {
                    pictureBoxVehicleSize.Image = m_currentItem.Picture;

                    if (update)
                    {
                        // GetThumbnailImage requires an abort delegate, and IntPtr.Zero is passed
                        // as its callback data argument.
                        Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(MainForm.BogusThumbnailCallback);
                        // Writing to the row's ImageIndex slot replaces the image that row already
                        // uses instead of adding a new one.
                        ItemList.SmallImageList.Images[listItem.ImageIndex] = m_currentItem.Picture.GetThumbnailImage(16, 16, myCallback, System.IntPtr.Zero);
                    }
                }
                else
                {
                    // With no picture, a fallback selection icon is read from the install folder
                    // each time and used for both the preview and the row thumbnail, whether or
                    // not the number changed. If the file is absent, Image.FromFile throws and the
                    // rest of the handler does not run.
                    string path = Path.Combine(MainForm.SE5InstallDir, "Pictures/Effects/Icons_Selection.bmp");
                    Image image = Image.FromFile(path);
                    pictureBoxVehicleSize.Image = image;
                    Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(MainForm.BogusThumbnailCallback);
                    // The fallback thumbnail is made at 32 by 32, while the branch above makes 16
                    // by 16.
                    ItemList.SmallImageList.Images[listItem.ImageIndex] = image.GetThumbnailImage(32, 32, myCallback, System.IntPtr.Zero);
                }
                // Show and Refresh make the preview and the updated list image appear straight
                // away.
                pictureBoxVehicleSize.Show();
                ItemList.Refresh();

                // Validation runs last, after the preview and thumbnail are up to date.
                if (update)
                {
                    ValidateSection((int)VehicleSize.ValidateSections.VALIDATE_GENERAL);
                }
            }
        }
        /// <summary>
        /// Commits the minerals cost formula when its text box loses focus.
        /// </summary>
        private void textBoxCostMinerals_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null)
            {
                // The three cost formulas (minerals, organics, radioactives) each pair a text box
                // with a button and are validated as the cost formulas section.
                m_currentItem.CostMineralsFormula = ChangeTextBoxFormula(textBoxCostMinerals, m_currentItem.CostMineralsFormula, buttonCostMinerals, (int)VehicleSize.ValidateSections.VALIDATE_COST_FORMULAS);
            }
        }
        /// <summary>
        /// Button path for the minerals cost formula, with the same controls and section.
        /// </summary>
        private void buttonCostMinerals_Click(object sender, System.EventArgs e)
        {
            if (m_currentItem != null)
            {
                m_currentItem.CostMineralsFormula = ChangeButtonFormula(textBoxCostMinerals, m_currentItem.CostMineralsFormula, buttonCostMinerals, (int)VehicleSize.ValidateSections.VALIDATE_COST_FORMULAS);
            }
        }
        /// <summary>
        /// Organics cost formula, text box path, following the same pattern as minerals.
        /// </summary>
        private void textBoxCostOrganics_LostFocus(object sender, System.EventArgs e)
        {
            if (m_currentItem != null)
            {
                m_currentItem.CostOrganicsFormula = ChangeTextBoxFormula(textBoxCostOrganics, m_currentItem.CostOrganicsFormula, buttonCostOrganics, (int)VehicleSize.ValidateSections.VALIDATE_COST_FORMULAS);
            }
        }
        /// <summary>
        /// Button path for the organics cost formula; its result is stored back on
        /// CostOrganicsFormula like the text box path.
        /// </summary>
        private void buttonCostOrganics_Click(object sender, System.EventArgs e)
        {
            if (m_currentItem != null)
            {
                m_currentItem.CostOrganicsFormula = ChangeButtonFormula(textBoxCostOrganics, m_currentItem.CostOrganicsFormula, buttonCostOrganics, (int)VehicleSize.ValidateSections.VALIDATE_COST_FORMULAS);
            }
        }

        #endregion
    }
}

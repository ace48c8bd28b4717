/*
 * Provides the editor window for the component list in the Components.txt data file. Loaded
 * components live in one hashtable, which backs both indexers and the Items property. The
 * CurrentItem and CurrentListViewItem fields hold the active selection. Many members override
 * EditorForm members, so the base class receives this form's controls, column positions and naming
 * strings rather than finding them itself. The constructor creates the controls first and then
 * subscribes them to event handlers by name. Dispose clears this form's slot in
 * MainForm.EditorForms, so a later request for the component editor does not get back a disposed
 * window.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Super2d3dGraphLibrary;
using Super2d3dGraphLibrary.Drawing.Gdi;

namespace Se5Editor
{
    public partial class ComponentsForm : EditorForm
    {

        /// <summary>
        /// Designer-created controls. Each is assigned inside InitializeComponent and stays null
        /// until that call runs, so nothing may touch these fields earlier in the constructor. Many
        /// are returned unchanged by the override properties below, so renaming or replacing one
        /// also means updating the matching property.
        /// </summary>
        private Label labelIsValid;
        private Button buttonSave;
        private Button buttonValidate;
        private Label labelIsModified;
        private ColumnHeader columnHeaderFileOrder;
        private ColumnHeader columnHeaderModified;
        private ColumnHeader columnHeaderValid;
        private Button buttonComponentListMoveDown;
        private Button buttonComponentListMoveUp;
        private ListView ComponentList;
        private ColumnHeader columnHeaderComponentListName;
        private TabPage tabPageGeneral;
        private GroupBox groupBoxShipSections;
        private Button buttonShipSectionRight;
        private Button buttonShipSectionLeft;
        private Label labelShipSectionsNotAllowed;
        private Label labelShipSectionsAllowed;
        private ListBox listBoxShipSectionsNotAllowed;
        private ListBox listBoxShipSectionsAllowed;
        private GroupBox groupBoxVehicleTypes;
        private Button buttonVehicleTypeRight;
        private Button buttonVehicleTypeLeft;
        private Label labelVehicleTypesNotAllowed;
        private Label labelVehicleTypesAllowed;
        private ListBox listBoxVehicleTypesNotAllowed;
        private ListBox listBoxVehicleTypesAllowed;
        private NumericUpDown numericUpDownMaximumLevel;
        private Label labelMaximumLevel;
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
        private GroupBox groupBoxPicture;
        private NumericUpDown numericUpDownPicture;
        private PictureBox pictureBoxComponent;
        private Label labelOrdnanceAmountUsedFormula;
        private Button buttonSupplyAmountUsedFormula;
        private Label labelSupplyAmountUsedFormula;
        private Button buttonTonnageSpaceTakenFormula;
        private Button buttonTonnageStructureFormula;
        private TextBox textBoxTonnageStructureFormula;
        private TextBox textBoxTonnageSpaceTakenFormula;
        private Label labelTonnageStructureFormula;
        private Label labelTonnageSpaceTakenFormula;
        private Label labelCustomGroup;
        private ComboBox comboBoxGeneralGroup;
        private Label labelGeneralGroup;
        private Label labelDescription;
        private TextBox textBoxDescription;
        private TextBox textBoxName;
        private Label labelName;
        private TabPage tabPageRequirementsAndAbilities;
        private GroupBox groupBoxAbilities;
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
        private Button buttonRequirementsRemove;
        private Button buttonRequirementsAdd;
        private Button buttonRequirementsFormula;
        private TextBox textBoxRequirementsFormula;
        private Label labelRequirementsFormula;
        private TextBox textBoxRequirementsDescription;
        private Label labelRequirementsDescription;
        private ListBox listBoxRequirements;
        private TabPage tabPageWeapon;
        private Label labelWeaponType;
        private TabControl tabControlComponent;
        private GroupBox groupBoxRangeDamageHit;
        /// <summary>
        /// Holds the Space and Ground pages. Each page carries a parallel set of range, damage and
        /// to-hit text boxes and formula buttons declared below, so a field added for one
        /// environment usually needs a twin for the other.
        /// </summary>
        private TabControl tabControlRangeDamageHit;
        private TabPage tabPageRangeDamageHitSpace;
        private TabPage tabPageRangeDamageHitGround;
        private ComboBox comboBoxWeaponType;
        private ComboBox comboBoxWeaponDeliveryType;
        private Label labelWeaponDeliveryType;
        private GroupBox groupBoxWeaponTargetTypes;
        private Button buttonWeaponTargetTypesRight;
        private Button buttonWeaponTargetTypesLeft;
        private Label labelWeaponTargetTypesNotAllowed;
        private Label labelWeaponTargetTypesAllowed;
        private ListBox listBoxWeaponTargetTypesNotAllowed;
        private ListBox listBoxWeaponTargetTypesAllowed;
        private TextBox textBoxWeaponSpaceAtRangeDistanceIncrement;
        private Label labelWeaponSpaceAtRangeDistanceIncrement;
        private TextBox textBoxWeaponSpaceMinDamageAtRange;
        private Label labelWeaponSpaceMinDamageAtRange;
        private TextBox textBoxWeaponSpaceMaxDamageAtRange;
        private Label labelWeaponSpaceMaxDamageAtRange;
        private TextBox textBoxWeaponSpaceHitModifierAtRange;
        private Label labelWeaponSpaceHitModifierAtRange;
        private TextBox textBoxWeaponSpaceMinDamageModifierFormula;
        private Label labelWeaponSpaceMinDamageModifierFormula;
        private Button buttonWeaponSpaceMinDamageModifierFormula;
        private Button buttonWeaponSpaceMaxDamageModifierFormula;
        private TextBox textBoxWeaponSpaceMaxDamageModifierFormula;
        private Label labelWeaponSpaceMaxDamageModifierFormula;
        private Button buttonWeaponSpaceToHitModifierFormula;
        private TextBox textBoxWeaponSpaceToHitModifierFormula;
        private Label labelWeaponSpaceToHitModifierFormula;
        private Button buttonWeaponGroundToHitModifierFormula;
        private TextBox textBoxWeaponGroundToHitModifierFormula;
        private Label labelWeaponGroundToHitModifierFormula;
        private Button buttonWeaponGroundMaxDamageModifierFormula;
        private TextBox textBoxWeaponGroundMaxDamageModifierFormula;
        private Label labelWeaponGroundMaxDamageModifierFormula;
        private Button buttonWeaponGroundMinDamageModifierFormula;
        private TextBox textBoxWeaponGroundMinDamageModifierFormula;
        private Label labelWeaponGroundMinDamageModifierFormula;
        private TextBox textBoxWeaponGroundHitModifierAtRange;
        private Label labelWeaponGroundHitModifierAtRange;
        private TextBox textBoxWeaponGroundMaxDamageAtRange;
        private Label labelWeaponGroundMaxDamageAtRange;
        private TextBox textBoxWeaponGroundMinDamageAtRange;
        private Label labelWeaponGroundMinDamageAtRange;
        private TextBox textBoxWeaponGroundAtRangeDistanceIncrement;
        private Label labelWeaponGroundAtRangeDistanceIncrement;
        private Button buttonWeaponReloadRateMSFormula;
        private TextBox textBoxWeaponReloadRateMSFormula;
        private Label labelWeaponReloadRateMSFormula;
        private ComboBox comboBoxWeaponDisplayType;
        private Label labelWeaponDisplayType;
        private GroupBox groupBoxEffectNames;
        private ComboBox comboBoxWeaponSpaceDisplayEffectName;
        private ComboBox comboBoxWeaponGroundDisplayEffectName;
        private Label labelWeaponSpaceDisplayEffectName;
        private Label labelWeaponGroundDisplayEffectName;
        private ComboBox comboBoxWeaponExplosionEffectName;
        private ComboBox comboBoxWeaponSoundEffectName;
        private Label labelWeaponExplosionEffectName;
        private Label labelWeaponSoundEffectName;
        private Label labelWeaponDamageTypeFormula;
        private Button buttonOrdnanceAmountUsedFormula;
        private TextBox textBoxOrdnanceAmountUsedFormula;
        private TextBox textBoxSupplyAmountUsedFormula;
        private GroupBox groupBoxComponentTypeList;
        private Button buttonComponentTypesRight;
        private Button buttonComponentTypesLeft;
        private Label labelComponentTypesNotAllowed;
        private Label labelComponentTypesAllowed;
        private ListBox listBoxComponentTypesNotAllowed;
        private ListBox listBoxComponentTypesAllowed;
        private NumericUpDown numericUpDownCustomGroup;
        private GroupBox groupBoxRequirementsEvaluation;
        private ListBox listBoxRequirementsEvaluationAvailability;
        private ListBox listBoxRequirementsEvaluation;
        private Label labelRequirementsEvaluationAvailability;
        private Label labelRequirementsEvaluationAllowsUsage;
        private Label labelRequirementsEvaluationAllowsPlacement;
        private ListBox listBoxRequirementsEvaluationAllowsPlacement;
        private ListBox listBoxRequirementsEvaluationAllowsUsage;
        private GroupBox groupBoxAmountFormula;
        private ListBox listBoxAmountFormula;
        private Button buttonAmountFormulaRemove;
        private Button buttonAmountFormulaAdd;
        private Button buttonAmountFormula;
        private TextBox textBoxAmountFormula;
        private Button buttonRequirementsEvaluationAvailabilityRight;
        private Button buttonRequirementsEvaluationAvailabilityLeft;
        private Button buttonRequirementsEvaluationAllowsPlacementRight;
        private Button buttonRequirementsEvaluationAllowsPlacementLeft;
        private Button buttonRequirementsEvaluationAllowsUsageRight;
        private Button buttonRequirementsEvaluationAllowsUsageLeft;
        private TabPage tabPageWeaponFiringTypeBeam;
        private TabPage tabPageWeaponFiringTypeBolt;
        private Label labelWeaponBeamColor;
        private Label labelWeaponBeamDuration;
        private Label labelWeaponBeamSpeed;
        private TextBox textBoxWeaponBeamColorR;
        private TextBox textBoxWeaponBeamColorG;
        private TextBox textBoxWeaponBeamColorB;
        private Label labelWeaponBeamColorExampleColor;
        private Button buttonWeaponBeamColor;
        private TextBox textBoxWeaponBeamDuration;
        private TextBox textBoxWeaponBeamSpeed;
        private TextBox textBoxWeaponBoltSpeed;
        private Label labelWeaponBoltSpeed;
        private TextBox textBoxWeaponSeekerSpeedFormula;
        private Label labelWeaponSeekerSpeedFormula;
        private Button buttonWeaponSeekerSpeedFormula;
        private Button buttonWeaponSeekerTonnageStructureFormula;
        private TextBox textBoxWeaponSeekerTonnageStructureFormula;
        private Label labelWeaponSeekerTonnageStructureFormula;
        private Label labelWeaponSeekerDefenseModifierFormula;
        private Label labelWeaponSeekerTurnRate;
        private TextBox textBoxWeaponSeekerTurnRate;
        private Button buttonWeaponSeekerDefenseModifierFormula;
        private TextBox textBoxWeaponSeekerDefenseModifierFormula;
        private TabPage tabPageWeaponFiringTypeSeeker;
        private GroupBox groupBoxWeaponFiringType;
        /// <summary>
        /// Holds the Beam, Bolt and Seeker pages. Each page groups the text boxes declared above
        /// that carry the matching prefix in their names.
        /// </summary>
        private TabControl tabControlWeaponFiringType;
        private TextBox textBoxAddNewComponentType;
        private Button buttonAddNewComponentType;
        private Button buttonComponentListCopy;
        private Button buttonComponentListRemove;
        private Button buttonComponentListAdd;
        private Button buttonValidateAll;
        private ComboBox comboBoxWeaponDamageTypeFormula;
        private ColumnHeader columnHeaderGeneralGroup;
        private Button buttonComponentListMoveUp10;
        private Button buttonComponentListMoveDown10;
        private Button buttonComponentListMoveUpTop;
        private Button buttonComponentListMoveDownBottom;
        private Button buttonWeaponDamageTypeFormula;

        /// <summary>
        /// Designer component container. Dispose releases it only when disposing is true and it is
        /// not null.
        /// </summary>
        private System.ComponentModel.Container components;
        /// <summary>
        /// Looks up a component by key and casts it to Component. Hashtable returns null for an
        /// absent key, so a missing name gives null rather than an exception. A stored value of
        /// another type makes the cast throw InvalidCastException. A string argument binds to this
        /// overload rather than the Object overload below, because String is the more specific
        /// parameter type.
        /// </summary>
        public Component this[String key]
        {
            get
            {
                return (Component)m_items[key];
            }
        }
        
        /// <summary>
        /// Plain backing field for FilePath. The setter stores any value, including null, without
        /// checking it.
        /// </summary>
        private String m_filePath;
        public override String FilePath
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
        /// Fixed file name reported to EditorForm. Unlike FilePath it cannot be changed at run
        /// time.
        /// </summary>
        public override String BaseFileName
        {
            get
            {
                return "Components.txt";
            }
        }

        /// <summary>
        /// Singular and plural display names for the item type, returned as constants.
        /// </summary>
        public override String ItemTypeName
        {
            get
            {
                return "Component";
            }
        }

        public override String ItemTypeNamePlural
        {
            get
            {
                return "Components";
            }
        }

        /// <summary>
        /// The one store of loaded components. Items returns this same instance and both indexers
        /// read from it, so an entry added or removed through Items is seen at once by the
        /// indexers.
        /// </summary>
        private Hashtable m_items;
        public override Hashtable Items
        {
            get
            {
                return m_items;
            }
        }

        /// <summary>
        /// Object-keyed indexer required by EditorForm. It returns the entry as ModData without
        /// narrowing it to Component. A missing key gives null.
        /// </summary>
        public override ModData this[Object key]
        {
            get
            {
                return (ModData)m_items[key];
            }
        }
        /// <summary>
        /// Hands the base class the component ListView, so the generic move, remove and selection
        /// handlers work on this form's list.
        /// </summary>
        public override ListView ItemsListView
        {
            get
            {
                return ComponentList;
            }
        }

        /// <summary>
        /// Column positions come from the ComponentListColumn enum cast to int. The enum values
        /// must match the real column order in ComponentList, or reads and writes of the
        /// file-order, modified and valid cells land in the wrong column.
        /// </summary>
        public override int FileOrderColumnIndex
        {
            get
            {
                return (int)ComponentListColumn.FileOrder;
            }
        }

        public override int ModifiedColumnIndex
        {
            get
            {
                return (int)ComponentListColumn.Modified;
            }
        }

        public override int ValidColumnIndex
        {
            get
            {
                return (int)ComponentListColumn.Valid;
            }
        }

        /// <summary>
        /// Typed backing field for the selected component. The CurrentItem setter casts its
        /// argument, so passing a ModData that is not a Component throws InvalidCastException,
        /// while null is accepted and clears the selection.
        /// </summary>
        private Component m_currentItem;
        public override ModData CurrentItem
        {
            get
            {
                return m_currentItem;
            }
            set
            {
                m_currentItem = (Component)value;
            }
        }

        /// <summary>
        /// Row in ComponentList that matches m_currentItem. The setter stores the value unchecked,
        /// so the caller must keep the row and the item in step.
        /// </summary>
        private ListViewItem m_currentListItem;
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

        /// <summary>
        /// Constant group name that this form reports to EditorForm.
        /// </summary>
        public override String FormulaStringGroup
        {
            get
            {
                return "ReplacementStringComponent";
            }
        }

        /// <summary>
        /// The properties from here to the constructor return controls unchanged. The shared
        /// requirement, ability and amount-formula logic in EditorForm reaches this form's widgets
        /// only through these overrides.
        /// </summary>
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

        /// <summary>
        /// Evaluation lists for requirements. Each of the Availability, AllowsPlacement and
        /// AllowsUsage lists has a Right and a Left button, and the same pairs are wired to
        /// handlers in the constructor.
        /// </summary>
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

        
        /// <summary>
        /// Builds the form and connects its events. The order of steps matters here.
        /// </summary>
        public ComponentsForm()
        {
            // Must come first. Every subscription below dereferences a control field, which is
            // null until this call creates it, so moving any += above this line throws
            // NullReferenceException.
            InitializeComponent();

            // Validate, Validate All and Save handlers. Each += adds one delegate, so running
            // these lines a second time on the same form would make each handler fire twice per
            // click.
            buttonValidate.Click += new System.EventHandler(buttonValidate_Click);
            buttonValidateAll.Click += new System.EventHandler(buttonValidateAll_Click);
            buttonSave.Click += new System.EventHandler(buttonSave_Click);

            // The ComponentList buttons map to generic ItemsListView handlers. Those handlers can
            // only reach this list through the ItemsListView override, which is why that property
            // must return ComponentList.
            buttonComponentListMoveUp.Click += new System.EventHandler(buttonItemsListViewMoveUp_Click);
            buttonComponentListMoveUp10.Click += new System.EventHandler(buttonItemsListViewMoveUp10_Click);
            buttonComponentListMoveUpTop.Click += new System.EventHandler(buttonItemsListViewMoveUpTop_Click);
            buttonComponentListMoveDown.Click += new System.EventHandler(buttonItemsListViewMoveDown_Click);
            buttonComponentListMoveDown10.Click += new System.EventHandler(buttonItemsListViewMoveDown10_Click);
            buttonComponentListMoveDownBottom.Click += new System.EventHandler(buttonItemsListViewMoveDownBottom_Click);
            buttonComponentListRemove.Click += new System.EventHandler(buttonItemsListViewRemove_Click);
            // A selection change in the list goes to the shared handler. A selection may also be
            // empty, so CurrentItem and CurrentListViewItem can be left unset.
            ComponentList.SelectedIndexChanged += new System.EventHandler(ItemsListView_SelectedIndexChanged);

            // Name and formula text boxes subscribe to LostFocus rather than TextChanged. Their
            // handlers therefore run once, when focus leaves the box, not on every keystroke, so
            // an edit is only picked up after the user moves away from the field.
            textBoxName.LostFocus += new System.EventHandler(textBoxName_LostFocus);
            // Amount-formula group: list selection, add, remove, the formula button and the text
            // box. The controls are the same ones exposed by the ListBoxAmountFormula,
            // ButtonAmountFormulaAdd, ButtonAmountFormulaRemove, ButtonAmountFormula and
            // TextBoxAmountFormula overrides.
            listBoxAmountFormula.SelectedIndexChanged += new System.EventHandler(listBoxAmountFormula_SelectedIndexChanged);
            buttonAmountFormulaAdd.Click += new System.EventHandler(buttonAmountFormulaAdd_Click);
            buttonAmountFormulaRemove.Click += new System.EventHandler(buttonAmountFormulaRemove_Click);
            buttonAmountFormula.Click += new System.EventHandler(buttonAmountFormula_Click);
            textBoxAmountFormula.LostFocus += new System.EventHandler(textBoxAmountFormula_LostFocus);
            // Abilities group: description and range text boxes, the scope and type combo boxes,
            // the add and remove buttons, and list selection.
            textBoxAbilityDescription.LostFocus += new System.EventHandler(textBoxAbilityDescription_LostFocus);
            comboBoxAbilitiesScope.SelectedIndexChanged += new System.EventHandler(comboBoxAbilitiesScope_SelectedIndexChanged);
            comboBoxAbilitiesType.SelectedIndexChanged += new System.EventHandler(comboBoxAbilitiesType_SelectedIndexChanged);
            buttonAbilityRemove.Click += new System.EventHandler(buttonAbilityRemove_Click);
            buttonAbilityAdd.Click += new System.EventHandler(buttonAbilityAdd_Click);
            buttonAbilitiesRangeFormula.Click += new System.EventHandler(buttonAbilitiesRangeFormula_Click);
            textBoxAbilitiesRangeFormula.LostFocus += new System.EventHandler(textBoxAbilitiesRangeFormula_LostFocus);
            listBoxAbilities.SelectedIndexChanged += new System.EventHandler(listBoxAbilities_SelectedIndexChanged);
            // Requirement-evaluation Right and Left buttons for the AllowsUsage, AllowsPlacement
            // and Availability lists. Each list has one button per direction.
            buttonRequirementsEvaluationAllowsUsageRight.Click += new System.EventHandler(buttonRequirementsEvaluationAllowsUsageRight_Click);
            buttonRequirementsEvaluationAllowsUsageLeft.Click += new System.EventHandler(buttonRequirementsEvaluationAllowsUsageLeft_Click);
            buttonRequirementsEvaluationAllowsPlacementRight.Click += new System.EventHandler(buttonRequirementsEvaluationAllowsPlacementRight_Click);
            buttonRequirementsEvaluationAllowsPlacementLeft.Click += new System.EventHandler(buttonRequirementsEvaluationAllowsPlacementLeft_Click);
            buttonRequirementsEvaluationAvailabilityRight.Click += new System.EventHandler(buttonRequirementsEvaluationAvailabilityRight_Click);
            buttonRequirementsEvaluationAvailabilityLeft.Click += new System.EventHandler(buttonRequirementsEvaluationAvailabilityLeft_Click);
            // Requirements group: add, remove, the formula button, the formula and description
            // text boxes, and list selection.
            buttonRequirementsRemove.Click += new System.EventHandler(buttonRequirementsRemove_Click);
            buttonRequirementsAdd.Click += new System.EventHandler(buttonRequirementsAdd_Click);
            buttonRequirementsFormula.Click += new System.EventHandler(buttonRequirementsFormula_Click);
            textBoxRequirementsFormula.LostFocus += new System.EventHandler(textBoxRequirementsFormula_LostFocus);
            textBoxRequirementsDescription.LostFocus += new System.EventHandler(textBoxRequirementsDescription_LostFocus);
            listBoxRequirements.SelectedIndexChanged += new System.EventHandler(listBoxRequirements_SelectedIndexChanged);
        }

        /// <summary>
        /// Releases resources and frees this form's slot in the main window's registry of editor
        /// forms.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when the call comes from the finalizer. Managed components are
            // then left alone, because they may already have been finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Runs whether or not disposing is true, so the slot for COMPONENTS is cleared on both
            // paths. The index is the EditorFormType enum value cast to int, so it relies on the
            // same index being used when the slot is filled.
            MainForm.EditorForms[(int)MainForm.EditorFormType.COMPONENTS] = null;

            // The base class is disposed last, after this form has released its own container and
            // cleared its slot.
            base.Dispose(disposing);
        }

    }
}

namespace Se5Editor
{
    public partial class ComponentsForm
    {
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
            this.ComponentList = new System.Windows.Forms.ListView();
            this.columnHeaderComponentListName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGeneralGroup = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFileOrder = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderModified = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValid = new System.Windows.Forms.ColumnHeader();
            this.buttonComponentListAdd = new System.Windows.Forms.Button();
            this.buttonComponentListCopy = new System.Windows.Forms.Button();
            this.buttonComponentListRemove = new System.Windows.Forms.Button();
            this.buttonComponentListMoveUpTop = new System.Windows.Forms.Button();
            this.buttonComponentListMoveUp10 = new System.Windows.Forms.Button();
            this.buttonComponentListMoveUp = new System.Windows.Forms.Button();
            this.buttonComponentListMoveDown = new System.Windows.Forms.Button();
            this.buttonComponentListMoveDown10 = new System.Windows.Forms.Button();
            this.buttonComponentListMoveDownBottom = new System.Windows.Forms.Button();
            this.tabControlComponent = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.groupBoxPicture = new System.Windows.Forms.GroupBox();
            this.pictureBoxComponent = new System.Windows.Forms.PictureBox();
            this.numericUpDownPicture = new System.Windows.Forms.NumericUpDown();
            this.labelTonnageSpaceTakenFormula = new System.Windows.Forms.Label();
            this.textBoxTonnageSpaceTakenFormula = new System.Windows.Forms.TextBox();
            this.buttonTonnageSpaceTakenFormula = new System.Windows.Forms.Button();
            this.labelTonnageStructureFormula = new System.Windows.Forms.Label();
            this.textBoxTonnageStructureFormula = new System.Windows.Forms.TextBox();
            this.buttonTonnageStructureFormula = new System.Windows.Forms.Button();
            this.labelSupplyAmountUsedFormula = new System.Windows.Forms.Label();
            this.textBoxSupplyAmountUsedFormula = new System.Windows.Forms.TextBox();
            this.buttonSupplyAmountUsedFormula = new System.Windows.Forms.Button();
            this.labelOrdnanceAmountUsedFormula = new System.Windows.Forms.Label();
            this.textBoxOrdnanceAmountUsedFormula = new System.Windows.Forms.TextBox();
            this.buttonOrdnanceAmountUsedFormula = new System.Windows.Forms.Button();
            this.labelMaximumLevel = new System.Windows.Forms.Label();
            this.numericUpDownMaximumLevel = new System.Windows.Forms.NumericUpDown();
            this.labelGeneralGroup = new System.Windows.Forms.Label();
            this.comboBoxGeneralGroup = new System.Windows.Forms.ComboBox();
            this.labelCustomGroup = new System.Windows.Forms.Label();
            this.numericUpDownCustomGroup = new System.Windows.Forms.NumericUpDown();
            this.groupBoxCostFormula = new System.Windows.Forms.GroupBox();
            this.labelCostMinerals = new System.Windows.Forms.Label();
            this.textBoxCostMinerals = new System.Windows.Forms.TextBox();
            this.buttonCostMinerals = new System.Windows.Forms.Button();
            this.labelCostOrganics = new System.Windows.Forms.Label();
            this.textBoxCostOrganics = new System.Windows.Forms.TextBox();
            this.buttonCostOrganics = new System.Windows.Forms.Button();
            this.labelCostRadioactives = new System.Windows.Forms.Label();
            this.textBoxCostRadioactives = new System.Windows.Forms.TextBox();
            this.buttonCostRadioactives = new System.Windows.Forms.Button();
            this.groupBoxComponentTypeList = new System.Windows.Forms.GroupBox();
            this.labelComponentTypesAllowed = new System.Windows.Forms.Label();
            this.listBoxComponentTypesAllowed = new System.Windows.Forms.ListBox();
            this.buttonComponentTypesLeft = new System.Windows.Forms.Button();
            this.buttonComponentTypesRight = new System.Windows.Forms.Button();
            this.labelComponentTypesNotAllowed = new System.Windows.Forms.Label();
            this.listBoxComponentTypesNotAllowed = new System.Windows.Forms.ListBox();
            this.textBoxAddNewComponentType = new System.Windows.Forms.TextBox();
            this.buttonAddNewComponentType = new System.Windows.Forms.Button();
            this.groupBoxVehicleTypes = new System.Windows.Forms.GroupBox();
            this.labelVehicleTypesAllowed = new System.Windows.Forms.Label();
            this.listBoxVehicleTypesAllowed = new System.Windows.Forms.ListBox();
            this.buttonVehicleTypeLeft = new System.Windows.Forms.Button();
            this.buttonVehicleTypeRight = new System.Windows.Forms.Button();
            this.labelVehicleTypesNotAllowed = new System.Windows.Forms.Label();
            this.listBoxVehicleTypesNotAllowed = new System.Windows.Forms.ListBox();
            this.groupBoxShipSections = new System.Windows.Forms.GroupBox();
            this.labelShipSectionsAllowed = new System.Windows.Forms.Label();
            this.listBoxShipSectionsAllowed = new System.Windows.Forms.ListBox();
            this.buttonShipSectionLeft = new System.Windows.Forms.Button();
            this.buttonShipSectionRight = new System.Windows.Forms.Button();
            this.labelShipSectionsNotAllowed = new System.Windows.Forms.Label();
            this.listBoxShipSectionsNotAllowed = new System.Windows.Forms.ListBox();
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
            this.listBoxRequirementsEvaluation = new System.Windows.Forms.ListBox();
            this.groupBoxAbilities = new System.Windows.Forms.GroupBox();
            this.listBoxAbilities = new System.Windows.Forms.ListBox();
            this.buttonAbilityAdd = new System.Windows.Forms.Button();
            this.buttonAbilityRemove = new System.Windows.Forms.Button();
            this.labelAbilitiesType = new System.Windows.Forms.Label();
            this.comboBoxAbilitiesType = new System.Windows.Forms.ComboBox();
            this.labelAbilitiesScope = new System.Windows.Forms.Label();
            this.comboBoxAbilitiesScope = new System.Windows.Forms.ComboBox();
            this.labelAbilityDescription = new System.Windows.Forms.Label();
            this.textBoxAbilityDescription = new System.Windows.Forms.TextBox();
            this.labelAbilitiesRangeFormula = new System.Windows.Forms.Label();
            this.textBoxAbilitiesRangeFormula = new System.Windows.Forms.TextBox();
            this.buttonAbilitiesRangeFormula = new System.Windows.Forms.Button();
            this.groupBoxAmountFormula = new System.Windows.Forms.GroupBox();
            this.listBoxAmountFormula = new System.Windows.Forms.ListBox();
            this.buttonAmountFormulaAdd = new System.Windows.Forms.Button();
            this.buttonAmountFormulaRemove = new System.Windows.Forms.Button();
            this.textBoxAmountFormula = new System.Windows.Forms.TextBox();
            this.buttonAmountFormula = new System.Windows.Forms.Button();
            this.tabPageWeapon = new System.Windows.Forms.TabPage();
            this.labelWeaponType = new System.Windows.Forms.Label();
            this.comboBoxWeaponType = new System.Windows.Forms.ComboBox();
            this.labelWeaponDeliveryType = new System.Windows.Forms.Label();
            this.comboBoxWeaponDeliveryType = new System.Windows.Forms.ComboBox();
            this.labelWeaponDamageTypeFormula = new System.Windows.Forms.Label();
            this.comboBoxWeaponDamageTypeFormula = new System.Windows.Forms.ComboBox();
            this.buttonWeaponDamageTypeFormula = new System.Windows.Forms.Button();
            this.labelWeaponReloadRateMSFormula = new System.Windows.Forms.Label();
            this.textBoxWeaponReloadRateMSFormula = new System.Windows.Forms.TextBox();
            this.buttonWeaponReloadRateMSFormula = new System.Windows.Forms.Button();
            this.labelWeaponDisplayType = new System.Windows.Forms.Label();
            this.comboBoxWeaponDisplayType = new System.Windows.Forms.ComboBox();
            this.groupBoxWeaponTargetTypes = new System.Windows.Forms.GroupBox();
            this.labelWeaponTargetTypesAllowed = new System.Windows.Forms.Label();
            this.listBoxWeaponTargetTypesAllowed = new System.Windows.Forms.ListBox();
            this.buttonWeaponTargetTypesLeft = new System.Windows.Forms.Button();
            this.buttonWeaponTargetTypesRight = new System.Windows.Forms.Button();
            this.labelWeaponTargetTypesNotAllowed = new System.Windows.Forms.Label();
            this.listBoxWeaponTargetTypesNotAllowed = new System.Windows.Forms.ListBox();
            this.groupBoxEffectNames = new System.Windows.Forms.GroupBox();
            this.labelWeaponSpaceDisplayEffectName = new System.Windows.Forms.Label();
            this.comboBoxWeaponSpaceDisplayEffectName = new System.Windows.Forms.ComboBox();
            this.labelWeaponGroundDisplayEffectName = new System.Windows.Forms.Label();
            this.comboBoxWeaponGroundDisplayEffectName = new System.Windows.Forms.ComboBox();
            this.labelWeaponExplosionEffectName = new System.Windows.Forms.Label();
            this.comboBoxWeaponExplosionEffectName = new System.Windows.Forms.ComboBox();
            this.labelWeaponSoundEffectName = new System.Windows.Forms.Label();
            this.comboBoxWeaponSoundEffectName = new System.Windows.Forms.ComboBox();
            this.groupBoxRangeDamageHit = new System.Windows.Forms.GroupBox();
            this.tabControlRangeDamageHit = new System.Windows.Forms.TabControl();
            this.tabPageRangeDamageHitSpace = new System.Windows.Forms.TabPage();
            this.labelWeaponSpaceAtRangeDistanceIncrement = new System.Windows.Forms.Label();
            this.textBoxWeaponSpaceAtRangeDistanceIncrement = new System.Windows.Forms.TextBox();
            this.labelWeaponSpaceMinDamageAtRange = new System.Windows.Forms.Label();
            this.textBoxWeaponSpaceMinDamageAtRange = new System.Windows.Forms.TextBox();
            this.labelWeaponSpaceMaxDamageAtRange = new System.Windows.Forms.Label();
            this.textBoxWeaponSpaceMaxDamageAtRange = new System.Windows.Forms.TextBox();
            this.labelWeaponSpaceHitModifierAtRange = new System.Windows.Forms.Label();
            this.textBoxWeaponSpaceHitModifierAtRange = new System.Windows.Forms.TextBox();
            this.labelWeaponSpaceMinDamageModifierFormula = new System.Windows.Forms.Label();
            this.textBoxWeaponSpaceMinDamageModifierFormula = new System.Windows.Forms.TextBox();
            this.buttonWeaponSpaceMinDamageModifierFormula = new System.Windows.Forms.Button();
            this.labelWeaponSpaceMaxDamageModifierFormula = new System.Windows.Forms.Label();
            this.textBoxWeaponSpaceMaxDamageModifierFormula = new System.Windows.Forms.TextBox();
            this.buttonWeaponSpaceMaxDamageModifierFormula = new System.Windows.Forms.Button();
            this.labelWeaponSpaceToHitModifierFormula = new System.Windows.Forms.Label();
            this.textBoxWeaponSpaceToHitModifierFormula = new System.Windows.Forms.TextBox();
            this.buttonWeaponSpaceToHitModifierFormula = new System.Windows.Forms.Button();
            this.tabPageRangeDamageHitGround = new System.Windows.Forms.TabPage();
            this.labelWeaponGroundAtRangeDistanceIncrement = new System.Windows.Forms.Label();
            this.textBoxWeaponGroundAtRangeDistanceIncrement = new System.Windows.Forms.TextBox();
            this.labelWeaponGroundMinDamageAtRange = new System.Windows.Forms.Label();
            this.textBoxWeaponGroundMinDamageAtRange = new System.Windows.Forms.TextBox();
            this.labelWeaponGroundMaxDamageAtRange = new System.Windows.Forms.Label();
            this.textBoxWeaponGroundMaxDamageAtRange = new System.Windows.Forms.TextBox();
            this.labelWeaponGroundHitModifierAtRange = new System.Windows.Forms.Label();
            this.textBoxWeaponGroundHitModifierAtRange = new System.Windows.Forms.TextBox();
            this.labelWeaponGroundMinDamageModifierFormula = new System.Windows.Forms.Label();
            this.textBoxWeaponGroundMinDamageModifierFormula = new System.Windows.Forms.TextBox();
            this.buttonWeaponGroundMinDamageModifierFormula = new System.Windows.Forms.Button();
            this.labelWeaponGroundMaxDamageModifierFormula = new System.Windows.Forms.Label();
            this.textBoxWeaponGroundMaxDamageModifierFormula = new System.Windows.Forms.TextBox();
            this.buttonWeaponGroundMaxDamageModifierFormula = new System.Windows.Forms.Button();
            this.labelWeaponGroundToHitModifierFormula = new System.Windows.Forms.Label();
            this.textBoxWeaponGroundToHitModifierFormula = new System.Windows.Forms.TextBox();
            this.buttonWeaponGroundToHitModifierFormula = new System.Windows.Forms.Button();
            this.groupBoxWeaponFiringType = new System.Windows.Forms.GroupBox();
            this.tabControlWeaponFiringType = new System.Windows.Forms.TabControl();
            this.tabPageWeaponFiringTypeBeam = new System.Windows.Forms.TabPage();
            this.labelWeaponBeamColor = new System.Windows.Forms.Label();
            this.textBoxWeaponBeamColorR = new System.Windows.Forms.TextBox();
            this.textBoxWeaponBeamColorG = new System.Windows.Forms.TextBox();
            this.textBoxWeaponBeamColorB = new System.Windows.Forms.TextBox();
            this.labelWeaponBeamColorExampleColor = new System.Windows.Forms.Label();
            this.buttonWeaponBeamColor = new System.Windows.Forms.Button();
            this.labelWeaponBeamDuration = new System.Windows.Forms.Label();
            this.textBoxWeaponBeamDuration = new System.Windows.Forms.TextBox();
            this.labelWeaponBeamSpeed = new System.Windows.Forms.Label();
            this.textBoxWeaponBeamSpeed = new System.Windows.Forms.TextBox();
            this.tabPageWeaponFiringTypeBolt = new System.Windows.Forms.TabPage();
            this.labelWeaponBoltSpeed = new System.Windows.Forms.Label();
            this.textBoxWeaponBoltSpeed = new System.Windows.Forms.TextBox();
            this.tabPageWeaponFiringTypeSeeker = new System.Windows.Forms.TabPage();
            this.labelWeaponSeekerSpeedFormula = new System.Windows.Forms.Label();
            this.textBoxWeaponSeekerSpeedFormula = new System.Windows.Forms.TextBox();
            this.buttonWeaponSeekerSpeedFormula = new System.Windows.Forms.Button();
            this.labelWeaponSeekerTurnRate = new System.Windows.Forms.Label();
            this.textBoxWeaponSeekerTurnRate = new System.Windows.Forms.TextBox();
            this.labelWeaponSeekerTonnageStructureFormula = new System.Windows.Forms.Label();
            this.textBoxWeaponSeekerTonnageStructureFormula = new System.Windows.Forms.TextBox();
            this.buttonWeaponSeekerTonnageStructureFormula = new System.Windows.Forms.Button();
            this.labelWeaponSeekerDefenseModifierFormula = new System.Windows.Forms.Label();
            this.textBoxWeaponSeekerDefenseModifierFormula = new System.Windows.Forms.TextBox();
            this.buttonWeaponSeekerDefenseModifierFormula = new System.Windows.Forms.Button();
            this.tabControlComponent.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.groupBoxPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximumLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomGroup)).BeginInit();
            this.groupBoxCostFormula.SuspendLayout();
            this.groupBoxComponentTypeList.SuspendLayout();
            this.groupBoxVehicleTypes.SuspendLayout();
            this.groupBoxShipSections.SuspendLayout();
            this.tabPageRequirementsAndAbilities.SuspendLayout();
            this.groupBoxRequirements.SuspendLayout();
            this.groupBoxRequirementsEvaluation.SuspendLayout();
            this.groupBoxAbilities.SuspendLayout();
            this.groupBoxAmountFormula.SuspendLayout();
            this.tabPageWeapon.SuspendLayout();
            this.groupBoxWeaponTargetTypes.SuspendLayout();
            this.groupBoxEffectNames.SuspendLayout();
            this.groupBoxRangeDamageHit.SuspendLayout();
            this.tabControlRangeDamageHit.SuspendLayout();
            this.tabPageRangeDamageHitSpace.SuspendLayout();
            this.tabPageRangeDamageHitGround.SuspendLayout();
            this.groupBoxWeaponFiringType.SuspendLayout();
            this.tabControlWeaponFiringType.SuspendLayout();
            this.tabPageWeaponFiringTypeBeam.SuspendLayout();
            this.tabPageWeaponFiringTypeBolt.SuspendLayout();
            this.tabPageWeaponFiringTypeSeeker.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelIsModified
            // 
            this.labelIsModified.Location = new System.Drawing.Point(8, 8);
            this.labelIsModified.Name = "labelIsModified";
            this.labelIsModified.Size = new System.Drawing.Size(136, 20);
            this.labelIsModified.TabIndex = 0;
            this.labelIsModified.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIsValid
            // 
            this.labelIsValid.Location = new System.Drawing.Point(148, 8);
            this.labelIsValid.Name = "labelIsValid";
            this.labelIsValid.Size = new System.Drawing.Size(136, 20);
            this.labelIsValid.TabIndex = 1;
            this.labelIsValid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonValidate
            // 
            this.buttonValidate.Location = new System.Drawing.Point(8, 32);
            this.buttonValidate.Name = "buttonValidate";
            this.buttonValidate.Size = new System.Drawing.Size(64, 24);
            this.buttonValidate.TabIndex = 2;
            this.buttonValidate.Text = "Validate";
            // 
            // buttonValidateAll
            // 
            this.buttonValidateAll.Location = new System.Drawing.Point(80, 32);
            this.buttonValidateAll.Name = "buttonValidateAll";
            this.buttonValidateAll.Size = new System.Drawing.Size(80, 24);
            this.buttonValidateAll.TabIndex = 3;
            this.buttonValidateAll.Text = "Validate All";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(168, 32);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(64, 24);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Save";
            // 
            // ComponentList
            // 
            this.ComponentList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.ComponentList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderComponentListName,
            this.columnHeaderGeneralGroup,
            this.columnHeaderFileOrder,
            this.columnHeaderModified,
            this.columnHeaderValid});
            this.ComponentList.FullRowSelect = true;
            this.ComponentList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ComponentList.HideSelection = false;
            this.ComponentList.Location = new System.Drawing.Point(8, 64);
            this.ComponentList.MultiSelect = false;
            this.ComponentList.Name = "ComponentList";
            this.ComponentList.Size = new System.Drawing.Size(280, 548);
            this.ComponentList.TabIndex = 5;
            this.ComponentList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderComponentListName
            // 
            this.columnHeaderComponentListName.Text = "Name";
            this.columnHeaderComponentListName.Width = 110;
            // 
            // columnHeaderGeneralGroup
            // 
            this.columnHeaderGeneralGroup.Text = "General Group";
            this.columnHeaderGeneralGroup.Width = 80;
            // 
            // columnHeaderFileOrder
            // 
            this.columnHeaderFileOrder.Text = "File Order";
            this.columnHeaderFileOrder.Width = 56;
            // 
            // columnHeaderModified
            // 
            this.columnHeaderModified.Text = "Modified";
            this.columnHeaderModified.Width = 52;
            // 
            // columnHeaderValid
            // 
            this.columnHeaderValid.Text = "Valid";
            this.columnHeaderValid.Width = 40;
            // 
            // buttonComponentListAdd
            // 
            this.buttonComponentListAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentListAdd.Location = new System.Drawing.Point(8, 618);
            this.buttonComponentListAdd.Name = "buttonComponentListAdd";
            this.buttonComponentListAdd.Size = new System.Drawing.Size(56, 28);
            this.buttonComponentListAdd.TabIndex = 6;
            this.buttonComponentListAdd.Text = "Add";
            this.buttonComponentListAdd.Click += new System.EventHandler(this.buttonComponentListAdd_Click);
            // 
            // buttonComponentListCopy
            // 
            this.buttonComponentListCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentListCopy.Location = new System.Drawing.Point(68, 618);
            this.buttonComponentListCopy.Name = "buttonComponentListCopy";
            this.buttonComponentListCopy.Size = new System.Drawing.Size(56, 28);
            this.buttonComponentListCopy.TabIndex = 7;
            this.buttonComponentListCopy.Text = "Copy";
            this.buttonComponentListCopy.Click += new System.EventHandler(this.buttonComponentListCopy_Click);
            // 
            // buttonComponentListRemove
            // 
            this.buttonComponentListRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentListRemove.Location = new System.Drawing.Point(128, 618);
            this.buttonComponentListRemove.Name = "buttonComponentListRemove";
            this.buttonComponentListRemove.Size = new System.Drawing.Size(64, 28);
            this.buttonComponentListRemove.TabIndex = 8;
            this.buttonComponentListRemove.Text = "Remove";
            // 
            // buttonComponentListMoveUpTop
            // 
            this.buttonComponentListMoveUpTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentListMoveUpTop.Location = new System.Drawing.Point(8, 654);
            this.buttonComponentListMoveUpTop.Name = "buttonComponentListMoveUpTop";
            this.buttonComponentListMoveUpTop.Size = new System.Drawing.Size(44, 28);
            this.buttonComponentListMoveUpTop.TabIndex = 9;
            this.buttonComponentListMoveUpTop.Text = "Top";
            // 
            // buttonComponentListMoveUp10
            // 
            this.buttonComponentListMoveUp10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentListMoveUp10.Location = new System.Drawing.Point(54, 654);
            this.buttonComponentListMoveUp10.Name = "buttonComponentListMoveUp10";
            this.buttonComponentListMoveUp10.Size = new System.Drawing.Size(44, 28);
            this.buttonComponentListMoveUp10.TabIndex = 10;
            this.buttonComponentListMoveUp10.Text = "Up 10";
            // 
            // buttonComponentListMoveUp
            // 
            this.buttonComponentListMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentListMoveUp.Location = new System.Drawing.Point(100, 654);
            this.buttonComponentListMoveUp.Name = "buttonComponentListMoveUp";
            this.buttonComponentListMoveUp.Size = new System.Drawing.Size(44, 28);
            this.buttonComponentListMoveUp.TabIndex = 11;
            this.buttonComponentListMoveUp.Text = "Up";
            // 
            // buttonComponentListMoveDown
            // 
            this.buttonComponentListMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentListMoveDown.Location = new System.Drawing.Point(146, 654);
            this.buttonComponentListMoveDown.Name = "buttonComponentListMoveDown";
            this.buttonComponentListMoveDown.Size = new System.Drawing.Size(44, 28);
            this.buttonComponentListMoveDown.TabIndex = 12;
            this.buttonComponentListMoveDown.Text = "Down";
            // 
            // buttonComponentListMoveDown10
            // 
            this.buttonComponentListMoveDown10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentListMoveDown10.Location = new System.Drawing.Point(192, 654);
            this.buttonComponentListMoveDown10.Name = "buttonComponentListMoveDown10";
            this.buttonComponentListMoveDown10.Size = new System.Drawing.Size(44, 28);
            this.buttonComponentListMoveDown10.TabIndex = 13;
            this.buttonComponentListMoveDown10.Text = "Dn 10";
            // 
            // buttonComponentListMoveDownBottom
            // 
            this.buttonComponentListMoveDownBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonComponentListMoveDownBottom.Location = new System.Drawing.Point(238, 654);
            this.buttonComponentListMoveDownBottom.Name = "buttonComponentListMoveDownBottom";
            this.buttonComponentListMoveDownBottom.Size = new System.Drawing.Size(50, 28);
            this.buttonComponentListMoveDownBottom.TabIndex = 14;
            this.buttonComponentListMoveDownBottom.Text = "Bottom";
            // 
            // tabControlComponent
            // 
            this.tabControlComponent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlComponent.Controls.Add(this.tabPageGeneral);
            this.tabControlComponent.Controls.Add(this.tabPageRequirementsAndAbilities);
            this.tabControlComponent.Controls.Add(this.tabPageWeapon);
            this.tabControlComponent.Location = new System.Drawing.Point(296, 4);
            this.tabControlComponent.Name = "tabControlComponent";
            this.tabControlComponent.SelectedIndex = 0;
            this.tabControlComponent.Size = new System.Drawing.Size(700, 680);
            this.tabControlComponent.TabIndex = 15;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.labelName);
            this.tabPageGeneral.Controls.Add(this.textBoxName);
            this.tabPageGeneral.Controls.Add(this.labelDescription);
            this.tabPageGeneral.Controls.Add(this.textBoxDescription);
            this.tabPageGeneral.Controls.Add(this.groupBoxPicture);
            this.tabPageGeneral.Controls.Add(this.labelTonnageSpaceTakenFormula);
            this.tabPageGeneral.Controls.Add(this.textBoxTonnageSpaceTakenFormula);
            this.tabPageGeneral.Controls.Add(this.buttonTonnageSpaceTakenFormula);
            this.tabPageGeneral.Controls.Add(this.labelTonnageStructureFormula);
            this.tabPageGeneral.Controls.Add(this.textBoxTonnageStructureFormula);
            this.tabPageGeneral.Controls.Add(this.buttonTonnageStructureFormula);
            this.tabPageGeneral.Controls.Add(this.labelSupplyAmountUsedFormula);
            this.tabPageGeneral.Controls.Add(this.textBoxSupplyAmountUsedFormula);
            this.tabPageGeneral.Controls.Add(this.buttonSupplyAmountUsedFormula);
            this.tabPageGeneral.Controls.Add(this.labelOrdnanceAmountUsedFormula);
            this.tabPageGeneral.Controls.Add(this.textBoxOrdnanceAmountUsedFormula);
            this.tabPageGeneral.Controls.Add(this.buttonOrdnanceAmountUsedFormula);
            this.tabPageGeneral.Controls.Add(this.labelMaximumLevel);
            this.tabPageGeneral.Controls.Add(this.numericUpDownMaximumLevel);
            this.tabPageGeneral.Controls.Add(this.labelGeneralGroup);
            this.tabPageGeneral.Controls.Add(this.comboBoxGeneralGroup);
            this.tabPageGeneral.Controls.Add(this.labelCustomGroup);
            this.tabPageGeneral.Controls.Add(this.numericUpDownCustomGroup);
            this.tabPageGeneral.Controls.Add(this.groupBoxCostFormula);
            this.tabPageGeneral.Controls.Add(this.groupBoxComponentTypeList);
            this.tabPageGeneral.Controls.Add(this.groupBoxVehicleTypes);
            this.tabPageGeneral.Controls.Add(this.groupBoxShipSections);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(692, 654);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 8);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(104, 20);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(112, 8);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(336, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(8, 36);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(104, 20);
            this.labelDescription.TabIndex = 2;
            this.labelDescription.Text = "Description:";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(112, 36);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(336, 20);
            this.textBoxDescription.TabIndex = 3;
            this.textBoxDescription.LostFocus += new System.EventHandler(this.textBoxDescription_LostFocus);
            // 
            // groupBoxPicture
            // 
            this.groupBoxPicture.Controls.Add(this.pictureBoxComponent);
            this.groupBoxPicture.Controls.Add(this.numericUpDownPicture);
            this.groupBoxPicture.Location = new System.Drawing.Point(456, 4);
            this.groupBoxPicture.Name = "groupBoxPicture";
            this.groupBoxPicture.Size = new System.Drawing.Size(224, 116);
            this.groupBoxPicture.TabIndex = 4;
            this.groupBoxPicture.TabStop = false;
            this.groupBoxPicture.Text = "Picture";
            // 
            // pictureBoxComponent
            // 
            this.pictureBoxComponent.Location = new System.Drawing.Point(8, 20);
            this.pictureBoxComponent.Name = "pictureBoxComponent";
            this.pictureBoxComponent.Size = new System.Drawing.Size(88, 88);
            this.pictureBoxComponent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxComponent.TabIndex = 0;
            this.pictureBoxComponent.TabStop = false;
            // 
            // numericUpDownPicture
            // 
            this.numericUpDownPicture.Location = new System.Drawing.Point(104, 20);
            this.numericUpDownPicture.Maximum = new System.Decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownPicture.Name = "numericUpDownPicture";
            this.numericUpDownPicture.Size = new System.Drawing.Size(72, 20);
            this.numericUpDownPicture.TabIndex = 1;
            this.numericUpDownPicture.ValueChanged += new System.EventHandler(this.numericUpDownPicture_ValueChanged);
            // 
            // labelTonnageSpaceTakenFormula
            // 
            this.labelTonnageSpaceTakenFormula.Location = new System.Drawing.Point(8, 72);
            this.labelTonnageSpaceTakenFormula.Name = "labelTonnageSpaceTakenFormula";
            this.labelTonnageSpaceTakenFormula.Size = new System.Drawing.Size(176, 20);
            this.labelTonnageSpaceTakenFormula.TabIndex = 5;
            this.labelTonnageSpaceTakenFormula.Text = "Tonnage Space Taken Formula:";
            this.labelTonnageSpaceTakenFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTonnageSpaceTakenFormula
            // 
            this.textBoxTonnageSpaceTakenFormula.Location = new System.Drawing.Point(184, 72);
            this.textBoxTonnageSpaceTakenFormula.Name = "textBoxTonnageSpaceTakenFormula";
            this.textBoxTonnageSpaceTakenFormula.Size = new System.Drawing.Size(236, 20);
            this.textBoxTonnageSpaceTakenFormula.TabIndex = 6;
            this.textBoxTonnageSpaceTakenFormula.LostFocus += new System.EventHandler(this.textBoxTonnageSpaceTakenFormula_LostFocus);
            // 
            // buttonTonnageSpaceTakenFormula
            // 
            this.buttonTonnageSpaceTakenFormula.Location = new System.Drawing.Point(424, 70);
            this.buttonTonnageSpaceTakenFormula.Name = "buttonTonnageSpaceTakenFormula";
            this.buttonTonnageSpaceTakenFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonTonnageSpaceTakenFormula.TabIndex = 7;
            this.buttonTonnageSpaceTakenFormula.Text = "?";
            this.buttonTonnageSpaceTakenFormula.Click += new System.EventHandler(this.buttonTonnageSpaceTakenFormula_Click);
            // 
            // labelTonnageStructureFormula
            // 
            this.labelTonnageStructureFormula.Location = new System.Drawing.Point(8, 98);
            this.labelTonnageStructureFormula.Name = "labelTonnageStructureFormula";
            this.labelTonnageStructureFormula.Size = new System.Drawing.Size(176, 20);
            this.labelTonnageStructureFormula.TabIndex = 8;
            this.labelTonnageStructureFormula.Text = "Tonnage Structure Formula:";
            this.labelTonnageStructureFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTonnageStructureFormula
            // 
            this.textBoxTonnageStructureFormula.Location = new System.Drawing.Point(184, 98);
            this.textBoxTonnageStructureFormula.Name = "textBoxTonnageStructureFormula";
            this.textBoxTonnageStructureFormula.Size = new System.Drawing.Size(236, 20);
            this.textBoxTonnageStructureFormula.TabIndex = 9;
            this.textBoxTonnageStructureFormula.LostFocus += new System.EventHandler(this.textBoxTonnageStructureFormula_LostFocus);
            // 
            // buttonTonnageStructureFormula
            // 
            this.buttonTonnageStructureFormula.Location = new System.Drawing.Point(424, 96);
            this.buttonTonnageStructureFormula.Name = "buttonTonnageStructureFormula";
            this.buttonTonnageStructureFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonTonnageStructureFormula.TabIndex = 10;
            this.buttonTonnageStructureFormula.Text = "?";
            this.buttonTonnageStructureFormula.Click += new System.EventHandler(this.buttonTonnageStructureFormula_Click);
            // 
            // labelSupplyAmountUsedFormula
            // 
            this.labelSupplyAmountUsedFormula.Location = new System.Drawing.Point(8, 124);
            this.labelSupplyAmountUsedFormula.Name = "labelSupplyAmountUsedFormula";
            this.labelSupplyAmountUsedFormula.Size = new System.Drawing.Size(176, 20);
            this.labelSupplyAmountUsedFormula.TabIndex = 11;
            this.labelSupplyAmountUsedFormula.Text = "Supply Amount Used Formula:";
            this.labelSupplyAmountUsedFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxSupplyAmountUsedFormula
            // 
            this.textBoxSupplyAmountUsedFormula.Location = new System.Drawing.Point(184, 124);
            this.textBoxSupplyAmountUsedFormula.Name = "textBoxSupplyAmountUsedFormula";
            this.textBoxSupplyAmountUsedFormula.Size = new System.Drawing.Size(236, 20);
            this.textBoxSupplyAmountUsedFormula.TabIndex = 12;
            this.textBoxSupplyAmountUsedFormula.LostFocus += new System.EventHandler(this.textBoxSupplyAmountUsedFormula_LostFocus);
            // 
            // buttonSupplyAmountUsedFormula
            // 
            this.buttonSupplyAmountUsedFormula.Location = new System.Drawing.Point(424, 122);
            this.buttonSupplyAmountUsedFormula.Name = "buttonSupplyAmountUsedFormula";
            this.buttonSupplyAmountUsedFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonSupplyAmountUsedFormula.TabIndex = 13;
            this.buttonSupplyAmountUsedFormula.Text = "?";
            this.buttonSupplyAmountUsedFormula.Click += new System.EventHandler(this.buttonSupplyAmountUsedFormula_Click);
            // 
            // labelOrdnanceAmountUsedFormula
            // 
            this.labelOrdnanceAmountUsedFormula.Location = new System.Drawing.Point(8, 150);
            this.labelOrdnanceAmountUsedFormula.Name = "labelOrdnanceAmountUsedFormula";
            this.labelOrdnanceAmountUsedFormula.Size = new System.Drawing.Size(176, 20);
            this.labelOrdnanceAmountUsedFormula.TabIndex = 14;
            this.labelOrdnanceAmountUsedFormula.Text = "Ordnance Amount Used Formula:";
            this.labelOrdnanceAmountUsedFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxOrdnanceAmountUsedFormula
            // 
            this.textBoxOrdnanceAmountUsedFormula.Location = new System.Drawing.Point(184, 150);
            this.textBoxOrdnanceAmountUsedFormula.Name = "textBoxOrdnanceAmountUsedFormula";
            this.textBoxOrdnanceAmountUsedFormula.Size = new System.Drawing.Size(236, 20);
            this.textBoxOrdnanceAmountUsedFormula.TabIndex = 15;
            this.textBoxOrdnanceAmountUsedFormula.LostFocus += new System.EventHandler(this.textBoxOrdnanceAmountUsedFormula_LostFocus);
            // 
            // buttonOrdnanceAmountUsedFormula
            // 
            this.buttonOrdnanceAmountUsedFormula.Location = new System.Drawing.Point(424, 148);
            this.buttonOrdnanceAmountUsedFormula.Name = "buttonOrdnanceAmountUsedFormula";
            this.buttonOrdnanceAmountUsedFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonOrdnanceAmountUsedFormula.TabIndex = 16;
            this.buttonOrdnanceAmountUsedFormula.Text = "?";
            this.buttonOrdnanceAmountUsedFormula.Click += new System.EventHandler(this.buttonOrdnanceAmountUsedFormula_Click);
            // 
            // labelMaximumLevel
            // 
            this.labelMaximumLevel.Location = new System.Drawing.Point(8, 182);
            this.labelMaximumLevel.Name = "labelMaximumLevel";
            this.labelMaximumLevel.Size = new System.Drawing.Size(176, 20);
            this.labelMaximumLevel.TabIndex = 17;
            this.labelMaximumLevel.Text = "Maximum Level:";
            this.labelMaximumLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownMaximumLevel
            // 
            this.numericUpDownMaximumLevel.Location = new System.Drawing.Point(184, 182);
            this.numericUpDownMaximumLevel.Maximum = new System.Decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownMaximumLevel.Name = "numericUpDownMaximumLevel";
            this.numericUpDownMaximumLevel.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownMaximumLevel.TabIndex = 18;
            this.numericUpDownMaximumLevel.ValueChanged += new System.EventHandler(this.numericUpDownMaximumLevel_ValueChanged);
            // 
            // labelGeneralGroup
            // 
            this.labelGeneralGroup.Location = new System.Drawing.Point(8, 208);
            this.labelGeneralGroup.Name = "labelGeneralGroup";
            this.labelGeneralGroup.Size = new System.Drawing.Size(176, 20);
            this.labelGeneralGroup.TabIndex = 19;
            this.labelGeneralGroup.Text = "General Group:";
            this.labelGeneralGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxGeneralGroup
            // 
            this.comboBoxGeneralGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxGeneralGroup.Location = new System.Drawing.Point(184, 208);
            this.comboBoxGeneralGroup.Name = "comboBoxGeneralGroup";
            this.comboBoxGeneralGroup.Size = new System.Drawing.Size(236, 21);
            this.comboBoxGeneralGroup.TabIndex = 20;
            this.comboBoxGeneralGroup.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralGroup_SelectedIndexChanged);
            this.comboBoxGeneralGroup.LostFocus += new System.EventHandler(this.comboBoxGeneralGroup_LostFocus);
            // 
            // labelCustomGroup
            // 
            this.labelCustomGroup.Location = new System.Drawing.Point(8, 236);
            this.labelCustomGroup.Name = "labelCustomGroup";
            this.labelCustomGroup.Size = new System.Drawing.Size(176, 20);
            this.labelCustomGroup.TabIndex = 21;
            this.labelCustomGroup.Text = "Custom Group:";
            this.labelCustomGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownCustomGroup
            // 
            this.numericUpDownCustomGroup.Location = new System.Drawing.Point(184, 236);
            this.numericUpDownCustomGroup.Maximum = new System.Decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownCustomGroup.Name = "numericUpDownCustomGroup";
            this.numericUpDownCustomGroup.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownCustomGroup.TabIndex = 22;
            this.numericUpDownCustomGroup.ValueChanged += new System.EventHandler(this.numericUpDownCustomGroup_ValueChanged);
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
            this.groupBoxCostFormula.Location = new System.Drawing.Point(456, 124);
            this.groupBoxCostFormula.Name = "groupBoxCostFormula";
            this.groupBoxCostFormula.Size = new System.Drawing.Size(224, 112);
            this.groupBoxCostFormula.TabIndex = 23;
            this.groupBoxCostFormula.TabStop = false;
            this.groupBoxCostFormula.Text = "Cost Formulas";
            // 
            // labelCostMinerals
            // 
            this.labelCostMinerals.Location = new System.Drawing.Point(8, 20);
            this.labelCostMinerals.Name = "labelCostMinerals";
            this.labelCostMinerals.Size = new System.Drawing.Size(80, 20);
            this.labelCostMinerals.TabIndex = 0;
            this.labelCostMinerals.Text = "Minerals:";
            this.labelCostMinerals.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCostMinerals
            // 
            this.textBoxCostMinerals.Location = new System.Drawing.Point(88, 20);
            this.textBoxCostMinerals.Name = "textBoxCostMinerals";
            this.textBoxCostMinerals.Size = new System.Drawing.Size(100, 20);
            this.textBoxCostMinerals.TabIndex = 1;
            this.textBoxCostMinerals.LostFocus += new System.EventHandler(this.textBoxCostMinerals_LostFocus);
            // 
            // buttonCostMinerals
            // 
            this.buttonCostMinerals.Location = new System.Drawing.Point(192, 18);
            this.buttonCostMinerals.Name = "buttonCostMinerals";
            this.buttonCostMinerals.Size = new System.Drawing.Size(24, 24);
            this.buttonCostMinerals.TabIndex = 2;
            this.buttonCostMinerals.Text = "?";
            this.buttonCostMinerals.Click += new System.EventHandler(this.buttonCostMinerals_Click);
            // 
            // labelCostOrganics
            // 
            this.labelCostOrganics.Location = new System.Drawing.Point(8, 48);
            this.labelCostOrganics.Name = "labelCostOrganics";
            this.labelCostOrganics.Size = new System.Drawing.Size(80, 20);
            this.labelCostOrganics.TabIndex = 3;
            this.labelCostOrganics.Text = "Organics:";
            this.labelCostOrganics.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCostOrganics
            // 
            this.textBoxCostOrganics.Location = new System.Drawing.Point(88, 48);
            this.textBoxCostOrganics.Name = "textBoxCostOrganics";
            this.textBoxCostOrganics.Size = new System.Drawing.Size(100, 20);
            this.textBoxCostOrganics.TabIndex = 4;
            this.textBoxCostOrganics.LostFocus += new System.EventHandler(this.textBoxCostOrganics_LostFocus);
            // 
            // buttonCostOrganics
            // 
            this.buttonCostOrganics.Location = new System.Drawing.Point(192, 46);
            this.buttonCostOrganics.Name = "buttonCostOrganics";
            this.buttonCostOrganics.Size = new System.Drawing.Size(24, 24);
            this.buttonCostOrganics.TabIndex = 5;
            this.buttonCostOrganics.Text = "?";
            this.buttonCostOrganics.Click += new System.EventHandler(this.buttonCostOrganics_Click);
            // 
            // labelCostRadioactives
            // 
            this.labelCostRadioactives.Location = new System.Drawing.Point(8, 76);
            this.labelCostRadioactives.Name = "labelCostRadioactives";
            this.labelCostRadioactives.Size = new System.Drawing.Size(80, 20);
            this.labelCostRadioactives.TabIndex = 6;
            this.labelCostRadioactives.Text = "Radioactives:";
            this.labelCostRadioactives.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCostRadioactives
            // 
            this.textBoxCostRadioactives.Location = new System.Drawing.Point(88, 76);
            this.textBoxCostRadioactives.Name = "textBoxCostRadioactives";
            this.textBoxCostRadioactives.Size = new System.Drawing.Size(100, 20);
            this.textBoxCostRadioactives.TabIndex = 7;
            this.textBoxCostRadioactives.LostFocus += new System.EventHandler(this.textBoxCostRadioactives_LostFocus);
            // 
            // buttonCostRadioactives
            // 
            this.buttonCostRadioactives.Location = new System.Drawing.Point(192, 74);
            this.buttonCostRadioactives.Name = "buttonCostRadioactives";
            this.buttonCostRadioactives.Size = new System.Drawing.Size(24, 24);
            this.buttonCostRadioactives.TabIndex = 8;
            this.buttonCostRadioactives.Text = "?";
            this.buttonCostRadioactives.Click += new System.EventHandler(this.buttonCostRadioactives_Click);
            // 
            // groupBoxComponentTypeList
            // 
            this.groupBoxComponentTypeList.Controls.Add(this.labelComponentTypesAllowed);
            this.groupBoxComponentTypeList.Controls.Add(this.listBoxComponentTypesAllowed);
            this.groupBoxComponentTypeList.Controls.Add(this.buttonComponentTypesLeft);
            this.groupBoxComponentTypeList.Controls.Add(this.buttonComponentTypesRight);
            this.groupBoxComponentTypeList.Controls.Add(this.labelComponentTypesNotAllowed);
            this.groupBoxComponentTypeList.Controls.Add(this.listBoxComponentTypesNotAllowed);
            this.groupBoxComponentTypeList.Controls.Add(this.textBoxAddNewComponentType);
            this.groupBoxComponentTypeList.Controls.Add(this.buttonAddNewComponentType);
            this.groupBoxComponentTypeList.Location = new System.Drawing.Point(8, 268);
            this.groupBoxComponentTypeList.Name = "groupBoxComponentTypeList";
            this.groupBoxComponentTypeList.Size = new System.Drawing.Size(220, 332);
            this.groupBoxComponentTypeList.TabIndex = 24;
            this.groupBoxComponentTypeList.TabStop = false;
            this.groupBoxComponentTypeList.Text = "Component Types";
            // 
            // labelComponentTypesAllowed
            // 
            this.labelComponentTypesAllowed.Location = new System.Drawing.Point(8, 16);
            this.labelComponentTypesAllowed.Name = "labelComponentTypesAllowed";
            this.labelComponentTypesAllowed.Size = new System.Drawing.Size(204, 16);
            this.labelComponentTypesAllowed.TabIndex = 0;
            this.labelComponentTypesAllowed.Text = "Allowed";
            // 
            // listBoxComponentTypesAllowed
            // 
            this.listBoxComponentTypesAllowed.Location = new System.Drawing.Point(8, 32);
            this.listBoxComponentTypesAllowed.Name = "listBoxComponentTypesAllowed";
            this.listBoxComponentTypesAllowed.Size = new System.Drawing.Size(204, 100);
            this.listBoxComponentTypesAllowed.TabIndex = 1;
            // 
            // buttonComponentTypesLeft
            // 
            this.buttonComponentTypesLeft.Location = new System.Drawing.Point(8, 138);
            this.buttonComponentTypesLeft.Name = "buttonComponentTypesLeft";
            this.buttonComponentTypesLeft.Size = new System.Drawing.Size(98, 24);
            this.buttonComponentTypesLeft.TabIndex = 2;
            this.buttonComponentTypesLeft.Text = "Allow";
            this.buttonComponentTypesLeft.Click += new System.EventHandler(this.buttonComponentTypesLeft_Click);
            // 
            // buttonComponentTypesRight
            // 
            this.buttonComponentTypesRight.Location = new System.Drawing.Point(114, 138);
            this.buttonComponentTypesRight.Name = "buttonComponentTypesRight";
            this.buttonComponentTypesRight.Size = new System.Drawing.Size(98, 24);
            this.buttonComponentTypesRight.TabIndex = 3;
            this.buttonComponentTypesRight.Text = "Disallow";
            this.buttonComponentTypesRight.Click += new System.EventHandler(this.buttonComponentTypesRight_Click);
            // 
            // labelComponentTypesNotAllowed
            // 
            this.labelComponentTypesNotAllowed.Location = new System.Drawing.Point(8, 166);
            this.labelComponentTypesNotAllowed.Name = "labelComponentTypesNotAllowed";
            this.labelComponentTypesNotAllowed.Size = new System.Drawing.Size(204, 16);
            this.labelComponentTypesNotAllowed.TabIndex = 4;
            this.labelComponentTypesNotAllowed.Text = "Not Allowed";
            // 
            // listBoxComponentTypesNotAllowed
            // 
            this.listBoxComponentTypesNotAllowed.Location = new System.Drawing.Point(8, 182);
            this.listBoxComponentTypesNotAllowed.Name = "listBoxComponentTypesNotAllowed";
            this.listBoxComponentTypesNotAllowed.Size = new System.Drawing.Size(204, 100);
            this.listBoxComponentTypesNotAllowed.TabIndex = 5;
            // 
            // textBoxAddNewComponentType
            // 
            this.textBoxAddNewComponentType.Location = new System.Drawing.Point(8, 306);
            this.textBoxAddNewComponentType.Name = "textBoxAddNewComponentType";
            this.textBoxAddNewComponentType.Size = new System.Drawing.Size(140, 20);
            this.textBoxAddNewComponentType.TabIndex = 6;
            // 
            // buttonAddNewComponentType
            // 
            this.buttonAddNewComponentType.Location = new System.Drawing.Point(152, 304);
            this.buttonAddNewComponentType.Name = "buttonAddNewComponentType";
            this.buttonAddNewComponentType.Size = new System.Drawing.Size(60, 24);
            this.buttonAddNewComponentType.TabIndex = 7;
            this.buttonAddNewComponentType.Text = "Add New";
            this.buttonAddNewComponentType.Click += new System.EventHandler(this.buttonAddNewComponentType_Click);
            // 
            // groupBoxVehicleTypes
            // 
            this.groupBoxVehicleTypes.Controls.Add(this.labelVehicleTypesAllowed);
            this.groupBoxVehicleTypes.Controls.Add(this.listBoxVehicleTypesAllowed);
            this.groupBoxVehicleTypes.Controls.Add(this.buttonVehicleTypeLeft);
            this.groupBoxVehicleTypes.Controls.Add(this.buttonVehicleTypeRight);
            this.groupBoxVehicleTypes.Controls.Add(this.labelVehicleTypesNotAllowed);
            this.groupBoxVehicleTypes.Controls.Add(this.listBoxVehicleTypesNotAllowed);
            this.groupBoxVehicleTypes.Location = new System.Drawing.Point(234, 268);
            this.groupBoxVehicleTypes.Name = "groupBoxVehicleTypes";
            this.groupBoxVehicleTypes.Size = new System.Drawing.Size(220, 348);
            this.groupBoxVehicleTypes.TabIndex = 25;
            this.groupBoxVehicleTypes.TabStop = false;
            this.groupBoxVehicleTypes.Text = "Vehicle Types";
            // 
            // labelVehicleTypesAllowed
            // 
            this.labelVehicleTypesAllowed.Location = new System.Drawing.Point(8, 16);
            this.labelVehicleTypesAllowed.Name = "labelVehicleTypesAllowed";
            this.labelVehicleTypesAllowed.Size = new System.Drawing.Size(204, 16);
            this.labelVehicleTypesAllowed.TabIndex = 0;
            this.labelVehicleTypesAllowed.Text = "Allowed";
            // 
            // listBoxVehicleTypesAllowed
            // 
            this.listBoxVehicleTypesAllowed.Location = new System.Drawing.Point(8, 32);
            this.listBoxVehicleTypesAllowed.Name = "listBoxVehicleTypesAllowed";
            this.listBoxVehicleTypesAllowed.Size = new System.Drawing.Size(204, 120);
            this.listBoxVehicleTypesAllowed.TabIndex = 1;
            // 
            // buttonVehicleTypeLeft
            // 
            this.buttonVehicleTypeLeft.Location = new System.Drawing.Point(8, 158);
            this.buttonVehicleTypeLeft.Name = "buttonVehicleTypeLeft";
            this.buttonVehicleTypeLeft.Size = new System.Drawing.Size(98, 24);
            this.buttonVehicleTypeLeft.TabIndex = 2;
            this.buttonVehicleTypeLeft.Text = "Allow";
            this.buttonVehicleTypeLeft.Click += new System.EventHandler(this.buttonVehicleTypeLeft_Click);
            // 
            // buttonVehicleTypeRight
            // 
            this.buttonVehicleTypeRight.Location = new System.Drawing.Point(114, 158);
            this.buttonVehicleTypeRight.Name = "buttonVehicleTypeRight";
            this.buttonVehicleTypeRight.Size = new System.Drawing.Size(98, 24);
            this.buttonVehicleTypeRight.TabIndex = 3;
            this.buttonVehicleTypeRight.Text = "Disallow";
            this.buttonVehicleTypeRight.Click += new System.EventHandler(this.buttonVehicleTypeRight_Click);
            // 
            // labelVehicleTypesNotAllowed
            // 
            this.labelVehicleTypesNotAllowed.Location = new System.Drawing.Point(8, 186);
            this.labelVehicleTypesNotAllowed.Name = "labelVehicleTypesNotAllowed";
            this.labelVehicleTypesNotAllowed.Size = new System.Drawing.Size(204, 16);
            this.labelVehicleTypesNotAllowed.TabIndex = 4;
            this.labelVehicleTypesNotAllowed.Text = "Not Allowed";
            // 
            // listBoxVehicleTypesNotAllowed
            // 
            this.listBoxVehicleTypesNotAllowed.Location = new System.Drawing.Point(8, 202);
            this.listBoxVehicleTypesNotAllowed.Name = "listBoxVehicleTypesNotAllowed";
            this.listBoxVehicleTypesNotAllowed.Size = new System.Drawing.Size(204, 120);
            this.listBoxVehicleTypesNotAllowed.TabIndex = 5;
            // 
            // groupBoxShipSections
            // 
            this.groupBoxShipSections.Controls.Add(this.labelShipSectionsAllowed);
            this.groupBoxShipSections.Controls.Add(this.listBoxShipSectionsAllowed);
            this.groupBoxShipSections.Controls.Add(this.buttonShipSectionLeft);
            this.groupBoxShipSections.Controls.Add(this.buttonShipSectionRight);
            this.groupBoxShipSections.Controls.Add(this.labelShipSectionsNotAllowed);
            this.groupBoxShipSections.Controls.Add(this.listBoxShipSectionsNotAllowed);
            this.groupBoxShipSections.Location = new System.Drawing.Point(460, 268);
            this.groupBoxShipSections.Name = "groupBoxShipSections";
            this.groupBoxShipSections.Size = new System.Drawing.Size(220, 348);
            this.groupBoxShipSections.TabIndex = 26;
            this.groupBoxShipSections.TabStop = false;
            this.groupBoxShipSections.Text = "Ship Sections";
            // 
            // labelShipSectionsAllowed
            // 
            this.labelShipSectionsAllowed.Location = new System.Drawing.Point(8, 16);
            this.labelShipSectionsAllowed.Name = "labelShipSectionsAllowed";
            this.labelShipSectionsAllowed.Size = new System.Drawing.Size(204, 16);
            this.labelShipSectionsAllowed.TabIndex = 0;
            this.labelShipSectionsAllowed.Text = "Allowed";
            // 
            // listBoxShipSectionsAllowed
            // 
            this.listBoxShipSectionsAllowed.Location = new System.Drawing.Point(8, 32);
            this.listBoxShipSectionsAllowed.Name = "listBoxShipSectionsAllowed";
            this.listBoxShipSectionsAllowed.Size = new System.Drawing.Size(204, 120);
            this.listBoxShipSectionsAllowed.TabIndex = 1;
            // 
            // buttonShipSectionLeft
            // 
            this.buttonShipSectionLeft.Location = new System.Drawing.Point(8, 158);
            this.buttonShipSectionLeft.Name = "buttonShipSectionLeft";
            this.buttonShipSectionLeft.Size = new System.Drawing.Size(98, 24);
            this.buttonShipSectionLeft.TabIndex = 2;
            this.buttonShipSectionLeft.Text = "Allow";
            this.buttonShipSectionLeft.Click += new System.EventHandler(this.buttonShipSectionLeft_Click);
            // 
            // buttonShipSectionRight
            // 
            this.buttonShipSectionRight.Location = new System.Drawing.Point(114, 158);
            this.buttonShipSectionRight.Name = "buttonShipSectionRight";
            this.buttonShipSectionRight.Size = new System.Drawing.Size(98, 24);
            this.buttonShipSectionRight.TabIndex = 3;
            this.buttonShipSectionRight.Text = "Disallow";
            this.buttonShipSectionRight.Click += new System.EventHandler(this.buttonShipSectionRight_Click);
            // 
            // labelShipSectionsNotAllowed
            // 
            this.labelShipSectionsNotAllowed.Location = new System.Drawing.Point(8, 186);
            this.labelShipSectionsNotAllowed.Name = "labelShipSectionsNotAllowed";
            this.labelShipSectionsNotAllowed.Size = new System.Drawing.Size(204, 16);
            this.labelShipSectionsNotAllowed.TabIndex = 4;
            this.labelShipSectionsNotAllowed.Text = "Not Allowed";
            // 
            // listBoxShipSectionsNotAllowed
            // 
            this.listBoxShipSectionsNotAllowed.Location = new System.Drawing.Point(8, 202);
            this.listBoxShipSectionsNotAllowed.Name = "listBoxShipSectionsNotAllowed";
            this.listBoxShipSectionsNotAllowed.Size = new System.Drawing.Size(204, 120);
            this.listBoxShipSectionsNotAllowed.TabIndex = 5;
            // 
            // tabPageRequirementsAndAbilities
            // 
            this.tabPageRequirementsAndAbilities.Controls.Add(this.groupBoxRequirements);
            this.tabPageRequirementsAndAbilities.Controls.Add(this.groupBoxRequirementsEvaluation);
            this.tabPageRequirementsAndAbilities.Controls.Add(this.groupBoxAbilities);
            this.tabPageRequirementsAndAbilities.Location = new System.Drawing.Point(4, 22);
            this.tabPageRequirementsAndAbilities.Name = "tabPageRequirementsAndAbilities";
            this.tabPageRequirementsAndAbilities.Size = new System.Drawing.Size(692, 654);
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
            this.groupBoxRequirements.Location = new System.Drawing.Point(8, 4);
            this.groupBoxRequirements.Name = "groupBoxRequirements";
            this.groupBoxRequirements.Size = new System.Drawing.Size(336, 268);
            this.groupBoxRequirements.TabIndex = 0;
            this.groupBoxRequirements.TabStop = false;
            this.groupBoxRequirements.Text = "Requirements";
            // 
            // listBoxRequirements
            // 
            this.listBoxRequirements.Location = new System.Drawing.Point(8, 20);
            this.listBoxRequirements.Name = "listBoxRequirements";
            this.listBoxRequirements.Size = new System.Drawing.Size(240, 186);
            this.listBoxRequirements.TabIndex = 0;
            // 
            // buttonRequirementsAdd
            // 
            this.buttonRequirementsAdd.Location = new System.Drawing.Point(256, 20);
            this.buttonRequirementsAdd.Name = "buttonRequirementsAdd";
            this.buttonRequirementsAdd.Size = new System.Drawing.Size(72, 24);
            this.buttonRequirementsAdd.TabIndex = 1;
            this.buttonRequirementsAdd.Text = "Add";
            // 
            // buttonRequirementsRemove
            // 
            this.buttonRequirementsRemove.Location = new System.Drawing.Point(256, 48);
            this.buttonRequirementsRemove.Name = "buttonRequirementsRemove";
            this.buttonRequirementsRemove.Size = new System.Drawing.Size(72, 24);
            this.buttonRequirementsRemove.TabIndex = 2;
            this.buttonRequirementsRemove.Text = "Remove";
            // 
            // labelRequirementsDescription
            // 
            this.labelRequirementsDescription.Location = new System.Drawing.Point(8, 212);
            this.labelRequirementsDescription.Name = "labelRequirementsDescription";
            this.labelRequirementsDescription.Size = new System.Drawing.Size(80, 20);
            this.labelRequirementsDescription.TabIndex = 3;
            this.labelRequirementsDescription.Text = "Description:";
            this.labelRequirementsDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxRequirementsDescription
            // 
            this.textBoxRequirementsDescription.Location = new System.Drawing.Point(88, 212);
            this.textBoxRequirementsDescription.Name = "textBoxRequirementsDescription";
            this.textBoxRequirementsDescription.Size = new System.Drawing.Size(240, 20);
            this.textBoxRequirementsDescription.TabIndex = 4;
            // 
            // labelRequirementsFormula
            // 
            this.labelRequirementsFormula.Location = new System.Drawing.Point(8, 238);
            this.labelRequirementsFormula.Name = "labelRequirementsFormula";
            this.labelRequirementsFormula.Size = new System.Drawing.Size(80, 20);
            this.labelRequirementsFormula.TabIndex = 5;
            this.labelRequirementsFormula.Text = "Formula:";
            this.labelRequirementsFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxRequirementsFormula
            // 
            this.textBoxRequirementsFormula.Location = new System.Drawing.Point(88, 238);
            this.textBoxRequirementsFormula.Name = "textBoxRequirementsFormula";
            this.textBoxRequirementsFormula.Size = new System.Drawing.Size(212, 20);
            this.textBoxRequirementsFormula.TabIndex = 6;
            // 
            // buttonRequirementsFormula
            // 
            this.buttonRequirementsFormula.Location = new System.Drawing.Point(304, 236);
            this.buttonRequirementsFormula.Name = "buttonRequirementsFormula";
            this.buttonRequirementsFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonRequirementsFormula.TabIndex = 7;
            this.buttonRequirementsFormula.Text = "?";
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
            this.groupBoxRequirementsEvaluation.Location = new System.Drawing.Point(352, 4);
            this.groupBoxRequirementsEvaluation.Name = "groupBoxRequirementsEvaluation";
            this.groupBoxRequirementsEvaluation.Size = new System.Drawing.Size(328, 268);
            this.groupBoxRequirementsEvaluation.TabIndex = 1;
            this.groupBoxRequirementsEvaluation.TabStop = false;
            this.groupBoxRequirementsEvaluation.Text = "Requirements Evaluation";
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
            this.listBoxRequirementsEvaluationAvailability.Location = new System.Drawing.Point(8, 32);
            this.listBoxRequirementsEvaluationAvailability.Name = "listBoxRequirementsEvaluationAvailability";
            this.listBoxRequirementsEvaluationAvailability.Size = new System.Drawing.Size(200, 60);
            this.listBoxRequirementsEvaluationAvailability.TabIndex = 1;
            // 
            // buttonRequirementsEvaluationAvailabilityLeft
            // 
            this.buttonRequirementsEvaluationAvailabilityLeft.Location = new System.Drawing.Point(212, 32);
            this.buttonRequirementsEvaluationAvailabilityLeft.Name = "buttonRequirementsEvaluationAvailabilityLeft";
            this.buttonRequirementsEvaluationAvailabilityLeft.Size = new System.Drawing.Size(32, 24);
            this.buttonRequirementsEvaluationAvailabilityLeft.TabIndex = 2;
            this.buttonRequirementsEvaluationAvailabilityLeft.Text = "<";
            // 
            // buttonRequirementsEvaluationAvailabilityRight
            // 
            this.buttonRequirementsEvaluationAvailabilityRight.Location = new System.Drawing.Point(212, 60);
            this.buttonRequirementsEvaluationAvailabilityRight.Name = "buttonRequirementsEvaluationAvailabilityRight";
            this.buttonRequirementsEvaluationAvailabilityRight.Size = new System.Drawing.Size(32, 24);
            this.buttonRequirementsEvaluationAvailabilityRight.TabIndex = 3;
            this.buttonRequirementsEvaluationAvailabilityRight.Text = ">";
            // 
            // labelRequirementsEvaluationAllowsPlacement
            // 
            this.labelRequirementsEvaluationAllowsPlacement.Location = new System.Drawing.Point(8, 98);
            this.labelRequirementsEvaluationAllowsPlacement.Name = "labelRequirementsEvaluationAllowsPlacement";
            this.labelRequirementsEvaluationAllowsPlacement.Size = new System.Drawing.Size(200, 16);
            this.labelRequirementsEvaluationAllowsPlacement.TabIndex = 4;
            this.labelRequirementsEvaluationAllowsPlacement.Text = "Allows Placement";
            // 
            // listBoxRequirementsEvaluationAllowsPlacement
            // 
            this.listBoxRequirementsEvaluationAllowsPlacement.Location = new System.Drawing.Point(8, 114);
            this.listBoxRequirementsEvaluationAllowsPlacement.Name = "listBoxRequirementsEvaluationAllowsPlacement";
            this.listBoxRequirementsEvaluationAllowsPlacement.Size = new System.Drawing.Size(200, 60);
            this.listBoxRequirementsEvaluationAllowsPlacement.TabIndex = 5;
            // 
            // buttonRequirementsEvaluationAllowsPlacementLeft
            // 
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Location = new System.Drawing.Point(212, 114);
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Name = "buttonRequirementsEvaluationAllowsPlacementLeft";
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Size = new System.Drawing.Size(32, 24);
            this.buttonRequirementsEvaluationAllowsPlacementLeft.TabIndex = 6;
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Text = "<";
            // 
            // buttonRequirementsEvaluationAllowsPlacementRight
            // 
            this.buttonRequirementsEvaluationAllowsPlacementRight.Location = new System.Drawing.Point(212, 142);
            this.buttonRequirementsEvaluationAllowsPlacementRight.Name = "buttonRequirementsEvaluationAllowsPlacementRight";
            this.buttonRequirementsEvaluationAllowsPlacementRight.Size = new System.Drawing.Size(32, 24);
            this.buttonRequirementsEvaluationAllowsPlacementRight.TabIndex = 7;
            this.buttonRequirementsEvaluationAllowsPlacementRight.Text = ">";
            // 
            // labelRequirementsEvaluationAllowsUsage
            // 
            this.labelRequirementsEvaluationAllowsUsage.Location = new System.Drawing.Point(8, 180);
            this.labelRequirementsEvaluationAllowsUsage.Name = "labelRequirementsEvaluationAllowsUsage";
            this.labelRequirementsEvaluationAllowsUsage.Size = new System.Drawing.Size(200, 16);
            this.labelRequirementsEvaluationAllowsUsage.TabIndex = 8;
            this.labelRequirementsEvaluationAllowsUsage.Text = "Allows Usage";
            // 
            // listBoxRequirementsEvaluationAllowsUsage
            // 
            this.listBoxRequirementsEvaluationAllowsUsage.Location = new System.Drawing.Point(8, 196);
            this.listBoxRequirementsEvaluationAllowsUsage.Name = "listBoxRequirementsEvaluationAllowsUsage";
            this.listBoxRequirementsEvaluationAllowsUsage.Size = new System.Drawing.Size(200, 60);
            this.listBoxRequirementsEvaluationAllowsUsage.TabIndex = 9;
            // 
            // buttonRequirementsEvaluationAllowsUsageLeft
            // 
            this.buttonRequirementsEvaluationAllowsUsageLeft.Location = new System.Drawing.Point(212, 196);
            this.buttonRequirementsEvaluationAllowsUsageLeft.Name = "buttonRequirementsEvaluationAllowsUsageLeft";
            this.buttonRequirementsEvaluationAllowsUsageLeft.Size = new System.Drawing.Size(32, 24);
            this.buttonRequirementsEvaluationAllowsUsageLeft.TabIndex = 10;
            this.buttonRequirementsEvaluationAllowsUsageLeft.Text = "<";
            // 
            // buttonRequirementsEvaluationAllowsUsageRight
            // 
            this.buttonRequirementsEvaluationAllowsUsageRight.Location = new System.Drawing.Point(212, 224);
            this.buttonRequirementsEvaluationAllowsUsageRight.Name = "buttonRequirementsEvaluationAllowsUsageRight";
            this.buttonRequirementsEvaluationAllowsUsageRight.Size = new System.Drawing.Size(32, 24);
            this.buttonRequirementsEvaluationAllowsUsageRight.TabIndex = 11;
            this.buttonRequirementsEvaluationAllowsUsageRight.Text = ">";
            // 
            // listBoxRequirementsEvaluation
            // 
            this.listBoxRequirementsEvaluation.Location = new System.Drawing.Point(248, 32);
            this.listBoxRequirementsEvaluation.Name = "listBoxRequirementsEvaluation";
            this.listBoxRequirementsEvaluation.Size = new System.Drawing.Size(72, 226);
            this.listBoxRequirementsEvaluation.TabIndex = 12;
            // 
            // groupBoxAbilities
            // 
            this.groupBoxAbilities.Controls.Add(this.listBoxAbilities);
            this.groupBoxAbilities.Controls.Add(this.buttonAbilityAdd);
            this.groupBoxAbilities.Controls.Add(this.buttonAbilityRemove);
            this.groupBoxAbilities.Controls.Add(this.labelAbilitiesType);
            this.groupBoxAbilities.Controls.Add(this.comboBoxAbilitiesType);
            this.groupBoxAbilities.Controls.Add(this.labelAbilitiesScope);
            this.groupBoxAbilities.Controls.Add(this.comboBoxAbilitiesScope);
            this.groupBoxAbilities.Controls.Add(this.labelAbilityDescription);
            this.groupBoxAbilities.Controls.Add(this.textBoxAbilityDescription);
            this.groupBoxAbilities.Controls.Add(this.labelAbilitiesRangeFormula);
            this.groupBoxAbilities.Controls.Add(this.textBoxAbilitiesRangeFormula);
            this.groupBoxAbilities.Controls.Add(this.buttonAbilitiesRangeFormula);
            this.groupBoxAbilities.Controls.Add(this.groupBoxAmountFormula);
            this.groupBoxAbilities.Location = new System.Drawing.Point(8, 280);
            this.groupBoxAbilities.Name = "groupBoxAbilities";
            this.groupBoxAbilities.Size = new System.Drawing.Size(672, 366);
            this.groupBoxAbilities.TabIndex = 2;
            this.groupBoxAbilities.TabStop = false;
            this.groupBoxAbilities.Text = "Abilities";
            // 
            // listBoxAbilities
            // 
            this.listBoxAbilities.Location = new System.Drawing.Point(8, 20);
            this.listBoxAbilities.Name = "listBoxAbilities";
            this.listBoxAbilities.Size = new System.Drawing.Size(160, 303);
            this.listBoxAbilities.TabIndex = 0;
            // 
            // buttonAbilityAdd
            // 
            this.buttonAbilityAdd.Location = new System.Drawing.Point(8, 332);
            this.buttonAbilityAdd.Name = "buttonAbilityAdd";
            this.buttonAbilityAdd.Size = new System.Drawing.Size(76, 24);
            this.buttonAbilityAdd.TabIndex = 1;
            this.buttonAbilityAdd.Text = "Add";
            // 
            // buttonAbilityRemove
            // 
            this.buttonAbilityRemove.Location = new System.Drawing.Point(92, 332);
            this.buttonAbilityRemove.Name = "buttonAbilityRemove";
            this.buttonAbilityRemove.Size = new System.Drawing.Size(76, 24);
            this.buttonAbilityRemove.TabIndex = 2;
            this.buttonAbilityRemove.Text = "Remove";
            // 
            // labelAbilitiesType
            // 
            this.labelAbilitiesType.Location = new System.Drawing.Point(176, 20);
            this.labelAbilitiesType.Name = "labelAbilitiesType";
            this.labelAbilitiesType.Size = new System.Drawing.Size(96, 20);
            this.labelAbilitiesType.TabIndex = 3;
            this.labelAbilitiesType.Text = "Type:";
            this.labelAbilitiesType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxAbilitiesType
            // 
            this.comboBoxAbilitiesType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAbilitiesType.Location = new System.Drawing.Point(272, 20);
            this.comboBoxAbilitiesType.Name = "comboBoxAbilitiesType";
            this.comboBoxAbilitiesType.Size = new System.Drawing.Size(392, 21);
            this.comboBoxAbilitiesType.TabIndex = 4;
            // 
            // labelAbilitiesScope
            // 
            this.labelAbilitiesScope.Location = new System.Drawing.Point(176, 48);
            this.labelAbilitiesScope.Name = "labelAbilitiesScope";
            this.labelAbilitiesScope.Size = new System.Drawing.Size(96, 20);
            this.labelAbilitiesScope.TabIndex = 5;
            this.labelAbilitiesScope.Text = "Scope:";
            this.labelAbilitiesScope.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxAbilitiesScope
            // 
            this.comboBoxAbilitiesScope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAbilitiesScope.Location = new System.Drawing.Point(272, 48);
            this.comboBoxAbilitiesScope.Name = "comboBoxAbilitiesScope";
            this.comboBoxAbilitiesScope.Size = new System.Drawing.Size(392, 21);
            this.comboBoxAbilitiesScope.TabIndex = 6;
            // 
            // labelAbilityDescription
            // 
            this.labelAbilityDescription.Location = new System.Drawing.Point(176, 76);
            this.labelAbilityDescription.Name = "labelAbilityDescription";
            this.labelAbilityDescription.Size = new System.Drawing.Size(96, 20);
            this.labelAbilityDescription.TabIndex = 7;
            this.labelAbilityDescription.Text = "Description:";
            this.labelAbilityDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAbilityDescription
            // 
            this.textBoxAbilityDescription.Location = new System.Drawing.Point(272, 76);
            this.textBoxAbilityDescription.Name = "textBoxAbilityDescription";
            this.textBoxAbilityDescription.Size = new System.Drawing.Size(392, 20);
            this.textBoxAbilityDescription.TabIndex = 8;
            // 
            // labelAbilitiesRangeFormula
            // 
            this.labelAbilitiesRangeFormula.Location = new System.Drawing.Point(176, 104);
            this.labelAbilitiesRangeFormula.Name = "labelAbilitiesRangeFormula";
            this.labelAbilitiesRangeFormula.Size = new System.Drawing.Size(96, 20);
            this.labelAbilitiesRangeFormula.TabIndex = 9;
            this.labelAbilitiesRangeFormula.Text = "Range Formula:";
            this.labelAbilitiesRangeFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAbilitiesRangeFormula
            // 
            this.textBoxAbilitiesRangeFormula.Location = new System.Drawing.Point(272, 104);
            this.textBoxAbilitiesRangeFormula.Name = "textBoxAbilitiesRangeFormula";
            this.textBoxAbilitiesRangeFormula.Size = new System.Drawing.Size(364, 20);
            this.textBoxAbilitiesRangeFormula.TabIndex = 10;
            // 
            // buttonAbilitiesRangeFormula
            // 
            this.buttonAbilitiesRangeFormula.Location = new System.Drawing.Point(640, 102);
            this.buttonAbilitiesRangeFormula.Name = "buttonAbilitiesRangeFormula";
            this.buttonAbilitiesRangeFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonAbilitiesRangeFormula.TabIndex = 11;
            this.buttonAbilitiesRangeFormula.Text = "?";
            // 
            // groupBoxAmountFormula
            // 
            this.groupBoxAmountFormula.Controls.Add(this.listBoxAmountFormula);
            this.groupBoxAmountFormula.Controls.Add(this.buttonAmountFormulaAdd);
            this.groupBoxAmountFormula.Controls.Add(this.buttonAmountFormulaRemove);
            this.groupBoxAmountFormula.Controls.Add(this.textBoxAmountFormula);
            this.groupBoxAmountFormula.Controls.Add(this.buttonAmountFormula);
            this.groupBoxAmountFormula.Location = new System.Drawing.Point(176, 136);
            this.groupBoxAmountFormula.Name = "groupBoxAmountFormula";
            this.groupBoxAmountFormula.Size = new System.Drawing.Size(488, 220);
            this.groupBoxAmountFormula.TabIndex = 12;
            this.groupBoxAmountFormula.TabStop = false;
            this.groupBoxAmountFormula.Text = "Amount Formulas";
            // 
            // listBoxAmountFormula
            // 
            this.listBoxAmountFormula.Location = new System.Drawing.Point(8, 20);
            this.listBoxAmountFormula.Name = "listBoxAmountFormula";
            this.listBoxAmountFormula.Size = new System.Drawing.Size(160, 186);
            this.listBoxAmountFormula.TabIndex = 0;
            // 
            // buttonAmountFormulaAdd
            // 
            this.buttonAmountFormulaAdd.Location = new System.Drawing.Point(176, 20);
            this.buttonAmountFormulaAdd.Name = "buttonAmountFormulaAdd";
            this.buttonAmountFormulaAdd.Size = new System.Drawing.Size(72, 24);
            this.buttonAmountFormulaAdd.TabIndex = 1;
            this.buttonAmountFormulaAdd.Text = "Add";
            // 
            // buttonAmountFormulaRemove
            // 
            this.buttonAmountFormulaRemove.Location = new System.Drawing.Point(256, 20);
            this.buttonAmountFormulaRemove.Name = "buttonAmountFormulaRemove";
            this.buttonAmountFormulaRemove.Size = new System.Drawing.Size(72, 24);
            this.buttonAmountFormulaRemove.TabIndex = 2;
            this.buttonAmountFormulaRemove.Text = "Remove";
            // 
            // textBoxAmountFormula
            // 
            this.textBoxAmountFormula.Location = new System.Drawing.Point(176, 56);
            this.textBoxAmountFormula.Name = "textBoxAmountFormula";
            this.textBoxAmountFormula.Size = new System.Drawing.Size(272, 20);
            this.textBoxAmountFormula.TabIndex = 3;
            // 
            // buttonAmountFormula
            // 
            this.buttonAmountFormula.Location = new System.Drawing.Point(452, 54);
            this.buttonAmountFormula.Name = "buttonAmountFormula";
            this.buttonAmountFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonAmountFormula.TabIndex = 4;
            this.buttonAmountFormula.Text = "?";
            // 
            // tabPageWeapon
            // 
            this.tabPageWeapon.Controls.Add(this.labelWeaponType);
            this.tabPageWeapon.Controls.Add(this.comboBoxWeaponType);
            this.tabPageWeapon.Controls.Add(this.labelWeaponDeliveryType);
            this.tabPageWeapon.Controls.Add(this.comboBoxWeaponDeliveryType);
            this.tabPageWeapon.Controls.Add(this.labelWeaponDamageTypeFormula);
            this.tabPageWeapon.Controls.Add(this.comboBoxWeaponDamageTypeFormula);
            this.tabPageWeapon.Controls.Add(this.buttonWeaponDamageTypeFormula);
            this.tabPageWeapon.Controls.Add(this.labelWeaponReloadRateMSFormula);
            this.tabPageWeapon.Controls.Add(this.textBoxWeaponReloadRateMSFormula);
            this.tabPageWeapon.Controls.Add(this.buttonWeaponReloadRateMSFormula);
            this.tabPageWeapon.Controls.Add(this.labelWeaponDisplayType);
            this.tabPageWeapon.Controls.Add(this.comboBoxWeaponDisplayType);
            this.tabPageWeapon.Controls.Add(this.groupBoxWeaponTargetTypes);
            this.tabPageWeapon.Controls.Add(this.groupBoxEffectNames);
            this.tabPageWeapon.Controls.Add(this.groupBoxRangeDamageHit);
            this.tabPageWeapon.Controls.Add(this.groupBoxWeaponFiringType);
            this.tabPageWeapon.Location = new System.Drawing.Point(4, 22);
            this.tabPageWeapon.Name = "tabPageWeapon";
            this.tabPageWeapon.Size = new System.Drawing.Size(692, 654);
            this.tabPageWeapon.TabIndex = 2;
            this.tabPageWeapon.Text = "Weapon";
            // 
            // labelWeaponType
            // 
            this.labelWeaponType.Location = new System.Drawing.Point(8, 8);
            this.labelWeaponType.Name = "labelWeaponType";
            this.labelWeaponType.Size = new System.Drawing.Size(144, 20);
            this.labelWeaponType.TabIndex = 0;
            this.labelWeaponType.Text = "Weapon Type:";
            this.labelWeaponType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxWeaponType
            // 
            this.comboBoxWeaponType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeaponType.Location = new System.Drawing.Point(152, 8);
            this.comboBoxWeaponType.Name = "comboBoxWeaponType";
            this.comboBoxWeaponType.Size = new System.Drawing.Size(192, 21);
            this.comboBoxWeaponType.TabIndex = 1;
            this.comboBoxWeaponType.SelectedIndexChanged += new System.EventHandler(this.comboBoxWeaponType_SelectedIndexChanged);
            // 
            // labelWeaponDeliveryType
            // 
            this.labelWeaponDeliveryType.Location = new System.Drawing.Point(8, 36);
            this.labelWeaponDeliveryType.Name = "labelWeaponDeliveryType";
            this.labelWeaponDeliveryType.Size = new System.Drawing.Size(144, 20);
            this.labelWeaponDeliveryType.TabIndex = 2;
            this.labelWeaponDeliveryType.Text = "Delivery Type:";
            this.labelWeaponDeliveryType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxWeaponDeliveryType
            // 
            this.comboBoxWeaponDeliveryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxWeaponDeliveryType.Location = new System.Drawing.Point(152, 36);
            this.comboBoxWeaponDeliveryType.Name = "comboBoxWeaponDeliveryType";
            this.comboBoxWeaponDeliveryType.Size = new System.Drawing.Size(192, 21);
            this.comboBoxWeaponDeliveryType.TabIndex = 3;
            this.comboBoxWeaponDeliveryType.SelectedIndexChanged += new System.EventHandler(this.comboBoxWeaponDeliveryType_SelectedIndexChanged);
            this.comboBoxWeaponDeliveryType.LostFocus += new System.EventHandler(this.comboBoxWeaponDeliveryType_LostFocus);
            // 
            // labelWeaponDamageTypeFormula
            // 
            this.labelWeaponDamageTypeFormula.Location = new System.Drawing.Point(8, 64);
            this.labelWeaponDamageTypeFormula.Name = "labelWeaponDamageTypeFormula";
            this.labelWeaponDamageTypeFormula.Size = new System.Drawing.Size(144, 20);
            this.labelWeaponDamageTypeFormula.TabIndex = 4;
            this.labelWeaponDamageTypeFormula.Text = "Damage Type Formula:";
            this.labelWeaponDamageTypeFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxWeaponDamageTypeFormula
            // 
            this.comboBoxWeaponDamageTypeFormula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxWeaponDamageTypeFormula.Location = new System.Drawing.Point(152, 64);
            this.comboBoxWeaponDamageTypeFormula.Name = "comboBoxWeaponDamageTypeFormula";
            this.comboBoxWeaponDamageTypeFormula.Size = new System.Drawing.Size(164, 21);
            this.comboBoxWeaponDamageTypeFormula.TabIndex = 5;
            this.comboBoxWeaponDamageTypeFormula.SelectedIndexChanged += new System.EventHandler(this.comboBoxWeaponDamageTypeFormula_SelectedIndexChanged);
            this.comboBoxWeaponDamageTypeFormula.LostFocus += new System.EventHandler(this.comboBoxWeaponDamageTypeFormula_LostFocus);
            // 
            // buttonWeaponDamageTypeFormula
            // 
            this.buttonWeaponDamageTypeFormula.Location = new System.Drawing.Point(320, 62);
            this.buttonWeaponDamageTypeFormula.Name = "buttonWeaponDamageTypeFormula";
            this.buttonWeaponDamageTypeFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonWeaponDamageTypeFormula.TabIndex = 6;
            this.buttonWeaponDamageTypeFormula.Text = "?";
            this.buttonWeaponDamageTypeFormula.Click += new System.EventHandler(this.buttonWeaponDamageTypeFormula_Click);
            // 
            // labelWeaponReloadRateMSFormula
            // 
            this.labelWeaponReloadRateMSFormula.Location = new System.Drawing.Point(8, 92);
            this.labelWeaponReloadRateMSFormula.Name = "labelWeaponReloadRateMSFormula";
            this.labelWeaponReloadRateMSFormula.Size = new System.Drawing.Size(144, 20);
            this.labelWeaponReloadRateMSFormula.TabIndex = 7;
            this.labelWeaponReloadRateMSFormula.Text = "Reload Rate MS Formula:";
            this.labelWeaponReloadRateMSFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponReloadRateMSFormula
            // 
            this.textBoxWeaponReloadRateMSFormula.Location = new System.Drawing.Point(152, 92);
            this.textBoxWeaponReloadRateMSFormula.Name = "textBoxWeaponReloadRateMSFormula";
            this.textBoxWeaponReloadRateMSFormula.Size = new System.Drawing.Size(164, 20);
            this.textBoxWeaponReloadRateMSFormula.TabIndex = 8;
            this.textBoxWeaponReloadRateMSFormula.LostFocus += new System.EventHandler(this.textBoxWeaponReloadRateMSFormula_LostFocus);
            // 
            // buttonWeaponReloadRateMSFormula
            // 
            this.buttonWeaponReloadRateMSFormula.Location = new System.Drawing.Point(320, 90);
            this.buttonWeaponReloadRateMSFormula.Name = "buttonWeaponReloadRateMSFormula";
            this.buttonWeaponReloadRateMSFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonWeaponReloadRateMSFormula.TabIndex = 9;
            this.buttonWeaponReloadRateMSFormula.Text = "?";
            this.buttonWeaponReloadRateMSFormula.Click += new System.EventHandler(this.buttonWeaponReloadRateMSFormula_Click);
            // 
            // labelWeaponDisplayType
            // 
            this.labelWeaponDisplayType.Location = new System.Drawing.Point(8, 120);
            this.labelWeaponDisplayType.Name = "labelWeaponDisplayType";
            this.labelWeaponDisplayType.Size = new System.Drawing.Size(144, 20);
            this.labelWeaponDisplayType.TabIndex = 10;
            this.labelWeaponDisplayType.Text = "Display Type:";
            this.labelWeaponDisplayType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxWeaponDisplayType
            // 
            this.comboBoxWeaponDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeaponDisplayType.Location = new System.Drawing.Point(152, 120);
            this.comboBoxWeaponDisplayType.Name = "comboBoxWeaponDisplayType";
            this.comboBoxWeaponDisplayType.Size = new System.Drawing.Size(192, 21);
            this.comboBoxWeaponDisplayType.TabIndex = 11;
            this.comboBoxWeaponDisplayType.SelectedIndexChanged += new System.EventHandler(this.comboBoxWeaponDisplayType_SelectedIndexChanged);
            // 
            // groupBoxWeaponTargetTypes
            // 
            this.groupBoxWeaponTargetTypes.Controls.Add(this.labelWeaponTargetTypesAllowed);
            this.groupBoxWeaponTargetTypes.Controls.Add(this.listBoxWeaponTargetTypesAllowed);
            this.groupBoxWeaponTargetTypes.Controls.Add(this.buttonWeaponTargetTypesLeft);
            this.groupBoxWeaponTargetTypes.Controls.Add(this.buttonWeaponTargetTypesRight);
            this.groupBoxWeaponTargetTypes.Controls.Add(this.labelWeaponTargetTypesNotAllowed);
            this.groupBoxWeaponTargetTypes.Controls.Add(this.listBoxWeaponTargetTypesNotAllowed);
            this.groupBoxWeaponTargetTypes.Location = new System.Drawing.Point(352, 4);
            this.groupBoxWeaponTargetTypes.Name = "groupBoxWeaponTargetTypes";
            this.groupBoxWeaponTargetTypes.Size = new System.Drawing.Size(328, 144);
            this.groupBoxWeaponTargetTypes.TabIndex = 12;
            this.groupBoxWeaponTargetTypes.TabStop = false;
            this.groupBoxWeaponTargetTypes.Text = "Target Types";
            // 
            // labelWeaponTargetTypesAllowed
            // 
            this.labelWeaponTargetTypesAllowed.Location = new System.Drawing.Point(8, 16);
            this.labelWeaponTargetTypesAllowed.Name = "labelWeaponTargetTypesAllowed";
            this.labelWeaponTargetTypesAllowed.Size = new System.Drawing.Size(128, 16);
            this.labelWeaponTargetTypesAllowed.TabIndex = 0;
            this.labelWeaponTargetTypesAllowed.Text = "Allowed";
            // 
            // listBoxWeaponTargetTypesAllowed
            // 
            this.listBoxWeaponTargetTypesAllowed.Location = new System.Drawing.Point(8, 32);
            this.listBoxWeaponTargetTypesAllowed.Name = "listBoxWeaponTargetTypesAllowed";
            this.listBoxWeaponTargetTypesAllowed.Size = new System.Drawing.Size(128, 104);
            this.listBoxWeaponTargetTypesAllowed.TabIndex = 1;
            // 
            // buttonWeaponTargetTypesLeft
            // 
            this.buttonWeaponTargetTypesLeft.Location = new System.Drawing.Point(144, 48);
            this.buttonWeaponTargetTypesLeft.Name = "buttonWeaponTargetTypesLeft";
            this.buttonWeaponTargetTypesLeft.Size = new System.Drawing.Size(40, 24);
            this.buttonWeaponTargetTypesLeft.TabIndex = 2;
            this.buttonWeaponTargetTypesLeft.Text = "<";
            this.buttonWeaponTargetTypesLeft.Click += new System.EventHandler(this.buttonWeaponTargetTypesLeft_Click);
            // 
            // buttonWeaponTargetTypesRight
            // 
            this.buttonWeaponTargetTypesRight.Location = new System.Drawing.Point(144, 80);
            this.buttonWeaponTargetTypesRight.Name = "buttonWeaponTargetTypesRight";
            this.buttonWeaponTargetTypesRight.Size = new System.Drawing.Size(40, 24);
            this.buttonWeaponTargetTypesRight.TabIndex = 3;
            this.buttonWeaponTargetTypesRight.Text = ">";
            this.buttonWeaponTargetTypesRight.Click += new System.EventHandler(this.buttonWeaponTargetTypesRight_Click);
            // 
            // labelWeaponTargetTypesNotAllowed
            // 
            this.labelWeaponTargetTypesNotAllowed.Location = new System.Drawing.Point(192, 16);
            this.labelWeaponTargetTypesNotAllowed.Name = "labelWeaponTargetTypesNotAllowed";
            this.labelWeaponTargetTypesNotAllowed.Size = new System.Drawing.Size(128, 16);
            this.labelWeaponTargetTypesNotAllowed.TabIndex = 4;
            this.labelWeaponTargetTypesNotAllowed.Text = "Not Allowed";
            // 
            // listBoxWeaponTargetTypesNotAllowed
            // 
            this.listBoxWeaponTargetTypesNotAllowed.Location = new System.Drawing.Point(192, 32);
            this.listBoxWeaponTargetTypesNotAllowed.Name = "listBoxWeaponTargetTypesNotAllowed";
            this.listBoxWeaponTargetTypesNotAllowed.Size = new System.Drawing.Size(128, 104);
            this.listBoxWeaponTargetTypesNotAllowed.TabIndex = 5;
            // 
            // groupBoxEffectNames
            // 
            this.groupBoxEffectNames.Controls.Add(this.labelWeaponSpaceDisplayEffectName);
            this.groupBoxEffectNames.Controls.Add(this.comboBoxWeaponSpaceDisplayEffectName);
            this.groupBoxEffectNames.Controls.Add(this.labelWeaponGroundDisplayEffectName);
            this.groupBoxEffectNames.Controls.Add(this.comboBoxWeaponGroundDisplayEffectName);
            this.groupBoxEffectNames.Controls.Add(this.labelWeaponExplosionEffectName);
            this.groupBoxEffectNames.Controls.Add(this.comboBoxWeaponExplosionEffectName);
            this.groupBoxEffectNames.Controls.Add(this.labelWeaponSoundEffectName);
            this.groupBoxEffectNames.Controls.Add(this.comboBoxWeaponSoundEffectName);
            this.groupBoxEffectNames.Location = new System.Drawing.Point(8, 152);
            this.groupBoxEffectNames.Name = "groupBoxEffectNames";
            this.groupBoxEffectNames.Size = new System.Drawing.Size(672, 76);
            this.groupBoxEffectNames.TabIndex = 13;
            this.groupBoxEffectNames.TabStop = false;
            this.groupBoxEffectNames.Text = "Effect Names";
            // 
            // labelWeaponSpaceDisplayEffectName
            // 
            this.labelWeaponSpaceDisplayEffectName.Location = new System.Drawing.Point(8, 20);
            this.labelWeaponSpaceDisplayEffectName.Name = "labelWeaponSpaceDisplayEffectName";
            this.labelWeaponSpaceDisplayEffectName.Size = new System.Drawing.Size(120, 20);
            this.labelWeaponSpaceDisplayEffectName.TabIndex = 0;
            this.labelWeaponSpaceDisplayEffectName.Text = "Space Display:";
            this.labelWeaponSpaceDisplayEffectName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxWeaponSpaceDisplayEffectName
            // 
            this.comboBoxWeaponSpaceDisplayEffectName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeaponSpaceDisplayEffectName.Location = new System.Drawing.Point(128, 20);
            this.comboBoxWeaponSpaceDisplayEffectName.Name = "comboBoxWeaponSpaceDisplayEffectName";
            this.comboBoxWeaponSpaceDisplayEffectName.Size = new System.Drawing.Size(200, 21);
            this.comboBoxWeaponSpaceDisplayEffectName.TabIndex = 1;
            this.comboBoxWeaponSpaceDisplayEffectName.SelectedIndexChanged += new System.EventHandler(this.comboBoxWeaponSpaceDisplayEffectName_SelectedIndexChanged);
            // 
            // labelWeaponGroundDisplayEffectName
            // 
            this.labelWeaponGroundDisplayEffectName.Location = new System.Drawing.Point(8, 46);
            this.labelWeaponGroundDisplayEffectName.Name = "labelWeaponGroundDisplayEffectName";
            this.labelWeaponGroundDisplayEffectName.Size = new System.Drawing.Size(120, 20);
            this.labelWeaponGroundDisplayEffectName.TabIndex = 2;
            this.labelWeaponGroundDisplayEffectName.Text = "Ground Display:";
            this.labelWeaponGroundDisplayEffectName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxWeaponGroundDisplayEffectName
            // 
            this.comboBoxWeaponGroundDisplayEffectName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeaponGroundDisplayEffectName.Location = new System.Drawing.Point(128, 46);
            this.comboBoxWeaponGroundDisplayEffectName.Name = "comboBoxWeaponGroundDisplayEffectName";
            this.comboBoxWeaponGroundDisplayEffectName.Size = new System.Drawing.Size(200, 21);
            this.comboBoxWeaponGroundDisplayEffectName.TabIndex = 3;
            this.comboBoxWeaponGroundDisplayEffectName.SelectedIndexChanged += new System.EventHandler(this.comboBoxWeaponGroundDisplayEffectName_SelectedIndexChanged);
            // 
            // labelWeaponExplosionEffectName
            // 
            this.labelWeaponExplosionEffectName.Location = new System.Drawing.Point(336, 20);
            this.labelWeaponExplosionEffectName.Name = "labelWeaponExplosionEffectName";
            this.labelWeaponExplosionEffectName.Size = new System.Drawing.Size(120, 20);
            this.labelWeaponExplosionEffectName.TabIndex = 4;
            this.labelWeaponExplosionEffectName.Text = "Explosion:";
            this.labelWeaponExplosionEffectName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxWeaponExplosionEffectName
            // 
            this.comboBoxWeaponExplosionEffectName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeaponExplosionEffectName.Location = new System.Drawing.Point(456, 20);
            this.comboBoxWeaponExplosionEffectName.Name = "comboBoxWeaponExplosionEffectName";
            this.comboBoxWeaponExplosionEffectName.Size = new System.Drawing.Size(200, 21);
            this.comboBoxWeaponExplosionEffectName.TabIndex = 5;
            this.comboBoxWeaponExplosionEffectName.SelectedIndexChanged += new System.EventHandler(this.comboBoxWeaponExplosionEffectName_SelectedIndexChanged);
            // 
            // labelWeaponSoundEffectName
            // 
            this.labelWeaponSoundEffectName.Location = new System.Drawing.Point(336, 46);
            this.labelWeaponSoundEffectName.Name = "labelWeaponSoundEffectName";
            this.labelWeaponSoundEffectName.Size = new System.Drawing.Size(120, 20);
            this.labelWeaponSoundEffectName.TabIndex = 6;
            this.labelWeaponSoundEffectName.Text = "Sound:";
            this.labelWeaponSoundEffectName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxWeaponSoundEffectName
            // 
            this.comboBoxWeaponSoundEffectName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeaponSoundEffectName.Location = new System.Drawing.Point(456, 46);
            this.comboBoxWeaponSoundEffectName.Name = "comboBoxWeaponSoundEffectName";
            this.comboBoxWeaponSoundEffectName.Size = new System.Drawing.Size(200, 21);
            this.comboBoxWeaponSoundEffectName.TabIndex = 7;
            this.comboBoxWeaponSoundEffectName.SelectedIndexChanged += new System.EventHandler(this.comboBoxWeaponSoundEffectName_SelectedIndexChanged);
            // 
            // groupBoxRangeDamageHit
            // 
            this.groupBoxRangeDamageHit.Controls.Add(this.tabControlRangeDamageHit);
            this.groupBoxRangeDamageHit.Location = new System.Drawing.Point(8, 234);
            this.groupBoxRangeDamageHit.Name = "groupBoxRangeDamageHit";
            this.groupBoxRangeDamageHit.Size = new System.Drawing.Size(672, 230);
            this.groupBoxRangeDamageHit.TabIndex = 14;
            this.groupBoxRangeDamageHit.TabStop = false;
            this.groupBoxRangeDamageHit.Text = "Range / Damage / Hit";
            // 
            // tabControlRangeDamageHit
            // 
            this.tabControlRangeDamageHit.Controls.Add(this.tabPageRangeDamageHitSpace);
            this.tabControlRangeDamageHit.Controls.Add(this.tabPageRangeDamageHitGround);
            this.tabControlRangeDamageHit.Location = new System.Drawing.Point(8, 16);
            this.tabControlRangeDamageHit.Name = "tabControlRangeDamageHit";
            this.tabControlRangeDamageHit.SelectedIndex = 0;
            this.tabControlRangeDamageHit.Size = new System.Drawing.Size(656, 206);
            this.tabControlRangeDamageHit.TabIndex = 0;
            // 
            // tabPageRangeDamageHitSpace
            // 
            this.tabPageRangeDamageHitSpace.Controls.Add(this.labelWeaponSpaceAtRangeDistanceIncrement);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.textBoxWeaponSpaceAtRangeDistanceIncrement);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.labelWeaponSpaceMinDamageAtRange);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.textBoxWeaponSpaceMinDamageAtRange);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.labelWeaponSpaceMaxDamageAtRange);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.textBoxWeaponSpaceMaxDamageAtRange);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.labelWeaponSpaceHitModifierAtRange);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.textBoxWeaponSpaceHitModifierAtRange);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.labelWeaponSpaceMinDamageModifierFormula);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.textBoxWeaponSpaceMinDamageModifierFormula);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.buttonWeaponSpaceMinDamageModifierFormula);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.labelWeaponSpaceMaxDamageModifierFormula);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.textBoxWeaponSpaceMaxDamageModifierFormula);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.buttonWeaponSpaceMaxDamageModifierFormula);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.labelWeaponSpaceToHitModifierFormula);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.textBoxWeaponSpaceToHitModifierFormula);
            this.tabPageRangeDamageHitSpace.Controls.Add(this.buttonWeaponSpaceToHitModifierFormula);
            this.tabPageRangeDamageHitSpace.Location = new System.Drawing.Point(4, 22);
            this.tabPageRangeDamageHitSpace.Name = "tabPageRangeDamageHitSpace";
            this.tabPageRangeDamageHitSpace.Size = new System.Drawing.Size(648, 180);
            this.tabPageRangeDamageHitSpace.TabIndex = 0;
            this.tabPageRangeDamageHitSpace.Text = "Space";
            // 
            // labelWeaponSpaceAtRangeDistanceIncrement
            // 
            this.labelWeaponSpaceAtRangeDistanceIncrement.Location = new System.Drawing.Point(8, 8);
            this.labelWeaponSpaceAtRangeDistanceIncrement.Name = "labelWeaponSpaceAtRangeDistanceIncrement";
            this.labelWeaponSpaceAtRangeDistanceIncrement.Size = new System.Drawing.Size(160, 20);
            this.labelWeaponSpaceAtRangeDistanceIncrement.TabIndex = 0;
            this.labelWeaponSpaceAtRangeDistanceIncrement.Text = "At Range Distance Increment:";
            this.labelWeaponSpaceAtRangeDistanceIncrement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponSpaceAtRangeDistanceIncrement
            // 
            this.textBoxWeaponSpaceAtRangeDistanceIncrement.Location = new System.Drawing.Point(168, 8);
            this.textBoxWeaponSpaceAtRangeDistanceIncrement.Name = "textBoxWeaponSpaceAtRangeDistanceIncrement";
            this.textBoxWeaponSpaceAtRangeDistanceIncrement.Size = new System.Drawing.Size(80, 20);
            this.textBoxWeaponSpaceAtRangeDistanceIncrement.TabIndex = 1;
            this.textBoxWeaponSpaceAtRangeDistanceIncrement.LostFocus += new System.EventHandler(this.textBoxWeaponSpaceAtRangeDistanceIncrement_LostFocus);
            // 
            // labelWeaponSpaceMinDamageAtRange
            // 
            this.labelWeaponSpaceMinDamageAtRange.Location = new System.Drawing.Point(8, 34);
            this.labelWeaponSpaceMinDamageAtRange.Name = "labelWeaponSpaceMinDamageAtRange";
            this.labelWeaponSpaceMinDamageAtRange.Size = new System.Drawing.Size(160, 20);
            this.labelWeaponSpaceMinDamageAtRange.TabIndex = 2;
            this.labelWeaponSpaceMinDamageAtRange.Text = "Min Damage At Range:";
            this.labelWeaponSpaceMinDamageAtRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponSpaceMinDamageAtRange
            // 
            this.textBoxWeaponSpaceMinDamageAtRange.Location = new System.Drawing.Point(168, 34);
            this.textBoxWeaponSpaceMinDamageAtRange.Name = "textBoxWeaponSpaceMinDamageAtRange";
            this.textBoxWeaponSpaceMinDamageAtRange.Size = new System.Drawing.Size(80, 20);
            this.textBoxWeaponSpaceMinDamageAtRange.TabIndex = 3;
            this.textBoxWeaponSpaceMinDamageAtRange.LostFocus += new System.EventHandler(this.textBoxWeaponSpaceMinDamageAtRange_LostFocus);
            // 
            // labelWeaponSpaceMaxDamageAtRange
            // 
            this.labelWeaponSpaceMaxDamageAtRange.Location = new System.Drawing.Point(8, 60);
            this.labelWeaponSpaceMaxDamageAtRange.Name = "labelWeaponSpaceMaxDamageAtRange";
            this.labelWeaponSpaceMaxDamageAtRange.Size = new System.Drawing.Size(160, 20);
            this.labelWeaponSpaceMaxDamageAtRange.TabIndex = 4;
            this.labelWeaponSpaceMaxDamageAtRange.Text = "Max Damage At Range:";
            this.labelWeaponSpaceMaxDamageAtRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponSpaceMaxDamageAtRange
            // 
            this.textBoxWeaponSpaceMaxDamageAtRange.Location = new System.Drawing.Point(168, 60);
            this.textBoxWeaponSpaceMaxDamageAtRange.Name = "textBoxWeaponSpaceMaxDamageAtRange";
            this.textBoxWeaponSpaceMaxDamageAtRange.Size = new System.Drawing.Size(80, 20);
            this.textBoxWeaponSpaceMaxDamageAtRange.TabIndex = 5;
            this.textBoxWeaponSpaceMaxDamageAtRange.LostFocus += new System.EventHandler(this.textBoxWeaponSpaceMaxDamageAtRange_LostFocus);
            // 
            // labelWeaponSpaceHitModifierAtRange
            // 
            this.labelWeaponSpaceHitModifierAtRange.Location = new System.Drawing.Point(8, 86);
            this.labelWeaponSpaceHitModifierAtRange.Name = "labelWeaponSpaceHitModifierAtRange";
            this.labelWeaponSpaceHitModifierAtRange.Size = new System.Drawing.Size(160, 20);
            this.labelWeaponSpaceHitModifierAtRange.TabIndex = 6;
            this.labelWeaponSpaceHitModifierAtRange.Text = "To Hit Modifier At Range:";
            this.labelWeaponSpaceHitModifierAtRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponSpaceHitModifierAtRange
            // 
            this.textBoxWeaponSpaceHitModifierAtRange.Location = new System.Drawing.Point(168, 86);
            this.textBoxWeaponSpaceHitModifierAtRange.Name = "textBoxWeaponSpaceHitModifierAtRange";
            this.textBoxWeaponSpaceHitModifierAtRange.Size = new System.Drawing.Size(80, 20);
            this.textBoxWeaponSpaceHitModifierAtRange.TabIndex = 7;
            this.textBoxWeaponSpaceHitModifierAtRange.LostFocus += new System.EventHandler(this.textBoxWeaponSpaceHitModifierAtRange_LostFocus);
            // 
            // labelWeaponSpaceMinDamageModifierFormula
            // 
            this.labelWeaponSpaceMinDamageModifierFormula.Location = new System.Drawing.Point(256, 8);
            this.labelWeaponSpaceMinDamageModifierFormula.Name = "labelWeaponSpaceMinDamageModifierFormula";
            this.labelWeaponSpaceMinDamageModifierFormula.Size = new System.Drawing.Size(160, 20);
            this.labelWeaponSpaceMinDamageModifierFormula.TabIndex = 8;
            this.labelWeaponSpaceMinDamageModifierFormula.Text = "Min Damage Modifier Formula:";
            this.labelWeaponSpaceMinDamageModifierFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponSpaceMinDamageModifierFormula
            // 
            this.textBoxWeaponSpaceMinDamageModifierFormula.Location = new System.Drawing.Point(416, 8);
            this.textBoxWeaponSpaceMinDamageModifierFormula.Name = "textBoxWeaponSpaceMinDamageModifierFormula";
            this.textBoxWeaponSpaceMinDamageModifierFormula.Size = new System.Drawing.Size(196, 20);
            this.textBoxWeaponSpaceMinDamageModifierFormula.TabIndex = 9;
            this.textBoxWeaponSpaceMinDamageModifierFormula.LostFocus += new System.EventHandler(this.textBoxWeaponSpaceMinDamageModifierFormula_LostFocus);
            // 
            // buttonWeaponSpaceMinDamageModifierFormula
            // 
            this.buttonWeaponSpaceMinDamageModifierFormula.Location = new System.Drawing.Point(616, 6);
            this.buttonWeaponSpaceMinDamageModifierFormula.Name = "buttonWeaponSpaceMinDamageModifierFormula";
            this.buttonWeaponSpaceMinDamageModifierFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonWeaponSpaceMinDamageModifierFormula.TabIndex = 10;
            this.buttonWeaponSpaceMinDamageModifierFormula.Text = "?";
            this.buttonWeaponSpaceMinDamageModifierFormula.Click += new System.EventHandler(this.buttonWeaponSpaceMinDamageModifierFormula_Click);
            // 
            // labelWeaponSpaceMaxDamageModifierFormula
            // 
            this.labelWeaponSpaceMaxDamageModifierFormula.Location = new System.Drawing.Point(256, 34);
            this.labelWeaponSpaceMaxDamageModifierFormula.Name = "labelWeaponSpaceMaxDamageModifierFormula";
            this.labelWeaponSpaceMaxDamageModifierFormula.Size = new System.Drawing.Size(160, 20);
            this.labelWeaponSpaceMaxDamageModifierFormula.TabIndex = 11;
            this.labelWeaponSpaceMaxDamageModifierFormula.Text = "Max Damage Modifier Formula:";
            this.labelWeaponSpaceMaxDamageModifierFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponSpaceMaxDamageModifierFormula
            // 
            this.textBoxWeaponSpaceMaxDamageModifierFormula.Location = new System.Drawing.Point(416, 34);
            this.textBoxWeaponSpaceMaxDamageModifierFormula.Name = "textBoxWeaponSpaceMaxDamageModifierFormula";
            this.textBoxWeaponSpaceMaxDamageModifierFormula.Size = new System.Drawing.Size(196, 20);
            this.textBoxWeaponSpaceMaxDamageModifierFormula.TabIndex = 12;
            this.textBoxWeaponSpaceMaxDamageModifierFormula.LostFocus += new System.EventHandler(this.textBoxWeaponSpaceMaxDamageModifierFormula_LostFocus);
            // 
            // buttonWeaponSpaceMaxDamageModifierFormula
            // 
            this.buttonWeaponSpaceMaxDamageModifierFormula.Location = new System.Drawing.Point(616, 32);
            this.buttonWeaponSpaceMaxDamageModifierFormula.Name = "buttonWeaponSpaceMaxDamageModifierFormula";
            this.buttonWeaponSpaceMaxDamageModifierFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonWeaponSpaceMaxDamageModifierFormula.TabIndex = 13;
            this.buttonWeaponSpaceMaxDamageModifierFormula.Text = "?";
            this.buttonWeaponSpaceMaxDamageModifierFormula.Click += new System.EventHandler(this.buttonWeaponSpaceMaxDamageModifierFormula_Click);
            // 
            // labelWeaponSpaceToHitModifierFormula
            // 
            this.labelWeaponSpaceToHitModifierFormula.Location = new System.Drawing.Point(256, 60);
            this.labelWeaponSpaceToHitModifierFormula.Name = "labelWeaponSpaceToHitModifierFormula";
            this.labelWeaponSpaceToHitModifierFormula.Size = new System.Drawing.Size(160, 20);
            this.labelWeaponSpaceToHitModifierFormula.TabIndex = 14;
            this.labelWeaponSpaceToHitModifierFormula.Text = "To Hit Modifier Formula:";
            this.labelWeaponSpaceToHitModifierFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponSpaceToHitModifierFormula
            // 
            this.textBoxWeaponSpaceToHitModifierFormula.Location = new System.Drawing.Point(416, 60);
            this.textBoxWeaponSpaceToHitModifierFormula.Name = "textBoxWeaponSpaceToHitModifierFormula";
            this.textBoxWeaponSpaceToHitModifierFormula.Size = new System.Drawing.Size(196, 20);
            this.textBoxWeaponSpaceToHitModifierFormula.TabIndex = 15;
            this.textBoxWeaponSpaceToHitModifierFormula.LostFocus += new System.EventHandler(this.textBoxWeaponSpaceToHitModifierFormula_LostFocus);
            // 
            // buttonWeaponSpaceToHitModifierFormula
            // 
            this.buttonWeaponSpaceToHitModifierFormula.Location = new System.Drawing.Point(616, 58);
            this.buttonWeaponSpaceToHitModifierFormula.Name = "buttonWeaponSpaceToHitModifierFormula";
            this.buttonWeaponSpaceToHitModifierFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonWeaponSpaceToHitModifierFormula.TabIndex = 16;
            this.buttonWeaponSpaceToHitModifierFormula.Text = "?";
            this.buttonWeaponSpaceToHitModifierFormula.Click += new System.EventHandler(this.buttonWeaponSpaceToHitModifierFormula_Click);
            // 
            // tabPageRangeDamageHitGround
            // 
            this.tabPageRangeDamageHitGround.Controls.Add(this.labelWeaponGroundAtRangeDistanceIncrement);
            this.tabPageRangeDamageHitGround.Controls.Add(this.textBoxWeaponGroundAtRangeDistanceIncrement);
            this.tabPageRangeDamageHitGround.Controls.Add(this.labelWeaponGroundMinDamageAtRange);
            this.tabPageRangeDamageHitGround.Controls.Add(this.textBoxWeaponGroundMinDamageAtRange);
            this.tabPageRangeDamageHitGround.Controls.Add(this.labelWeaponGroundMaxDamageAtRange);
            this.tabPageRangeDamageHitGround.Controls.Add(this.textBoxWeaponGroundMaxDamageAtRange);
            this.tabPageRangeDamageHitGround.Controls.Add(this.labelWeaponGroundHitModifierAtRange);
            this.tabPageRangeDamageHitGround.Controls.Add(this.textBoxWeaponGroundHitModifierAtRange);
            this.tabPageRangeDamageHitGround.Controls.Add(this.labelWeaponGroundMinDamageModifierFormula);
            this.tabPageRangeDamageHitGround.Controls.Add(this.textBoxWeaponGroundMinDamageModifierFormula);
            this.tabPageRangeDamageHitGround.Controls.Add(this.buttonWeaponGroundMinDamageModifierFormula);
            this.tabPageRangeDamageHitGround.Controls.Add(this.labelWeaponGroundMaxDamageModifierFormula);
            this.tabPageRangeDamageHitGround.Controls.Add(this.textBoxWeaponGroundMaxDamageModifierFormula);
            this.tabPageRangeDamageHitGround.Controls.Add(this.buttonWeaponGroundMaxDamageModifierFormula);
            this.tabPageRangeDamageHitGround.Controls.Add(this.labelWeaponGroundToHitModifierFormula);
            this.tabPageRangeDamageHitGround.Controls.Add(this.textBoxWeaponGroundToHitModifierFormula);
            this.tabPageRangeDamageHitGround.Controls.Add(this.buttonWeaponGroundToHitModifierFormula);
            this.tabPageRangeDamageHitGround.Location = new System.Drawing.Point(4, 22);
            this.tabPageRangeDamageHitGround.Name = "tabPageRangeDamageHitGround";
            this.tabPageRangeDamageHitGround.Size = new System.Drawing.Size(648, 180);
            this.tabPageRangeDamageHitGround.TabIndex = 1;
            this.tabPageRangeDamageHitGround.Text = "Ground";
            // 
            // labelWeaponGroundAtRangeDistanceIncrement
            // 
            this.labelWeaponGroundAtRangeDistanceIncrement.Location = new System.Drawing.Point(8, 8);
            this.labelWeaponGroundAtRangeDistanceIncrement.Name = "labelWeaponGroundAtRangeDistanceIncrement";
            this.labelWeaponGroundAtRangeDistanceIncrement.Size = new System.Drawing.Size(160, 20);
            this.labelWeaponGroundAtRangeDistanceIncrement.TabIndex = 0;
            this.labelWeaponGroundAtRangeDistanceIncrement.Text = "At Range Distance Increment:";
            this.labelWeaponGroundAtRangeDistanceIncrement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponGroundAtRangeDistanceIncrement
            // 
            this.textBoxWeaponGroundAtRangeDistanceIncrement.Location = new System.Drawing.Point(168, 8);
            this.textBoxWeaponGroundAtRangeDistanceIncrement.Name = "textBoxWeaponGroundAtRangeDistanceIncrement";
            this.textBoxWeaponGroundAtRangeDistanceIncrement.Size = new System.Drawing.Size(80, 20);
            this.textBoxWeaponGroundAtRangeDistanceIncrement.TabIndex = 1;
            this.textBoxWeaponGroundAtRangeDistanceIncrement.LostFocus += new System.EventHandler(this.textBoxWeaponGroundAtRangeDistanceIncrement_LostFocus);
            // 
            // labelWeaponGroundMinDamageAtRange
            // 
            this.labelWeaponGroundMinDamageAtRange.Location = new System.Drawing.Point(8, 34);
            this.labelWeaponGroundMinDamageAtRange.Name = "labelWeaponGroundMinDamageAtRange";
            this.labelWeaponGroundMinDamageAtRange.Size = new System.Drawing.Size(160, 20);
            this.labelWeaponGroundMinDamageAtRange.TabIndex = 2;
            this.labelWeaponGroundMinDamageAtRange.Text = "Min Damage At Range:";
            this.labelWeaponGroundMinDamageAtRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponGroundMinDamageAtRange
            // 
            this.textBoxWeaponGroundMinDamageAtRange.Location = new System.Drawing.Point(168, 34);
            this.textBoxWeaponGroundMinDamageAtRange.Name = "textBoxWeaponGroundMinDamageAtRange";
            this.textBoxWeaponGroundMinDamageAtRange.Size = new System.Drawing.Size(80, 20);
            this.textBoxWeaponGroundMinDamageAtRange.TabIndex = 3;
            this.textBoxWeaponGroundMinDamageAtRange.LostFocus += new System.EventHandler(this.textBoxWeaponGroundMinDamageAtRange_LostFocus);
            // 
            // labelWeaponGroundMaxDamageAtRange
            // 
            this.labelWeaponGroundMaxDamageAtRange.Location = new System.Drawing.Point(8, 60);
            this.labelWeaponGroundMaxDamageAtRange.Name = "labelWeaponGroundMaxDamageAtRange";
            this.labelWeaponGroundMaxDamageAtRange.Size = new System.Drawing.Size(160, 20);
            this.labelWeaponGroundMaxDamageAtRange.TabIndex = 4;
            this.labelWeaponGroundMaxDamageAtRange.Text = "Max Damage At Range:";
            this.labelWeaponGroundMaxDamageAtRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponGroundMaxDamageAtRange
            // 
            this.textBoxWeaponGroundMaxDamageAtRange.Location = new System.Drawing.Point(168, 60);
            this.textBoxWeaponGroundMaxDamageAtRange.Name = "textBoxWeaponGroundMaxDamageAtRange";
            this.textBoxWeaponGroundMaxDamageAtRange.Size = new System.Drawing.Size(80, 20);
            this.textBoxWeaponGroundMaxDamageAtRange.TabIndex = 5;
            this.textBoxWeaponGroundMaxDamageAtRange.LostFocus += new System.EventHandler(this.textBoxWeaponGroundMaxDamageAtRange_LostFocus);
            // 
            // labelWeaponGroundHitModifierAtRange
            // 
            this.labelWeaponGroundHitModifierAtRange.Location = new System.Drawing.Point(8, 86);
            this.labelWeaponGroundHitModifierAtRange.Name = "labelWeaponGroundHitModifierAtRange";
            this.labelWeaponGroundHitModifierAtRange.Size = new System.Drawing.Size(160, 20);
            this.labelWeaponGroundHitModifierAtRange.TabIndex = 6;
            this.labelWeaponGroundHitModifierAtRange.Text = "To Hit Modifier At Range:";
            this.labelWeaponGroundHitModifierAtRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponGroundHitModifierAtRange
            // 
            this.textBoxWeaponGroundHitModifierAtRange.Location = new System.Drawing.Point(168, 86);
            this.textBoxWeaponGroundHitModifierAtRange.Name = "textBoxWeaponGroundHitModifierAtRange";
            this.textBoxWeaponGroundHitModifierAtRange.Size = new System.Drawing.Size(80, 20);
            this.textBoxWeaponGroundHitModifierAtRange.TabIndex = 7;
            this.textBoxWeaponGroundHitModifierAtRange.LostFocus += new System.EventHandler(this.textBoxWeaponGroundHitModifierAtRange_LostFocus);
            // 
            // labelWeaponGroundMinDamageModifierFormula
            // 
            this.labelWeaponGroundMinDamageModifierFormula.Location = new System.Drawing.Point(256, 8);
            this.labelWeaponGroundMinDamageModifierFormula.Name = "labelWeaponGroundMinDamageModifierFormula";
            this.labelWeaponGroundMinDamageModifierFormula.Size = new System.Drawing.Size(160, 20);
            this.labelWeaponGroundMinDamageModifierFormula.TabIndex = 8;
            this.labelWeaponGroundMinDamageModifierFormula.Text = "Min Damage Modifier Formula:";
            this.labelWeaponGroundMinDamageModifierFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponGroundMinDamageModifierFormula
            // 
            this.textBoxWeaponGroundMinDamageModifierFormula.Location = new System.Drawing.Point(416, 8);
            this.textBoxWeaponGroundMinDamageModifierFormula.Name = "textBoxWeaponGroundMinDamageModifierFormula";
            this.textBoxWeaponGroundMinDamageModifierFormula.Size = new System.Drawing.Size(196, 20);
            this.textBoxWeaponGroundMinDamageModifierFormula.TabIndex = 9;
            this.textBoxWeaponGroundMinDamageModifierFormula.LostFocus += new System.EventHandler(this.textBoxWeaponGroundMinDamageModifierFormula_LostFocus);
            // 
            // buttonWeaponGroundMinDamageModifierFormula
            // 
            this.buttonWeaponGroundMinDamageModifierFormula.Location = new System.Drawing.Point(616, 6);
            this.buttonWeaponGroundMinDamageModifierFormula.Name = "buttonWeaponGroundMinDamageModifierFormula";
            this.buttonWeaponGroundMinDamageModifierFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonWeaponGroundMinDamageModifierFormula.TabIndex = 10;
            this.buttonWeaponGroundMinDamageModifierFormula.Text = "?";
            this.buttonWeaponGroundMinDamageModifierFormula.Click += new System.EventHandler(this.buttonWeaponGroundMinDamageModifierFormula_Click);
            // 
            // labelWeaponGroundMaxDamageModifierFormula
            // 
            this.labelWeaponGroundMaxDamageModifierFormula.Location = new System.Drawing.Point(256, 34);
            this.labelWeaponGroundMaxDamageModifierFormula.Name = "labelWeaponGroundMaxDamageModifierFormula";
            this.labelWeaponGroundMaxDamageModifierFormula.Size = new System.Drawing.Size(160, 20);
            this.labelWeaponGroundMaxDamageModifierFormula.TabIndex = 11;
            this.labelWeaponGroundMaxDamageModifierFormula.Text = "Max Damage Modifier Formula:";
            this.labelWeaponGroundMaxDamageModifierFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponGroundMaxDamageModifierFormula
            // 
            this.textBoxWeaponGroundMaxDamageModifierFormula.Location = new System.Drawing.Point(416, 34);
            this.textBoxWeaponGroundMaxDamageModifierFormula.Name = "textBoxWeaponGroundMaxDamageModifierFormula";
            this.textBoxWeaponGroundMaxDamageModifierFormula.Size = new System.Drawing.Size(196, 20);
            this.textBoxWeaponGroundMaxDamageModifierFormula.TabIndex = 12;
            this.textBoxWeaponGroundMaxDamageModifierFormula.LostFocus += new System.EventHandler(this.textBoxWeaponGroundMaxDamageModifierFormula_LostFocus);
            // 
            // buttonWeaponGroundMaxDamageModifierFormula
            // 
            this.buttonWeaponGroundMaxDamageModifierFormula.Location = new System.Drawing.Point(616, 32);
            this.buttonWeaponGroundMaxDamageModifierFormula.Name = "buttonWeaponGroundMaxDamageModifierFormula";
            this.buttonWeaponGroundMaxDamageModifierFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonWeaponGroundMaxDamageModifierFormula.TabIndex = 13;
            this.buttonWeaponGroundMaxDamageModifierFormula.Text = "?";
            this.buttonWeaponGroundMaxDamageModifierFormula.Click += new System.EventHandler(this.buttonWeaponGroundMaxDamageModifierFormula_Click);
            // 
            // labelWeaponGroundToHitModifierFormula
            // 
            this.labelWeaponGroundToHitModifierFormula.Location = new System.Drawing.Point(256, 60);
            this.labelWeaponGroundToHitModifierFormula.Name = "labelWeaponGroundToHitModifierFormula";
            this.labelWeaponGroundToHitModifierFormula.Size = new System.Drawing.Size(160, 20);
            this.labelWeaponGroundToHitModifierFormula.TabIndex = 14;
            this.labelWeaponGroundToHitModifierFormula.Text = "To Hit Modifier Formula:";
            this.labelWeaponGroundToHitModifierFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponGroundToHitModifierFormula
            // 
            this.textBoxWeaponGroundToHitModifierFormula.Location = new System.Drawing.Point(416, 60);
            this.textBoxWeaponGroundToHitModifierFormula.Name = "textBoxWeaponGroundToHitModifierFormula";
            this.textBoxWeaponGroundToHitModifierFormula.Size = new System.Drawing.Size(196, 20);
            this.textBoxWeaponGroundToHitModifierFormula.TabIndex = 15;
            this.textBoxWeaponGroundToHitModifierFormula.LostFocus += new System.EventHandler(this.textBoxWeaponGroundToHitModifierFormula_LostFocus);
            // 
            // buttonWeaponGroundToHitModifierFormula
            // 
            this.buttonWeaponGroundToHitModifierFormula.Location = new System.Drawing.Point(616, 58);
            this.buttonWeaponGroundToHitModifierFormula.Name = "buttonWeaponGroundToHitModifierFormula";
            this.buttonWeaponGroundToHitModifierFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonWeaponGroundToHitModifierFormula.TabIndex = 16;
            this.buttonWeaponGroundToHitModifierFormula.Text = "?";
            this.buttonWeaponGroundToHitModifierFormula.Click += new System.EventHandler(this.buttonWeaponGroundToHitModifierFormula_Click);
            // 
            // groupBoxWeaponFiringType
            // 
            this.groupBoxWeaponFiringType.Controls.Add(this.tabControlWeaponFiringType);
            this.groupBoxWeaponFiringType.Location = new System.Drawing.Point(8, 470);
            this.groupBoxWeaponFiringType.Name = "groupBoxWeaponFiringType";
            this.groupBoxWeaponFiringType.Size = new System.Drawing.Size(672, 176);
            this.groupBoxWeaponFiringType.TabIndex = 15;
            this.groupBoxWeaponFiringType.TabStop = false;
            this.groupBoxWeaponFiringType.Text = "Firing Type";
            // 
            // tabControlWeaponFiringType
            // 
            this.tabControlWeaponFiringType.Controls.Add(this.tabPageWeaponFiringTypeBeam);
            this.tabControlWeaponFiringType.Controls.Add(this.tabPageWeaponFiringTypeBolt);
            this.tabControlWeaponFiringType.Controls.Add(this.tabPageWeaponFiringTypeSeeker);
            this.tabControlWeaponFiringType.Location = new System.Drawing.Point(8, 16);
            this.tabControlWeaponFiringType.Name = "tabControlWeaponFiringType";
            this.tabControlWeaponFiringType.SelectedIndex = 0;
            this.tabControlWeaponFiringType.Size = new System.Drawing.Size(656, 152);
            this.tabControlWeaponFiringType.TabIndex = 0;
            // 
            // tabPageWeaponFiringTypeBeam
            // 
            this.tabPageWeaponFiringTypeBeam.Controls.Add(this.labelWeaponBeamColor);
            this.tabPageWeaponFiringTypeBeam.Controls.Add(this.textBoxWeaponBeamColorR);
            this.tabPageWeaponFiringTypeBeam.Controls.Add(this.textBoxWeaponBeamColorG);
            this.tabPageWeaponFiringTypeBeam.Controls.Add(this.textBoxWeaponBeamColorB);
            this.tabPageWeaponFiringTypeBeam.Controls.Add(this.labelWeaponBeamColorExampleColor);
            this.tabPageWeaponFiringTypeBeam.Controls.Add(this.buttonWeaponBeamColor);
            this.tabPageWeaponFiringTypeBeam.Controls.Add(this.labelWeaponBeamDuration);
            this.tabPageWeaponFiringTypeBeam.Controls.Add(this.textBoxWeaponBeamDuration);
            this.tabPageWeaponFiringTypeBeam.Controls.Add(this.labelWeaponBeamSpeed);
            this.tabPageWeaponFiringTypeBeam.Controls.Add(this.textBoxWeaponBeamSpeed);
            this.tabPageWeaponFiringTypeBeam.Location = new System.Drawing.Point(4, 22);
            this.tabPageWeaponFiringTypeBeam.Name = "tabPageWeaponFiringTypeBeam";
            this.tabPageWeaponFiringTypeBeam.Size = new System.Drawing.Size(648, 126);
            this.tabPageWeaponFiringTypeBeam.TabIndex = 0;
            this.tabPageWeaponFiringTypeBeam.Text = "Beam";
            // 
            // labelWeaponBeamColor
            // 
            this.labelWeaponBeamColor.Location = new System.Drawing.Point(8, 8);
            this.labelWeaponBeamColor.Name = "labelWeaponBeamColor";
            this.labelWeaponBeamColor.Size = new System.Drawing.Size(120, 20);
            this.labelWeaponBeamColor.TabIndex = 0;
            this.labelWeaponBeamColor.Text = "Burn Color (R, G, B):";
            this.labelWeaponBeamColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponBeamColorR
            // 
            this.textBoxWeaponBeamColorR.Location = new System.Drawing.Point(128, 8);
            this.textBoxWeaponBeamColorR.Name = "textBoxWeaponBeamColorR";
            this.textBoxWeaponBeamColorR.Size = new System.Drawing.Size(40, 20);
            this.textBoxWeaponBeamColorR.TabIndex = 1;
            this.textBoxWeaponBeamColorR.LostFocus += new System.EventHandler(this.textBoxWeaponBeamColorR_LostFocus);
            // 
            // textBoxWeaponBeamColorG
            // 
            this.textBoxWeaponBeamColorG.Location = new System.Drawing.Point(172, 8);
            this.textBoxWeaponBeamColorG.Name = "textBoxWeaponBeamColorG";
            this.textBoxWeaponBeamColorG.Size = new System.Drawing.Size(40, 20);
            this.textBoxWeaponBeamColorG.TabIndex = 2;
            this.textBoxWeaponBeamColorG.LostFocus += new System.EventHandler(this.textBoxWeaponBeamColorG_LostFocus);
            // 
            // textBoxWeaponBeamColorB
            // 
            this.textBoxWeaponBeamColorB.Location = new System.Drawing.Point(216, 8);
            this.textBoxWeaponBeamColorB.Name = "textBoxWeaponBeamColorB";
            this.textBoxWeaponBeamColorB.Size = new System.Drawing.Size(40, 20);
            this.textBoxWeaponBeamColorB.TabIndex = 3;
            this.textBoxWeaponBeamColorB.LostFocus += new System.EventHandler(this.textBoxWeaponBeamColorB_LostFocus);
            // 
            // labelWeaponBeamColorExampleColor
            // 
            this.labelWeaponBeamColorExampleColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelWeaponBeamColorExampleColor.Location = new System.Drawing.Point(264, 8);
            this.labelWeaponBeamColorExampleColor.Name = "labelWeaponBeamColorExampleColor";
            this.labelWeaponBeamColorExampleColor.Size = new System.Drawing.Size(40, 20);
            this.labelWeaponBeamColorExampleColor.TabIndex = 4;
            // 
            // buttonWeaponBeamColor
            // 
            this.buttonWeaponBeamColor.Location = new System.Drawing.Point(312, 6);
            this.buttonWeaponBeamColor.Name = "buttonWeaponBeamColor";
            this.buttonWeaponBeamColor.Size = new System.Drawing.Size(64, 24);
            this.buttonWeaponBeamColor.TabIndex = 5;
            this.buttonWeaponBeamColor.Text = "Color...";
            this.buttonWeaponBeamColor.Click += new System.EventHandler(this.buttonWeaponBeamColor_Click);
            // 
            // labelWeaponBeamDuration
            // 
            this.labelWeaponBeamDuration.Location = new System.Drawing.Point(8, 34);
            this.labelWeaponBeamDuration.Name = "labelWeaponBeamDuration";
            this.labelWeaponBeamDuration.Size = new System.Drawing.Size(120, 20);
            this.labelWeaponBeamDuration.TabIndex = 6;
            this.labelWeaponBeamDuration.Text = "Duration:";
            this.labelWeaponBeamDuration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponBeamDuration
            // 
            this.textBoxWeaponBeamDuration.Location = new System.Drawing.Point(128, 34);
            this.textBoxWeaponBeamDuration.Name = "textBoxWeaponBeamDuration";
            this.textBoxWeaponBeamDuration.Size = new System.Drawing.Size(80, 20);
            this.textBoxWeaponBeamDuration.TabIndex = 7;
            this.textBoxWeaponBeamDuration.LostFocus += new System.EventHandler(this.textBoxWeaponBeamDuration_LostFocus);
            // 
            // labelWeaponBeamSpeed
            // 
            this.labelWeaponBeamSpeed.Location = new System.Drawing.Point(8, 60);
            this.labelWeaponBeamSpeed.Name = "labelWeaponBeamSpeed";
            this.labelWeaponBeamSpeed.Size = new System.Drawing.Size(120, 20);
            this.labelWeaponBeamSpeed.TabIndex = 8;
            this.labelWeaponBeamSpeed.Text = "Speed:";
            this.labelWeaponBeamSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponBeamSpeed
            // 
            this.textBoxWeaponBeamSpeed.Location = new System.Drawing.Point(128, 60);
            this.textBoxWeaponBeamSpeed.Name = "textBoxWeaponBeamSpeed";
            this.textBoxWeaponBeamSpeed.Size = new System.Drawing.Size(80, 20);
            this.textBoxWeaponBeamSpeed.TabIndex = 9;
            this.textBoxWeaponBeamSpeed.LostFocus += new System.EventHandler(this.textBoxWeaponBeamSpeed_LostFocus);
            // 
            // tabPageWeaponFiringTypeBolt
            // 
            this.tabPageWeaponFiringTypeBolt.Controls.Add(this.labelWeaponBoltSpeed);
            this.tabPageWeaponFiringTypeBolt.Controls.Add(this.textBoxWeaponBoltSpeed);
            this.tabPageWeaponFiringTypeBolt.Location = new System.Drawing.Point(4, 22);
            this.tabPageWeaponFiringTypeBolt.Name = "tabPageWeaponFiringTypeBolt";
            this.tabPageWeaponFiringTypeBolt.Size = new System.Drawing.Size(648, 126);
            this.tabPageWeaponFiringTypeBolt.TabIndex = 1;
            this.tabPageWeaponFiringTypeBolt.Text = "Bolt";
            // 
            // labelWeaponBoltSpeed
            // 
            this.labelWeaponBoltSpeed.Location = new System.Drawing.Point(8, 8);
            this.labelWeaponBoltSpeed.Name = "labelWeaponBoltSpeed";
            this.labelWeaponBoltSpeed.Size = new System.Drawing.Size(120, 20);
            this.labelWeaponBoltSpeed.TabIndex = 0;
            this.labelWeaponBoltSpeed.Text = "Speed:";
            this.labelWeaponBoltSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponBoltSpeed
            // 
            this.textBoxWeaponBoltSpeed.Location = new System.Drawing.Point(128, 8);
            this.textBoxWeaponBoltSpeed.Name = "textBoxWeaponBoltSpeed";
            this.textBoxWeaponBoltSpeed.Size = new System.Drawing.Size(80, 20);
            this.textBoxWeaponBoltSpeed.TabIndex = 1;
            this.textBoxWeaponBoltSpeed.LostFocus += new System.EventHandler(this.textBoxWeaponBoltSpeed_LostFocus);
            // 
            // tabPageWeaponFiringTypeSeeker
            // 
            this.tabPageWeaponFiringTypeSeeker.Controls.Add(this.labelWeaponSeekerSpeedFormula);
            this.tabPageWeaponFiringTypeSeeker.Controls.Add(this.textBoxWeaponSeekerSpeedFormula);
            this.tabPageWeaponFiringTypeSeeker.Controls.Add(this.buttonWeaponSeekerSpeedFormula);
            this.tabPageWeaponFiringTypeSeeker.Controls.Add(this.labelWeaponSeekerTurnRate);
            this.tabPageWeaponFiringTypeSeeker.Controls.Add(this.textBoxWeaponSeekerTurnRate);
            this.tabPageWeaponFiringTypeSeeker.Controls.Add(this.labelWeaponSeekerTonnageStructureFormula);
            this.tabPageWeaponFiringTypeSeeker.Controls.Add(this.textBoxWeaponSeekerTonnageStructureFormula);
            this.tabPageWeaponFiringTypeSeeker.Controls.Add(this.buttonWeaponSeekerTonnageStructureFormula);
            this.tabPageWeaponFiringTypeSeeker.Controls.Add(this.labelWeaponSeekerDefenseModifierFormula);
            this.tabPageWeaponFiringTypeSeeker.Controls.Add(this.textBoxWeaponSeekerDefenseModifierFormula);
            this.tabPageWeaponFiringTypeSeeker.Controls.Add(this.buttonWeaponSeekerDefenseModifierFormula);
            this.tabPageWeaponFiringTypeSeeker.Location = new System.Drawing.Point(4, 22);
            this.tabPageWeaponFiringTypeSeeker.Name = "tabPageWeaponFiringTypeSeeker";
            this.tabPageWeaponFiringTypeSeeker.Size = new System.Drawing.Size(648, 126);
            this.tabPageWeaponFiringTypeSeeker.TabIndex = 2;
            this.tabPageWeaponFiringTypeSeeker.Text = "Seeker";
            // 
            // labelWeaponSeekerSpeedFormula
            // 
            this.labelWeaponSeekerSpeedFormula.Location = new System.Drawing.Point(8, 8);
            this.labelWeaponSeekerSpeedFormula.Name = "labelWeaponSeekerSpeedFormula";
            this.labelWeaponSeekerSpeedFormula.Size = new System.Drawing.Size(180, 20);
            this.labelWeaponSeekerSpeedFormula.TabIndex = 0;
            this.labelWeaponSeekerSpeedFormula.Text = "Speed Formula:";
            this.labelWeaponSeekerSpeedFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponSeekerSpeedFormula
            // 
            this.textBoxWeaponSeekerSpeedFormula.Location = new System.Drawing.Point(188, 8);
            this.textBoxWeaponSeekerSpeedFormula.Name = "textBoxWeaponSeekerSpeedFormula";
            this.textBoxWeaponSeekerSpeedFormula.Size = new System.Drawing.Size(300, 20);
            this.textBoxWeaponSeekerSpeedFormula.TabIndex = 1;
            this.textBoxWeaponSeekerSpeedFormula.LostFocus += new System.EventHandler(this.textBoxWeaponSeekerSpeedFormula_LostFocus);
            // 
            // buttonWeaponSeekerSpeedFormula
            // 
            this.buttonWeaponSeekerSpeedFormula.Location = new System.Drawing.Point(492, 6);
            this.buttonWeaponSeekerSpeedFormula.Name = "buttonWeaponSeekerSpeedFormula";
            this.buttonWeaponSeekerSpeedFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonWeaponSeekerSpeedFormula.TabIndex = 2;
            this.buttonWeaponSeekerSpeedFormula.Text = "?";
            this.buttonWeaponSeekerSpeedFormula.Click += new System.EventHandler(this.buttonWeaponSeekerSpeedFormula_Click);
            // 
            // labelWeaponSeekerTurnRate
            // 
            this.labelWeaponSeekerTurnRate.Location = new System.Drawing.Point(8, 34);
            this.labelWeaponSeekerTurnRate.Name = "labelWeaponSeekerTurnRate";
            this.labelWeaponSeekerTurnRate.Size = new System.Drawing.Size(180, 20);
            this.labelWeaponSeekerTurnRate.TabIndex = 3;
            this.labelWeaponSeekerTurnRate.Text = "Turn Rate:";
            this.labelWeaponSeekerTurnRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponSeekerTurnRate
            // 
            this.textBoxWeaponSeekerTurnRate.Location = new System.Drawing.Point(188, 34);
            this.textBoxWeaponSeekerTurnRate.Name = "textBoxWeaponSeekerTurnRate";
            this.textBoxWeaponSeekerTurnRate.Size = new System.Drawing.Size(80, 20);
            this.textBoxWeaponSeekerTurnRate.TabIndex = 4;
            this.textBoxWeaponSeekerTurnRate.LostFocus += new System.EventHandler(this.textBoxWeaponSeekerTurnRate_LostFocus);
            // 
            // labelWeaponSeekerTonnageStructureFormula
            // 
            this.labelWeaponSeekerTonnageStructureFormula.Location = new System.Drawing.Point(8, 60);
            this.labelWeaponSeekerTonnageStructureFormula.Name = "labelWeaponSeekerTonnageStructureFormula";
            this.labelWeaponSeekerTonnageStructureFormula.Size = new System.Drawing.Size(180, 20);
            this.labelWeaponSeekerTonnageStructureFormula.TabIndex = 5;
            this.labelWeaponSeekerTonnageStructureFormula.Text = "Tonnage Structure Formula:";
            this.labelWeaponSeekerTonnageStructureFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponSeekerTonnageStructureFormula
            // 
            this.textBoxWeaponSeekerTonnageStructureFormula.Location = new System.Drawing.Point(188, 60);
            this.textBoxWeaponSeekerTonnageStructureFormula.Name = "textBoxWeaponSeekerTonnageStructureFormula";
            this.textBoxWeaponSeekerTonnageStructureFormula.Size = new System.Drawing.Size(300, 20);
            this.textBoxWeaponSeekerTonnageStructureFormula.TabIndex = 6;
            this.textBoxWeaponSeekerTonnageStructureFormula.LostFocus += new System.EventHandler(this.textBoxWeaponSeekerTonnageStructureFormula_LostFocus);
            // 
            // buttonWeaponSeekerTonnageStructureFormula
            // 
            this.buttonWeaponSeekerTonnageStructureFormula.Location = new System.Drawing.Point(492, 58);
            this.buttonWeaponSeekerTonnageStructureFormula.Name = "buttonWeaponSeekerTonnageStructureFormula";
            this.buttonWeaponSeekerTonnageStructureFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonWeaponSeekerTonnageStructureFormula.TabIndex = 7;
            this.buttonWeaponSeekerTonnageStructureFormula.Text = "?";
            this.buttonWeaponSeekerTonnageStructureFormula.Click += new System.EventHandler(this.buttonWeaponSeekerTonnageStructureFormula_Click);
            // 
            // labelWeaponSeekerDefenseModifierFormula
            // 
            this.labelWeaponSeekerDefenseModifierFormula.Location = new System.Drawing.Point(8, 86);
            this.labelWeaponSeekerDefenseModifierFormula.Name = "labelWeaponSeekerDefenseModifierFormula";
            this.labelWeaponSeekerDefenseModifierFormula.Size = new System.Drawing.Size(180, 20);
            this.labelWeaponSeekerDefenseModifierFormula.TabIndex = 8;
            this.labelWeaponSeekerDefenseModifierFormula.Text = "Defense Modifier Formula:";
            this.labelWeaponSeekerDefenseModifierFormula.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWeaponSeekerDefenseModifierFormula
            // 
            this.textBoxWeaponSeekerDefenseModifierFormula.Location = new System.Drawing.Point(188, 86);
            this.textBoxWeaponSeekerDefenseModifierFormula.Name = "textBoxWeaponSeekerDefenseModifierFormula";
            this.textBoxWeaponSeekerDefenseModifierFormula.Size = new System.Drawing.Size(300, 20);
            this.textBoxWeaponSeekerDefenseModifierFormula.TabIndex = 9;
            this.textBoxWeaponSeekerDefenseModifierFormula.LostFocus += new System.EventHandler(this.textBoxWeaponSeekerDefenseModifierFormula_LostFocus);
            // 
            // buttonWeaponSeekerDefenseModifierFormula
            // 
            this.buttonWeaponSeekerDefenseModifierFormula.Location = new System.Drawing.Point(492, 84);
            this.buttonWeaponSeekerDefenseModifierFormula.Name = "buttonWeaponSeekerDefenseModifierFormula";
            this.buttonWeaponSeekerDefenseModifierFormula.Size = new System.Drawing.Size(24, 24);
            this.buttonWeaponSeekerDefenseModifierFormula.TabIndex = 10;
            this.buttonWeaponSeekerDefenseModifierFormula.Text = "?";
            this.buttonWeaponSeekerDefenseModifierFormula.Click += new System.EventHandler(this.buttonWeaponSeekerDefenseModifierFormula_Click);
            // 
            // ComponentsForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1000, 688);
            this.Controls.Add(this.labelIsModified);
            this.Controls.Add(this.labelIsValid);
            this.Controls.Add(this.buttonValidate);
            this.Controls.Add(this.buttonValidateAll);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.ComponentList);
            this.Controls.Add(this.buttonComponentListAdd);
            this.Controls.Add(this.buttonComponentListCopy);
            this.Controls.Add(this.buttonComponentListRemove);
            this.Controls.Add(this.buttonComponentListMoveUpTop);
            this.Controls.Add(this.buttonComponentListMoveUp10);
            this.Controls.Add(this.buttonComponentListMoveUp);
            this.Controls.Add(this.buttonComponentListMoveDown);
            this.Controls.Add(this.buttonComponentListMoveDown10);
            this.Controls.Add(this.buttonComponentListMoveDownBottom);
            this.Controls.Add(this.tabControlComponent);
            this.Name = "ComponentsForm";
            this.Text = "Components Editor";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ComponentsForm_Closing);
            this.Load += new System.EventHandler(this.ComponentsForm_Load);
            this.tabControlComponent.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.groupBoxPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximumLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomGroup)).EndInit();
            this.groupBoxCostFormula.ResumeLayout(false);
            this.groupBoxComponentTypeList.ResumeLayout(false);
            this.groupBoxVehicleTypes.ResumeLayout(false);
            this.groupBoxShipSections.ResumeLayout(false);
            this.tabPageRequirementsAndAbilities.ResumeLayout(false);
            this.groupBoxRequirements.ResumeLayout(false);
            this.groupBoxRequirementsEvaluation.ResumeLayout(false);
            this.groupBoxAbilities.ResumeLayout(false);
            this.groupBoxAmountFormula.ResumeLayout(false);
            this.tabPageWeapon.ResumeLayout(false);
            this.groupBoxWeaponTargetTypes.ResumeLayout(false);
            this.groupBoxEffectNames.ResumeLayout(false);
            this.groupBoxRangeDamageHit.ResumeLayout(false);
            this.tabControlRangeDamageHit.ResumeLayout(false);
            this.tabPageRangeDamageHitSpace.ResumeLayout(false);
            this.tabPageRangeDamageHitGround.ResumeLayout(false);
            this.groupBoxWeaponFiringType.ResumeLayout(false);
            this.tabControlWeaponFiringType.ResumeLayout(false);
            this.tabPageWeaponFiringTypeBeam.ResumeLayout(false);
            this.tabPageWeaponFiringTypeBolt.ResumeLayout(false);
            this.tabPageWeaponFiringTypeSeeker.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

namespace Se5Editor
{
    public partial class VehicleSizesForm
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
            this.ItemList = new System.Windows.Forms.ListView();
            this.columnHeaderComponentListName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFileOrder = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderModified = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValid = new System.Windows.Forms.ColumnHeader();
            this.buttonItemListAdd = new System.Windows.Forms.Button();
            this.buttonItemListCopy = new System.Windows.Forms.Button();
            this.buttonItemListRemove = new System.Windows.Forms.Button();
            this.buttonItemListMoveUp = new System.Windows.Forms.Button();
            this.buttonItemListMoveDown = new System.Windows.Forms.Button();
            this.tabControlComponent = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelShortName = new System.Windows.Forms.Label();
            this.textBoxShortName = new System.Windows.Forms.TextBox();
            this.labelCode = new System.Windows.Forms.Label();
            this.textBoxCode = new System.Windows.Forms.TextBox();
            this.labelVehicleType = new System.Windows.Forms.Label();
            this.comboBoxVehicleType = new System.Windows.Forms.ComboBox();
            this.labelMaximumLevel = new System.Windows.Forms.Label();
            this.numericUpDownMaximumLevel = new System.Windows.Forms.NumericUpDown();
            this.labelDescription = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.labelTonnageSpaceFormula = new System.Windows.Forms.Label();
            this.textBoxTonnageSpaceFormula = new System.Windows.Forms.TextBox();
            this.buttonTonnageSpaceFormula = new System.Windows.Forms.Button();
            this.labelTonnageStructureFormula = new System.Windows.Forms.Label();
            this.textBoxTonnageStructureFormula = new System.Windows.Forms.TextBox();
            this.buttonTonnageStructureFormula = new System.Windows.Forms.Button();
            this.labelEnginesPerMove = new System.Windows.Forms.Label();
            this.textBoxEnginesPerMove = new System.Windows.Forms.TextBox();
            this.labelMaximumModelSize = new System.Windows.Forms.Label();
            this.textBoxMaximumModelSize = new System.Windows.Forms.TextBox();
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
            this.groupBoxPicture = new System.Windows.Forms.GroupBox();
            this.numericUpDownPicture = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxVehicleSize = new System.Windows.Forms.PictureBox();
            this.groupBoxTexture = new System.Windows.Forms.GroupBox();
            this.pictureBoxTexture = new System.Windows.Forms.PictureBox();
            this.labelTextureX = new System.Windows.Forms.Label();
            this.labelTextureY = new System.Windows.Forms.Label();
            this.labelTextureStart = new System.Windows.Forms.Label();
            this.numericUpDownTextureStartX = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTextureStartY = new System.Windows.Forms.NumericUpDown();
            this.labelTextureEnd = new System.Windows.Forms.Label();
            this.numericUpDownTextureEndX = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTextureEndY = new System.Windows.Forms.NumericUpDown();
            this.tabControlClassInfo = new System.Windows.Forms.TabControl();
            this.tabPagePortrait = new System.Windows.Forms.TabPage();
            this.labelPortraitPrimary = new System.Windows.Forms.Label();
            this.textBoxPortraitPrimary = new System.Windows.Forms.TextBox();
            this.labelPortraitAlternate = new System.Windows.Forms.Label();
            this.textBoxPortraitAlternate = new System.Windows.Forms.TextBox();
            this.labelPortraitDefault = new System.Windows.Forms.Label();
            this.textBoxPortraitDefault = new System.Windows.Forms.TextBox();
            this.tabPageLargePortrait = new System.Windows.Forms.TabPage();
            this.labelLargePortraitPrimary = new System.Windows.Forms.Label();
            this.textBoxLargePortraitPrimary = new System.Windows.Forms.TextBox();
            this.labelLargePortraitAlternate = new System.Windows.Forms.Label();
            this.textBoxLargePortraitAlternate = new System.Windows.Forms.TextBox();
            this.labelLargePortraitDefault = new System.Windows.Forms.Label();
            this.textBoxLargePortraitDefault = new System.Windows.Forms.TextBox();
            this.tabPageInvPortrait = new System.Windows.Forms.TabPage();
            this.labelInvPortraitPrimary = new System.Windows.Forms.Label();
            this.textBoxInvPortraitPrimary = new System.Windows.Forms.TextBox();
            this.labelInvPortraitAlternate = new System.Windows.Forms.Label();
            this.textBoxInvPortraitAlternate = new System.Windows.Forms.TextBox();
            this.labelInvPortraitDefault = new System.Windows.Forms.Label();
            this.textBoxInvPortraitDefault = new System.Windows.Forms.TextBox();
            this.tabPageInvConfigurationLayout = new System.Windows.Forms.TabPage();
            this.labelInvConfigurationLayoutPrimary = new System.Windows.Forms.Label();
            this.textBoxInvConfigurationLayoutPrimary = new System.Windows.Forms.TextBox();
            this.labelInvConfigurationLayoutAlternate = new System.Windows.Forms.Label();
            this.textBoxInvConfigurationLayoutAlternate = new System.Windows.Forms.TextBox();
            this.labelInvConfigurationLayoutDefault = new System.Windows.Forms.Label();
            this.textBoxInvConfigurationLayoutDefault = new System.Windows.Forms.TextBox();
            this.tabPageXFileClassName = new System.Windows.Forms.TabPage();
            this.labelXFileClassNamePrimary = new System.Windows.Forms.Label();
            this.textBoxXFileClassNamePrimary = new System.Windows.Forms.TextBox();
            this.labelXFileClassNameAlternate = new System.Windows.Forms.Label();
            this.textBoxXFileClassNameAlternate = new System.Windows.Forms.TextBox();
            this.labelXFileClassNameDefault = new System.Windows.Forms.Label();
            this.textBoxXFileClassNameDefault = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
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
            this.tabPageCombatInfo = new System.Windows.Forms.TabPage();
            this.tabControlCombatInfo = new System.Windows.Forms.TabControl();
            this.tabPageSpace = new System.Windows.Forms.TabPage();
            this.labelSpaceCombatMaximumSpeedPerMovementPoint = new System.Windows.Forms.Label();
            this.textBoxSpaceCombatMaximumSpeedPerMovementPoint = new System.Windows.Forms.TextBox();
            this.labelSpaceCombatTurnRateBase = new System.Windows.Forms.Label();
            this.textBoxSpaceCombatTurnRateBase = new System.Windows.Forms.TextBox();
            this.labelSpaceCombatTurnRateDecreasePerKT = new System.Windows.Forms.Label();
            this.textBoxSpaceCombatTurnRateDecreasePerKT = new System.Windows.Forms.TextBox();
            this.labelSpaceCombatTurnRateMinimum = new System.Windows.Forms.Label();
            this.textBoxSpaceCombatTurnRateMinimum = new System.Windows.Forms.TextBox();
            this.labelSpaceCombatAccelerationRateBase = new System.Windows.Forms.Label();
            this.textBoxSpaceCombatAccelerationRateBase = new System.Windows.Forms.TextBox();
            this.labelSpaceCombatAccelerationDecreasePerKT = new System.Windows.Forms.Label();
            this.textBoxSpaceCombatAccelerationRateDecreasePerKT = new System.Windows.Forms.TextBox();
            this.labelSpaceCombatAccelerationRateMinimum = new System.Windows.Forms.Label();
            this.textBoxSpaceCombatAccelerationRateMinimum = new System.Windows.Forms.TextBox();
            this.labelSpaceCombatDecelerationRateBase = new System.Windows.Forms.Label();
            this.textBoxSpaceCombatDecelerationRateBase = new System.Windows.Forms.TextBox();
            this.labelSpaceCombatDecelerationRateDecreasePerKT = new System.Windows.Forms.Label();
            this.textBoxSpaceCombatDecelerationRateDecreasePerKT = new System.Windows.Forms.TextBox();
            this.labelSpaceCombatDecelerationRateMinimum = new System.Windows.Forms.Label();
            this.textBoxSpaceCombatDecelerationRateMinimum = new System.Windows.Forms.TextBox();
            this.labelSpaceCombatBanksWhenChangingHeight = new System.Windows.Forms.Label();
            this.checkBoxSpaceCombatBanksWhenChangingHeight = new System.Windows.Forms.CheckBox();
            this.tabPageGround = new System.Windows.Forms.TabPage();
            this.labelGroundCombatMaximumSpeedPerMovementPoint = new System.Windows.Forms.Label();
            this.textBoxGroundCombatMaximumSpeedPerMovementPoint = new System.Windows.Forms.TextBox();
            this.labelGroundCombatTurnRateBase = new System.Windows.Forms.Label();
            this.textBoxGroundCombatTurnRateBase = new System.Windows.Forms.TextBox();
            this.labelGroundCombatTurnRateDecreasePerKT = new System.Windows.Forms.Label();
            this.textBoxGroundCombatTurnRateDecreasePerKT = new System.Windows.Forms.TextBox();
            this.labelGroundCombatTurnRateMinimum = new System.Windows.Forms.Label();
            this.textBoxGroundCombatTurnRateMinimum = new System.Windows.Forms.TextBox();
            this.labelGroundCombatAccelerationRateBase = new System.Windows.Forms.Label();
            this.textBoxGroundCombatAccelerationRateBase = new System.Windows.Forms.TextBox();
            this.labelGroundCombatAccelerationDecreasePerKT = new System.Windows.Forms.Label();
            this.textBoxGroundCombatAccelerationRateDecreasePerKT = new System.Windows.Forms.TextBox();
            this.labelGroundCombatAccelerationRateMinimum = new System.Windows.Forms.Label();
            this.textBoxGroundCombatAccelerationRateMinimum = new System.Windows.Forms.TextBox();
            this.labelGroundCombatDecelerationRateBase = new System.Windows.Forms.Label();
            this.textBoxGroundCombatDecelerationRateBase = new System.Windows.Forms.TextBox();
            this.labelGroundCombatDecelerationRateDecreasePerKT = new System.Windows.Forms.Label();
            this.textBoxGroundCombatDecelerationRateDecreasePerKT = new System.Windows.Forms.TextBox();
            this.labelGroundCombatDecelerationRateMinimum = new System.Windows.Forms.Label();
            this.textBoxGroundCombatDecelerationRateMinimum = new System.Windows.Forms.TextBox();
            this.labelGroundCombatBanksWhenChangingHeight = new System.Windows.Forms.Label();
            this.checkBoxGroundCombatBanksWhenChangingHeight = new System.Windows.Forms.CheckBox();
            this.tabControlComponent.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximumLevel)).BeginInit();
            this.groupBoxCostFormula.SuspendLayout();
            this.groupBoxPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVehicleSize)).BeginInit();
            this.groupBoxTexture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTexture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTextureStartX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTextureStartY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTextureEndX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTextureEndY)).BeginInit();
            this.tabControlClassInfo.SuspendLayout();
            this.tabPagePortrait.SuspendLayout();
            this.tabPageLargePortrait.SuspendLayout();
            this.tabPageInvPortrait.SuspendLayout();
            this.tabPageInvConfigurationLayout.SuspendLayout();
            this.tabPageXFileClassName.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPageRequirementsAndAbilities.SuspendLayout();
            this.groupBoxRequirements.SuspendLayout();
            this.groupBoxRequirementsEvaluation.SuspendLayout();
            this.groupBoxAbilities.SuspendLayout();
            this.groupBoxAmountFormula.SuspendLayout();
            this.tabPageCombatInfo.SuspendLayout();
            this.tabControlCombatInfo.SuspendLayout();
            this.tabPageSpace.SuspendLayout();
            this.tabPageGround.SuspendLayout();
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
            // 
            // buttonValidateAll
            // 
            this.buttonValidateAll.Location = new System.Drawing.Point(80, 39);
            this.buttonValidateAll.Name = "buttonValidateAll";
            this.buttonValidateAll.Size = new System.Drawing.Size(72, 24);
            this.buttonValidateAll.TabIndex = 3;
            this.buttonValidateAll.Text = "Validate All";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(160, 39);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(64, 24);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Save";
            // 
            // ItemList
            // 
            this.ItemList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                             this.columnHeaderComponentListName,
                                                                             this.columnHeaderFileOrder,
                                                                             this.columnHeaderModified,
                                                                             this.columnHeaderValid});
            this.ItemList.FullRowSelect = true;
            this.ItemList.HideSelection = false;
            this.ItemList.Location = new System.Drawing.Point(8, 67);
            this.ItemList.MultiSelect = false;
            this.ItemList.Name = "ItemList";
            this.ItemList.Size = new System.Drawing.Size(216, 520);
            this.ItemList.TabIndex = 5;
            this.ItemList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderComponentListName
            // 
            this.columnHeaderComponentListName.Text = "Name";
            this.columnHeaderComponentListName.Width = 72;
            // 
            // columnHeaderFileOrder
            // 
            this.columnHeaderFileOrder.Text = "FileOrder";
            this.columnHeaderFileOrder.Width = 48;
            // 
            // columnHeaderModified
            // 
            this.columnHeaderModified.Text = "Modified";
            this.columnHeaderModified.Width = 48;
            // 
            // columnHeaderValid
            // 
            this.columnHeaderValid.Text = "Valid";
            this.columnHeaderValid.Width = 36;
            // 
            // buttonItemListAdd
            // 
            this.buttonItemListAdd.Location = new System.Drawing.Point(8, 595);
            this.buttonItemListAdd.Name = "buttonItemListAdd";
            this.buttonItemListAdd.Size = new System.Drawing.Size(48, 32);
            this.buttonItemListAdd.TabIndex = 6;
            this.buttonItemListAdd.Text = "Add";
            this.buttonItemListAdd.Click += new System.EventHandler(this.buttonItemListAdd_Click);
            // 
            // buttonItemListCopy
            // 
            this.buttonItemListCopy.Location = new System.Drawing.Point(60, 595);
            this.buttonItemListCopy.Name = "buttonItemListCopy";
            this.buttonItemListCopy.Size = new System.Drawing.Size(48, 32);
            this.buttonItemListCopy.TabIndex = 7;
            this.buttonItemListCopy.Text = "Copy";
            this.buttonItemListCopy.Click += new System.EventHandler(this.buttonItemListCopy_Click);
            // 
            // buttonItemListRemove
            // 
            this.buttonItemListRemove.Location = new System.Drawing.Point(112, 595);
            this.buttonItemListRemove.Name = "buttonItemListRemove";
            this.buttonItemListRemove.Size = new System.Drawing.Size(56, 32);
            this.buttonItemListRemove.TabIndex = 8;
            this.buttonItemListRemove.Text = "Remove";
            // 
            // buttonItemListMoveUp
            // 
            this.buttonItemListMoveUp.Location = new System.Drawing.Point(176, 587);
            this.buttonItemListMoveUp.Name = "buttonItemListMoveUp";
            this.buttonItemListMoveUp.Size = new System.Drawing.Size(48, 24);
            this.buttonItemListMoveUp.TabIndex = 9;
            this.buttonItemListMoveUp.Text = "Up";
            // 
            // buttonItemListMoveDown
            // 
            this.buttonItemListMoveDown.Location = new System.Drawing.Point(176, 613);
            this.buttonItemListMoveDown.Name = "buttonItemListMoveDown";
            this.buttonItemListMoveDown.Size = new System.Drawing.Size(48, 24);
            this.buttonItemListMoveDown.TabIndex = 10;
            this.buttonItemListMoveDown.Text = "Down";
            // 
            // tabControlComponent
            // 
            this.tabControlComponent.Controls.Add(this.tabPageGeneral);
            this.tabControlComponent.Controls.Add(this.tabPageRequirementsAndAbilities);
            this.tabControlComponent.Controls.Add(this.tabPageCombatInfo);
            this.tabControlComponent.Location = new System.Drawing.Point(232, 7);
            this.tabControlComponent.Name = "tabControlComponent";
            this.tabControlComponent.SelectedIndex = 0;
            this.tabControlComponent.Size = new System.Drawing.Size(760, 626);
            this.tabControlComponent.TabIndex = 11;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.labelName);
            this.tabPageGeneral.Controls.Add(this.textBoxName);
            this.tabPageGeneral.Controls.Add(this.labelShortName);
            this.tabPageGeneral.Controls.Add(this.textBoxShortName);
            this.tabPageGeneral.Controls.Add(this.labelCode);
            this.tabPageGeneral.Controls.Add(this.textBoxCode);
            this.tabPageGeneral.Controls.Add(this.labelVehicleType);
            this.tabPageGeneral.Controls.Add(this.comboBoxVehicleType);
            this.tabPageGeneral.Controls.Add(this.labelMaximumLevel);
            this.tabPageGeneral.Controls.Add(this.numericUpDownMaximumLevel);
            this.tabPageGeneral.Controls.Add(this.labelDescription);
            this.tabPageGeneral.Controls.Add(this.textBoxDescription);
            this.tabPageGeneral.Controls.Add(this.labelTonnageSpaceFormula);
            this.tabPageGeneral.Controls.Add(this.textBoxTonnageSpaceFormula);
            this.tabPageGeneral.Controls.Add(this.buttonTonnageSpaceFormula);
            this.tabPageGeneral.Controls.Add(this.labelTonnageStructureFormula);
            this.tabPageGeneral.Controls.Add(this.textBoxTonnageStructureFormula);
            this.tabPageGeneral.Controls.Add(this.buttonTonnageStructureFormula);
            this.tabPageGeneral.Controls.Add(this.labelEnginesPerMove);
            this.tabPageGeneral.Controls.Add(this.textBoxEnginesPerMove);
            this.tabPageGeneral.Controls.Add(this.labelMaximumModelSize);
            this.tabPageGeneral.Controls.Add(this.textBoxMaximumModelSize);
            this.tabPageGeneral.Controls.Add(this.groupBoxCostFormula);
            this.tabPageGeneral.Controls.Add(this.groupBoxPicture);
            this.tabPageGeneral.Controls.Add(this.groupBoxTexture);
            this.tabPageGeneral.Controls.Add(this.tabControlClassInfo);
            this.tabPageGeneral.Controls.Add(this.groupBox1);
            this.tabPageGeneral.Controls.Add(this.label1);
            this.tabPageGeneral.Controls.Add(this.textBox1);
            this.tabPageGeneral.Controls.Add(this.label2);
            this.tabPageGeneral.Controls.Add(this.textBox2);
            this.tabPageGeneral.Controls.Add(this.label3);
            this.tabPageGeneral.Controls.Add(this.textBox3);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(752, 600);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 11);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(160, 16);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(168, 8);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(296, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // labelShortName
            // 
            this.labelShortName.Location = new System.Drawing.Point(8, 37);
            this.labelShortName.Name = "labelShortName";
            this.labelShortName.Size = new System.Drawing.Size(160, 16);
            this.labelShortName.TabIndex = 2;
            this.labelShortName.Text = "Short Name:";
            // 
            // textBoxShortName
            // 
            this.textBoxShortName.Location = new System.Drawing.Point(168, 34);
            this.textBoxShortName.Name = "textBoxShortName";
            this.textBoxShortName.Size = new System.Drawing.Size(296, 20);
            this.textBoxShortName.TabIndex = 3;
            this.textBoxShortName.LostFocus += new System.EventHandler(this.textBoxShortName_LostFocus);
            // 
            // labelCode
            // 
            this.labelCode.Location = new System.Drawing.Point(8, 63);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(160, 16);
            this.labelCode.TabIndex = 4;
            this.labelCode.Text = "Code:";
            // 
            // textBoxCode
            // 
            this.textBoxCode.Location = new System.Drawing.Point(168, 60);
            this.textBoxCode.Name = "textBoxCode";
            this.textBoxCode.Size = new System.Drawing.Size(296, 20);
            this.textBoxCode.TabIndex = 5;
            this.textBoxCode.LostFocus += new System.EventHandler(this.textBoxCode_LostFocus);
            // 
            // labelVehicleType
            // 
            this.labelVehicleType.Location = new System.Drawing.Point(8, 89);
            this.labelVehicleType.Name = "labelVehicleType";
            this.labelVehicleType.Size = new System.Drawing.Size(160, 16);
            this.labelVehicleType.TabIndex = 6;
            this.labelVehicleType.Text = "Vehicle Type:";
            // 
            // comboBoxVehicleType
            // 
            this.comboBoxVehicleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVehicleType.Location = new System.Drawing.Point(168, 86);
            this.comboBoxVehicleType.Name = "comboBoxVehicleType";
            this.comboBoxVehicleType.Size = new System.Drawing.Size(200, 21);
            this.comboBoxVehicleType.TabIndex = 7;
            this.comboBoxVehicleType.SelectedIndexChanged += new System.EventHandler(this.comboBoxVehicleType_SelectedIndexChanged);
            // 
            // labelMaximumLevel
            // 
            this.labelMaximumLevel.Location = new System.Drawing.Point(8, 115);
            this.labelMaximumLevel.Name = "labelMaximumLevel";
            this.labelMaximumLevel.Size = new System.Drawing.Size(160, 16);
            this.labelMaximumLevel.TabIndex = 8;
            this.labelMaximumLevel.Text = "Maximum Level:";
            // 
            // numericUpDownMaximumLevel
            // 
            this.numericUpDownMaximumLevel.Location = new System.Drawing.Point(168, 112);
            this.numericUpDownMaximumLevel.Maximum = new System.Decimal(new int[] {65535, 0, 0, 0});
            this.numericUpDownMaximumLevel.Name = "numericUpDownMaximumLevel";
            this.numericUpDownMaximumLevel.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownMaximumLevel.TabIndex = 9;
            this.numericUpDownMaximumLevel.ValueChanged += new System.EventHandler(this.numericUpDownMaximumLevel_ValueChanged);
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(8, 141);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(160, 16);
            this.labelDescription.TabIndex = 10;
            this.labelDescription.Text = "Description:";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(168, 138);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(296, 48);
            this.textBoxDescription.TabIndex = 11;
            this.textBoxDescription.LostFocus += new System.EventHandler(this.textBoxDescription_LostFocus);
            // 
            // labelTonnageSpaceFormula
            // 
            this.labelTonnageSpaceFormula.Location = new System.Drawing.Point(8, 197);
            this.labelTonnageSpaceFormula.Name = "labelTonnageSpaceFormula";
            this.labelTonnageSpaceFormula.Size = new System.Drawing.Size(160, 16);
            this.labelTonnageSpaceFormula.TabIndex = 12;
            this.labelTonnageSpaceFormula.Text = "Tonnage Space Formula:";
            // 
            // textBoxTonnageSpaceFormula
            // 
            this.textBoxTonnageSpaceFormula.Location = new System.Drawing.Point(168, 194);
            this.textBoxTonnageSpaceFormula.Name = "textBoxTonnageSpaceFormula";
            this.textBoxTonnageSpaceFormula.Size = new System.Drawing.Size(268, 20);
            this.textBoxTonnageSpaceFormula.TabIndex = 13;
            this.textBoxTonnageSpaceFormula.LostFocus += new System.EventHandler(this.textBoxTonnageSpaceFormula_LostFocus);
            // 
            // buttonTonnageSpaceFormula
            // 
            this.buttonTonnageSpaceFormula.Location = new System.Drawing.Point(440, 194);
            this.buttonTonnageSpaceFormula.Name = "buttonTonnageSpaceFormula";
            this.buttonTonnageSpaceFormula.Size = new System.Drawing.Size(24, 22);
            this.buttonTonnageSpaceFormula.TabIndex = 14;
            this.buttonTonnageSpaceFormula.Text = "?";
            this.buttonTonnageSpaceFormula.Click += new System.EventHandler(this.buttonTonnageSpaceFormula_Click);
            // 
            // labelTonnageStructureFormula
            // 
            this.labelTonnageStructureFormula.Location = new System.Drawing.Point(8, 223);
            this.labelTonnageStructureFormula.Name = "labelTonnageStructureFormula";
            this.labelTonnageStructureFormula.Size = new System.Drawing.Size(160, 16);
            this.labelTonnageStructureFormula.TabIndex = 15;
            this.labelTonnageStructureFormula.Text = "Tonnage Structure Formula:";
            // 
            // textBoxTonnageStructureFormula
            // 
            this.textBoxTonnageStructureFormula.Location = new System.Drawing.Point(168, 220);
            this.textBoxTonnageStructureFormula.Name = "textBoxTonnageStructureFormula";
            this.textBoxTonnageStructureFormula.Size = new System.Drawing.Size(268, 20);
            this.textBoxTonnageStructureFormula.TabIndex = 16;
            this.textBoxTonnageStructureFormula.LostFocus += new System.EventHandler(this.textBoxTonnageStructureFormula_LostFocus);
            // 
            // buttonTonnageStructureFormula
            // 
            this.buttonTonnageStructureFormula.Location = new System.Drawing.Point(440, 220);
            this.buttonTonnageStructureFormula.Name = "buttonTonnageStructureFormula";
            this.buttonTonnageStructureFormula.Size = new System.Drawing.Size(24, 22);
            this.buttonTonnageStructureFormula.TabIndex = 17;
            this.buttonTonnageStructureFormula.Text = "?";
            this.buttonTonnageStructureFormula.Click += new System.EventHandler(this.buttonTonnageStructureFormula_Click);
            // 
            // labelEnginesPerMove
            // 
            this.labelEnginesPerMove.Location = new System.Drawing.Point(8, 249);
            this.labelEnginesPerMove.Name = "labelEnginesPerMove";
            this.labelEnginesPerMove.Size = new System.Drawing.Size(160, 16);
            this.labelEnginesPerMove.TabIndex = 18;
            this.labelEnginesPerMove.Text = "Engines Per Move:";
            // 
            // textBoxEnginesPerMove
            // 
            this.textBoxEnginesPerMove.Location = new System.Drawing.Point(168, 246);
            this.textBoxEnginesPerMove.Name = "textBoxEnginesPerMove";
            this.textBoxEnginesPerMove.Size = new System.Drawing.Size(80, 20);
            this.textBoxEnginesPerMove.TabIndex = 19;
            this.textBoxEnginesPerMove.LostFocus += new System.EventHandler(this.textBoxEnginesPerMove_LostFocus);
            // 
            // labelMaximumModelSize
            // 
            this.labelMaximumModelSize.Location = new System.Drawing.Point(8, 275);
            this.labelMaximumModelSize.Name = "labelMaximumModelSize";
            this.labelMaximumModelSize.Size = new System.Drawing.Size(160, 16);
            this.labelMaximumModelSize.TabIndex = 20;
            this.labelMaximumModelSize.Text = "Maximum Model Size:";
            // 
            // textBoxMaximumModelSize
            // 
            this.textBoxMaximumModelSize.Location = new System.Drawing.Point(168, 272);
            this.textBoxMaximumModelSize.Name = "textBoxMaximumModelSize";
            this.textBoxMaximumModelSize.Size = new System.Drawing.Size(80, 20);
            this.textBoxMaximumModelSize.TabIndex = 21;
            this.textBoxMaximumModelSize.LostFocus += new System.EventHandler(this.textBoxMaximumModelSize_LostFocus);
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
            this.groupBoxCostFormula.Location = new System.Drawing.Point(8, 300);
            this.groupBoxCostFormula.Name = "groupBoxCostFormula";
            this.groupBoxCostFormula.Size = new System.Drawing.Size(464, 104);
            this.groupBoxCostFormula.TabIndex = 22;
            this.groupBoxCostFormula.Text = "Cost";
            // 
            // labelCostMinerals
            // 
            this.labelCostMinerals.Location = new System.Drawing.Point(8, 23);
            this.labelCostMinerals.Name = "labelCostMinerals";
            this.labelCostMinerals.Size = new System.Drawing.Size(96, 16);
            this.labelCostMinerals.TabIndex = 0;
            this.labelCostMinerals.Text = "Minerals:";
            // 
            // textBoxCostMinerals
            // 
            this.textBoxCostMinerals.Location = new System.Drawing.Point(108, 20);
            this.textBoxCostMinerals.Name = "textBoxCostMinerals";
            this.textBoxCostMinerals.Size = new System.Drawing.Size(316, 20);
            this.textBoxCostMinerals.TabIndex = 1;
            this.textBoxCostMinerals.LostFocus += new System.EventHandler(this.textBoxCostMinerals_LostFocus);
            // 
            // buttonCostMinerals
            // 
            this.buttonCostMinerals.Location = new System.Drawing.Point(428, 20);
            this.buttonCostMinerals.Name = "buttonCostMinerals";
            this.buttonCostMinerals.Size = new System.Drawing.Size(24, 22);
            this.buttonCostMinerals.TabIndex = 2;
            this.buttonCostMinerals.Text = "?";
            this.buttonCostMinerals.Click += new System.EventHandler(this.buttonCostMinerals_Click);
            // 
            // labelCostOrganics
            // 
            this.labelCostOrganics.Location = new System.Drawing.Point(8, 49);
            this.labelCostOrganics.Name = "labelCostOrganics";
            this.labelCostOrganics.Size = new System.Drawing.Size(96, 16);
            this.labelCostOrganics.TabIndex = 3;
            this.labelCostOrganics.Text = "Organics:";
            // 
            // textBoxCostOrganics
            // 
            this.textBoxCostOrganics.Location = new System.Drawing.Point(108, 46);
            this.textBoxCostOrganics.Name = "textBoxCostOrganics";
            this.textBoxCostOrganics.Size = new System.Drawing.Size(316, 20);
            this.textBoxCostOrganics.TabIndex = 4;
            this.textBoxCostOrganics.LostFocus += new System.EventHandler(this.textBoxCostOrganics_LostFocus);
            // 
            // buttonCostOrganics
            // 
            this.buttonCostOrganics.Location = new System.Drawing.Point(428, 46);
            this.buttonCostOrganics.Name = "buttonCostOrganics";
            this.buttonCostOrganics.Size = new System.Drawing.Size(24, 22);
            this.buttonCostOrganics.TabIndex = 5;
            this.buttonCostOrganics.Text = "?";
            this.buttonCostOrganics.Click += new System.EventHandler(this.buttonCostOrganics_Click);
            // 
            // labelCostRadioactives
            // 
            this.labelCostRadioactives.Location = new System.Drawing.Point(8, 75);
            this.labelCostRadioactives.Name = "labelCostRadioactives";
            this.labelCostRadioactives.Size = new System.Drawing.Size(96, 16);
            this.labelCostRadioactives.TabIndex = 6;
            this.labelCostRadioactives.Text = "Radioactives:";
            // 
            // textBoxCostRadioactives
            // 
            this.textBoxCostRadioactives.Location = new System.Drawing.Point(108, 72);
            this.textBoxCostRadioactives.Name = "textBoxCostRadioactives";
            this.textBoxCostRadioactives.Size = new System.Drawing.Size(316, 20);
            this.textBoxCostRadioactives.TabIndex = 7;
            this.textBoxCostRadioactives.LostFocus += new System.EventHandler(this.textBoxCostRadioactives_LostFocus);
            // 
            // buttonCostRadioactives
            // 
            this.buttonCostRadioactives.Location = new System.Drawing.Point(428, 72);
            this.buttonCostRadioactives.Name = "buttonCostRadioactives";
            this.buttonCostRadioactives.Size = new System.Drawing.Size(24, 22);
            this.buttonCostRadioactives.TabIndex = 8;
            this.buttonCostRadioactives.Text = "?";
            this.buttonCostRadioactives.Click += new System.EventHandler(this.buttonCostRadioactives_Click);
            // 
            // groupBoxPicture
            // 
            this.groupBoxPicture.Controls.Add(this.numericUpDownPicture);
            this.groupBoxPicture.Controls.Add(this.pictureBoxVehicleSize);
            this.groupBoxPicture.Location = new System.Drawing.Point(480, 8);
            this.groupBoxPicture.Name = "groupBoxPicture";
            this.groupBoxPicture.Size = new System.Drawing.Size(152, 180);
            this.groupBoxPicture.TabIndex = 23;
            this.groupBoxPicture.Text = "Picture";
            // 
            // numericUpDownPicture
            // 
            this.numericUpDownPicture.Location = new System.Drawing.Point(8, 20);
            this.numericUpDownPicture.Maximum = new System.Decimal(new int[] {1000, 0, 0, 0});
            this.numericUpDownPicture.Name = "numericUpDownPicture";
            this.numericUpDownPicture.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownPicture.TabIndex = 0;
            this.numericUpDownPicture.ValueChanged += new System.EventHandler(this.numericUpDownPicture_ValueChanged);
            // 
            // pictureBoxVehicleSize
            // 
            this.pictureBoxVehicleSize.Location = new System.Drawing.Point(8, 44);
            this.pictureBoxVehicleSize.Name = "pictureBoxVehicleSize";
            this.pictureBoxVehicleSize.Size = new System.Drawing.Size(128, 128);
            this.pictureBoxVehicleSize.TabIndex = 1;
            // 
            // groupBoxTexture
            // 
            this.groupBoxTexture.Controls.Add(this.pictureBoxTexture);
            this.groupBoxTexture.Controls.Add(this.labelTextureX);
            this.groupBoxTexture.Controls.Add(this.labelTextureY);
            this.groupBoxTexture.Controls.Add(this.labelTextureStart);
            this.groupBoxTexture.Controls.Add(this.numericUpDownTextureStartX);
            this.groupBoxTexture.Controls.Add(this.numericUpDownTextureStartY);
            this.groupBoxTexture.Controls.Add(this.labelTextureEnd);
            this.groupBoxTexture.Controls.Add(this.numericUpDownTextureEndX);
            this.groupBoxTexture.Controls.Add(this.numericUpDownTextureEndY);
            this.groupBoxTexture.Location = new System.Drawing.Point(480, 196);
            this.groupBoxTexture.Name = "groupBoxTexture";
            this.groupBoxTexture.Size = new System.Drawing.Size(272, 128);
            this.groupBoxTexture.TabIndex = 24;
            this.groupBoxTexture.Text = "Texture";
            // 
            // pictureBoxTexture
            // 
            this.pictureBoxTexture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxTexture.Location = new System.Drawing.Point(8, 20);
            this.pictureBoxTexture.Name = "pictureBoxTexture";
            this.pictureBoxTexture.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxTexture.TabIndex = 0;
            this.pictureBoxTexture.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxTexture_Paint);
            // 
            // labelTextureX
            // 
            this.labelTextureX.Location = new System.Drawing.Point(150, 20);
            this.labelTextureX.Name = "labelTextureX";
            this.labelTextureX.Size = new System.Drawing.Size(56, 16);
            this.labelTextureX.TabIndex = 1;
            this.labelTextureX.Text = "X";
            // 
            // labelTextureY
            // 
            this.labelTextureY.Location = new System.Drawing.Point(210, 20);
            this.labelTextureY.Name = "labelTextureY";
            this.labelTextureY.Size = new System.Drawing.Size(56, 16);
            this.labelTextureY.TabIndex = 2;
            this.labelTextureY.Text = "Y";
            // 
            // labelTextureStart
            // 
            this.labelTextureStart.Location = new System.Drawing.Point(112, 43);
            this.labelTextureStart.Name = "labelTextureStart";
            this.labelTextureStart.Size = new System.Drawing.Size(36, 16);
            this.labelTextureStart.TabIndex = 3;
            this.labelTextureStart.Text = "Start:";
            // 
            // numericUpDownTextureStartX
            // 
            this.numericUpDownTextureStartX.DecimalPlaces = 2;
            this.numericUpDownTextureStartX.Increment = new System.Decimal(new int[] {1, 0, 0, 131072});
            this.numericUpDownTextureStartX.Location = new System.Drawing.Point(150, 40);
            this.numericUpDownTextureStartX.Maximum = new System.Decimal(new int[] {1, 0, 0, 0});
            this.numericUpDownTextureStartX.Name = "numericUpDownTextureStartX";
            this.numericUpDownTextureStartX.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownTextureStartX.TabIndex = 4;
            this.numericUpDownTextureStartX.ValueChanged += new System.EventHandler(this.numericUpDownTextureStartX_ValueChanged);
            // 
            // numericUpDownTextureStartY
            // 
            this.numericUpDownTextureStartY.DecimalPlaces = 2;
            this.numericUpDownTextureStartY.Increment = new System.Decimal(new int[] {1, 0, 0, 131072});
            this.numericUpDownTextureStartY.Location = new System.Drawing.Point(210, 40);
            this.numericUpDownTextureStartY.Maximum = new System.Decimal(new int[] {1, 0, 0, 0});
            this.numericUpDownTextureStartY.Name = "numericUpDownTextureStartY";
            this.numericUpDownTextureStartY.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownTextureStartY.TabIndex = 5;
            this.numericUpDownTextureStartY.ValueChanged += new System.EventHandler(this.numericUpDownTextureStartY_ValueChanged);
            // 
            // labelTextureEnd
            // 
            this.labelTextureEnd.Location = new System.Drawing.Point(112, 69);
            this.labelTextureEnd.Name = "labelTextureEnd";
            this.labelTextureEnd.Size = new System.Drawing.Size(36, 16);
            this.labelTextureEnd.TabIndex = 6;
            this.labelTextureEnd.Text = "End:";
            // 
            // numericUpDownTextureEndX
            // 
            this.numericUpDownTextureEndX.DecimalPlaces = 2;
            this.numericUpDownTextureEndX.Increment = new System.Decimal(new int[] {1, 0, 0, 131072});
            this.numericUpDownTextureEndX.Location = new System.Drawing.Point(150, 66);
            this.numericUpDownTextureEndX.Maximum = new System.Decimal(new int[] {1, 0, 0, 0});
            this.numericUpDownTextureEndX.Name = "numericUpDownTextureEndX";
            this.numericUpDownTextureEndX.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownTextureEndX.TabIndex = 7;
            this.numericUpDownTextureEndX.ValueChanged += new System.EventHandler(this.numericUpDownTextureEndX_ValueChanged);
            // 
            // numericUpDownTextureEndY
            // 
            this.numericUpDownTextureEndY.DecimalPlaces = 2;
            this.numericUpDownTextureEndY.Increment = new System.Decimal(new int[] {1, 0, 0, 131072});
            this.numericUpDownTextureEndY.Location = new System.Drawing.Point(210, 66);
            this.numericUpDownTextureEndY.Maximum = new System.Decimal(new int[] {1, 0, 0, 0});
            this.numericUpDownTextureEndY.Name = "numericUpDownTextureEndY";
            this.numericUpDownTextureEndY.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownTextureEndY.TabIndex = 8;
            this.numericUpDownTextureEndY.ValueChanged += new System.EventHandler(this.numericUpDownTextureEndY_ValueChanged);
            // 
            // tabControlClassInfo
            // 
            this.tabControlClassInfo.Controls.Add(this.tabPagePortrait);
            this.tabControlClassInfo.Controls.Add(this.tabPageLargePortrait);
            this.tabControlClassInfo.Controls.Add(this.tabPageInvPortrait);
            this.tabControlClassInfo.Controls.Add(this.tabPageInvConfigurationLayout);
            this.tabControlClassInfo.Controls.Add(this.tabPageXFileClassName);
            this.tabControlClassInfo.Location = new System.Drawing.Point(8, 412);
            this.tabControlClassInfo.Name = "tabControlClassInfo";
            this.tabControlClassInfo.SelectedIndex = 0;
            this.tabControlClassInfo.Size = new System.Drawing.Size(736, 120);
            this.tabControlClassInfo.TabIndex = 25;
            // 
            // tabPagePortrait
            // 
            this.tabPagePortrait.Controls.Add(this.labelPortraitPrimary);
            this.tabPagePortrait.Controls.Add(this.textBoxPortraitPrimary);
            this.tabPagePortrait.Controls.Add(this.labelPortraitAlternate);
            this.tabPagePortrait.Controls.Add(this.textBoxPortraitAlternate);
            this.tabPagePortrait.Controls.Add(this.labelPortraitDefault);
            this.tabPagePortrait.Controls.Add(this.textBoxPortraitDefault);
            this.tabPagePortrait.Location = new System.Drawing.Point(4, 22);
            this.tabPagePortrait.Name = "tabPagePortrait";
            this.tabPagePortrait.Size = new System.Drawing.Size(728, 94);
            this.tabPagePortrait.TabIndex = 0;
            this.tabPagePortrait.Text = "Portrait";
            // 
            // labelPortraitPrimary
            // 
            this.labelPortraitPrimary.Location = new System.Drawing.Point(8, 11);
            this.labelPortraitPrimary.Name = "labelPortraitPrimary";
            this.labelPortraitPrimary.Size = new System.Drawing.Size(64, 16);
            this.labelPortraitPrimary.TabIndex = 0;
            this.labelPortraitPrimary.Text = "Primary:";
            // 
            // textBoxPortraitPrimary
            // 
            this.textBoxPortraitPrimary.Location = new System.Drawing.Point(76, 8);
            this.textBoxPortraitPrimary.Name = "textBoxPortraitPrimary";
            this.textBoxPortraitPrimary.Size = new System.Drawing.Size(640, 20);
            this.textBoxPortraitPrimary.TabIndex = 1;
            this.textBoxPortraitPrimary.LostFocus += new System.EventHandler(this.textBoxPortraitPrimary_LostFocus);
            // 
            // labelPortraitAlternate
            // 
            this.labelPortraitAlternate.Location = new System.Drawing.Point(8, 37);
            this.labelPortraitAlternate.Name = "labelPortraitAlternate";
            this.labelPortraitAlternate.Size = new System.Drawing.Size(64, 16);
            this.labelPortraitAlternate.TabIndex = 2;
            this.labelPortraitAlternate.Text = "Alternate:";
            // 
            // textBoxPortraitAlternate
            // 
            this.textBoxPortraitAlternate.Location = new System.Drawing.Point(76, 34);
            this.textBoxPortraitAlternate.Name = "textBoxPortraitAlternate";
            this.textBoxPortraitAlternate.Size = new System.Drawing.Size(640, 20);
            this.textBoxPortraitAlternate.TabIndex = 3;
            this.textBoxPortraitAlternate.LostFocus += new System.EventHandler(this.textBoxPortraitAlternate_LostFocus);
            // 
            // labelPortraitDefault
            // 
            this.labelPortraitDefault.Location = new System.Drawing.Point(8, 63);
            this.labelPortraitDefault.Name = "labelPortraitDefault";
            this.labelPortraitDefault.Size = new System.Drawing.Size(64, 16);
            this.labelPortraitDefault.TabIndex = 4;
            this.labelPortraitDefault.Text = "Default:";
            // 
            // textBoxPortraitDefault
            // 
            this.textBoxPortraitDefault.Location = new System.Drawing.Point(76, 60);
            this.textBoxPortraitDefault.Name = "textBoxPortraitDefault";
            this.textBoxPortraitDefault.Size = new System.Drawing.Size(640, 20);
            this.textBoxPortraitDefault.TabIndex = 5;
            this.textBoxPortraitDefault.LostFocus += new System.EventHandler(this.textBoxPortraitDefault_LostFocus);
            // 
            // tabPageLargePortrait
            // 
            this.tabPageLargePortrait.Controls.Add(this.labelLargePortraitPrimary);
            this.tabPageLargePortrait.Controls.Add(this.textBoxLargePortraitPrimary);
            this.tabPageLargePortrait.Controls.Add(this.labelLargePortraitAlternate);
            this.tabPageLargePortrait.Controls.Add(this.textBoxLargePortraitAlternate);
            this.tabPageLargePortrait.Controls.Add(this.labelLargePortraitDefault);
            this.tabPageLargePortrait.Controls.Add(this.textBoxLargePortraitDefault);
            this.tabPageLargePortrait.Location = new System.Drawing.Point(4, 22);
            this.tabPageLargePortrait.Name = "tabPageLargePortrait";
            this.tabPageLargePortrait.Size = new System.Drawing.Size(728, 94);
            this.tabPageLargePortrait.TabIndex = 1;
            this.tabPageLargePortrait.Text = "Large Portrait";
            // 
            // labelLargePortraitPrimary
            // 
            this.labelLargePortraitPrimary.Location = new System.Drawing.Point(8, 11);
            this.labelLargePortraitPrimary.Name = "labelLargePortraitPrimary";
            this.labelLargePortraitPrimary.Size = new System.Drawing.Size(64, 16);
            this.labelLargePortraitPrimary.TabIndex = 0;
            this.labelLargePortraitPrimary.Text = "Primary:";
            // 
            // textBoxLargePortraitPrimary
            // 
            this.textBoxLargePortraitPrimary.Location = new System.Drawing.Point(76, 8);
            this.textBoxLargePortraitPrimary.Name = "textBoxLargePortraitPrimary";
            this.textBoxLargePortraitPrimary.Size = new System.Drawing.Size(640, 20);
            this.textBoxLargePortraitPrimary.TabIndex = 1;
            this.textBoxLargePortraitPrimary.LostFocus += new System.EventHandler(this.textBoxLargePortraitPrimary_LostFocus);
            // 
            // labelLargePortraitAlternate
            // 
            this.labelLargePortraitAlternate.Location = new System.Drawing.Point(8, 37);
            this.labelLargePortraitAlternate.Name = "labelLargePortraitAlternate";
            this.labelLargePortraitAlternate.Size = new System.Drawing.Size(64, 16);
            this.labelLargePortraitAlternate.TabIndex = 2;
            this.labelLargePortraitAlternate.Text = "Alternate:";
            // 
            // textBoxLargePortraitAlternate
            // 
            this.textBoxLargePortraitAlternate.Location = new System.Drawing.Point(76, 34);
            this.textBoxLargePortraitAlternate.Name = "textBoxLargePortraitAlternate";
            this.textBoxLargePortraitAlternate.Size = new System.Drawing.Size(640, 20);
            this.textBoxLargePortraitAlternate.TabIndex = 3;
            this.textBoxLargePortraitAlternate.LostFocus += new System.EventHandler(this.textBoxLargePortraitAlternate_LostFocus);
            // 
            // labelLargePortraitDefault
            // 
            this.labelLargePortraitDefault.Location = new System.Drawing.Point(8, 63);
            this.labelLargePortraitDefault.Name = "labelLargePortraitDefault";
            this.labelLargePortraitDefault.Size = new System.Drawing.Size(64, 16);
            this.labelLargePortraitDefault.TabIndex = 4;
            this.labelLargePortraitDefault.Text = "Default:";
            // 
            // textBoxLargePortraitDefault
            // 
            this.textBoxLargePortraitDefault.Location = new System.Drawing.Point(76, 60);
            this.textBoxLargePortraitDefault.Name = "textBoxLargePortraitDefault";
            this.textBoxLargePortraitDefault.Size = new System.Drawing.Size(640, 20);
            this.textBoxLargePortraitDefault.TabIndex = 5;
            this.textBoxLargePortraitDefault.LostFocus += new System.EventHandler(this.textBoxLargePortraitDefault_LostFocus);
            // 
            // tabPageInvPortrait
            // 
            this.tabPageInvPortrait.Controls.Add(this.labelInvPortraitPrimary);
            this.tabPageInvPortrait.Controls.Add(this.textBoxInvPortraitPrimary);
            this.tabPageInvPortrait.Controls.Add(this.labelInvPortraitAlternate);
            this.tabPageInvPortrait.Controls.Add(this.textBoxInvPortraitAlternate);
            this.tabPageInvPortrait.Controls.Add(this.labelInvPortraitDefault);
            this.tabPageInvPortrait.Controls.Add(this.textBoxInvPortraitDefault);
            this.tabPageInvPortrait.Location = new System.Drawing.Point(4, 22);
            this.tabPageInvPortrait.Name = "tabPageInvPortrait";
            this.tabPageInvPortrait.Size = new System.Drawing.Size(728, 94);
            this.tabPageInvPortrait.TabIndex = 2;
            this.tabPageInvPortrait.Text = "Inv Portrait";
            // 
            // labelInvPortraitPrimary
            // 
            this.labelInvPortraitPrimary.Location = new System.Drawing.Point(8, 11);
            this.labelInvPortraitPrimary.Name = "labelInvPortraitPrimary";
            this.labelInvPortraitPrimary.Size = new System.Drawing.Size(64, 16);
            this.labelInvPortraitPrimary.TabIndex = 0;
            this.labelInvPortraitPrimary.Text = "Primary:";
            // 
            // textBoxInvPortraitPrimary
            // 
            this.textBoxInvPortraitPrimary.Location = new System.Drawing.Point(76, 8);
            this.textBoxInvPortraitPrimary.Name = "textBoxInvPortraitPrimary";
            this.textBoxInvPortraitPrimary.Size = new System.Drawing.Size(640, 20);
            this.textBoxInvPortraitPrimary.TabIndex = 1;
            this.textBoxInvPortraitPrimary.LostFocus += new System.EventHandler(this.textBoxInvPortraitPrimary_LostFocus);
            // 
            // labelInvPortraitAlternate
            // 
            this.labelInvPortraitAlternate.Location = new System.Drawing.Point(8, 37);
            this.labelInvPortraitAlternate.Name = "labelInvPortraitAlternate";
            this.labelInvPortraitAlternate.Size = new System.Drawing.Size(64, 16);
            this.labelInvPortraitAlternate.TabIndex = 2;
            this.labelInvPortraitAlternate.Text = "Alternate:";
            // 
            // textBoxInvPortraitAlternate
            // 
            this.textBoxInvPortraitAlternate.Location = new System.Drawing.Point(76, 34);
            this.textBoxInvPortraitAlternate.Name = "textBoxInvPortraitAlternate";
            this.textBoxInvPortraitAlternate.Size = new System.Drawing.Size(640, 20);
            this.textBoxInvPortraitAlternate.TabIndex = 3;
            this.textBoxInvPortraitAlternate.LostFocus += new System.EventHandler(this.textBoxInvPortraitAlternate_LostFocus);
            // 
            // labelInvPortraitDefault
            // 
            this.labelInvPortraitDefault.Location = new System.Drawing.Point(8, 63);
            this.labelInvPortraitDefault.Name = "labelInvPortraitDefault";
            this.labelInvPortraitDefault.Size = new System.Drawing.Size(64, 16);
            this.labelInvPortraitDefault.TabIndex = 4;
            this.labelInvPortraitDefault.Text = "Default:";
            // 
            // textBoxInvPortraitDefault
            // 
            this.textBoxInvPortraitDefault.Location = new System.Drawing.Point(76, 60);
            this.textBoxInvPortraitDefault.Name = "textBoxInvPortraitDefault";
            this.textBoxInvPortraitDefault.Size = new System.Drawing.Size(640, 20);
            this.textBoxInvPortraitDefault.TabIndex = 5;
            this.textBoxInvPortraitDefault.LostFocus += new System.EventHandler(this.textBoxInvPortraitDefault_LostFocus);
            // 
            // tabPageInvConfigurationLayout
            // 
            this.tabPageInvConfigurationLayout.Controls.Add(this.labelInvConfigurationLayoutPrimary);
            this.tabPageInvConfigurationLayout.Controls.Add(this.textBoxInvConfigurationLayoutPrimary);
            this.tabPageInvConfigurationLayout.Controls.Add(this.labelInvConfigurationLayoutAlternate);
            this.tabPageInvConfigurationLayout.Controls.Add(this.textBoxInvConfigurationLayoutAlternate);
            this.tabPageInvConfigurationLayout.Controls.Add(this.labelInvConfigurationLayoutDefault);
            this.tabPageInvConfigurationLayout.Controls.Add(this.textBoxInvConfigurationLayoutDefault);
            this.tabPageInvConfigurationLayout.Location = new System.Drawing.Point(4, 22);
            this.tabPageInvConfigurationLayout.Name = "tabPageInvConfigurationLayout";
            this.tabPageInvConfigurationLayout.Size = new System.Drawing.Size(728, 94);
            this.tabPageInvConfigurationLayout.TabIndex = 3;
            this.tabPageInvConfigurationLayout.Text = "Inv Configuration Layout";
            // 
            // labelInvConfigurationLayoutPrimary
            // 
            this.labelInvConfigurationLayoutPrimary.Location = new System.Drawing.Point(8, 11);
            this.labelInvConfigurationLayoutPrimary.Name = "labelInvConfigurationLayoutPrimary";
            this.labelInvConfigurationLayoutPrimary.Size = new System.Drawing.Size(64, 16);
            this.labelInvConfigurationLayoutPrimary.TabIndex = 0;
            this.labelInvConfigurationLayoutPrimary.Text = "Primary:";
            // 
            // textBoxInvConfigurationLayoutPrimary
            // 
            this.textBoxInvConfigurationLayoutPrimary.Location = new System.Drawing.Point(76, 8);
            this.textBoxInvConfigurationLayoutPrimary.Name = "textBoxInvConfigurationLayoutPrimary";
            this.textBoxInvConfigurationLayoutPrimary.Size = new System.Drawing.Size(640, 20);
            this.textBoxInvConfigurationLayoutPrimary.TabIndex = 1;
            this.textBoxInvConfigurationLayoutPrimary.LostFocus += new System.EventHandler(this.textBoxInvConfigurationLayoutPrimary_LostFocus);
            // 
            // labelInvConfigurationLayoutAlternate
            // 
            this.labelInvConfigurationLayoutAlternate.Location = new System.Drawing.Point(8, 37);
            this.labelInvConfigurationLayoutAlternate.Name = "labelInvConfigurationLayoutAlternate";
            this.labelInvConfigurationLayoutAlternate.Size = new System.Drawing.Size(64, 16);
            this.labelInvConfigurationLayoutAlternate.TabIndex = 2;
            this.labelInvConfigurationLayoutAlternate.Text = "Alternate:";
            // 
            // textBoxInvConfigurationLayoutAlternate
            // 
            this.textBoxInvConfigurationLayoutAlternate.Location = new System.Drawing.Point(76, 34);
            this.textBoxInvConfigurationLayoutAlternate.Name = "textBoxInvConfigurationLayoutAlternate";
            this.textBoxInvConfigurationLayoutAlternate.Size = new System.Drawing.Size(640, 20);
            this.textBoxInvConfigurationLayoutAlternate.TabIndex = 3;
            this.textBoxInvConfigurationLayoutAlternate.LostFocus += new System.EventHandler(this.textBoxInvConfigurationLayoutAlternate_LostFocus);
            // 
            // labelInvConfigurationLayoutDefault
            // 
            this.labelInvConfigurationLayoutDefault.Location = new System.Drawing.Point(8, 63);
            this.labelInvConfigurationLayoutDefault.Name = "labelInvConfigurationLayoutDefault";
            this.labelInvConfigurationLayoutDefault.Size = new System.Drawing.Size(64, 16);
            this.labelInvConfigurationLayoutDefault.TabIndex = 4;
            this.labelInvConfigurationLayoutDefault.Text = "Default:";
            // 
            // textBoxInvConfigurationLayoutDefault
            // 
            this.textBoxInvConfigurationLayoutDefault.Location = new System.Drawing.Point(76, 60);
            this.textBoxInvConfigurationLayoutDefault.Name = "textBoxInvConfigurationLayoutDefault";
            this.textBoxInvConfigurationLayoutDefault.Size = new System.Drawing.Size(640, 20);
            this.textBoxInvConfigurationLayoutDefault.TabIndex = 5;
            this.textBoxInvConfigurationLayoutDefault.LostFocus += new System.EventHandler(this.textBoxInvConfigurationLayoutDefault_LostFocus);
            // 
            // tabPageXFileClassName
            // 
            this.tabPageXFileClassName.Controls.Add(this.labelXFileClassNamePrimary);
            this.tabPageXFileClassName.Controls.Add(this.textBoxXFileClassNamePrimary);
            this.tabPageXFileClassName.Controls.Add(this.labelXFileClassNameAlternate);
            this.tabPageXFileClassName.Controls.Add(this.textBoxXFileClassNameAlternate);
            this.tabPageXFileClassName.Controls.Add(this.labelXFileClassNameDefault);
            this.tabPageXFileClassName.Controls.Add(this.textBoxXFileClassNameDefault);
            this.tabPageXFileClassName.Location = new System.Drawing.Point(4, 22);
            this.tabPageXFileClassName.Name = "tabPageXFileClassName";
            this.tabPageXFileClassName.Size = new System.Drawing.Size(728, 94);
            this.tabPageXFileClassName.TabIndex = 4;
            this.tabPageXFileClassName.Text = "XFile Class Name";
            // 
            // labelXFileClassNamePrimary
            // 
            this.labelXFileClassNamePrimary.Location = new System.Drawing.Point(8, 11);
            this.labelXFileClassNamePrimary.Name = "labelXFileClassNamePrimary";
            this.labelXFileClassNamePrimary.Size = new System.Drawing.Size(64, 16);
            this.labelXFileClassNamePrimary.TabIndex = 0;
            this.labelXFileClassNamePrimary.Text = "Primary:";
            // 
            // textBoxXFileClassNamePrimary
            // 
            this.textBoxXFileClassNamePrimary.Location = new System.Drawing.Point(76, 8);
            this.textBoxXFileClassNamePrimary.Name = "textBoxXFileClassNamePrimary";
            this.textBoxXFileClassNamePrimary.Size = new System.Drawing.Size(640, 20);
            this.textBoxXFileClassNamePrimary.TabIndex = 1;
            this.textBoxXFileClassNamePrimary.LostFocus += new System.EventHandler(this.textBoxXFileClassNamePrimary_LostFocus);
            // 
            // labelXFileClassNameAlternate
            // 
            this.labelXFileClassNameAlternate.Location = new System.Drawing.Point(8, 37);
            this.labelXFileClassNameAlternate.Name = "labelXFileClassNameAlternate";
            this.labelXFileClassNameAlternate.Size = new System.Drawing.Size(64, 16);
            this.labelXFileClassNameAlternate.TabIndex = 2;
            this.labelXFileClassNameAlternate.Text = "Alternate:";
            // 
            // textBoxXFileClassNameAlternate
            // 
            this.textBoxXFileClassNameAlternate.Location = new System.Drawing.Point(76, 34);
            this.textBoxXFileClassNameAlternate.Name = "textBoxXFileClassNameAlternate";
            this.textBoxXFileClassNameAlternate.Size = new System.Drawing.Size(640, 20);
            this.textBoxXFileClassNameAlternate.TabIndex = 3;
            this.textBoxXFileClassNameAlternate.LostFocus += new System.EventHandler(this.textBoxXFileClassNameAlternate_LostFocus);
            // 
            // labelXFileClassNameDefault
            // 
            this.labelXFileClassNameDefault.Location = new System.Drawing.Point(8, 63);
            this.labelXFileClassNameDefault.Name = "labelXFileClassNameDefault";
            this.labelXFileClassNameDefault.Size = new System.Drawing.Size(64, 16);
            this.labelXFileClassNameDefault.TabIndex = 4;
            this.labelXFileClassNameDefault.Text = "Default:";
            // 
            // textBoxXFileClassNameDefault
            // 
            this.textBoxXFileClassNameDefault.Location = new System.Drawing.Point(76, 60);
            this.textBoxXFileClassNameDefault.Name = "textBoxXFileClassNameDefault";
            this.textBoxXFileClassNameDefault.Size = new System.Drawing.Size(640, 20);
            this.textBoxXFileClassNameDefault.TabIndex = 5;
            this.textBoxXFileClassNameDefault.LostFocus += new System.EventHandler(this.textBoxXFileClassNameDefault_LostFocus);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numericUpDown1);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Location = new System.Drawing.Point(480, 540);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(152, 48);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.Visible = false;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(8, 20);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(64, 20);
            this.numericUpDown1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(80, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 544);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 27;
            this.label1.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(52, 540);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 28;
            this.textBox1.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(160, 544);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.TabIndex = 29;
            this.label2.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(204, 540);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.TabIndex = 30;
            this.textBox2.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(312, 544);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 31;
            this.label3.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(356, 540);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 20);
            this.textBox3.TabIndex = 32;
            this.textBox3.Visible = false;
            // 
            // tabPageRequirementsAndAbilities
            // 
            this.tabPageRequirementsAndAbilities.Controls.Add(this.groupBoxRequirements);
            this.tabPageRequirementsAndAbilities.Controls.Add(this.groupBoxAbilities);
            this.tabPageRequirementsAndAbilities.Location = new System.Drawing.Point(4, 22);
            this.tabPageRequirementsAndAbilities.Name = "tabPageRequirementsAndAbilities";
            this.tabPageRequirementsAndAbilities.Size = new System.Drawing.Size(752, 600);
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
            this.groupBoxRequirements.Controls.Add(this.groupBoxRequirementsEvaluation);
            this.groupBoxRequirements.Location = new System.Drawing.Point(8, 8);
            this.groupBoxRequirements.Name = "groupBoxRequirements";
            this.groupBoxRequirements.Size = new System.Drawing.Size(736, 292);
            this.groupBoxRequirements.TabIndex = 0;
            this.groupBoxRequirements.Text = "Requirements";
            // 
            // listBoxRequirements
            // 
            this.listBoxRequirements.Location = new System.Drawing.Point(8, 20);
            this.listBoxRequirements.Name = "listBoxRequirements";
            this.listBoxRequirements.Size = new System.Drawing.Size(160, 236);
            this.listBoxRequirements.TabIndex = 0;
            // 
            // buttonRequirementsAdd
            // 
            this.buttonRequirementsAdd.Location = new System.Drawing.Point(8, 260);
            this.buttonRequirementsAdd.Name = "buttonRequirementsAdd";
            this.buttonRequirementsAdd.Size = new System.Drawing.Size(76, 24);
            this.buttonRequirementsAdd.TabIndex = 1;
            this.buttonRequirementsAdd.Text = "Add";
            // 
            // buttonRequirementsRemove
            // 
            this.buttonRequirementsRemove.Location = new System.Drawing.Point(92, 260);
            this.buttonRequirementsRemove.Name = "buttonRequirementsRemove";
            this.buttonRequirementsRemove.Size = new System.Drawing.Size(76, 24);
            this.buttonRequirementsRemove.TabIndex = 2;
            this.buttonRequirementsRemove.Text = "Remove";
            // 
            // labelRequirementsDescription
            // 
            this.labelRequirementsDescription.Location = new System.Drawing.Point(176, 20);
            this.labelRequirementsDescription.Name = "labelRequirementsDescription";
            this.labelRequirementsDescription.Size = new System.Drawing.Size(100, 16);
            this.labelRequirementsDescription.TabIndex = 3;
            this.labelRequirementsDescription.Text = "Description:";
            // 
            // textBoxRequirementsDescription
            // 
            this.textBoxRequirementsDescription.Location = new System.Drawing.Point(176, 38);
            this.textBoxRequirementsDescription.Name = "textBoxRequirementsDescription";
            this.textBoxRequirementsDescription.Size = new System.Drawing.Size(552, 20);
            this.textBoxRequirementsDescription.TabIndex = 4;
            // 
            // labelRequirementsFormula
            // 
            this.labelRequirementsFormula.Location = new System.Drawing.Point(176, 64);
            this.labelRequirementsFormula.Name = "labelRequirementsFormula";
            this.labelRequirementsFormula.Size = new System.Drawing.Size(100, 16);
            this.labelRequirementsFormula.TabIndex = 5;
            this.labelRequirementsFormula.Text = "Formula:";
            // 
            // textBoxRequirementsFormula
            // 
            this.textBoxRequirementsFormula.Location = new System.Drawing.Point(176, 82);
            this.textBoxRequirementsFormula.Name = "textBoxRequirementsFormula";
            this.textBoxRequirementsFormula.Size = new System.Drawing.Size(524, 20);
            this.textBoxRequirementsFormula.TabIndex = 6;
            // 
            // buttonRequirementsFormula
            // 
            this.buttonRequirementsFormula.Location = new System.Drawing.Point(704, 82);
            this.buttonRequirementsFormula.Name = "buttonRequirementsFormula";
            this.buttonRequirementsFormula.Size = new System.Drawing.Size(24, 22);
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
            this.groupBoxRequirementsEvaluation.Location = new System.Drawing.Point(176, 108);
            this.groupBoxRequirementsEvaluation.Name = "groupBoxRequirementsEvaluation";
            this.groupBoxRequirementsEvaluation.Size = new System.Drawing.Size(552, 176);
            this.groupBoxRequirementsEvaluation.TabIndex = 8;
            this.groupBoxRequirementsEvaluation.Text = "Evaluation";
            // 
            // labelRequirementsEvaluationAvailability
            // 
            this.labelRequirementsEvaluationAvailability.Location = new System.Drawing.Point(8, 20);
            this.labelRequirementsEvaluationAvailability.Name = "labelRequirementsEvaluationAvailability";
            this.labelRequirementsEvaluationAvailability.Size = new System.Drawing.Size(116, 16);
            this.labelRequirementsEvaluationAvailability.TabIndex = 0;
            this.labelRequirementsEvaluationAvailability.Text = "Availability:";
            // 
            // listBoxRequirementsEvaluationAvailability
            // 
            this.listBoxRequirementsEvaluationAvailability.Location = new System.Drawing.Point(128, 20);
            this.listBoxRequirementsEvaluationAvailability.Name = "listBoxRequirementsEvaluationAvailability";
            this.listBoxRequirementsEvaluationAvailability.Size = new System.Drawing.Size(184, 48);
            this.listBoxRequirementsEvaluationAvailability.TabIndex = 1;
            // 
            // buttonRequirementsEvaluationAvailabilityLeft
            // 
            this.buttonRequirementsEvaluationAvailabilityLeft.Location = new System.Drawing.Point(320, 20);
            this.buttonRequirementsEvaluationAvailabilityLeft.Name = "buttonRequirementsEvaluationAvailabilityLeft";
            this.buttonRequirementsEvaluationAvailabilityLeft.Size = new System.Drawing.Size(32, 22);
            this.buttonRequirementsEvaluationAvailabilityLeft.TabIndex = 2;
            this.buttonRequirementsEvaluationAvailabilityLeft.Text = "<";
            // 
            // buttonRequirementsEvaluationAvailabilityRight
            // 
            this.buttonRequirementsEvaluationAvailabilityRight.Location = new System.Drawing.Point(320, 44);
            this.buttonRequirementsEvaluationAvailabilityRight.Name = "buttonRequirementsEvaluationAvailabilityRight";
            this.buttonRequirementsEvaluationAvailabilityRight.Size = new System.Drawing.Size(32, 22);
            this.buttonRequirementsEvaluationAvailabilityRight.TabIndex = 3;
            this.buttonRequirementsEvaluationAvailabilityRight.Text = ">";
            // 
            // labelRequirementsEvaluationAllowsPlacement
            // 
            this.labelRequirementsEvaluationAllowsPlacement.Location = new System.Drawing.Point(8, 72);
            this.labelRequirementsEvaluationAllowsPlacement.Name = "labelRequirementsEvaluationAllowsPlacement";
            this.labelRequirementsEvaluationAllowsPlacement.Size = new System.Drawing.Size(116, 16);
            this.labelRequirementsEvaluationAllowsPlacement.TabIndex = 4;
            this.labelRequirementsEvaluationAllowsPlacement.Text = "Allows Placement:";
            // 
            // listBoxRequirementsEvaluationAllowsPlacement
            // 
            this.listBoxRequirementsEvaluationAllowsPlacement.Location = new System.Drawing.Point(128, 72);
            this.listBoxRequirementsEvaluationAllowsPlacement.Name = "listBoxRequirementsEvaluationAllowsPlacement";
            this.listBoxRequirementsEvaluationAllowsPlacement.Size = new System.Drawing.Size(184, 48);
            this.listBoxRequirementsEvaluationAllowsPlacement.TabIndex = 5;
            // 
            // buttonRequirementsEvaluationAllowsPlacementLeft
            // 
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Location = new System.Drawing.Point(320, 72);
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Name = "buttonRequirementsEvaluationAllowsPlacementLeft";
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Size = new System.Drawing.Size(32, 22);
            this.buttonRequirementsEvaluationAllowsPlacementLeft.TabIndex = 6;
            this.buttonRequirementsEvaluationAllowsPlacementLeft.Text = "<";
            // 
            // buttonRequirementsEvaluationAllowsPlacementRight
            // 
            this.buttonRequirementsEvaluationAllowsPlacementRight.Location = new System.Drawing.Point(320, 96);
            this.buttonRequirementsEvaluationAllowsPlacementRight.Name = "buttonRequirementsEvaluationAllowsPlacementRight";
            this.buttonRequirementsEvaluationAllowsPlacementRight.Size = new System.Drawing.Size(32, 22);
            this.buttonRequirementsEvaluationAllowsPlacementRight.TabIndex = 7;
            this.buttonRequirementsEvaluationAllowsPlacementRight.Text = ">";
            // 
            // labelRequirementsEvaluationAllowsUsage
            // 
            this.labelRequirementsEvaluationAllowsUsage.Location = new System.Drawing.Point(8, 124);
            this.labelRequirementsEvaluationAllowsUsage.Name = "labelRequirementsEvaluationAllowsUsage";
            this.labelRequirementsEvaluationAllowsUsage.Size = new System.Drawing.Size(116, 16);
            this.labelRequirementsEvaluationAllowsUsage.TabIndex = 8;
            this.labelRequirementsEvaluationAllowsUsage.Text = "Allows Usage:";
            // 
            // listBoxRequirementsEvaluationAllowsUsage
            // 
            this.listBoxRequirementsEvaluationAllowsUsage.Location = new System.Drawing.Point(128, 124);
            this.listBoxRequirementsEvaluationAllowsUsage.Name = "listBoxRequirementsEvaluationAllowsUsage";
            this.listBoxRequirementsEvaluationAllowsUsage.Size = new System.Drawing.Size(184, 48);
            this.listBoxRequirementsEvaluationAllowsUsage.TabIndex = 9;
            // 
            // buttonRequirementsEvaluationAllowsUsageLeft
            // 
            this.buttonRequirementsEvaluationAllowsUsageLeft.Location = new System.Drawing.Point(320, 124);
            this.buttonRequirementsEvaluationAllowsUsageLeft.Name = "buttonRequirementsEvaluationAllowsUsageLeft";
            this.buttonRequirementsEvaluationAllowsUsageLeft.Size = new System.Drawing.Size(32, 22);
            this.buttonRequirementsEvaluationAllowsUsageLeft.TabIndex = 10;
            this.buttonRequirementsEvaluationAllowsUsageLeft.Text = "<";
            // 
            // buttonRequirementsEvaluationAllowsUsageRight
            // 
            this.buttonRequirementsEvaluationAllowsUsageRight.Location = new System.Drawing.Point(320, 148);
            this.buttonRequirementsEvaluationAllowsUsageRight.Name = "buttonRequirementsEvaluationAllowsUsageRight";
            this.buttonRequirementsEvaluationAllowsUsageRight.Size = new System.Drawing.Size(32, 22);
            this.buttonRequirementsEvaluationAllowsUsageRight.TabIndex = 11;
            this.buttonRequirementsEvaluationAllowsUsageRight.Text = ">";
            // 
            // listBoxRequirementsEvaluation
            // 
            this.listBoxRequirementsEvaluation.Location = new System.Drawing.Point(360, 20);
            this.listBoxRequirementsEvaluation.Name = "listBoxRequirementsEvaluation";
            this.listBoxRequirementsEvaluation.Size = new System.Drawing.Size(184, 148);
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
            this.groupBoxAbilities.Location = new System.Drawing.Point(8, 308);
            this.groupBoxAbilities.Name = "groupBoxAbilities";
            this.groupBoxAbilities.Size = new System.Drawing.Size(736, 284);
            this.groupBoxAbilities.TabIndex = 1;
            this.groupBoxAbilities.Text = "Abilities";
            // 
            // listBoxAbilities
            // 
            this.listBoxAbilities.Location = new System.Drawing.Point(8, 20);
            this.listBoxAbilities.Name = "listBoxAbilities";
            this.listBoxAbilities.Size = new System.Drawing.Size(160, 228);
            this.listBoxAbilities.TabIndex = 0;
            // 
            // buttonAbilityAdd
            // 
            this.buttonAbilityAdd.Location = new System.Drawing.Point(8, 252);
            this.buttonAbilityAdd.Name = "buttonAbilityAdd";
            this.buttonAbilityAdd.Size = new System.Drawing.Size(76, 24);
            this.buttonAbilityAdd.TabIndex = 1;
            this.buttonAbilityAdd.Text = "Add";
            // 
            // buttonAbilityRemove
            // 
            this.buttonAbilityRemove.Location = new System.Drawing.Point(92, 252);
            this.buttonAbilityRemove.Name = "buttonAbilityRemove";
            this.buttonAbilityRemove.Size = new System.Drawing.Size(76, 24);
            this.buttonAbilityRemove.TabIndex = 2;
            this.buttonAbilityRemove.Text = "Remove";
            // 
            // labelAbilitiesType
            // 
            this.labelAbilitiesType.Location = new System.Drawing.Point(176, 23);
            this.labelAbilitiesType.Name = "labelAbilitiesType";
            this.labelAbilitiesType.Size = new System.Drawing.Size(112, 16);
            this.labelAbilitiesType.TabIndex = 3;
            this.labelAbilitiesType.Text = "Type:";
            // 
            // comboBoxAbilitiesType
            // 
            this.comboBoxAbilitiesType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAbilitiesType.Location = new System.Drawing.Point(292, 20);
            this.comboBoxAbilitiesType.Name = "comboBoxAbilitiesType";
            this.comboBoxAbilitiesType.Size = new System.Drawing.Size(436, 21);
            this.comboBoxAbilitiesType.TabIndex = 4;
            // 
            // labelAbilityDescription
            // 
            this.labelAbilityDescription.Location = new System.Drawing.Point(176, 51);
            this.labelAbilityDescription.Name = "labelAbilityDescription";
            this.labelAbilityDescription.Size = new System.Drawing.Size(112, 16);
            this.labelAbilityDescription.TabIndex = 5;
            this.labelAbilityDescription.Text = "Description:";
            // 
            // textBoxAbilityDescription
            // 
            this.textBoxAbilityDescription.Location = new System.Drawing.Point(292, 48);
            this.textBoxAbilityDescription.Name = "textBoxAbilityDescription";
            this.textBoxAbilityDescription.Size = new System.Drawing.Size(436, 20);
            this.textBoxAbilityDescription.TabIndex = 6;
            // 
            // labelAbilitiesScope
            // 
            this.labelAbilitiesScope.Location = new System.Drawing.Point(176, 77);
            this.labelAbilitiesScope.Name = "labelAbilitiesScope";
            this.labelAbilitiesScope.Size = new System.Drawing.Size(112, 16);
            this.labelAbilitiesScope.TabIndex = 7;
            this.labelAbilitiesScope.Text = "Scope:";
            // 
            // comboBoxAbilitiesScope
            // 
            this.comboBoxAbilitiesScope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAbilitiesScope.Location = new System.Drawing.Point(292, 74);
            this.comboBoxAbilitiesScope.Name = "comboBoxAbilitiesScope";
            this.comboBoxAbilitiesScope.Size = new System.Drawing.Size(200, 21);
            this.comboBoxAbilitiesScope.TabIndex = 8;
            // 
            // labelAbilitiesRangeFormula
            // 
            this.labelAbilitiesRangeFormula.Location = new System.Drawing.Point(176, 103);
            this.labelAbilitiesRangeFormula.Name = "labelAbilitiesRangeFormula";
            this.labelAbilitiesRangeFormula.Size = new System.Drawing.Size(112, 16);
            this.labelAbilitiesRangeFormula.TabIndex = 9;
            this.labelAbilitiesRangeFormula.Text = "Range Formula:";
            // 
            // textBoxAbilitiesRangeFormula
            // 
            this.textBoxAbilitiesRangeFormula.Location = new System.Drawing.Point(292, 100);
            this.textBoxAbilitiesRangeFormula.Name = "textBoxAbilitiesRangeFormula";
            this.textBoxAbilitiesRangeFormula.Size = new System.Drawing.Size(408, 20);
            this.textBoxAbilitiesRangeFormula.TabIndex = 10;
            // 
            // buttonAbilitiesRangeFormula
            // 
            this.buttonAbilitiesRangeFormula.Location = new System.Drawing.Point(704, 100);
            this.buttonAbilitiesRangeFormula.Name = "buttonAbilitiesRangeFormula";
            this.buttonAbilitiesRangeFormula.Size = new System.Drawing.Size(24, 22);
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
            this.groupBoxAmountFormula.Location = new System.Drawing.Point(176, 128);
            this.groupBoxAmountFormula.Name = "groupBoxAmountFormula";
            this.groupBoxAmountFormula.Size = new System.Drawing.Size(552, 148);
            this.groupBoxAmountFormula.TabIndex = 12;
            this.groupBoxAmountFormula.Text = "Amount Formulas";
            // 
            // listBoxAmountFormula
            // 
            this.listBoxAmountFormula.Location = new System.Drawing.Point(8, 20);
            this.listBoxAmountFormula.Name = "listBoxAmountFormula";
            this.listBoxAmountFormula.Size = new System.Drawing.Size(160, 92);
            this.listBoxAmountFormula.TabIndex = 0;
            // 
            // buttonAmountFormulaAdd
            // 
            this.buttonAmountFormulaAdd.Location = new System.Drawing.Point(8, 116);
            this.buttonAmountFormulaAdd.Name = "buttonAmountFormulaAdd";
            this.buttonAmountFormulaAdd.Size = new System.Drawing.Size(76, 24);
            this.buttonAmountFormulaAdd.TabIndex = 1;
            this.buttonAmountFormulaAdd.Text = "Add";
            // 
            // buttonAmountFormulaRemove
            // 
            this.buttonAmountFormulaRemove.Location = new System.Drawing.Point(92, 116);
            this.buttonAmountFormulaRemove.Name = "buttonAmountFormulaRemove";
            this.buttonAmountFormulaRemove.Size = new System.Drawing.Size(76, 24);
            this.buttonAmountFormulaRemove.TabIndex = 2;
            this.buttonAmountFormulaRemove.Text = "Remove";
            // 
            // textBoxAmountFormula
            // 
            this.textBoxAmountFormula.Location = new System.Drawing.Point(176, 20);
            this.textBoxAmountFormula.Name = "textBoxAmountFormula";
            this.textBoxAmountFormula.Size = new System.Drawing.Size(340, 20);
            this.textBoxAmountFormula.TabIndex = 3;
            // 
            // buttonAmountFormula
            // 
            this.buttonAmountFormula.Location = new System.Drawing.Point(520, 20);
            this.buttonAmountFormula.Name = "buttonAmountFormula";
            this.buttonAmountFormula.Size = new System.Drawing.Size(24, 22);
            this.buttonAmountFormula.TabIndex = 4;
            this.buttonAmountFormula.Text = "?";
            // 
            // tabPageCombatInfo
            // 
            this.tabPageCombatInfo.Controls.Add(this.tabControlCombatInfo);
            this.tabPageCombatInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageCombatInfo.Name = "tabPageCombatInfo";
            this.tabPageCombatInfo.Size = new System.Drawing.Size(752, 600);
            this.tabPageCombatInfo.TabIndex = 2;
            this.tabPageCombatInfo.Text = "Combat";
            // 
            // tabControlCombatInfo
            // 
            this.tabControlCombatInfo.Controls.Add(this.tabPageSpace);
            this.tabControlCombatInfo.Controls.Add(this.tabPageGround);
            this.tabControlCombatInfo.Location = new System.Drawing.Point(8, 8);
            this.tabControlCombatInfo.Name = "tabControlCombatInfo";
            this.tabControlCombatInfo.SelectedIndex = 0;
            this.tabControlCombatInfo.Size = new System.Drawing.Size(736, 584);
            this.tabControlCombatInfo.TabIndex = 0;
            // 
            // tabPageSpace
            // 
            this.tabPageSpace.Controls.Add(this.labelSpaceCombatMaximumSpeedPerMovementPoint);
            this.tabPageSpace.Controls.Add(this.textBoxSpaceCombatMaximumSpeedPerMovementPoint);
            this.tabPageSpace.Controls.Add(this.labelSpaceCombatTurnRateBase);
            this.tabPageSpace.Controls.Add(this.textBoxSpaceCombatTurnRateBase);
            this.tabPageSpace.Controls.Add(this.labelSpaceCombatTurnRateDecreasePerKT);
            this.tabPageSpace.Controls.Add(this.textBoxSpaceCombatTurnRateDecreasePerKT);
            this.tabPageSpace.Controls.Add(this.labelSpaceCombatTurnRateMinimum);
            this.tabPageSpace.Controls.Add(this.textBoxSpaceCombatTurnRateMinimum);
            this.tabPageSpace.Controls.Add(this.labelSpaceCombatAccelerationRateBase);
            this.tabPageSpace.Controls.Add(this.textBoxSpaceCombatAccelerationRateBase);
            this.tabPageSpace.Controls.Add(this.labelSpaceCombatAccelerationDecreasePerKT);
            this.tabPageSpace.Controls.Add(this.textBoxSpaceCombatAccelerationRateDecreasePerKT);
            this.tabPageSpace.Controls.Add(this.labelSpaceCombatAccelerationRateMinimum);
            this.tabPageSpace.Controls.Add(this.textBoxSpaceCombatAccelerationRateMinimum);
            this.tabPageSpace.Controls.Add(this.labelSpaceCombatDecelerationRateBase);
            this.tabPageSpace.Controls.Add(this.textBoxSpaceCombatDecelerationRateBase);
            this.tabPageSpace.Controls.Add(this.labelSpaceCombatDecelerationRateDecreasePerKT);
            this.tabPageSpace.Controls.Add(this.textBoxSpaceCombatDecelerationRateDecreasePerKT);
            this.tabPageSpace.Controls.Add(this.labelSpaceCombatDecelerationRateMinimum);
            this.tabPageSpace.Controls.Add(this.textBoxSpaceCombatDecelerationRateMinimum);
            this.tabPageSpace.Controls.Add(this.labelSpaceCombatBanksWhenChangingHeight);
            this.tabPageSpace.Controls.Add(this.checkBoxSpaceCombatBanksWhenChangingHeight);
            this.tabPageSpace.Location = new System.Drawing.Point(4, 22);
            this.tabPageSpace.Name = "tabPageSpace";
            this.tabPageSpace.Size = new System.Drawing.Size(728, 558);
            this.tabPageSpace.TabIndex = 0;
            this.tabPageSpace.Text = "Space";
            // 
            // labelSpaceCombatMaximumSpeedPerMovementPoint
            // 
            this.labelSpaceCombatMaximumSpeedPerMovementPoint.Location = new System.Drawing.Point(8, 11);
            this.labelSpaceCombatMaximumSpeedPerMovementPoint.Name = "labelSpaceCombatMaximumSpeedPerMovementPoint";
            this.labelSpaceCombatMaximumSpeedPerMovementPoint.Size = new System.Drawing.Size(220, 16);
            this.labelSpaceCombatMaximumSpeedPerMovementPoint.TabIndex = 0;
            this.labelSpaceCombatMaximumSpeedPerMovementPoint.Text = "Maximum Speed Per Movement Point:";
            // 
            // textBoxSpaceCombatMaximumSpeedPerMovementPoint
            // 
            this.textBoxSpaceCombatMaximumSpeedPerMovementPoint.Location = new System.Drawing.Point(232, 8);
            this.textBoxSpaceCombatMaximumSpeedPerMovementPoint.Name = "textBoxSpaceCombatMaximumSpeedPerMovementPoint";
            this.textBoxSpaceCombatMaximumSpeedPerMovementPoint.Size = new System.Drawing.Size(100, 20);
            this.textBoxSpaceCombatMaximumSpeedPerMovementPoint.TabIndex = 1;
            this.textBoxSpaceCombatMaximumSpeedPerMovementPoint.LostFocus += new System.EventHandler(this.textBoxSpaceCombatMaximumSpeedPerMovementPoint_LostFocus);
            // 
            // labelSpaceCombatTurnRateBase
            // 
            this.labelSpaceCombatTurnRateBase.Location = new System.Drawing.Point(8, 37);
            this.labelSpaceCombatTurnRateBase.Name = "labelSpaceCombatTurnRateBase";
            this.labelSpaceCombatTurnRateBase.Size = new System.Drawing.Size(220, 16);
            this.labelSpaceCombatTurnRateBase.TabIndex = 2;
            this.labelSpaceCombatTurnRateBase.Text = "Turn Rate Base:";
            // 
            // textBoxSpaceCombatTurnRateBase
            // 
            this.textBoxSpaceCombatTurnRateBase.Location = new System.Drawing.Point(232, 34);
            this.textBoxSpaceCombatTurnRateBase.Name = "textBoxSpaceCombatTurnRateBase";
            this.textBoxSpaceCombatTurnRateBase.Size = new System.Drawing.Size(100, 20);
            this.textBoxSpaceCombatTurnRateBase.TabIndex = 3;
            this.textBoxSpaceCombatTurnRateBase.LostFocus += new System.EventHandler(this.textBoxSpaceCombatTurnRateBase_LostFocus);
            // 
            // labelSpaceCombatTurnRateDecreasePerKT
            // 
            this.labelSpaceCombatTurnRateDecreasePerKT.Location = new System.Drawing.Point(8, 63);
            this.labelSpaceCombatTurnRateDecreasePerKT.Name = "labelSpaceCombatTurnRateDecreasePerKT";
            this.labelSpaceCombatTurnRateDecreasePerKT.Size = new System.Drawing.Size(220, 16);
            this.labelSpaceCombatTurnRateDecreasePerKT.TabIndex = 4;
            this.labelSpaceCombatTurnRateDecreasePerKT.Text = "Turn Rate Decrease Per kT:";
            // 
            // textBoxSpaceCombatTurnRateDecreasePerKT
            // 
            this.textBoxSpaceCombatTurnRateDecreasePerKT.Location = new System.Drawing.Point(232, 60);
            this.textBoxSpaceCombatTurnRateDecreasePerKT.Name = "textBoxSpaceCombatTurnRateDecreasePerKT";
            this.textBoxSpaceCombatTurnRateDecreasePerKT.Size = new System.Drawing.Size(100, 20);
            this.textBoxSpaceCombatTurnRateDecreasePerKT.TabIndex = 5;
            this.textBoxSpaceCombatTurnRateDecreasePerKT.LostFocus += new System.EventHandler(this.textBoxSpaceCombatTurnRateDecreasePerKT_LostFocus);
            // 
            // labelSpaceCombatTurnRateMinimum
            // 
            this.labelSpaceCombatTurnRateMinimum.Location = new System.Drawing.Point(8, 89);
            this.labelSpaceCombatTurnRateMinimum.Name = "labelSpaceCombatTurnRateMinimum";
            this.labelSpaceCombatTurnRateMinimum.Size = new System.Drawing.Size(220, 16);
            this.labelSpaceCombatTurnRateMinimum.TabIndex = 6;
            this.labelSpaceCombatTurnRateMinimum.Text = "Turn Rate Minimum:";
            // 
            // textBoxSpaceCombatTurnRateMinimum
            // 
            this.textBoxSpaceCombatTurnRateMinimum.Location = new System.Drawing.Point(232, 86);
            this.textBoxSpaceCombatTurnRateMinimum.Name = "textBoxSpaceCombatTurnRateMinimum";
            this.textBoxSpaceCombatTurnRateMinimum.Size = new System.Drawing.Size(100, 20);
            this.textBoxSpaceCombatTurnRateMinimum.TabIndex = 7;
            this.textBoxSpaceCombatTurnRateMinimum.LostFocus += new System.EventHandler(this.textBoxSpaceCombatTurnRateMinimum_LostFocus);
            // 
            // labelSpaceCombatAccelerationRateBase
            // 
            this.labelSpaceCombatAccelerationRateBase.Location = new System.Drawing.Point(8, 115);
            this.labelSpaceCombatAccelerationRateBase.Name = "labelSpaceCombatAccelerationRateBase";
            this.labelSpaceCombatAccelerationRateBase.Size = new System.Drawing.Size(220, 16);
            this.labelSpaceCombatAccelerationRateBase.TabIndex = 8;
            this.labelSpaceCombatAccelerationRateBase.Text = "Acceleration Rate Base:";
            // 
            // textBoxSpaceCombatAccelerationRateBase
            // 
            this.textBoxSpaceCombatAccelerationRateBase.Location = new System.Drawing.Point(232, 112);
            this.textBoxSpaceCombatAccelerationRateBase.Name = "textBoxSpaceCombatAccelerationRateBase";
            this.textBoxSpaceCombatAccelerationRateBase.Size = new System.Drawing.Size(100, 20);
            this.textBoxSpaceCombatAccelerationRateBase.TabIndex = 9;
            this.textBoxSpaceCombatAccelerationRateBase.LostFocus += new System.EventHandler(this.textBoxSpaceCombatAccelerationRateBase_LostFocus);
            // 
            // labelSpaceCombatAccelerationDecreasePerKT
            // 
            this.labelSpaceCombatAccelerationDecreasePerKT.Location = new System.Drawing.Point(8, 141);
            this.labelSpaceCombatAccelerationDecreasePerKT.Name = "labelSpaceCombatAccelerationDecreasePerKT";
            this.labelSpaceCombatAccelerationDecreasePerKT.Size = new System.Drawing.Size(220, 16);
            this.labelSpaceCombatAccelerationDecreasePerKT.TabIndex = 10;
            this.labelSpaceCombatAccelerationDecreasePerKT.Text = "Acceleration Rate Decrease Per kT:";
            // 
            // textBoxSpaceCombatAccelerationRateDecreasePerKT
            // 
            this.textBoxSpaceCombatAccelerationRateDecreasePerKT.Location = new System.Drawing.Point(232, 138);
            this.textBoxSpaceCombatAccelerationRateDecreasePerKT.Name = "textBoxSpaceCombatAccelerationRateDecreasePerKT";
            this.textBoxSpaceCombatAccelerationRateDecreasePerKT.Size = new System.Drawing.Size(100, 20);
            this.textBoxSpaceCombatAccelerationRateDecreasePerKT.TabIndex = 11;
            this.textBoxSpaceCombatAccelerationRateDecreasePerKT.LostFocus += new System.EventHandler(this.textBoxSpaceCombatAccelerationRateDecreasePerKT_LostFocus);
            // 
            // labelSpaceCombatAccelerationRateMinimum
            // 
            this.labelSpaceCombatAccelerationRateMinimum.Location = new System.Drawing.Point(8, 167);
            this.labelSpaceCombatAccelerationRateMinimum.Name = "labelSpaceCombatAccelerationRateMinimum";
            this.labelSpaceCombatAccelerationRateMinimum.Size = new System.Drawing.Size(220, 16);
            this.labelSpaceCombatAccelerationRateMinimum.TabIndex = 12;
            this.labelSpaceCombatAccelerationRateMinimum.Text = "Acceleration Rate Minimum:";
            // 
            // textBoxSpaceCombatAccelerationRateMinimum
            // 
            this.textBoxSpaceCombatAccelerationRateMinimum.Location = new System.Drawing.Point(232, 164);
            this.textBoxSpaceCombatAccelerationRateMinimum.Name = "textBoxSpaceCombatAccelerationRateMinimum";
            this.textBoxSpaceCombatAccelerationRateMinimum.Size = new System.Drawing.Size(100, 20);
            this.textBoxSpaceCombatAccelerationRateMinimum.TabIndex = 13;
            this.textBoxSpaceCombatAccelerationRateMinimum.LostFocus += new System.EventHandler(this.textBoxSpaceCombatAccelerationRateMinimum_LostFocus);
            // 
            // labelSpaceCombatDecelerationRateBase
            // 
            this.labelSpaceCombatDecelerationRateBase.Location = new System.Drawing.Point(8, 193);
            this.labelSpaceCombatDecelerationRateBase.Name = "labelSpaceCombatDecelerationRateBase";
            this.labelSpaceCombatDecelerationRateBase.Size = new System.Drawing.Size(220, 16);
            this.labelSpaceCombatDecelerationRateBase.TabIndex = 14;
            this.labelSpaceCombatDecelerationRateBase.Text = "Deceleration Rate Base:";
            // 
            // textBoxSpaceCombatDecelerationRateBase
            // 
            this.textBoxSpaceCombatDecelerationRateBase.Location = new System.Drawing.Point(232, 190);
            this.textBoxSpaceCombatDecelerationRateBase.Name = "textBoxSpaceCombatDecelerationRateBase";
            this.textBoxSpaceCombatDecelerationRateBase.Size = new System.Drawing.Size(100, 20);
            this.textBoxSpaceCombatDecelerationRateBase.TabIndex = 15;
            this.textBoxSpaceCombatDecelerationRateBase.LostFocus += new System.EventHandler(this.textBoxSpaceCombatDecelerationRateBase_LostFocus);
            // 
            // labelSpaceCombatDecelerationRateDecreasePerKT
            // 
            this.labelSpaceCombatDecelerationRateDecreasePerKT.Location = new System.Drawing.Point(8, 219);
            this.labelSpaceCombatDecelerationRateDecreasePerKT.Name = "labelSpaceCombatDecelerationRateDecreasePerKT";
            this.labelSpaceCombatDecelerationRateDecreasePerKT.Size = new System.Drawing.Size(220, 16);
            this.labelSpaceCombatDecelerationRateDecreasePerKT.TabIndex = 16;
            this.labelSpaceCombatDecelerationRateDecreasePerKT.Text = "Deceleration Rate Decrease Per kT:";
            // 
            // textBoxSpaceCombatDecelerationRateDecreasePerKT
            // 
            this.textBoxSpaceCombatDecelerationRateDecreasePerKT.Location = new System.Drawing.Point(232, 216);
            this.textBoxSpaceCombatDecelerationRateDecreasePerKT.Name = "textBoxSpaceCombatDecelerationRateDecreasePerKT";
            this.textBoxSpaceCombatDecelerationRateDecreasePerKT.Size = new System.Drawing.Size(100, 20);
            this.textBoxSpaceCombatDecelerationRateDecreasePerKT.TabIndex = 17;
            this.textBoxSpaceCombatDecelerationRateDecreasePerKT.LostFocus += new System.EventHandler(this.textBoxSpaceCombatDecelerationRateDecreasePerKT_LostFocus);
            // 
            // labelSpaceCombatDecelerationRateMinimum
            // 
            this.labelSpaceCombatDecelerationRateMinimum.Location = new System.Drawing.Point(8, 245);
            this.labelSpaceCombatDecelerationRateMinimum.Name = "labelSpaceCombatDecelerationRateMinimum";
            this.labelSpaceCombatDecelerationRateMinimum.Size = new System.Drawing.Size(220, 16);
            this.labelSpaceCombatDecelerationRateMinimum.TabIndex = 18;
            this.labelSpaceCombatDecelerationRateMinimum.Text = "Deceleration Rate Minimum:";
            // 
            // textBoxSpaceCombatDecelerationRateMinimum
            // 
            this.textBoxSpaceCombatDecelerationRateMinimum.Location = new System.Drawing.Point(232, 242);
            this.textBoxSpaceCombatDecelerationRateMinimum.Name = "textBoxSpaceCombatDecelerationRateMinimum";
            this.textBoxSpaceCombatDecelerationRateMinimum.Size = new System.Drawing.Size(100, 20);
            this.textBoxSpaceCombatDecelerationRateMinimum.TabIndex = 19;
            this.textBoxSpaceCombatDecelerationRateMinimum.LostFocus += new System.EventHandler(this.textBoxSpaceCombatDecelerationRateMinimum_LostFocus);
            // 
            // labelSpaceCombatBanksWhenChangingHeight
            // 
            this.labelSpaceCombatBanksWhenChangingHeight.Location = new System.Drawing.Point(8, 271);
            this.labelSpaceCombatBanksWhenChangingHeight.Name = "labelSpaceCombatBanksWhenChangingHeight";
            this.labelSpaceCombatBanksWhenChangingHeight.Size = new System.Drawing.Size(220, 16);
            this.labelSpaceCombatBanksWhenChangingHeight.TabIndex = 20;
            this.labelSpaceCombatBanksWhenChangingHeight.Text = "Banks When Changing Height:";
            // 
            // checkBoxSpaceCombatBanksWhenChangingHeight
            // 
            this.checkBoxSpaceCombatBanksWhenChangingHeight.Location = new System.Drawing.Point(232, 268);
            this.checkBoxSpaceCombatBanksWhenChangingHeight.Name = "checkBoxSpaceCombatBanksWhenChangingHeight";
            this.checkBoxSpaceCombatBanksWhenChangingHeight.Size = new System.Drawing.Size(24, 20);
            this.checkBoxSpaceCombatBanksWhenChangingHeight.TabIndex = 21;
            this.checkBoxSpaceCombatBanksWhenChangingHeight.CheckedChanged += new System.EventHandler(this.checkBoxSpaceCombatBanksWhenChangingHeight_CheckedChanged);
            // 
            // tabPageGround
            // 
            this.tabPageGround.Controls.Add(this.labelGroundCombatMaximumSpeedPerMovementPoint);
            this.tabPageGround.Controls.Add(this.textBoxGroundCombatMaximumSpeedPerMovementPoint);
            this.tabPageGround.Controls.Add(this.labelGroundCombatTurnRateBase);
            this.tabPageGround.Controls.Add(this.textBoxGroundCombatTurnRateBase);
            this.tabPageGround.Controls.Add(this.labelGroundCombatTurnRateDecreasePerKT);
            this.tabPageGround.Controls.Add(this.textBoxGroundCombatTurnRateDecreasePerKT);
            this.tabPageGround.Controls.Add(this.labelGroundCombatTurnRateMinimum);
            this.tabPageGround.Controls.Add(this.textBoxGroundCombatTurnRateMinimum);
            this.tabPageGround.Controls.Add(this.labelGroundCombatAccelerationRateBase);
            this.tabPageGround.Controls.Add(this.textBoxGroundCombatAccelerationRateBase);
            this.tabPageGround.Controls.Add(this.labelGroundCombatAccelerationDecreasePerKT);
            this.tabPageGround.Controls.Add(this.textBoxGroundCombatAccelerationRateDecreasePerKT);
            this.tabPageGround.Controls.Add(this.labelGroundCombatAccelerationRateMinimum);
            this.tabPageGround.Controls.Add(this.textBoxGroundCombatAccelerationRateMinimum);
            this.tabPageGround.Controls.Add(this.labelGroundCombatDecelerationRateBase);
            this.tabPageGround.Controls.Add(this.textBoxGroundCombatDecelerationRateBase);
            this.tabPageGround.Controls.Add(this.labelGroundCombatDecelerationRateDecreasePerKT);
            this.tabPageGround.Controls.Add(this.textBoxGroundCombatDecelerationRateDecreasePerKT);
            this.tabPageGround.Controls.Add(this.labelGroundCombatDecelerationRateMinimum);
            this.tabPageGround.Controls.Add(this.textBoxGroundCombatDecelerationRateMinimum);
            this.tabPageGround.Controls.Add(this.labelGroundCombatBanksWhenChangingHeight);
            this.tabPageGround.Controls.Add(this.checkBoxGroundCombatBanksWhenChangingHeight);
            this.tabPageGround.Location = new System.Drawing.Point(4, 22);
            this.tabPageGround.Name = "tabPageGround";
            this.tabPageGround.Size = new System.Drawing.Size(728, 558);
            this.tabPageGround.TabIndex = 1;
            this.tabPageGround.Text = "Ground";
            // 
            // labelGroundCombatMaximumSpeedPerMovementPoint
            // 
            this.labelGroundCombatMaximumSpeedPerMovementPoint.Location = new System.Drawing.Point(8, 11);
            this.labelGroundCombatMaximumSpeedPerMovementPoint.Name = "labelGroundCombatMaximumSpeedPerMovementPoint";
            this.labelGroundCombatMaximumSpeedPerMovementPoint.Size = new System.Drawing.Size(220, 16);
            this.labelGroundCombatMaximumSpeedPerMovementPoint.TabIndex = 0;
            this.labelGroundCombatMaximumSpeedPerMovementPoint.Text = "Maximum Speed Per Movement Point:";
            // 
            // textBoxGroundCombatMaximumSpeedPerMovementPoint
            // 
            this.textBoxGroundCombatMaximumSpeedPerMovementPoint.Location = new System.Drawing.Point(232, 8);
            this.textBoxGroundCombatMaximumSpeedPerMovementPoint.Name = "textBoxGroundCombatMaximumSpeedPerMovementPoint";
            this.textBoxGroundCombatMaximumSpeedPerMovementPoint.Size = new System.Drawing.Size(100, 20);
            this.textBoxGroundCombatMaximumSpeedPerMovementPoint.TabIndex = 1;
            this.textBoxGroundCombatMaximumSpeedPerMovementPoint.LostFocus += new System.EventHandler(this.textBoxGroundCombatMaximumSpeedPerMovementPoint_LostFocus);
            // 
            // labelGroundCombatTurnRateBase
            // 
            this.labelGroundCombatTurnRateBase.Location = new System.Drawing.Point(8, 37);
            this.labelGroundCombatTurnRateBase.Name = "labelGroundCombatTurnRateBase";
            this.labelGroundCombatTurnRateBase.Size = new System.Drawing.Size(220, 16);
            this.labelGroundCombatTurnRateBase.TabIndex = 2;
            this.labelGroundCombatTurnRateBase.Text = "Turn Rate Base:";
            // 
            // textBoxGroundCombatTurnRateBase
            // 
            this.textBoxGroundCombatTurnRateBase.Location = new System.Drawing.Point(232, 34);
            this.textBoxGroundCombatTurnRateBase.Name = "textBoxGroundCombatTurnRateBase";
            this.textBoxGroundCombatTurnRateBase.Size = new System.Drawing.Size(100, 20);
            this.textBoxGroundCombatTurnRateBase.TabIndex = 3;
            this.textBoxGroundCombatTurnRateBase.LostFocus += new System.EventHandler(this.textBoxGroundCombatTurnRateBase_LostFocus);
            // 
            // labelGroundCombatTurnRateDecreasePerKT
            // 
            this.labelGroundCombatTurnRateDecreasePerKT.Location = new System.Drawing.Point(8, 63);
            this.labelGroundCombatTurnRateDecreasePerKT.Name = "labelGroundCombatTurnRateDecreasePerKT";
            this.labelGroundCombatTurnRateDecreasePerKT.Size = new System.Drawing.Size(220, 16);
            this.labelGroundCombatTurnRateDecreasePerKT.TabIndex = 4;
            this.labelGroundCombatTurnRateDecreasePerKT.Text = "Turn Rate Decrease Per kT:";
            // 
            // textBoxGroundCombatTurnRateDecreasePerKT
            // 
            this.textBoxGroundCombatTurnRateDecreasePerKT.Location = new System.Drawing.Point(232, 60);
            this.textBoxGroundCombatTurnRateDecreasePerKT.Name = "textBoxGroundCombatTurnRateDecreasePerKT";
            this.textBoxGroundCombatTurnRateDecreasePerKT.Size = new System.Drawing.Size(100, 20);
            this.textBoxGroundCombatTurnRateDecreasePerKT.TabIndex = 5;
            this.textBoxGroundCombatTurnRateDecreasePerKT.LostFocus += new System.EventHandler(this.textBoxGroundCombatTurnRateDecreasePerKT_LostFocus);
            // 
            // labelGroundCombatTurnRateMinimum
            // 
            this.labelGroundCombatTurnRateMinimum.Location = new System.Drawing.Point(8, 89);
            this.labelGroundCombatTurnRateMinimum.Name = "labelGroundCombatTurnRateMinimum";
            this.labelGroundCombatTurnRateMinimum.Size = new System.Drawing.Size(220, 16);
            this.labelGroundCombatTurnRateMinimum.TabIndex = 6;
            this.labelGroundCombatTurnRateMinimum.Text = "Turn Rate Minimum:";
            // 
            // textBoxGroundCombatTurnRateMinimum
            // 
            this.textBoxGroundCombatTurnRateMinimum.Location = new System.Drawing.Point(232, 86);
            this.textBoxGroundCombatTurnRateMinimum.Name = "textBoxGroundCombatTurnRateMinimum";
            this.textBoxGroundCombatTurnRateMinimum.Size = new System.Drawing.Size(100, 20);
            this.textBoxGroundCombatTurnRateMinimum.TabIndex = 7;
            this.textBoxGroundCombatTurnRateMinimum.LostFocus += new System.EventHandler(this.textBoxGroundCombatTurnRateMinimum_LostFocus);
            // 
            // labelGroundCombatAccelerationRateBase
            // 
            this.labelGroundCombatAccelerationRateBase.Location = new System.Drawing.Point(8, 115);
            this.labelGroundCombatAccelerationRateBase.Name = "labelGroundCombatAccelerationRateBase";
            this.labelGroundCombatAccelerationRateBase.Size = new System.Drawing.Size(220, 16);
            this.labelGroundCombatAccelerationRateBase.TabIndex = 8;
            this.labelGroundCombatAccelerationRateBase.Text = "Acceleration Rate Base:";
            // 
            // textBoxGroundCombatAccelerationRateBase
            // 
            this.textBoxGroundCombatAccelerationRateBase.Location = new System.Drawing.Point(232, 112);
            this.textBoxGroundCombatAccelerationRateBase.Name = "textBoxGroundCombatAccelerationRateBase";
            this.textBoxGroundCombatAccelerationRateBase.Size = new System.Drawing.Size(100, 20);
            this.textBoxGroundCombatAccelerationRateBase.TabIndex = 9;
            this.textBoxGroundCombatAccelerationRateBase.LostFocus += new System.EventHandler(this.textBoxGroundCombatAccelerationRateBase_LostFocus);
            // 
            // labelGroundCombatAccelerationDecreasePerKT
            // 
            this.labelGroundCombatAccelerationDecreasePerKT.Location = new System.Drawing.Point(8, 141);
            this.labelGroundCombatAccelerationDecreasePerKT.Name = "labelGroundCombatAccelerationDecreasePerKT";
            this.labelGroundCombatAccelerationDecreasePerKT.Size = new System.Drawing.Size(220, 16);
            this.labelGroundCombatAccelerationDecreasePerKT.TabIndex = 10;
            this.labelGroundCombatAccelerationDecreasePerKT.Text = "Acceleration Rate Decrease Per kT:";
            // 
            // textBoxGroundCombatAccelerationRateDecreasePerKT
            // 
            this.textBoxGroundCombatAccelerationRateDecreasePerKT.Location = new System.Drawing.Point(232, 138);
            this.textBoxGroundCombatAccelerationRateDecreasePerKT.Name = "textBoxGroundCombatAccelerationRateDecreasePerKT";
            this.textBoxGroundCombatAccelerationRateDecreasePerKT.Size = new System.Drawing.Size(100, 20);
            this.textBoxGroundCombatAccelerationRateDecreasePerKT.TabIndex = 11;
            this.textBoxGroundCombatAccelerationRateDecreasePerKT.LostFocus += new System.EventHandler(this.textBoxGroundCombatAccelerationRateDecreasePerKT_LostFocus);
            // 
            // labelGroundCombatAccelerationRateMinimum
            // 
            this.labelGroundCombatAccelerationRateMinimum.Location = new System.Drawing.Point(8, 167);
            this.labelGroundCombatAccelerationRateMinimum.Name = "labelGroundCombatAccelerationRateMinimum";
            this.labelGroundCombatAccelerationRateMinimum.Size = new System.Drawing.Size(220, 16);
            this.labelGroundCombatAccelerationRateMinimum.TabIndex = 12;
            this.labelGroundCombatAccelerationRateMinimum.Text = "Acceleration Rate Minimum:";
            // 
            // textBoxGroundCombatAccelerationRateMinimum
            // 
            this.textBoxGroundCombatAccelerationRateMinimum.Location = new System.Drawing.Point(232, 164);
            this.textBoxGroundCombatAccelerationRateMinimum.Name = "textBoxGroundCombatAccelerationRateMinimum";
            this.textBoxGroundCombatAccelerationRateMinimum.Size = new System.Drawing.Size(100, 20);
            this.textBoxGroundCombatAccelerationRateMinimum.TabIndex = 13;
            this.textBoxGroundCombatAccelerationRateMinimum.LostFocus += new System.EventHandler(this.textBoxGroundCombatAccelerationRateMinimum_LostFocus);
            // 
            // labelGroundCombatDecelerationRateBase
            // 
            this.labelGroundCombatDecelerationRateBase.Location = new System.Drawing.Point(8, 193);
            this.labelGroundCombatDecelerationRateBase.Name = "labelGroundCombatDecelerationRateBase";
            this.labelGroundCombatDecelerationRateBase.Size = new System.Drawing.Size(220, 16);
            this.labelGroundCombatDecelerationRateBase.TabIndex = 14;
            this.labelGroundCombatDecelerationRateBase.Text = "Deceleration Rate Base:";
            // 
            // textBoxGroundCombatDecelerationRateBase
            // 
            this.textBoxGroundCombatDecelerationRateBase.Location = new System.Drawing.Point(232, 190);
            this.textBoxGroundCombatDecelerationRateBase.Name = "textBoxGroundCombatDecelerationRateBase";
            this.textBoxGroundCombatDecelerationRateBase.Size = new System.Drawing.Size(100, 20);
            this.textBoxGroundCombatDecelerationRateBase.TabIndex = 15;
            this.textBoxGroundCombatDecelerationRateBase.LostFocus += new System.EventHandler(this.textBoxGroundCombatDecelerationRateBase_LostFocus);
            // 
            // labelGroundCombatDecelerationRateDecreasePerKT
            // 
            this.labelGroundCombatDecelerationRateDecreasePerKT.Location = new System.Drawing.Point(8, 219);
            this.labelGroundCombatDecelerationRateDecreasePerKT.Name = "labelGroundCombatDecelerationRateDecreasePerKT";
            this.labelGroundCombatDecelerationRateDecreasePerKT.Size = new System.Drawing.Size(220, 16);
            this.labelGroundCombatDecelerationRateDecreasePerKT.TabIndex = 16;
            this.labelGroundCombatDecelerationRateDecreasePerKT.Text = "Deceleration Rate Decrease Per kT:";
            // 
            // textBoxGroundCombatDecelerationRateDecreasePerKT
            // 
            this.textBoxGroundCombatDecelerationRateDecreasePerKT.Location = new System.Drawing.Point(232, 216);
            this.textBoxGroundCombatDecelerationRateDecreasePerKT.Name = "textBoxGroundCombatDecelerationRateDecreasePerKT";
            this.textBoxGroundCombatDecelerationRateDecreasePerKT.Size = new System.Drawing.Size(100, 20);
            this.textBoxGroundCombatDecelerationRateDecreasePerKT.TabIndex = 17;
            this.textBoxGroundCombatDecelerationRateDecreasePerKT.LostFocus += new System.EventHandler(this.textBoxGroundCombatDecelerationRateDecreasePerKT_LostFocus);
            // 
            // labelGroundCombatDecelerationRateMinimum
            // 
            this.labelGroundCombatDecelerationRateMinimum.Location = new System.Drawing.Point(8, 245);
            this.labelGroundCombatDecelerationRateMinimum.Name = "labelGroundCombatDecelerationRateMinimum";
            this.labelGroundCombatDecelerationRateMinimum.Size = new System.Drawing.Size(220, 16);
            this.labelGroundCombatDecelerationRateMinimum.TabIndex = 18;
            this.labelGroundCombatDecelerationRateMinimum.Text = "Deceleration Rate Minimum:";
            // 
            // textBoxGroundCombatDecelerationRateMinimum
            // 
            this.textBoxGroundCombatDecelerationRateMinimum.Location = new System.Drawing.Point(232, 242);
            this.textBoxGroundCombatDecelerationRateMinimum.Name = "textBoxGroundCombatDecelerationRateMinimum";
            this.textBoxGroundCombatDecelerationRateMinimum.Size = new System.Drawing.Size(100, 20);
            this.textBoxGroundCombatDecelerationRateMinimum.TabIndex = 19;
            this.textBoxGroundCombatDecelerationRateMinimum.LostFocus += new System.EventHandler(this.textBoxGroundCombatDecelerationRateMinimum_LostFocus);
            // 
            // labelGroundCombatBanksWhenChangingHeight
            // 
            this.labelGroundCombatBanksWhenChangingHeight.Location = new System.Drawing.Point(8, 271);
            this.labelGroundCombatBanksWhenChangingHeight.Name = "labelGroundCombatBanksWhenChangingHeight";
            this.labelGroundCombatBanksWhenChangingHeight.Size = new System.Drawing.Size(220, 16);
            this.labelGroundCombatBanksWhenChangingHeight.TabIndex = 20;
            this.labelGroundCombatBanksWhenChangingHeight.Text = "Banks When Changing Height:";
            // 
            // checkBoxGroundCombatBanksWhenChangingHeight
            // 
            this.checkBoxGroundCombatBanksWhenChangingHeight.Location = new System.Drawing.Point(232, 268);
            this.checkBoxGroundCombatBanksWhenChangingHeight.Name = "checkBoxGroundCombatBanksWhenChangingHeight";
            this.checkBoxGroundCombatBanksWhenChangingHeight.Size = new System.Drawing.Size(24, 20);
            this.checkBoxGroundCombatBanksWhenChangingHeight.TabIndex = 21;
            this.checkBoxGroundCombatBanksWhenChangingHeight.CheckedChanged += new System.EventHandler(this.checkBoxGroundCombatBanksWhenChangingHeight_CheckedChanged);
            // 
            // VehicleSizesForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.labelIsModified);
            this.Controls.Add(this.labelIsValid);
            this.Controls.Add(this.buttonValidate);
            this.Controls.Add(this.buttonValidateAll);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.ItemList);
            this.Controls.Add(this.buttonItemListAdd);
            this.Controls.Add(this.buttonItemListCopy);
            this.Controls.Add(this.buttonItemListRemove);
            this.Controls.Add(this.buttonItemListMoveUp);
            this.Controls.Add(this.buttonItemListMoveDown);
            this.Controls.Add(this.tabControlComponent);
            this.Name = "VehicleSizesForm";
            this.Text = "Vehicle Sizes Editor";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.VehicleSizesForm_Closing);
            this.Load += new System.EventHandler(this.VehicleSizesForm_Load);
            this.tabControlComponent.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaximumLevel)).EndInit();
            this.groupBoxCostFormula.ResumeLayout(false);
            this.groupBoxPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVehicleSize)).EndInit();
            this.groupBoxTexture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTexture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTextureStartX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTextureStartY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTextureEndX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTextureEndY)).EndInit();
            this.tabControlClassInfo.ResumeLayout(false);
            this.tabPagePortrait.ResumeLayout(false);
            this.tabPageLargePortrait.ResumeLayout(false);
            this.tabPageInvPortrait.ResumeLayout(false);
            this.tabPageInvConfigurationLayout.ResumeLayout(false);
            this.tabPageXFileClassName.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPageRequirementsAndAbilities.ResumeLayout(false);
            this.groupBoxRequirements.ResumeLayout(false);
            this.groupBoxRequirementsEvaluation.ResumeLayout(false);
            this.groupBoxAbilities.ResumeLayout(false);
            this.groupBoxAmountFormula.ResumeLayout(false);
            this.tabPageCombatInfo.ResumeLayout(false);
            this.tabControlCombatInfo.ResumeLayout(false);
            this.tabPageSpace.ResumeLayout(false);
            this.tabPageGround.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

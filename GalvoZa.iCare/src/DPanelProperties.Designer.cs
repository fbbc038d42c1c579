namespace GalvoZa.iCare
{
    partial class DPanelProperties
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_SHARE_DUZ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_DUZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_SHARE_USER = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_USER_NAME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_SHARE_ACCESS = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_ACCESS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_SHARE_START_DT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_START_DT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_SHARE_END_DT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_END_DT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_SHARE_LAYOUTS = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHARE_LAYOUTS");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.utpcGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtDispGeneratedDescription = new System.Windows.Forms.TextBox();
            this.lblGeneratedDescription = new System.Windows.Forms.Label();
            this.lblDispDescription = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblDispCreated = new System.Windows.Forms.Label();
            this.lblDateCreated = new System.Windows.Forms.Label();
            this.lblDispPanelName = new System.Windows.Forms.Label();
            this.lblPanelName = new System.Windows.Forms.Label();
            this.utpcUpdateHistory = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblDispManualPatientUpdated = new System.Windows.Forms.Label();
            this.lblManualPatientUpdated = new System.Windows.Forms.Label();
            this.lblAutoPopulateFlag = new System.Windows.Forms.Label();
            this.lblAutoRepopulateStatus = new System.Windows.Forms.Label();
            this.lblDispPanelDefModified = new System.Windows.Forms.Label();
            this.lblDispPatientListUpdated = new System.Windows.Forms.Label();
            this.lblModifiedDate = new System.Windows.Forms.Label();
            this.lblPatientListUpdated = new System.Windows.Forms.Label();
            this.utpcShared = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugdShared = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.utpcFlagSetup = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblDispRefsUnsched = new System.Windows.Forms.Label();
            this.lblDispHospVisit = new System.Windows.Forms.Label();
            this.lblDispUnERVisit = new System.Windows.Forms.Label();
            this.lblDispERVisit = new System.Windows.Forms.Label();
            this.lblRefsUnsched = new System.Windows.Forms.Label();
            this.lblHospVisit = new System.Windows.Forms.Label();
            this.lblUnERVisit = new System.Windows.Forms.Label();
            this.lblERVisit = new System.Windows.Forms.Label();
            this.lblDispAbnormalLabs = new System.Windows.Forms.Label();
            this.lblAbnormalLabs = new System.Windows.Forms.Label();
            this.cboRefsUnschedTimeframe = new System.Windows.Forms.ComboBox();
            this.cboHospTimeframe = new System.Windows.Forms.ComboBox();
            this.cboUnERTimeframe = new System.Windows.Forms.ComboBox();
            this.cboERTimeframe = new System.Windows.Forms.ComboBox();
            this.cboLabTimeframe = new System.Windows.Forms.ComboBox();
            this.lblFlagTypes = new System.Windows.Forms.Label();
            this.lblFlagTimeframe = new System.Windows.Forms.Label();
            this.chkERVisit = new System.Windows.Forms.CheckBox();
            this.chkAbnormalLabs = new System.Windows.Forms.CheckBox();
            this.chkUnERVisit = new System.Windows.Forms.CheckBox();
            this.chkRefsUnsched = new System.Windows.Forms.CheckBox();
            this.chkHospVisit = new System.Windows.Forms.CheckBox();
            this.utbcPanelProperties = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.utpcGeneral.SuspendLayout();
            this.utpcUpdateHistory.SuspendLayout();
            this.utpcShared.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdShared)).BeginInit();
            this.utpcFlagSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbcPanelProperties)).BeginInit();
            this.utbcPanelProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // utpcGeneral
            // 
            this.utpcGeneral.Controls.Add(this.txtDispGeneratedDescription);
            this.utpcGeneral.Controls.Add(this.lblGeneratedDescription);
            this.utpcGeneral.Controls.Add(this.lblDispDescription);
            this.utpcGeneral.Controls.Add(this.lblDescription);
            this.utpcGeneral.Controls.Add(this.lblDispCreated);
            this.utpcGeneral.Controls.Add(this.lblDateCreated);
            this.utpcGeneral.Controls.Add(this.lblDispPanelName);
            this.utpcGeneral.Controls.Add(this.lblPanelName);
            this.utpcGeneral.Location = new System.Drawing.Point(2, 21);
            this.utpcGeneral.Name = "utpcGeneral";
            this.utpcGeneral.Size = new System.Drawing.Size(538, 293);
            // 
            // txtDispGeneratedDescription
            // 
            this.txtDispGeneratedDescription.Location = new System.Drawing.Point(10, 104);
            this.txtDispGeneratedDescription.Multiline = true;
            this.txtDispGeneratedDescription.Name = "txtDispGeneratedDescription";
            this.txtDispGeneratedDescription.ReadOnly = true;
            this.txtDispGeneratedDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDispGeneratedDescription.Size = new System.Drawing.Size(520, 186);
            this.txtDispGeneratedDescription.TabIndex = 27;
            // 
            // lblGeneratedDescription
            // 
            this.lblGeneratedDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblGeneratedDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneratedDescription.Location = new System.Drawing.Point(7, 85);
            this.lblGeneratedDescription.Name = "lblGeneratedDescription";
            this.lblGeneratedDescription.Size = new System.Drawing.Size(259, 16);
            this.lblGeneratedDescription.TabIndex = 25;
            this.lblGeneratedDescription.Text = "Panel Definition (system generated): ";
            // 
            // lblDispDescription
            // 
            this.lblDispDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDispDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispDescription.Location = new System.Drawing.Point(99, 60);
            this.lblDispDescription.Name = "lblDispDescription";
            this.lblDispDescription.Size = new System.Drawing.Size(431, 16);
            this.lblDispDescription.TabIndex = 24;
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(7, 60);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(98, 16);
            this.lblDescription.TabIndex = 23;
            this.lblDescription.Text = "Panel Description: ";
            // 
            // lblDispCreated
            // 
            this.lblDispCreated.BackColor = System.Drawing.Color.Transparent;
            this.lblDispCreated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispCreated.Location = new System.Drawing.Point(56, 35);
            this.lblDispCreated.Name = "lblDispCreated";
            this.lblDispCreated.Size = new System.Drawing.Size(474, 16);
            this.lblDispCreated.TabIndex = 22;
            // 
            // lblDateCreated
            // 
            this.lblDateCreated.BackColor = System.Drawing.Color.Transparent;
            this.lblDateCreated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateCreated.Location = new System.Drawing.Point(7, 35);
            this.lblDateCreated.Name = "lblDateCreated";
            this.lblDateCreated.Size = new System.Drawing.Size(52, 16);
            this.lblDateCreated.TabIndex = 21;
            this.lblDateCreated.Text = "Created:";
            // 
            // lblDispPanelName
            // 
            this.lblDispPanelName.BackColor = System.Drawing.Color.Transparent;
            this.lblDispPanelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispPanelName.Location = new System.Drawing.Point(72, 10);
            this.lblDispPanelName.Name = "lblDispPanelName";
            this.lblDispPanelName.Size = new System.Drawing.Size(458, 16);
            this.lblDispPanelName.TabIndex = 18;
            // 
            // lblPanelName
            // 
            this.lblPanelName.BackColor = System.Drawing.Color.Transparent;
            this.lblPanelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanelName.Location = new System.Drawing.Point(7, 10);
            this.lblPanelName.Name = "lblPanelName";
            this.lblPanelName.Size = new System.Drawing.Size(73, 16);
            this.lblPanelName.TabIndex = 17;
            this.lblPanelName.Text = "Panel Name:";
            // 
            // utpcUpdateHistory
            // 
            this.utpcUpdateHistory.Controls.Add(this.lblDispManualPatientUpdated);
            this.utpcUpdateHistory.Controls.Add(this.lblManualPatientUpdated);
            this.utpcUpdateHistory.Controls.Add(this.lblAutoPopulateFlag);
            this.utpcUpdateHistory.Controls.Add(this.lblAutoRepopulateStatus);
            this.utpcUpdateHistory.Controls.Add(this.lblDispPanelDefModified);
            this.utpcUpdateHistory.Controls.Add(this.lblDispPatientListUpdated);
            this.utpcUpdateHistory.Controls.Add(this.lblModifiedDate);
            this.utpcUpdateHistory.Controls.Add(this.lblPatientListUpdated);
            this.utpcUpdateHistory.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcUpdateHistory.Name = "utpcUpdateHistory";
            this.utpcUpdateHistory.Size = new System.Drawing.Size(538, 293);
            // 
            // lblDispManualPatientUpdated
            // 
            this.lblDispManualPatientUpdated.BackColor = System.Drawing.Color.Transparent;
            this.lblDispManualPatientUpdated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispManualPatientUpdated.Location = new System.Drawing.Point(3, 158);
            this.lblDispManualPatientUpdated.Name = "lblDispManualPatientUpdated";
            this.lblDispManualPatientUpdated.Size = new System.Drawing.Size(527, 16);
            this.lblDispManualPatientUpdated.TabIndex = 44;
            // 
            // lblManualPatientUpdated
            // 
            this.lblManualPatientUpdated.BackColor = System.Drawing.Color.Transparent;
            this.lblManualPatientUpdated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManualPatientUpdated.Location = new System.Drawing.Point(1, 142);
            this.lblManualPatientUpdated.Name = "lblManualPatientUpdated";
            this.lblManualPatientUpdated.Size = new System.Drawing.Size(529, 16);
            this.lblManualPatientUpdated.TabIndex = 41;
            this.lblManualPatientUpdated.Text = "Patient List Manually Updated (add or remove patients) on: ";
            // 
            // lblAutoPopulateFlag
            // 
            this.lblAutoPopulateFlag.BackColor = System.Drawing.Color.Transparent;
            this.lblAutoPopulateFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoPopulateFlag.Location = new System.Drawing.Point(1, 32);
            this.lblAutoPopulateFlag.Name = "lblAutoPopulateFlag";
            this.lblAutoPopulateFlag.Size = new System.Drawing.Size(529, 16);
            this.lblAutoPopulateFlag.TabIndex = 35;
            // 
            // lblAutoRepopulateStatus
            // 
            this.lblAutoRepopulateStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblAutoRepopulateStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoRepopulateStatus.Location = new System.Drawing.Point(1, 16);
            this.lblAutoRepopulateStatus.Name = "lblAutoRepopulateStatus";
            this.lblAutoRepopulateStatus.Size = new System.Drawing.Size(529, 16);
            this.lblAutoRepopulateStatus.TabIndex = 33;
            this.lblAutoRepopulateStatus.Text = "Auto Repopulate Status: ";
            // 
            // lblDispPanelDefModified
            // 
            this.lblDispPanelDefModified.BackColor = System.Drawing.Color.Transparent;
            this.lblDispPanelDefModified.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispPanelDefModified.Location = new System.Drawing.Point(1, 74);
            this.lblDispPanelDefModified.Name = "lblDispPanelDefModified";
            this.lblDispPanelDefModified.Size = new System.Drawing.Size(529, 16);
            this.lblDispPanelDefModified.TabIndex = 31;
            // 
            // lblDispPatientListUpdated
            // 
            this.lblDispPatientListUpdated.BackColor = System.Drawing.Color.Transparent;
            this.lblDispPatientListUpdated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispPatientListUpdated.Location = new System.Drawing.Point(1, 117);
            this.lblDispPatientListUpdated.Name = "lblDispPatientListUpdated";
            this.lblDispPatientListUpdated.Size = new System.Drawing.Size(529, 16);
            this.lblDispPatientListUpdated.TabIndex = 30;
            // 
            // lblModifiedDate
            // 
            this.lblModifiedDate.BackColor = System.Drawing.Color.Transparent;
            this.lblModifiedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModifiedDate.Location = new System.Drawing.Point(1, 58);
            this.lblModifiedDate.Name = "lblModifiedDate";
            this.lblModifiedDate.Size = new System.Drawing.Size(529, 16);
            this.lblModifiedDate.TabIndex = 27;
            this.lblModifiedDate.Text = "Panel Definition Last Modified on:  ";
            // 
            // lblPatientListUpdated
            // 
            this.lblPatientListUpdated.BackColor = System.Drawing.Color.Transparent;
            this.lblPatientListUpdated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatientListUpdated.Location = new System.Drawing.Point(1, 101);
            this.lblPatientListUpdated.Name = "lblPatientListUpdated";
            this.lblPatientListUpdated.Size = new System.Drawing.Size(529, 16);
            this.lblPatientListUpdated.TabIndex = 25;
            this.lblPatientListUpdated.Text = "Patient List Last Populated (auto or manually repopulated) on: ";
            // 
            // utpcShared
            // 
            this.utpcShared.Controls.Add(this.ugdShared);
            this.utpcShared.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcShared.Name = "utpcShared";
            this.utpcShared.Size = new System.Drawing.Size(538, 293);
            // 
            // ugdShared
            // 
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdShared.DisplayLayout.Appearance = appearance52;
            this.ugdShared.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ugc_SHARE_DUZ.Header.VisiblePosition = 0;
            ugc_SHARE_DUZ.Hidden = true;
            ugc_SHARE_DUZ.Width = 68;
            ugc_SHARE_USER.Header.Caption = "User Name";
            ugc_SHARE_USER.Header.VisiblePosition = 1;
            ugc_SHARE_USER.Width = 189;
            ugc_SHARE_ACCESS.Header.Caption = "Share Access";
            ugc_SHARE_ACCESS.Header.VisiblePosition = 2;
            ugc_SHARE_ACCESS.Width = 81;
            ugc_SHARE_START_DT.Header.Caption = "Start Date";
            ugc_SHARE_START_DT.Header.VisiblePosition = 3;
            ugc_SHARE_START_DT.Width = 124;
            ugc_SHARE_END_DT.Header.Caption = "End Date";
            ugc_SHARE_END_DT.Header.VisiblePosition = 4;
            ugc_SHARE_END_DT.Width = 123;
            ugc_SHARE_LAYOUTS.Header.VisiblePosition = 5;
            ugc_SHARE_LAYOUTS.Hidden = true;
            ugc_SHARE_LAYOUTS.Width = 99;
            ultraGridBand1.Columns.AddRange(new object[] {
            ugc_SHARE_DUZ,
            ugc_SHARE_USER,
            ugc_SHARE_ACCESS,
            ugc_SHARE_START_DT,
            ugc_SHARE_END_DT,
            ugc_SHARE_LAYOUTS});
            this.ugdShared.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdShared.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdShared.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance49.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdShared.DisplayLayout.GroupByBox.Appearance = appearance49;
            appearance50.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdShared.DisplayLayout.GroupByBox.BandLabelAppearance = appearance50;
            this.ugdShared.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance53.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance53.BackColor2 = System.Drawing.SystemColors.Control;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance53.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdShared.DisplayLayout.GroupByBox.PromptAppearance = appearance53;
            this.ugdShared.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdShared.DisplayLayout.MaxRowScrollRegions = 1;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdShared.DisplayLayout.Override.ActiveCellAppearance = appearance54;
            this.ugdShared.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdShared.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdShared.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ugdShared.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdShared.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdShared.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            this.ugdShared.DisplayLayout.Override.CardAreaAppearance = appearance55;
            appearance56.BorderColor = System.Drawing.Color.Silver;
            appearance56.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdShared.DisplayLayout.Override.CellAppearance = appearance56;
            this.ugdShared.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdShared.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdShared.DisplayLayout.Override.CellPadding = 0;
            appearance57.BackColor = System.Drawing.SystemColors.Control;
            appearance57.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance57.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance57.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdShared.DisplayLayout.Override.GroupByRowAppearance = appearance57;
            appearance58.TextHAlignAsString = "Left";
            appearance58.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdShared.DisplayLayout.Override.HeaderAppearance = appearance58;
            this.ugdShared.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdShared.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            appearance59.BorderColor = System.Drawing.Color.Silver;
            this.ugdShared.DisplayLayout.Override.RowAppearance = appearance59;
            this.ugdShared.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdShared.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance60.BackColor = System.Drawing.SystemColors.Highlight;
            appearance60.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdShared.DisplayLayout.Override.SelectedRowAppearance = appearance60;
            this.ugdShared.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance61.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdShared.DisplayLayout.Override.TemplateAddRowAppearance = appearance61;
            this.ugdShared.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdShared.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdShared.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdShared.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdShared.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdShared.Location = new System.Drawing.Point(0, 0);
            this.ugdShared.Name = "ugdShared";
            this.ugdShared.Size = new System.Drawing.Size(538, 293);
            this.ugdShared.TabIndex = 33;
            this.ugdShared.Text = "ultraGrid1";
            // 
            // utpcFlagSetup
            // 
            this.utpcFlagSetup.Controls.Add(this.lblDispRefsUnsched);
            this.utpcFlagSetup.Controls.Add(this.lblDispHospVisit);
            this.utpcFlagSetup.Controls.Add(this.lblDispUnERVisit);
            this.utpcFlagSetup.Controls.Add(this.lblDispERVisit);
            this.utpcFlagSetup.Controls.Add(this.lblRefsUnsched);
            this.utpcFlagSetup.Controls.Add(this.lblHospVisit);
            this.utpcFlagSetup.Controls.Add(this.lblUnERVisit);
            this.utpcFlagSetup.Controls.Add(this.lblERVisit);
            this.utpcFlagSetup.Controls.Add(this.lblDispAbnormalLabs);
            this.utpcFlagSetup.Controls.Add(this.lblAbnormalLabs);
            this.utpcFlagSetup.Controls.Add(this.cboRefsUnschedTimeframe);
            this.utpcFlagSetup.Controls.Add(this.cboHospTimeframe);
            this.utpcFlagSetup.Controls.Add(this.cboUnERTimeframe);
            this.utpcFlagSetup.Controls.Add(this.cboERTimeframe);
            this.utpcFlagSetup.Controls.Add(this.cboLabTimeframe);
            this.utpcFlagSetup.Controls.Add(this.lblFlagTypes);
            this.utpcFlagSetup.Controls.Add(this.lblFlagTimeframe);
            this.utpcFlagSetup.Controls.Add(this.chkERVisit);
            this.utpcFlagSetup.Controls.Add(this.chkAbnormalLabs);
            this.utpcFlagSetup.Controls.Add(this.chkUnERVisit);
            this.utpcFlagSetup.Controls.Add(this.chkRefsUnsched);
            this.utpcFlagSetup.Controls.Add(this.chkHospVisit);
            this.utpcFlagSetup.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcFlagSetup.Name = "utpcFlagSetup";
            this.utpcFlagSetup.Size = new System.Drawing.Size(538, 293);
            // 
            // lblDispRefsUnsched
            // 
            this.lblDispRefsUnsched.BackColor = System.Drawing.Color.Transparent;
            this.lblDispRefsUnsched.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispRefsUnsched.Location = new System.Drawing.Point(181, 138);
            this.lblDispRefsUnsched.Name = "lblDispRefsUnsched";
            this.lblDispRefsUnsched.Size = new System.Drawing.Size(98, 16);
            this.lblDispRefsUnsched.TabIndex = 71;
            this.lblDispRefsUnsched.Visible = false;
            // 
            // lblDispHospVisit
            // 
            this.lblDispHospVisit.BackColor = System.Drawing.Color.Transparent;
            this.lblDispHospVisit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispHospVisit.Location = new System.Drawing.Point(181, 113);
            this.lblDispHospVisit.Name = "lblDispHospVisit";
            this.lblDispHospVisit.Size = new System.Drawing.Size(98, 16);
            this.lblDispHospVisit.TabIndex = 70;
            // 
            // lblDispUnERVisit
            // 
            this.lblDispUnERVisit.BackColor = System.Drawing.Color.Transparent;
            this.lblDispUnERVisit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispUnERVisit.Location = new System.Drawing.Point(181, 86);
            this.lblDispUnERVisit.Name = "lblDispUnERVisit";
            this.lblDispUnERVisit.Size = new System.Drawing.Size(98, 16);
            this.lblDispUnERVisit.TabIndex = 69;
            // 
            // lblDispERVisit
            // 
            this.lblDispERVisit.BackColor = System.Drawing.Color.Transparent;
            this.lblDispERVisit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispERVisit.Location = new System.Drawing.Point(181, 60);
            this.lblDispERVisit.Name = "lblDispERVisit";
            this.lblDispERVisit.Size = new System.Drawing.Size(98, 16);
            this.lblDispERVisit.TabIndex = 68;
            // 
            // lblRefsUnsched
            // 
            this.lblRefsUnsched.BackColor = System.Drawing.Color.Transparent;
            this.lblRefsUnsched.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefsUnsched.Location = new System.Drawing.Point(7, 138);
            this.lblRefsUnsched.Name = "lblRefsUnsched";
            this.lblRefsUnsched.Size = new System.Drawing.Size(168, 16);
            this.lblRefsUnsched.TabIndex = 66;
            this.lblRefsUnsched.Text = "Referrals Not Scheduled:";
            this.lblRefsUnsched.Visible = false;
            // 
            // lblHospVisit
            // 
            this.lblHospVisit.BackColor = System.Drawing.Color.Transparent;
            this.lblHospVisit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHospVisit.Location = new System.Drawing.Point(7, 113);
            this.lblHospVisit.Name = "lblHospVisit";
            this.lblHospVisit.Size = new System.Drawing.Size(168, 16);
            this.lblHospVisit.TabIndex = 65;
            this.lblHospVisit.Text = "Hospital Admissions:";
            // 
            // lblUnERVisit
            // 
            this.lblUnERVisit.BackColor = System.Drawing.Color.Transparent;
            this.lblUnERVisit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnERVisit.Location = new System.Drawing.Point(7, 86);
            this.lblUnERVisit.Name = "lblUnERVisit";
            this.lblUnERVisit.Size = new System.Drawing.Size(168, 16);
            this.lblUnERVisit.TabIndex = 64;
            this.lblUnERVisit.Text = "Unanticipated ER Returns:";
            // 
            // lblERVisit
            // 
            this.lblERVisit.BackColor = System.Drawing.Color.Transparent;
            this.lblERVisit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblERVisit.Location = new System.Drawing.Point(7, 60);
            this.lblERVisit.Name = "lblERVisit";
            this.lblERVisit.Size = new System.Drawing.Size(168, 16);
            this.lblERVisit.TabIndex = 63;
            this.lblERVisit.Text = "ER Visits:";
            // 
            // lblDispAbnormalLabs
            // 
            this.lblDispAbnormalLabs.BackColor = System.Drawing.Color.Transparent;
            this.lblDispAbnormalLabs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispAbnormalLabs.Location = new System.Drawing.Point(181, 35);
            this.lblDispAbnormalLabs.Name = "lblDispAbnormalLabs";
            this.lblDispAbnormalLabs.Size = new System.Drawing.Size(98, 16);
            this.lblDispAbnormalLabs.TabIndex = 62;
            // 
            // lblAbnormalLabs
            // 
            this.lblAbnormalLabs.BackColor = System.Drawing.Color.Transparent;
            this.lblAbnormalLabs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbnormalLabs.Location = new System.Drawing.Point(7, 35);
            this.lblAbnormalLabs.Name = "lblAbnormalLabs";
            this.lblAbnormalLabs.Size = new System.Drawing.Size(168, 16);
            this.lblAbnormalLabs.TabIndex = 61;
            this.lblAbnormalLabs.Text = "Abnormal Labs:";
            // 
            // cboRefsUnschedTimeframe
            // 
            this.cboRefsUnschedTimeframe.AccessibleDescription = "Timeframe for Referral Not Scheduled flags";
            this.cboRefsUnschedTimeframe.AccessibleName = "Referral Not Scheduled timeframe dropdown list";
            this.cboRefsUnschedTimeframe.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboRefsUnschedTimeframe.Enabled = false;
            this.cboRefsUnschedTimeframe.FormattingEnabled = true;
            this.cboRefsUnschedTimeframe.Location = new System.Drawing.Point(409, 277);
            this.cboRefsUnschedTimeframe.Name = "cboRefsUnschedTimeframe";
            this.cboRefsUnschedTimeframe.Size = new System.Drawing.Size(121, 21);
            this.cboRefsUnschedTimeframe.TabIndex = 59;
            this.cboRefsUnschedTimeframe.TabStop = false;
            this.cboRefsUnschedTimeframe.Visible = false;
            // 
            // cboHospTimeframe
            // 
            this.cboHospTimeframe.AccessibleDescription = "Timeframe for Hospital Admission flags";
            this.cboHospTimeframe.AccessibleName = "Hospital Admission timeframe dropdown list";
            this.cboHospTimeframe.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboHospTimeframe.Enabled = false;
            this.cboHospTimeframe.FormattingEnabled = true;
            this.cboHospTimeframe.Location = new System.Drawing.Point(409, 250);
            this.cboHospTimeframe.Name = "cboHospTimeframe";
            this.cboHospTimeframe.Size = new System.Drawing.Size(121, 21);
            this.cboHospTimeframe.TabIndex = 54;
            this.cboHospTimeframe.Visible = false;
            // 
            // cboUnERTimeframe
            // 
            this.cboUnERTimeframe.AccessibleDescription = "Timeframe for Unanticipated Emergency Room Return flags";
            this.cboUnERTimeframe.AccessibleName = "Unanticipated Emergency Room Return timeframe dropdown list";
            this.cboUnERTimeframe.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboUnERTimeframe.Enabled = false;
            this.cboUnERTimeframe.FormattingEnabled = true;
            this.cboUnERTimeframe.Location = new System.Drawing.Point(409, 223);
            this.cboUnERTimeframe.Name = "cboUnERTimeframe";
            this.cboUnERTimeframe.Size = new System.Drawing.Size(121, 21);
            this.cboUnERTimeframe.TabIndex = 52;
            this.cboUnERTimeframe.Visible = false;
            // 
            // cboERTimeframe
            // 
            this.cboERTimeframe.AccessibleDescription = "Timeframe for Emergency Room Visit flags";
            this.cboERTimeframe.AccessibleName = "Emergency Room Visits timeframe dropdown list";
            this.cboERTimeframe.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboERTimeframe.Enabled = false;
            this.cboERTimeframe.FormattingEnabled = true;
            this.cboERTimeframe.Location = new System.Drawing.Point(409, 196);
            this.cboERTimeframe.Name = "cboERTimeframe";
            this.cboERTimeframe.Size = new System.Drawing.Size(121, 21);
            this.cboERTimeframe.TabIndex = 50;
            this.cboERTimeframe.Visible = false;
            // 
            // cboLabTimeframe
            // 
            this.cboLabTimeframe.AccessibleDescription = "Timeframe for Abnormal Lab flags";
            this.cboLabTimeframe.AccessibleName = "Abnormal Lab timeframe dropdown list";
            this.cboLabTimeframe.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.cboLabTimeframe.Enabled = false;
            this.cboLabTimeframe.FormattingEnabled = true;
            this.cboLabTimeframe.Location = new System.Drawing.Point(409, 169);
            this.cboLabTimeframe.Name = "cboLabTimeframe";
            this.cboLabTimeframe.Size = new System.Drawing.Size(121, 21);
            this.cboLabTimeframe.TabIndex = 48;
            this.cboLabTimeframe.Visible = false;
            // 
            // lblFlagTypes
            // 
            this.lblFlagTypes.BackColor = System.Drawing.Color.Transparent;
            this.lblFlagTypes.CausesValidation = false;
            this.lblFlagTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlagTypes.Location = new System.Drawing.Point(7, 10);
            this.lblFlagTypes.Name = "lblFlagTypes";
            this.lblFlagTypes.Size = new System.Drawing.Size(168, 16);
            this.lblFlagTypes.TabIndex = 57;
            this.lblFlagTypes.Text = "Flag Types";
            // 
            // lblFlagTimeframe
            // 
            this.lblFlagTimeframe.BackColor = System.Drawing.Color.Transparent;
            this.lblFlagTimeframe.CausesValidation = false;
            this.lblFlagTimeframe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlagTimeframe.Location = new System.Drawing.Point(181, 10);
            this.lblFlagTimeframe.Name = "lblFlagTimeframe";
            this.lblFlagTimeframe.Size = new System.Drawing.Size(98, 16);
            this.lblFlagTimeframe.TabIndex = 58;
            this.lblFlagTimeframe.Text = "Timeframe";
            // 
            // chkERVisit
            // 
            this.chkERVisit.AccessibleDescription = "Emergency Room flag selection";
            this.chkERVisit.AccessibleName = "Emergency Room checkbox";
            this.chkERVisit.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkERVisit.BackColor = System.Drawing.Color.Transparent;
            this.chkERVisit.Location = new System.Drawing.Point(198, 197);
            this.chkERVisit.Name = "chkERVisit";
            this.chkERVisit.Size = new System.Drawing.Size(205, 24);
            this.chkERVisit.TabIndex = 49;
            this.chkERVisit.Text = "ER Visits";
            this.chkERVisit.UseVisualStyleBackColor = false;
            this.chkERVisit.Visible = false;
            // 
            // chkAbnormalLabs
            // 
            this.chkAbnormalLabs.AccessibleDescription = "Abnormal Labs flag selection";
            this.chkAbnormalLabs.AccessibleName = "Abnormal Labs checkbox";
            this.chkAbnormalLabs.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkAbnormalLabs.BackColor = System.Drawing.Color.Transparent;
            this.chkAbnormalLabs.Location = new System.Drawing.Point(198, 170);
            this.chkAbnormalLabs.Name = "chkAbnormalLabs";
            this.chkAbnormalLabs.Size = new System.Drawing.Size(205, 24);
            this.chkAbnormalLabs.TabIndex = 47;
            this.chkAbnormalLabs.Text = "Abnormal Labs";
            this.chkAbnormalLabs.UseVisualStyleBackColor = false;
            this.chkAbnormalLabs.Visible = false;
            // 
            // chkUnERVisit
            // 
            this.chkUnERVisit.AccessibleDescription = "Unanticipated Emergency Room Return flag selection";
            this.chkUnERVisit.AccessibleName = "Unanticipated Emergency Room Return checkbox";
            this.chkUnERVisit.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkUnERVisit.BackColor = System.Drawing.Color.Transparent;
            this.chkUnERVisit.Location = new System.Drawing.Point(198, 224);
            this.chkUnERVisit.Name = "chkUnERVisit";
            this.chkUnERVisit.Size = new System.Drawing.Size(205, 24);
            this.chkUnERVisit.TabIndex = 51;
            this.chkUnERVisit.Text = "Unanticipated ER Returns";
            this.chkUnERVisit.UseVisualStyleBackColor = false;
            this.chkUnERVisit.Visible = false;
            // 
            // chkRefsUnsched
            // 
            this.chkRefsUnsched.AccessibleDescription = "Referrals Not Scheduled flag selection";
            this.chkRefsUnsched.AccessibleName = "Referrals Not Scheduled checkbox";
            this.chkRefsUnsched.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkRefsUnsched.BackColor = System.Drawing.Color.Transparent;
            this.chkRefsUnsched.Enabled = false;
            this.chkRefsUnsched.Location = new System.Drawing.Point(198, 278);
            this.chkRefsUnsched.Name = "chkRefsUnsched";
            this.chkRefsUnsched.Size = new System.Drawing.Size(205, 24);
            this.chkRefsUnsched.TabIndex = 55;
            this.chkRefsUnsched.TabStop = false;
            this.chkRefsUnsched.Text = "Referrals Not Scheduled";
            this.chkRefsUnsched.UseVisualStyleBackColor = false;
            this.chkRefsUnsched.Visible = false;
            // 
            // chkHospVisit
            // 
            this.chkHospVisit.AccessibleDescription = "Hospital Admissions flag selection";
            this.chkHospVisit.AccessibleName = "Hospital Admissions checkbox";
            this.chkHospVisit.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkHospVisit.BackColor = System.Drawing.Color.Transparent;
            this.chkHospVisit.Location = new System.Drawing.Point(198, 251);
            this.chkHospVisit.Name = "chkHospVisit";
            this.chkHospVisit.Size = new System.Drawing.Size(205, 24);
            this.chkHospVisit.TabIndex = 53;
            this.chkHospVisit.Text = "Hospital Admissions";
            this.chkHospVisit.UseVisualStyleBackColor = false;
            this.chkHospVisit.Visible = false;
            // 
            // utbcPanelProperties
            // 
            this.utbcPanelProperties.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utbcPanelProperties.Controls.Add(this.utpcUpdateHistory);
            this.utbcPanelProperties.Controls.Add(this.utpcGeneral);
            this.utbcPanelProperties.Controls.Add(this.utpcShared);
            this.utbcPanelProperties.Controls.Add(this.utpcFlagSetup);
            this.utbcPanelProperties.Location = new System.Drawing.Point(2, 3);
            this.utbcPanelProperties.Name = "utbcPanelProperties";
            this.utbcPanelProperties.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utbcPanelProperties.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utbcPanelProperties.Size = new System.Drawing.Size(542, 316);
            this.utbcPanelProperties.TabIndex = 10;
            ultraTab1.Key = "General";
            ultraTab1.TabPage = this.utpcGeneral;
            ultraTab1.Text = "General";
            ultraTab2.Key = "Update History";
            ultraTab2.TabPage = this.utpcUpdateHistory;
            ultraTab2.Text = "Update  History";
            ultraTab3.Key = "Shared/Access";
            ultraTab3.TabPage = this.utpcShared;
            ultraTab3.Text = "Shared/Access";
            ultraTab4.Key = "Flag Setup";
            ultraTab4.TabPage = this.utpcFlagSetup;
            ultraTab4.Text = "Flag Setup";
            this.utbcPanelProperties.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.utbcPanelProperties.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(538, 293);
            // 
            // ubtnOK
            // 
            this.ubtnOK.AccessibleDescription = "OK button to save changes to user preferences and close the window";
            this.ubtnOK.AccessibleName = "OK button";
            this.ubtnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ubtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnOK.Location = new System.Drawing.Point(462, 325);
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(80, 26);
            this.ubtnOK.TabIndex = 12;
            this.ubtnOK.Text = "OK";
            // 
            // radioButton1
            // 
            this.radioButton1.AccessibleDescription = "Split View, Panel List and Flag List, startup view selection";
            this.radioButton1.AccessibleName = "Split View radiobutton";
            this.radioButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(93, 46);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(256, 24);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Split View (Panel List and Flag List)";
            this.radioButton1.UseVisualStyleBackColor = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AccessibleDescription = "Panel List startup view selection";
            this.radioButton2.AccessibleName = "Panel List radiobutton";
            this.radioButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.Location = new System.Drawing.Point(93, 106);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(114, 24);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "Panel List";
            this.radioButton2.UseVisualStyleBackColor = false;
            // 
            // comboBox1
            // 
            this.comboBox1.AccessibleDescription = "Panel selection for Panel View startup selection";
            this.comboBox1.AccessibleName = "Panel Name dropdown list";
            this.comboBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(268, 139);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(250, 21);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.Visible = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AccessibleDescription = "Flag List startup view selection";
            this.radioButton3.AccessibleName = "Flag List radiobutton";
            this.radioButton3.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.radioButton3.BackColor = System.Drawing.Color.Transparent;
            this.radioButton3.Location = new System.Drawing.Point(93, 76);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(91, 24);
            this.radioButton3.TabIndex = 1;
            this.radioButton3.Text = "Flag List";
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = "Panel name label";
            this.label1.AccessibleName = "Panel Name label";
            this.label1.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(190, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Panel Name:";
            this.label1.Visible = false;
            // 
            // radioButton4
            // 
            this.radioButton4.AccessibleDescription = "Panel View startup view selection";
            this.radioButton4.AccessibleName = "Panel View radiobutton";
            this.radioButton4.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.radioButton4.BackColor = System.Drawing.Color.Transparent;
            this.radioButton4.Location = new System.Drawing.Point(93, 136);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(91, 24);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.Text = "Panel View";
            this.radioButton4.UseVisualStyleBackColor = false;
            // 
            // DPanelProperties
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(546, 359);
            this.Controls.Add(this.utbcPanelProperties);
            this.Controls.Add(this.ubtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DPanelProperties";
            this.Text = "RPMS iCare - Panel Properties";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DPanelProperties_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DPanelProperties_KeyUp);
            this.utpcGeneral.ResumeLayout(false);
            this.utpcGeneral.PerformLayout();
            this.utpcUpdateHistory.ResumeLayout(false);
            this.utpcShared.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdShared)).EndInit();
            this.utpcFlagSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utbcPanelProperties)).EndInit();
            this.utbcPanelProperties.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcUpdateHistory;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utbcPanelProperties;
        private Infragistics.Win.Misc.UltraButton ubtnOK;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcGeneral;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcShared;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label lblDispPanelName;
        private System.Windows.Forms.Label lblPanelName;
        private System.Windows.Forms.Label lblDispCreated;
        private System.Windows.Forms.Label lblDateCreated;
        private System.Windows.Forms.Label lblDispDescription;
        private System.Windows.Forms.Label lblDispPanelDefModified;
        private System.Windows.Forms.Label lblDispPatientListUpdated;
        private System.Windows.Forms.Label lblModifiedDate;
        private System.Windows.Forms.Label lblPatientListUpdated;
        private System.Windows.Forms.ComboBox cboRefsUnschedTimeframe;
        private System.Windows.Forms.ComboBox cboHospTimeframe;
        private System.Windows.Forms.ComboBox cboUnERTimeframe;
        private System.Windows.Forms.ComboBox cboERTimeframe;
        private System.Windows.Forms.ComboBox cboLabTimeframe;
        private System.Windows.Forms.Label lblFlagTypes;
        private System.Windows.Forms.Label lblFlagTimeframe;
        private System.Windows.Forms.CheckBox chkERVisit;
        private System.Windows.Forms.CheckBox chkAbnormalLabs;
        private System.Windows.Forms.CheckBox chkUnERVisit;
        private System.Windows.Forms.CheckBox chkRefsUnsched;
        private System.Windows.Forms.CheckBox chkHospVisit;
        private System.Windows.Forms.Label lblAbnormalLabs;
        private System.Windows.Forms.Label lblDispAbnormalLabs;
        private System.Windows.Forms.Label lblRefsUnsched;
        private System.Windows.Forms.Label lblHospVisit;
        private System.Windows.Forms.Label lblUnERVisit;
        private System.Windows.Forms.Label lblERVisit;
        private System.Windows.Forms.Label lblDispRefsUnsched;
        private System.Windows.Forms.Label lblDispHospVisit;
        private System.Windows.Forms.Label lblDispUnERVisit;
        private System.Windows.Forms.Label lblDispERVisit;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdShared;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcFlagSetup;
        private System.Data.DataSet m_dsUserPrefs = new System.Data.DataSet();
        private System.Windows.Forms.Label lblGeneratedDescription;
        private System.Windows.Forms.Label lblAutoRepopulateStatus;
        private System.Windows.Forms.Label lblAutoPopulateFlag;
        private System.Windows.Forms.TextBox txtDispGeneratedDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblDispManualPatientUpdated;
        private System.Windows.Forms.Label lblManualPatientUpdated;
    }
}

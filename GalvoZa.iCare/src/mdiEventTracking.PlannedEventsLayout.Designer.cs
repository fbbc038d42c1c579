using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
namespace GalvoZa.iCare
{
    partial class mdiEventTracking : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
       { 
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiEventTracking));
        //
       // ugdPlannedEvents
        //
        ugdPlannedEvents.TabIndex = 12;
        ugdPlannedEvents.Text = "ultraGrid1";
        ugdPlannedEvents.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdPlannedEvents_InitializeLayout);
        ugdPlannedEvents.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdPlannedEvents_InitializeRow);
        ugdPlannedEvents.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdPlannedEvents_AfterSelectChange);
        ugdPlannedEvents.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdPlannedEvents_BeforeCellActivate);
        ugdPlannedEvents.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdPlannedEvents_DoubleClickRow);
        ugdPlannedEvents.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugdPlannedEvents_AfterRowFilterChanged);
        ugdPlannedEvents.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
        ugdPlannedEvents.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
        ugdPlannedEvents.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdPlannedEvents_MouseEnterElement);
        ugdPlannedEvents.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdPlannedEvents_MouseLeaveElement);
        ugdPlannedEvents.Enter += new System.EventHandler (this.ugd_Enter);
        ugdPlannedEvents.Leave += new System.EventHandler (this.ugd_Leave);
        ugdPlannedEvents.MouseLeave += new System.EventHandler (this.ugdPlannedEvents_MouseLeave);
        //
        // tftbPlannedEvents			
        //
        Infragistics.Win.Appearance pfAppearance = new Infragistics.Win.Appearance ();
        pfAppearance.FontData.BoldAsString ="True";
        tftbPlannedEvents.Appearance = pfAppearance;
        tftbPlannedEvents.AutoSize = true;
        tftbPlannedEvents.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
        tftbPlannedEvents.Dock = System.Windows.Forms.DockStyle.Top;
        tftbPlannedEvents.Location = new System.Drawing.Point(0, 0);
        tftbPlannedEvents.Name = "tftbPlannedEvents";
        tftbPlannedEvents.ReadOnly = true;
        tftbPlannedEvents.Size = new System.Drawing.Size(438, 3);
        tftbPlannedEvents.TabIndex = 84;
        tftbPlannedEvents.TabStop = false;
        tftbPlannedEvents.Value =  "";
        tftbPlannedEvents.Visible = false;
        //
        // ugdtPlannedEvents
        //
        ugdtPlannedEvents.BackColor = System.Drawing.Color.Transparent;
        ugdtPlannedEvents.ExcelExportConfHeader = "";
        ugdtPlannedEvents.ExcelExportDocumentTitle = "";
        ugdtPlannedEvents.IsAutoPositioning = false;
        ugdtPlannedEvents.Location = new System.Drawing.Point(-10000, -10000);
        ugdtPlannedEvents.Name = "ugdtPlannedEvents";
        ugdtPlannedEvents.PreventHeader = false;
        ugdtPlannedEvents.Size = new System.Drawing.Size(190, 22);
        ugdtPlannedEvents.TabIndex = 13;
        ugdtPlannedEvents.TabStop = false;
        ugdtPlannedEvents.ultraGridBinding = this.ugdPlannedEvents;
        ugdtPlannedEvents.UserInitials =  "";
        //
        // _pnlPlannedEventsGrid_Toolbars_Dock_Area_Left
        //
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (229)))), ((int) (((byte) (229)))), ((int) (((byte) (215)))));
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Left.Name = "_pnlPlannedEventsGrid_Toolbars_Dock_Area_Left";
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 392);
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmPlannedEvents;
        //
        // utbmPlannedEvents
        //
        this.utbmPlannedEvents.DesignerFlags = 1;
        this.utbmPlannedEvents.DockWithinContainer = this.pnlPlannedEventsGrid;
        this.utbmPlannedEvents.ImageListLarge = this.imageListProcedure;
        this.utbmPlannedEvents.LockToolbars = true;
        this.utbmPlannedEvents.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
        this.utbmPlannedEvents.ShowFullMenusDelay = 500;
        this.utbmPlannedEvents.ShowQuickCustomizeButton = false;
        this.utbmPlannedEvents.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
        Infragistics.Win.UltraWinToolbars.UltraToolbar utbGPRA = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRA");
        Infragistics.Win.UltraWinToolbars.ButtonTool btCopyGPRAPatient = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
        Infragistics.Win.UltraWinToolbars.ButtonTool btReviewCMETWorksheet = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open CMET Worksheet");
        Infragistics.Win.UltraWinToolbars.ButtonTool btCreatePanel = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnShowBackgroundJobs = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
        Infragistics.Win.UltraWinToolbars.LabelTool Spacer1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
        Infragistics.Win.UltraWinToolbars.ControlContainerTool ugdtPlannedEventsCCTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnGPRAHelp = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
        Infragistics.Win.UltraWinToolbars.ControlContainerTool ugdtPlannedEventsCCToolVisible = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
        Infragistics.Win.UltraWinToolbars.LabelTool Spacer1Visible = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
        Infragistics.Win.UltraWinToolbars.ButtonTool btCopyPlannedPatient = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
        Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.ButtonTool btCutPlannedPatient = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut Patient(s)");
        Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.ButtonTool btPastePlannedPatient = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste Patient(s)");
        Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.PopupMenuTool CopyGPRAPatients = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CopyGPRAPatients");
        Infragistics.Win.UltraWinToolbars.ButtonTool btCopyPatientGPRACopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnCreatePanelGPRA = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnShowBackgroundJobsPanel = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.ButtonTool btnReviewCMETWorksheetPanel = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open CMET Worksheet");
        //
        // utbGPRA
        //
        utbGPRA.DockedColumn = 0;
        utbGPRA.DockedRow = 0;
        utbGPRA.IsStockToolbar = false;
        Spacer1.InstanceProps.Width = 29;
        ugdtPlannedEventsCCTool.ControlName = "ugdtPlannedEvents";
        ugdtPlannedEventsCCTool.InstanceProps.Width = 190;
        utbGPRA.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btCopyGPRAPatient,
            btReviewCMETWorksheet,
            btCreatePanel,
            btnShowBackgroundJobs,
            Spacer1,
            ugdtPlannedEventsCCTool});
        utbGPRA.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
        utbGPRA.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
        utbGPRA.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
        utbGPRA.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
        utbGPRA.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
        utbGPRA.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
        utbGPRA.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
        utbGPRA.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowImage;
        utbGPRA.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
        utbGPRA.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        utbGPRA.Text = "utbGPRA";
        this.utbmPlannedEvents.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbGPRA});
        //
        // btnGPRAHelp
        //
        btnGPRAHelp.SharedProps.Caption = "&Glossary";
        //
        // ugdtPlannedEventsCCToolVisible
        //
        ugdtPlannedEventsCCToolVisible.ControlName = "ugdtPlannedEvents";
        ugdtPlannedEventsCCToolVisible.SharedProps.Width = 190;
        //
        // Spacer1Visible
        //
        Spacer1Visible.SharedProps.Caption = " ";
        Spacer1Visible.SharedProps.Spring = true;
        //
        // btCopyPlannedPatient
        //
        {
            appearance16.Image = "Copy.bmp";
            btCopyPlannedPatient.SharedProps.AppearancesSmall.Appearance = appearance16;
            btCopyPlannedPatient.SharedProps.Caption = "Copy Patient(s)";
            btCopyPlannedPatient.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            btCopyPlannedPatient.SharedProps.ToolTipText = "Copy Selected Patients";
            btCopyPlannedPatient.SharedProps.Visible = false;
        }
        //
        // btCutPlannedPatient
        //
        {
            appearance17.Image = "Cut.bmp";
            btCutPlannedPatient.SharedProps.AppearancesSmall.Appearance = appearance17;
            btCutPlannedPatient.SharedProps.Caption = "Cut Patient(s)";
            btCutPlannedPatient.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
        }
        //
        // btPastePlannedPatient
        //
        {
            appearance18.Image = "Paste.bmp";
            btPastePlannedPatient.SharedProps.AppearancesSmall.Appearance = appearance18;
            btPastePlannedPatient.SharedProps.Caption = "Paste Patient(s)";
            btPastePlannedPatient.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
        }        
        //
        // CopyGPRAPatients
        //
        CopyGPRAPatients.SharedProps.Caption = "CopyGPRAPatients";
        CopyGPRAPatients.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btCopyPatientGPRACopy});
        //
        // btnCreatePanelGPRA
        //
        btnCreatePanelGPRA.SharedProps.Caption = "Create A Panel";
        btnCreatePanelGPRA.SharedProps.ToolTipText = "Create a panel of the patients based on the selected rows";
        btnCreatePanelGPRA.SharedProps.ToolTipTitle = "Create A Panel";
        //
        // btnShowBackgroundJobsPanel
        //
        {
            appearance3.Image = "BackgroundWorker.bmp";
            btnShowBackgroundJobsPanel.SharedProps.AppearancesSmall.Appearance = appearance3;
            btnShowBackgroundJobsPanel.SharedProps.ToolTipText = "Check status of background jobs";
            btnShowBackgroundJobsPanel.SharedProps.ToolTipTitle = "Background Jobs";
        }
        //
        // btnReviewCMETWorksheetPanel
        //
        btnReviewCMETWorksheetPanel.SharedProps.Caption = "Open CMET Worksheet";
        btnReviewCMETWorksheetPanel.SharedProps.ToolTipText = "Open a CMET Worksheet to review the CMET activity related to the follow-up event in the selected row";
        btnReviewCMETWorksheetPanel.SharedProps.ToolTipTitle = "Open CMET Worksheet";
        //
        // utbmPlannedEvents
        //
        this.utbmPlannedEvents.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnGPRAHelp,
            ugdtPlannedEventsCCToolVisible,
            Spacer1Visible,
            btCopyPlannedPatient,
            btCutPlannedPatient,
            btPastePlannedPatient,
            CopyGPRAPatients,
            btnCreatePanelGPRA,
            btnShowBackgroundJobsPanel,
            btnReviewCMETWorksheetPanel});
        this.utbmPlannedEvents.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmPlannedEvents_ToolClick);
        //
        // _pnlPlannedEventsGrid_Toolbars_Dock_Area_Right
        //
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (229)))), ((int) (((byte) (229)))), ((int) (((byte) (215)))));
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(438, 47);
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Right.Name = "_pnlPlannedEventsGrid_Toolbars_Dock_Area_Right";
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 392);
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmPlannedEvents;
        //
        // _pnlPlannedEventsGrid_Toolbars_Dock_Area_Bottom
        //
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (229)))), ((int) (((byte) (229)))), ((int) (((byte) (215)))));
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 439);
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Bottom.Name = "_pnlPlannedEventsGrid_Toolbars_Dock_Area_Bottom";
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(438, 0);
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmPlannedEvents;
        //
        // _pnlPlannedEventsGrid_Toolbars_Dock_Area_Top
        //
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte) (229)))), ((int) (((byte) (229)))), ((int) (((byte) (215)))));
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Top.Name = "_pnlPlannedEventsGrid_Toolbars_Dock_Area_Top";
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(438, 47);
        this._pnlPlannedEventsGrid_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmPlannedEvents;
        //
        // uegbPlannedEventsOptions
        //
        this.uegbPlannedEventsOptions.Controls.Add(this.uegbPlannedEventsOptionsPanel);
        this.uegbPlannedEventsOptions.Dock = System.Windows.Forms.DockStyle.Left;
        this.uegbPlannedEventsOptions.ExpandedSize = new System.Drawing.Size(150, 439);
        this.uegbPlannedEventsOptions.Location = new System.Drawing.Point(0, 0);
        this.uegbPlannedEventsOptions.Name = "uegbPlannedEventsOptions";
        this.uegbPlannedEventsOptions.Size = new System.Drawing.Size(150, 439);
        this.uegbPlannedEventsOptions.TabIndex = 1;
        this.uegbPlannedEventsOptions.Text = "Filters";
        this.uegbPlannedEventsOptions.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbOptions_ExpandedStateChanging);
        //
        // uegbPlannedEventsOptionsPanel
        //
        this.uegbPlannedEventsOptionsPanel.AutoScroll = true;
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.lblPlannedFiltersHelp);
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.cboPlannedCommunityType);
	
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.ubtnPlannedCreateTax);
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.lblPlannedEventsTimeFrame);
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.cboPlannedEventsTimeFrame);
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.ubtnRestorePlanned);
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.ubtnSavePlannedPreferences);
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.ubtnGetPlannedEvents);
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.ubtnPlannedEventsCommunity);
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.ubtnEditPlannedCategory);
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.lbPlannedCategory);
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.lblSavePlanned);
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.radPlannedCommunityByTaxonomy);
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.radPlannedCommunityByName);	
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.lblPlannedEventsCategory);
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.lblPlannedEventsCommunity);
        this.uegbPlannedEventsOptionsPanel.Controls.Add(this.lbPlannedEventsCommunity);
        this.uegbPlannedEventsOptionsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.uegbPlannedEventsOptionsPanel.Location = new System.Drawing.Point(3, 19);
        this.uegbPlannedEventsOptionsPanel.Name = "uegbPlannedEventsOptionsPanel";
        this.uegbPlannedEventsOptionsPanel.Size = new System.Drawing.Size(144, 417);
        this.uegbPlannedEventsOptionsPanel.TabIndex = 0;
        //
        // lblPlannedFiltersHelp
        //
        this.lblPlannedFiltersHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.lblPlannedFiltersHelp.Location = new System.Drawing.Point(3, 0);
        this.lblPlannedFiltersHelp.Name = "lblPlannedFiltersHelp";
        this.lblPlannedFiltersHelp.Size = new System.Drawing.Size(120, 45);
        this.lblPlannedFiltersHelp.TabIndex = 132;
        this.lblPlannedFiltersHelp.Text = "Optional filters can be used to focus your view of events";
        //
        // cboPlannedCommunityType
        //
        this.cboPlannedCommunityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboPlannedCommunityType.Enabled = false;
        this.cboPlannedCommunityType.FormattingEnabled = true;
        this.cboPlannedCommunityType.Items.AddRange(new object[] {
            "With At Least One Patient",
            "All"});
        this.cboPlannedCommunityType.Location = new System.Drawing.Point(3, 258);
        this.cboPlannedCommunityType.Name = "cboPlannedCommunityType";
        this.cboPlannedCommunityType.Size = new System.Drawing.Size(120, 21);
        this.cboPlannedCommunityType.TabIndex = 8;
        this.cboPlannedCommunityType.SelectedIndexChanged += new System.EventHandler(this.cboPlannedCommunityType_SelectedIndexChanged);
        //
        // ubtnPlannedCreateTax
        //
        this.ubtnPlannedCreateTax.Enabled = false;
        this.ubtnPlannedCreateTax.Location = new System.Drawing.Point(75, 229);
        this.ubtnPlannedCreateTax.Name = "ubtnPlannedCreateTax";
        this.ubtnPlannedCreateTax.Size = new System.Drawing.Size(48, 23);
        this.ubtnPlannedCreateTax.TabIndex = 7;
        this.ubtnPlannedCreateTax.Text =  "Create";
        this.ubtnPlannedCreateTax.Click += new System.EventHandler(this.ubtnPlannedCreateTax_Click);
        //
        // lblPlannedEventsTimeFrame
        //
        this.lblPlannedEventsTimeFrame.AutoSize = true;
        this.lblPlannedEventsTimeFrame.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.lblPlannedEventsTimeFrame.Location = new System.Drawing.Point(3, 136);
        this.lblPlannedEventsTimeFrame.Name = "lblPlannedEventsTimeFrame";
        this.lblPlannedEventsTimeFrame.Size = new System.Drawing.Size(76, 13);
        this.lblPlannedEventsTimeFrame.TabIndex = 129;
        this.lblPlannedEventsTimeFrame.Text = "Time Frame:";
        //
        // cboPlannedEventsTimeFrame
        //
        this.cboPlannedEventsTimeFrame.FormattingEnabled = true;
        this.cboPlannedEventsTimeFrame.Items.AddRange(new object[] {
            "1 Day",
            "1 Week",
            "1 Month",
            "1 Year",
            "2 Years",
            "Ever"});
        this.cboPlannedEventsTimeFrame.Location = new System.Drawing.Point(3, 153);
        this.cboPlannedEventsTimeFrame.Name = "cboPlannedEventsTimeFrame";
        this.cboPlannedEventsTimeFrame.Size = new System.Drawing.Size(121, 21);
        this.cboPlannedEventsTimeFrame.TabIndex = 3;
        //
        // ubtnRestorePlanned
        //
        this.ubtnRestorePlanned.Location = new System.Drawing.Point(3, 486);
        this.ubtnRestorePlanned.Name = "ubtnRestorePlanned";
        this.ubtnRestorePlanned.Size = new System.Drawing.Size(120, 23);
        this.ubtnRestorePlanned.TabIndex = 11;
        this.ubtnRestorePlanned.Text =  "Restore to User Prefs";
        this.ubtnRestorePlanned.Click += new System.EventHandler(this.ubtnRestorePlanned_Click);
        //
        // ubtnSavePlannedPreferences
        //
        this.ubtnSavePlannedPreferences.Location = new System.Drawing.Point(3, 457);
        this.ubtnSavePlannedPreferences.Name = "ubtnSavePlannedPreferences";
        this.ubtnSavePlannedPreferences.Size = new System.Drawing.Size(120, 23);
        this.ubtnSavePlannedPreferences.TabIndex = 10;
        this.ubtnSavePlannedPreferences.Text =  "Save";
        this.ubtnSavePlannedPreferences.Click += new System.EventHandler(this.ubtnSavePlannedPreferences_Click);
        //
        // ubtnGetPlannedEvents
        //
        this.ubtnGetPlannedEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.ubtnGetPlannedEvents.Location = new System.Drawing.Point(3, 363);
        this.ubtnGetPlannedEvents.Name = "ubtnGetPlannedEvents";
        this.ubtnGetPlannedEvents.Size = new System.Drawing.Size(120, 33);
        this.ubtnGetPlannedEvents.TabIndex = 9;
        this.ubtnGetPlannedEvents.Text =  "Get Events";
        this.ubtnGetPlannedEvents.Click += new System.EventHandler(this.ubtnGetPlannedEvents_Click);
        //
        // ubtnPlannedEventsCommunity
        //
        this.ubtnPlannedEventsCommunity.Location = new System.Drawing.Point(76, 180);
        this.ubtnPlannedEventsCommunity.Name = "ubtnPlannedEventsCommunity";
        this.ubtnPlannedEventsCommunity.Size = new System.Drawing.Size(48, 23);
        this.ubtnPlannedEventsCommunity.TabIndex = 4;
        this.ubtnPlannedEventsCommunity.Text =  "Edit";
        this.ubtnPlannedEventsCommunity.Click += new System.EventHandler(this.ubtnPlannedEventsCommunity_Click);
        //
        // ubtnEditPlannedCategory
        //
        this.ubtnEditPlannedCategory.Location = new System.Drawing.Point(76, 48);
        this.ubtnEditPlannedCategory.Name = "ubtnEditPlannedCategory";
        this.ubtnEditPlannedCategory.Size = new System.Drawing.Size(48, 23);
        this.ubtnEditPlannedCategory.TabIndex = 2;
        this.ubtnEditPlannedCategory.Text =  "Edit";
        this.ubtnEditPlannedCategory.Click += new System.EventHandler(this.ubtnEditPlannedCategory_Click);
        this.ubtnEditPlannedCategory.MouseHover += new System.EventHandler(this.ubtnEditPlannedCategory_MouseHover);
        //
        // lbPlannedCategory
        //
        this.lbPlannedCategory.FormattingEnabled = true;
        this.lbPlannedCategory.Location = new System.Drawing.Point(3, 77);
        this.lbPlannedCategory.Name = "lbPlannedCategory";
        this.lbPlannedCategory.Size = new System.Drawing.Size(121, 56);
        this.lbPlannedCategory.TabIndex = 89;
        this.lbPlannedCategory.TabStop = false;
        //
        // lblSavePlanned
        //
        this.lblSavePlanned.Location = new System.Drawing.Point(3, 422);
        this.lblSavePlanned.Name = "lblSavePlanned";
        this.lblSavePlanned.Size = new System.Drawing.Size(120, 29);
        this.lblSavePlanned.TabIndex = 88;
        this.lblSavePlanned.Text = "Save current settings to User Preferences?";
        //
        // radPlannedCommunityByTaxonomy
        //
        this.radPlannedCommunityByTaxonomy.AutoSize = true;
        this.radPlannedCommunityByTaxonomy.BackColor = System.Drawing.Color.Transparent;
        this.radPlannedCommunityByTaxonomy.Location = new System.Drawing.Point(3, 209);
        this.radPlannedCommunityByTaxonomy.Name = "radPlannedCommunityByTaxonomy";
        this.radPlannedCommunityByTaxonomy.Size = new System.Drawing.Size(89, 17);
        this.radPlannedCommunityByTaxonomy.TabIndex = 5;
        this.radPlannedCommunityByTaxonomy.TabStop = true;
        this.radPlannedCommunityByTaxonomy.Text =  "By Taxonomy";
        this.radPlannedCommunityByTaxonomy.UseVisualStyleBackColor = false;
        this.radPlannedCommunityByTaxonomy.CheckedChanged += new System.EventHandler(this.radPlannedCommunityByTaxonomy_CheckedChanged);
        //
        // radPlannedCommunityByName
        //
        this.radPlannedCommunityByName.AutoSize = true;
        this.radPlannedCommunityByName.BackColor = System.Drawing.Color.Transparent;
        this.radPlannedCommunityByName.Location = new System.Drawing.Point(3, 232);
        this.radPlannedCommunityByName.Name = "radPlannedCommunityByName";
        this.radPlannedCommunityByName.Size = new System.Drawing.Size(68, 17);
        this.radPlannedCommunityByName.TabIndex = 6;
        this.radPlannedCommunityByName.TabStop = true;
        this.radPlannedCommunityByName.Text =  "By Name";
        this.radPlannedCommunityByName.UseVisualStyleBackColor = false;
        this.radPlannedCommunityByName.CheckedChanged += new System.EventHandler(this.radPlannedCommunityByName_CheckedChanged);
        //
        // lblPlannedEventsCategory
        //
        this.lblPlannedEventsCategory.AutoSize = true;
        this.lblPlannedEventsCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.lblPlannedEventsCategory.Location = new System.Drawing.Point(3, 53);
        this.lblPlannedEventsCategory.Name = "lblPlannedEventsCategory";
        this.lblPlannedEventsCategory.Size = new System.Drawing.Size(61, 13);
        this.lblPlannedEventsCategory.TabIndex = 53;
        this.lblPlannedEventsCategory.Text =  "Category:";
        //
        // lblPlannedEventsCommunity
        //
        this.lblPlannedEventsCommunity.AutoSize = true;
        this.lblPlannedEventsCommunity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.lblPlannedEventsCommunity.Location = new System.Drawing.Point(3, 185);
        this.lblPlannedEventsCommunity.Name = "lblPlannedEventsCommunity";
        this.lblPlannedEventsCommunity.Size = new System.Drawing.Size(71, 13);
        this.lblPlannedEventsCommunity.TabIndex = 57;
        this.lblPlannedEventsCommunity.Text =  "Community:";
        //
        // lbPlannedEventsCommunity
        //
        this.lbPlannedEventsCommunity.FormattingEnabled = true;
        this.lbPlannedEventsCommunity.Location = new System.Drawing.Point(3, 285);
        this.lbPlannedEventsCommunity.Name = "lbPlannedEventsCommunity";
        this.lbPlannedEventsCommunity.Size = new System.Drawing.Size(120, 56);
        this.lbPlannedEventsCommunity.TabIndex = 60;
        this.lbPlannedEventsCommunity.TabStop = false;
        //
        // ustsPlannedEvents
        //
        Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpPlannedEvents = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
        Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpPlannedEvents1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
        Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpPlannedEvents2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
        Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpPlannedEvents3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
        Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpPlannedEvents4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
        Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpPlannedEvents5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
        Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpPlannedEvents6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
        Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpPlannedEvents7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
        this.ustsPlannedEvents.Location = new System.Drawing.Point(0, 439);
        this.ustsPlannedEvents.Name = "ustsPlannedEvents";
        this.ustsPlannedEvents.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
        ustpPlannedEvents.Key = "Status";
        ustpPlannedEvents.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
        ustpPlannedEvents.Width = 150;
        ustpPlannedEvents1.Key = "Progress";
        ustpPlannedEvents2.Key = "Cancel";
        ustpPlannedEvents2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
        ustpPlannedEvents2.Text = "Cancel";
        ustpPlannedEvents2.Visible = false;
        ustpPlannedEvents2.Width = 55;
        ustpPlannedEvents3.Key = "Spring";
        ustpPlannedEvents3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
        ustpPlannedEvents4.Key = "Layout";
        ustpPlannedEvents4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
        Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
        appearance10.TextHAlignAsString = "Center";
        ustpPlannedEvents5.Appearance = appearance10;
        ustpPlannedEvents5.Key = "Selected";
        ustpPlannedEvents5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
        ustpPlannedEvents5.Text = "Total Rows:";
        Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
        appearance11.TextHAlignAsString = "Center";
        ustpPlannedEvents6.Appearance = appearance11;
        ustpPlannedEvents6.Key = "Visible";
        ustpPlannedEvents6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
        ustpPlannedEvents6.Text = "Visible Rows:";
        Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
        appearance12.TextHAlignAsString = "Center";
        ustpPlannedEvents7.Appearance = appearance12;
        ustpPlannedEvents7.Key = "Total";
        ustpPlannedEvents7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
        ustpPlannedEvents7.Text = "Selected Rows:";
        this.ustsPlannedEvents.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ustpPlannedEvents,
            ustpPlannedEvents1,
            ustpPlannedEvents2,
            ustpPlannedEvents3,
            ustpPlannedEvents4,
            ustpPlannedEvents5,
            ustpPlannedEvents6,
            ustpPlannedEvents7});
        this.ustsPlannedEvents.Size = new System.Drawing.Size(588, 23);
        this.ustsPlannedEvents.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
        this.ustsPlannedEvents.TabIndex = 92;
        this.ustsPlannedEvents.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
        this.ustsPlannedEvents.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
        this.ustsPlannedEvents.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.ustsPlannedEvents_ButtonClick);
        //
        // uegbPlannedHelp
        //
        this.uegbPlannedHelp.Controls.Add(this.uegbpPlannedHelp);
        this.uegbPlannedHelp.Dock = System.Windows.Forms.DockStyle.Top;
        this.uegbPlannedHelp.ExpandedSize = new System.Drawing.Size(588, 61);
        this.uegbPlannedHelp.Location = new System.Drawing.Point(0, 0);
        this.uegbPlannedHelp.Name = "uegbPlannedHelp";
        this.uegbPlannedHelp.Size = new System.Drawing.Size(588, 61);
        this.uegbPlannedHelp.TabIndex = 0;
        this.uegbPlannedHelp.Text = "Tips";
        this.uegbPlannedHelp.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbHelp_ExpandedStateChanging);
        //
        // uegbpPlannedHelp
        //
        this.uegbpPlannedHelp.AutoSize = true;
        this.uegbpPlannedHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.uegbpPlannedHelp.Controls.Add(this.lblPlannedHelp);
        this.uegbpPlannedHelp.Dock = System.Windows.Forms.DockStyle.Fill;
        this.uegbpPlannedHelp.Location = new System.Drawing.Point(3, 19);
        this.uegbpPlannedHelp.Name = "uegbpPlannedHelp";
        this.uegbpPlannedHelp.Size = new System.Drawing.Size(582, 39);
        this.uegbpPlannedHelp.TabIndex = 0;
        //
        // lblPlannedHelp
        //
        this.lblPlannedHelp.AutoEllipsis = true;
        this.lblPlannedHelp.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblPlannedHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.lblPlannedHelp.Location = new System.Drawing.Point(0, 0);
        this.lblPlannedHelp.Name = "lblPlannedHelp";
        this.lblPlannedHelp.Size = new System.Drawing.Size(582, 39);
        this.lblPlannedHelp.TabIndex = 0;
        this.lblPlannedHelp.Text = resources.GetString("lblPlannedHelp.Text");
        //
        // pictureUpdateAnim
        //
        this.pictureUpdateAnim.BackColor = System.Drawing.Color.Transparent;
        this.pictureUpdateAnim.Image = ((System.Drawing.Image)(resources.GetObject("pictureUpdateAnim.Image")));
        this.pictureUpdateAnim.Location = new System.Drawing.Point(16, 4);
        this.pictureUpdateAnim.Name = "pictureUpdateAnim";
        this.pictureUpdateAnim.Size = new System.Drawing.Size(98, 15);
        this.pictureUpdateAnim.TabIndex = 13;
        this.pictureUpdateAnim.TabStop = false;
        //
        // imageListAlerts
        //
        this.imageListAlerts.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imageListAlerts.ImageStream")));
        this.imageListAlerts.TransparentColor = System.Drawing.Color.Fuchsia;
        this.imageListAlerts.Images.SetKeyName(0, "Delete.bmp");
        this.imageListAlerts.Images.SetKeyName(1, "Refresh_Cancel.bmp");
        this.imageListAlerts.Images.SetKeyName(2, "Edit_Redo.bmp");
        this.imageListAlerts.Images.SetKeyName(3, "Refresh.bmp");
        this.imageListAlerts.Images.SetKeyName(4, "DeleteTable.bmp");
        this.imageListAlerts.Images.SetKeyName(5, "DOWNLOAD_00.gif");
        this.imageListAlerts.Images.SetKeyName(6, "RestrictedPermission_document.bmp");
        //
        // panelFlagFill
        //
        this.panelFlagFill.Controls.Add(this.utcEvents);
        this.panelFlagFill.Controls.Add(this.ulblProcedure);
        this.panelFlagFill.Controls.Add(this.pictureUpdateAnim);
        this.panelFlagFill.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelFlagFill.Location = new System.Drawing.Point(0, 22);
        this.panelFlagFill.Name = "panelFlagFill";
        this.panelFlagFill.Size = new System.Drawing.Size(592, 544);
        this.panelFlagFill.TabIndex = 8;
        //
        // utcEvents
        //
        this.utcEvents.Controls.Add(this.ultraTabSharedControlsPage1);
        this.utcEvents.Controls.Add(this.utpcQueuedEvents);
        this.utcEvents.Controls.Add(this.utpcTrackedEvents);
        this.utcEvents.Controls.Add(this.utpcPlannedEvents);
        this.utcEvents.Dock = System.Windows.Forms.DockStyle.Fill;
        this.utcEvents.Location = new System.Drawing.Point(0, 0);
        this.utcEvents.Name = "utcEvents";
        this.utcEvents.SharedControlsPage = this.ultraTabSharedControlsPage1;
        this.utcEvents.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
        this.utcEvents.Size = new System.Drawing.Size(592, 544);
        this.utcEvents.TabIndex = 46;
        this.utcEvents.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
        this.utcEvents.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utcEvents_SelectedTabChanged);
 
        //
        // ultraTabSharedControlsPage1
        //
        this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);

        this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
        this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(588, 521);

        //
        // tab 1
        //
        Infragistics.Win.UltraWinTabControl.UltraTab utTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        utTab1.Key = "Queued Events";
        utTab1.TabPage = utpcQueuedEvents;
        utTab1.Text = "Events";
        //
        // tab 2
        //
        Infragistics.Win.UltraWinTabControl.UltraTab utTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        utTab2.Key = "Tracked Events";
        utTab2.TabPage = utpcTrackedEvents;
        utTab2.Text = "Tracked Events";
        //
        // tab 3
        //
        Infragistics.Win.UltraWinTabControl.UltraTab utTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        utTab3.Key = "Planned Events";
        utTab3.TabPage = utpcPlannedEvents;
        utTab3.Text = "Follow-up Events";
        this.utcEvents.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            utTab1,
            utTab2,
            utTab3});
        //
        // ulblProcedure
        //
        Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
        appearance.BackColor = System.Drawing.Color.Transparent;
        appearance.TextHAlignAsString = "Left";
        appearance.TextVAlignAsString = "Middle";
        this.ulblProcedure.Appearance = appearance;
        this.ulblProcedure.AutoSize = true;
        this.ulblProcedure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,System.Drawing.FontStyle.Bold);
        this.ulblProcedure.Location = new System.Drawing.Point(318, 4);
        this.ulblProcedure.Name = "ulblProcedure";
        this.ulblProcedure.Size = new System.Drawing.Size(0,0);
        this.ulblProcedure.TabIndex = 78;
        //
        // _mdiFlags_Toolbars_Dock_Area_Left
        //
        this._mdiFlags_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._mdiFlags_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (191)))), ((int) (((byte) (219)))), ((int) (((byte) (255)))));
        this._mdiFlags_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
        this._mdiFlags_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        this._mdiFlags_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
        this._mdiFlags_Toolbars_Dock_Area_Left.Name = "_mdiFlags_Toolbars_Dock_Area_Left";
        this._mdiFlags_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 544);
        this._mdiFlags_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmMDIMerge;
        //
        // utbmMDIMerge
        //
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        appearance1.BackColor = System.Drawing.SystemColors.Control;
        appearance1.BackColor2 = System.Drawing.SystemColors.Control;
        appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
        appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
        this.utbmMDIMerge.Appearance = appearance1;
        this.utbmMDIMerge.DesignerFlags = 1;
        this.utbmMDIMerge.DockWithinContainer = this;
        this.utbmMDIMerge.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
        this.utbmMDIMerge.ImageListSmall = this.imageListProcedure;
        this.utbmMDIMerge.ImageTransparentColor = System.Drawing.Color.Fuchsia;
        this.utbmMDIMerge.LockToolbars = true;
        this.utbmMDIMerge.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.HighQualityFade;
        this.utbmMDIMerge.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
        this.utbmMDIMerge.ShowFullMenusDelay = 500;
        this.utbmMDIMerge.ShowQuickCustomizeButton = false;
        this.utbmMDIMerge.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
        Infragistics.Win.UltraWinToolbars.UltraToolbar utbMDIMerge = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbMDIMerge");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool mnu_File = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool mnu_Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");		
        //
        // utbMDIMerge
        //
        utbMDIMerge.DockedColumn = 0;
        utbMDIMerge.DockedRow = 0;
        utbMDIMerge.IsMainMenuBar = true;
        utbMDIMerge.IsStockToolbar = false;
        utbMDIMerge.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnu_File,
            mnu_Tools});
        utbMDIMerge.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
        utbMDIMerge.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
        utbMDIMerge.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
        utbMDIMerge.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
        utbMDIMerge.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
        utbMDIMerge.Text = "utbMDIMerge";
        this.utbmMDIMerge.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbMDIMerge});		
	}
    }
}

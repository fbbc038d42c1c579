namespace GalvoZa.iCare
{
    public partial class DPanelView : System.Windows.Forms.Form
    {
        private void InitializeComponentPart13() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPanelView));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbPatientList");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Consults Layout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Consults Layout");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Note Process");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbPanelViewMain");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Patient");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Flags");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reminders");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GPRA");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Diagnostic Tags");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("My Measures");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CMET");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Registers");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Definition Details");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Referrals");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Consults");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Orders");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Window");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Patient Search Label");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtPatientSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPatientSearchGo");
            this.ugdOrders.BindingContextChanged += new System.EventHandler(this.ugd_BindingContextChanged);
            this.ugdOrders.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdOrders.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // tftOrders
            // 
            appearance14.FontData.BoldAsString = "True";
            this.tftOrders.Appearance = appearance14;
            this.tftOrders.AutoSize = true;
            this.tftOrders.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftOrders.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftOrders.Location = new System.Drawing.Point(0, 47);
            this.tftOrders.Name = "tftOrders";
            this.tftOrders.ReadOnly = true;
            this.tftOrders.Size = new System.Drawing.Size(788, 3);
            this.tftOrders.TabIndex = 81;
            this.tftOrders.TabStop = false;
            this.tftOrders.Value = "";
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (229)))), ((int) (((byte) (229)))), ((int) (((byte) (215)))));
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_utpcOrders_Fill_Panel_Toolbars_Dock_Area_Left";
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 338);
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmOrders;
            this.utbmOrders.DesignerFlags = 1;
            this.utbmOrders.DockWithinContainer = this.utpcOrders_Fill_Panel;
            this.utbmOrders.ImageListSmall = this.imageListPanelView;
            this.utbmOrders.LockToolbars = true;
            this.utbmOrders.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmOrders.ShowFullMenusDelay = 500;
            this.utbmOrders.ShowQuickCustomizeButton = false;
            this.utbmOrders.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsStockToolbar = false;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            controlContainerTool1.ControlName = "ugdtOrders";
            controlContainerTool1.InstanceProps.Width = 95;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            labelTool1,
            controlContainerTool1});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowImage;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar1.Text = "utbReminders";
            this.utbmOrders.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.utbmOrders.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowImage;
            this.utbmOrders.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance15.Image = "Copy.bmp";
            buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            buttonTool6.SharedPropsInternal.Caption = "Copy Patient(s)";
            appearance16.Image = "Table.bmp";
            buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool7.SharedPropsInternal.Caption = "&Layout";
            controlContainerTool2.ControlName = "ugdtOrders";
            controlContainerTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool2.SharedPropsInternal.Width = 95;
            labelTool2.SharedPropsInternal.Caption = " ";
            labelTool2.SharedPropsInternal.Spring = true;
            appearance17.Image = 29;
            buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool8.SharedPropsInternal.Caption = "Add";
            buttonTool8.SharedPropsInternal.ToolTipText = "Add Patient(s) to Panel";
            appearance18.Image = 5;
            buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool9.SharedPropsInternal.Caption = "Remove";
            buttonTool9.SharedPropsInternal.ToolTipText = "Remove Patient from Panel";
            buttonTool10.SharedPropsInternal.Caption = "Note Process";
            this.utbmOrders.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            controlContainerTool2,
            labelTool2,
            buttonTool8,
            buttonTool9,
            buttonTool10});
            this.utbmOrders.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmOrders_ToolClick);
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (229)))), ((int) (((byte) (229)))), ((int) (((byte) (215)))));
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(788, 47);
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_utpcOrders_Fill_Panel_Toolbars_Dock_Area_Right";
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 338);
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmOrders;
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (229)))), ((int) (((byte) (229)))), ((int) (((byte) (215)))));
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 385);
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_utpcOrders_Fill_Panel_Toolbars_Dock_Area_Bottom";
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(788, 0);
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmOrders;
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (229)))), ((int) (((byte) (229)))), ((int) (((byte) (215)))));
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_utpcOrders_Fill_Panel_Toolbars_Dock_Area_Top";
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(788, 47);
            this._utpcOrders_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmOrders;
            this.uprgPanelView.Location = new System.Drawing.Point(16, 4);
            this.uprgPanelView.Name = "uprgPanelView";
            this.uprgPanelView.Size = new System.Drawing.Size(198, 15);
            this.uprgPanelView.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Office2010;
            this.uprgPanelView.TabIndex = 5;
            this.uprgPanelView.Text = "[Formatted]";
            this.uprgPanelView.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uprgPanelView.Visible = false;
            this.imageListAlerts.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAlerts.ImageStream")));
            this.imageListAlerts.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListAlerts.Images.SetKeyName(0, "Delete.bmp");
            this.imageListAlerts.Images.SetKeyName(1, "Refresh_Cancel.bmp");
            this.imageListAlerts.Images.SetKeyName(2, "Edit_Redo.bmp");
            this.imageListAlerts.Images.SetKeyName(3, "Refresh.bmp");
            this.imageListAlerts.Images.SetKeyName(4, "DeleteTable.bmp");
            this.imageListAlerts.Images.SetKeyName(5, "RestrictedPermission_document.bmp");
            this.imageListAlerts.Images.SetKeyName(6, "BackgroundWorker.bmp");
            // utpcRegisterReports
            // 
            this.utpcRegisterReports.Controls.Add(this.utpcRegisterReports_Fill_Panel);
            this.utpcRegisterReports.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcRegisterReports.Name = "utpcRegisterReports";
            this.utpcRegisterReports.Size = new System.Drawing.Size(784, 367);
            // 
            // utpcRegisterReports_Fill_Panel
            // 
            this.utpcRegisterReports_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpcRegisterReports_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.utpcRegisterReports_Fill_Panel.Name = "utpcRegisterReports_Fill_Panel";
            this.utpcRegisterReports_Fill_Panel.Size = new System.Drawing.Size(784, 367);
            this.utpcRegisterReports_Fill_Panel.TabIndex = 0;
            // 
            // lblPanelTitle
            // 
            this.lblPanelTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPanelTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblPanelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanelTitle.Location = new System.Drawing.Point(6, 3);
            this.lblPanelTitle.Name = "lblPanelTitle";
            this.lblPanelTitle.Size = new System.Drawing.Size(591, 20);
            this.lblPanelTitle.TabIndex = 1;
            this.lblPanelTitle.Text = "{Panel Name}";
            // 
            // pnlDPanelView_Fill_Panel
            // 
            this.pnlDPanelView_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            this.pnlDPanelView_Fill_Panel.Controls.Add(this.utcPanelView);
            this.pnlDPanelView_Fill_Panel.Controls.Add(this.ugrpPanelHeader);
            this.pnlDPanelView_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDPanelView_Fill_Panel.Location = new System.Drawing.Point(0, 46);
            this.pnlDPanelView_Fill_Panel.Name = "pnlDPanelView_Fill_Panel";
            this.pnlDPanelView_Fill_Panel.Size = new System.Drawing.Size(792, 497);
            this.pnlDPanelView_Fill_Panel.TabIndex = 0;
            // 
            // utcPanelView
            // 
            appearance1.AlphaLevel = ((short)(255));
            this.utcPanelView.Appearance = appearance1;
            this.utcPanelView.Controls.Add(this.utpcReminders);
            this.utcPanelView.Controls.Add(this.utpcPatientList);
            this.utcPanelView.Controls.Add(this.utpcAlerts);
            this.utcPanelView.Controls.Add(this.utpcGPRA);
            this.utcPanelView.Controls.Add(this.utpcGPRAAgg);
            this.utcPanelView.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcPanelView.Controls.Add(this.utpcRemindersAgg);
            this.utcPanelView.Controls.Add(this.utpcMyMeasures);
            this.utcPanelView.Controls.Add(this.utpcDiagnosticTags);
            this.utcPanelView.Controls.Add(this.utpcRegister);
            this.utcPanelView.Controls.Add(this.ultraTabPageControl1);
            this.utcPanelView.Controls.Add(this.utpcDefinitionDetails);
            this.utcPanelView.Controls.Add(this.utpcReferrals);
            this.utcPanelView.Controls.Add(this.utpcConsults);
            this.utcPanelView.Controls.Add(this.utpcOrders);
            this.utcPanelView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcPanelView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utcPanelView.ImageList = this.imageListPanelView;
            this.utcPanelView.Location = new System.Drawing.Point(0, 69);
            this.utcPanelView.Name = "utcPanelView";
            this.utcPanelView.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcPanelView.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this.utcPanelView.Size = new System.Drawing.Size(792, 428);
            this.utcPanelView.TabIndex = 0;
            this.utcPanelView.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.ResizeTabs;
            this.utcPanelView.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab1.Key = "Patient List";
            ultraTab1.TabPage = this.utpcPatientList;
            ultraTab1.Text = "Patient List";
            ultraTab2.Key = "Reminders";
            ultraTab2.TabPage = this.utpcReminders;
            ultraTab2.Text = "Reminders";
            ultraTab3.Key = "Reminders Agg";
            ultraTab3.TabPage = this.utpcRemindersAgg;
            ultraTab3.Text = "Rem Aggregated";
            ultraTab3.ToolTipText = "Reminders Aggregated";
            ultraTab4.Key = "GPRA";
            ultraTab4.TabPage = this.utpcGPRA;
            ultraTab4.Text = "Natl Measures";
            ultraTab4.ToolTipText = "National Measures";
            ultraTab5.Key = "GPRA Agg";
            ultraTab5.TabPage = this.utpcGPRAAgg;
            ultraTab5.Text = "Natl Aggregated";
            ultraTab5.ToolTipText = "National Measures Aggregated";
            ultraTab9.Key = "CMET";
            ultraTab9.TabPage = this.ultraTabPageControl1;
            ultraTab9.Text = "CMET";
            ultraTab9.ToolTipText = "Care Management Event Tracking";
            ultraTab6.Key = "Registers";
            ultraTab6.TabPage = this.utpcRegister;
            ultraTab6.Text = "Care Mgmt";
            ultraTab6.ToolTipText = "Care Management";
            ultraTab7.Key = "Diagnostic Tags";
            ultraTab7.TabPage = this.utpcDiagnosticTags;
            ultraTab7.Text = "Diagnostic Tags";
            ultraTab8.Key = "Alerts";
            ultraTab8.TabPage = this.utpcAlerts;
            ultraTab8.Text = "Flags";
            ultraTab10.Key = "My Measures";
            ultraTab10.TabPage = this.utpcMyMeasures;
            ultraTab10.Text = "My Measures";
            ultraTab10.Visible = false;
            ultraTab11.Key = "Definition Details";
            ultraTab11.TabPage = this.utpcDefinitionDetails;
            ultraTab11.Text = "Definition Details";
            ultraTab11.Visible = false;
            ultraTab12.Key = "Referrals";
            ultraTab12.TabPage = this.utpcReferrals;
            ultraTab12.Text = "Referrals";
            ultraTab13.Key = "Consults";
            ultraTab13.TabPage = this.utpcConsults;
            ultraTab13.Text = "Consults";
            ultraTab14.Key = "Orders";
            ultraTab14.TabPage = this.utpcOrders;
            ultraTab14.Text = "Orders";
            this.utcPanelView.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab9,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14});
            this.utcPanelView.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            this.utcPanelView.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.utcPanelView_SelectedTabChanging);
            this.utcPanelView.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utcPanelView_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(788, 385);
            // 
            // ugrpPanelHeader
            // 
            this.ugrpPanelHeader.Controls.Add(this.ubtnProperties);
            this.ugrpPanelHeader.Controls.Add(this.lblLastUpdatedBy);
            this.ugrpPanelHeader.Controls.Add(this.lblLastUpdated);
            this.ugrpPanelHeader.Controls.Add(this.lblTotalPatients);
            this.ugrpPanelHeader.Controls.Add(this.lblPanelTitle);
            this.ugrpPanelHeader.Controls.Add(this.lblGeneratedDesc);
            this.ugrpPanelHeader.Controls.Add(this.lblPanelDesc);
            this.ugrpPanelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugrpPanelHeader.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeftCorner;
            this.ugrpPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.ugrpPanelHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ugrpPanelHeader.Name = "ugrpPanelHeader";
            this.ugrpPanelHeader.Size = new System.Drawing.Size(792, 69);
            this.ugrpPanelHeader.TabIndex = 0;
            this.ugrpPanelHeader.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ubtnProperties
            // 
            this.ubtnProperties.Location = new System.Drawing.Point(7, 44);
            this.ubtnProperties.Name = "ubtnProperties";
            this.ubtnProperties.Size = new System.Drawing.Size(75, 23);
            this.ubtnProperties.TabIndex = 65;
            this.ubtnProperties.Text = "Properties";
            this.ubtnProperties.Click += new System.EventHandler(this.ubtnProperties_Click);
            // 
            // lblLastUpdatedBy
            // 
            this.lblLastUpdatedBy.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLastUpdatedBy.BackColor = System.Drawing.Color.Transparent;
            this.lblLastUpdatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastUpdatedBy.Location = new System.Drawing.Point(560, 42);
            this.lblLastUpdatedBy.Name = "lblLastUpdatedBy";
            this.lblLastUpdatedBy.Size = new System.Drawing.Size(226, 18);
            this.lblLastUpdatedBy.TabIndex = 63;
            this.lblLastUpdatedBy.Text = "{Last Updated By}";
            this.lblLastUpdatedBy.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLastUpdated
            // 
            this.lblLastUpdated.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblLastUpdated.BackColor = System.Drawing.Color.Transparent;
            this.lblLastUpdated.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastUpdated.Location = new System.Drawing.Point(494, 23);
            this.lblLastUpdated.Name = "lblLastUpdated";
            this.lblLastUpdated.Size = new System.Drawing.Size(292, 18);
            this.lblLastUpdated.TabIndex = 62;
            this.lblLastUpdated.Text = "{Last Updated Date/time}";
            this.lblLastUpdated.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalPatients
            // 
            this.lblTotalPatients.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalPatients.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPatients.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPatients.Location = new System.Drawing.Point(580, 3);
            this.lblTotalPatients.Name = "lblTotalPatients";
            this.lblTotalPatients.Size = new System.Drawing.Size(206, 16);
            this.lblTotalPatients.TabIndex = 61;
            this.lblTotalPatients.Text = "{Total Patients}";
            this.lblTotalPatients.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblGeneratedDesc
            // 
            this.lblGeneratedDesc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGeneratedDesc.AutoSize = true;
            this.lblGeneratedDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneratedDesc.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblGeneratedDesc.Location = new System.Drawing.Point(6, 48);
            this.lblGeneratedDesc.Name = "lblGeneratedDesc";
            this.lblGeneratedDesc.Size = new System.Drawing.Size(73, 15);
            this.lblGeneratedDesc.TabIndex = 5;
            this.lblGeneratedDesc.Text = "Properties";
            this.lblGeneratedDesc.Visible = false;
            // 
            // lblPanelDesc
            // 
            this.lblPanelDesc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPanelDesc.AutoEllipsis = true;
            this.lblPanelDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblPanelDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanelDesc.Location = new System.Drawing.Point(6, 24);
            this.lblPanelDesc.Name = "lblPanelDesc";
            this.lblPanelDesc.Size = new System.Drawing.Size(492, 18);
            this.lblPanelDesc.TabIndex = 59;
            this.lblPanelDesc.Text = "{Panel Description}";
            // 
            // ttpDefinition
            // 
            this.ttpDefinition.AutomaticDelay = 0;
            this.ttpDefinition.AutoPopDelay = 20000;
            this.ttpDefinition.InitialDelay = 0;
            this.ttpDefinition.ReshowDelay = 0;
            // 
            // ttpGPRA
            // 
            this.ttpGPRA.AutomaticDelay = 0;
            this.ttpGPRA.AutoPopDelay = 20000;
            this.ttpGPRA.InitialDelay = 0;
            this.ttpGPRA.ReshowDelay = 0;
            // 
            // uttmPanelView
            // 
            this.uttmPanelView.ContainingControl = this;
            // 
            // hlpHIVAIDS
            // 
            this.hlpHIVAIDS.HelpNamespace = "HIV_AIDS.chm";
            // 
            // bw1
            // 
            this.bw1.WorkerReportsProgress = true;
            this.bw1.WorkerSupportsCancellation = true;
            this.bw1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw1_DoWork_LoadTab);
            this.bw1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw1_ProgressChanged);
            this.bw1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw1_RunWorkerCompleted);
            this._DPanelView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DPanelView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DPanelView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DPanelView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DPanelView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 46);
            this._DPanelView_Toolbars_Dock_Area_Left.Name = "_DPanelView_Toolbars_Dock_Area_Left";
            this._DPanelView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 497);
            this._DPanelView_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmPanelView;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.WindowCenter;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.utbmPanelView.Appearance = appearance8;
            this.utbmPanelView.DesignerFlags = 1;
            this.utbmPanelView.DockWithinContainer = this;
            this.utbmPanelView.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmPanelView.ImageListSmall = this.imageListPanelView;
            this.utbmPanelView.LockToolbars = true;
            this.utbmPanelView.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.FoldOut;
            this.utbmPanelView.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmPanelView.ShowFullMenusDelay = 500;
            this.utbmPanelView.ShowQuickCustomizeButton = false;
            this.utbmPanelView.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.FloatingLocation = new System.Drawing.Point(426, 146);
            ultraToolbar2.FloatingSize = new System.Drawing.Size(550, 39);
            ultraToolbar2.IsMainMenuBar = true;
            ultraToolbar2.IsStockToolbar = false;
            labelTool3.InstanceProps.Spring = Infragistics.Win.DefaultableBoolean.True;
            labelTool3.InstanceProps.Width = 29;
            labelTool4.InstanceProps.Width = 137;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7,
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12,
            popupMenuTool13,
            popupMenuTool14,
            popupMenuTool15,
            popupMenuTool16,
            popupMenuTool17,
            labelTool3,
            labelTool4,
            textBoxTool1,
            buttonTool11});
            ultraToolbar2.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
            ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar2.Text = "utbPanelViewMain";
            this.utbmPanelView.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.utbmPanelView.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmPanelView.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.utbmPanelView.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        }
    }
}

namespace GalvoZa.iCare
{
	partial class DPatientView
	{
		/// <summary>
		/// Finishes the National Measures tab (its tool bar, dock areas and status bar) and places
		/// the Health Summary/Supplement report tab and the frame of the Behavioral Health tab,
		/// whose tools InitializeComponentPart20 adds.
		/// </summary>
		private void InitializeComponentPart19()
		{
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRA");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtbGPRA");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtbGPRA");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGenReports");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboGenRptType");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboGenRptSubType");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboGenRptType");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboGenRptSubType");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbBehHealth");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Form");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Form");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Form");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool7 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtbBehHealth");
			// 
			// utbmGPRA (toolbars and tools)
			// 
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			labelTool1.InstanceProps.Width = 27;
			controlContainerTool1.ControlName = "ugdtGPRA";
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            labelTool1,
            controlContainerTool1,
            buttonTool4});
			ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
			ultraToolbar1.Text = "utbGPRA";
			this.utbmGPRA.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			this.utbmGPRA.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.NextToImage;
			this.utbmGPRA.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance1.Image = "Refresh.bmp";
			buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
			buttonTool5.SharedPropsInternal.Caption = "Refresh";
			appearance2.Image = "SychronizeList.bmp";
			buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			buttonTool6.SharedPropsInternal.Caption = "Recalc";
			buttonTool6.SharedPropsInternal.ToolTipText = "Updates any values on this view created from a logic algorithm by recalculating t" +
    "he logic with new data from the server.";
			buttonTool6.SharedPropsInternal.ToolTipTitle = "Recalc";
			appearance3.Image = "BackgroundWorker.bmp";
			buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
			buttonTool7.SharedPropsInternal.ToolTipText = "Check status of background jobs";
			labelTool2.SharedPropsInternal.Spring = true;
			controlContainerTool2.ControlName = "ugdtGPRA";
			appearance4.Image = "Help.bmp";
			buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
			buttonTool8.SharedPropsInternal.Caption = "&Glossary";
			this.utbmGPRA.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            labelTool2,
            controlContainerTool2,
            buttonTool8});
			this.utbmGPRA.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmGPRA_ToolClick);
			// 
			// _utpcGPRA_Toolbars_Dock_Area_Right
			// 
			this._utpcGPRA_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcGPRA_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
			this._utpcGPRA_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._utpcGPRA_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcGPRA_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(767, 47);
			this._utpcGPRA_Toolbars_Dock_Area_Right.Name = "_utpcGPRA_Toolbars_Dock_Area_Right";
			this._utpcGPRA_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 203);
			this._utpcGPRA_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmGPRA;
			// 
			// _utpcGPRA_Toolbars_Dock_Area_Bottom
			// 
			this._utpcGPRA_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcGPRA_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
			this._utpcGPRA_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._utpcGPRA_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcGPRA_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 250);
			this._utpcGPRA_Toolbars_Dock_Area_Bottom.Name = "_utpcGPRA_Toolbars_Dock_Area_Bottom";
			this._utpcGPRA_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(767, 0);
			this._utpcGPRA_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmGPRA;
			// 
			// _utpcGPRA_Toolbars_Dock_Area_Top
			// 
			this._utpcGPRA_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcGPRA_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
			this._utpcGPRA_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._utpcGPRA_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcGPRA_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._utpcGPRA_Toolbars_Dock_Area_Top.Name = "_utpcGPRA_Toolbars_Dock_Area_Top";
			this._utpcGPRA_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(767, 47);
			this._utpcGPRA_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmGPRA;
			// 
			// ustsPatientGPRA
			// 
			this.ustsPatientGPRA.Location = new System.Drawing.Point(0, 250);
			this.ustsPatientGPRA.Name = "ustsPatientGPRA";
			this.ustsPatientGPRA.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
			this.ustsPatientGPRA.Size = new System.Drawing.Size(767, 22);
			this.ustsPatientGPRA.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ustsPatientGPRA.TabIndex = 72;
			this.ustsPatientGPRA.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
			// 
			// utpcGenReports
			// 
			this.utpcGenReports.Controls.Add(this.cboGenRptType);
			this.utpcGenReports.Controls.Add(this.cboGenRptSubType);
			this.utpcGenReports.Controls.Add(this.utpcGenReports_Fill_Panel);
			this.utpcGenReports.Controls.Add(this._utpcGenReports_Toolbars_Dock_Area_Left);
			this.utpcGenReports.Controls.Add(this._utpcGenReports_Toolbars_Dock_Area_Right);
			this.utpcGenReports.Controls.Add(this._utpcGenReports_Toolbars_Dock_Area_Bottom);
			this.utpcGenReports.Controls.Add(this._utpcGenReports_Toolbars_Dock_Area_Top);
			this.utpcGenReports.Location = new System.Drawing.Point(-10000, -10000);
			this.utpcGenReports.Name = "utpcGenReports";
			this.utpcGenReports.Size = new System.Drawing.Size(767, 272);
			// 
			// cboGenRptType
			// 
			this.cboGenRptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGenRptType.FormattingEnabled = true;
			this.cboGenRptType.Location = new System.Drawing.Point(3, 3);
			this.cboGenRptType.Name = "cboGenRptType";
			this.cboGenRptType.Size = new System.Drawing.Size(200, 21);
			this.cboGenRptType.TabIndex = 1;
			this.cboGenRptType.SelectedIndexChanged += new System.EventHandler(this.cboGenRptType_SelectedIndexChanged);
			// 
			// cboGenRptSubType
			// 
			this.cboGenRptSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGenRptSubType.FormattingEnabled = true;
			this.cboGenRptSubType.Location = new System.Drawing.Point(209, 3);
			this.cboGenRptSubType.Name = "cboGenRptSubType";
			this.cboGenRptSubType.Size = new System.Drawing.Size(200, 21);
			this.cboGenRptSubType.TabIndex = 2;
			this.cboGenRptSubType.SelectedIndexChanged += new System.EventHandler(this.cboGenRptSubType_SelectedIndexChanged);
			// 
			// utpcGenReports_Fill_Panel
			// 
			this.utpcGenReports_Fill_Panel.Controls.Add(this.rtbpGenReports);
			this.utpcGenReports_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.utpcGenReports_Fill_Panel.Location = new System.Drawing.Point(0, 26);
			this.utpcGenReports_Fill_Panel.Name = "utpcGenReports_Fill_Panel";
			this.utpcGenReports_Fill_Panel.Size = new System.Drawing.Size(767, 246);
			this.utpcGenReports_Fill_Panel.TabIndex = 0;
			// 
			// rtbpGenReports
			// 
			this.rtbpGenReports.BackColor = System.Drawing.SystemColors.Window;
			this.rtbpGenReports.ContextMenuStrip = this.cmnuRichTextBox;
			this.rtbpGenReports.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtbpGenReports.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rtbpGenReports.Location = new System.Drawing.Point(0, 0);
			this.rtbpGenReports.Name = "rtbpGenReports";
			this.rtbpGenReports.ReadOnly = true;
			this.rtbpGenReports.Size = new System.Drawing.Size(767, 246);
			this.rtbpGenReports.TabIndex = 0;
			this.rtbpGenReports.Text = "";
			this.rtbpGenReports.WordWrap = false;
			// 
			// _utpcGenReports_Toolbars_Dock_Area_Left
			// 
			this._utpcGenReports_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcGenReports_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
			this._utpcGenReports_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._utpcGenReports_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcGenReports_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
			this._utpcGenReports_Toolbars_Dock_Area_Left.Name = "_utpcGenReports_Toolbars_Dock_Area_Left";
			this._utpcGenReports_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 246);
			this._utpcGenReports_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmGenReports;
			// 
			// _utpcGenReports_Toolbars_Dock_Area_Right
			// 
			this._utpcGenReports_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcGenReports_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
			this._utpcGenReports_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._utpcGenReports_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcGenReports_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(767, 26);
			this._utpcGenReports_Toolbars_Dock_Area_Right.Name = "_utpcGenReports_Toolbars_Dock_Area_Right";
			this._utpcGenReports_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 246);
			this._utpcGenReports_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmGenReports;
			// 
			// _utpcGenReports_Toolbars_Dock_Area_Bottom
			// 
			this._utpcGenReports_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcGenReports_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
			this._utpcGenReports_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._utpcGenReports_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcGenReports_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 272);
			this._utpcGenReports_Toolbars_Dock_Area_Bottom.Name = "_utpcGenReports_Toolbars_Dock_Area_Bottom";
			this._utpcGenReports_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(767, 0);
			this._utpcGenReports_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmGenReports;
			// 
			// _utpcGenReports_Toolbars_Dock_Area_Top
			// 
			this._utpcGenReports_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcGenReports_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
			this._utpcGenReports_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._utpcGenReports_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcGenReports_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._utpcGenReports_Toolbars_Dock_Area_Top.Name = "_utpcGenReports_Toolbars_Dock_Area_Top";
			this._utpcGenReports_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(767, 26);
			this._utpcGenReports_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmGenReports;
			// 
			// utbmGenReports
			// 
			this.utbmGenReports.DesignerFlags = 1;
			this.utbmGenReports.DockWithinContainer = this.utpcGenReports;
			this.utbmGenReports.ImageListSmall = this.ilstPatientView;
			this.utbmGenReports.LockToolbars = true;
			this.utbmGenReports.MdiMergeable = false;
			this.utbmGenReports.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.utbmGenReports.ShowFullMenusDelay = 500;
			this.utbmGenReports.ShowQuickCustomizeButton = false;
			this.utbmGenReports.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 0;
			controlContainerTool3.ControlName = "cboGenRptType";
			controlContainerTool4.ControlName = "cboGenRptSubType";
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool3,
            controlContainerTool4,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12});
			ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar2.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
			ultraToolbar2.Text = "utbGenReports";
			this.utbmGenReports.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
			this.utbmGenReports.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.NextToImage;
			this.utbmGenReports.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			controlContainerTool5.ControlName = "cboGenRptType";
			controlContainerTool5.SharedPropsInternal.Caption = "Report Type";
			controlContainerTool5.SharedPropsInternal.Width = 200;
			controlContainerTool6.ControlName = "cboGenRptSubType";
			controlContainerTool6.SharedPropsInternal.Visible = false;
			controlContainerTool6.SharedPropsInternal.Width = 200;
			appearance5.Image = "Refresh.bmp";
			buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
			buttonTool13.SharedPropsInternal.Caption = "Refresh";
			appearance6.Image = "Find.bmp";
			buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
			buttonTool14.SharedPropsInternal.Caption = "Find";
			appearance7.Image = "PrintPreview.bmp";
			buttonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
			buttonTool15.SharedPropsInternal.Caption = "Print Preview";
			appearance8.Image = "Print.bmp";
			buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
			buttonTool16.SharedPropsInternal.Caption = "Print";
			this.utbmGenReports.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool5,
            controlContainerTool6,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16});
			this.utbmGenReports.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmGenReports_ToolClick);
			// 
			// utpcBehHealth
			// 
			this.utpcBehHealth.Controls.Add(this.ugdtBehHealth);
			this.utpcBehHealth.Controls.Add(this.utpcBehHealth_Fill_Panel);
			this.utpcBehHealth.Controls.Add(this.ustsBehHealth);
			this.utpcBehHealth.Controls.Add(this._utpcBehHealth_Toolbars_Dock_Area_Left);
			this.utpcBehHealth.Controls.Add(this._utpcBehHealth_Toolbars_Dock_Area_Right);
			this.utpcBehHealth.Controls.Add(this._utpcBehHealth_Toolbars_Dock_Area_Bottom);
			this.utpcBehHealth.Controls.Add(this._utpcBehHealth_Toolbars_Dock_Area_Top);
			this.utpcBehHealth.Location = new System.Drawing.Point(-10000, -10000);
			this.utpcBehHealth.Name = "utpcBehHealth";
			this.utpcBehHealth.Size = new System.Drawing.Size(767, 294);
			// 
			// ugdtBehHealth
			// 
			this.ugdtBehHealth.BackColor = System.Drawing.Color.Transparent;
			this.ugdtBehHealth.ExcelExportConfHeader = "";
			this.ugdtBehHealth.ExcelExportDocumentTitle = "";
			this.ugdtBehHealth.IsAutoPositioning = false;
			this.ugdtBehHealth.Location = new System.Drawing.Point(-10000, -10000);
			this.ugdtBehHealth.Name = "ugdtBehHealth";
			this.ugdtBehHealth.PreventHeader = false;
			this.ugdtBehHealth.Size = new System.Drawing.Size(96, 22);
			this.ugdtBehHealth.TabIndex = 2;
			this.ugdtBehHealth.TabStop = false;
			this.ugdtBehHealth.ultraGridBinding = this.ugdBehHealth;
			this.ugdtBehHealth.UserInitials = "";
			// 
			// utpcBehHealth_Fill_Panel
			// 
			this.utpcBehHealth_Fill_Panel.ClientArea.Controls.Add(this.ugdBehHealth);
			this.utpcBehHealth_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.utpcBehHealth_Fill_Panel.Location = new System.Drawing.Point(0, 26);
			this.utpcBehHealth_Fill_Panel.Name = "utpcBehHealth_Fill_Panel";
			this.utpcBehHealth_Fill_Panel.Size = new System.Drawing.Size(767, 246);
			this.utpcBehHealth_Fill_Panel.TabIndex = 0;
			// 
			// ugdBehHealth
			// 
			this.ugdBehHealth.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ugdBehHealth.DisplayLayout.GroupByBox.Hidden = true;
			this.ugdBehHealth.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ugdBehHealth.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugdBehHealth.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ugdBehHealth.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugdBehHealth.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ugdBehHealth.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugdBehHealth.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdBehHealth.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdBehHealth.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.ugdBehHealth.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugdBehHealth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugdBehHealth.Location = new System.Drawing.Point(0, 0);
			this.ugdBehHealth.Name = "ugdBehHealth";
			this.ugdBehHealth.Size = new System.Drawing.Size(767, 246);
			this.ugdBehHealth.TabIndex = 1;
			this.ugdBehHealth.Text = "ultraGrid1";
			this.ugdBehHealth.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdBehHealth_AfterSelectChange);
			this.ugdBehHealth.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
			this.ugdBehHealth.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdBehHealth_DoubleClickRow);
			this.ugdBehHealth.Enter += new System.EventHandler(this.ugd_Enter);
			this.ugdBehHealth.Leave += new System.EventHandler(this.ugd_Leave);
			// 
			// ustsBehHealth
			// 
			this.ustsBehHealth.Location = new System.Drawing.Point(0, 272);
			this.ustsBehHealth.Name = "ustsBehHealth";
			this.ustsBehHealth.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
			this.ustsBehHealth.Size = new System.Drawing.Size(767, 22);
			this.ustsBehHealth.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ustsBehHealth.TabIndex = 72;
			this.ustsBehHealth.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
			// 
			// _utpcBehHealth_Toolbars_Dock_Area_Left
			// 
			this._utpcBehHealth_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcBehHealth_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
			this._utpcBehHealth_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._utpcBehHealth_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcBehHealth_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
			this._utpcBehHealth_Toolbars_Dock_Area_Left.Name = "_utpcBehHealth_Toolbars_Dock_Area_Left";
			this._utpcBehHealth_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 246);
			this._utpcBehHealth_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmBehHealth;
			// 
			// utbmBehHealth
			// 
			this.utbmBehHealth.DesignerFlags = 1;
			this.utbmBehHealth.DockWithinContainer = this.utpcBehHealth;
			this.utbmBehHealth.ImageListSmall = this.ilstPatientView;
			this.utbmBehHealth.LockToolbars = true;
			this.utbmBehHealth.MdiMergeable = false;
			this.utbmBehHealth.ShowFullMenusDelay = 500;
			this.utbmBehHealth.ShowQuickCustomizeButton = false;
			this.utbmBehHealth.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar3.DockedColumn = 0;
			ultraToolbar3.DockedRow = 0;
			controlContainerTool7.ControlName = "ugdtBehHealth";
			ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            labelTool3,
            controlContainerTool7});
			ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar3.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar3.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar3.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
			ultraToolbar3.Text = "utbBehHealth";
			this.utbmBehHealth.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar3});
		}
	}
}

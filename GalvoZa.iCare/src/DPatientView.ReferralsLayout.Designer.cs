#pragma warning disable 0108
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414

namespace GalvoZa.iCare {
	public partial class DPatientView {

		#region Windows Form Designer generated code

		private void InitializeComponentPart14() {
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("DocTimeFrame");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool6 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool7 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboTimeframe");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Type");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Event");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool8 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboType");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool9 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Tag Related");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool6 = new Infragistics.Win.UltraWinToolbars.LabelTool("Related to");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph It!");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Multiple Notes");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Notes");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REF_IEN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REF_NUMBER");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PURPOSE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROVIDER_NAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INITIAL_DATE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXP_SERV_DATE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACT_SERV_DATE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROV_IEN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PAT_TYPE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REF_STAT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REF_TYPE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VENDOR");
			Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar utbRefs = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbRefs");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Last");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool ccRefTimeframe = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboRefTimeFrame");
			Infragistics.Win.UltraWinToolbars.LabelTool label2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugdtRefs");
			Infragistics.Win.UltraWinToolbars.LabelTool label5 = new Infragistics.Win.UltraWinToolbars.LabelTool("Last");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool label4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugdtRefs");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboRefTimeFrame");
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel9 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel10 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CON_IEN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNDATE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNSERV");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNSTAT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNSPRV");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNREQT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNSREND");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNNUM");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNPTLOC");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNOFAC");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNFROM");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNURG");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNPLCN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNACT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNPVDX");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNARES");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNATTNT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNPURP");
			Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			// 
			// utbmDocuments
			// 
			appearance1.FontData.BoldAsString = "True";
			labelTool2.SharedPropsInternal.AppearancesSmall.AppearanceOnToolbar = appearance1;
			labelTool2.SharedPropsInternal.Caption = "Time Frame:";
			labelTool3.SharedPropsInternal.Spring = true;
			controlContainerTool6.ControlName = "ugdtDocuments";
			controlContainerTool6.SharedPropsInternal.Width = 96;
			controlContainerTool7.ControlName = "cboDocumentTimeFrame";
			controlContainerTool7.SharedPropsInternal.Width = 125;
			appearance2.Image = "Edit_Undo.bmp";
			buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			buttonTool1.SharedPropsInternal.Caption = "Reset View";
			appearance4.FontData.BoldAsString = "True";
			labelTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
			labelTool4.SharedPropsInternal.Caption = "Type:";
			appearance5.Image = "AddTable.bmp";
			buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
			buttonTool2.SharedPropsInternal.Caption = "Add Event";
			controlContainerTool8.ControlName = "cboType";
			controlContainerTool8.SharedPropsInternal.Width = 123;
			controlContainerTool9.ControlName = "clstTagFilters";
			appearance7.FontData.BoldAsString = "True";
			controlContainerTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
			controlContainerTool9.SharedPropsInternal.Visible = false;
			controlContainerTool9.SharedPropsInternal.Width = 120;
			appearance8.FontData.BoldAsString = "True";
			labelTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
			labelTool6.SharedPropsInternal.Caption = "Related To:";
			labelTool6.SharedPropsInternal.Visible = false;
			appearance9.Image = "Graph.bmp";
			buttonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
			buttonTool3.SharedPropsInternal.Caption = "Graph It!";
			buttonTool3.SharedPropsInternal.Visible = false;
			buttonTool4.SharedPropsInternal.Caption = "View Notes";
			buttonTool4.SharedPropsInternal.ToolTipText = "View and print notes with TIU headers and footers";
			buttonTool4.SharedPropsInternal.ToolTipTitle = "View Notes";
			buttonTool5.SharedPropsInternal.Caption = "Print Notes";
			buttonTool5.SharedPropsInternal.ToolTipText = "Print notes without TIU headers and footers";
			buttonTool5.SharedPropsInternal.ToolTipTitle = "Print Notes";
			this.utbmDocuments.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool2,
            labelTool3,
            controlContainerTool6,
            controlContainerTool7,
            buttonTool1,
            labelTool4,
            buttonTool2,
            controlContainerTool8,
            controlContainerTool9,
            labelTool6,
            buttonTool3,
            buttonTool4,
            buttonTool5});
			this.utbmDocuments.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmDocuments_ToolClick);
			// 
			// _utpcDocuments_Toolbars_Dock_Area_Right
			// 
			this._utpcDocuments_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcDocuments_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcDocuments_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._utpcDocuments_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcDocuments_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(767, 47);
			this._utpcDocuments_Toolbars_Dock_Area_Right.Name = "_utpcDocuments_Toolbars_Dock_Area_Right";
			this._utpcDocuments_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 203);
			this._utpcDocuments_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmDocuments;
			// 
			// _utpcDocuments_Toolbars_Dock_Area_Bottom
			// 
			this._utpcDocuments_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcDocuments_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcDocuments_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._utpcDocuments_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcDocuments_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 250);
			this._utpcDocuments_Toolbars_Dock_Area_Bottom.Name = "_utpcDocuments_Toolbars_Dock_Area_Bottom";
			this._utpcDocuments_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(767, 0);
			this._utpcDocuments_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmDocuments;
			// 
			// ustsDocuments
			// 
			appearance10.FontData.BoldAsString = "False";
			this.ustsDocuments.Appearance = appearance10;
			this.ustsDocuments.Location = new System.Drawing.Point(0, 250);
			this.ustsDocuments.Name = "ustsDocuments";
			this.ustsDocuments.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
			ultraStatusPanel1.Key = "Spring";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			appearance11.TextHAlignAsString = "Center";
			ultraStatusPanel2.Appearance = appearance11;
			ultraStatusPanel2.Key = "Selected";
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel2.Text = "Total Rows:";
			appearance12.TextHAlignAsString = "Center";
			ultraStatusPanel3.Appearance = appearance12;
			ultraStatusPanel3.Key = "Visible";
			ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel3.Text = "Visible Rows:";
			appearance14.TextHAlignAsString = "Center";
			ultraStatusPanel4.Appearance = appearance14;
			ultraStatusPanel4.Key = "Total";
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel4.Text = "Selected Rows:";
			this.ustsDocuments.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
			this.ustsDocuments.Size = new System.Drawing.Size(767, 22);
			this.ustsDocuments.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ustsDocuments.TabIndex = 76;
			this.ustsDocuments.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
			// 
			// _utpcDocuments_Toolbars_Dock_Area_Top
			// 
			this._utpcDocuments_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcDocuments_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcDocuments_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._utpcDocuments_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcDocuments_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._utpcDocuments_Toolbars_Dock_Area_Top.Name = "_utpcDocuments_Toolbars_Dock_Area_Top";
			this._utpcDocuments_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(767, 47);
			this._utpcDocuments_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmDocuments;
			// 
			// utpcReferrals
			// 
			this.utpcReferrals.Controls.Add(this.ugdtRefs);
			this.utpcReferrals.Controls.Add(this.cboRefTimeframe);
			this.utpcReferrals.Controls.Add(this.ugdRefs);
			this.utpcReferrals.Controls.Add(this._utpcReferrals_Toolbars_Dock_Area_Left);
			this.utpcReferrals.Controls.Add(this._utpcReferrals_Toolbars_Dock_Area_Right);
			this.utpcReferrals.Controls.Add(this._utpcReferrals_Toolbars_Dock_Area_Bottom);
			this.utpcReferrals.Controls.Add(this.ustsRefs);
			this.utpcReferrals.Controls.Add(this._utpcReferrals_Toolbars_Dock_Area_Top);
			this.utpcReferrals.Location = new System.Drawing.Point(-10000, -10000);
			this.utpcReferrals.Name = "utpcReferrals";
			this.utpcReferrals.Size = new System.Drawing.Size(767, 272);
			// 
			// ugdtRefs
			// 
            this.ugdtRefs.BackColor = System.Drawing.Color.Transparent;
			this.ugdtRefs.ExcelExportConfHeader = "";
			this.ugdtRefs.ExcelExportDocumentTitle = "";
			this.ugdtRefs.IsAutoPositioning = true;
			this.ugdtRefs.Location = new System.Drawing.Point(675, 17);
			this.ugdtRefs.Name = "ugdtRefs";
            this.ugdtRefs.PreventHeader = false;
			this.ugdtRefs.Size = new System.Drawing.Size(92, 22);
			this.ugdtRefs.TabIndex = 69;
			this.ugdtRefs.TabStop = false;
			this.ugdtRefs.ultraGridBinding = this.ugdRefs;
			this.ugdtRefs.UserInitials = "";
			// 
			// ugdRefs
			// 
			appearance15.BackColor = System.Drawing.SystemColors.Window;
			appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugdRefs.DisplayLayout.Appearance = appearance15;
			ultraGridColumn5.Header.VisiblePosition = 0;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn5.Width = 86;
			ultraGridColumn6.Header.Caption = "Referral #";
			ultraGridColumn6.Header.VisiblePosition = 7;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn6.Width = 97;
			ultraGridColumn7.Header.Caption = "Purpose of Referral";
			ultraGridColumn7.Header.VisiblePosition = 3;
			ultraGridColumn7.Width = 158;
			ultraGridColumn8.Header.Caption = "Referral Provider";
			ultraGridColumn8.Header.VisiblePosition = 2;
			ultraGridColumn8.Width = 159;
			ultraGridColumn9.Header.Caption = "Initiated Date";
			ultraGridColumn9.Header.VisiblePosition = 1;
			ultraGridColumn9.Width = 108;
			ultraGridColumn10.Header.Caption = "Expected Begin Date";
			ultraGridColumn10.Header.VisiblePosition = 5;
			ultraGridColumn10.Width = 143;
			ultraGridColumn11.Header.Caption = "Actual Appt Date";
			ultraGridColumn11.Header.VisiblePosition = 6;
			ultraGridColumn11.Width = 150;
			ultraGridColumn12.Header.VisiblePosition = 8;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn12.Width = 82;
			ultraGridColumn13.Header.Caption = "Patient Type";
			ultraGridColumn13.Header.VisiblePosition = 11;
			ultraGridColumn14.Header.Caption = "RCIS Status";
			ultraGridColumn14.Header.VisiblePosition = 9;
			ultraGridColumn15.Header.Caption = "Referral Type";
			ultraGridColumn15.Header.VisiblePosition = 10;
			ultraGridColumn16.Header.Caption = "Outside Vendor";
			ultraGridColumn16.Header.VisiblePosition = 4;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
			this.ugdRefs.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ugdRefs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugdRefs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance72.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance72.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance72.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdRefs.DisplayLayout.GroupByBox.Appearance = appearance72;
			appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdRefs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance55;
			this.ugdRefs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugdRefs.DisplayLayout.GroupByBox.Hidden = true;
			appearance70.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance70.BackColor2 = System.Drawing.SystemColors.Control;
			appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance70.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdRefs.DisplayLayout.GroupByBox.PromptAppearance = appearance70;
			this.ugdRefs.DisplayLayout.MaxColScrollRegions = 1;
			this.ugdRefs.DisplayLayout.MaxRowScrollRegions = 1;
			appearance61.BackColor = System.Drawing.SystemColors.Window;
			appearance61.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugdRefs.DisplayLayout.Override.ActiveCellAppearance = appearance61;
			this.ugdRefs.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.ugdRefs.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.ugdRefs.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugdRefs.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ugdRefs.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugdRefs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugdRefs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance73.BackColor = System.Drawing.SystemColors.Window;
			this.ugdRefs.DisplayLayout.Override.CardAreaAppearance = appearance73;
			appearance59.BorderColor = System.Drawing.Color.Silver;
			appearance59.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugdRefs.DisplayLayout.Override.CellAppearance = appearance59;
			this.ugdRefs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugdRefs.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			this.ugdRefs.DisplayLayout.Override.CellPadding = 0;
			appearance69.BackColor = System.Drawing.SystemColors.Control;
			appearance69.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance69.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance69.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdRefs.DisplayLayout.Override.GroupByRowAppearance = appearance69;
			appearance3.TextHAlignAsString = "Left";
			appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugdRefs.DisplayLayout.Override.HeaderAppearance = appearance3;
			this.ugdRefs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugdRefs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance64.BackColor = System.Drawing.SystemColors.Window;
			appearance64.BorderColor = System.Drawing.Color.Silver;
			this.ugdRefs.DisplayLayout.Override.RowAppearance = appearance64;
			this.ugdRefs.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.ugdRefs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.ugdRefs.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			appearance25.BackColor = System.Drawing.SystemColors.Highlight;
			appearance25.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugdRefs.DisplayLayout.Override.SelectedRowAppearance = appearance25;
			this.ugdRefs.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdRefs.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdRefs.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
			appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugdRefs.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
			this.ugdRefs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugdRefs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugdRefs.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ugdRefs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugdRefs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugdRefs.Location = new System.Drawing.Point(0, 41);
			this.ugdRefs.Name = "ugdRefs";
			this.ugdRefs.Size = new System.Drawing.Size(767, 209);
			this.ugdRefs.TabIndex = 1;
			this.ugdRefs.Text = "ultraGrid1";
			this.ugdRefs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdRefs_InitializeLayout);
			this.ugdRefs.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdRefs_AfterSelectChange);
			this.ugdRefs.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
			this.ugdRefs.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
			this.ugdRefs.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
			this.ugdRefs.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
			this.ugdRefs.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
			this.ugdRefs.Enter += new System.EventHandler(this.ugd_Enter);
			this.ugdRefs.Leave += new System.EventHandler(this.ugd_Leave);
			// 
			// cboRefTimeframe
			// 
			this.cboRefTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRefTimeframe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboRefTimeframe.Location = new System.Drawing.Point(80, 0);
			this.cboRefTimeframe.Name = "cboRefTimeframe";
			this.cboRefTimeframe.Size = new System.Drawing.Size(123, 21);
			this.cboRefTimeframe.TabIndex = 0;
			this.cboRefTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboRefTimeframe_SelectedIndexChanged);
			// 
			// _utpcReferrals_Toolbars_Dock_Area_Left
			// 
			this._utpcReferrals_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcReferrals_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcReferrals_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._utpcReferrals_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcReferrals_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 41);
			this._utpcReferrals_Toolbars_Dock_Area_Left.Name = "_utpcReferrals_Toolbars_Dock_Area_Left";
			this._utpcReferrals_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 209);
			this._utpcReferrals_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmReferrals;
			// 
			// utbmReferrals
			// 
			this.utbmReferrals.DesignerFlags = 1;
			this.utbmReferrals.DockWithinContainer = this.utpcReferrals;
			this.utbmReferrals.LockToolbars = true;
			this.utbmReferrals.MdiMergeable = false;
			this.utbmReferrals.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.utbmReferrals.ShowFullMenusDelay = 500;
			this.utbmReferrals.ShowQuickCustomizeButton = false;
			this.utbmReferrals.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			utbRefs.DockedColumn = 0;
			utbRefs.DockedRow = 0;
			ccRefTimeframe.ControlName = "cboRefTimeframe";
			ccRefTimeframe.InstanceProps.Width = 123;
			controlContainerTool2.ControlName = "ugdtRefs";
			controlContainerTool2.InstanceProps.Width = 92;
			utbRefs.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool1,
            ccRefTimeframe,
            label2,
            controlContainerTool2});
			utbRefs.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.Left;
			utbRefs.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			utbRefs.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
			utbRefs.Text = "utbRefs";
			this.utbmReferrals.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbRefs});
			this.utbmReferrals.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.True;
			this.utbmReferrals.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.True;
			appearance29.FontData.BoldAsString = "True";
			label5.SharedPropsInternal.AppearancesSmall.AppearanceOnToolbar = appearance29;
			label5.SharedPropsInternal.Caption = "Last:";
			label4.SharedPropsInternal.Spring = true;
			controlContainerTool1.ControlName = "ugdtRefs";
			controlContainerTool1.SharedPropsInternal.Width = 92;
			controlContainerTool3.ControlName = "cboRefTimeframe";
			controlContainerTool3.SharedPropsInternal.Width = 123;
			this.utbmReferrals.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            label5,
            label4,
            controlContainerTool1,
            controlContainerTool3});
			// 
			// _utpcReferrals_Toolbars_Dock_Area_Right
			// 
			this._utpcReferrals_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcReferrals_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcReferrals_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._utpcReferrals_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcReferrals_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(767, 41);
			this._utpcReferrals_Toolbars_Dock_Area_Right.Name = "_utpcReferrals_Toolbars_Dock_Area_Right";
			this._utpcReferrals_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 209);
			this._utpcReferrals_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmReferrals;
			// 
			// _utpcReferrals_Toolbars_Dock_Area_Bottom
			// 
			this._utpcReferrals_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcReferrals_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcReferrals_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._utpcReferrals_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcReferrals_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 250);
			this._utpcReferrals_Toolbars_Dock_Area_Bottom.Name = "_utpcReferrals_Toolbars_Dock_Area_Bottom";
			this._utpcReferrals_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(767, 0);
			this._utpcReferrals_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmReferrals;
			// 
			// ustsRefs
			// 
			appearance31.FontData.BoldAsString = "False";
			this.ustsRefs.Appearance = appearance31;
			this.ustsRefs.Location = new System.Drawing.Point(0, 250);
			this.ustsRefs.Name = "ustsRefs";
			this.ustsRefs.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
			ultraStatusPanel7.Key = "Spring";
			ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			appearance32.TextHAlignAsString = "Center";
			ultraStatusPanel8.Appearance = appearance32;
			ultraStatusPanel8.Key = "Selected";
			ultraStatusPanel8.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel8.Text = "Total Rows:";
			appearance33.TextHAlignAsString = "Center";
			ultraStatusPanel9.Appearance = appearance33;
			ultraStatusPanel9.Key = "Visible";
			ultraStatusPanel9.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel9.Text = "Visible Rows:";
			appearance34.TextHAlignAsString = "Center";
			ultraStatusPanel10.Appearance = appearance34;
			ultraStatusPanel10.Key = "Total";
			ultraStatusPanel10.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel10.Text = "Selected Rows:";
			this.ustsRefs.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel7,
            ultraStatusPanel8,
            ultraStatusPanel9,
            ultraStatusPanel10});
			this.ustsRefs.Size = new System.Drawing.Size(767, 22);
			this.ustsRefs.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ustsRefs.TabIndex = 74;
			this.ustsRefs.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
			// 
			// _utpcReferrals_Toolbars_Dock_Area_Top
			// 
			this._utpcReferrals_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcReferrals_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcReferrals_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._utpcReferrals_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcReferrals_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._utpcReferrals_Toolbars_Dock_Area_Top.Name = "_utpcReferrals_Toolbars_Dock_Area_Top";
			this._utpcReferrals_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(767, 41);
			this._utpcReferrals_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmReferrals;
			// 
			// utpcConsults
			// 
			this.utpcConsults.Controls.Add(this.cboConsultsTimeframe);
			this.utpcConsults.Controls.Add(this.ugdtConsults);
			this.utpcConsults.Controls.Add(this.ugdConsults);
			this.utpcConsults.Controls.Add(this.ultraToolbarsDockArea3);
			this.utpcConsults.Controls.Add(this.ultraToolbarsDockArea4);
			this.utpcConsults.Controls.Add(this.ultraToolbarsDockArea2);
			this.utpcConsults.Controls.Add(this.ustsConsults);
			this.utpcConsults.Controls.Add(this.ultraToolbarsDockArea1);
			this.utpcConsults.Location = new System.Drawing.Point(-10000, -10000);
			this.utpcConsults.Name = "utpcConsults";
			this.utpcConsults.Size = new System.Drawing.Size(767, 272);
			// 
			// cboConsultsTimeframe
			// 
			this.cboConsultsTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboConsultsTimeframe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboConsultsTimeframe.Location = new System.Drawing.Point(333, 0);
			this.cboConsultsTimeframe.Name = "cboConsultsTimeframe";
			this.cboConsultsTimeframe.Size = new System.Drawing.Size(123, 21);
			this.cboConsultsTimeframe.TabIndex = 76;
			this.cboConsultsTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboConsultsTimeframe_SelectedIndexChanged);
			// 
			// ugdtConsults
			// 
            this.ugdtConsults.BackColor = System.Drawing.Color.Transparent;
			this.ugdtConsults.ExcelExportConfHeader = "";
			this.ugdtConsults.ExcelExportDocumentTitle = "";
			this.ugdtConsults.IsAutoPositioning = true;
			this.ugdtConsults.Location = new System.Drawing.Point(675, 17);
			this.ugdtConsults.Name = "ugdtConsults";
            this.ugdtConsults.PreventHeader = false;
			this.ugdtConsults.Size = new System.Drawing.Size(92, 22);
			this.ugdtConsults.TabIndex = 70;
			this.ugdtConsults.TabStop = false;
			this.ugdtConsults.ultraGridBinding = this.ugdConsults;
			this.ugdtConsults.UserInitials = "";
			// 
			// ugdConsults
			// 
			this.ugdConsults.DataSource = this.ultraDataSource2;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugdConsults.DisplayLayout.Appearance = appearance6;
			ultraGridColumn17.Header.VisiblePosition = 0;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn18.Header.Caption = "Consult Date";
			ultraGridColumn18.Header.VisiblePosition = 1;
			ultraGridColumn19.Header.Caption = "To Service";
			ultraGridColumn19.Header.VisiblePosition = 2;
			ultraGridColumn20.Header.Caption = "Status";
			ultraGridColumn20.Header.VisiblePosition = 5;
			ultraGridColumn21.Header.Caption = "Sending Provider";
			ultraGridColumn21.Header.VisiblePosition = 4;
			ultraGridColumn22.Header.Caption = "Request Type";
			ultraGridColumn22.Header.VisiblePosition = 9;
			ultraGridColumn23.Header.Caption = "Patient Type";
			ultraGridColumn23.Header.VisiblePosition = 10;
			ultraGridColumn24.Header.Caption = "Consult Number";
			ultraGridColumn24.Header.VisiblePosition = 11;
			ultraGridColumn25.Header.Caption = "Location";
			ultraGridColumn25.Header.VisiblePosition = 12;
			ultraGridColumn26.Header.Caption = "Ordering Facility";
			ultraGridColumn26.Header.VisiblePosition = 13;
			ultraGridColumn27.Header.Caption = "From Location";
			ultraGridColumn27.Header.VisiblePosition = 3;
			ultraGridColumn28.Header.Caption = "Urgency";
			ultraGridColumn28.Header.VisiblePosition = 6;
			ultraGridColumn29.Header.Caption = "Place of Consultation";
			ultraGridColumn29.Header.VisiblePosition = 14;
			ultraGridColumn30.Header.Caption = "Last Action";
			ultraGridColumn30.Header.VisiblePosition = 7;
			ultraGridColumn31.Header.Caption = "Provisional Diagnosis";
			ultraGridColumn31.Header.VisiblePosition = 15;
			ultraGridColumn32.Header.Caption = "Associated Results";
			ultraGridColumn32.Header.VisiblePosition = 16;
			ultraGridColumn33.Header.Caption = "Attention To";
			ultraGridColumn33.Header.VisiblePosition = 8;
			ultraGridColumn34.Header.Caption = "Purpose";
			ultraGridColumn34.Header.VisiblePosition = 17;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34});
			this.ugdConsults.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ugdConsults.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugdConsults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance71.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance71.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance71.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdConsults.DisplayLayout.GroupByBox.Appearance = appearance71;
			appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdConsults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance54;
			this.ugdConsults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugdConsults.DisplayLayout.GroupByBox.Hidden = true;
			appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance17.BackColor2 = System.Drawing.SystemColors.Control;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdConsults.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
			this.ugdConsults.DisplayLayout.MaxColScrollRegions = 1;
			this.ugdConsults.DisplayLayout.MaxRowScrollRegions = 1;
			appearance56.BackColor = System.Drawing.SystemColors.Window;
			appearance56.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugdConsults.DisplayLayout.Override.ActiveCellAppearance = appearance56;
			this.ugdConsults.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.ugdConsults.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.ugdConsults.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugdConsults.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ugdConsults.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugdConsults.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugdConsults.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance57.BackColor = System.Drawing.SystemColors.Window;
			this.ugdConsults.DisplayLayout.Override.CardAreaAppearance = appearance57;
		}
		#endregion
	}
}

#pragma warning restore 0108
#pragma warning restore 0162
#pragma warning restore 0219
#pragma warning restore 0414

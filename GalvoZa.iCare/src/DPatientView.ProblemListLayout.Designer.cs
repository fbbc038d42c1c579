using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.FormattedLinkLabel;

namespace GalvoZa.iCare
{
	partial class DPatientView
	{
        private void InitializeComponentPart12()
        {
            Infragistics.Win.UltraWinToolbars.UltraToolbar ugtbReminders = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbReminders");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnRecalc = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
            Infragistics.Win.UltraWinToolbars.LabelTool lblCategory = new Infragistics.Win.UltraWinToolbars.LabelTool("Clinical Group");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool clstClinicalGroup = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("clstClinicalGroup");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ulblRemindersHeader = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("RemindersLabel");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnBackgroundJobsReminders = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool lblSpacer = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ugdtReminders = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtbReminders");
            Infragistics.Win.UltraWinToolbars.LabelTool Spacer = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ugdtReminders2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtbReminders");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnHelp = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ulblRemindersHeader1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("RemindersLabel");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool lblCategory1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Category");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool lblShow = new Infragistics.Win.UltraWinToolbars.LabelTool("Clinical Group");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool cboCategory = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboCategory");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool clstClinicalGroup1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("clstClinicalGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool uctlrblReset = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnBackgroundJobsReminders1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnRecalc1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel AlertBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustbReminders = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustbRemindersVisible = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustbRemindersTotal = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROB_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROB_DT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DT_UPDATED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROB_DX");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROB_ST");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROB_ONSET");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROB_NARR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROB_NOTES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESP_PROV");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LOCATION");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar utbProbList = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbProbList");
            Infragistics.Win.UltraWinToolbars.LabelTool lblLast = new Infragistics.Win.UltraWinToolbars.LabelTool("Last");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnEditProblemList = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Problem List");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnAddProblem = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnEditProblem = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnDeleteProblem = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnReviewedPL = new Infragistics.Win.UltraWinToolbars.ButtonTool("Problem List Reviewed");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnNoActiveProblems = new Infragistics.Win.UltraWinToolbars.ButtonTool("No Active Problems");
            Infragistics.Win.UltraWinToolbars.LabelTool lblClinicalGroup = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ugdtProbList2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtbProbList");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool cboClinicalGroup = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cmbProbListTimeFrame");
            Infragistics.Win.UltraWinToolbars.LabelTool lblLast1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Last");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool lblClinicalGroup1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ugdtProbList3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtbProbList");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool cboClinicalGroup1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cmbProbListTimeFrame");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnReset = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnEditProblemList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Problem List");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnAddProblem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Problem");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnEditProblem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Problem");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnDeleteProblem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Problem");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnReviewedPL1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Problem List Reviewed");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbtnNoActiveProblems1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("No Active Problems");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();

            ugtbReminders.DockedColumn = 0;
            ugtbReminders.DockedRow = 0;
            ugtbReminders.FloatingLocation = new System.Drawing.Point(252, 318);
            ugtbReminders.FloatingSize = new System.Drawing.Size(122, 63);
            utbtnRecalc.InstanceProps.IsFirstInGroup = true;
            lblCategory.InstanceProps.IsFirstInGroup = true;
            lblCategory.InstanceProps.Width = 72;
            clstClinicalGroup.ControlName = "clstClinicalGroup";
            clstClinicalGroup.InstanceProps.Width = 174;
            ulblRemindersHeader.ControlName = "ulblRemindersHeader";
            ulblRemindersHeader.InstanceProps.IsFirstInGroup = true;
            ulblRemindersHeader.InstanceProps.Width = 39;
            lblSpacer.InstanceProps.Width = m_conUltExpGrpBoxMinHgt_Collapsed;
            ugdtReminders.ControlName = "ugdtReminders";
            ugdtReminders.InstanceProps.Width = 89;
            ugtbReminders.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            utbtnRecalc,
            lblCategory,
            clstClinicalGroup,
            ulblRemindersHeader,
            utbtnBackgroundJobsReminders,
            lblSpacer,
            ugdtReminders});
            ugtbReminders.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ugtbReminders.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ugtbReminders.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ugtbReminders.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Hidden;
            ugtbReminders.Text = "utbReminders";
            this.utbmReminders.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ugtbReminders});
            this.utbmReminders.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.Above;
            this.utbmReminders.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Spacer.SharedProps.Spring = true;
            ugdtReminders2.ControlName = "ugdtReminders";
            ugdtReminders2.SharedProps.Width = 89;
            appearance4.Image = "Refresh.bmp";
            utbtnRefresh.SharedProps.AppearancesSmall.Appearance = appearance4;
            utbtnRefresh.SharedProps.Caption = "Refresh";
            utbtnRefresh.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance5.Image = "Help.bmp";
            utbtnHelp.SharedProps.AppearancesSmall.Appearance = appearance5;
            utbtnHelp.SharedProps.Caption = "Glossary";
            ulblRemindersHeader1.ControlName = "ulblRemindersHeader";
            appearance8.FontData.BoldAsString = "True";
            appearance8.FontData.Name = "Microsoft Sans Serif";
            appearance8.FontData.SizeInPoints = 8.25F;
            ulblRemindersHeader1.SharedProps.AppearancesSmall.AppearanceOnToolbar = appearance8;
            ulblRemindersHeader1.SharedProps.Width = 39;
            appearance9.FontData.BoldAsString = "True";
            lblCategory1.SharedProps.AppearancesSmall.Appearance = appearance9;
            lblCategory1.SharedProps.Caption = "Category:";
            appearance10.FontData.BoldAsString = "True";
            lblShow.SharedProps.AppearancesSmall.Appearance = appearance10;
            lblShow.SharedProps.Caption = "Show:";
            lblShow.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            clstClinicalGroup1.ControlName = "clstClinicalGroup";
            clstClinicalGroup1.SharedProps.Width = 174;
            appearance11.Image = 17;
            uctlrblReset.SharedProps.AppearancesSmall.Appearance = appearance11;
            uctlrblReset.SharedProps.Caption = "Reset View";
            appearance12.Image = "BackgroundWorker.bmp";
            utbtnBackgroundJobsReminders1.SharedProps.AppearancesSmall.Appearance = appearance12;
            utbtnBackgroundJobsReminders1.SharedProps.ToolTipText = "Check status of background jobs";
            appearance13.Image = "SychronizeList.bmp";
            utbtnRecalc1.SharedProps.AppearancesSmall.Appearance = appearance13;
            utbtnRecalc1.SharedProps.Caption = "Recalc";
            utbtnRecalc1.SharedProps.ToolTipText = "Updates any values on this view created from a logic algorithm by recalculating t" +
    "he logic with new data from the server.";
            utbtnRecalc1.SharedProps.ToolTipTitle = "Recalc";
            this.utbmReminders.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Spacer,
            ugdtReminders2,
            utbtnRefresh,
            utbtnHelp,
            ulblRemindersHeader1,
            lblCategory1,
            lblShow,
            cboCategory,
            clstClinicalGroup1,
            uctlrblReset,
            utbtnBackgroundJobsReminders1,
            utbtnRecalc1});
            this.utbmReminders.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmReminders_ToolClick);
            this._utpcReminders_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcReminders_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcReminders_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcReminders_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcReminders_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(767, 53);
            this._utpcReminders_Toolbars_Dock_Area_Right.Name = "_utpcReminders_Toolbars_Dock_Area_Right";
            this._utpcReminders_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 197);
            this._utpcReminders_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmReminders;
            this._utpcReminders_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcReminders_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcReminders_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcReminders_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcReminders_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 250);
            this._utpcReminders_Toolbars_Dock_Area_Bottom.Name = "_utpcReminders_Toolbars_Dock_Area_Bottom";
            this._utpcReminders_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(767, 0);
            this._utpcReminders_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmReminders;
            appearance14.FontData.BoldAsString = "False";
            this.ustsReminders.Appearance = appearance14;
            this.ustsReminders.Location = new System.Drawing.Point(0, 250);
            this.ustsReminders.Name = "ustsReminders";
            this.ustsReminders.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            AlertBar.Key = "Spring";
            AlertBar.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance15.TextHAlignAsString = "Center";
            ustbReminders.Appearance = appearance15;
            ustbReminders.Key = "Selected";
            ustbReminders.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ustbReminders.Text = "Total Rows:";
            appearance16.TextHAlignAsString = "Center";
            ustbRemindersVisible.Appearance = appearance16;
            ustbRemindersVisible.Key = "Visible";
            ustbRemindersVisible.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ustbRemindersVisible.Text = "Visible Rows:";
            appearance17.TextHAlignAsString = "Center";
            ustbRemindersTotal.Appearance = appearance17;
            ustbRemindersTotal.Key = "Total";
            ustbRemindersTotal.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ustbRemindersTotal.Text = "Selected Rows:";
            this.ustsReminders.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            AlertBar,
            ustbReminders,
            ustbRemindersVisible,
            ustbRemindersTotal});
            this.ustsReminders.Size = new System.Drawing.Size(767, 22);
            this.ustsReminders.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsReminders.TabIndex = 71;
            this.ustsReminders.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            this._utpcReminders_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcReminders_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcReminders_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcReminders_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcReminders_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcReminders_Toolbars_Dock_Area_Top.Name = "_utpcReminders_Toolbars_Dock_Area_Top";
            this._utpcReminders_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(767, 53);
            this._utpcReminders_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmReminders;
            this.utpcProblemList.Controls.Add(this.ugdtProblemList2);
            this.utpcProblemList.Controls.Add(this.ugdtProblemList);
            this.utpcProblemList.Controls.Add(this.cboProbListTimeframe);
            this.utpcProblemList.Controls.Add(this.ugdProblemList);
            this.utpcProblemList.Controls.Add(this.tftbProblemList);
            this.utpcProblemList.Controls.Add(this._utpcProblemList_Toolbars_Dock_Area_Left);
            this.utpcProblemList.Controls.Add(this._utpcProblemList_Toolbars_Dock_Area_Right);
            this.utpcProblemList.Controls.Add(this._utpcProblemList_Toolbars_Dock_Area_Bottom);
            this.utpcProblemList.Controls.Add(this.ustsProblemList);
            this.utpcProblemList.Controls.Add(this._utpcProblemList_Toolbars_Dock_Area_Top);
            this.utpcProblemList.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcProblemList.Name = "utpcProblemList";
            this.utpcProblemList.Size = new System.Drawing.Size(767, 272);
            this.ugdtProblemList2.BackColor = System.Drawing.Color.Transparent;
            this.ugdtProblemList2.ExcelExportConfHeader = "";
            this.ugdtProblemList2.ExcelExportDocumentTitle = "";
            this.ugdtProblemList2.IsAutoPositioning = false;
            this.ugdtProblemList2.Location = new System.Drawing.Point(671, 18);
            this.ugdtProblemList2.Name = "ugdtProblemList2";
            this.ugdtProblemList2.PreventHeader = false;
            this.ugdtProblemList2.Size = new System.Drawing.Size(96, 22);
            this.ugdtProblemList2.TabIndex = 75;
            this.ugdtProblemList2.TabStop = false;
            this.ugdtProblemList2.ultraGridBinding = this.ugdProblemList;
            this.ugdtProblemList2.UserInitials = "";
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdProblemList.DisplayLayout.Appearance = appearance18;
            ultraGridColumn1.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.Header.Caption = "Problem ID";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 93;
            ultraGridColumn2.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.Format = "MMM dd, yyyy";
            ultraGridColumn2.Header.Caption = "Date Assigned";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 107;
            ultraGridColumn3.Header.Caption = "Date Last Updated";
            ultraGridColumn3.Header.VisiblePosition = 9;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn4.Header.Caption = "POV Code";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 91;
            ultraGridColumn5.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn5.Header.Caption = "Status";
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Width = 82;
            ultraGridColumn6.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn6.Format = "MMM dd, yyyy";
            ultraGridColumn6.Header.Caption = "Onset Date";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Width = 90;
            ultraGridColumn9.Header.Caption = "Provider Narrative";
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Width = 184;
            ultraGridColumn7.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn7.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn7.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn7.Header.Caption = "Problem Notes";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.RowLayoutColumnInfo.AllowCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Both;
            ultraGridColumn7.VertScrollBar = true;
            ultraGridColumn7.Width = 223;
            ultraGridColumn8.Header.Caption = "Responsible Provider";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn10.Header.Caption = "Location";
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 166;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn9,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn10});
            ultraGridBand1.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdProblemList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdProblemList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdProblemList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdProblemList.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdProblemList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.ugdProblemList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdProblemList.DisplayLayout.GroupByBox.Hidden = true;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdProblemList.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            this.ugdProblemList.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdProblemList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdProblemList.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            this.ugdProblemList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugdProblemList.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdProblemList.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdProblemList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdProblemList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProblemList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdProblemList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdProblemList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.ugdProblemList.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdProblemList.DisplayLayout.Override.CellAppearance = appearance24;
            this.ugdProblemList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdProblemList.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProblemList.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdProblemList.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.TextHAlignAsString = "Left";
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdProblemList.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.ugdProblemList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdProblemList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.ugdProblemList.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.ugdProblemList.DisplayLayout.Override.RowAppearance = appearance27;
            this.ugdProblemList.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdProblemList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProblemList.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdProblemList.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.EntireRow;
            appearance28.BackColor = System.Drawing.SystemColors.Highlight;
            appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdProblemList.DisplayLayout.Override.SelectedRowAppearance = appearance28;
            this.ugdProblemList.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdProblemList.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdProblemList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdProblemList.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
            this.ugdProblemList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdProblemList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdProblemList.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdProblemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdProblemList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdProblemList.Location = new System.Drawing.Point(0, 50);
            this.ugdProblemList.Name = "ugdProblemList";
            this.ugdProblemList.Size = new System.Drawing.Size(767, 200);
            this.ugdProblemList.TabIndex = 1;
            this.ugdProblemList.Text = "ultraGrid1";
            this.ugdProblemList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdProblemList_InitializeLayout);
            this.ugdProblemList.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdProblemList_InitializeRow);
            this.ugdProblemList.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugdProblemList_AfterRowInsert);
            this.ugdProblemList.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdProblemList_AfterSelectChange);
            this.ugdProblemList.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdProblemList.InitializePrint += new Infragistics.Win.UltraWinGrid.InitializePrintEventHandler(this.ugdProblemList_InitializePrint);
            this.ugdProblemList.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdProblemList_DoubleClickRow);
            this.ugdProblemList.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugd_AfterSortChange);
            this.ugdProblemList.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugd_AfterColPosChanged);
            this.ugdProblemList.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdProblemList.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdProblemList.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdProblemList.Leave += new System.EventHandler(this.ugd_Leave);
            this.ugdtProblemList.BackColor = System.Drawing.Color.Transparent;
            this.ugdtProblemList.ExcelExportConfHeader = "";
            this.ugdtProblemList.ExcelExportDocumentTitle = "";
            this.ugdtProblemList.IsAutoPositioning = true;
            this.ugdtProblemList.Location = new System.Drawing.Point(671, 26);
            this.ugdtProblemList.Name = "ugdtProblemList";
            this.ugdtProblemList.PreventHeader = false;
            this.ugdtProblemList.Size = new System.Drawing.Size(96, 23);
            this.ugdtProblemList.TabIndex = 69;
            this.ugdtProblemList.TabStop = false;
            this.ugdtProblemList.ultraGridBinding = this.ugdProblemList;
            this.ugdtProblemList.UserInitials = "";
            this.ugdtProblemList.Visible = false;
            this.cboProbListTimeframe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProbListTimeframe.Location = new System.Drawing.Point(73, 3);
            this.cboProbListTimeframe.Name = "cboProbListTimeframe";
            this.cboProbListTimeframe.Size = new System.Drawing.Size(133, 21);
            this.cboProbListTimeframe.TabIndex = 0;
            this.cboProbListTimeframe.Text = "{Timeframe}";
            this.cboProbListTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboProbListTimeframe_SelectedIndexChanged);
            appearance30.FontData.BoldAsString = "True";
            this.tftbProblemList.Appearance = appearance30;
            this.tftbProblemList.AutoSize = true;
            this.tftbProblemList.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbProblemList.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbProblemList.Location = new System.Drawing.Point(0, 47);
            this.tftbProblemList.Name = "tftbProblemList";
            this.tftbProblemList.ReadOnly = true;
            this.tftbProblemList.Size = new System.Drawing.Size(767, 3);
            this.tftbProblemList.TabIndex = 90;
            this.tftbProblemList.TabStop = false;
            this.tftbProblemList.Value = "";
            this._utpcProblemList_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcProblemList_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcProblemList_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcProblemList_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcProblemList_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._utpcProblemList_Toolbars_Dock_Area_Left.Name = "_utpcProblemList_Toolbars_Dock_Area_Left";
            this._utpcProblemList_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 203);
            this._utpcProblemList_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmProbList;
            this.utbmProbList.DesignerFlags = 1;
            this.utbmProbList.DockWithinContainer = this.utpcProblemList;
            this.utbmProbList.ImageListSmall = this.ilstPatientView;
            this.utbmProbList.LockToolbars = true;
            this.utbmProbList.MdiMergeable = false;
            this.utbmProbList.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmProbList.ShowFullMenusDelay = 500;
            this.utbmProbList.ShowQuickCustomizeButton = false;
            this.utbmProbList.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            utbProbList.DockedColumn = 0;
            utbProbList.DockedRow = 0;
            utbtnAddProblem.InstanceProps.IsFirstInGroup = true;
            utbtnNoActiveProblems.InstanceProps.IsFirstInGroup = true;
            lblClinicalGroup.InstanceProps.Width = m_conUltExpGrpBoxMinHgt_Collapsed;
            ugdtProbList2.ControlName = "ugdtProblemList2";
            ugdtProbList2.InstanceProps.Width = 96;
            cboClinicalGroup.ControlName = "cboProbListTimeframe";
            utbProbList.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            lblLast,
            utbtnEditProblemList,
            utbtnAddProblem,
            utbtnEditProblem,
            utbtnDeleteProblem,
            utbtnReviewedPL,
            utbtnNoActiveProblems,
            lblClinicalGroup,
            ugdtProbList2,
            cboClinicalGroup});
            utbProbList.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.Above;
            utbProbList.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            utbProbList.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Hidden;
            utbProbList.Text = "utbProbList";
            this.utbmProbList.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbProbList});
            this.utbmProbList.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmProbList.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            appearance1.FontData.BoldAsString = "True";
            lblLast1.SharedProps.AppearancesSmall.AppearanceOnToolbar = appearance1;
            lblLast1.SharedProps.Caption = "Last:";
            lblLast1.SharedProps.Visible = false;
            lblClinicalGroup1.SharedProps.Spring = true;
            ugdtProbList3.ControlName = "ugdtProblemList2";
            ugdtProbList3.SharedProps.Width = 96;
            cboClinicalGroup1.ControlName = "cboProbListTimeframe";
            cboClinicalGroup1.SharedProps.Visible = false;
            cboClinicalGroup1.SharedProps.Width = 135;
            appearance2.Image = "Edit_Undo.bmp";
            utbtnReset.SharedProps.AppearancesSmall.Appearance = appearance2;
            utbtnReset.SharedProps.Caption = "Reset View";
            utbtnReset.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance3.Image = "NewCard.bmp";
            utbtnEditProblemList1.SharedProps.AppearancesSmall.Appearance = appearance3;
            utbtnEditProblemList1.SharedProps.Caption = "Edit Problem List";
            utbtnEditProblemList1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            utbtnEditProblemList1.SharedProps.Enabled = false;
            utbtnEditProblemList1.SharedProps.Visible = false;
            appearance6.Image = "AddTable.bmp";
            utbtnAddProblem1.SharedProps.AppearancesSmall.Appearance = appearance6;
            utbtnAddProblem1.SharedProps.Caption = "Add Problem";
            utbtnAddProblem1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            utbtnAddProblem1.SharedProps.Enabled = false;
            utbtnAddProblem1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F2;
            utbtnAddProblem1.SharedProps.Visible = false;
            appearance7.Image = "NewCard.bmp";
            utbtnEditProblem1.SharedProps.AppearancesSmall.Appearance = appearance7;
            utbtnEditProblem1.SharedProps.Caption = "Edit Problem";
            utbtnEditProblem1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            utbtnEditProblem1.SharedProps.Enabled = false;
            utbtnEditProblem1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F3;
            utbtnEditProblem1.SharedProps.Visible = false;
            appearance31.Image = "delete.bmp";
            utbtnDeleteProblem1.SharedProps.AppearancesSmall.Appearance = appearance31;
            utbtnDeleteProblem1.SharedProps.Caption = "Delete Problem";
            utbtnDeleteProblem1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            utbtnDeleteProblem1.SharedProps.Enabled = false;
            utbtnDeleteProblem1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.Del;
            utbtnDeleteProblem1.SharedProps.Visible = false;
            utbtnReviewedPL1.SharedProps.Caption = "Problem List Reviewed";
            utbtnReviewedPL1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            utbtnNoActiveProblems1.SharedProps.Caption = "No Active Problems";
            utbtnNoActiveProblems1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.utbmProbList.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            lblLast1,
            lblClinicalGroup1,
            ugdtProbList3,
            cboClinicalGroup1,
            utbtnReset,
            utbtnEditProblemList1,
            utbtnAddProblem1,
            utbtnEditProblem1,
            utbtnDeleteProblem1,
            utbtnReviewedPL1,
            utbtnNoActiveProblems1});
            this.utbmProbList.BeforeShortcutKeyProcessed += new Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventHandler(this.utbmProbList_BeforeShortcutKeyProcessed);
            this.utbmProbList.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmProbList_ToolClick);
            this._utpcProblemList_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcProblemList_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcProblemList_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcProblemList_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcProblemList_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(767, 47);
            this._utpcProblemList_Toolbars_Dock_Area_Right.Name = "_utpcProblemList_Toolbars_Dock_Area_Right";
            this._utpcProblemList_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 203);
            this._utpcProblemList_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmProbList;
            this._utpcProblemList_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcProblemList_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcProblemList_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcProblemList_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcProblemList_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 250);
            this._utpcProblemList_Toolbars_Dock_Area_Bottom.Name = "_utpcProblemList_Toolbars_Dock_Area_Bottom";
            this._utpcProblemList_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(767, 0);
            this._utpcProblemList_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmProbList;
            appearance32.FontData.BoldAsString = "False";
            this.ustsProblemList.Appearance = appearance32;
            this.ustsProblemList.Location = new System.Drawing.Point(0, 250);
            this.ustsProblemList.Name = "ustsProblemList";
            this.ustsProblemList.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
        }
    }
}

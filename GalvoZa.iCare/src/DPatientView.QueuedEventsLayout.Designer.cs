using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace GalvoZa.iCare
{
	public partial class DPatientView : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code

		private void InitializeComponentPart3()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPatientView));
            Infragistics.Win.UltraWinToolbars.LabelTool utpSpring = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool utpControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtbReminders");
            Infragistics.Win.UltraWinToolbars.ButtonTool utpRegRemiCalc = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool utpGlos = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ctctlRegReminders_Label = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("RemindersLabel");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool ltlShow = new Infragistics.Win.UltraWinToolbars.LabelTool("Show");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ctlstComboBoxEditor1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("clstClinicalGroup2");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbrdResetView2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPR_SynchronizeList = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn hide_cmet_ien_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_CMET_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_hide_visit_ien = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_VISIT_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Category_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn EventNameColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn EventDateColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVNT_DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ExpandedEventColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXP_EVENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ResultColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ExpandedResultColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXP_RESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn StatusColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn StatusCommentColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS_COMMENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn LastModifiedDateColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_MODIFIED_DT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn LastModifiedByColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_MODIFIED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn HIDE_RESULT_Column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_RESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FindingColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FINDING");
            Infragistics.Win.UltraWinGrid.UltraGridColumn FindingCommentColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIND_COMM");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar_QueuedEvents = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRA");
            Infragistics.Win.UltraWinToolbars.ButtonTool utpAccept1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Accept");
            Infragistics.Win.UltraWinToolbars.ButtonTool utpNotAccept1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Not Accept");
            Infragistics.Win.UltraWinToolbars.ButtonTool utpPending1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pending");
            Infragistics.Win.UltraWinToolbars.ButtonTool utpAddManEvent1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Manual Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool utpBackgroundJobs1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool utpLabelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool utpControlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.ButtonTool utpGPRAGlossary = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ctlgd_Toolbar1_RightSide1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.LabelTool utpQueued_SpringTool = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbCBM = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool utbTrack = new Infragistics.Win.UltraWinToolbars.ButtonTool("Accept");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbDntTrack = new Infragistics.Win.UltraWinToolbars.ButtonTool("Not Accept");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbPending = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pending");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Manual Event");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(utpSpring)).SharedPropsInternal.Spring = true;
            utpControlContainerTool2.ControlName = "ugdtRegReminders";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(utpControlContainerTool2)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(utpControlContainerTool2)).SharedPropsInternal)).Width = 94;
            appearance21.Image = "Refresh.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(utpRegRemiCalc)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance21;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(utpRegRemiCalc)).SharedPropsInternal)).Caption = "Refresh";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(utpRegRemiCalc)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance9.Image = "Help.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(utpGlos)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance9;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(utpGlos)).SharedPropsInternal)).Caption = "Glossary";
            ctctlRegReminders_Label.ControlName = "ulblRegReminders";
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.Name = "Microsoft Sans Serif";
            appearance1.FontData.SizeInPoints = 8.25F;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(ctctlRegReminders_Label)).SharedPropsInternal)).AppearancesSmall.AppearanceOnToolbar = appearance1;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(ctctlRegReminders_Label)).SharedPropsInternal)).Width = 8;
            appearance2.FontData.BoldAsString = "True";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(ltlShow)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance2;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(ltlShow)).SharedPropsInternal)).Caption = "Show:";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(ltlShow)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ctlstComboBoxEditor1.ControlName = "clstClinicalGroup2";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(ctlstComboBoxEditor1)).SharedPropsInternal)).Width = 148;
            appearance3.Image = 17;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(utbrdResetView2)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance3;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(utbrdResetView2)).SharedPropsInternal)).Caption = "Reset View";
            appearance4.Image = "SychronizeList.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(btnPR_SynchronizeList)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance4;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(btnPR_SynchronizeList)).SharedPropsInternal)).Caption = "Recalc";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(btnPR_SynchronizeList)).SharedPropsInternal.ToolTipText = "Updates any values on this view created from a logic algorithm by recalculating " +
                "the logic with new data from the server.";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(btnPR_SynchronizeList)).SharedPropsInternal.ToolTipTitle = "Recalc";
            this.utbmRegReminders.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            utpSpring,
            utpControlContainerTool2,
            utpRegRemiCalc,
            utpGlos,
            ctctlRegReminders_Label,
            ltlShow,
            ctlstComboBoxEditor1,
            utbrdResetView2,
            btnPR_SynchronizeList});
            this.utbmRegReminders.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmRegReminders_ToolClick);
            // 
            // _utpcRegReminders_Toolbars_Dock_Area_Right
            // 
            this._utpcRegReminders_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegReminders_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegReminders_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcRegReminders_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegReminders_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(763, 47);
            this._utpcRegReminders_Toolbars_Dock_Area_Right.Name = "_utpcRegReminders_Toolbars_Dock_Area_Right";
            this._utpcRegReminders_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 155);
            this._utpcRegReminders_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmRegReminders;
            // 
            // _utpcRegReminders_Toolbars_Dock_Area_Bottom
            // 
            this._utpcRegReminders_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegReminders_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegReminders_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcRegReminders_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegReminders_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 202);
            this._utpcRegReminders_Toolbars_Dock_Area_Bottom.Name = "_utpcRegReminders_Toolbars_Dock_Area_Bottom";
            this._utpcRegReminders_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(763, 0);
            this._utpcRegReminders_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmRegReminders;
            // 
            // _utpcRegReminders_Toolbars_Dock_Area_Top
            // 
            this._utpcRegReminders_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcRegReminders_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcRegReminders_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcRegReminders_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcRegReminders_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcRegReminders_Toolbars_Dock_Area_Top.Name = "_utpcRegReminders_Toolbars_Dock_Area_Top";
            this._utpcRegReminders_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(763, 47);
            this._utpcRegReminders_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmRegReminders;
            // 
            // utpcQueuedEvents
            // 
            this.utpcQueuedEvents.Controls.Add(this.ugdtQueuedEvents);
            this.utpcQueuedEvents.Controls.Add(this.utpcQueuedEvents_Fill_Panel);
            this.utpcQueuedEvents.Controls.Add(this.uegbQueuedHelp);
            this.utpcQueuedEvents.Location = new System.Drawing.Point(2, 21);
            this.utpcQueuedEvents.Name = "utpcQueuedEvents";
            this.utpcQueuedEvents.Size = new System.Drawing.Size(763, 249);
            // 
            // ugdtQueuedEvents
            // 
            this.ugdtQueuedEvents.BackColor = System.Drawing.Color.Transparent;
            this.ugdtQueuedEvents.ExcelExportConfHeader = "";
            this.ugdtQueuedEvents.ExcelExportDocumentTitle = "";
            this.ugdtQueuedEvents.IsAutoPositioning = false;
            this.ugdtQueuedEvents.Location = new System.Drawing.Point(516, 16);
            this.ugdtQueuedEvents.Name = "ugdtQueuedEvents";
            this.ugdtQueuedEvents.PreventHeader = false;
            this.ugdtQueuedEvents.Size = new System.Drawing.Size(m_conUltExpGrpBoxMinHgt_Expanded, 22);
            this.ugdtQueuedEvents.TabIndex = 78;
            this.ugdtQueuedEvents.ultraGridBinding = this.ugdQueuedEvents;
            this.ugdtQueuedEvents.UserInitials = "";
            // 
            // ugdQueuedEvents
            // 
            appearance81.BackColor = System.Drawing.SystemColors.Window;
            appearance81.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdQueuedEvents.DisplayLayout.Appearance = appearance81;
            hide_cmet_ien_Column.Header.VisiblePosition = 13;
            hide_cmet_ien_Column.Hidden = true;
            ugc_hide_visit_ien.Header.VisiblePosition = 12;
            ugc_hide_visit_ien.Hidden = true;
            Category_Column1.Header.Caption = "Category";
            Category_Column1.Header.VisiblePosition = 0;
            Category_Column1.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            Category_Column1.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
            Category_Column1.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            EventNameColumn.Header.Caption = "Event Name";
            EventNameColumn.Header.VisiblePosition = 1;
            EventDateColumn.Header.Caption = "Event Date";
            EventDateColumn.Header.VisiblePosition = 2;
            ExpandedEventColumn.Header.Caption = "Expanded Event";
            ExpandedEventColumn.Header.VisiblePosition = 3;
            ResultColumn.Header.Caption = "Result";
            ResultColumn.Header.VisiblePosition = 6;
            ExpandedResultColumn.Header.Caption = "Expanded Result";
            ExpandedResultColumn.Header.VisiblePosition = 7;
            StatusColumn.Header.Caption = "Status";
            StatusColumn.Header.VisiblePosition = 8;
            StatusCommentColumn.Header.Caption = "Status Comment";
            StatusCommentColumn.Header.VisiblePosition = 9;
            LastModifiedDateColumn.Header.Caption = "Last Modified Date";
            LastModifiedDateColumn.Header.VisiblePosition = 10;
            LastModifiedByColumn.Header.Caption = "Last Modified By";
            LastModifiedByColumn.Header.VisiblePosition = 11;
            HIDE_RESULT_Column.Header.VisiblePosition = 14;
            HIDE_RESULT_Column.Hidden = true;
            FindingColumn.Header.Caption = "Finding";
            FindingColumn.Header.VisiblePosition = 4;
            FindingCommentColumn.Header.Caption = "Finding Comment";
            FindingCommentColumn.Header.VisiblePosition = 5;
            ultraGridBand0.Columns.AddRange(new object[] {
            hide_cmet_ien_Column,
            ugc_hide_visit_ien,
            Category_Column1,
            EventNameColumn,
            EventDateColumn,
            ExpandedEventColumn,
            ResultColumn,
            ExpandedResultColumn,
            StatusColumn,
            StatusCommentColumn,
            LastModifiedDateColumn,
            LastModifiedByColumn,
            HIDE_RESULT_Column,
            FindingColumn,
            FindingCommentColumn});
            this.ugdQueuedEvents.DisplayLayout.BandsSerializer.Add(ultraGridBand0);
            this.ugdQueuedEvents.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.None;
            this.ugdQueuedEvents.DisplayLayout.CaptionAppearance = appearance5;
            this.ugdQueuedEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdQueuedEvents.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdQueuedEvents.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.ugdQueuedEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdQueuedEvents.DisplayLayout.GroupByBox.Hidden = true;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdQueuedEvents.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ugdQueuedEvents.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdQueuedEvents.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdQueuedEvents.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            this.ugdQueuedEvents.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdQueuedEvents.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ugdQueuedEvents.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdQueuedEvents.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdQueuedEvents.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdQueuedEvents.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdQueuedEvents.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdQueuedEvents.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.ugdQueuedEvents.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.ugdQueuedEvents.DisplayLayout.Override.CellAppearance = appearance10;
            this.ugdQueuedEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdQueuedEvents.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdQueuedEvents.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdQueuedEvents.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            appearance27.TextHAlignAsString = "Left";
            appearance27.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.ugdQueuedEvents.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.ugdQueuedEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdQueuedEvents.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            this.ugdQueuedEvents.DisplayLayout.Override.RowAppearance = appearance31;
            this.ugdQueuedEvents.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdQueuedEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdQueuedEvents.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdQueuedEvents.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdQueuedEvents.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdQueuedEvents.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
            this.ugdQueuedEvents.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdQueuedEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugdQueuedEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdQueuedEvents.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdQueuedEvents.DisplayLayout.UseFixedHeaders = true;
            this.ugdQueuedEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdQueuedEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdQueuedEvents.Location = new System.Drawing.Point(0, 50);
            this.ugdQueuedEvents.Name = "ugdQueuedEvents";
            this.ugdQueuedEvents.Size = new System.Drawing.Size(763, 124);
            this.ugdQueuedEvents.TabIndex = 81;
            this.ugdQueuedEvents.Text = "ultraGrid1";
            this.ugdQueuedEvents.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdQueuedEvents_InitializeLayout);
            this.ugdQueuedEvents.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdQueuedEvents_InitializeRow);
            this.ugdQueuedEvents.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdQueuedEvents_AfterSelectChange);
            this.ugdQueuedEvents.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
            this.ugdQueuedEvents.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdQueuedEvents_DoubleClickRow);
            this.ugdQueuedEvents.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
            this.ugdQueuedEvents.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
            this.ugdQueuedEvents.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdQueuedEvents.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdQueuedEvents_MouseEnterElement);
            this.ugdQueuedEvents.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdQueuedEvents_MouseLeaveElement);
            this.ugdQueuedEvents.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdQueuedEvents.Leave += new System.EventHandler(this.ugd_Leave);
            this.ugdQueuedEvents.MouseLeave += new System.EventHandler(this.ugdQueuedEvents_MouseLeave);
            // 
            // utpcQueuedEvents_Fill_Panel
            // 
            this.utpcQueuedEvents_Fill_Panel.Controls.Add(this.ugdQueuedEvents);
            this.utpcQueuedEvents_Fill_Panel.Controls.Add(this.tftbQueuedEvents);
            this.utpcQueuedEvents_Fill_Panel.Controls.Add(this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left);
            this.utpcQueuedEvents_Fill_Panel.Controls.Add(this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right);
            this.utpcQueuedEvents_Fill_Panel.Controls.Add(this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom);
            this.utpcQueuedEvents_Fill_Panel.Controls.Add(this.ustsQueuedEvents);
            this.utpcQueuedEvents_Fill_Panel.Controls.Add(this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top);
            this.utpcQueuedEvents_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.utpcQueuedEvents_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpcQueuedEvents_Fill_Panel.Location = new System.Drawing.Point(0, 53);
            this.utpcQueuedEvents_Fill_Panel.Name = "utpcQueuedEvents_Fill_Panel";
            this.utpcQueuedEvents_Fill_Panel.Size = new System.Drawing.Size(763, 196);
            this.utpcQueuedEvents_Fill_Panel.TabIndex = 0;
            // 
            // tftbQueuedEvents
            // 
            appearance28.FontData.BoldAsString = "True";
            this.tftbQueuedEvents.Appearance = appearance28;
            this.tftbQueuedEvents.AutoSize = true;
            this.tftbQueuedEvents.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorderless;
            this.tftbQueuedEvents.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbQueuedEvents.Location = new System.Drawing.Point(0, 47);
            this.tftbQueuedEvents.Name = "tftbQueuedEvents";
            this.tftbQueuedEvents.ReadOnly = true;
            this.tftbQueuedEvents.Size = new System.Drawing.Size(763, 3);
            this.tftbQueuedEvents.TabIndex = 86;
            this.tftbQueuedEvents.TabStop = false;
            this.tftbQueuedEvents.Value = "";
            //
            // _utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left
            // 
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left";
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 127);
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmQueuedEvents;
            // 
            // utbmQueuedEvents
            // 
            this.utbmQueuedEvents.DesignerFlags = 1;
            this.utbmQueuedEvents.DockWithinContainer = this.utpcQueuedEvents_Fill_Panel;
            this.utbmQueuedEvents.ImageListLarge = this.ilstPatientView;
            this.utbmQueuedEvents.LockToolbars = true;
            this.utbmQueuedEvents.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmQueuedEvents.ShowFullMenusDelay = 500;
            this.utbmQueuedEvents.ShowQuickCustomizeButton = false;
            this.utbmQueuedEvents.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar_QueuedEvents.DockedColumn = 0;
            ultraToolbar_QueuedEvents.DockedRow = 0;
            ultraToolbar_QueuedEvents.IsStockToolbar = false;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(utpLabelTool3)).InstanceProps)).Width = 29;
            utpControlContainerTool5.ControlName = "ugdtQueuedEvents";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(utpControlContainerTool5)).InstanceProps)).Width = m_conUltExpGrpBoxMinHgt_Expanded;
            ultraToolbar_QueuedEvents.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            utpAccept1,
            utpNotAccept1,
            utpPending1,
            utpAddManEvent1,
            utpBackgroundJobs1,
            utpLabelTool3,
            utpControlContainerTool5});
            ultraToolbar_QueuedEvents.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar_QueuedEvents.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar_QueuedEvents.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar_QueuedEvents.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar_QueuedEvents.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar_QueuedEvents.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar_QueuedEvents.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar_QueuedEvents.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
            ultraToolbar_QueuedEvents.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar_QueuedEvents.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar_QueuedEvents.Text = "utbGPRA";
            this.utbmQueuedEvents.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar_QueuedEvents});
            utpGPRAGlossary.SharedPropsInternal.Caption = "&Glossary";
            ctlgd_Toolbar1_RightSide1.ControlName = "ugdtQueuedEvents";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(ctlgd_Toolbar1_RightSide1)).SharedPropsInternal)).Width = m_conUltExpGrpBoxMinHgt_Expanded;
            utpQueued_SpringTool.SharedPropsInternal.Caption = " ";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(utpQueued_SpringTool)).SharedPropsInternal.Spring = true;
            appearance29.Image = "BackgroundWorker.bmp";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(utbCBM)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance29;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(utbCBM)).SharedPropsInternal.ToolTipText = "Check status of background jobs";
            utbTrack.SharedPropsInternal.Caption = "Track";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(utbTrack)).SharedPropsInternal.ToolTipText = "Change the status of the selected events to \"Tracked\"";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(utbTrack)).SharedPropsInternal.ToolTipTitle = "Track";
            utbDntTrack.SharedPropsInternal.Caption = "Don\'t Track";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(utbDntTrack)).SharedPropsInternal.ToolTipText = "Change the status of the selected events to \"Not Tracked\"";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(utbDntTrack)).SharedPropsInternal.ToolTipTitle = "Don\'t Track";
            utbPending.SharedPropsInternal.Caption = "Pend";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(utbPending)).SharedPropsInternal.ToolTipText = "Change the status of the selected events to \"Pending\"";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(utbPending)).SharedPropsInternal.ToolTipTitle = "Pend";
            utbAdd.SharedPropsInternal.Caption = "Add Manual Event";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(utbAdd)).SharedPropsInternal.ToolTipText = "Add Manual Event";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(utbAdd)).SharedPropsInternal.ToolTipTitle = "Add Manual Event";
            this.utbmQueuedEvents.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            utpGPRAGlossary,
            ctlgd_Toolbar1_RightSide1,
            utpQueued_SpringTool,
            utbCBM,
            utbTrack,
            utbDntTrack,
            utbPending,
            utbAdd});
            this.utbmQueuedEvents.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmQueuedEvents_ToolClick);
            // 
            // _utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right
            // 
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(763, 47);
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right";
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 127);
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmQueuedEvents;
            // 
            // _utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom
            // 
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 174);
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom";
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(763, 0);
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmQueuedEvents;
            // 
            // ustsQueuedEvents
            // 
            appearance57.FontData.BoldAsString = "False";
            this.ustsQueuedEvents.Appearance = appearance57;
            this.ustsQueuedEvents.Location = new System.Drawing.Point(0, 174);
            this.ustsQueuedEvents.Name = "ustsQueuedEvents";
            this.ustsQueuedEvents.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel1.Key = "Spring";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance83.FontData.BoldAsString = "False";
            appearance83.TextHAlignAsString = "Center";
            ultraStatusPanel2.Appearance = appearance83;
            ultraStatusPanel2.Key = "Selected";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel2.Text = "Total Rows:";
            appearance84.TextHAlignAsString = "Center";
            ultraStatusPanel3.Appearance = appearance84;
            ultraStatusPanel3.Key = "Visible";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Text = "Visible Rows:";
            appearance85.TextHAlignAsString = "Center";
            ultraStatusPanel4.Appearance = appearance85;
            ultraStatusPanel4.Key = "Total";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Text = "Selected Rows:";
            this.ustsQueuedEvents.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.ustsQueuedEvents.Size = new System.Drawing.Size(763, 22);
            this.ustsQueuedEvents.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsQueuedEvents.TabIndex = 82;
            this.ustsQueuedEvents.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // _utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top
            // 
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top";
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(763, 47);
            this._utpcQueuedEvents_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmQueuedEvents;
            // 
            // uegbQueuedHelp

            this.uegbQueuedHelp.Controls.Add(this.uegbpQueuedHelp);
            this.uegbQueuedHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbQueuedHelp.ExpandedSize = new System.Drawing.Size(763, 53);
            this.uegbQueuedHelp.Location = new System.Drawing.Point(0, 0);
            this.uegbQueuedHelp.Name = "uegbQueuedHelp";
            this.uegbQueuedHelp.Size = new System.Drawing.Size(763, 53);
            this.uegbQueuedHelp.TabIndex = 131;
            this.uegbQueuedHelp.Text = "Tips";
            // 
            // uegbpQueuedHelp

            this.uegbpQueuedHelp.AutoSize = true;
            this.uegbpQueuedHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpQueuedHelp.Controls.Add(this.lblQueuedHelpText);
            this.uegbpQueuedHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpQueuedHelp.Location = new System.Drawing.Point(3, 19);
            this.uegbpQueuedHelp.Name = "uegbpQueuedHelp";
            this.uegbpQueuedHelp.Size = new System.Drawing.Size(757, 31);
            this.uegbpQueuedHelp.TabIndex = 0;
            // 
            // lblQueuedHelpText
            // 
            this.lblQueuedHelpText.AutoEllipsis = true;
            this.lblQueuedHelpText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQueuedHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQueuedHelpText.Location = new System.Drawing.Point(0, 0);
            this.lblQueuedHelpText.Name = "lblQueuedHelpText";
            this.lblQueuedHelpText.Size = new System.Drawing.Size(757, 31);
            this.lblQueuedHelpText.TabIndex = 0;
            this.lblQueuedHelpText.Text = resources.GetString("lblQueuedHelpText.Text");
            // 
            // utpcTrackedEvents
            // 
            this.utpcTrackedEvents.Controls.Add(this.utpcTrackedEvents_Fill_Panel);
            this.utpcTrackedEvents.Controls.Add(this.ugdtTrackedEvents);
            this.utpcTrackedEvents.Controls.Add(this.uegbTrackedHelp);
            this.utpcTrackedEvents.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcTrackedEvents.Name = "utpcTrackedEvents";
            this.utpcTrackedEvents.Size = new System.Drawing.Size(763, 249);
            // 
            // utpcTrackedEvents_Fill_Panel
            // 
            this.utpcTrackedEvents_Fill_Panel.Controls.Add(this.ugdTrackedEvents);
            this.utpcTrackedEvents_Fill_Panel.Controls.Add(this.tftbTrackedEvents);
            this.utpcTrackedEvents_Fill_Panel.Controls.Add(this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Left);
            this.utpcTrackedEvents_Fill_Panel.Controls.Add(this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Right);
            this.utpcTrackedEvents_Fill_Panel.Controls.Add(this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom);
            this.utpcTrackedEvents_Fill_Panel.Controls.Add(this.ustsTrackedEvents);
            this.utpcTrackedEvents_Fill_Panel.Controls.Add(this._utpcTrackedEvents_Fill_Panel_Toolbars_Dock_Area_Top);
            this.utpcTrackedEvents_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.utpcTrackedEvents_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpcTrackedEvents_Fill_Panel.Location = new System.Drawing.Point(0, 65);
            this.utpcTrackedEvents_Fill_Panel.Name = "utpcTrackedEvents_Fill_Panel";
            this.utpcTrackedEvents_Fill_Panel.Size = new System.Drawing.Size(763, 184);
            this.utpcTrackedEvents_Fill_Panel.TabIndex = 0;
            // 
            // ugdTrackedEvents
            // 
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdTrackedEvents.DisplayLayout.Appearance = appearance30;
        }
        #endregion
    }
}

/*
 * Builds the merge toolbar's menus and buttons, wires its clicks, dock areas and three background
 * workers, then resumes the form's suspended layout and initialization.
 */
#pragma warning disable 108,114
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

#endregion

namespace GalvoZa.iCare
{
	public partial class mdiEventTracking : System.Windows.Forms.Form
	{
		#region Auto-Generated Code

		/// <summary>
		/// Tools with the same key share captions, images and enabled state, so settings here also
		/// apply to the copies inside menus.
		/// </summary>
		private void InitializeComponentPart5()
		{
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Community Alerts");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CMET");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Community Alerts");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Web Link");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Detail");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mail Merge");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Web Link");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Detail");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Queued Events");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Track");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Don't Track");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pend");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Manual Event");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Batch Process");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tracked Events");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reopen");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Batch Process");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open CMET Worksheet");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1_ = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Planned Events");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Follow-up Open CMET Worksheet");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CMET");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Queued Events");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tracked Events");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Planned Events");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mail Merge");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Track");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Don't Track");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pend");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Batch Process");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reopen");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open CMET Worksheet");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Follow-up Open CMET Worksheet");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Manual Event");
			popupMenuTool1.SharedPropsInternal.Caption = "&File";
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			popupMenuTool2,
			popupMenuTool3});
			popupMenuTool4.SharedPropsInternal.Caption = "Community Alerts";
			popupMenuTool4.SharedPropsInternal.Visible = false;
			popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool34,
			buttonTool35,
			buttonTool36,
			buttonTool37,
			buttonTool38});
			appearance2.Image = "DeleteTable.bmp";
			buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			buttonTool10.SharedPropsInternal.Caption = "&Hide";
			buttonTool10.SharedPropsInternal.Enabled = false;
			buttonTool10.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F3;
			buttonTool10.SharedPropsInternal.Visible = false;
			appearance3.Image = "Edit_Redo.bmp";
			buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
			buttonTool11.SharedPropsInternal.Caption = "&Show";
			buttonTool11.SharedPropsInternal.Enabled = false;
			buttonTool11.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F4;
			buttonTool11.SharedPropsInternal.Visible = false;
			appearance4.Image = "Refresh.bmp";
			buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
			buttonTool12.SharedPropsInternal.Caption = "&Refresh";
			buttonTool12.SharedPropsInternal.MergeOrder = 14;
			buttonTool12.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F5;
			popupMenuTool5.SharedPropsInternal.Caption = "&Tools";
			popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool3,
			buttonTool4,
			buttonTool5,
			buttonTool6});
			appearance5.Image = "Help.bmp";
			buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
			buttonTool7.SharedPropsInternal.Caption = "Glossary";
			buttonTool7.SharedPropsInternal.MergeOrder = 12;
			buttonTool7.SharedPropsInternal.Visible = false;
			appearance6.Image = "Edit_Undo.bmp";
			buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
			buttonTool8.SharedPropsInternal.Caption = "Reset View";
			buttonTool8.SharedPropsInternal.MergeOrder = 13;
			appearance7.Image = "HTMLPage.bmp";
			buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
			buttonTool9.SharedPropsInternal.Caption = "Web Link";
			appearance8.Image = "PrintPreviewDialog.bmp";
			buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
			buttonTool13.SharedPropsInternal.Caption = "View Detail";
			buttonTool13.SharedPropsInternal.Enabled = false;
			popupMenuTool6.SharedPropsInternal.Caption = "Events";
			popupMenuTool6.SharedPropsInternal.Enabled = false;
			popupMenuTool6.SharedPropsInternal.Visible = false;
			buttonTool45.InstanceProps.IsFirstInGroup = true;
			popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool39,
			buttonTool40,
			buttonTool41,
			buttonTool42,
			buttonTool43,
			buttonTool44,
			buttonTool45});
			popupMenuTool7.SharedPropsInternal.Caption = "Tracked Events";
			popupMenuTool7.SharedPropsInternal.Enabled = false;
			popupMenuTool7.SharedPropsInternal.Visible = false;
			buttonTool51.InstanceProps.IsFirstInGroup = true;
			popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool46,
			buttonTool47,
			buttonTool48,
			buttonTool49,
			buttonTool50,
			buttonTool51});
			popupMenuTool1_.SharedPropsInternal.Caption = "Follow-up Events";
			popupMenuTool1_.SharedPropsInternal.Enabled = false;
			popupMenuTool1_.SharedPropsInternal.Visible = false;
			buttonTool54.InstanceProps.IsFirstInGroup = true;
			popupMenuTool1_.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool52,
			buttonTool53,
			buttonTool54});
			buttonTool55.SharedPropsInternal.Caption = "Create Panel";
			popupMenuTool8.SharedPropsInternal.Caption = "CMET";
			popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			popupMenuTool9,
			popupMenuTool10,
			popupMenuTool11});
			appearance9.Image = "Envelope.bmp";
			buttonTool64.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
			buttonTool64.SharedPropsInternal.Caption = "Mail Merge";
			buttonTool64.SharedPropsInternal.MergeOrder = 12;
			buttonTool66.SharedPropsInternal.Caption = "Track";
			buttonTool67.SharedPropsInternal.Caption = "Don't Track";
			buttonTool68.SharedPropsInternal.Caption = "Pend";
			buttonTool69.SharedPropsInternal.Caption = "Batch Process";
			buttonTool70.SharedPropsInternal.Caption = "Reopen";
			buttonTool71.SharedPropsInternal.Caption = "Close";
			buttonTool72.SharedPropsInternal.Caption = "Open CMET Worksheet";
			buttonTool73.SharedPropsInternal.Caption = "Open CMET Worksheet";
			buttonTool74.SharedPropsInternal.Caption = "Add Manual Event";
			this.utbmMDIMerge.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			popupMenuTool1,
			popupMenuTool4,
			buttonTool10,
			buttonTool11,
			buttonTool12,
			popupMenuTool5,
			buttonTool7,
			buttonTool8,
			buttonTool9,
			buttonTool13,
			popupMenuTool6,
			popupMenuTool7,
			popupMenuTool1_,
			buttonTool55,
			popupMenuTool8,
			buttonTool64,
			buttonTool66,
			buttonTool67,
			buttonTool68,
			buttonTool69,
			buttonTool70,
			buttonTool71,
			buttonTool72,
			buttonTool73,
			buttonTool74});
			this.utbmMDIMerge.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmMDIMerge_ToolClick);

			this._mdiFlags_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._mdiFlags_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._mdiFlags_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._mdiFlags_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._mdiFlags_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(592, 22);
			this._mdiFlags_Toolbars_Dock_Area_Right.Name = "_mdiFlags_Toolbars_Dock_Area_Right";
			this._mdiFlags_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 544);
			this._mdiFlags_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmMDIMerge;
			// 
			// _mdiFlags_Toolbars_Dock_Area_Top
			// 
			this._mdiFlags_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._mdiFlags_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._mdiFlags_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._mdiFlags_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._mdiFlags_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._mdiFlags_Toolbars_Dock_Area_Top.Name = "_mdiFlags_Toolbars_Dock_Area_Top";
			this._mdiFlags_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(592, 22);
			this._mdiFlags_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmMDIMerge;
			// 
			// _mdiFlags_Toolbars_Dock_Area_Bottom
			// 
			this._mdiFlags_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._mdiFlags_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._mdiFlags_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._mdiFlags_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._mdiFlags_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 566);
			this._mdiFlags_Toolbars_Dock_Area_Bottom.Name = "_mdiFlags_Toolbars_Dock_Area_Bottom";
			this._mdiFlags_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(592, 0);
			this._mdiFlags_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmMDIMerge;
			// 
			// bwQueued
			// 
			this.bwQueued.WorkerReportsProgress = true;
			this.bwQueued.WorkerSupportsCancellation = true;
			this.bwQueued.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwQueued_DoWork_LoadTab);
			this.bwQueued.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwQueued_ProgressChanged);
			this.bwQueued.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwQueued_RunWorkerCompleted);
			// 
			// bwTracked
			// 
			this.bwTracked.WorkerReportsProgress = true;
			this.bwTracked.WorkerSupportsCancellation = true;
			this.bwTracked.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwTracked_DoWork_LoadTab);
			this.bwTracked.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwTracked_ProgressChanged);
			this.bwTracked.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwTracked_RunWorkerCompleted);
			// 
			// bwPlanned
			// 
			this.bwPlanned.WorkerReportsProgress = true;
			this.bwPlanned.WorkerSupportsCancellation = true;
			this.bwPlanned.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwPlanned_DoWork);
			this.bwPlanned.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwPlanned_ProgressChanged);
			this.bwPlanned.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwPlanned_RunWorkerCompleted);
			// 
			// mdiEventTracking
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(592, 566);
			this.Controls.Add(this.panelFlagFill);
			this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Top);
			this.KeyPreview = true;
			this.Name = "mdiEventTracking";
			this.Text = "CMET";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mdiEventTracking_FormClosing);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mdiEventTracking_KeyPress);
			this.utpcQueuedEvents.ResumeLayout(false);
			this.pnlQueuedEvents.ResumeLayout(false);
			this.pnlQueuedEventsGrid.ResumeLayout(false);
			this.pnlQueuedEventsGrid_Fill_Panel.ResumeLayout(false);
			this.pnlQueuedEventsGrid_Fill_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugdQueuedEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.utbmQueuedEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uegbQueuedEventsOptions)).EndInit();
			this.uegbQueuedEventsOptions.ResumeLayout(false);
			this.uegbQueuedEventsOptionsPanel.ResumeLayout(false);
			this.uegbQueuedEventsOptionsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ustsQueuedEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uegbQueuedHelp)).EndInit();
			this.uegbQueuedHelp.ResumeLayout(false);
			this.uegbQueuedHelp.PerformLayout();
			this.uegbpQueuedHelp.ResumeLayout(false);
			this.utpcTrackedEvents.ResumeLayout(false);
			this.pnlTrackedEvents.ResumeLayout(false);
			this.pnlTrackedEventsGrid.ResumeLayout(false);
			this.pnlTrackedEventsGrid_Fill_Panel.ResumeLayout(false);
			this.pnlTrackedEventsGrid_Fill_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugdTrackedEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.utbmTrackedEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uegbTrackedEventsOptions)).EndInit();
			this.uegbTrackedEventsOptions.ResumeLayout(false);
			this.uegbTrackedEventsOptionsPanel.ResumeLayout(false);
			this.uegbTrackedEventsOptionsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ustsTrackedEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uegbTrackedHelp)).EndInit();
			this.uegbTrackedHelp.ResumeLayout(false);
			this.uegbTrackedHelp.PerformLayout();
			this.uegbpTrackedHelp.ResumeLayout(false);
			this.utpcPlannedEvents.ResumeLayout(false);
			this.pnlPlannedEvents.ResumeLayout(false);
			this.pnlPlannedEventsGrid.ResumeLayout(false);
			this.pnlPlannedEventsGrid_Fill_Panel.ResumeLayout(false);
			this.pnlPlannedEventsGrid_Fill_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugdPlannedEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.utbmPlannedEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uegbPlannedEventsOptions)).EndInit();
			this.uegbPlannedEventsOptions.ResumeLayout(false);
			this.uegbPlannedEventsOptionsPanel.ResumeLayout(false);
			this.uegbPlannedEventsOptionsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ustsPlannedEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uegbPlannedHelp)).EndInit();
			this.uegbPlannedHelp.ResumeLayout(false);
			this.uegbPlannedHelp.PerformLayout();
			this.uegbpPlannedHelp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnim)).EndInit();
			this.panelFlagFill.ResumeLayout(false);
			this.panelFlagFill.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.utcEvents)).EndInit();
			this.utcEvents.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.utbmMDIMerge)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}

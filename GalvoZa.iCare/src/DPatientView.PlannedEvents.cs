/*
 * Lays out the planned and past events tabs: each gets a filterable grid, a locked toolbar and a
 * row-count status bar, with grid and toolbar events wired to the form's handlers.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinPrintPreviewDialog;
using Infragistics.Win.UltraWinToolbars;
using BMXNet;

using GalvoZa.BQI;
using GalvoZa.BQI.Errors;
using GalvoZa.iCare.Properties;
using GalvoZa.iCare.Utility_Classes;
#endregion Using Directives

namespace GalvoZa.iCare
{
	/// <summary>
	/// Form used to view patient details
	/// </summary>
	public partial class DPatientView : Form
	{
		#region iCare Designer Generated Code

		/// <summary>
		/// Both grids share the ugd_ handlers for filtering, focus and cell activation, so a change
		/// to one of them affects both tabs.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPatientView));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRA");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Layout");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open CMET Worksheet");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut Patient(s)");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste Patient(s)");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CopyGPRAPatients");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Layout");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open CMET Worksheet");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVNT_DATE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EVENT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESULT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_RESULT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXP_EVENT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXP_RESULT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INTERPRETATION", 0);
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRA");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut Patient(s)");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste Patient(s)");
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CopyGPRAPatients");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool5 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Category");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			// 
			// ugdPlannedEvents
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.Color.Silver;
			this.ugdPlannedEvents.DisplayLayout.Override.RowAppearance = appearance1;
			this.ugdPlannedEvents.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
			this.ugdPlannedEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.ugdPlannedEvents.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			this.ugdPlannedEvents.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdPlannedEvents.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
			appearance2.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugdPlannedEvents.DisplayLayout.Override.TemplateAddRowAppearance = appearance2;
			this.ugdPlannedEvents.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.ugdPlannedEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugdPlannedEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugdPlannedEvents.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ugdPlannedEvents.DisplayLayout.UseFixedHeaders = true;
			this.ugdPlannedEvents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugdPlannedEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugdPlannedEvents.Location = new System.Drawing.Point(0, 50);
			this.ugdPlannedEvents.Name = "ugdPlannedEvents";
			this.ugdPlannedEvents.Size = new System.Drawing.Size(763, 124);
			this.ugdPlannedEvents.TabIndex = 85;
			this.ugdPlannedEvents.Text = "ultraGrid1";
			this.ugdPlannedEvents.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdPlannedEvents_InitializeLayout);
			this.ugdPlannedEvents.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdPlannedEvents_AfterSelectChange);
			this.ugdPlannedEvents.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdPlannedEvents_InitializeRow);
			this.ugdPlannedEvents.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
			this.ugdPlannedEvents.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdPlannedEvents_DoubleClickRow);
			this.ugdPlannedEvents.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
			this.ugdPlannedEvents.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
			this.ugdPlannedEvents.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
			this.ugdPlannedEvents.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdPlannedEvents_MouseEnterElement);
			this.ugdPlannedEvents.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdPlannedEvents_MouseLeaveElement);
			this.ugdPlannedEvents.Enter += new System.EventHandler(this.ugd_Enter);
			this.ugdPlannedEvents.Leave += new System.EventHandler(this.ugd_Leave);
			this.ugdPlannedEvents.MouseLeave += new System.EventHandler(this.ugdPlannedEvents_MouseLeave);
			// 
			// utpcPlannedEvents_Fill_Panel
			// 
			this.utpcPlannedEvents_Fill_Panel.Controls.Add(this.ugdPlannedEvents);
			this.utpcPlannedEvents_Fill_Panel.Controls.Add(this.tftbPlannedEvents);
			this.utpcPlannedEvents_Fill_Panel.Controls.Add(this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left);
			this.utpcPlannedEvents_Fill_Panel.Controls.Add(this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right);
			this.utpcPlannedEvents_Fill_Panel.Controls.Add(this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom);
			this.utpcPlannedEvents_Fill_Panel.Controls.Add(this.ustsPlannedEvents);
			this.utpcPlannedEvents_Fill_Panel.Controls.Add(this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top);
			this.utpcPlannedEvents_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.utpcPlannedEvents_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.utpcPlannedEvents_Fill_Panel.Location = new System.Drawing.Point(0, 53);
			this.utpcPlannedEvents_Fill_Panel.Name = "utpcPlannedEvents_Fill_Panel";
			this.utpcPlannedEvents_Fill_Panel.Size = new System.Drawing.Size(763, 196);
			this.utpcPlannedEvents_Fill_Panel.TabIndex = 8;
			// 
			// tftbPlannedEvents
			// 
			appearance3.FontData.BoldAsString = "True";
			this.tftbPlannedEvents.Appearance = appearance3;
			this.tftbPlannedEvents.AutoSize = true;
			this.tftbPlannedEvents.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.tftbPlannedEvents.Dock = System.Windows.Forms.DockStyle.Top;
			this.tftbPlannedEvents.Location = new System.Drawing.Point(0, 47);
			this.tftbPlannedEvents.Name = "tftbPlannedEvents";
			this.tftbPlannedEvents.ReadOnly = true;
			this.tftbPlannedEvents.Size = new System.Drawing.Size(763, 3);
			this.tftbPlannedEvents.TabIndex = 87;
			this.tftbPlannedEvents.TabStop = false;
			this.tftbPlannedEvents.Value = "";
			this.tftbPlannedEvents.Visible = false;
			// 
			// _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left
			// 
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left";
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 127);
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmPlannedEvents;
			// 
			// utbmPlannedEvents
			// 
			this.utbmPlannedEvents.DesignerFlags = 1;
			this.utbmPlannedEvents.DockWithinContainer = this.utpcPlannedEvents_Fill_Panel;
			this.utbmPlannedEvents.ImageListLarge = this.ilstPatientView;
			this.utbmPlannedEvents.LockToolbars = true;
			this.utbmPlannedEvents.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.utbmPlannedEvents.ShowFullMenusDelay = 500;
			this.utbmPlannedEvents.ShowQuickCustomizeButton = false;
			this.utbmPlannedEvents.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.IsStockToolbar = false;
			labelTool1.InstanceProps.Width = 29;
			controlContainerTool1.ControlName = "ugdtPlannedEvents";
			controlContainerTool1.InstanceProps.Width = m_conUltExpGrpBoxMinHgt_Expanded;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            labelTool1,
            controlContainerTool1});
			ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
			ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			ultraToolbar1.Text = "utbGPRA";
			this.utbmPlannedEvents.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			buttonTool5.SharedPropsInternal.Caption = "&Glossary";
			controlContainerTool2.ControlName = "ugdtPlannedEvents";
			controlContainerTool2.SharedPropsInternal.Width = m_conUltExpGrpBoxMinHgt_Expanded;
			labelTool2.SharedPropsInternal.Caption = " ";
			labelTool2.SharedPropsInternal.Spring = true;
			appearance4.Image = "Copy.bmp";
			buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
			buttonTool6.SharedPropsInternal.Caption = "Copy Patient(s)";
			buttonTool6.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			buttonTool6.SharedPropsInternal.ToolTipText = "Copy Selected Patients";
			buttonTool6.SharedPropsInternal.Visible = false;
			appearance5.Image = "Cut.bmp";
			buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
			buttonTool7.SharedPropsInternal.Caption = "Cut Patient(s)";
			buttonTool7.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			appearance6.Image = "Paste.bmp";
			buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
			buttonTool8.SharedPropsInternal.Caption = "Paste Patient(s)";
			buttonTool8.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			popupMenuTool1.SharedPropsInternal.Caption = "CopyGPRAPatients";
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9});
			appearance7.Image = "Table.bmp";
			buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
			buttonTool10.SharedPropsInternal.Caption = "&Layout";
			buttonTool10.SharedPropsInternal.Visible = false;
			appearance8.Image = "BackgroundWorker.bmp";
			buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
			buttonTool11.SharedPropsInternal.ToolTipText = "Check status of background jobs";
			buttonTool12.SharedPropsInternal.Caption = "Open CMET Worksheet";
			buttonTool12.SharedPropsInternal.ToolTipText = "Open a CMET Worksheet to review the CMET activity related to the follow-up event i" +
    "n the selected row";
			buttonTool12.SharedPropsInternal.ToolTipTitle = "Open CMET Worksheet";
			this.utbmPlannedEvents.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            controlContainerTool2,
            labelTool2,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            popupMenuTool1,
            buttonTool10,
            buttonTool11,
            buttonTool12});
			this.utbmPlannedEvents.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmPlannedEvents_ToolClick);
			// 
			// _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right
			// 
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(763, 47);
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right";
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 127);
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmPlannedEvents;
			// 
			// _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom
			// 
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 174);
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom";
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(763, 0);
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmPlannedEvents;
			// 
			// ustsPlannedEvents
			// 
			appearance9.FontData.BoldAsString = "False";
			this.ustsPlannedEvents.Appearance = appearance9;
			this.ustsPlannedEvents.Location = new System.Drawing.Point(0, 174);
			this.ustsPlannedEvents.Name = "ustsPlannedEvents";
			this.ustsPlannedEvents.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
			ultraStatusPanel1.Key = "Spring";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			appearance10.FontData.BoldAsString = "False";
			appearance10.TextHAlignAsString = "Center";
			ultraStatusPanel2.Appearance = appearance10;
			ultraStatusPanel2.Key = "Selected";
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel2.Text = "Total Rows:";
			appearance11.TextHAlignAsString = "Center";
			ultraStatusPanel3.Appearance = appearance11;
			ultraStatusPanel3.Key = "Visible";
			ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel3.Text = "Visible Rows:";
			appearance12.TextHAlignAsString = "Center";
			ultraStatusPanel4.Appearance = appearance12;
			ultraStatusPanel4.Key = "Total";
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel4.Text = "Selected Rows:";
			this.ustsPlannedEvents.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
			this.ustsPlannedEvents.Size = new System.Drawing.Size(763, 22);
			this.ustsPlannedEvents.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ustsPlannedEvents.TabIndex = 86;
			this.ustsPlannedEvents.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
			// 
			// _utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top
			// 
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top";
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(763, 47);
			this._utpcPlannedEvents_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmPlannedEvents;
			// 
			// uegbPlannedHelp
			// 
			this.uegbPlannedHelp.Controls.Add(this.uegbpPlannedHelp);
			this.uegbPlannedHelp.Dock = System.Windows.Forms.DockStyle.Top;
			this.uegbPlannedHelp.ExpandedSize = new System.Drawing.Size(763, 53);
			this.uegbPlannedHelp.Location = new System.Drawing.Point(0, 0);
			this.uegbPlannedHelp.Name = "uegbPlannedHelp";
			this.uegbPlannedHelp.Size = new System.Drawing.Size(763, 53);
			this.uegbPlannedHelp.TabIndex = 133;
			this.uegbPlannedHelp.Text = "Tips";
			// 
			// uegbpPlannedHelp
			// 
			this.uegbpPlannedHelp.AutoSize = true;
			this.uegbpPlannedHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.uegbpPlannedHelp.Controls.Add(this.lblPlannedHelp);
			this.uegbpPlannedHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uegbpPlannedHelp.Location = new System.Drawing.Point(3, 19);
			this.uegbpPlannedHelp.Name = "uegbpPlannedHelp";
			this.uegbpPlannedHelp.Size = new System.Drawing.Size(757, 31);
			this.uegbpPlannedHelp.TabIndex = 0;
			// 
			// lblPlannedHelp
			// 
			this.lblPlannedHelp.AutoEllipsis = true;
			this.lblPlannedHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPlannedHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlannedHelp.Location = new System.Drawing.Point(0, 0);
			this.lblPlannedHelp.Name = "lblPlannedHelp";
			this.lblPlannedHelp.Size = new System.Drawing.Size(757, 31);
			this.lblPlannedHelp.TabIndex = 0;
			this.lblPlannedHelp.Text = resources.GetString("lblPlannedHelp.Text");
			// 
			// utpcHistorical
			// 
			this.utpcHistorical.Controls.Add(this.ugdtPastEvents);
			this.utpcHistorical.Controls.Add(this.utpcHistorical_Fill_Panel);
			this.utpcHistorical.Controls.Add(this.uegbPastHelp);
			this.utpcHistorical.Location = new System.Drawing.Point(-10000, -10000);
			this.utpcHistorical.Name = "utpcHistorical";
			this.utpcHistorical.Size = new System.Drawing.Size(763, 249);
			// 
			// ugdtPastEvents
			// 
			this.ugdtPastEvents.BackColor = System.Drawing.Color.Transparent;
			this.ugdtPastEvents.ExcelExportConfHeader = "";
			this.ugdtPastEvents.ExcelExportDocumentTitle = "";
			this.ugdtPastEvents.IsAutoPositioning = false;
			this.ugdtPastEvents.Location = new System.Drawing.Point(640, 10);
			this.ugdtPastEvents.Name = "ugdtPastEvents";
			this.ugdtPastEvents.PreventHeader = false;
			this.ugdtPastEvents.Size = new System.Drawing.Size(71, 22);
			this.ugdtPastEvents.TabIndex = 79;
			this.ugdtPastEvents.ultraGridBinding = this.ugdPastEvents;
			this.ugdtPastEvents.UserInitials = "";
			// 
			// ugdPastEvents
			// 
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugdPastEvents.DisplayLayout.Appearance = appearance13;
			ultraGridColumn1.Header.Caption = "Category";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
			ultraGridColumn1.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
			ultraGridColumn1.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
			ultraGridColumn2.Header.Caption = "Event Date";
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn3.Header.Caption = "Event Name";
			ultraGridColumn3.Header.VisiblePosition = 1;
			ultraGridColumn4.Header.Caption = "Result";
			ultraGridColumn4.Header.VisiblePosition = 4;
			ultraGridColumn5.Header.VisiblePosition = 6;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.Header.Caption = "Expanded Event";
			ultraGridColumn6.Header.VisiblePosition = 3;
			ultraGridColumn7.Header.Caption = "Expanded Result";
			ultraGridColumn7.Header.VisiblePosition = 5;
			ultraGridColumn8.Header.Caption = "Interpretation";
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
			this.ugdPastEvents.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ugdPastEvents.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance14.TextTrimming = Infragistics.Win.TextTrimming.Character;
			this.ugdPastEvents.DisplayLayout.CaptionAppearance = appearance14;
			this.ugdPastEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance15.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdPastEvents.DisplayLayout.GroupByBox.Appearance = appearance15;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdPastEvents.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
			this.ugdPastEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugdPastEvents.DisplayLayout.GroupByBox.Hidden = true;
			appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance17.BackColor2 = System.Drawing.SystemColors.Control;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdPastEvents.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
			this.ugdPastEvents.DisplayLayout.MaxColScrollRegions = 1;
			this.ugdPastEvents.DisplayLayout.MaxRowScrollRegions = 1;
			appearance18.BackColor = System.Drawing.SystemColors.Window;
			appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugdPastEvents.DisplayLayout.Override.ActiveCellAppearance = appearance18;
			this.ugdPastEvents.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ugdPastEvents.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
			this.ugdPastEvents.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.ugdPastEvents.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugdPastEvents.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ugdPastEvents.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugdPastEvents.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugdPastEvents.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			this.ugdPastEvents.DisplayLayout.Override.CardAreaAppearance = appearance19;
			appearance20.BorderColor = System.Drawing.Color.Silver;
			appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugdPastEvents.DisplayLayout.Override.CellAppearance = appearance20;
			this.ugdPastEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ugdPastEvents.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			this.ugdPastEvents.DisplayLayout.Override.CellPadding = 0;
			appearance21.BackColor = System.Drawing.SystemColors.Control;
			appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance21.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdPastEvents.DisplayLayout.Override.GroupByRowAppearance = appearance21;
			appearance22.TextHAlignAsString = "Left";
			appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugdPastEvents.DisplayLayout.Override.HeaderAppearance = appearance22;
			this.ugdPastEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugdPastEvents.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			appearance23.BorderColor = System.Drawing.Color.Silver;
			this.ugdPastEvents.DisplayLayout.Override.RowAppearance = appearance23;
			this.ugdPastEvents.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
			this.ugdPastEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.ugdPastEvents.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			this.ugdPastEvents.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdPastEvents.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
			appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugdPastEvents.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
			this.ugdPastEvents.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.ugdPastEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugdPastEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugdPastEvents.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ugdPastEvents.DisplayLayout.UseFixedHeaders = true;
			this.ugdPastEvents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugdPastEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugdPastEvents.Location = new System.Drawing.Point(0, 44);
			this.ugdPastEvents.Name = "ugdPastEvents";
			this.ugdPastEvents.Size = new System.Drawing.Size(763, 130);
			this.ugdPastEvents.TabIndex = 85;
			this.ugdPastEvents.Text = "ultraGrid1";
			this.ugdPastEvents.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdPastEvents_InitializeLayout);
			this.ugdPastEvents.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdPastEvents_AfterSelectChange);
			this.ugdPastEvents.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdHistorical_InitializeRow);
			this.ugdPastEvents.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
			this.ugdPastEvents.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdHistorical_DoubleClickRow);
			this.ugdPastEvents.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
			this.ugdPastEvents.BeforeRowFilterDropDown += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownEventHandler(this.ugd_BeforeRowFilterDropDown);
			this.ugdPastEvents.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
			this.ugdPastEvents.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdPastEvents_MouseEnterElement);
			this.ugdPastEvents.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdPastEvents_MouseLeaveElement);
			this.ugdPastEvents.Enter += new System.EventHandler(this.ugd_Enter);
			this.ugdPastEvents.Leave += new System.EventHandler(this.ugd_Leave);
			this.ugdPastEvents.MouseLeave += new System.EventHandler(this.ugdPastEvents_MouseLeave);
			// 
			// utpcHistorical_Fill_Panel
			// 
			this.utpcHistorical_Fill_Panel.Controls.Add(this.ugdPastEvents);
			this.utpcHistorical_Fill_Panel.Controls.Add(this.tftbPastEvents);
			this.utpcHistorical_Fill_Panel.Controls.Add(this.cboPastEventsCategory);
			this.utpcHistorical_Fill_Panel.Controls.Add(this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Left);
			this.utpcHistorical_Fill_Panel.Controls.Add(this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Right);
			this.utpcHistorical_Fill_Panel.Controls.Add(this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Bottom);
			this.utpcHistorical_Fill_Panel.Controls.Add(this.ustsPastEvents);
			this.utpcHistorical_Fill_Panel.Controls.Add(this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Top);
			this.utpcHistorical_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.utpcHistorical_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.utpcHistorical_Fill_Panel.Location = new System.Drawing.Point(0, 53);
			this.utpcHistorical_Fill_Panel.Name = "utpcHistorical_Fill_Panel";
			this.utpcHistorical_Fill_Panel.Size = new System.Drawing.Size(763, 196);
			this.utpcHistorical_Fill_Panel.TabIndex = 8;
			// 
			// tftbPastEvents
			// 
			appearance25.FontData.BoldAsString = "True";
			this.tftbPastEvents.Appearance = appearance25;
			this.tftbPastEvents.AutoSize = true;
			this.tftbPastEvents.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.tftbPastEvents.Dock = System.Windows.Forms.DockStyle.Top;
			this.tftbPastEvents.Location = new System.Drawing.Point(0, 41);
			this.tftbPastEvents.Name = "tftbPastEvents";
			this.tftbPastEvents.ReadOnly = true;
			this.tftbPastEvents.Size = new System.Drawing.Size(763, 3);
			this.tftbPastEvents.TabIndex = 89;
			this.tftbPastEvents.TabStop = false;
			this.tftbPastEvents.Value = "";
			// 
			// cboPastEventsCategory
			// 
			this.cboPastEventsCategory.FormattingEnabled = true;
			this.cboPastEventsCategory.Items.AddRange(new object[] {
            "Open",
            "Close"});
			this.cboPastEventsCategory.Location = new System.Drawing.Point(321, 105);
			this.cboPastEventsCategory.Name = "cboPastEventsCategory";
			this.cboPastEventsCategory.Size = new System.Drawing.Size(148, 21);
			this.cboPastEventsCategory.TabIndex = 88;
			this.cboPastEventsCategory.SelectedIndexChanged += new System.EventHandler(this.cboPastEventsCategory_SelectedIndexChanged);
			// 
			// _utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Left
			// 
			this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 41);
			this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Left";
			this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 133);
			this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmPastEvents;
			// 
			// utbmPastEvents
			// 
			this.utbmPastEvents.DesignerFlags = 1;
			this.utbmPastEvents.DockWithinContainer = this.utpcHistorical_Fill_Panel;
			this.utbmPastEvents.ImageListLarge = this.ilstPatientView;
			this.utbmPastEvents.LockToolbars = true;
			this.utbmPastEvents.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.utbmPastEvents.ShowFullMenusDelay = 500;
			this.utbmPastEvents.ShowQuickCustomizeButton = false;
			this.utbmPastEvents.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 0;
			ultraToolbar2.IsStockToolbar = false;
			labelTool3.InstanceProps.Width = 29;
			controlContainerTool3.ControlName = "ugdtPastEvents";
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool14,
            labelTool3,
            buttonTool15,
            controlContainerTool3});
			ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
			ultraToolbar2.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar2.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			ultraToolbar2.Text = "utbGPRA";
			this.utbmPastEvents.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
			controlContainerTool4.ControlName = "ugdtPastEvents";
			controlContainerTool4.SharedPropsInternal.Width = m_conUltExpGrpBoxMinHgt_Expanded;
			labelTool4.SharedPropsInternal.Caption = " ";
			labelTool4.SharedPropsInternal.Spring = true;
			appearance26.Image = "Copy.bmp";
			buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
			buttonTool16.SharedPropsInternal.Caption = "Copy Patient(s)";
			buttonTool16.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			buttonTool16.SharedPropsInternal.ToolTipText = "Copy Selected Patients";
			buttonTool16.SharedPropsInternal.Visible = false;
			appearance27.Image = "Cut.bmp";
			buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
			buttonTool17.SharedPropsInternal.Caption = "Cut Patient(s)";
			buttonTool17.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			appearance28.Image = "Paste.bmp";
			buttonTool18.SharedPropsInternal.AppearancesSmall.Appearance = appearance28;
			buttonTool18.SharedPropsInternal.Caption = "Paste Patient(s)";
			buttonTool18.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			popupMenuTool2.SharedPropsInternal.Caption = "CopyGPRAPatients";
			popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19});
			controlContainerTool5.ControlName = "cboPastEventsCategory";
			controlContainerTool5.SharedPropsInternal.Caption = "Category";
			controlContainerTool5.SharedPropsInternal.Width = 202;
			appearance29.Image = "BackgroundWorker.bmp";
			buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
			buttonTool20.SharedPropsInternal.ToolTipText = "Check status of background jobs";
			this.utbmPastEvents.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool4,
            labelTool4,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            popupMenuTool2,
            controlContainerTool5,
            buttonTool20});
			this.utbmPastEvents.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmPastEvents_ToolClick);
			// 
			// _utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Right
			// 
			this._utpcHistorical_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
		}

		#endregion iCare Designer Generated Code
	}
}

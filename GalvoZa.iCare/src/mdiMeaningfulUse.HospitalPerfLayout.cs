#region Header
//        Purpose: Displays Meaningful Use performance measures.
#endregion

#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Drawing.Printing;


using BMXNET;
using BMXWIN400;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.FormattedLinkLabel;

using Microsoft.Win32;
#endregion

namespace GalvoZa.iCare
{
    public partial class mdiMeaningfulUse : System.Windows.Forms.Form
    {
        #region MainClassCall

        /// <summary>
        /// Sets layout, text and event wiring for the division-performance filter buttons and help
        /// box, the hospital-performance tab, and the start of the provider CQ grid. The hospital
        /// toolbar places combo boxes, the animation and a grid tool by their ControlName strings,
        /// so those strings must match the controls' Name values.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiMeaningfulUse));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar4 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRA");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool68 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Division");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool69 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FacilityTimeFrame");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool70 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FacilityStartingMonth");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool72 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FacilityLoadingHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool73 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool17 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool74 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool76 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool18 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool77 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool78 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FacilityLoadingHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool79 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FacilityTimeFrame");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool80 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Division");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool81 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FacilityStartingMonth");
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _override3 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugcProviderName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROVIDER", -1, null, 7909907, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_Hide_Prov_Sort = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_PROV_SORT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_Last_Prov = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_PROV");
            Infragistics.Win.UltraWinGrid.UltraGridGroup ugg_TopLevelGroup = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Provider", 7909907);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.lblSavePerformanceByDivisionFilter.Size = new System.Drawing.Size(162, 29);
            this.lblSavePerformanceByDivisionFilter.TabIndex = 146;
            this.lblSavePerformanceByDivisionFilter.Text = "Save current settings to User Preferences?";
            this.ubtnSavePerformanceByDivisionPreferences.Location = new System.Drawing.Point(3, 411);
            this.ubtnSavePerformanceByDivisionPreferences.Name = "ubtnSavePerformanceByDivisionPreferences";
            this.ubtnSavePerformanceByDivisionPreferences.Size = new System.Drawing.Size(162, 23);
            this.ubtnSavePerformanceByDivisionPreferences.TabIndex = 7;
            this.ubtnSavePerformanceByDivisionPreferences.Text = "Save";
            this.ubtnSavePerformanceByDivisionPreferences.Click += new System.EventHandler(this.ubtnSavePerformanceByDivisionPreferences_Click);
            this.ubtnRestorePerformanceByDivisionPreferences.Location = new System.Drawing.Point(3, 440);
            this.ubtnRestorePerformanceByDivisionPreferences.Name = "ubtnRestorePerformanceByDivisionPreferences";
            this.ubtnRestorePerformanceByDivisionPreferences.Size = new System.Drawing.Size(162, 23);
            this.ubtnRestorePerformanceByDivisionPreferences.TabIndex = 8;
            this.ubtnRestorePerformanceByDivisionPreferences.Text = "Restore to User Prefs";
            this.ubtnRestorePerformanceByDivisionPreferences.Click += new System.EventHandler(this.ubtnRestorePerformanceByDivisionPreferences_Click);
            // 
            // uegbPerformanceByDivisionHelp
            // 
            this.uegbPerformanceByDivisionHelp.Controls.Add(this.uegbpPerformanceByDivisionHelp);
            this.uegbPerformanceByDivisionHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbPerformanceByDivisionHelp.ExpandedSize = new System.Drawing.Size(816, 63);
            this.uegbPerformanceByDivisionHelp.Location = new System.Drawing.Point(0, 0);
            this.uegbPerformanceByDivisionHelp.Name = "uegbPerformanceByDivisionHelp";
            this.uegbPerformanceByDivisionHelp.Size = new System.Drawing.Size(816, 63);
            this.uegbPerformanceByDivisionHelp.TabIndex = 14;
            this.uegbPerformanceByDivisionHelp.Text = "Tips";
            this.uegbPerformanceByDivisionHelp.ExpandedStateChanged += new System.EventHandler(this.uegbHelp_ExpandedStateChanged);
            // 
            // uegbpPerformanceByDivisionHelp
            // 
            this.uegbpPerformanceByDivisionHelp.AutoSize = true;
            this.uegbpPerformanceByDivisionHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpPerformanceByDivisionHelp.Controls.Add(lblPerformanceByDivisionHelpText);
            this.uegbpPerformanceByDivisionHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpPerformanceByDivisionHelp.Location = new System.Drawing.Point(3, 19);
            this.uegbpPerformanceByDivisionHelp.Name = "uegbpPerformanceByDivisionHelp";
            this.uegbpPerformanceByDivisionHelp.Size = new System.Drawing.Size(810, 41);
            this.uegbpPerformanceByDivisionHelp.TabIndex = 0;
            // 
            // lblPerformanceByDivisionHelpText
            // 
            this.lblPerformanceByDivisionHelpText.AutoEllipsis = true;
            this.lblPerformanceByDivisionHelpText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPerformanceByDivisionHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerformanceByDivisionHelpText.Location = new System.Drawing.Point(0, 0);
            this.lblPerformanceByDivisionHelpText.Name = "lblPerformanceByDivisionHelpText";
            this.lblPerformanceByDivisionHelpText.Size = new System.Drawing.Size(810, 41);
            this.lblPerformanceByDivisionHelpText.TabIndex = 0;
            this.lblPerformanceByDivisionHelpText.Text = "These are Meaningful Use Division performance measures. \r\nSee Glossary for complet" +
    "e measure descriptions.";
            // 
            // utpcPerformanceHospital
            // 
            this.utpcPerformanceHospital.Controls.Add(this.pnlHospital);
            this.utpcPerformanceHospital.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcPerformanceHospital.Name = "utpcPerformanceHospital";
            this.utpcPerformanceHospital.Size = new System.Drawing.Size(816, 478);
            // 
            // pnlHospital
            // 
            this.pnlHospital.Controls.Add(this.pnlHospitalGrid);
            this.pnlHospital.Controls.Add(this.uegbHospitalPerfFilters);
            this.pnlHospital.Controls.Add(this.uegbHospitalsPerformanceHelp);
            this.pnlHospital.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHospital.Location = new System.Drawing.Point(0, 0);
            this.pnlHospital.Name = "pnlHospital";
            this.pnlHospital.Size = new System.Drawing.Size(816, 478);
            this.pnlHospital.TabIndex = 1;
            // 
            // pnlHospitalGrid
            // 
            this.pnlHospitalGrid.Controls.Add(this.cboHospitalsPerfStartingMonth);
            this.pnlHospitalGrid.Controls.Add(this.cboHospitalPerformanceDivisions);
            this.pnlHospitalGrid.Controls.Add(this.pictureUpdateAnimHospital);
            this.pnlHospitalGrid.Controls.Add(this.ugdHospital);
            this.pnlHospitalGrid.Controls.Add(this.cboFacilityTimeFrame);
            this.pnlHospitalGrid.Controls.Add(this.tftbHospital);
            this.pnlHospitalGrid.Controls.Add(this.ugdtHospital);
            this.pnlHospitalGrid.Controls.Add(this._pnlHospitalGrid_Toolbars_Dock_Area_Left);
            this.pnlHospitalGrid.Controls.Add(this._pnlHospitalGrid_Toolbars_Dock_Area_Right);
            this.pnlHospitalGrid.Controls.Add(this._pnlHospitalGrid_Toolbars_Dock_Area_Bottom);
            this.pnlHospitalGrid.Controls.Add(this.ustsHospital);
            this.pnlHospitalGrid.Controls.Add(this._pnlHospitalGrid_Toolbars_Dock_Area_Top);
            this.pnlHospitalGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHospitalGrid.Location = new System.Drawing.Point(200, 63);
            this.pnlHospitalGrid.Name = "pnlHospitalGrid";
            this.pnlHospitalGrid.Size = new System.Drawing.Size(616, 415);
            this.pnlHospitalGrid.TabIndex = 130;
            // 
            // cboHospitalsPerfStartingMonth
            // 
            this.cboHospitalsPerfStartingMonth.FormattingEnabled = true;
            this.cboHospitalsPerfStartingMonth.Location = new System.Drawing.Point(365, 11);
            this.cboHospitalsPerfStartingMonth.Name = "cboHospitalsPerfStartingMonth";
            this.cboHospitalsPerfStartingMonth.Size = new System.Drawing.Size(85, 21);
            this.cboHospitalsPerfStartingMonth.TabIndex = 90;
            this.cboHospitalsPerfStartingMonth.SelectedIndexChanged += new System.EventHandler(this.cboHospitalsPerfStartingMonth_SelectedIndexChanged);
            this.cboHospitalsPerfStartingMonth.MouseEnter += new System.EventHandler(this.cbo_MouseEnter);
            this.cboHospitalsPerfStartingMonth.MouseLeave += new System.EventHandler(this.cbo_MouseLeave);
            // 
            // cboHospitalPerformanceDivisions
            // 
            this.cboHospitalPerformanceDivisions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHospitalPerformanceDivisions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHospitalPerformanceDivisions.Location = new System.Drawing.Point(391, 11);
            this.cboHospitalPerformanceDivisions.Name = "cboHospitalPerformanceDivisions";
            this.cboHospitalPerformanceDivisions.Size = new System.Drawing.Size(195, 21);
            this.cboHospitalPerformanceDivisions.TabIndex = 85;
            this.cboHospitalPerformanceDivisions.SelectedIndexChanged += new System.EventHandler(this.cboHospitalPerformanceDivisions_SelectedIndexChanged);
            // 
            // pictureUpdateAnimHospital
            // 
            this.pictureUpdateAnimHospital.BackColor = System.Drawing.Color.Transparent;
            this.pictureUpdateAnimHospital.Image = ((System.Drawing.Image)(resources.GetObject("pictureUpdateAnimHospital.Image")));
            this.pictureUpdateAnimHospital.Location = new System.Drawing.Point(402, 11);
            this.pictureUpdateAnimHospital.Name = "pictureUpdateAnimHospital";
            this.pictureUpdateAnimHospital.Size = new System.Drawing.Size(48, 19);
            this.pictureUpdateAnimHospital.TabIndex = 14;
            this.pictureUpdateAnimHospital.TabStop = false;
            // 
            // cboFacilityTimeFrame
            // 
            this.cboFacilityTimeFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFacilityTimeFrame.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFacilityTimeFrame.Location = new System.Drawing.Point(456, 11);
            this.cboFacilityTimeFrame.Name = "cboFacilityTimeFrame";
            this.cboFacilityTimeFrame.Size = new System.Drawing.Size(95, 21);
            this.cboFacilityTimeFrame.TabIndex = 14;
            this.cboFacilityTimeFrame.SelectedIndexChanged += new System.EventHandler(this.cboFacilityTimeFrame_SelectedIndexChanged);
            // 
            // tftbHospital
            // 
            appearance14.FontData.BoldAsString = "True";
            this.tftbHospital.Appearance = appearance14;
            this.tftbHospital.AutoSize = true;
            this.tftbHospital.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tftbHospital.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbHospital.Location = new System.Drawing.Point(0, 41);
            this.tftbHospital.Name = "tftbHospital";
            this.tftbHospital.ReadOnly = true;
            this.tftbHospital.Size = new System.Drawing.Size(616, 3);
            this.tftbHospital.TabIndex = 83;
            this.tftbHospital.TabStop = false;
            this.tftbHospital.Value = "";
            // 
            // ugdtHospital
            // 
            this.ugdtHospital.BackColor = System.Drawing.Color.Transparent;
            this.ugdtHospital.ExcelExportConfHeader = "";
            this.ugdtHospital.ExcelExportDocumentTitle = "";
            this.ugdtHospital.IsAutoPositioning = false;
            this.ugdtHospital.Location = new System.Drawing.Point(-10000, -10000);
            this.ugdtHospital.Name = "ugdtHospital";
            this.ugdtHospital.PreventHeader = false;
            this.ugdtHospital.Size = new System.Drawing.Size(165, 22);
            this.ugdtHospital.TabIndex = 13;
            this.ugdtHospital.TabStop = false;
            this.ugdtHospital.ultraGridBinding = this.ugdHospital;
            this.ugdtHospital.UserInitials = "";
            // 
            // _pnlHospitalGrid_Toolbars_Dock_Area_Left
            // 
            this._pnlHospitalGrid_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlHospitalGrid_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlHospitalGrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlHospitalGrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlHospitalGrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 41);
            this._pnlHospitalGrid_Toolbars_Dock_Area_Left.Name = "_pnlHospitalGrid_Toolbars_Dock_Area_Left";
            this._pnlHospitalGrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 352);
            this._pnlHospitalGrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmHospital;
            // 
            // utbmHospital
            // 
            this.utbmHospital.DesignerFlags = 1;
            this.utbmHospital.DockWithinContainer = this.pnlHospitalGrid;
            this.utbmHospital.ImageListLarge = this.imageListProcedure;
            this.utbmHospital.LockToolbars = true;
            this.utbmHospital.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmHospital.ShowFullMenusDelay = 500;
            this.utbmHospital.ShowQuickCustomizeButton = false;
            this.utbmHospital.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar4.DockedColumn = 0;
            ultraToolbar4.DockedRow = 0;
            ultraToolbar4.IsStockToolbar = false;
            controlContainerTool68.ControlName = "cboHospitalPerformanceDivisions";
            controlContainerTool68.InstanceProps.Width = 250;
            controlContainerTool69.ControlName = "cboFacilityTimeFrame";
            controlContainerTool69.InstanceProps.Width = 171;
            controlContainerTool70.ControlName = "cboHospitalsPerfStartingMonth";
            controlContainerTool72.ControlName = "ulblHospital";
            controlContainerTool72.InstanceProps.Width = 8;
            controlContainerTool73.ControlName = "pictureUpdateAnimHospital";
            controlContainerTool73.InstanceProps.Width = 48;
            labelTool17.InstanceProps.Width = 29;
            controlContainerTool74.ControlName = "ugdtHospital";
            controlContainerTool74.InstanceProps.Width = 165;
            ultraToolbar4.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool68,
            controlContainerTool69,
            controlContainerTool70,
            buttonTool71,
            controlContainerTool72,
            controlContainerTool73,
            labelTool17,
            controlContainerTool74});
            ultraToolbar4.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.Below;
            ultraToolbar4.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar4.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar4.Text = "utbGPRA";
            this.utbmHospital.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar4});
            buttonTool75.SharedPropsInternal.Caption = "&Glossary";
            controlContainerTool76.ControlName = "ugdtHospital";
            controlContainerTool76.SharedPropsInternal.Width = 165;
            labelTool18.SharedPropsInternal.Caption = " ";
            labelTool18.SharedPropsInternal.Spring = true;
            controlContainerTool77.ControlName = "pictureUpdateAnimHospital";
            controlContainerTool77.SharedPropsInternal.Visible = false;
            controlContainerTool77.SharedPropsInternal.Width = 48;
            appearance15.Image = "BackgroundWorker.bmp";
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            buttonTool22.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            buttonTool22.SharedPropsInternal.ToolTipTitle = "Background Jobs";
            appearance16.Image = "Refresh.bmp";
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool23.SharedPropsInternal.Caption = "Refresh";
            controlContainerTool78.ControlName = "ulblHospital";
            controlContainerTool78.SharedPropsInternal.Caption = "FacilityLoadingHeader";
            controlContainerTool78.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool78.SharedPropsInternal.Width = 8;
            controlContainerTool79.ControlName = "cboFacilityTimeFrame";
            controlContainerTool79.SharedPropsInternal.Caption = "Time Frame:";
            controlContainerTool79.SharedPropsInternal.Width = 171;
            controlContainerTool80.ControlName = "cboHospitalPerformanceDivisions";
            controlContainerTool80.SharedPropsInternal.Caption = "Division:";
            controlContainerTool80.SharedPropsInternal.Visible = false;
            controlContainerTool80.SharedPropsInternal.Width = 250;
            controlContainerTool81.ControlName = "cboHospitalsPerfStartingMonth";
            controlContainerTool81.SharedPropsInternal.AllowMultipleInstances = true;
            controlContainerTool81.SharedPropsInternal.Caption = "Starting Month:";
            this.utbmHospital.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool75,
            controlContainerTool76,
            labelTool18,
            controlContainerTool77,
            buttonTool22,
            buttonTool23,
            controlContainerTool78,
            controlContainerTool79,
            controlContainerTool80,
            controlContainerTool81});
            this.utbmHospital.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmHospitals_ToolClick);
            // 
            // _pnlHospitalGrid_Toolbars_Dock_Area_Right
            // 
            this._pnlHospitalGrid_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlHospitalGrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlHospitalGrid_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlHospitalGrid_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlHospitalGrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(616, 41);
            this._pnlHospitalGrid_Toolbars_Dock_Area_Right.Name = "_pnlHospitalGrid_Toolbars_Dock_Area_Right";
            this._pnlHospitalGrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 352);
            this._pnlHospitalGrid_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmHospital;
            // 
            // _pnlHospitalGrid_Toolbars_Dock_Area_Bottom
            // 
            this._pnlHospitalGrid_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlHospitalGrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlHospitalGrid_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlHospitalGrid_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlHospitalGrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 393);
            this._pnlHospitalGrid_Toolbars_Dock_Area_Bottom.Name = "_pnlHospitalGrid_Toolbars_Dock_Area_Bottom";
            this._pnlHospitalGrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(616, 0);
            this._pnlHospitalGrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmHospital;
            // 
            // ustsHospital
            // 
            this.ustsHospital.Location = new System.Drawing.Point(0, 393);
            this.ustsHospital.Name = "ustsHospital";
            this.ustsHospital.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel1.Key = "Spring";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance17.TextHAlignAsString = "Center";
            ultraStatusPanel2.Appearance = appearance17;
            ultraStatusPanel2.Key = "Selected";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel2.Text = "Total Rows:";
            appearance18.TextHAlignAsString = "Center";
            ultraStatusPanel3.Appearance = appearance18;
            ultraStatusPanel3.Key = "Visible";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Text = "Visible Rows:";
            appearance19.TextHAlignAsString = "Center";
            ultraStatusPanel4.Appearance = appearance19;
            ultraStatusPanel4.Key = "Total";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Text = "Selected Rows:";
            this.ustsHospital.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.ustsHospital.Size = new System.Drawing.Size(616, 22);
            this.ustsHospital.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsHospital.TabIndex = 88;
            this.ustsHospital.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // _pnlHospitalGrid_Toolbars_Dock_Area_Top
            // 
            this._pnlHospitalGrid_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlHospitalGrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlHospitalGrid_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlHospitalGrid_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlHospitalGrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlHospitalGrid_Toolbars_Dock_Area_Top.Name = "_pnlHospitalGrid_Toolbars_Dock_Area_Top";
            this._pnlHospitalGrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(616, 41);
            this._pnlHospitalGrid_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmHospital;
            // 
            // uegbHospitalPerfFilters
            // 
            this.uegbHospitalPerfFilters.Controls.Add(this.uegbpHospitalPerfFilters);
            this.uegbHospitalPerfFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.uegbHospitalPerfFilters.ExpandedSize = new System.Drawing.Size(200, 415);
            this.uegbHospitalPerfFilters.Location = new System.Drawing.Point(0, 63);
            this.uegbHospitalPerfFilters.Name = "uegbHospitalPerfFilters";
            this.uegbHospitalPerfFilters.Size = new System.Drawing.Size(200, 415);
            this.uegbHospitalPerfFilters.TabIndex = 132;
            this.uegbHospitalPerfFilters.Text = "Filters";
            this.uegbHospitalPerfFilters.ExpandedStateChanged += new System.EventHandler(this.uegbFilters_ExpandedStateChanged);
            // 
            // uegbpHospitalPerfFilters
            // 
            this.uegbpHospitalPerfFilters.AutoScroll = true;
            this.uegbpHospitalPerfFilters.Controls.Add(this.flpHospitalPerfFilters);
            this.uegbpHospitalPerfFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpHospitalPerfFilters.Location = new System.Drawing.Point(3, 19);
            this.uegbpHospitalPerfFilters.Name = "uegbpHospitalPerfFilters";
            this.uegbpHospitalPerfFilters.Size = new System.Drawing.Size(194, 393);
            this.uegbpHospitalPerfFilters.TabIndex = 0;
            // 
            // flpHospitalPerfFilters
            // 
            this.flpHospitalPerfFilters.AutoScroll = true;
            this.flpHospitalPerfFilters.Controls.Add(this.lblHospitalPerfFiltersHelp);
            this.flpHospitalPerfFilters.Controls.Add(this.lblHospitalPerfStage);
            this.flpHospitalPerfFilters.Controls.Add(this.cbHospitalPerfStage);
            this.flpHospitalPerfFilters.Controls.Add(this.radHospitalPerfMenuSet);
            this.flpHospitalPerfFilters.Controls.Add(this.cbHospitalPerfCore);
            this.flpHospitalPerfFilters.Controls.Add(this.cbHospitalPerfMenuSet);
            this.flpHospitalPerfFilters.Controls.Add(this.radHospitalPerfMeasures);
            this.flpHospitalPerfFilters.Controls.Add(this.pnlHospitalPerfMeasures);
            this.flpHospitalPerfFilters.Controls.Add(this.utrHospitalPerfMeasures);
            this.flpHospitalPerfFilters.Controls.Add(this.cbHospitalPerfPrevious);
            this.flpHospitalPerfFilters.Controls.Add(this.ubtnFilterHospitalPerformance);
            this.flpHospitalPerfFilters.Controls.Add(this.lblSaveHospitalPerfFilter);
            this.flpHospitalPerfFilters.Controls.Add(this.utrSaveHospitalPerfPreferences);
            this.flpHospitalPerfFilters.Controls.Add(this.utrRestoreHospitalPerfPreferences);
            this.flpHospitalPerfFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHospitalPerfFilters.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHospitalPerfFilters.Location = new System.Drawing.Point(0, 0);
            this.flpHospitalPerfFilters.Name = "flpHospitalPerfFilters";
            this.flpHospitalPerfFilters.Size = new System.Drawing.Size(194, 393);
            this.flpHospitalPerfFilters.TabIndex = 140;
            this.flpHospitalPerfFilters.WrapContents = false;
            // 
            // lblHospitalPerfFiltersHelp
            // 
            this.lblHospitalPerfFiltersHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHospitalPerfFiltersHelp.Location = new System.Drawing.Point(3, 0);
            this.lblHospitalPerfFiltersHelp.Name = "lblHospitalPerfFiltersHelp";
            this.lblHospitalPerfFiltersHelp.Size = new System.Drawing.Size(134, 33);
            this.lblHospitalPerfFiltersHelp.TabIndex = 147;
            this.lblHospitalPerfFiltersHelp.Text = "Optional filters can be used to focus your view";
            // 
            // lblHospitalPerfStage
            // 
            this.lblHospitalPerfStage.AutoSize = true;
            this.lblHospitalPerfStage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHospitalPerfStage.Location = new System.Drawing.Point(3, 33);
            this.lblHospitalPerfStage.Name = "lblHospitalPerfStage";
            this.lblHospitalPerfStage.Size = new System.Drawing.Size(44, 13);
            this.lblHospitalPerfStage.TabIndex = 163;
            this.lblHospitalPerfStage.Text = "Stage:";
            // 
            // cbHospitalPerfStage
            // 
            this.cbHospitalPerfStage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHospitalPerfStage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHospitalPerfStage.Location = new System.Drawing.Point(3, 49);
            this.cbHospitalPerfStage.Name = "cbHospitalPerfStage";
            this.cbHospitalPerfStage.Size = new System.Drawing.Size(165, 21);
            this.cbHospitalPerfStage.TabIndex = 164;
            this.cbHospitalPerfStage.SelectedIndexChanged += new System.EventHandler(this.cbHospitalPerfStage_SelectedIndexChanged);
            // 
            // radHospitalPerfMenuSet
            // 
            this.radHospitalPerfMenuSet.AutoSize = true;
            this.radHospitalPerfMenuSet.Location = new System.Drawing.Point(3, 76);
            this.radHospitalPerfMenuSet.Name = "radHospitalPerfMenuSet";
            this.radHospitalPerfMenuSet.Size = new System.Drawing.Size(100, 17);
            this.radHospitalPerfMenuSet.TabIndex = 0;
            this.radHospitalPerfMenuSet.TabStop = true;
            this.radHospitalPerfMenuSet.Text = "By Measure Set";
            this.radHospitalPerfMenuSet.UseVisualStyleBackColor = true;
            this.radHospitalPerfMenuSet.CheckedChanged += new System.EventHandler(this.radHospitalPerfMenuSet_CheckedChanged);
            // 
            // cbHospitalPerfCore
            // 
            this.cbHospitalPerfCore.AutoSize = true;
            this.cbHospitalPerfCore.Location = new System.Drawing.Point(3, 99);
            this.cbHospitalPerfCore.Name = "cbHospitalPerfCore";
            this.cbHospitalPerfCore.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cbHospitalPerfCore.Size = new System.Drawing.Size(68, 17);
            this.cbHospitalPerfCore.TabIndex = 1;
            this.cbHospitalPerfCore.Text = "Core";
            this.cbHospitalPerfCore.UseVisualStyleBackColor = true;
            this.cbHospitalPerfCore.Visible = false;
            // 
            // cbHospitalPerfMenuSet
            // 
            this.cbHospitalPerfMenuSet.AutoSize = true;
            this.cbHospitalPerfMenuSet.Location = new System.Drawing.Point(3, 122);
            this.cbHospitalPerfMenuSet.Name = "cbHospitalPerfMenuSet";
            this.cbHospitalPerfMenuSet.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cbHospitalPerfMenuSet.Size = new System.Drawing.Size(138, 17);
            this.cbHospitalPerfMenuSet.TabIndex = 3;
            this.cbHospitalPerfMenuSet.Text = "Menu set measures";
            this.cbHospitalPerfMenuSet.UseVisualStyleBackColor = true;
            this.cbHospitalPerfMenuSet.Visible = false;
            // 
            // radHospitalPerfMeasures
            // 
            this.radHospitalPerfMeasures.AutoSize = true;
            this.radHospitalPerfMeasures.Location = new System.Drawing.Point(3, 145);
            this.radHospitalPerfMeasures.Name = "radHospitalPerfMeasures";
            this.radHospitalPerfMeasures.Size = new System.Drawing.Size(81, 17);
            this.radHospitalPerfMeasures.TabIndex = 4;
            this.radHospitalPerfMeasures.TabStop = true;
            this.radHospitalPerfMeasures.Text = "By Measure";
            this.radHospitalPerfMeasures.UseVisualStyleBackColor = true;
            this.radHospitalPerfMeasures.CheckedChanged += new System.EventHandler(this.radHospitalPerfMeasures_CheckedChanged);
            // 
            // pnlHospitalPerfMeasures
            // 
            this.pnlHospitalPerfMeasures.Controls.Add(this.lblHospitalPerfMeasures);
            this.pnlHospitalPerfMeasures.Controls.Add(this.ubtnEditHospitalPerfMeasures);
            this.pnlHospitalPerfMeasures.Location = new System.Drawing.Point(3, 168);
            this.pnlHospitalPerfMeasures.Name = "pnlHospitalPerfMeasures";
            this.pnlHospitalPerfMeasures.Size = new System.Drawing.Size(165, 28);
            this.pnlHospitalPerfMeasures.TabIndex = 159;
            this.pnlHospitalPerfMeasures.Visible = false;
            // 
            // lblHospitalPerfMeasures
            // 
            this.lblHospitalPerfMeasures.AutoSize = true;
            this.lblHospitalPerfMeasures.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHospitalPerfMeasures.Location = new System.Drawing.Point(4, 8);
            this.lblHospitalPerfMeasures.Name = "lblHospitalPerfMeasures";
            this.lblHospitalPerfMeasures.Size = new System.Drawing.Size(73, 13);
            this.lblHospitalPerfMeasures.TabIndex = 144;
            this.lblHospitalPerfMeasures.Text = "Measure(s):";
            // 
            // ubtnEditHospitalPerfMeasures
            // 
            this.ubtnEditHospitalPerfMeasures.Location = new System.Drawing.Point(114, 3);
            this.ubtnEditHospitalPerfMeasures.Name = "ubtnEditHospitalPerfMeasures";
            this.ubtnEditHospitalPerfMeasures.Size = new System.Drawing.Size(48, 23);
            this.ubtnEditHospitalPerfMeasures.TabIndex = 0;
            this.ubtnEditHospitalPerfMeasures.Text = "Edit";
            this.ubtnEditHospitalPerfMeasures.Click += new System.EventHandler(this.ubtnEditHospitalPerfMeasures_Click);
            // 
            // utrHospitalPerfMeasures
            // 
            this.utrHospitalPerfMeasures.AllowDrop = true;
            this.utrHospitalPerfMeasures.HideSelection = false;
            this.utrHospitalPerfMeasures.Location = new System.Drawing.Point(3, 202);
            this.utrHospitalPerfMeasures.Name = "utrHospitalPerfMeasures";
            _override3.SelectionType = Infragistics.Win.UltraWinTree.SelectType.ExtendedAutoDrag;
            _override3.Sort = Infragistics.Win.UltraWinTree.SortType.Descending;
            this.utrHospitalPerfMeasures.Override = _override3;
            this.utrHospitalPerfMeasures.ShowLines = false;
            this.utrHospitalPerfMeasures.ShowRootLines = false;
            this.utrHospitalPerfMeasures.Size = new System.Drawing.Size(165, 112);
            this.utrHospitalPerfMeasures.TabIndex = 5;
            this.utrHospitalPerfMeasures.Visible = false;
            // 
            // cbHospitalPerfPrevious
            // 
            this.cbHospitalPerfPrevious.AutoSize = true;
            this.cbHospitalPerfPrevious.BackColor = System.Drawing.Color.Transparent;
            this.cbHospitalPerfPrevious.Checked = true;
            this.cbHospitalPerfPrevious.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHospitalPerfPrevious.Location = new System.Drawing.Point(3, 320);
            this.cbHospitalPerfPrevious.Name = "cbHospitalPerfPrevious";
            this.cbHospitalPerfPrevious.Size = new System.Drawing.Size(135, 17);
            this.cbHospitalPerfPrevious.TabIndex = 162;
            this.cbHospitalPerfPrevious.Text = "Show Previous Column";
            this.cbHospitalPerfPrevious.UseVisualStyleBackColor = false;
            // 
            // ubtnFilterHospitalPerformance
            // 
            this.ubtnFilterHospitalPerformance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnFilterHospitalPerformance.Location = new System.Drawing.Point(3, 343);
            this.ubtnFilterHospitalPerformance.Name = "ubtnFilterHospitalPerformance";
            this.ubtnFilterHospitalPerformance.Size = new System.Drawing.Size(162, 33);
            this.ubtnFilterHospitalPerformance.TabIndex = 6;
            this.ubtnFilterHospitalPerformance.Text = "Update View";
            this.ubtnFilterHospitalPerformance.Click += new System.EventHandler(this.ubtnFilterHospitalPerformance_Click);
            // 
            // lblSaveHospitalPerfFilter
            // 
            this.lblSaveHospitalPerfFilter.Location = new System.Drawing.Point(3, 379);
            this.lblSaveHospitalPerfFilter.Name = "lblSaveHospitalPerfFilter";
            this.lblSaveHospitalPerfFilter.Size = new System.Drawing.Size(162, 29);
            this.lblSaveHospitalPerfFilter.TabIndex = 146;
            this.lblSaveHospitalPerfFilter.Text = "Save current settings to User Preferences?";
            // 
            // utrSaveHospitalPerfPreferences
            // 
            this.utrSaveHospitalPerfPreferences.Location = new System.Drawing.Point(3, 411);
            this.utrSaveHospitalPerfPreferences.Name = "utrSaveHospitalPerfPreferences";
            this.utrSaveHospitalPerfPreferences.Size = new System.Drawing.Size(162, 23);
            this.utrSaveHospitalPerfPreferences.TabIndex = 7;
            this.utrSaveHospitalPerfPreferences.Text = "Save";
            this.utrSaveHospitalPerfPreferences.Click += new System.EventHandler(this.utrSaveHospitalPerfPreferences_Click);
            // 
            // utrRestoreHospitalPerfPreferences
            // 
            this.utrRestoreHospitalPerfPreferences.Location = new System.Drawing.Point(3, 440);
            this.utrRestoreHospitalPerfPreferences.Name = "utrRestoreHospitalPerfPreferences";
            this.utrRestoreHospitalPerfPreferences.Size = new System.Drawing.Size(162, 23);
            this.utrRestoreHospitalPerfPreferences.TabIndex = 8;
            this.utrRestoreHospitalPerfPreferences.Text = "Restore to User Prefs";
            this.utrRestoreHospitalPerfPreferences.Click += new System.EventHandler(this.utrRestoreHospitalPerfPreferences_Click);
            // 
            // uegbHospitalsPerformanceHelp
            // 
            this.uegbHospitalsPerformanceHelp.Controls.Add(this.uegbpHospitalsPerformanceHelp);
            this.uegbHospitalsPerformanceHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbHospitalsPerformanceHelp.ExpandedSize = new System.Drawing.Size(816, 63);
            this.uegbHospitalsPerformanceHelp.Location = new System.Drawing.Point(0, 0);
            this.uegbHospitalsPerformanceHelp.Name = "uegbHospitalsPerformanceHelp";
            this.uegbHospitalsPerformanceHelp.Size = new System.Drawing.Size(816, 63);
            this.uegbHospitalsPerformanceHelp.TabIndex = 131;
            this.uegbHospitalsPerformanceHelp.Text = "Tips";
            this.uegbHospitalsPerformanceHelp.ExpandedStateChanged += new System.EventHandler(this.uegbHelp_ExpandedStateChanged);
            // 
            // uegbpHospitalsPerformanceHelp
            // 
            this.uegbpHospitalsPerformanceHelp.AutoSize = true;
            this.uegbpHospitalsPerformanceHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uegbpHospitalsPerformanceHelp.Controls.Add(lblHospitalsPerformanceHelpText);
            this.uegbpHospitalsPerformanceHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpHospitalsPerformanceHelp.Location = new System.Drawing.Point(3, 19);
            this.uegbpHospitalsPerformanceHelp.Name = "uegbpHospitalsPerformanceHelp";
            this.uegbpHospitalsPerformanceHelp.Size = new System.Drawing.Size(810, 41);
            this.uegbpHospitalsPerformanceHelp.TabIndex = 0;
            // 
            // lblHospitalsPerformanceHelpText
            // 
            this.lblHospitalsPerformanceHelpText.AutoEllipsis = true;
            this.lblHospitalsPerformanceHelpText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHospitalsPerformanceHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHospitalsPerformanceHelpText.Location = new System.Drawing.Point(0, 0);
            this.lblHospitalsPerformanceHelpText.Name = "lblHospitalsPerformanceHelpText";
            this.lblHospitalsPerformanceHelpText.Size = new System.Drawing.Size(810, 41);
            this.lblHospitalsPerformanceHelpText.TabIndex = 0;
            this.lblHospitalsPerformanceHelpText.Text = "These are Meaningful Use Hospital/CAHs (critical access hospitals) performance mea" +
    "sures.\r\nSee Glossary for complete measure descriptions.";
            // 
            // utpcProvidersCQ
            // 
            this.utpcProvidersCQ.Controls.Add(this.pnlProvidersCQ);
            this.utpcProvidersCQ.Location = new System.Drawing.Point(2, 21);
            this.utpcProvidersCQ.Name = "utpcProvidersCQ";
            this.utpcProvidersCQ.Size = new System.Drawing.Size(816, 478);
            // 
            // pnlProvidersCQ
            // 
            this.pnlProvidersCQ.Controls.Add(this.pnlProvidersCQgrid);
            this.pnlProvidersCQ.Controls.Add(this.uegbProvidersCQFilters);
            this.pnlProvidersCQ.Controls.Add(this.uegbProvidersCQHelp);
            this.pnlProvidersCQ.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlProvidersCQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProvidersCQ.Location = new System.Drawing.Point(0, 0);
            this.pnlProvidersCQ.Name = "pnlProvidersCQ";
            this.pnlProvidersCQ.Size = new System.Drawing.Size(816, 478);
            this.pnlProvidersCQ.TabIndex = 88;
            // 
            // pnlProvidersCQgrid
            // 
            this.pnlProvidersCQgrid.Controls.Add(this.cboProvidersCQMDivisions);
            this.pnlProvidersCQgrid.Controls.Add(this.pictureUpdateAnimProvCQ);
            this.pnlProvidersCQgrid.Controls.Add(this.cboProvidersCQStartingDate);
            this.pnlProvidersCQgrid.Controls.Add(this.cboProvidersCQTimeframe);
            this.pnlProvidersCQgrid.Controls.Add(this.ugdProvidersCQ);
            this.pnlProvidersCQgrid.Controls.Add(this.ulblProvidersCQ);
            this.pnlProvidersCQgrid.Controls.Add(this.tftbProvidersCQ);
            this.pnlProvidersCQgrid.Controls.Add(this.ugdtProvidersCQ);
            this.pnlProvidersCQgrid.Controls.Add(this._pnlProvidersCQgrid_Toolbars_Dock_Area_Left);
            this.pnlProvidersCQgrid.Controls.Add(this._pnlProvidersCQgrid_Toolbars_Dock_Area_Right);
            this.pnlProvidersCQgrid.Controls.Add(this._pnlProvidersCQgrid_Toolbars_Dock_Area_Bottom);
            this.pnlProvidersCQgrid.Controls.Add(this.ustsProvidersCQ);
            this.pnlProvidersCQgrid.Controls.Add(this._pnlProvidersCQgrid_Toolbars_Dock_Area_Top);
            this.pnlProvidersCQgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProvidersCQgrid.Location = new System.Drawing.Point(200, 63);
            this.pnlProvidersCQgrid.Name = "pnlProvidersCQgrid";
            this.pnlProvidersCQgrid.Size = new System.Drawing.Size(616, 415);
            this.pnlProvidersCQgrid.TabIndex = 0;
            // 
            // cboProvidersCQMDivisions
            // 
            this.cboProvidersCQMDivisions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvidersCQMDivisions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProvidersCQMDivisions.Location = new System.Drawing.Point(406, 2);
            this.cboProvidersCQMDivisions.Name = "cboProvidersCQMDivisions";
            this.cboProvidersCQMDivisions.Size = new System.Drawing.Size(192, 21);
            this.cboProvidersCQMDivisions.TabIndex = 84;
            this.cboProvidersCQMDivisions.SelectedIndexChanged += new System.EventHandler(this.cboProvidersCQMDivisions_SelectedIndexChanged);
            // 
            // pictureUpdateAnimProvCQ
            // 
            this.pictureUpdateAnimProvCQ.BackColor = System.Drawing.Color.Transparent;
            this.pictureUpdateAnimProvCQ.Image = ((System.Drawing.Image)(resources.GetObject("pictureUpdateAnimProvCQ.Image")));
            this.pictureUpdateAnimProvCQ.Location = new System.Drawing.Point(560, 6);
            this.pictureUpdateAnimProvCQ.Name = "pictureUpdateAnimProvCQ";
            this.pictureUpdateAnimProvCQ.Size = new System.Drawing.Size(48, 19);
            this.pictureUpdateAnimProvCQ.TabIndex = 15;
            this.pictureUpdateAnimProvCQ.TabStop = false;
            // 
            // cboProvidersCQStartingDate
            // 
            this.cboProvidersCQStartingDate.FormattingEnabled = true;
            this.cboProvidersCQStartingDate.Location = new System.Drawing.Point(244, 6);
            this.cboProvidersCQStartingDate.Name = "cboProvidersCQStartingDate";
            this.cboProvidersCQStartingDate.Size = new System.Drawing.Size(85, 21);
            this.cboProvidersCQStartingDate.TabIndex = 1;
            this.cboProvidersCQStartingDate.SelectedIndexChanged += new System.EventHandler(this.cboProvidersCQStartingDate_SelectedIndexChanged);
            // 
            // cboProvidersCQTimeframe
            // 
            this.cboProvidersCQTimeframe.FormattingEnabled = true;
            this.cboProvidersCQTimeframe.Location = new System.Drawing.Point(70, 3);
            this.cboProvidersCQTimeframe.Name = "cboProvidersCQTimeframe";
            this.cboProvidersCQTimeframe.Size = new System.Drawing.Size(74, 21);
            this.cboProvidersCQTimeframe.TabIndex = 0;
            this.cboProvidersCQTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboProvidersCQTimeFrame_SelectedIndexChanged);
            // 
            // ugdProvidersCQ
            // 
            this.utbmMDIMerge.SetContextMenuUltra(this.ugdProvidersCQ, "Providers CQ");
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdProvidersCQ.DisplayLayout.Appearance = appearance20;
            ugcProviderName.Header.Caption = "Provider";
            ugcProviderName.Width = 172;
            ugc_Hide_Prov_Sort.Header.VisiblePosition = 1;
            ugc_Hide_Prov_Sort.Hidden = true;
            ugc_Last_Prov.Header.VisiblePosition = 2;
            ugc_Last_Prov.Hidden = true;
            band1.Columns.AddRange(new object[] {
            ugcProviderName,
            ugc_Hide_Prov_Sort,
            ugc_Last_Prov});
            band1.GroupHeaderLines = 3;
            ugg_TopLevelGroup.Header.Caption = "";
            ugg_TopLevelGroup.Header.Fixed = true;
            ugg_TopLevelGroup.Key = "Provider";
            ugg_TopLevelGroup.RowLayoutGroupInfo.LabelSpan = 1;
            band1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ugg_TopLevelGroup});
            this.ugdProvidersCQ.DisplayLayout.BandsSerializer.Add(band1);
            this.ugdProvidersCQ.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdProvidersCQ.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdProvidersCQ.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdProvidersCQ.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.ugdProvidersCQ.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdProvidersCQ.DisplayLayout.GroupByBox.Hidden = true;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdProvidersCQ.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.ugdProvidersCQ.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdProvidersCQ.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdProvidersCQ.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            this.ugdProvidersCQ.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugdProvidersCQ.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ugdProvidersCQ.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdProvidersCQ.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdProvidersCQ.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProvidersCQ.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdProvidersCQ.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdProvidersCQ.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.ugdProvidersCQ.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdProvidersCQ.DisplayLayout.Override.CellAppearance = appearance23;
            this.ugdProvidersCQ.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdProvidersCQ.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdProvidersCQ.DisplayLayout.Override.CellPadding = 0;
        }

        #endregion
    }
}

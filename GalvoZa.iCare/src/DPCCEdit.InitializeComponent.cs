/*
 * Builds the PCC event editor form: an add/edit group above a horizontal splitter, a
 * pending-events grid with its own toolbar below, and a main menu bar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;

namespace GalvoZa.iCare
{
    public partial class DPccEdit : Form
    {
        /// <summary>
        /// Layout is suspended and components enter BeginInit before any properties are set; they
        /// are resumed and ended only at the end, so the settings apply together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DFN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCC_TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISIT_IEN");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();

            Infragistics.Win.UltraWinToolbars.UltraToolbar utblabs = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utblabs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolPCCAdd2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool ubtnPCCAdd2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool ubtnPCCSave2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Events");
            Infragistics.Win.UltraWinToolbars.LabelTool Spacer3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ctGridTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.LabelTool Spacer2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ctGridTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolPCCAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Event");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ubtnPCCEdit = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolPCCRemove = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Event");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ubtnPCCSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Events");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GalvoZa.iCare.DPccEdit));
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("PCC Type");
            Infragistics.Win.UltraWinToolbars.UltraToolbar iCareMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("iCareMain");
            Infragistics.Win.UltraWinToolbars.UltraToolbar utbMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbMainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool File = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pmtPCCType = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PCC Type");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Help = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.LabelTool lblSpring = new Infragistics.Win.UltraWinToolbars.LabelTool("                                        ");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cmoPCCType = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("PCC Type:");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolPCCAdd1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolPCCRemove1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolPCCSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClose = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClose1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolTools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSearch = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridExcelExport = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridPrint = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridCopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolHelp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelpHelp = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolHelpAbout = new Infragistics.Win.UltraWinToolbars.ButtonTool("About iCare");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolCHelpHelp = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare Help");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ubtnHelpAbout = new Infragistics.Win.UltraWinToolbars.ButtonTool("About iCare");
            Infragistics.Win.UltraWinToolbars.ButtonTool ubtnGridSearch = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ubtnGridExcelExport = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ubtnGridPrint = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ubtnGridCopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool txtPCCType = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtElderCare = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Elder Care", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtExams = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Exams", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtHFs = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Health Factors", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtImmuns = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Immunizations", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtLab = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Lab", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtMeasurments = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Measurements", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtMeds = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Medications", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtPatientEd = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Patient Education", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtProcedures = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Procedures", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtRadiology = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Radiology", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtSkinTest = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Skin Test", "PCC Type");
            Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryTool2 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("PopupGalleryTool1");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItem3 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item1");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItem4 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item2");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ComboBoxTool1");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtElderCare1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Elder Care", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtExams1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Exams", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtHFs1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Health Factors", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtImmuns1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Immunizations", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtLab1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Lab", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtMeasurments1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Measurements", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtMeds1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Medications", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtPatientEd1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Patient Education", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtProcedures1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Procedures", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtRadiology1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Radiology", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool utbtSkinTest1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Skin Test", "PCC Type");
            Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryTool3 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("PopupGalleryTool2");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItem5 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item1");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItem6 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item2");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItem7 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item3");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItem8 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item4");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItem9 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item5");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItem10 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item6");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItem11 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item7");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItem12 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item8");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("PCC Type:");
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.LabelTool lblSpring1 = new Infragistics.Win.UltraWinToolbars.LabelTool("                                        ");
            Infragistics.Win.UltraWinToolbars.ButtonTool utbPCCAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Event");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool utbPCCDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Event");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool utbPCCSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Events");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            this.ugdtPCC = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this.ugdPCC = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlPending = new System.Windows.Forms.Panel();
            this._pnlPending_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmPCCEdit = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this._pnlPending_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlPending_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._pnlPending_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlPCCData = new System.Windows.Forms.Panel();
            this.ugbPending = new Infragistics.Win.Misc.UltraGroupBox();
            this.bsPCC = new System.Windows.Forms.BindingSource(this.components);
            this.scPCCEdit = new System.Windows.Forms.SplitContainer();
            this.ugbEdit = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnlSpacer = new System.Windows.Forms.Panel();
            this.tblpPCCPanel = new DBLayoutPanel(this.components);
            this.lblBlank2 = new System.Windows.Forms.Label();
            this.lblBlank1 = new System.Windows.Forms.Label();
            this.lblPCCType = new System.Windows.Forms.Label();
            this.cboPCCType = new System.Windows.Forms.ComboBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.ubtnApplyAndAdd = new Infragistics.Win.Misc.UltraButton();
            this.ubtnApply = new Infragistics.Win.Misc.UltraButton();
            this.ttPCC = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.infoProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this._DPCCEdit_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._DPCCEdit_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DPCCEdit_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DPCCEdit_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ugdPCC)).BeginInit();
            this.pnlPending.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbmPCCEdit)).BeginInit();
            this.pnlPCCData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPending)).BeginInit();
            this.ugbPending.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scPCCEdit)).BeginInit();
            this.scPCCEdit.Panel1.SuspendLayout();
            this.scPCCEdit.Panel2.SuspendLayout();
            this.scPCCEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbEdit)).BeginInit();
            this.ugbEdit.SuspendLayout();
            this.pnlSpacer.SuspendLayout();
            this.tblpPCCPanel.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ugdtPCC
            // 
            this.ugdtPCC.BackColor = System.Drawing.Color.Transparent;
            this.ugdtPCC.ExcelExportConfHeader = "";
            this.ugdtPCC.ExcelExportDocumentTitle = "";
            this.ugdtPCC.IsAutoPositioning = true;
            this.ugdtPCC.Location = new System.Drawing.Point(659, 23);
            this.ugdtPCC.Name = "ugdtPCC";
            this.ugdtPCC.PreventHeader = false;
            this.ugdtPCC.Size = new System.Drawing.Size(110, 22);
            this.ugdtPCC.TabIndex = 0;
            this.ugdtPCC.TabStop = false;
            this.ugdtPCC.ultraGridBinding = this.ugdPCC;
            this.ugdtPCC.UserInitials = "";
            // 
            // ugdPCC
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdPCC.DisplayLayout.Appearance = appearance18;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn6});
            ultraGridBand2.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            ultraGridBand2.Override.GroupByRowInitialExpansionState = Infragistics.Win.UltraWinGrid.GroupByRowInitialExpansionState.Expanded;
            this.ugdPCC.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugdPCC.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdPCC.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdPCC.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdPCC.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            this.ugdPCC.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdPCC.DisplayLayout.GroupByBox.Hidden = true;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdPCC.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            this.ugdPCC.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdPCC.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdPCC.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            this.ugdPCC.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugdPCC.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdPCC.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdPCC.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPCC.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPCC.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPCC.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdPCC.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.ugdPCC.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdPCC.DisplayLayout.Override.CellAppearance = appearance25;
            this.ugdPCC.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdPCC.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPCC.DisplayLayout.Override.CellPadding = 0;
            this.ugdPCC.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            appearance38.BackColor = System.Drawing.SystemColors.Control;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdPCC.DisplayLayout.Override.GroupByRowAppearance = appearance38;
            this.ugdPCC.DisplayLayout.Override.GroupByRowInitialExpansionState = Infragistics.Win.UltraWinGrid.GroupByRowInitialExpansionState.Expanded;
            this.ugdPCC.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.Text;
            appearance51.TextHAlignAsString = "Left";
            appearance51.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdPCC.DisplayLayout.Override.HeaderAppearance = appearance51;
            this.ugdPCC.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdPCC.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdPCC.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.BorderColor = System.Drawing.Color.Silver;
            this.ugdPCC.DisplayLayout.Override.RowAppearance = appearance52;
            this.ugdPCC.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdPCC.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPCC.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance53.BackColor = System.Drawing.SystemColors.Highlight;
            appearance53.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdPCC.DisplayLayout.Override.SelectedRowAppearance = appearance53;
            this.ugdPCC.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdPCC.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdPCC.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdPCC.DisplayLayout.Override.TemplateAddRowAppearance = appearance54;
            this.ugdPCC.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdPCC.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdPCC.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdPCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdPCC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdPCC.Location = new System.Drawing.Point(0, 47);
            this.ugdPCC.MinimumSize = new System.Drawing.Size(0, 60);
            this.ugdPCC.Name = "ugdPCC";
            this.ugdPCC.Size = new System.Drawing.Size(769, 114);
            this.ugdPCC.TabIndex = 1;
            this.ugdPCC.Text = "ultraGrid1";
            this.ugdPCC.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdPCC_InitializeRow);
            this.ugdPCC.AfterRowActivate += new System.EventHandler(this.ugdPCC_AfterRowActivate);
            this.ugdPCC.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugdPCC_BeforeRowActivate);
            this.ugdPCC.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdPCC_BeforeCellActivate);
            this.ugdPCC.Enter += new System.EventHandler(this.ugdPCC_Enter);
            this.ugdPCC.Leave += new System.EventHandler(this.ugdPCC_Leave);
            // 
            // pnlPending
            // 
            this.pnlPending.Controls.Add(this.ugdPCC);
            this.pnlPending.Controls.Add(this.ugdtPCC);
            this.pnlPending.Controls.Add(this._pnlPending_Toolbars_Dock_Area_Left);
            this.pnlPending.Controls.Add(this._pnlPending_Toolbars_Dock_Area_Right);
            this.pnlPending.Controls.Add(this._pnlPending_Toolbars_Dock_Area_Bottom);
            this.pnlPending.Controls.Add(this._pnlPending_Toolbars_Dock_Area_Top);
            this.pnlPending.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPending.Location = new System.Drawing.Point(3, 16);
            this.pnlPending.Name = "pnlPending";
            this.pnlPending.Size = new System.Drawing.Size(769, 161);
            this.pnlPending.TabIndex = 0;
            // 
            // _pnlPending_Toolbars_Dock_Area_Left
            // 
            this._pnlPending_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPending_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPending_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._pnlPending_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPending_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._pnlPending_Toolbars_Dock_Area_Left.Name = "_pnlPending_Toolbars_Dock_Area_Left";
            this._pnlPending_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 114);
            this._pnlPending_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmPCCEdit;
            // 
            // utbmPCCEdit
            // 
            this.utbmPCCEdit.DesignerFlags = 1;
            this.utbmPCCEdit.DockWithinContainer = this.pnlPending;
            this.utbmPCCEdit.ImageListSmall = this.imageList1;
            this.utbmPCCEdit.LockToolbars = true;
            this.utbmPCCEdit.MdiMergeable = false;
            this.utbmPCCEdit.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmPCCEdit.ShowFullMenusDelay = 500;
            this.utbmPCCEdit.ShowQuickCustomizeButton = false;
            this.utbmPCCEdit.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            utblabs.DockedColumn = 0;
            utblabs.DockedRow = 0;
            utblabs.FloatingLocation = new System.Drawing.Point(290, 390);
            utblabs.FloatingSize = new System.Drawing.Size(467, 40);
            ubtnPCCSave2.InstanceProps.IsFirstInGroup = true;
            Spacer3.InstanceProps.Width = 25;
            ctGridTool.ControlName = "ugdtPCC";
            ctGridTool.InstanceProps.Width = 110;
            utblabs.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolPCCAdd2,
            ubtnPCCAdd2,
            ubtnPCCSave2,
            Spacer3,
            ctGridTool});
            utblabs.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            utblabs.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.LeftOfImage;
            utblabs.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            utblabs.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.None;
            utblabs.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            utblabs.Text = "utbLabs";
            this.utbmPCCEdit.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utblabs});
            this.utbmPCCEdit.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmPCCEdit.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.utbmPCCEdit.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.LeftOfImage;
            this.utbmPCCEdit.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Spacer2.SharedPropsInternal.Spring = true;
            ctGridTool2.ControlName = "ugdtPCC";
            ctGridTool2.SharedPropsInternal.Width = 110;
            appearance29.Image = "AddTable.bmp";
            buttonToolPCCAdd.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            buttonToolPCCAdd.SharedPropsInternal.Caption = "Add &New";
            buttonToolPCCAdd.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            ubtnPCCEdit.SharedPropsInternal.Caption = "Edit";
            appearance30.Image = "Delete.bmp";
            buttonToolPCCRemove.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
            buttonToolPCCRemove.SharedPropsInternal.Caption = "&Remove";
            buttonToolPCCRemove.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            appearance47.Image = "SaveAll.bmp";
            ubtnPCCSave.SharedPropsInternal.AppearancesSmall.Appearance = appearance47;
            ubtnPCCSave.SharedPropsInternal.Caption = "&Save to PCC";
            ubtnPCCSave.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.utbmPCCEdit.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Spacer2,
            ctGridTool2,
            buttonToolPCCAdd,
            ubtnPCCEdit,
            buttonToolPCCRemove,
            ubtnPCCSave});
            this.utbmPCCEdit.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmPccEdit_ToolClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "Delete.bmp");
            this.imageList1.Images.SetKeyName(1, "AddTable.bmp");
            this.imageList1.Images.SetKeyName(2, "SaveAll.bmp");
            // 
            // _pnlPending_Toolbars_Dock_Area_Right
            // 
            this._pnlPending_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPending_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPending_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._pnlPending_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPending_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(769, 47);
            this._pnlPending_Toolbars_Dock_Area_Right.Name = "_pnlPending_Toolbars_Dock_Area_Right";
            this._pnlPending_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 114);
            this._pnlPending_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmPCCEdit;
            // 
            // _pnlPending_Toolbars_Dock_Area_Bottom
            // 
            this._pnlPending_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPending_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPending_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlPending_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPending_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 161);
            this._pnlPending_Toolbars_Dock_Area_Bottom.Name = "_pnlPending_Toolbars_Dock_Area_Bottom";
            this._pnlPending_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(769, 0);
            this._pnlPending_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmPCCEdit;
            // 
            // _pnlPending_Toolbars_Dock_Area_Top
            // 
            this._pnlPending_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPending_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPending_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlPending_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPending_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlPending_Toolbars_Dock_Area_Top.Name = "_pnlPending_Toolbars_Dock_Area_Top";
            this._pnlPending_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(769, 47);
            this._pnlPending_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmPCCEdit;
            // 
            // pnlPCCData
            // 
            this.pnlPCCData.BackColor = System.Drawing.Color.Transparent;
            this.pnlPCCData.Controls.Add(this.ugbPending);
            this.pnlPCCData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPCCData.Location = new System.Drawing.Point(0, 0);
            this.pnlPCCData.MinimumSize = new System.Drawing.Size(0, 100);
            this.pnlPCCData.Name = "pnlPCCData";
            this.pnlPCCData.Size = new System.Drawing.Size(775, 180);
            this.pnlPCCData.TabIndex = 86;
            // 
            // ugbPending
            // 
            this.ugbPending.Controls.Add(this.pnlPending);
            this.ugbPending.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbPending.Location = new System.Drawing.Point(0, 0);
            this.ugbPending.Name = "ugbPending";
            this.ugbPending.Size = new System.Drawing.Size(775, 180);
            this.ugbPending.TabIndex = 40;
            this.ugbPending.Text = "Pending Events";
            this.ugbPending.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // bsPCC
            // 
            this.bsPCC.PositionChanged += new System.EventHandler(this.bsPCC_PositionChanged);
            // 
            // scPCCEdit
            // 
            this.scPCCEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scPCCEdit.Location = new System.Drawing.Point(0, 24);
            this.scPCCEdit.Name = "scPCCEdit";
            this.scPCCEdit.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scPCCEdit.Panel1.CausesValidation = false;
            this.scPCCEdit.Panel1.Controls.Add(this.ugbEdit);
            this.scPCCEdit.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.scPCCEdit.Panel1MinSize = 50;
            // 
            // scPCCEdit.Panel2
            // 
            this.scPCCEdit.Panel2.AutoScroll = true;
            this.scPCCEdit.Panel2.AutoScrollMinSize = new System.Drawing.Size(0, 180);
            this.scPCCEdit.Panel2.Controls.Add(this.pnlPCCData);
            this.scPCCEdit.Panel2MinSize = 120;
            this.scPCCEdit.Size = new System.Drawing.Size(792, 542);
            this.scPCCEdit.SplitterDistance = 375;
            this.scPCCEdit.TabIndex = 100;
            this.scPCCEdit.TabStop = false;
            // 
            // ugbEdit
            // 
            this.ugbEdit.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            this.ugbEdit.CausesValidation = false;
            this.ugbEdit.Controls.Add(this.pnlSpacer);
            this.ugbEdit.Controls.Add(this.pnlButtons);
            this.ugbEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbEdit.Location = new System.Drawing.Point(0, 0);
            this.ugbEdit.Name = "ugbEdit";
            this.ugbEdit.Size = new System.Drawing.Size(792, 375);
            this.ugbEdit.TabIndex = 10;
            this.ugbEdit.Text = "Add/Edit Event Info";
            this.ugbEdit.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.AutoScroll = true;
            this.pnlSpacer.AutoSize = true;
            this.pnlSpacer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlSpacer.BackColor = System.Drawing.Color.Transparent;
            this.pnlSpacer.CausesValidation = false;
            this.pnlSpacer.Controls.Add(this.tblpPCCPanel);
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSpacer.Location = new System.Drawing.Point(3, 16);
            this.pnlSpacer.Margin = new System.Windows.Forms.Padding(3, 3, 24, 3);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(786, 326);
            this.pnlSpacer.TabIndex = 20;
            // 
            // tblpPCCPanel
            // 
            this.tblpPCCPanel.AutoScroll = true;
            this.tblpPCCPanel.AutoSize = true;
            this.tblpPCCPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblpPCCPanel.BackColor = System.Drawing.Color.Transparent;
            this.tblpPCCPanel.CausesValidation = false;
            this.tblpPCCPanel.ColumnCount = 4;
            this.tblpPCCPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblpPCCPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblpPCCPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblpPCCPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblpPCCPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblpPCCPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblpPCCPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblpPCCPanel.Controls.Add(this.lblBlank2, 3, 0);
            this.tblpPCCPanel.Controls.Add(this.lblBlank1, 2, 0);
            this.tblpPCCPanel.Controls.Add(this.lblPCCType, 0, 0);
            this.tblpPCCPanel.Controls.Add(this.cboPCCType, 1, 0);
            this.tblpPCCPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblpPCCPanel.Location = new System.Drawing.Point(0, 0);
            this.tblpPCCPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tblpPCCPanel.MinimumSize = new System.Drawing.Size(0, 20);
            this.tblpPCCPanel.Name = "tblpPCCPanel";
            this.tblpPCCPanel.RowCount = 2;
            this.tblpPCCPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblpPCCPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblpPCCPanel.Size = new System.Drawing.Size(786, 27);
            this.tblpPCCPanel.TabIndex = 0;
            // 
            // lblBlank2
            // 
            this.lblBlank2.AutoSize = true;
            this.lblBlank2.Location = new System.Drawing.Point(552, 0);
            this.lblBlank2.Name = "lblBlank2";
            this.lblBlank2.Size = new System.Drawing.Size(31, 13);
            this.lblBlank2.TabIndex = 3;
            this.lblBlank2.Text = "        ";
            // 
            // lblBlank1
            // 
            this.lblBlank1.AutoSize = true;
            this.lblBlank1.Location = new System.Drawing.Point(395, 0);
            this.lblBlank1.Name = "lblBlank1";
            this.lblBlank1.Size = new System.Drawing.Size(31, 13);
            this.lblBlank1.TabIndex = 2;
            this.lblBlank1.Text = "        ";
            // 
            // lblPCCType
            // 
            this.lblPCCType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPCCType.AutoSize = true;
            this.lblPCCType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPCCType.Location = new System.Drawing.Point(3, 5);
            this.lblPCCType.Name = "lblPCCType";
            this.lblPCCType.Size = new System.Drawing.Size(84, 17);
            this.lblPCCType.TabIndex = 1;
            this.lblPCCType.Text = "PCC Type:";
            // 
            // cboPCCType
            // 
            this.cboPCCType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboPCCType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboPCCType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPCCType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPCCType.FormattingEnabled = true;
            this.cboPCCType.Location = new System.Drawing.Point(160, 3);
            this.cboPCCType.Name = "cboPCCType";
            this.cboPCCType.Size = new System.Drawing.Size(140, 21);
            this.cboPCCType.TabIndex = 1;
            this.cboPCCType.Tag = "PCCTYPE";
            this.cboPCCType.SelectedIndexChanged += new System.EventHandler(this.OnComboBox_SelectedIndexChanged);
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.ubtnApplyAndAdd);
            this.pnlButtons.Controls.Add(this.ubtnApply);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(3, 342);
            this.pnlButtons.MinimumSize = new System.Drawing.Size(200, 30);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(786, 30);
            this.pnlButtons.TabIndex = 30;
            // 
            // ubtnApplyAndAdd
            // 
            this.ubtnApplyAndAdd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ubtnApplyAndAdd.Location = new System.Drawing.Point(360, 3);
            this.ubtnApplyAndAdd.Name = "ubtnApplyAndAdd";
            this.ubtnApplyAndAdd.Size = new System.Drawing.Size(144, 24);
            this.ubtnApplyAndAdd.TabIndex = 0;
            this.ubtnApplyAndAdd.TabStop = false;
            this.ubtnApplyAndAdd.Text = "Update and Add Another";
            this.ubtnApplyAndAdd.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnApplyAndAdd.Visible = false;
            this.ubtnApplyAndAdd.Click += new System.EventHandler(this.ubtnApplyAndAdd_Click);
            // 
            // ubtnApply
            // 
            this.ubtnApply.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ubtnApply.Location = new System.Drawing.Point(673, 3);
            this.ubtnApply.Name = "ubtnApply";
            this.ubtnApply.Size = new System.Drawing.Size(81, 24);
            this.ubtnApply.TabIndex = 1;
            this.ubtnApply.Text = "Update";
            this.ubtnApply.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnApply.Click += new System.EventHandler(this.ubtnApply_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // infoProvider1
            // 
            this.infoProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.infoProvider1.ContainerControl = this;
            this.infoProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("infoProvider1.Icon")));
            // 
            // _DPCCEdit_Toolbars_Dock_Area_Left
            // 
            this._DPCCEdit_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DPCCEdit_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DPCCEdit_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DPCCEdit_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DPCCEdit_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 24);
            this._DPCCEdit_Toolbars_Dock_Area_Left.Name = "_DPCCEdit_Toolbars_Dock_Area_Left";
            this._DPCCEdit_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 542);
            this._DPCCEdit_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmMain;
            // 
            // utbmMain
            // 
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Container;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmMain.Appearance = appearance31;
            this.utbmMain.DesignerFlags = 1;
            this.utbmMain.DockWithinContainer = this;
            this.utbmMain.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmMain.ImageListSmall = this.imageList1;
            this.utbmMain.LockToolbars = true;
            this.utbmMain.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Fade;
            optionSet1.AllowAllUp = false;
            this.utbmMain.OptionSets.Add(optionSet1);
            this.utbmMain.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmMain.ShowFullMenusDelay = 500;
            this.utbmMain.ShowQuickCustomizeButton = false;
            this.utbmMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            iCareMain.DockedColumn = 0;
            iCareMain.DockedRow = 1;
            iCareMain.IsStockToolbar = false;
            iCareMain.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            iCareMain.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            iCareMain.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            iCareMain.ShowInToolbarList = false;
            iCareMain.Text = "iCareMain";
            iCareMain.Visible = false;
            utbMainMenu.DockedColumn = 0;
            utbMainMenu.DockedRow = 0;
            utbMainMenu.IsMainMenuBar = true;
            utbMainMenu.IsStockToolbar = false;
            utbMainMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            File,
            pmtPCCType,
            Tools,
            Help,
            lblSpring,
            cmoPCCType});
            utbMainMenu.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            utbMainMenu.Text = "utbMainMenu";
            this.utbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            iCareMain,
            utbMainMenu});
            this.utbmMain.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            popupMenuToolFile.Settings.IsSideStripVisible = Infragistics.Win.DefaultableBoolean.False;
            popupMenuToolFile.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Menu;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            popupMenuToolFile.Settings.SideStripAppearance = appearance36;
            popupMenuToolFile.SharedPropsInternal.Caption = "&File";
            popupMenuToolFile.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupMenuToolFile.SharedPropsInternal.MergeType = Infragistics.Win.UltraWinToolbars.MenuMergeType.MergeItems;
            buttonToolPCCAdd1.InstanceProps.IsFirstInGroup = true;
            buttonToolClose.InstanceProps.IsFirstInGroup = true;
            popupMenuToolFile.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolPCCAdd1,
            buttonToolPCCRemove1,
            buttonToolPCCSave,
            buttonToolClose});
            buttonToolClose1.SharedPropsInternal.Caption = "&Close";
            buttonToolClose1.SharedPropsInternal.MergeOrder = 2;
            popupMenuToolTools.SharedPropsInternal.Caption = "&Tools";
            popupMenuToolTools.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupMenuToolTools.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            GridSearch,
            GridExcelExport,
            GridPrint,
            GridCopy});
            popupMenuToolHelp.SharedPropsInternal.Caption = "&Help";
            popupMenuToolHelp.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolHelpAbout.InstanceProps.IsFirstInGroup = true;
            popupMenuToolHelp.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolHelpHelp,
            buttonToolHelpAbout});
            appearance37.Image = "Help.bmp";
            buttonToolCHelpHelp.SharedPropsInternal.AppearancesSmall.Appearance = appearance37;
            buttonToolCHelpHelp.SharedPropsInternal.Caption = "iCare &Help";
            buttonToolCHelpHelp.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F1;
            buttonToolCHelpHelp.SharedPropsInternal.ToolTipText = "Help";
            ubtnHelpAbout.SharedPropsInternal.Caption = "&About iCare";
            appearance40.Image = 24;
            ubtnGridSearch.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
            ubtnGridSearch.SharedPropsInternal.Caption = "&Search";
            ubtnGridSearch.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            appearance41.Image = "excel-ultra.bmp";
            ubtnGridExcelExport.SharedPropsInternal.AppearancesSmall.Appearance = appearance41;
            ubtnGridExcelExport.SharedPropsInternal.Caption = "&Excel Export";
            ubtnGridExcelExport.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            appearance42.Image = 17;
            ubtnGridPrint.SharedPropsInternal.AppearancesSmall.Appearance = appearance42;
            ubtnGridPrint.SharedPropsInternal.Caption = "&Print";
            ubtnGridPrint.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            appearance46.Image = 2;
            ubtnGridCopy.SharedPropsInternal.AppearancesSmall.Appearance = appearance46;
            ubtnGridCopy.SharedPropsInternal.Caption = "&Copy Rows to Clipboard";
            ubtnGridCopy.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
            txtPCCType.SharedPropsInternal.Caption = "&PCC Event Type";
            txtPCCType.SharedPropsInternal.Visible = false;
            utbtElderCare.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            utbtExams.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            utbtHFs.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            txtPCCType.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            utbtElderCare,
            utbtExams,
            utbtHFs,
            utbtImmuns,
            utbtLab,
            utbtMeasurments,
            utbtMeds,
            utbtPatientEd,
            utbtProcedures,
            utbtRadiology,
            utbtSkinTest});
            galleryToolItem3.Title = "Health Factors";
            galleryToolItem4.Title = "Immunizations";
            popupGalleryTool2.ItemsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItem[] {
            galleryToolItem3,
            galleryToolItem4});
            popupGalleryTool2.ItemStyle = Infragistics.Win.UltraWinToolbars.ItemStyle.TextOnlyAlways;
            popupGalleryTool2.SharedPropsInternal.Caption = "PopupGalleryTool1";
            comboBoxTool1.SharedPropsInternal.Caption = "ComboBoxTool1";
            comboBoxTool1.Text = "PCC Type:";
            comboBoxTool1.ValueList = valueList1;
            utbtElderCare1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            utbtElderCare1.OptionSetKey = "PCC Type";
            utbtElderCare1.SharedPropsInternal.Caption = "Elder Care";
            utbtExams1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            utbtExams1.OptionSetKey = "PCC Type";
            utbtExams1.SharedPropsInternal.Caption = "Exams";
            utbtHFs1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            utbtHFs1.OptionSetKey = "PCC Type";
            utbtHFs1.SharedPropsInternal.Caption = "Health Factors";
            utbtImmuns1.OptionSetKey = "PCC Type";
            utbtImmuns1.SharedPropsInternal.Caption = "Immunizations";
            utbtLab1.OptionSetKey = "PCC Type";
            utbtLab1.SharedPropsInternal.Caption = "Lab";
            utbtMeasurments1.OptionSetKey = "PCC Type";
            utbtMeasurments1.SharedPropsInternal.Caption = "Measurements";
            utbtMeds1.OptionSetKey = "PCC Type";
            utbtMeds1.SharedPropsInternal.Caption = "Medications";
            utbtPatientEd1.OptionSetKey = "PCC Type";
            utbtPatientEd1.SharedPropsInternal.Caption = "Patient Education";
            utbtProcedures1.OptionSetKey = "PCC Type";
            utbtProcedures1.SharedPropsInternal.Caption = "Procedures";
            utbtRadiology1.OptionSetKey = "PCC Type";
            utbtRadiology1.SharedPropsInternal.Caption = "Radiology";
            utbtSkinTest1.OptionSetKey = "PCC Type";
            utbtSkinTest1.SharedPropsInternal.Caption = "Skin Test";
            galleryToolItem5.Title = "Elder Care";
            galleryToolItem6.Title = "Exams";
            galleryToolItem7.Title = "Health Factors";
            galleryToolItem8.Title = "Immunizations";
            galleryToolItem9.Title = "Lab";
            galleryToolItem10.Title = "Measurements";
            galleryToolItem11.Title = "Medications";
            galleryToolItem12.Title = "Patient Education";
            popupGalleryTool3.ItemsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItem[] {
            galleryToolItem5,
            galleryToolItem6,
            galleryToolItem7,
            galleryToolItem8,
            galleryToolItem9,
            galleryToolItem10,
            galleryToolItem11,
            galleryToolItem12});
            popupGalleryTool3.SharedPropsInternal.Caption = "PopupGalleryTool2";
            comboBoxTool2.AutoComplete = true;
            comboBoxTool2.SharedPropsInternal.Caption = "PCC Type:";
            comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            comboBoxTool2.SharedPropsInternal.Visible = false;
            valueListItem1.DataValue = "Elder Care";
            valueListItem2.DataValue = "Exams";
            valueListItem3.DataValue = "Health Factors";
            valueListItem4.DataValue = "Immunizations";
            valueListItem5.DataValue = "Lab";
            valueListItem6.DataValue = "Measurements";
            valueListItem7.DataValue = "Medications";
            valueListItem8.DataValue = "Patient Education";
            valueListItem9.DataValue = "Procedures";
            valueListItem10.DataValue = "Radiology";
            valueListItem11.DataValue = "Skin Test";
            valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11});
            comboBoxTool2.ValueList = valueList2;
            lblSpring1.SharedPropsInternal.Caption = "                                        ";
            appearance43.Image = 1;
            utbPCCAdd.SharedPropsInternal.AppearancesSmall.Appearance = appearance43;
            utbPCCAdd.SharedPropsInternal.Caption = "Add &New";
            utbPCCAdd.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            appearance44.Image = 0;
            utbPCCDelete.SharedPropsInternal.AppearancesSmall.Appearance = appearance44;
            utbPCCDelete.SharedPropsInternal.Caption = "&Remove";
            utbPCCDelete.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            appearance45.Image = 2;
            utbPCCSave.SharedPropsInternal.AppearancesSmall.Appearance = appearance45;
            utbPCCSave.SharedPropsInternal.Caption = "&Save to PCC";
            utbPCCSave.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.utbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuToolFile,
            buttonToolClose1,
            popupMenuToolTools,
            popupMenuToolHelp,
            buttonToolCHelpHelp,
            ubtnHelpAbout,
            ubtnGridSearch,
            ubtnGridExcelExport,
            ubtnGridPrint,
            ubtnGridCopy,
            txtPCCType,
            popupGalleryTool2,
            comboBoxTool1,
            utbtElderCare1,
            utbtExams1,
            utbtHFs1,
            utbtImmuns1,
            utbtLab1,
            utbtMeasurments1,
            utbtMeds1,
            utbtPatientEd1,
            utbtProcedures1,
            utbtRadiology1,
            utbtSkinTest1,
            popupGalleryTool3,
            comboBoxTool2,
            lblSpring1,
            utbPCCAdd,
            utbPCCDelete,
            utbPCCSave});
            this.utbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmMain_ToolClick);
            // 
            // _DPCCEdit_Toolbars_Dock_Area_Right
            // 
            this._DPCCEdit_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DPCCEdit_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DPCCEdit_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._DPCCEdit_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DPCCEdit_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(792, 24);
            this._DPCCEdit_Toolbars_Dock_Area_Right.Name = "_DPCCEdit_Toolbars_Dock_Area_Right";
            this._DPCCEdit_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 542);
            this._DPCCEdit_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmMain;
            // 
            // _DPCCEdit_Toolbars_Dock_Area_Top
            // 
            this._DPCCEdit_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DPCCEdit_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DPCCEdit_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._DPCCEdit_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DPCCEdit_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._DPCCEdit_Toolbars_Dock_Area_Top.Name = "_DPCCEdit_Toolbars_Dock_Area_Top";
            this._DPCCEdit_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(792, 24);
            this._DPCCEdit_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmMain;
            // 
            // _DPCCEdit_Toolbars_Dock_Area_Bottom
            // 
            this._DPCCEdit_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DPCCEdit_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DPCCEdit_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._DPCCEdit_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DPCCEdit_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 566);
            this._DPCCEdit_Toolbars_Dock_Area_Bottom.Name = "_DPCCEdit_Toolbars_Dock_Area_Bottom";
            this._DPCCEdit_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(792, 0);
            this._DPCCEdit_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmMain;
            // 
            // DPccEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.scPCCEdit);
            this.Controls.Add(this._DPCCEdit_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._DPCCEdit_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._DPCCEdit_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._DPCCEdit_Toolbars_Dock_Area_Top);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(780, 500);
            this.Name = "DPccEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Add PCC Event";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DPccEdit_FormClosing);
            this.Load += new System.EventHandler(this.DPccEdit_Load);
            this.ResizeBegin += new System.EventHandler(this.DPccEdit_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.DPccEdit_ResizeEnd);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DPccEdit_KeyUp);
            this.Resize += new System.EventHandler(this.DPccEdit_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ugdPCC)).EndInit();
            this.pnlPending.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utbmPCCEdit)).EndInit();
            this.pnlPCCData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbPending)).EndInit();
            this.ugbPending.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPCC)).EndInit();
            this.scPCCEdit.Panel1.ResumeLayout(false);
            this.scPCCEdit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scPCCEdit)).EndInit();
            this.scPCCEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbEdit)).EndInit();
            this.ugbEdit.ResumeLayout(false);
            this.ugbEdit.PerformLayout();
            this.pnlSpacer.ResumeLayout(false);
            this.pnlSpacer.PerformLayout();
            this.tblpPCCPanel.ResumeLayout(false);
            this.tblpPCCPanel.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Builds a split view, with the add/edit panel above the record grid and its toolbars wired to
 * handlers.
 */
using System;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class DGenEdit : UserControl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ChangePCCType = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utblabs");

            Infragistics.Win.UltraWinToolbars.ButtonTool AddEvent = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool RemoveEvent = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveEvents = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Events");
            Infragistics.Win.UltraWinToolbars.LabelTool SpacerEvents = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ugtbButtons = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");

            Infragistics.Win.UltraWinToolbars.LabelTool SpacerPatient = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ugtbPatient = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddPatientEvent = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Event");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool EditPatientEvent = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool RemovePatientEvent = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Event");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool SavePatientEvents = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Events");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DGenEdit));
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet5 = new Infragistics.Win.UltraWinToolbars.OptionSet("PCC Type");


            Infragistics.Win.UltraWinToolbars.UltraToolbar iCareMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("iCareMain");
            Infragistics.Win.UltraWinToolbars.UltraToolbar utbMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbMainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolFile11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolPCCType18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PCC Type");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolTools23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolHelp11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.LabelTool toolSpacer = new Infragistics.Win.UltraWinToolbars.LabelTool("                                        ");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool PCCTypeComboBox = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("PCC Type:");             // PCC Event Type drop down

            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolFile15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolAddEvent = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolRemoveEvent = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolSaveEvents = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolSaveClose = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolCancelClose2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolTools28 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolSearch15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolExcelExport11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolPrint12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool svCell = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool pmtCorr = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHelp = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAbout = new Infragistics.Win.UltraWinToolbars.ButtonTool("About iCare");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolHelp12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare Help");
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolAbout11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About iCare");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSearch1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnExcelExport1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPrint1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolCopy1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();

            Infragistics.Win.UltraWinToolbars.PopupMenuTool PCCType = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool ElderCare = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Elder Care", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Exams = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Exams", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool HealthFactors = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Health Factors", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Immunizations = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Immunizations", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Lab = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Lab", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Measurements = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Measurements", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Medications = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Medications", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool PatientEducation = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Patient Education", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Procedures = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Procedures", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Radiology = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Radiology", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool SkinTest = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Skin Test", "PCC Type");
            Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryTool1 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("PopupGalleryTool1");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItem1 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item1");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItem2 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item2");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ComboBoxTool1");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.StateButtonTool ElderCare1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Elder Care", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Exams1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Exams", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool HealthFactors2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Health Factors", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Immunizations3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Immunizations", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Lab2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Lab", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Measurements4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Measurements", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Medication5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Medications", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool PatientEducation6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Patient Education", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Procedures7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Procedures", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Radiology8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Radiology", "PCC Type");
            Infragistics.Win.UltraWinToolbars.StateButtonTool SkinTest9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Skin Test", "PCC Type");
            Infragistics.Win.UltraWinToolbars.PopupGalleryTool PCCType10 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("PopupGalleryTool2");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem ElderStare = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item1");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem exams = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item2");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem Factors = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item3");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem Shots = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item4");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem LabTest = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item5");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem MesuremnentsTest = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item6");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem Meds = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item7");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem PatientEducation1 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Item8");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("PCC Type:");
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem ElderCare10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem Exams9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem HealthFactors8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem Immunizations7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem Lab1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem SkinTest2 = new Infragistics.Win.ValueListItem();

            Infragistics.Win.UltraWinToolbars.LabelTool toolSpacer2 = new Infragistics.Win.UltraWinToolbars.LabelTool("                                        ");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolAddEvent1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Event");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolRemoveEvent1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Remove Event");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolSaveEvents1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Events");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();


            ugdtGenEdit = new Controls.ultraGridToolbar();
            ugdGenEdit = new Infragistics.Win.UltraWinGrid.UltraGrid();
            pnlPending = new System.Windows.Forms.Panel();
            _pnlPending_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            utbmGenEdit = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            imageList1 = new System.Windows.Forms.ImageList(components);
            _pnlPending_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _pnlPending_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _pnlPending_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            pnlPCCData = new System.Windows.Forms.Panel();
            ugbPending = new Infragistics.Win.Misc.UltraGroupBox();
            bsGenEdit = new System.Windows.Forms.BindingSource(components);
            scGenEdit = new System.Windows.Forms.SplitContainer();
            ugbEdit = new Infragistics.Win.Misc.UltraGroupBox();
            pnlSpacer = new System.Windows.Forms.Panel();
            tblpGenEditPanel = new DBLayoutPanel(components);
            lblBlank2 = new System.Windows.Forms.Label();
            lblBlank1 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            pnlButtons = new System.Windows.Forms.Panel();
            ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            ubtnApplyAndAdd = new Infragistics.Win.Misc.UltraButton();
            ubtnApply = new Infragistics.Win.Misc.UltraButton();
            ttGenEdit = new System.Windows.Forms.ToolTip(components);
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            helpProvider1 = new System.Windows.Forms.HelpProvider();
            infoProvider1 = new System.Windows.Forms.ErrorProvider(components);
            _DPCCEdit_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            utbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _DPCCEdit_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _DPCCEdit_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _DPCCEdit_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)ugdGenEdit).BeginInit();
            pnlPending.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)utbmGenEdit).BeginInit();
            pnlPCCData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ugbPending).BeginInit();
            ugbPending.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bsGenEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scGenEdit).BeginInit();
            scGenEdit.Panel1.SuspendLayout();
            scGenEdit.Panel2.SuspendLayout();
            scGenEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ugbEdit).BeginInit();
            ugbEdit.SuspendLayout();
            pnlSpacer.SuspendLayout();
            tblpGenEditPanel.SuspendLayout();
            pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoProvider1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)utbmMain).BeginInit();
            this.SuspendLayout();
            // 
            // ugdtGenEdit
            // 
            this.ugdtGenEdit.BackColor = System.Drawing.Color.Transparent;
            this.ugdtGenEdit.ExcelExportConfHeader = "";
            this.ugdtGenEdit.ExcelExportDocumentTitle = "";
            this.ugdtGenEdit.IsAutoPositioning = true;
            this.ugdtGenEdit.Location = new System.Drawing.Point(690, 23);
            this.ugdtGenEdit.Name = "ugdtGenEdit";
            this.ugdtGenEdit.PreventHeader = false;
            this.ugdtGenEdit.Size = new System.Drawing.Size(96, 22);
            this.ugdtGenEdit.TabIndex = 0;
            this.ugdtGenEdit.TabStop = false;
            this.ugdtGenEdit.ultraGridBinding = this.ugdGenEdit;
            this.ugdtGenEdit.UserInitials = "";
            // 
            // ugdGenEdit
            // 
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdGenEdit.DisplayLayout.Appearance = appearance28;
            this.ugdGenEdit.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdGenEdit.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdGenEdit.DisplayLayout.GroupByBox.Appearance = appearance36;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdGenEdit.DisplayLayout.GroupByBox.BandLabelAppearance = appearance32;
            this.ugdGenEdit.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdGenEdit.DisplayLayout.GroupByBox.Hidden = true;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance34.BackColor2 = System.Drawing.SystemColors.Control;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdGenEdit.DisplayLayout.GroupByBox.PromptAppearance = appearance34;
            this.ugdGenEdit.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdGenEdit.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdGenEdit.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            this.ugdGenEdit.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugdGenEdit.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdGenEdit.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdGenEdit.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdGenEdit.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdGenEdit.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdGenEdit.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdGenEdit.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.ugdGenEdit.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdGenEdit.DisplayLayout.Override.CellAppearance = appearance11;
            this.ugdGenEdit.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdGenEdit.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdGenEdit.DisplayLayout.Override.CellPadding = 0;
            this.ugdGenEdit.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdGenEdit.DisplayLayout.Override.GroupByRowAppearance = appearance31;
            this.ugdGenEdit.DisplayLayout.Override.GroupByRowInitialExpansionState = Infragistics.Win.UltraWinGrid.GroupByRowInitialExpansionState.Collapsed;
            this.ugdGenEdit.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.Text;
            appearance30.TextHAlignAsString = "Left";
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdGenEdit.DisplayLayout.Override.HeaderAppearance = appearance30;
            this.ugdGenEdit.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdGenEdit.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            this.ugdGenEdit.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            this.ugdGenEdit.DisplayLayout.Override.RowAppearance = appearance42;
            this.ugdGenEdit.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdGenEdit.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdGenEdit.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance43.BackColor = System.Drawing.SystemColors.Highlight;
            appearance43.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdGenEdit.DisplayLayout.Override.SelectedRowAppearance = appearance43;
            this.ugdGenEdit.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdGenEdit.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdGenEdit.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdGenEdit.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
            this.ugdGenEdit.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdGenEdit.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdGenEdit.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdGenEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdGenEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdGenEdit.Location = new System.Drawing.Point(0, 47);
            this.ugdGenEdit.MinimumSize = new System.Drawing.Size(0, 60);
            this.ugdGenEdit.Name = "ugdGenEdit";
            this.ugdGenEdit.Size = new System.Drawing.Size(786, 115);
            this.ugdGenEdit.TabIndex = 1;
            this.ugdGenEdit.Text = "ultraGrid1";
            this.ugdGenEdit.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.ugdGenEdit.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdGenEdit_InitializeRow);
            this.ugdGenEdit.AfterRowActivate += new System.EventHandler(this.ugdGenEdit_AfterRowActivate);
            this.ugdGenEdit.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugdGenEdit_BeforeRowActivate);
            this.ugdGenEdit.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdGenEdit_BeforeCellActivate);
            this.ugdGenEdit.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.ugdGenEdit_BeforeRowDeactivate);
            this.ugdGenEdit.Enter += new System.EventHandler(this.ugdGenEdit_Enter);
            this.ugdGenEdit.Leave += new System.EventHandler(this.ugdGenEdit_Leave);
            // 
            // pnlPending
            // 
            this.pnlPending.Controls.Add(this.ugdGenEdit);
            this.pnlPending.Controls.Add(this.ugdtGenEdit);
            this.pnlPending.Controls.Add(this._pnlPending_Toolbars_Dock_Area_Left);
            this.pnlPending.Controls.Add(this._pnlPending_Toolbars_Dock_Area_Right);
            this.pnlPending.Controls.Add(this._pnlPending_Toolbars_Dock_Area_Bottom);
            this.pnlPending.Controls.Add(this._pnlPending_Toolbars_Dock_Area_Top);
            this.pnlPending.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPending.Location = new System.Drawing.Point(3, 16);
            this.pnlPending.Name = "pnlPending";
            this.pnlPending.Size = new System.Drawing.Size(786, 162);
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
            this._pnlPending_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 115);
            this._pnlPending_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmGenEdit;
            // 
            // utbmGenEdit
            //
            this.utbmGenEdit.DesignerFlags = 1;
            this.utbmGenEdit.DockWithinContainer = this.pnlPending;
            this.utbmGenEdit.ImageListSmall = this.imageList1;
            this.utbmGenEdit.LockToolbars = true;
            this.utbmGenEdit.MdiMergeable = false;
            this.utbmGenEdit.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmGenEdit.ShowFullMenusDelay = 500;
            this.utbmGenEdit.ShowQuickCustomizeButton = false;
            this.utbmGenEdit.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ChangePCCType.DockedColumn = 0;
            ChangePCCType.DockedRow = 0;
            ChangePCCType.FloatingLocation = new System.Drawing.Point(290, 390);
            ChangePCCType.FloatingSize = new System.Drawing.Size(467, 40);
            SaveEvents.InstanceProps.IsFirstInGroup = true;
            SpacerEvents.InstanceProps.Width = 25;
            ugtbButtons.ControlName = "ugdtGenEdit";
            ugtbButtons.InstanceProps.Width = 96;
            ChangePCCType.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AddEvent,
            RemoveEvent,
            SaveEvents,
            SpacerEvents,
            ugtbButtons});
            ChangePCCType.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ChangePCCType.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.Entire;
            ChangePCCType.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ChangePCCType.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Standard;
            ChangePCCType.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ChangePCCType.Text = "utbLabs";
            this.utbmGenEdit.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ChangePCCType});
            this.utbmGenEdit.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmGenEdit.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.utbmGenEdit.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.Entire;
            this.utbmGenEdit.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            SpacerPatient.SharedPropsInternal.Spring = true;
            ugtbPatient.ControlName = "ugdtGenEdit";
            ugtbPatient.SharedPropsInternal.Width = 96;
            appearance18.Image = "AddTable.bmp";
            AddPatientEvent.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            AddPatientEvent.SharedPropsInternal.Caption = "Add &New";
            AddPatientEvent.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            EditPatientEvent.SharedPropsInternal.Caption = "Edit";
            appearance44.Image = "Delete.bmp";
            RemovePatientEvent.SharedPropsInternal.AppearancesSmall.Appearance = appearance44;
            RemovePatientEvent.SharedPropsInternal.Caption = "&Remove";
            RemovePatientEvent.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            appearance21.Image = "SaveAll.bmp";
            SavePatientEvents.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            SavePatientEvents.SharedPropsInternal.Caption = "&Save && Close";
            SavePatientEvents.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.utbmGenEdit.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SpacerPatient,
            ugtbPatient,
            AddPatientEvent,
            EditPatientEvent,
            RemovePatientEvent,
            SavePatientEvents});
            this.utbmGenEdit.BeforeShortcutKeyProcessed += new Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventHandler(this.utbmGenEdit_BeforeShortcutKeyProcessed);
            this.utbmGenEdit.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmGenEdit_ToolClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream"));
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
            this._pnlPending_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(786, 47);
            this._pnlPending_Toolbars_Dock_Area_Right.Name = "_pnlPending_Toolbars_Dock_Area_Right";
            this._pnlPending_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 115);
            this._pnlPending_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmGenEdit;
            // 
            // _pnlPending_Toolbars_Dock_Area_Top
            // 
            this._pnlPending_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPending_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPending_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._pnlPending_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPending_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._pnlPending_Toolbars_Dock_Area_Top.Name = "_pnlPending_Toolbars_Dock_Area_Top";
            this._pnlPending_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(786, 47);
            this._pnlPending_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmGenEdit;
            // 
            // _pnlPending_Toolbars_Dock_Area_Bottom
            // 
            this._pnlPending_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._pnlPending_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._pnlPending_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._pnlPending_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._pnlPending_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 162);
            this._pnlPending_Toolbars_Dock_Area_Bottom.Name = "_pnlPending_Toolbars_Dock_Area_Bottom";
            this._pnlPending_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(786, 0);
            this._pnlPending_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmGenEdit;
            // 
            // pnlPCCData
            // 
            this.pnlPCCData.BackColor = System.Drawing.Color.Transparent;
            this.pnlPCCData.Controls.Add(this.ugbPending);
            this.pnlPCCData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPCCData.Location = new System.Drawing.Point(0, 0);
            this.pnlPCCData.MinimumSize = new System.Drawing.Size(0, 100);
            this.pnlPCCData.Name = "pnlPCCData";
            this.pnlPCCData.Size = new System.Drawing.Size(792, 181);
            this.pnlPCCData.TabIndex = 86;
            // 
            // ugbPending
            // 
            this.ugbPending.Controls.Add(this.pnlPending);
            this.ugbPending.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbPending.Location = new System.Drawing.Point(0, 0);
            this.ugbPending.Name = "ugbPending";
            this.ugbPending.Size = new System.Drawing.Size(792, 181);
            this.ugbPending.TabIndex = 40;
            this.ugbPending.Text = "Record List";
            this.ugbPending.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            //
            // bsGenEdit
            //
            this.bsGenEdit.DataError += new System.Windows.Forms.BindingManagerDataErrorEventHandler(this.bsGenEdit_DataError);
            this.bsGenEdit.PositionChanged += new System.EventHandler(this.bsGenEdit_PositionChanged);
            //
            // scGenEdit
            //
            this.scGenEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scGenEdit.Location = new System.Drawing.Point(0, 24);
            this.scGenEdit.Name = "scGenEdit";
            this.scGenEdit.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scGenEdit.Panel1
            // 
            this.scGenEdit.Panel1.CausesValidation = false;
            this.scGenEdit.Panel1.Controls.Add(this.ugbEdit);
            this.scGenEdit.Panel1MinSize = 50;
            // 
            // scGenEdit.Panel2
            // 
            this.scGenEdit.Panel2.AutoScroll = true;
            this.scGenEdit.Panel2.AutoScrollMinSize = new System.Drawing.Size(0, 120);
            this.scGenEdit.Panel2.Controls.Add(this.pnlPCCData);
            this.scGenEdit.Panel2MinSize = 120;
            this.scGenEdit.Size = new System.Drawing.Size(792, 542);
            this.scGenEdit.SplitterDistance = 357;
            this.scGenEdit.TabIndex = 100;
            this.scGenEdit.TabStop = false;
            // 
            // ugbEdit
            // 
            this.ugbEdit.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.ugbEdit.CausesValidation = false;
            this.ugbEdit.Controls.Add(this.pnlSpacer);
            this.ugbEdit.Controls.Add(this.pnlButtons);
            this.ugbEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbEdit.Location = new System.Drawing.Point(0, 0);
            this.ugbEdit.Name = "ugbEdit";
            this.ugbEdit.Size = new System.Drawing.Size(792, 357);
            this.ugbEdit.TabIndex = 10;
            this.ugbEdit.Text = "Add/Edit";
            this.ugbEdit.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.AutoScroll = true;
            this.pnlSpacer.AutoSize = true;
            this.pnlSpacer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlSpacer.BackColor = System.Drawing.Color.Transparent;
            this.pnlSpacer.CausesValidation = false;
            this.pnlSpacer.Controls.Add(this.tblpGenEditPanel);
            this.pnlSpacer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSpacer.Location = new System.Drawing.Point(3, 16);
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(786, 308);
            this.pnlSpacer.TabIndex = 20;
            // 
            // tblpGenEditPanel
            // 
            this.tblpGenEditPanel.AutoScroll = true;
            this.tblpGenEditPanel.AutoSize = true;
            this.tblpGenEditPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblpGenEditPanel.BackColor = System.Drawing.Color.Transparent;
            this.tblpGenEditPanel.CausesValidation = false;
            this.tblpGenEditPanel.ColumnCount = 4;
            this.tblpGenEditPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblpGenEditPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblpGenEditPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblpGenEditPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblpGenEditPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblpGenEditPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblpGenEditPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblpGenEditPanel.Controls.Add(this.lblBlank2, 3, 0);
            this.tblpGenEditPanel.Controls.Add(this.lblBlank1, 2, 0);
            this.tblpGenEditPanel.Controls.Add(this.label1, 0, 0);
            this.tblpGenEditPanel.Controls.Add(this.label2, 1, 0);
            this.tblpGenEditPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblpGenEditPanel.Location = new System.Drawing.Point(0, 0);
            this.tblpGenEditPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tblpGenEditPanel.MinimumSize = new System.Drawing.Size(0, 20);
            this.tblpGenEditPanel.Name = "tblpGenEditPanel";
            this.tblpGenEditPanel.RowCount = 2;
            this.tblpGenEditPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblpGenEditPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblpGenEditPanel.Size = new System.Drawing.Size(786, 20);
            this.tblpGenEditPanel.TabIndex = 0;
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "        ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(160, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "        ";
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.ubtnCancel);
            this.pnlButtons.Controls.Add(this.ubtnApplyAndAdd);
            this.pnlButtons.Controls.Add(this.ubtnApply);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(3, 324);
            this.pnlButtons.MinimumSize = new System.Drawing.Size(200, 30);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(786, 30);
            this.pnlButtons.TabIndex = 30;
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ubtnCancel.Location = new System.Drawing.Point(700, 3);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(81, 24);
            this.ubtnCancel.TabIndex = 160;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // ubtnApplyAndAdd
            // 
            this.ubtnApplyAndAdd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ubtnApplyAndAdd.Location = new System.Drawing.Point(360, 3);
            this.ubtnApplyAndAdd.Name = "ubtnApplyAndAdd";
            this.ubtnApplyAndAdd.Size = new System.Drawing.Size(144, 24);
            this.ubtnApplyAndAdd.TabIndex = 102;
            this.ubtnApplyAndAdd.TabStop = false;
            this.ubtnApplyAndAdd.Text = "Update and Add Another";
            this.ubtnApplyAndAdd.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnApplyAndAdd.Visible = false;
            this.ubtnApplyAndAdd.Click += new System.EventHandler(this.ubtnApplyAndAdd_Click);
            // 
            // ubtnApply
            // 
            this.ubtnApply.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ubtnApply.Location = new System.Drawing.Point(676, 3);
            this.ubtnApply.Name = "ubtnApply";
            this.ubtnApply.Size = new System.Drawing.Size(81, 24);
            this.ubtnApply.TabIndex = 150;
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
            appearance45.BackColor = System.Drawing.SystemColors.Control;
            appearance45.BackColor2 = System.Drawing.SystemColors.Control;
            appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmMain.Appearance = appearance45;
            this.utbmMain.DesignerFlags = 1;
            this.utbmMain.DockWithinContainer = this;
            this.utbmMain.DockWithinContainerBaseType = typeof(Form);
            this.utbmMain.ImageListSmall = this.imageList1;
            this.utbmMain.LockToolbars = true;
            this.utbmMain.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            optionSet5.AllowAllUp = false;
            this.utbmMain.OptionSets.Add(optionSet5);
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
            toolFile11,
            toolPCCType18,
            toolTools23,
            toolHelp11,
            toolSpacer,
            PCCTypeComboBox});
            utbMainMenu.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            utbMainMenu.Text = "utbMainMenu";
            this.utbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            iCareMain,
            utbMainMenu});
            this.utbmMain.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            toolFile15.Settings.IsSideStripVisible = Infragistics.Win.DefaultableBoolean.False;
            toolFile15.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Menu;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            toolFile15.Settings.SideStripAppearance = appearance16;
            toolFile15.SharedPropsInternal.Caption = "&File";
            toolFile15.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            toolFile15.SharedPropsInternal.MergeType = Infragistics.Win.UltraWinToolbars.MenuMergeType.Replace;
            toolAddEvent.InstanceProps.IsFirstInGroup = true;
            toolCancelClose2.InstanceProps.IsFirstInGroup = true;
            toolFile15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolAddEvent,
            toolRemoveEvent,
            toolSaveEvents,
            toolCancelClose2});
            toolSaveClose.SharedPropsInternal.Caption = "&Close";
            toolSaveClose.SharedPropsInternal.MergeOrder = 2;
            toolTools28.SharedPropsInternal.Caption = "&Tools";
            toolTools28.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            toolTools28.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolSearch15,
            toolExcelExport11,
            toolPrint12,
            svCell});
            pmtCorr.SharedPropsInternal.Caption = "&Help";
            pmtCorr.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            btnAbout.InstanceProps.IsFirstInGroup = true;
            pmtCorr.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnHelp,
            btnAbout});
            appearance.Image = "Help.bmp";
            toolHelp12.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
            toolHelp12.SharedPropsInternal.Caption = "iCare &Help";
            toolHelp12.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F1;
            toolHelp12.SharedPropsInternal.ToolTipText = "Help";
            toolAbout11.SharedPropsInternal.Caption = "&About iCare";
            appearance67.Image = 24;
            btnSearch1.SharedPropsInternal.AppearancesSmall.Appearance = appearance67;
            btnSearch1.SharedPropsInternal.Caption = "&Search";
            btnSearch1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            appearance66.Image = "excel-ultra.bmp";
            btnExcelExport1.SharedPropsInternal.AppearancesSmall.Appearance = appearance66;
            btnExcelExport1.SharedPropsInternal.Caption = "&Excel Export";
            btnExcelExport1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            appearance68.Image = 17;
            btnPrint1.SharedPropsInternal.AppearancesSmall.Appearance = appearance68;
            btnPrint1.SharedPropsInternal.Caption = "&Print";
            btnPrint1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            appearance69.Image = 2;
            toolCopy1.SharedPropsInternal.AppearancesSmall.Appearance = appearance69;
            toolCopy1.SharedPropsInternal.Caption = "&Copy Rows to Clipboard";
            toolCopy1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;

            PCCType.SharedPropsInternal.Caption = "&PCC Event Type";
            PCCType.SharedPropsInternal.Visible = false;

            ElderCare.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            Exams.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            HealthFactors.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            PCCType.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ElderCare,
            Exams,
            HealthFactors,
            Immunizations,
            Lab,
            Measurements,
            Medications,
            PatientEducation,
            Procedures,
            Radiology,
            SkinTest});

            galleryToolItem1.Title = "Health Factors";
            galleryToolItem2.Title = "Immunizations";
            popupGalleryTool1.ItemsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItem[] {
            galleryToolItem1,
            galleryToolItem2});
            popupGalleryTool1.ItemStyle = Infragistics.Win.UltraWinToolbars.ItemStyle.CaptionAndImage;
            popupGalleryTool1.SharedPropsInternal.Caption = "PopupGalleryTool1";
            comboBoxTool1.SharedPropsInternal.Caption = "ComboBoxTool1";
            comboBoxTool1.Text = "PCC Type:";
            comboBoxTool1.ValueList = valueList1;
            ElderCare1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            ElderCare1.OptionSetKey = "PCC Type";
            ElderCare1.SharedPropsInternal.Caption = "Elder Care";
            Exams1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            Exams1.OptionSetKey = "PCC Type";
            Exams1.SharedPropsInternal.Caption = "Exams";
            HealthFactors2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            HealthFactors2.OptionSetKey = "PCC Type";
            HealthFactors2.SharedPropsInternal.Caption = "Health Factors";
            Immunizations3.OptionSetKey = "PCC Type";
            Immunizations3.SharedPropsInternal.Caption = "Immunizations";
            Lab2.OptionSetKey = "PCC Type";
            Lab2.SharedPropsInternal.Caption = "Lab";
            Measurements4.OptionSetKey = "PCC Type";
            Measurements4.SharedPropsInternal.Caption = "Measurements";
            Medication5.OptionSetKey = "PCC Type";
            Medication5.SharedPropsInternal.Caption = "Medications";
            PatientEducation6.OptionSetKey = "PCC Type";
            PatientEducation6.SharedPropsInternal.Caption = "Patient Education";
            Procedures7.OptionSetKey = "PCC Type";
            Procedures7.SharedPropsInternal.Caption = "Procedures";
            Radiology8.OptionSetKey = "PCC Type";
            Radiology8.SharedPropsInternal.Caption = "Radiology";
            SkinTest9.OptionSetKey = "PCC Type";
            SkinTest9.SharedPropsInternal.Caption = "Skin Test";
            ElderStare.Title = "Elder Care";
            exams.Title = "Exams";
            Factors.Title = "Health Factors";
            Shots.Title = "Immunizations";
            LabTest.Title = "Lab";
            MesuremnentsTest.Title = "Measurements";
            Meds.Title = "Medications";
            PatientEducation1.Title = "Patient Education";
            PCCType10.ItemsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItem[] {
            ElderStare,
            exams,
            Factors,
            Shots,
            LabTest,
            MesuremnentsTest,
            Meds,
            PatientEducation1});
            PCCType10.SharedPropsInternal.Caption = "PopupGalleryTool2";
            comboBoxTool2.AutoComplete = true;
            comboBoxTool2.SharedPropsInternal.Caption = "PCC Type:";
            comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            comboBoxTool2.SharedPropsInternal.Visible = false;
            ElderCare10.DataValue = "Elder Care";
            Exams9.DataValue = "Exams";
            HealthFactors8.DataValue = "Health Factors";
            Immunizations7.DataValue = "Immunizations";
            Lab1.DataValue = "Lab";
            valueListItem5.DataValue = "Measurements";
            valueListItem6.DataValue = "Medications";
            valueListItem7.DataValue = "Patient Education";
            valueListItem8.DataValue = "Procedures";
            valueListItem9.DataValue = "Radiology";
            SkinTest2.DataValue = "Skin Test";
            valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            ElderCare10,
            Exams9,
            HealthFactors8,
            Immunizations7,
            Lab1,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            SkinTest2});
            comboBoxTool2.ValueList = valueList2;

            toolSpacer2.SharedPropsInternal.Caption = "                                        ";
            appearance3.Image = "AddTable.bmp";
            toolAddEvent1.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            toolAddEvent1.SharedPropsInternal.Caption = "Add &New";
            toolAddEvent1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            appearance4.Image = "Delete.bmp";
            toolRemoveEvent1.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            toolRemoveEvent1.SharedPropsInternal.Caption = "&Remove";
            toolRemoveEvent1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            appearance5.Image = "SaveAll.bmp";
            toolSaveEvents1.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            toolSaveEvents1.SharedPropsInternal.Caption = "&Save && Close";
            toolSaveEvents1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlS;

            this.utbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolFile15,
            toolSaveClose,
            toolTools28,
            pmtCorr,
            toolHelp12,
            toolAbout11,
            btnSearch1,
            btnExcelExport1,
            btnPrint1,
            toolCopy1,
            PCCType,
            popupGalleryTool1,
            comboBoxTool1,
            ElderCare1,
            Exams1,
            HealthFactors2,
            Immunizations3,
            Lab2,
            Measurements4,
            Medication5,
            PatientEducation6,
            Procedures7,
            Radiology8,
            SkinTest9,
            PCCType10,
            comboBoxTool2,
            toolSpacer2,
            toolAddEvent1,
            toolRemoveEvent1,
            toolSaveEvents1});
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
            // DGenEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.scGenEdit);
            this.Controls.Add(this._DPCCEdit_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._DPCCEdit_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._DPCCEdit_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._DPCCEdit_Toolbars_Dock_Area_Top);
            this.Name = "DGenEdit";
            this.Size = new System.Drawing.Size(792, 566);
            this.Resize += new System.EventHandler(this.DGenEdit_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ugdGenEdit)).EndInit();
            this.pnlPending.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utbmGenEdit)).EndInit();
            this.pnlPCCData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbPending)).EndInit();
            this.ugbPending.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsGenEdit)).EndInit();
            this.scGenEdit.Panel1.ResumeLayout(false);
            this.scGenEdit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scGenEdit)).EndInit();
            this.scGenEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbEdit)).EndInit();
            this.ugbEdit.ResumeLayout(false);
            this.ugbEdit.PerformLayout();
            this.pnlSpacer.ResumeLayout(false);
            this.pnlSpacer.PerformLayout();
            this.tblpGenEditPanel.ResumeLayout(false);
            this.tblpGenEditPanel.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

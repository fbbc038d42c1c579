using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using GalvoZa.iCare.Controls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win;
using System.Drawing;

namespace GalvoZa.iCare
{
	partial class mdiNationalMeasures
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private string strToolTipMsg = string.Empty;
		private string strToolTipTitle = string.Empty;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlNationalMeasures_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlNationalMeasures_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlNationalMeasures_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _pnlNationalMeasures_Toolbars_Dock_Area_Top;
		private ComboBox cboDivisions;
		private System.Windows.Forms.ToolTip ttpNationalMeasures;
		private ImageList imageListNationalMeasures;
		private ImageList imageListProcedure;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Bottom;

		#region .  Windows Form Designer generated code  .

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiNationalMeasures));
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REPORT_PERIOD");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOTAL_PATIENTS");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INDICATOR", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NUMERATOR");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DENOMINATOR");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PERCENT");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATEGORY");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NATIONAL_CURRENT");
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YEAR_CURRENT");
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEAS_IEN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIN_GROUP");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXCEPTION");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HP_GOAL_2020");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbGPRA");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolCopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool toolHospital = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Division");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolBarGraph = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph It!");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolBTNBackgroundProcesses = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
			Infragistics.Win.UltraWinToolbars.LabelTool toolHospitalText = new Infragistics.Win.UltraWinToolbars.LabelTool("Facility");
			Infragistics.Win.UltraWinToolbars.LabelTool toolSpacer = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool toolGPRA = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnGlossary = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Help");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool toolGPRAPrint = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
			Infragistics.Win.UltraWinToolbars.LabelTool toolSpacer2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolGPRACopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool toolGPRACut = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cut Patient(s)");
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool toolGPRAPaste = new Infragistics.Win.UltraWinToolbars.ButtonTool("Paste Patient(s)");
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool toolGPRAAppload = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CopyGPRAPatients");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolGPRAListPatient = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Patient(s)");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolGPRAGraphPatient = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph It!");
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool btnGPRABackgroundJobs = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.LabelTool toolGPRAHospitalText = new Infragistics.Win.UltraWinToolbars.LabelTool("Facility");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool toolGPRAHospital = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Division");
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbMDIMerge");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool toolFileMerge = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool toolToolsMerge = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool toolFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool toolNationalMeasures = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("National Measures");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnHide = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool toolNationalMeasuresMergeFileShow = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool toolNationalMeasuresMergeFileRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool toolTools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool toolMergeGlossary = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnNationalMeasuresReset = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnNationalMeasuresMergeRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnNationalMeasuresMergeGraphIt = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph It!");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnNationalMeasuresMergeGlossary = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool btnNationalMeasuresMergeReset = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool toolNationalMeasuresMerge = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("National Measures");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnNationalMeasuresRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnNationalMeasuresGlossary = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph It!");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnNationalMeasuresReset2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnNationalMeasuresGraphIt = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnFlagsGraphIt = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph It!");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			this.imageListProcedure = new System.Windows.Forms.ImageList(this.components);
			this.ugtbNationalMeasures = new GalvoZa.iCare.Controls.ultraGridToolbar();
			this.ugdNationalMeasures = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.tftbNationalMeasures = new GalvoZa.iCare.Controls.TabFormattedTextBox();
			this.ustsNationalMeasures = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.pnlNationalMeasures = new System.Windows.Forms.Panel();
			this.cboDivisions = new System.Windows.Forms.ComboBox();
			this._pnlNationalMeasures_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.utbmNationalMeasures = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._pnlNationalMeasures_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._pnlNationalMeasures_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._pnlNationalMeasures_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.imageListNationalMeasures = new System.Windows.Forms.ImageList(this.components);
			this._mdiFlags_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.utbmMDIMerge = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._mdiFlags_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._mdiFlags_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._mdiFlags_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ttpNationalMeasures = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ugdNationalMeasures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ustsNationalMeasures)).BeginInit();
			this.pnlNationalMeasures.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.utbmNationalMeasures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.utbmMDIMerge)).BeginInit();
			this.SuspendLayout();
			// 
			// imageListProcedure
			// 
			this.imageListProcedure.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListProcedure.ImageStream")));
			this.imageListProcedure.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageListProcedure.Images.SetKeyName(0, "AddTable.bmp");
			this.imageListProcedure.Images.SetKeyName(1, "Zoom.bmp");
			this.imageListProcedure.Images.SetKeyName(2, "Copy.bmp");
			this.imageListProcedure.Images.SetKeyName(3, "Cut.bmp");
			this.imageListProcedure.Images.SetKeyName(4, "Delete.bmp");
			this.imageListProcedure.Images.SetKeyName(5, "DeleteTable.bmp");
			this.imageListProcedure.Images.SetKeyName(6, "Document.bmp");
			this.imageListProcedure.Images.SetKeyName(7, "EditInformation.bmp");
			this.imageListProcedure.Images.SetKeyName(8, "EditTable.bmp");
			this.imageListProcedure.Images.SetKeyName(9, "Find.bmp");
			this.imageListProcedure.Images.SetKeyName(10, "Help.bmp");
			this.imageListProcedure.Images.SetKeyName(11, "NavForward.bmp");
			this.imageListProcedure.Images.SetKeyName(12, "NewCard.bmp");
			this.imageListProcedure.Images.SetKeyName(13, "NewDocument.bmp");
			this.imageListProcedure.Images.SetKeyName(14, "Open.bmp");
			this.imageListProcedure.Images.SetKeyName(15, "OpenSelectedItem.bmp");
			this.imageListProcedure.Images.SetKeyName(16, "Paste.bmp");
			this.imageListProcedure.Images.SetKeyName(17, "Print.bmp");
			this.imageListProcedure.Images.SetKeyName(18, "PrintPreview.bmp");
			this.imageListProcedure.Images.SetKeyName(19, "PrintPreviewDialog.bmp");
			this.imageListProcedure.Images.SetKeyName(20, "Properties.bmp");
			this.imageListProcedure.Images.SetKeyName(21, "Refresh.bmp");
			this.imageListProcedure.Images.SetKeyName(22, "RefreshDocView.bmp");
			this.imageListProcedure.Images.SetKeyName(23, "Save.bmp");
			this.imageListProcedure.Images.SetKeyName(24, "Search.bmp");
			this.imageListProcedure.Images.SetKeyName(25, "Table.bmp");
			this.imageListProcedure.Images.SetKeyName(26, "OpenFolder.bmp");
			this.imageListProcedure.Images.SetKeyName(27, "sharedFolder.bmp");
			this.imageListProcedure.Images.SetKeyName(28, "user.ico");
			this.imageListProcedure.Images.SetKeyName(29, "search4people.ico");
			this.imageListProcedure.Images.SetKeyName(30, "Flag_red.bmp");
			this.imageListProcedure.Images.SetKeyName(31, "RestrictedPermission_document.bmp");
			this.imageListProcedure.Images.SetKeyName(32, "excel-ultra.bmp");
			this.imageListProcedure.Images.SetKeyName(33, "Edit_Undo.bmp");
			this.imageListProcedure.Images.SetKeyName(34, "warning.ico");
			this.imageListProcedure.Images.SetKeyName(35, "CheckBoxHS.bmp");
			this.imageListProcedure.Images.SetKeyName(36, "Alert.bmp");
			this.imageListProcedure.Images.SetKeyName(37, "Breakpoint.bmp");
			this.imageListProcedure.Images.SetKeyName(38, "Serious.bmp");
			this.imageListProcedure.Images.SetKeyName(39, "OK.bmp");
			this.imageListProcedure.Images.SetKeyName(40, "HTMLPage.bmp");
			this.imageListProcedure.Images.SetKeyName(41, "BackgroundWorker.bmp");
			this.imageListProcedure.Images.SetKeyName(42, "Golden-Eagle-Feather-icon.png");
			this.imageListProcedure.Images.SetKeyName(43, "Envelope.bmp");
			this.imageListProcedure.Images.SetKeyName(44, "radar2.gif");
			this.imageListProcedure.Images.SetKeyName(45, "Graph.bmp");
			// 
			// ugtbNationalMeasures
			// 
			this.ugtbNationalMeasures.BackColor = System.Drawing.Color.Transparent;
			this.ugtbNationalMeasures.ExcelExportConfHeader = "";
			this.ugtbNationalMeasures.ExcelExportDocumentTitle = "";
			this.ugtbNationalMeasures.IsAutoPositioning = false;
			this.ugtbNationalMeasures.Location = new System.Drawing.Point(-10000, -10000);
			this.ugtbNationalMeasures.Name = "ugtbNationalMeasures";
			this.ugtbNationalMeasures.PreventHeader = false;
			this.ugtbNationalMeasures.Size = new System.Drawing.Size(175, 22);
			this.ugtbNationalMeasures.TabIndex = 24;
			this.ugtbNationalMeasures.TabStop = false;
			this.ugtbNationalMeasures.ultraGridBinding = this.ugdNationalMeasures;
			this.ugtbNationalMeasures.UserInitials = "";
			// 
			// ugdNationalMeasures
			// 
			appearance44.BackColor = System.Drawing.SystemColors.Window;
			appearance44.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugdNationalMeasures.DisplayLayout.Appearance = appearance44;
			ultraGridBand1.ColHeaderLines = 2;
			ultraGridColumn38.Format = "";
			ultraGridColumn38.Header.VisiblePosition = 0;
			ultraGridColumn38.Hidden = true;
			ultraGridColumn38.Width = 92;
			ultraGridColumn39.Header.VisiblePosition = 1;
			ultraGridColumn39.Hidden = true;
			ultraGridColumn39.Width = 114;
			ultraGridColumn40.Header.Caption = "Measure Name";
			ultraGridColumn40.Header.VisiblePosition = 5;
			ultraGridColumn40.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
			ultraGridColumn40.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
			ultraGridColumn40.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
			ultraGridColumn40.Width = 180;
			ultraGridColumn41.Header.Caption = "# Patients in Numerator";
			ultraGridColumn41.Header.VisiblePosition = 7;
			ultraGridColumn41.Width = 107;
			ultraGridColumn42.Header.Caption = "# Patients in Denominator";
			ultraGridColumn42.Header.VisiblePosition = 6;
			ultraGridColumn42.Width = 108;
			appearance11.TextHAlignAsString = "Right";
			ultraGridColumn43.CellAppearance = appearance11;
			ultraGridColumn43.Format = "0.0\"%\"";
			ultraGridColumn43.Header.Caption = "% Met";
			ultraGridColumn43.Header.VisiblePosition = 8;
			ultraGridColumn43.Width = 60;
			appearance19.FontData.BoldAsString = "True";
			ultraGridColumn44.CellAppearance = appearance19;
			ultraGridColumn44.Header.Caption = "Category";
			ultraGridColumn44.Header.VisiblePosition = 3;
			ultraGridColumn44.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
			ultraGridColumn44.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
			ultraGridColumn44.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
			ultraGridColumn44.Width = 120;
			appearance64.TextHAlignAsString = "Right";
			ultraGridColumn14.CellAppearance = appearance64;
			ultraGridColumn14.Header.Caption = "IHS Current National Performance";
			ultraGridColumn14.Header.VisiblePosition = 10;
			ultraGridColumn14.Width = 130;
			appearance61.TextHAlignAsString = "Right";
			ultraGridColumn48.CellAppearance = appearance61;
			ultraGridColumn48.Header.Caption = "Current Goal";
			ultraGridColumn48.Header.VisiblePosition = 9;
			ultraGridColumn48.Width = 75;
			ultraGridColumn49.Header.VisiblePosition = 2;
			ultraGridColumn49.Hidden = true;
			appearance27.FontData.BoldAsString = "True";
			ultraGridColumn50.CellAppearance = appearance27;
			ultraGridColumn50.Header.Caption = "Clinical Group";
			ultraGridColumn50.Header.VisiblePosition = 4;
			ultraGridColumn50.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
			ultraGridColumn50.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameValue;
			ultraGridColumn50.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Never;
			ultraGridColumn45.Header.VisiblePosition = 11;
			ultraGridColumn45.Hidden = true;
			appearance8.TextHAlignAsString = "Right";
			ultraGridColumn51.CellAppearance = appearance8;
			ultraGridColumn51.Header.Caption = "Healthy People 2020 Goals";
			ultraGridColumn51.Header.VisiblePosition = 12;
			ultraGridColumn51.Hidden = true;
			ultraGridColumn51.Width = 123;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn14,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn45,
            ultraGridColumn51});
			appearance20.TextTrimming = Infragistics.Win.TextTrimming.None;
			ultraGridBand1.Header.Appearance = appearance20;
			this.ugdNationalMeasures.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ugdNationalMeasures.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugdNationalMeasures.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance24.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance24.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdNationalMeasures.DisplayLayout.GroupByBox.Appearance = appearance24;
			appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdNationalMeasures.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
			this.ugdNationalMeasures.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance26.BackColor2 = System.Drawing.SystemColors.Control;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugdNationalMeasures.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
			this.ugdNationalMeasures.DisplayLayout.MaxColScrollRegions = 1;
			this.ugdNationalMeasures.DisplayLayout.MaxRowScrollRegions = 1;
			appearance28.BackColor = System.Drawing.SystemColors.Window;
			appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugdNationalMeasures.DisplayLayout.Override.ActiveCellAppearance = appearance28;
			this.ugdNationalMeasures.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ugdNationalMeasures.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.ugdNationalMeasures.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.ugdNationalMeasures.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugdNationalMeasures.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			this.ugdNationalMeasures.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ugdNationalMeasures.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugdNationalMeasures.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance29.BackColor = System.Drawing.SystemColors.Window;
			this.ugdNationalMeasures.DisplayLayout.Override.CardAreaAppearance = appearance29;
			appearance30.BorderColor = System.Drawing.Color.Silver;
			appearance30.TextTrimming = Infragistics.Win.TextTrimming.Word;
			this.ugdNationalMeasures.DisplayLayout.Override.CellAppearance = appearance30;
			this.ugdNationalMeasures.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ugdNationalMeasures.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			this.ugdNationalMeasures.DisplayLayout.Override.CellPadding = 0;
			appearance31.BackColor = System.Drawing.SystemColors.Control;
			appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance31.BorderColor = System.Drawing.SystemColors.Window;
			this.ugdNationalMeasures.DisplayLayout.Override.GroupByRowAppearance = appearance31;
			appearance32.TextHAlignAsString = "Left";
			this.ugdNationalMeasures.DisplayLayout.Override.HeaderAppearance = appearance32;
			this.ugdNationalMeasures.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugdNationalMeasures.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
			this.ugdNationalMeasures.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
			appearance33.BackColor = System.Drawing.Color.White;
			this.ugdNationalMeasures.DisplayLayout.Override.RowAlternateAppearance = appearance33;
			appearance34.BackColor = System.Drawing.SystemColors.Window;
			appearance34.BorderColor = System.Drawing.Color.Silver;
			this.ugdNationalMeasures.DisplayLayout.Override.RowAppearance = appearance34;
			this.ugdNationalMeasures.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.ugdNationalMeasures.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.ugdNationalMeasures.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
			appearance35.BackColor = System.Drawing.SystemColors.Highlight;
			appearance35.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugdNationalMeasures.DisplayLayout.Override.SelectedRowAppearance = appearance35;
			this.ugdNationalMeasures.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdNationalMeasures.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugdNationalMeasures.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
			appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugdNationalMeasures.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
			this.ugdNationalMeasures.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			this.ugdNationalMeasures.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugdNationalMeasures.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugdNationalMeasures.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ugdNationalMeasures.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugdNationalMeasures.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugdNationalMeasures.Location = new System.Drawing.Point(0, 50);
			this.ugdNationalMeasures.Name = "ugdNationalMeasures";
			this.ugdNationalMeasures.Size = new System.Drawing.Size(592, 471);
			this.ugdNationalMeasures.TabIndex = 18;
			this.ugdNationalMeasures.Text = "ultraGrid1";
			this.ugdNationalMeasures.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdNationalMeasures_InitializeRow);
			this.ugdNationalMeasures.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugd_AfterSelectChange);
			this.ugdNationalMeasures.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugd_BeforeCellActivate);
			this.ugdNationalMeasures.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugd_AfterRowFilterChanged);
			this.ugdNationalMeasures.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
			this.ugdNationalMeasures.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseEnterElement);
			this.ugdNationalMeasures.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugd_MouseLeaveElement);
			this.ugdNationalMeasures.BindingContextChanged += new System.EventHandler(this.ugd_BindingContextChanged);
			this.ugdNationalMeasures.Enter += new System.EventHandler(this.ugd_Enter);
			this.ugdNationalMeasures.Leave += new System.EventHandler(this.ugd_Leave);
			// 
			// tftbNationalMeasures
			// 
			appearance37.FontData.BoldAsString = "True";
			this.tftbNationalMeasures.Appearance = appearance37;
			this.tftbNationalMeasures.AutoSize = true;
			this.tftbNationalMeasures.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.tftbNationalMeasures.Dock = System.Windows.Forms.DockStyle.Top;
			this.tftbNationalMeasures.Location = new System.Drawing.Point(0, 47);
			this.tftbNationalMeasures.Name = "tftbNationalMeasures";
			this.tftbNationalMeasures.ReadOnly = true;
			this.tftbNationalMeasures.Size = new System.Drawing.Size(592, 3);
			this.tftbNationalMeasures.TabIndex = 93;
			this.tftbNationalMeasures.TabStop = false;
			this.tftbNationalMeasures.Value = "";
			// 
			// ustsNationalMeasures
			// 
			this.ustsNationalMeasures.Location = new System.Drawing.Point(0, 521);
			this.ustsNationalMeasures.Name = "ustsNationalMeasures";
			this.ustsNationalMeasures.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
			ultraStatusPanel1.Key = "Status";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ultraStatusPanel1.Width = 150;
			ultraStatusPanel2.Key = "Progress";
			ultraStatusPanel3.Key = "Cancel";
			ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.CancelButton;
			ultraStatusPanel3.Text = "Cancel";
			ultraStatusPanel3.Visible = false;
			ultraStatusPanel3.Width = 55;
			ultraStatusPanel4.Key = "Spring";
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			ultraStatusPanel5.Key = "Layout";
			ultraStatusPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			appearance38.TextHAlignAsString = "Center";
			ultraStatusPanel6.Appearance = appearance38;
			ultraStatusPanel6.Key = "Selected";
			ultraStatusPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ultraStatusPanel6.Text = "Total Rows:";
			appearance39.TextHAlignAsString = "Center";
			ultraStatusPanel7.Appearance = appearance39;
			ultraStatusPanel7.Key = "Visible";
			ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ultraStatusPanel7.Text = "Visible Rows:";
			appearance40.TextHAlignAsString = "Center";
			ultraStatusPanel8.Appearance = appearance40;
			ultraStatusPanel8.Key = "Total";
			ultraStatusPanel8.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ultraStatusPanel8.Text = "Selected Rows:";
			this.ustsNationalMeasures.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4,
            ultraStatusPanel5,
            ultraStatusPanel6,
            ultraStatusPanel7,
            ultraStatusPanel8});
			this.ustsNationalMeasures.Size = new System.Drawing.Size(592, 23);
			this.ustsNationalMeasures.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ustsNationalMeasures.TabIndex = 92;
			this.ustsNationalMeasures.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.ustsNationalMeasures.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.XP;
			// 
			// pnlNationalMeasures
			// 
			this.pnlNationalMeasures.Controls.Add(this.cboDivisions);
			this.pnlNationalMeasures.Controls.Add(this.ugtbNationalMeasures);
			this.pnlNationalMeasures.Controls.Add(this.ugdNationalMeasures);
			this.pnlNationalMeasures.Controls.Add(this.tftbNationalMeasures);
			this.pnlNationalMeasures.Controls.Add(this._pnlNationalMeasures_Toolbars_Dock_Area_Left);
			this.pnlNationalMeasures.Controls.Add(this._pnlNationalMeasures_Toolbars_Dock_Area_Right);
			this.pnlNationalMeasures.Controls.Add(this._pnlNationalMeasures_Toolbars_Dock_Area_Bottom);
			this.pnlNationalMeasures.Controls.Add(this.ustsNationalMeasures);
			this.pnlNationalMeasures.Controls.Add(this._pnlNationalMeasures_Toolbars_Dock_Area_Top);
			this.pnlNationalMeasures.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlNationalMeasures.Location = new System.Drawing.Point(0, 22);
			this.pnlNationalMeasures.Name = "pnlNationalMeasures";
			this.pnlNationalMeasures.Size = new System.Drawing.Size(592, 544);
			this.pnlNationalMeasures.TabIndex = 8;
			// 
			// cboDivisions
			// 
			this.cboDivisions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDivisions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboDivisions.Location = new System.Drawing.Point(385, 11);
			this.cboDivisions.Name = "cboDivisions";
			this.cboDivisions.Size = new System.Drawing.Size(195, 21);
			this.cboDivisions.TabIndex = 24;
			this.cboDivisions.SelectedIndexChanged += new System.EventHandler(this.cboDivisions_SelectedIndexChanged);
			// 
			// _pnlNationalMeasures_Toolbars_Dock_Area_Left
			// 
			this._pnlNationalMeasures_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._pnlNationalMeasures_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._pnlNationalMeasures_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._pnlNationalMeasures_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._pnlNationalMeasures_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
			this._pnlNationalMeasures_Toolbars_Dock_Area_Left.Name = "_pnlNationalMeasures_Toolbars_Dock_Area_Left";
			this._pnlNationalMeasures_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 474);
			this._pnlNationalMeasures_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmNationalMeasures;
			// 
			// utbmNationalMeasures
			// 
			this.utbmNationalMeasures.DesignerFlags = 1;
			this.utbmNationalMeasures.DockWithinContainer = this.pnlNationalMeasures;
			this.utbmNationalMeasures.ImageListLarge = this.imageListProcedure;
			this.utbmNationalMeasures.LockToolbars = true;
			this.utbmNationalMeasures.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.utbmNationalMeasures.ShowFullMenusDelay = 500;
			this.utbmNationalMeasures.ShowQuickCustomizeButton = false;
			this.utbmNationalMeasures.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.IsStockToolbar = false;
			toolHospital.ControlName = "cboDivisions";
			toolHospitalText.InstanceProps.IsFirstInGroup = true;
			toolSpacer.InstanceProps.Width = 29;
			toolGPRA.ControlName = "ugtbNationalMeasures";
			toolGPRA.InstanceProps.Width = 175;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolCopy,
            toolHospital,
            toolBarGraph,
            toolBTNBackgroundProcesses,
            toolHospitalText,
            toolSpacer,
            toolGPRA});
			ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.LeftOfImage;
			ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			ultraToolbar1.Text = "utbGPRA";
			this.utbmNationalMeasures.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			btnGlossary.SharedProps.Caption = "&Glossary";
			toolGPRAPrint.ControlName = "ugtbNationalMeasures";
			toolGPRAPrint.SharedProps.Width = 175;
			toolSpacer2.SharedProps.Caption = " ";
			toolSpacer2.SharedProps.Spring = true;
			appearance41.Image = "Copy.bmp";
			toolGPRACopy.SharedProps.AppearancesSmall.Appearance = appearance41;
			toolGPRACopy.SharedProps.Caption = "Copy Patient(s)";
			toolGPRACopy.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			toolGPRACopy.SharedProps.ToolTipText = "Copy Selected Patients";
			toolGPRACopy.SharedProps.Visible = false;
			appearance42.Image = "Cut.bmp";
			toolGPRACut.SharedProps.AppearancesSmall.Appearance = appearance42;
			toolGPRACut.SharedProps.Caption = "Cut Patient(s)";
			toolGPRACut.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			appearance43.Image = "Paste.bmp";
			toolGPRAPaste.SharedProps.AppearancesSmall.Appearance = appearance43;
			toolGPRAPaste.SharedProps.Caption = "Paste Patient(s)";
			toolGPRAPaste.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			toolGPRAAppload.SharedProps.Caption = "CopyGPRAPatients";
			toolGPRAAppload.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolGPRAListPatient});
			appearance45.Image = "Graph.bmp";
			toolGPRAGraphPatient.SharedProps.AppearancesSmall.Appearance = appearance45;
			toolGPRAGraphPatient.SharedProps.Caption = "Graph It!";
			toolGPRAGraphPatient.SharedProps.ToolTipText = "Graph selected rows";
			toolGPRAGraphPatient.SharedProps.ToolTipTitle = "Graph It!";
			appearance46.Image = "BackgroundWorker.bmp";
			btnGPRABackgroundJobs.SharedProps.AppearancesSmall.Appearance = appearance46;
			btnGPRABackgroundJobs.SharedProps.ToolTipText = "Check status of background jobs";
			btnGPRABackgroundJobs.SharedProps.ToolTipTitle = "Background Jobs";
			toolGPRAHospitalText.SharedProps.Caption = "Name of Facility logged in to: ";
			toolGPRAHospital.ControlName = "cboDivisions";
			toolGPRAHospital.SharedProps.AllowMultipleInstances = true;
			toolGPRAHospital.SharedProps.Caption = "Division:";
			this.utbmNationalMeasures.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnGlossary,
            toolGPRAPrint,
            toolSpacer2,
            toolGPRACopy,
            toolGPRACut,
            toolGPRAPaste,
            toolGPRAAppload,
            toolGPRAGraphPatient,
            btnGPRABackgroundJobs,
            toolGPRAHospitalText,
            toolGPRAHospital});
			this.utbmNationalMeasures.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ugdtNationalMeasures_ToolClick);
			// 
			// _pnlNationalMeasures_Toolbars_Dock_Area_Right
			// 
			this._pnlNationalMeasures_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._pnlNationalMeasures_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._pnlNationalMeasures_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._pnlNationalMeasures_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._pnlNationalMeasures_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(592, 47);
			this._pnlNationalMeasures_Toolbars_Dock_Area_Right.Name = "_pnlNationalMeasures_Toolbars_Dock_Area_Right";
			this._pnlNationalMeasures_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 474);
			this._pnlNationalMeasures_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmNationalMeasures;
			// 
			// _pnlNationalMeasures_Toolbars_Dock_Area_Bottom
			// 
			this._pnlNationalMeasures_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._pnlNationalMeasures_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._pnlNationalMeasures_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._pnlNationalMeasures_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._pnlNationalMeasures_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 521);
			this._pnlNationalMeasures_Toolbars_Dock_Area_Bottom.Name = "_pnlNationalMeasures_Toolbars_Dock_Area_Bottom";
			this._pnlNationalMeasures_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(592, 0);
			this._pnlNationalMeasures_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmNationalMeasures;
			// 
			// _pnlNationalMeasures_Toolbars_Dock_Area_Top
			// 
			this._pnlNationalMeasures_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._pnlNationalMeasures_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
			this._pnlNationalMeasures_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._pnlNationalMeasures_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._pnlNationalMeasures_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._pnlNationalMeasures_Toolbars_Dock_Area_Top.Name = "_pnlNationalMeasures_Toolbars_Dock_Area_Top";
			this._pnlNationalMeasures_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(592, 47);
			this._pnlNationalMeasures_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmNationalMeasures;
			// 
			// imageListNationalMeasures
			// 
			this.imageListNationalMeasures.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNationalMeasures.ImageStream")));
			this.imageListNationalMeasures.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageListNationalMeasures.Images.SetKeyName(0, "Delete.bmp");
			this.imageListNationalMeasures.Images.SetKeyName(1, "Refresh_Cancel.bmp");
			this.imageListNationalMeasures.Images.SetKeyName(2, "Edit_Redo.bmp");
			this.imageListNationalMeasures.Images.SetKeyName(3, "Refresh.bmp");
			this.imageListNationalMeasures.Images.SetKeyName(4, "DeleteTable.bmp");
			this.imageListNationalMeasures.Images.SetKeyName(5, "DOWNLOAD_00.gif");
			this.imageListNationalMeasures.Images.SetKeyName(6, "RestrictedPermission_document.bmp");
			// 
			// _mdiFlags_Toolbars_Dock_Area_Left
			// 
			this._mdiFlags_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._mdiFlags_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._mdiFlags_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._mdiFlags_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._mdiFlags_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
			this._mdiFlags_Toolbars_Dock_Area_Left.Name = "_mdiFlags_Toolbars_Dock_Area_Left";
			this._mdiFlags_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 544);
			this._mdiFlags_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmMDIMerge;
			// 
			// utbmMDIMerge
			// 
			appearance47.BackColor = System.Drawing.SystemColors.Control;
			appearance47.BackColor2 = System.Drawing.SystemColors.Control;
			appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
			appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			this.utbmMDIMerge.Appearance = appearance47;
			this.utbmMDIMerge.DesignerFlags = 1;
			this.utbmMDIMerge.DockWithinContainer = this;
			this.utbmMDIMerge.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.utbmMDIMerge.ImageListSmall = this.imageListProcedure;
			this.utbmMDIMerge.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.utbmMDIMerge.LockToolbars = true;
			this.utbmMDIMerge.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
			this.utbmMDIMerge.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.utbmMDIMerge.ShowFullMenusDelay = 500;
			this.utbmMDIMerge.ShowQuickCustomizeButton = false;
			this.utbmMDIMerge.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 0;
			ultraToolbar2.IsMainMenuBar = true;
			ultraToolbar2.IsStockToolbar = false;
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolFileMerge,
            toolToolsMerge});
			ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.Text = "utbMDIMerge";
			this.utbmMDIMerge.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
			toolFile.SharedProps.Caption = "&File";
			toolFile.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolNationalMeasures});
			btnHide.SharedProps.Enabled = false;
			btnHide.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F3;
			btnHide.SharedProps.Visible = false;
			appearance15.Image = "DeleteTable.bmp";
			btnHide.SharedProps.AppearancesSmall.Appearance = appearance15;
			btnHide.SharedProps.Caption = "&Hide";
			toolNationalMeasuresMergeFileShow.SharedProps.Enabled = false;
			toolNationalMeasuresMergeFileShow.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F4;
			toolNationalMeasuresMergeFileShow.SharedProps.Visible = false;
			appearance16.Image = "Edit_Redo.bmp";
			toolNationalMeasuresMergeFileShow.SharedProps.AppearancesSmall.Appearance = appearance16;
			toolNationalMeasuresMergeFileShow.SharedProps.Caption = "&Show";
			toolNationalMeasuresMergeFileRefresh.SharedProps.MergeOrder = 14;
			toolNationalMeasuresMergeFileRefresh.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F5;
			appearance17.Image = "Refresh.bmp";
			toolNationalMeasuresMergeFileRefresh.SharedProps.AppearancesSmall.Appearance = appearance17;
			toolNationalMeasuresMergeFileRefresh.SharedProps.Caption = "&Refresh";
			toolTools.SharedProps.Caption = "&Tools";
			toolTools.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolMergeGlossary,
            btnNationalMeasuresReset,
            btnNationalMeasuresMergeRefresh,
            btnNationalMeasuresMergeGraphIt});
			btnNationalMeasuresMergeGlossary.SharedProps.MergeOrder = 12;
			appearance18.Image = "Help.bmp";
			btnNationalMeasuresMergeGlossary.SharedProps.AppearancesSmall.Appearance = appearance18;
			btnNationalMeasuresMergeGlossary.SharedProps.Caption = "Glossary";
			btnNationalMeasuresMergeReset.SharedProps.MergeOrder = 13;
			appearance22.Image = "Edit_Undo.bmp";
			btnNationalMeasuresMergeReset.SharedProps.AppearancesSmall.Appearance = appearance22;
			btnNationalMeasuresMergeReset.SharedProps.Caption = "Reset View";
			toolNationalMeasuresMerge.SharedProps.Caption = "National Measures";
			btnNationalMeasuresGraphIt.InstanceProps.IsFirstInGroup = true;
			toolNationalMeasuresMerge.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnNationalMeasuresRefresh,
            btnNationalMeasuresGlossary,
            btnNationalMeasuresReset2,
            btnNationalMeasuresGraphIt});
			appearance23.Image = "Graph.bmp";
			btnFlagsGraphIt.SharedProps.AppearancesSmall.Appearance = appearance23;
			btnFlagsGraphIt.SharedProps.Caption = "Graph It!";
			this.utbmMDIMerge.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolFile,
            btnHide,
            toolNationalMeasuresMergeFileShow,
            toolNationalMeasuresMergeFileRefresh,
            toolTools,
            btnNationalMeasuresMergeGlossary,
            btnNationalMeasuresMergeReset,
            toolNationalMeasuresMerge,
            btnFlagsGraphIt});
			this.utbmMDIMerge.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmMDIMerge_ToolClick);
			// 
			// _mdiFlags_Toolbars_Dock_Area_Right
			// 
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
			// mdiNationalMeasures
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(592, 566);
			this.Controls.Add(this.pnlNationalMeasures);
			this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Top);
			this.KeyPreview = true;
			this.Name = "mdiNationalMeasures";
			this.Text = "National Measures";
			((System.ComponentModel.ISupportInitialize)(this.ugdNationalMeasures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ustsNationalMeasures)).EndInit();
			this.pnlNationalMeasures.ResumeLayout(false);
			this.pnlNationalMeasures.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.utbmNationalMeasures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.utbmMDIMerge)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private bool bInitializing;
		public Infragistics.Win.UltraWinGrid.UltraGrid ugdNationalMeasures;
		private GalvoZa.iCare.Controls.TabFormattedTextBox tftbNationalMeasures;
		public Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsNationalMeasures;
		private Panel pnlNationalMeasures;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmMDIMerge;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmNationalMeasures;

		public GalvoZa.iCare.Controls.ultraGridToolbar ugtbNationalMeasures;
	}
}

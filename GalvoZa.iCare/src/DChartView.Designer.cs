namespace GalvoZa.iCare
{
    partial class DChartView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DChartView));
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance chartTextAppearance1 = new Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar utbChartToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbChartToolbar");
            Infragistics.Win.UltraWinToolbars.LabelTool Spacer = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool ChartMenuButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool Spacer2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool ChartMenuButton2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar mainMenuBar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnGraphRows = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph Rows");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnClearWorkersToGraph = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear Rows");
            Infragistics.Win.UltraWinToolbars.LabelTool Spacer1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ugtb = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ugtbGeneric = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.LabelTool Spacer3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnGeneric_GraphRows = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph Rows");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnGeneric_ClearRows = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear Rows");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolsToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenuItem = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenuItem = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.LabelTool Spacer4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintToolbarItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintPreview = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenuItemFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SaveAsMenuItem = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Save As");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenuItemViewChart = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Chart");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenuItemViewTable = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Table");
            Infragistics.Win.UltraWinToolbars.ButtonTool ExitMenuItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool ClosetoolbarButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPageSetup = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool FindLabButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool TaskMenuItem = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSearchButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ExcelExportButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool GridCopyButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenuItemHelp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool GlossaryMenuItemHelp = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool GlossaryButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenuItem = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool SelectAllMenuItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnReset = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SaveAsMenuItemFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Save As");
            Infragistics.Win.UltraWinToolbars.ButtonTool PngMenuItemFile = new Infragistics.Win.UltraWinToolbars.ButtonTool("Png");
            Infragistics.Win.UltraWinToolbars.ButtonTool BmpMenuItemFile = new Infragistics.Win.UltraWinToolbars.ButtonTool("Bmp");
            Infragistics.Win.UltraWinToolbars.ButtonTool JpegMenuItemFile = new Infragistics.Win.UltraWinToolbars.ButtonTool("Jpeg");
            Infragistics.Win.UltraWinToolbars.ButtonTool GifMenuItemFile = new Infragistics.Win.UltraWinToolbars.ButtonTool("Gif");
            Infragistics.Win.UltraWinToolbars.ButtonTool PdfMenuItemFile = new Infragistics.Win.UltraWinToolbars.ButtonTool("PDF");
            Infragistics.Win.UltraWinToolbars.ButtonTool PngMenuItemToolbar = new Infragistics.Win.UltraWinToolbars.ButtonTool("Png");
            Infragistics.Win.UltraWinToolbars.ButtonTool BmpMenuItemToolbar = new Infragistics.Win.UltraWinToolbars.ButtonTool("Bmp");
            Infragistics.Win.UltraWinToolbars.ButtonTool JpegMenuItemToolbar = new Infragistics.Win.UltraWinToolbars.ButtonTool("Jpeg");
            Infragistics.Win.UltraWinToolbars.ButtonTool GifMenuItemToolbar = new Infragistics.Win.UltraWinToolbars.ButtonTool("Gif");
            Infragistics.Win.UltraWinToolbars.ButtonTool PdfMenuItemToolbar = new Infragistics.Win.UltraWinToolbars.ButtonTool("PDF");
            Infragistics.Win.UltraWinToolbars.ButtonTool PdfChartMenuItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Chart as PDF");
            Infragistics.Win.UltraWinToolbars.ButtonTool ChartMenuItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Chart for Office");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintMenuItemViewChart = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenuItemChart = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Chart");
            Infragistics.Win.UltraWinToolbars.ButtonTool PageSetupMenuItemViewChart = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewToolbarItemViewChart = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintToolbarItemViewChart = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool ChartMenuItemViewChart = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Chart for Office");
            Infragistics.Win.UltraWinToolbars.ButtonTool PdfMenuItemViewChart = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Chart as PDF");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenuItemTable = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Table");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSearchButtonViewTable = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool ExcelExportButtonViewTable = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintMenuItemViewTable = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridCopyButtonViewTable = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            this.imageListTextView = new System.Windows.Forms.ImageList(this.components);
            this.cmnuRichTextBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.psDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1_Fill_Panel = new System.Windows.Forms.Panel();
            this.scTop = new System.Windows.Forms.SplitContainer();
            this.scBottom = new System.Windows.Forms.SplitContainer();
            this.uegbChartOptions = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblMeasurementType = new Infragistics.Win.Misc.UltraLabel();
            this.lbMeasurementType = new System.Windows.Forms.ListBox();
            this.cbSelectedRows = new System.Windows.Forms.CheckBox();
            this.ulblTimeInterval = new Infragistics.Win.Misc.UltraLabel();
            this.cboTimeInterval = new System.Windows.Forms.ComboBox();
            this.cbZero = new System.Windows.Forms.CheckBox();
            this.cbLinesVisible = new System.Windows.Forms.CheckBox();
            this.cbValues = new System.Windows.Forms.CheckBox();
            this.cbGrid = new System.Windows.Forms.CheckBox();
            this.cbZoomScroll = new System.Windows.Forms.CheckBox();
            this.ulblXaxisDateRange = new Infragistics.Win.Misc.UltraLabel();
            this.cboXaxisDateRange = new System.Windows.Forms.ComboBox();
            this.cbTitle = new System.Windows.Forms.CheckBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cboIconType = new System.Windows.Forms.ComboBox();
            this.cbChartLegend = new System.Windows.Forms.CheckBox();
            this.cboChartLegendPosition = new System.Windows.Forms.ComboBox();
            this.cboChartType = new System.Windows.Forms.ComboBox();
            this.ulblChartType = new Infragistics.Win.Misc.UltraLabel();
            this.pnlChartOptions = new System.Windows.Forms.Panel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ucGeneric = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.trkbrYAxis = new System.Windows.Forms.TrackBar();
            this.lblNoData = new System.Windows.Forms.Label();
            this.trkbrXAxis = new System.Windows.Forms.TrackBar();
            this._Panel2_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmChartMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.imageGridView = new System.Windows.Forms.ImageList(this.components);
            this._Panel2_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Panel2_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Panel2_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.uegbChartData = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbGrid = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ugtbGeneric = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this.ugdGeneric = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._uegbGrid_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._uegbGrid_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._uegbGrid_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._uegbGrid_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this._DChartView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmTextViewMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._DChartView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DChartView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DChartView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.scBottom_Fill_Panel = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel1_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scTop)).BeginInit();
            this.scTop.Panel1.SuspendLayout();
            this.scTop.Panel2.SuspendLayout();
            this.scTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scBottom)).BeginInit();
            this.scBottom.Panel1.SuspendLayout();
            this.scBottom.Panel2.SuspendLayout();
            this.scBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbChartOptions)).BeginInit();
            this.uegbChartOptions.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucGeneric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbrYAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbrXAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmChartMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbChartData)).BeginInit();
            this.uegbChartData.SuspendLayout();
            this.uegbGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdGeneric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewMainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListTextView
            // 
            this.imageListTextView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTextView.ImageStream")));
            this.imageListTextView.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListTextView.Images.SetKeyName(0, "");
            this.imageListTextView.Images.SetKeyName(1, "");
            this.imageListTextView.Images.SetKeyName(2, "");
            this.imageListTextView.Images.SetKeyName(3, "");
            this.imageListTextView.Images.SetKeyName(4, "Copy.bmp");
            this.imageListTextView.Images.SetKeyName(5, "NewDocument.bmp");
            this.imageListTextView.Images.SetKeyName(6, "HTMLPage.bmp");
            // 
            // cmnuRichTextBox
            // 
            this.cmnuRichTextBox.Name = "cmnuRichTextBox";
            this.cmnuRichTextBox.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel1_Fill_Panel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 544);
            this.panel1.TabIndex = 6;
            // 
            // panel1_Fill_Panel
            // 
            this.panel1_Fill_Panel.Controls.Add(this.scTop);
            this.panel1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel1_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.panel1_Fill_Panel.Name = "panel1_Fill_Panel";
            this.panel1_Fill_Panel.Size = new System.Drawing.Size(792, 544);
            this.panel1_Fill_Panel.TabIndex = 0;
            // 
            // scTop
            // 
            this.scTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scTop.IsSplitterFixed = true;
            this.scTop.Location = new System.Drawing.Point(0, 0);
            this.scTop.Name = "scTop";
            this.scTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scTop.Panel1
            // 
            this.scTop.Panel1.Controls.Add(this.scBottom);
            // 
            // scTop.Panel2
            // 
            this.scTop.Panel2.Controls.Add(this.uegbChartData);
            this.scTop.Size = new System.Drawing.Size(792, 544);
            this.scTop.SplitterDistance = 392;
            this.scTop.TabIndex = 68;
            // 
            // scBottom
            // 
            this.scBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scBottom.Location = new System.Drawing.Point(0, 0);
            this.scBottom.Name = "scBottom";
            // 
            // scBottom.Panel1
            // 
            this.scBottom.Panel1.Controls.Add(this.uegbChartOptions);
            this.scBottom.Panel1.Controls.Add(this.pnlChartOptions);
            // 
            // scBottom.Panel2
            // 
            this.scBottom.Panel2.AutoScroll = true;
            this.scBottom.Panel2.Controls.Add(this.ultraLabel5);
            this.scBottom.Panel2.Controls.Add(this.ucGeneric);
            this.scBottom.Panel2.Controls.Add(this.ultraLabel4);
            this.scBottom.Panel2.Controls.Add(this.trkbrYAxis);
            this.scBottom.Panel2.Controls.Add(this.lblNoData);
            this.scBottom.Panel2.Controls.Add(this.trkbrXAxis);
            this.scBottom.Panel2.Controls.Add(this._Panel2_Toolbars_Dock_Area_Left);
            this.scBottom.Panel2.Controls.Add(this._Panel2_Toolbars_Dock_Area_Right);
            this.scBottom.Panel2.Controls.Add(this._Panel2_Toolbars_Dock_Area_Bottom);
            this.scBottom.Panel2.Controls.Add(this._Panel2_Toolbars_Dock_Area_Top);
            this.scBottom.Size = new System.Drawing.Size(792, 392);
            this.scBottom.SplitterDistance = 249;
            this.scBottom.SplitterWidth = 5;
            this.scBottom.TabIndex = 0;
            // 
            // uegbChartOptions
            // 
            this.uegbChartOptions.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.uegbChartOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbChartOptions.ExpandedSize = new System.Drawing.Size(249, 392);
            this.uegbChartOptions.Location = new System.Drawing.Point(0, 0);
            this.uegbChartOptions.Name = "uegbChartOptions";
            this.uegbChartOptions.Size = new System.Drawing.Size(249, 392);
            this.uegbChartOptions.TabIndex = 78;
            this.uegbChartOptions.Text = "Chart Options";
            this.uegbChartOptions.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbChartOptions_ExpandedStateChanging);
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.flowLayoutPanel1);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.cboChartType);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ulblChartType);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(243, 370);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.ulblMeasurementType);
            this.flowLayoutPanel1.Controls.Add(this.lbMeasurementType);
            this.flowLayoutPanel1.Controls.Add(this.cbSelectedRows);
            this.flowLayoutPanel1.Controls.Add(this.ulblTimeInterval);
            this.flowLayoutPanel1.Controls.Add(this.cboTimeInterval);
            this.flowLayoutPanel1.Controls.Add(this.cbZero);
            this.flowLayoutPanel1.Controls.Add(this.cbLinesVisible);
            this.flowLayoutPanel1.Controls.Add(this.cbValues);
            this.flowLayoutPanel1.Controls.Add(this.cbGrid);
            this.flowLayoutPanel1.Controls.Add(this.cbZoomScroll);
            this.flowLayoutPanel1.Controls.Add(this.ulblXaxisDateRange);
            this.flowLayoutPanel1.Controls.Add(this.cboXaxisDateRange);
            this.flowLayoutPanel1.Controls.Add(this.cbTitle);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel2);
            this.flowLayoutPanel1.Controls.Add(this.cboIconType);
            this.flowLayoutPanel1.Controls.Add(this.cbChartLegend);
            this.flowLayoutPanel1.Controls.Add(this.cboChartLegendPosition);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(226, 545);
            this.flowLayoutPanel1.TabIndex = 80;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // ulblMeasurementType
            // 
            this.ulblMeasurementType.Location = new System.Drawing.Point(3, 2);
            this.ulblMeasurementType.Margin = new System.Windows.Forms.Padding(3, 2, 0, 0);
            this.ulblMeasurementType.Name = "ulblMeasurementType";
            this.ulblMeasurementType.Size = new System.Drawing.Size(142, 15);
            this.ulblMeasurementType.TabIndex = 95;
            this.ulblMeasurementType.Text = "Measurement Type";
            // 
            // lbMeasurementType
            // 
            this.lbMeasurementType.FormattingEnabled = true;
            this.lbMeasurementType.Location = new System.Drawing.Point(3, 17);
            this.lbMeasurementType.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbMeasurementType.Name = "lbMeasurementType";
            this.lbMeasurementType.Size = new System.Drawing.Size(171, 43);
            this.lbMeasurementType.Sorted = true;
            this.lbMeasurementType.TabIndex = 96;
            this.lbMeasurementType.SelectedIndexChanged += new System.EventHandler(this.lbMeasurementType_SelectedIndexChanged);
            // 
            // cbSelectedRows
            // 
            this.cbSelectedRows.AutoSize = true;
            this.cbSelectedRows.Location = new System.Drawing.Point(3, 60);
            this.cbSelectedRows.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cbSelectedRows.Name = "cbSelectedRows";
            this.cbSelectedRows.Size = new System.Drawing.Size(98, 17);
            this.cbSelectedRows.TabIndex = 97;
            this.cbSelectedRows.Text = "Selected Rows";
            this.cbSelectedRows.UseVisualStyleBackColor = true;
            this.cbSelectedRows.CheckedChanged += new System.EventHandler(this.cbSelectedRows_CheckedChanged);
            // 
            // ulblTimeInterval
            // 
            this.ulblTimeInterval.Location = new System.Drawing.Point(3, 77);
            this.ulblTimeInterval.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ulblTimeInterval.Name = "ulblTimeInterval";
            this.ulblTimeInterval.Size = new System.Drawing.Size(142, 15);
            this.ulblTimeInterval.TabIndex = 82;
            this.ulblTimeInterval.Text = "Time Interval";
            // 
            // cboTimeInterval
            // 
            this.cboTimeInterval.FormattingEnabled = true;
            this.cboTimeInterval.Items.AddRange(new object[] {
            "1 week",
            "2 weeks",
            "1 month",
            "3 months",
            "6 months",
            "1 year",
            "2 years",
            "Ever"});
            this.cboTimeInterval.Location = new System.Drawing.Point(3, 92);
            this.cboTimeInterval.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cboTimeInterval.Name = "cboTimeInterval";
            this.cboTimeInterval.Size = new System.Drawing.Size(171, 21);
            this.cboTimeInterval.TabIndex = 83;
            this.cboTimeInterval.SelectedIndexChanged += new System.EventHandler(this.cboTimeInterval_SelectedIndexChanged);
            // 
            // cbZero
            // 
            this.cbZero.AutoSize = true;
            this.cbZero.Location = new System.Drawing.Point(3, 113);
            this.cbZero.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cbZero.Name = "cbZero";
            this.cbZero.Size = new System.Drawing.Size(101, 17);
            this.cbZero.TabIndex = 84;
            this.cbZero.Text = "Set Grid to Zero";
            this.cbZero.UseVisualStyleBackColor = true;
            this.cbZero.CheckedChanged += new System.EventHandler(this.cbZero_CheckedChanged);
            // 
            // cbLinesVisible
            // 
            this.cbLinesVisible.AutoSize = true;
            this.cbLinesVisible.Checked = true;
            this.cbLinesVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLinesVisible.Location = new System.Drawing.Point(3, 130);
            this.cbLinesVisible.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cbLinesVisible.Name = "cbLinesVisible";
            this.cbLinesVisible.Size = new System.Drawing.Size(90, 17);
            this.cbLinesVisible.TabIndex = 85;
            this.cbLinesVisible.Text = "Lines Visible?";
            this.cbLinesVisible.UseVisualStyleBackColor = true;
            this.cbLinesVisible.CheckedChanged += new System.EventHandler(this.cbLinesVisible_CheckedChanged);
            // 
            // cbValues
            // 
            this.cbValues.AutoSize = true;
            this.cbValues.Checked = true;
            this.cbValues.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbValues.Location = new System.Drawing.Point(3, 147);
            this.cbValues.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cbValues.Name = "cbValues";
            this.cbValues.Size = new System.Drawing.Size(58, 17);
            this.cbValues.TabIndex = 81;
            this.cbValues.Text = "Values";
            this.cbValues.UseVisualStyleBackColor = true;
            this.cbValues.CheckedChanged += new System.EventHandler(this.cbValues_CheckedChanged);
            // 
            // cbGrid
            // 
            this.cbGrid.AutoSize = true;
            this.cbGrid.Checked = true;
            this.cbGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGrid.Location = new System.Drawing.Point(3, 164);
            this.cbGrid.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cbGrid.Name = "cbGrid";
            this.cbGrid.Size = new System.Drawing.Size(73, 17);
            this.cbGrid.TabIndex = 80;
            this.cbGrid.Text = "Grid Lines";
            this.cbGrid.UseVisualStyleBackColor = true;
            this.cbGrid.CheckedChanged += new System.EventHandler(this.cbGrid_CheckedChanged);
            // 
            // cbZoomScroll
            // 
            this.cbZoomScroll.AutoSize = true;
            this.cbZoomScroll.Location = new System.Drawing.Point(3, 181);
            this.cbZoomScroll.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cbZoomScroll.Name = "cbZoomScroll";
            this.cbZoomScroll.Size = new System.Drawing.Size(148, 17);
            this.cbZoomScroll.TabIndex = 93;
            this.cbZoomScroll.Text = "Enable Zooming/Scrolling";
            this.cbZoomScroll.UseVisualStyleBackColor = true;
            this.cbZoomScroll.CheckedChanged += new System.EventHandler(this.cbZoomScroll_CheckedChanged);
            // 
            // ulblXaxisDateRange
            // 
            this.ulblXaxisDateRange.Location = new System.Drawing.Point(3, 198);
            this.ulblXaxisDateRange.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ulblXaxisDateRange.Name = "ulblXaxisDateRange";
            this.ulblXaxisDateRange.Size = new System.Drawing.Size(142, 15);
            this.ulblXaxisDateRange.TabIndex = 92;
            this.ulblXaxisDateRange.Text = "X-axis Date Range";
            // 
            // cboXaxisDateRange
            // 
            this.cboXaxisDateRange.FormattingEnabled = true;
            this.cboXaxisDateRange.Items.AddRange(new object[] {
            "",
            "Not Set",
            "Days",
            "Weeks",
            "Months",
            "Years"});
            this.cboXaxisDateRange.Location = new System.Drawing.Point(3, 213);
            this.cboXaxisDateRange.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cboXaxisDateRange.Name = "cboXaxisDateRange";
            this.cboXaxisDateRange.Size = new System.Drawing.Size(171, 21);
            this.cboXaxisDateRange.TabIndex = 91;
            this.cboXaxisDateRange.Text = "X axis";
            this.cboXaxisDateRange.SelectedIndexChanged += new System.EventHandler(this.cboXaxisDateRange_SelectedIndexChanged);
            // 
            // cbTitle
            // 
            this.cbTitle.AutoSize = true;
            this.cbTitle.Checked = true;
            this.cbTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTitle.Location = new System.Drawing.Point(3, 234);
            this.cbTitle.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cbTitle.Name = "cbTitle";
            this.cbTitle.Size = new System.Drawing.Size(46, 17);
            this.cbTitle.TabIndex = 90;
            this.cbTitle.Text = "Title";
            this.cbTitle.UseVisualStyleBackColor = true;
            this.cbTitle.CheckedChanged += new System.EventHandler(this.cbTitle_CheckedChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(3, 251);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(142, 14);
            this.ultraLabel2.TabIndex = 86;
            this.ultraLabel2.Text = "Icon";
            // 
            // cboIconType
            // 
            this.cboIconType.FormattingEnabled = true;
            this.cboIconType.Items.AddRange(new object[] {
            "Circle",
            "Diamond",
            "None",
            "Plus",
            "Square",
            "Triangle",
            "Upside Down Triangle",
            "X"});
            this.cboIconType.Location = new System.Drawing.Point(3, 265);
            this.cboIconType.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cboIconType.Name = "cboIconType";
            this.cboIconType.Size = new System.Drawing.Size(171, 21);
            this.cboIconType.TabIndex = 87;
            this.cboIconType.SelectedIndexChanged += new System.EventHandler(this.cboIconType_SelectedIndexChanged);
            // 
            // cbChartLegend
            // 
            this.cbChartLegend.AutoSize = true;
            this.cbChartLegend.Checked = true;
            this.cbChartLegend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbChartLegend.Location = new System.Drawing.Point(3, 286);
            this.cbChartLegend.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cbChartLegend.Name = "cbChartLegend";
            this.cbChartLegend.Size = new System.Drawing.Size(92, 17);
            this.cbChartLegend.TabIndex = 88;
            this.cbChartLegend.Text = "Show Legend";
            this.cbChartLegend.UseVisualStyleBackColor = true;
            this.cbChartLegend.CheckedChanged += new System.EventHandler(this.cbChartLegend_CheckedChanged);
            // 
            // cboChartLegendPosition
            // 
            this.cboChartLegendPosition.FormattingEnabled = true;
            this.cboChartLegendPosition.Items.AddRange(new object[] {
            "Top",
            "Left",
            "Right",
            "Bottom"});
            this.cboChartLegendPosition.Location = new System.Drawing.Point(3, 303);
            this.cboChartLegendPosition.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cboChartLegendPosition.Name = "cboChartLegendPosition";
            this.cboChartLegendPosition.Size = new System.Drawing.Size(171, 21);
            this.cboChartLegendPosition.TabIndex = 89;
            this.cboChartLegendPosition.Tag = "";
            this.cboChartLegendPosition.SelectedIndexChanged += new System.EventHandler(this.cboChartLegendPosition_SelectedIndexChanged);
            // 
            // cboChartType
            // 
            this.cboChartType.FormattingEnabled = true;
            this.cboChartType.Items.AddRange(new object[] {
            "Line Chart"});
            this.cboChartType.Location = new System.Drawing.Point(3, 524);
            this.cboChartType.Name = "cboChartType";
            this.cboChartType.Size = new System.Drawing.Size(142, 21);
            this.cboChartType.TabIndex = 79;
            this.cboChartType.Visible = false;
            this.cboChartType.SelectedIndexChanged += new System.EventHandler(this.cboChartType_SelectedIndexChanged);
            // 
            // ulblChartType
            // 
            this.ulblChartType.Location = new System.Drawing.Point(3, 503);
            this.ulblChartType.Name = "ulblChartType";
            this.ulblChartType.Size = new System.Drawing.Size(142, 15);
            this.ulblChartType.TabIndex = 78;
            this.ulblChartType.Text = "Chart Type";
            this.ulblChartType.Visible = false;
            // 
            // pnlChartOptions
            // 
            this.pnlChartOptions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlChartOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChartOptions.Location = new System.Drawing.Point(0, 0);
            this.pnlChartOptions.Name = "pnlChartOptions";
            this.pnlChartOptions.Size = new System.Drawing.Size(249, 392);
            this.pnlChartOptions.TabIndex = 0;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(99, 338);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel5.TabIndex = 100;
            this.ultraLabel5.Text = "Scale Y Axis:";
            this.ultraLabel5.Visible = false;
            // 
            // ucGeneric
            // 
            this.ucGeneric.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ucGeneric.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucGeneric.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ucGeneric.Axis.PE = paintElement1;
            this.ucGeneric.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ucGeneric.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGeneric.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ucGeneric.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucGeneric.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGeneric.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ucGeneric.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ucGeneric.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGeneric.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucGeneric.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGeneric.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.X.Labels.SeriesLabels.Visible = true;
            this.ucGeneric.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.X.Labels.Visible = true;
            this.ucGeneric.Axis.X.LineThickness = 1;
            this.ucGeneric.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGeneric.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ucGeneric.Axis.X.MajorGridLines.Visible = true;
            this.ucGeneric.Axis.X.Margin.Far.Value = 2.4390243902439024D;
            this.ucGeneric.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGeneric.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ucGeneric.Axis.X.MinorGridLines.Visible = true;
            this.ucGeneric.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucGeneric.Axis.X.Visible = true;
            this.ucGeneric.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ucGeneric.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucGeneric.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ucGeneric.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucGeneric.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.ucGeneric.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.X2.Labels.Visible = false;
            this.ucGeneric.Axis.X2.LineThickness = 1;
            this.ucGeneric.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGeneric.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ucGeneric.Axis.X2.MajorGridLines.Visible = true;
            this.ucGeneric.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGeneric.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ucGeneric.Axis.X2.MinorGridLines.Visible = false;
            this.ucGeneric.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucGeneric.Axis.X2.Visible = false;
            this.ucGeneric.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ucGeneric.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucGeneric.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ucGeneric.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucGeneric.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.ucGeneric.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Y.Labels.Visible = true;
            this.ucGeneric.Axis.Y.LineThickness = 1;
            this.ucGeneric.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGeneric.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ucGeneric.Axis.Y.MajorGridLines.Visible = true;
            this.ucGeneric.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGeneric.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ucGeneric.Axis.Y.MinorGridLines.Visible = false;
            this.ucGeneric.Axis.Y.TickmarkInterval = 50D;
            this.ucGeneric.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucGeneric.Axis.Y.Visible = true;
            this.ucGeneric.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ucGeneric.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGeneric.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ucGeneric.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucGeneric.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.ucGeneric.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Y2.Labels.Visible = false;
            this.ucGeneric.Axis.Y2.LineThickness = 1;
            this.ucGeneric.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGeneric.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ucGeneric.Axis.Y2.MajorGridLines.Visible = true;
            this.ucGeneric.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGeneric.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ucGeneric.Axis.Y2.MinorGridLines.Visible = false;
            this.ucGeneric.Axis.Y2.TickmarkInterval = 50D;
            this.ucGeneric.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucGeneric.Axis.Y2.Visible = false;
            this.ucGeneric.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ucGeneric.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGeneric.Axis.Z.Labels.ItemFormatString = "";
            this.ucGeneric.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucGeneric.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ucGeneric.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGeneric.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucGeneric.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.ucGeneric.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Z.Labels.Visible = false;
            this.ucGeneric.Axis.Z.LineThickness = 1;
            this.ucGeneric.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGeneric.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ucGeneric.Axis.Z.MajorGridLines.Visible = true;
            this.ucGeneric.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGeneric.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ucGeneric.Axis.Z.MinorGridLines.Visible = false;
            this.ucGeneric.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucGeneric.Axis.Z.Visible = false;
            this.ucGeneric.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ucGeneric.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGeneric.Axis.Z2.Labels.ItemFormatString = "";
            this.ucGeneric.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucGeneric.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.ucGeneric.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ucGeneric.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ucGeneric.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ucGeneric.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ucGeneric.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.ucGeneric.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ucGeneric.Axis.Z2.Labels.Visible = false;
            this.ucGeneric.Axis.Z2.LineThickness = 1;
            this.ucGeneric.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ucGeneric.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ucGeneric.Axis.Z2.MajorGridLines.Visible = true;
            this.ucGeneric.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ucGeneric.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ucGeneric.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.ucGeneric.Axis.Z2.MinorGridLines.Visible = false;
            this.ucGeneric.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ucGeneric.Axis.Z2.Visible = false;
            this.ucGeneric.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ucGeneric.ColorModel.AlphaLevel = ((byte)(150));
            this.ucGeneric.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.ucGeneric.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.ucGeneric.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.LinearRange;
            this.ucGeneric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGeneric.Effects.Effects.Add(gradientEffect1);
            this.ucGeneric.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Top;
            this.ucGeneric.Legend.SpanPercentage = 10;
            this.ucGeneric.Legend.Visible = true;
            chartTextAppearance1.ChartTextFont = new System.Drawing.Font("Arial", 7F);
            chartTextAppearance1.ClipText = false;
            chartTextAppearance1.Column = -2;
            chartTextAppearance1.ItemFormatString = "<DATA_VALUE:00.00>";
            chartTextAppearance1.Row = -2;
            lineChartAppearance1.ChartText.Add(chartTextAppearance1);
            this.ucGeneric.LineChart = lineChartAppearance1;
            this.ucGeneric.Location = new System.Drawing.Point(0, 27);
            this.ucGeneric.Name = "ucGeneric";
            this.ucGeneric.Size = new System.Drawing.Size(521, 379);
            this.ucGeneric.TabIndex = 16;
            this.ucGeneric.TitleTop.Extent = 40;
            this.ucGeneric.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.ucGeneric.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(21, 338);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel4.TabIndex = 99;
            this.ultraLabel4.Text = "Scale X Axis:";
            this.ultraLabel4.Visible = false;
            // 
            // trkbrYAxis
            // 
            this.trkbrYAxis.Location = new System.Drawing.Point(100, 361);
            this.trkbrYAxis.Name = "trkbrYAxis";
            this.trkbrYAxis.Size = new System.Drawing.Size(73, 45);
            this.trkbrYAxis.TabIndex = 98;
            this.trkbrYAxis.Visible = false;
            this.trkbrYAxis.Scroll += new System.EventHandler(this.trkbrYAxis_Scroll);
            // 
            // lblNoData
            // 
            this.lblNoData.AutoSize = true;
            this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.Location = new System.Drawing.Point(15, 47);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(407, 31);
            this.lblNoData.TabIndex = 63;
            this.lblNoData.Text = "No data in time interval selected.";
            // 
            // trkbrXAxis
            // 
            this.trkbrXAxis.Location = new System.Drawing.Point(21, 361);
            this.trkbrXAxis.Name = "trkbrXAxis";
            this.trkbrXAxis.Size = new System.Drawing.Size(73, 45);
            this.trkbrXAxis.TabIndex = 97;
            this.trkbrXAxis.Visible = false;
            this.trkbrXAxis.Scroll += new System.EventHandler(this.trkbrXAxis_Scroll);
            // 
            // _Panel2_Toolbars_Dock_Area_Left
            // 
            this._Panel2_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Panel2_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._Panel2_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Panel2_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Panel2_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
            this._Panel2_Toolbars_Dock_Area_Left.Name = "_Panel2_Toolbars_Dock_Area_Left";
            this._Panel2_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 379);
            this._Panel2_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmChartMenu;
            // 
            // utbmChartMenu
            // 
            this.utbmChartMenu.DesignerFlags = 1;
            this.utbmChartMenu.DockWithinContainer = this.scBottom.Panel2;
            this.utbmChartMenu.ImageListSmall = this.imageGridView;
            this.utbmChartMenu.ShowFullMenusDelay = 500;
            utbChartToolbar.DockedColumn = 0;
            utbChartToolbar.DockedRow = 0;
            utbChartToolbar.IsMainMenuBar = true;
            utbChartToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Spacer,
            ChartMenuButton1});
            utbChartToolbar.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            utbChartToolbar.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            utbChartToolbar.Settings.Appearance = appearance1;
            utbChartToolbar.Settings.GrabHandleStyle = Infragistics.Win.UltraWinToolbars.GrabHandleStyle.Hidden;
            utbChartToolbar.Text = "utbChartToolbar";
            this.utbmChartMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbChartToolbar});
            Spacer2.SharedPropsInternal.Spring = true;
            appearance2.Image = "Print.bmp";
            ChartMenuButton2.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            ChartMenuButton2.SharedPropsInternal.ToolTipTitle = "Print Chart";
            this.utbmChartMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Spacer2,
            ChartMenuButton2});
            this.utbmChartMenu.Visible = false;
            this.utbmChartMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbm_ToolClick);
            // 
            // imageGridView
            // 
            this.imageGridView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageGridView.ImageStream")));
            this.imageGridView.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageGridView.Images.SetKeyName(0, "AddTable.bmp");
            this.imageGridView.Images.SetKeyName(1, "Zoom.bmp");
            this.imageGridView.Images.SetKeyName(2, "Copy.bmp");
            this.imageGridView.Images.SetKeyName(3, "Cut.bmp");
            this.imageGridView.Images.SetKeyName(4, "Delete.bmp");
            this.imageGridView.Images.SetKeyName(5, "DeleteTable.bmp");
            this.imageGridView.Images.SetKeyName(6, "Document.bmp");
            this.imageGridView.Images.SetKeyName(7, "EditInformation.bmp");
            this.imageGridView.Images.SetKeyName(8, "EditTable.bmp");
            this.imageGridView.Images.SetKeyName(9, "Find.bmp");
            this.imageGridView.Images.SetKeyName(10, "Help.bmp");
            this.imageGridView.Images.SetKeyName(11, "NavForward.bmp");
            this.imageGridView.Images.SetKeyName(12, "NewCard.bmp");
            this.imageGridView.Images.SetKeyName(13, "NewDocument.bmp");
            this.imageGridView.Images.SetKeyName(14, "Open.bmp");
            this.imageGridView.Images.SetKeyName(15, "OpenSelectedItem.bmp");
            this.imageGridView.Images.SetKeyName(16, "Paste.bmp");
            this.imageGridView.Images.SetKeyName(17, "Print.bmp");
            this.imageGridView.Images.SetKeyName(18, "PrintPreview.bmp");
            this.imageGridView.Images.SetKeyName(19, "PrintPreviewDialog.bmp");
            this.imageGridView.Images.SetKeyName(20, "Properties.bmp");
            this.imageGridView.Images.SetKeyName(21, "Refresh.bmp");
            this.imageGridView.Images.SetKeyName(22, "RefreshDocView.bmp");
            this.imageGridView.Images.SetKeyName(23, "Save.bmp");
            this.imageGridView.Images.SetKeyName(24, "Search.bmp");
            this.imageGridView.Images.SetKeyName(25, "Table.bmp");
            this.imageGridView.Images.SetKeyName(26, "OpenFolder.bmp");
            this.imageGridView.Images.SetKeyName(27, "sharedFolder.bmp");
            this.imageGridView.Images.SetKeyName(28, "user.ico");
            this.imageGridView.Images.SetKeyName(29, "search4people.ico");
            this.imageGridView.Images.SetKeyName(30, "Flag_red.bmp");
            this.imageGridView.Images.SetKeyName(31, "RestrictedPermission_document.bmp");
            this.imageGridView.Images.SetKeyName(32, "excel-ultra.bmp");
            this.imageGridView.Images.SetKeyName(33, "Edit_Undo.bmp");
            this.imageGridView.Images.SetKeyName(34, "warning.ico");
            this.imageGridView.Images.SetKeyName(35, "CheckBoxHS.bmp");
            this.imageGridView.Images.SetKeyName(36, "Alert.bmp");
            this.imageGridView.Images.SetKeyName(37, "Breakpoint.bmp");
            this.imageGridView.Images.SetKeyName(38, "Serious.bmp");
            this.imageGridView.Images.SetKeyName(39, "OK.bmp");
            this.imageGridView.Images.SetKeyName(40, "radar2.gif");
            this.imageGridView.Images.SetKeyName(41, "HTMLPage.bmp");
            // 
            // _Panel2_Toolbars_Dock_Area_Right
            // 
            this._Panel2_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Panel2_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._Panel2_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Panel2_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Panel2_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(521, 27);
            this._Panel2_Toolbars_Dock_Area_Right.Name = "_Panel2_Toolbars_Dock_Area_Right";
            this._Panel2_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 379);
            this._Panel2_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmChartMenu;
            // 
            // _Panel2_Toolbars_Dock_Area_Bottom
            // 
            this._Panel2_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Panel2_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._Panel2_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Panel2_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Panel2_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 406);
            this._Panel2_Toolbars_Dock_Area_Bottom.Name = "_Panel2_Toolbars_Dock_Area_Bottom";
            this._Panel2_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(521, 0);
            this._Panel2_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmChartMenu;
            // 
            // _Panel2_Toolbars_Dock_Area_Top
            // 
            this._Panel2_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Panel2_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._Panel2_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Panel2_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Panel2_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Panel2_Toolbars_Dock_Area_Top.Name = "_Panel2_Toolbars_Dock_Area_Top";
            this._Panel2_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(521, 27);
            this._Panel2_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmChartMenu;
            // 
            // uegbChartData
            // 
            this.uegbChartData.Controls.Add(this.uegbGrid);
            this.uegbChartData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbChartData.ExpandedSize = new System.Drawing.Size(792, 148);
            this.uegbChartData.Location = new System.Drawing.Point(0, 0);
            this.uegbChartData.Name = "uegbChartData";
            this.uegbChartData.Size = new System.Drawing.Size(792, 148);
            this.uegbChartData.TabIndex = 12;
            this.uegbChartData.Text = "Chart Data";
            this.uegbChartData.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.uegbChartData_ExpandedStateChanging);
            // 
            // uegbGrid
            // 
            this.uegbGrid.Controls.Add(this.ugtbGeneric);
            this.uegbGrid.Controls.Add(this.ugdGeneric);
            this.uegbGrid.Controls.Add(this._uegbGrid_Toolbars_Dock_Area_Left);
            this.uegbGrid.Controls.Add(this._uegbGrid_Toolbars_Dock_Area_Right);
            this.uegbGrid.Controls.Add(this._uegbGrid_Toolbars_Dock_Area_Bottom);
            this.uegbGrid.Controls.Add(this._uegbGrid_Toolbars_Dock_Area_Top);
            this.uegbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbGrid.Location = new System.Drawing.Point(3, 19);
            this.uegbGrid.Name = "uegbGrid";
            this.uegbGrid.Size = new System.Drawing.Size(786, 126);
            this.uegbGrid.TabIndex = 0;
            // 
            // ugtbGeneric
            // 
            this.ugtbGeneric.BackColor = System.Drawing.Color.Transparent;
            this.ugtbGeneric.ExcelExportConfHeader = "";
            this.ugtbGeneric.ExcelExportDocumentTitle = "";
            this.ugtbGeneric.IsAutoPositioning = false;
            this.ugtbGeneric.Location = new System.Drawing.Point(802, 0);
            this.ugtbGeneric.Name = "ugtbGeneric";
            this.ugtbGeneric.PreventHeader = false;
            this.ugtbGeneric.Size = new System.Drawing.Size(96, 22);
            this.ugtbGeneric.TabIndex = 11;
            this.ugtbGeneric.TabStop = false;
            this.ugtbGeneric.ultraGridBinding = this.ugdGeneric;
            this.ugtbGeneric.UserInitials = "";
            // 
            // ugdGeneric
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdGeneric.DisplayLayout.Appearance = appearance5;
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdGeneric.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdGeneric.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdGeneric.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdGeneric.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdGeneric.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ugdGeneric.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdGeneric.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ugdGeneric.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdGeneric.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdGeneric.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            this.ugdGeneric.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdGeneric.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdGeneric.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdGeneric.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdGeneric.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdGeneric.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdGeneric.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdGeneric.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ugdGeneric.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdGeneric.DisplayLayout.Override.CellAppearance = appearance11;
            this.ugdGeneric.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugdGeneric.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdGeneric.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdGeneric.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.ugdGeneric.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ugdGeneric.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdGeneric.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.ugdGeneric.DisplayLayout.Override.RowAppearance = appearance14;
            this.ugdGeneric.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdGeneric.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdGeneric.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdGeneric.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdGeneric.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdGeneric.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdGeneric.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ugdGeneric.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdGeneric.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdGeneric.DisplayLayout.UseFixedHeaders = true;
            this.ugdGeneric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdGeneric.Location = new System.Drawing.Point(0, 24);
            this.ugdGeneric.Name = "ugdGeneric";
            this.ugdGeneric.Size = new System.Drawing.Size(786, 102);
            this.ugdGeneric.TabIndex = 6;
            this.ugdGeneric.Text = "ultraGrid1";
            this.ugdGeneric.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdGeneric_AfterSelectChange);
            // 
            // _uegbGrid_Toolbars_Dock_Area_Left
            // 
            this._uegbGrid_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._uegbGrid_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._uegbGrid_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._uegbGrid_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._uegbGrid_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 24);
            this._uegbGrid_Toolbars_Dock_Area_Left.Name = "_uegbGrid_Toolbars_Dock_Area_Left";
            this._uegbGrid_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 102);
            this._uegbGrid_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            this.ultraToolbarsManager1.Appearance = appearance16;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this.uegbGrid;
            this.ultraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            mainMenuBar.DockedColumn = 0;
            mainMenuBar.DockedRow = 0;
            mainMenuBar.IsMainMenuBar = true;
            Spacer1.InstanceProps.Width = 25;
            ugtb.ControlName = "ugtbGeneric";
            ugtb.InstanceProps.Width = 96;
            mainMenuBar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnGraphRows,
            btnClearWorkersToGraph,
            Spacer1,
            ugtb});
            mainMenuBar.Text = "UltraToolbar1";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            mainMenuBar});
            ugtbGeneric.ControlName = "ugtbGeneric";
            ugtbGeneric.SharedPropsInternal.Caption = "ugtb";
            ugtbGeneric.SharedPropsInternal.Width = 96;
            Spacer3.SharedPropsInternal.Spring = true;
            btnGeneric_GraphRows.SharedPropsInternal.Caption = "&Graph Rows";
            btnGeneric_GraphRows.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnGeneric_GraphRows.SharedPropsInternal.Visible = false;
            btnGeneric_ClearRows.SharedPropsInternal.Caption = "&Clear Rows";
            btnGeneric_ClearRows.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnGeneric_ClearRows.SharedPropsInternal.Visible = false;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ugtbGeneric,
            Spacer3,
            btnGeneric_GraphRows,
            btnGeneric_ClearRows});
            // 
            // _uegbGrid_Toolbars_Dock_Area_Right
            // 
            this._uegbGrid_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._uegbGrid_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._uegbGrid_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._uegbGrid_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._uegbGrid_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(786, 24);
            this._uegbGrid_Toolbars_Dock_Area_Right.Name = "_uegbGrid_Toolbars_Dock_Area_Right";
            this._uegbGrid_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 102);
            this._uegbGrid_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _uegbGrid_Toolbars_Dock_Area_Bottom
            // 
            this._uegbGrid_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._uegbGrid_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._uegbGrid_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._uegbGrid_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._uegbGrid_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 126);
            this._uegbGrid_Toolbars_Dock_Area_Bottom.Name = "_uegbGrid_Toolbars_Dock_Area_Bottom";
            this._uegbGrid_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(786, 0);
            this._uegbGrid_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _uegbGrid_Toolbars_Dock_Area_Top
            // 
            this._uegbGrid_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._uegbGrid_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._uegbGrid_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._uegbGrid_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._uegbGrid_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._uegbGrid_Toolbars_Dock_Area_Top.Name = "_uegbGrid_Toolbars_Dock_Area_Top";
            this._uegbGrid_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(786, 24);
            this._uegbGrid_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            this.ultraPrintPreviewDialog1.Printing += new Infragistics.Win.Printing.PrintingEventHandler(this.ultraPrintPreviewDialog1_Printing);
            this.ultraPrintPreviewDialog1.Printed += new System.EventHandler(this.ultraPrintPreviewDialog1_Printed);
            // 
            // _DChartView_Toolbars_Dock_Area_Left
            // 
            this._DChartView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DChartView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DChartView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DChartView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DChartView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
            this._DChartView_Toolbars_Dock_Area_Left.Name = "_DChartView_Toolbars_Dock_Area_Left";
            this._DChartView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 544);
            this._DChartView_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // utbmTextViewMainMenu
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmTextViewMainMenu.Appearance = appearance17;
            this.utbmTextViewMainMenu.DesignerFlags = 1;
            this.utbmTextViewMainMenu.DockWithinContainer = this;
            this.utbmTextViewMainMenu.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmTextViewMainMenu.ImageListSmall = this.imageGridView;
            this.utbmTextViewMainMenu.LockToolbars = true;
            this.utbmTextViewMainMenu.MdiMergeable = false;
            this.utbmTextViewMainMenu.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmTextViewMainMenu.ShowFullMenusDelay = 500;
            this.utbmTextViewMainMenu.ShowQuickCustomizeButton = false;
            this.utbmTextViewMainMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            UltraToolsToolbar.DockedColumn = 0;
            UltraToolsToolbar.DockedRow = 0;
            UltraToolsToolbar.IsMainMenuBar = true;
            UltraToolsToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenuItem,
            HelpMenuItem});
            UltraToolsToolbar.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            UltraToolsToolbar.Text = "Main";
            this.utbmTextViewMainMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolsToolbar});
            this.utbmTextViewMainMenu.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmTextViewMainMenu.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.AfterButton;
            this.utbmTextViewMainMenu.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.utbmTextViewMainMenu.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            Spacer4.SharedPropsInternal.Spring = true;
            appearance18.Image = "Print.bmp";
            PrintToolbarItem.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            PrintToolbarItem.SharedPropsInternal.Caption = "&Print...";
            PrintToolbarItem.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            appearance19.Image = "PrintPreviewDialog.bmp";
            btnPrintPreview.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            btnPrintPreview.SharedPropsInternal.Caption = "Print Pre&view...";
            FileMenuItemFile.SharedPropsInternal.Caption = "&File";
            SaveAsMenuItem.InstanceProps.IsFirstInGroup = true;
            FileMenuItemViewChart.InstanceProps.IsFirstInGroup = true;
            ExitMenuItem.InstanceProps.IsFirstInGroup = true;
            FileMenuItemFile.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SaveAsMenuItem,
            FileMenuItemViewChart,
            FileMenuItemViewTable,
            ExitMenuItem});
            ClosetoolbarButton.SharedPropsInternal.Caption = "C&lose";
            btnPageSetup.SharedPropsInternal.Caption = "Page Set&up...";
            appearance20.Image = 3;
            FindLabButton.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            FindLabButton.SharedPropsInternal.Caption = "Find";
            FindLabButton.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance21.Image = global::GalvoZa.iCare.Properties.Resources.list_16_16;
            CopyButton.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            appearance22.Image = 4;
            CopyButton.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            CopyButton.SharedPropsInternal.Caption = "&Copy";
            CopyButton.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            CopyButton.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            TaskMenuItem.SharedPropsInternal.Caption = "&Tools";
            appearance23.Image = "Find.bmp";
            GridSearchButton.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            GridSearchButton.SharedPropsInternal.Caption = "&Search";
            GridSearchButton.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            appearance24.Image = "excel-ultra.bmp";
            ExcelExportButton.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            ExcelExportButton.SharedPropsInternal.Caption = "&Excel Export";
            ExcelExportButton.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            appearance25.Image = "Copy.bmp";
            GridCopyButton.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            GridCopyButton.SharedPropsInternal.Caption = "&Copy Rows to Clipboard";
            GridCopyButton.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
            HelpMenuItemHelp.SharedPropsInternal.Caption = "&Help";
            HelpMenuItemHelp.SharedPropsInternal.Visible = false;
            HelpMenuItemHelp.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            GlossaryMenuItemHelp});
            appearance26.Image = "Help.bmp";
            GlossaryButton.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            GlossaryButton.SharedPropsInternal.Caption = "Glossary";
            GlossaryButton.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            GlossaryButton.SharedPropsInternal.Visible = false;
            EditMenuItem.SharedPropsInternal.Caption = "&Edit";
            SelectAllMenuItem.SharedPropsInternal.Caption = "Select &All";
            SelectAllMenuItem.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            appearance27.Image = 33;
            btnReset.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            btnReset.SharedPropsInternal.Caption = "Reset View";
            btnReset.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            SaveAsMenuItemFile.SharedPropsInternal.Caption = "&Save As";
            SaveAsMenuItemFile.SharedPropsInternal.Enabled = false;
            SaveAsMenuItemFile.SharedPropsInternal.Visible = false;
            SaveAsMenuItemFile.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PngMenuItemFile,
            BmpMenuItemFile,
            JpegMenuItemFile,
            GifMenuItemFile,
            PdfMenuItemFile});
            PngMenuItemToolbar.SharedPropsInternal.Caption = "Png";
            BmpMenuItemToolbar.SharedPropsInternal.Caption = "Bmp";
            JpegMenuItemToolbar.SharedPropsInternal.Caption = "Jpeg";
            GifMenuItemToolbar.SharedPropsInternal.Caption = "Gif";
            PdfMenuItemToolbar.SharedPropsInternal.Caption = "PDF";
            PdfChartMenuItem.SharedPropsInternal.Caption = "Save Chart as PDF";
            ChartMenuItem.SharedPropsInternal.Caption = "Save Chart for Office";
            appearance28.Image = "Print.bmp";
            PrintMenuItemViewChart.SharedPropsInternal.AppearancesSmall.Appearance = appearance28;
            PrintMenuItemViewChart.SharedPropsInternal.Caption = "Print...";
            PrintMenuItemViewChart.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ViewMenuItemChart.SharedPropsInternal.Caption = "Chart";
            ChartMenuItemViewChart.InstanceProps.IsFirstInGroup = true;
            ViewMenuItemChart.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PageSetupMenuItemViewChart,
            PrintPreviewToolbarItemViewChart,
            PrintToolbarItemViewChart,
            ChartMenuItemViewChart,
            PdfMenuItemViewChart});
            ViewMenuItemTable.SharedPropsInternal.Caption = "Table";
            ViewMenuItemTable.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            GridSearchButtonViewTable,
            ExcelExportButtonViewTable,
            PrintMenuItemViewTable,
            GridCopyButtonViewTable});
            this.utbmTextViewMainMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Spacer4,
            PrintToolbarItem,
            btnPrintPreview,
            FileMenuItemFile,
            ClosetoolbarButton,
            btnPageSetup,
            FindLabButton,
            CopyButton,
            TaskMenuItem,
            GridSearchButton,
            ExcelExportButton,
            GridCopyButton,
            HelpMenuItemHelp,
            GlossaryButton,
            EditMenuItem,
            SelectAllMenuItem,
            btnReset,
            SaveAsMenuItemFile,
            PngMenuItemToolbar,
            BmpMenuItemToolbar,
            JpegMenuItemToolbar,
            GifMenuItemToolbar,
            PdfMenuItemToolbar,
            PdfChartMenuItem,
            ChartMenuItem,
            PrintMenuItemViewChart,
            ViewMenuItemChart,
            ViewMenuItemTable});
            this.utbmTextViewMainMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbm_ToolClick);
            // 
            // _DChartView_Toolbars_Dock_Area_Right
            // 
            this._DChartView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DChartView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DChartView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._DChartView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DChartView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(792, 22);
            this._DChartView_Toolbars_Dock_Area_Right.Name = "_DChartView_Toolbars_Dock_Area_Right";
            this._DChartView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 544);
            this._DChartView_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // _DChartView_Toolbars_Dock_Area_Top
            // 
            this._DChartView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DChartView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DChartView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._DChartView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DChartView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._DChartView_Toolbars_Dock_Area_Top.Name = "_DChartView_Toolbars_Dock_Area_Top";
            this._DChartView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(792, 22);
            this._DChartView_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // _DChartView_Toolbars_Dock_Area_Bottom
            // 
            this._DChartView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DChartView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DChartView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._DChartView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DChartView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 566);
            this._DChartView_Toolbars_Dock_Area_Bottom.Name = "_DChartView_Toolbars_Dock_Area_Bottom";
            this._DChartView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(792, 0);
            this._DChartView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // dlgPrint
            // 
            this.dlgPrint.AllowSomePages = true;
            this.dlgPrint.UseEXDialog = true;
            // 
            // scBottom_Fill_Panel
            // 
            this.scBottom_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.scBottom_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scBottom_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.scBottom_Fill_Panel.Name = "scBottom_Fill_Panel";
            this.scBottom_Fill_Panel.Size = new System.Drawing.Size(792, 377);
            this.scBottom_Fill_Panel.TabIndex = 0;
            // 
            // DChartView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._DChartView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._DChartView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._DChartView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._DChartView_Toolbars_Dock_Area_Top);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "DChartView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DChartView_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DChartView_KeyUp);
            this.Resize += new System.EventHandler(this.DChartView_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1_Fill_Panel.ResumeLayout(false);
            this.scTop.Panel1.ResumeLayout(false);
            this.scTop.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scTop)).EndInit();
            this.scTop.ResumeLayout(false);
            this.scBottom.Panel1.ResumeLayout(false);
            this.scBottom.Panel2.ResumeLayout(false);
            this.scBottom.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scBottom)).EndInit();
            this.scBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbChartOptions)).EndInit();
            this.uegbChartOptions.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucGeneric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbrYAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbrXAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmChartMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbChartData)).EndInit();
            this.uegbChartData.ResumeLayout(false);
            this.uegbGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdGeneric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewMainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * A toolbar control that attaches to one UltraGrid and acts on the grid's selected rows: it
 * exports them to an Excel workbook, prints them with or without a preview, opens a find dialog,
 * and copies them to the clipboard as an HTML table. A tool click or shortcut reaches
 * utbmMain_ToolClick, which calls ExportUG, PrintUG, FindInUG or CopySelectedRows. Export and
 * print both depend on the grid's row selection. If no rows are selected they select every row
 * first, because Grid_InitializeRow is hooked only for the length of the operation and hides every
 * print or export row whose source row is unselected. Shortcuts are cancelled unless the bound
 * grid has focus. The control repositions itself whenever the grid moves or resizes. Audit events
 * are raised after a print, a successful export save, or a clipboard copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System.IO;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Documents.Excel;

namespace GalvoZa.iCare {
    /// <summary>
    /// Toolbar component for the UltraGrid
    /// </summary>
    public class ultraGridToolbar : UserControl {
        /// <summary>
        /// Signature for the print audit event. The event is raised from
        /// ultraPrintPreviewDialog1_Printed after printing from the preview, and from PrintUG(true)
        /// after a direct Print call.
        /// </summary>
        public delegate void PrintAuditEventHandler(object sender, PrintAuditEventArgs e);
        public event PrintAuditEventHandler Do_Print_Audit;

        /// <summary>
        /// Raises Do_Print_Audit only when a handler is attached, so a host that does not audit
        /// loses nothing.
        /// </summary>
        protected virtual void OnPrintAudit(PrintAuditEventArgs e) {
            // If an event handler has been created, call it.
            if (Do_Print_Audit != null)
                Do_Print_Audit(this, e);
        }

        /// <summary>
        /// Signature for the export audit event, which ExportUG raises only after workbook.Save
        /// returns without an exception.
        /// </summary>
        public delegate void ExportAuditEventHandler(object sender, ExportAuditEventArgs e);
        public event ExportAuditEventHandler Do_Export_Audit;

        protected virtual void OnExportAudit(ExportAuditEventArgs e) {
            // If an event handler has been created, call it.
            if (Do_Export_Audit != null)
                Do_Export_Audit(this, e);
        }

        /// <summary>
        /// Signature for the copy audit event, which CopySelectedRowsTab raises after the clipboard
        /// has been set.
        /// </summary>
        public delegate void CopyAuditEventHandler(object sender, CopyAuditEventArgs e);
        public event CopyAuditEventHandler Do_Copy_Audit;

        /// <summary>
        /// Raises Do_Copy_Audit only when a handler is attached.
        /// </summary>
        protected virtual void OnCopyAudit(CopyAuditEventArgs e) {
            // If an event handler has been created, call it.
            if (Do_Copy_Audit != null)
                Do_Copy_Audit(this, e);
        }

        /// <summary>
        /// Owns the single docked toolbar and all the button tools. Its ToolClick and
        /// BeforeShortcutKeyProcessed handlers are where every user action enters this control.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmMain;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        /// <summary>
        /// Renders the bound grid for both print paths. FitWidthToPages is 1, so the grid width is
        /// scaled to fit one page across. Its PagePrinting and EndPrint handlers adjust the footer
        /// and reset dlgPrint.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        /// <summary>
        /// The preview window used by PrintUG() and by PrintUG(false). Its Printing handler inserts
        /// dlgPrint before any output is produced.
        /// </summary>
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        /// <summary>
        /// Chooses the target file for ExportUG. The file name comes from the user's last OK in
        /// this dialog.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraGridToolbar_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraGridToolbar_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraGridToolbar_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ultraGridToolbar_Toolbars_Dock_Area_Bottom;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Backing field for ultraGridBinding. Always set it through the property so the Move and
        /// Resize handlers are moved onto the new grid.
        /// </summary>
        private UltraGrid m_ultraGrid;
        /// <summary>
        /// A print dialog shared by the preview's Printing handler and by the direct print path.
        /// ultraGridPrintDocument1_EndPrint resets its range and printer after each job, so every
        /// print starts from all pages on the default printer.
        /// </summary>
        private System.Windows.Forms.PrintDialog dlgPrint;

        /// <summary>
        /// Created on the first Find and then reused, so later Find clicks show the same search
        /// dialog instead of building a new one.
        /// </summary>
        DSearchInfo m_searchForm = null;

        /// <summary>
        /// Defaults to true, so binding a grid moves the toolbar next to it at once.
        /// </summary>
        private bool m_bIsAutoPositioning = true;
        /// <summary>
        /// Written in brackets at the end of the red first-row line of an export that has a header.
        /// </summary>
        private string m_UserInitials = "";
        /// <summary>
        /// Text for the merged title cell in row 1 of an exported sheet. Each newline in it adds
        /// one line of row height.
        /// </summary>
        private string m_ExcelExportDocumentTitle = "";
        /// <summary>
        /// When not empty, this text replaces the default confidentiality text in row 0 of an
        /// export.
        /// </summary>
        private string m_ExcelExportConfHeader = "";
        /// <summary>
        /// When true, ExportUG writes the grid from the top-left cell with no header row and no
        /// title row.
        /// </summary>
        private bool m_PreventHeader = false;
        

        public ultraGridToolbar() {
            InitializeComponent();
        }

        #region Properties
        /// <summary>
        /// Gets or sets whether this toolbar automatically repositions itself to be in the same relative position
        /// near the UltraGrid it services as the grid is moved/resized.
        /// </summary>
        public bool IsAutoPositioning {
            // Read by both the binding setter and MoveToDefaultPos. Setting it to false stops
            // further moves but does not put the toolbar back.
            get { return m_bIsAutoPositioning; }
            set { m_bIsAutoPositioning = value; }
        }

        public string UserInitials {
            get { return m_UserInitials; } set { m_UserInitials = value; }
        }

        public string ExcelExportDocumentTitle {
            get { return m_ExcelExportDocumentTitle; } set { m_ExcelExportDocumentTitle = value; }
        }

        public string ExcelExportConfHeader {
            get { return m_ExcelExportConfHeader; } set { m_ExcelExportConfHeader = value; }
        }

        public bool PreventHeader {
            get { return m_PreventHeader; }
            set { m_PreventHeader = value; }
        }
        
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarManager {
            get { return this.utbmMain; }
        }

        public ImageList ImageList {
            get { return this.imageList1; }
        }

        /// <summary>
        /// Exposes the exporter that ExportUG uses. The InitializeColumn, HeaderCellExporting and
        /// CellExported handlers attached in InitializeComponent stay in effect for any export run
        /// through it.
        /// </summary>
        public UltraGridExcelExporter ExcelExporter {
            get { return this.ultraGridExcelExporter1; }
        }

        /// <summary>
        /// Exposes the print document shared by both PrintUG overloads. PrintUG reassigns its Grid
        /// and margins on every call, so a host cannot keep its own values for those settings.
        /// </summary>
        public UltraGridPrintDocument PrintDocument {
            get { return this.ultraGridPrintDocument1; }
        }

        public Infragistics.Win.Printing.UltraPrintPreviewDialog PrintPreview {
            get { return this.ultraPrintPreviewDialog1; }
        }

        /// <summary>
        /// The UltraGrid this toolbar is bound to.
        /// </summary>
        public UltraGrid ultraGridBinding {
            get { return this.m_ultraGrid; }
            // Detaching the old grid's Move and Resize handlers before attaching new ones means
            // only the current grid moves the toolbar. Assigning the same grid twice still leaves
            // one subscription, because the handlers are removed and then added back.
            set {
                // remove previous events    
                if (this.m_ultraGrid != null) {
                    this.m_ultraGrid.Move -= new EventHandler(this.ultraGrid_MoveResize);
                    this.m_ultraGrid.Resize -= new EventHandler(this.ultraGrid_MoveResize);
                }
                this.m_ultraGrid = value;
                if (this.m_ultraGrid != null) {
                    // set up events
                    this.m_ultraGrid.Move += new EventHandler(this.ultraGrid_MoveResize);
                    this.m_ultraGrid.Resize += new EventHandler(this.ultraGrid_MoveResize);

                    // Positions the toolbar as soon as a grid is bound, instead of waiting for the
                    // grid's first move or resize.
                    if (this.IsAutoPositioning) {
                        // position to (hopefully) keep toolbar visible
                        this.MoveToDefaultPos();
                    }
                }
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The container disposes the components created with it (image list, exporter, print
            // document, preview dialog, toolbars manager) only when disposing is true.
            if (disposing) {
                if (components != null)
                    components.Dispose();
            }

            // saveFileDialog1 and dlgPrint are created without the container, so this explicit
            // Dispose is the only place they are released. Each field is set to null afterwards so
            // a second Dispose skips it.
            if (this.dlgPrint != null) {
                this.dlgPrint.Dispose();
                this.dlgPrint = null;
            }

            if (this.saveFileDialog1 != null) {
                this.saveFileDialog1.Dispose();
                this.saveFileDialog1 = null;
            }

            if (ultraGridPrintDocument1 != null) {
                ultraGridPrintDocument1.Dispose();
                ultraGridPrintDocument1 = null;
            }

            if (ultraGridExcelExporter1 != null) {
                ultraGridExcelExporter1.Dispose();
                ultraGridExcelExporter1 = null;
            }

            // The dock areas are child controls in this control's Controls collection, so
            // base.Dispose releases them. Here only the references are cleared.
            if (this._ultraGridToolbar_Toolbars_Dock_Area_Left != null) {
                this._ultraGridToolbar_Toolbars_Dock_Area_Left = null;
            }
            if (this._ultraGridToolbar_Toolbars_Dock_Area_Right != null) {
                this._ultraGridToolbar_Toolbars_Dock_Area_Right = null;
            }
            if (this._ultraGridToolbar_Toolbars_Dock_Area_Top != null) {
                this._ultraGridToolbar_Toolbars_Dock_Area_Top = null;
            }
            if (this._ultraGridToolbar_Toolbars_Dock_Area_Bottom != null) {
                this._ultraGridToolbar_Toolbars_Dock_Area_Bottom = null;
            }

            if (this.imageList1 != null) {
                this.imageList1.Dispose();
                this.imageList1 = null;
            }
            if (this.utbmMain != null) {
                this.utbmMain.Dispose();
                this.utbmMain = null;
            }

            if (this.ultraPrintPreviewDialog1 != null) {
                this.ultraPrintPreviewDialog1.Dispose();
                this.ultraPrintPreviewDialog1 = null;
            }

            // Runs last, so the UserControl disposes its child controls after the toolbar
            // components above are released.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ultraGridToolbar));
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar16 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ultraGridToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolMailMerge1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mail Merge");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolGlossary = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolResetView = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraExcelExport = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolPrint1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Selected Rows");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraExcelExport1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolPrint = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolCopyRows = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy Selected Rows");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolGlossary1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolRefresh1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolResetView1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool toolMailMerge = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mail Merge");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spring");
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this._ultraGridToolbar_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ultraGridToolbar_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraGridToolbar_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.utbmMain)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "excel-ultra.bmp");
            this.imageList1.Images.SetKeyName(1, "Print.bmp");
            this.imageList1.Images.SetKeyName(2, "Find.bmp");
            this.imageList1.Images.SetKeyName(3, "Copy.bmp");
            this.imageList1.Images.SetKeyName(4, "Envelope.bmp");
            this.imageList1.Images.SetKeyName(5, "Help.bmp");
            this.imageList1.Images.SetKeyName(6, "Refresh.bmp");
            this.imageList1.Images.SetKeyName(7, "Edit_Undo.bmp");
            // 
            // ultraGridExcelExporter1
            // 
            this.ultraGridExcelExporter1.CellExported += new Infragistics.Win.UltraWinGrid.ExcelExport.CellExportedEventHandler(this.ultraGridExcelExporter1_CellExported);
            this.ultraGridExcelExporter1.HeaderCellExporting += new Infragistics.Win.UltraWinGrid.ExcelExport.HeaderCellExportingEventHandler(this.ultraGridExcelExporter1_HeaderCellExporting);
            this.ultraGridExcelExporter1.InitializeColumn += new Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventHandler(this.ultraGridExcelExporter1_InitializeColumn);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.PagePrinting += new Infragistics.Win.Printing.PagePrintingEventHandler(this.ultraGridPrintDocument1_PagePrinting);
            this.ultraGridPrintDocument1.PageFooterPrinting += new Infragistics.Win.Printing.HeaderFooterPrintingEventHandler(this.ultraGridPrintDocument1_PageFooterPrinting);
            this.ultraGridPrintDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.ultraGridPrintDocument1_BeginPrint);
            this.ultraGridPrintDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.ultraGridPrintDocument1_EndPrint);
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            this.ultraPrintPreviewDialog1.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.ActualSize;
            this.ultraPrintPreviewDialog1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            this.ultraPrintPreviewDialog1.PageSetupDialogDisplaying += new Infragistics.Win.Printing.PageSetupDialogDisplayingEventHandler(this.ultraPrintPreviewDialog1_PageSetupDialogDisplaying);
            this.ultraPrintPreviewDialog1.Printing += new Infragistics.Win.Printing.PrintingEventHandler(this.ultraPrintPreviewDialog1_Printing);
            this.ultraPrintPreviewDialog1.Printed += new System.EventHandler(this.ultraPrintPreviewDialog1_Printed);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel (XLS) Files|*.xls|All Files|*.*";
            // 
            // dlgPrint
            // 
            this.dlgPrint.AllowSomePages = true;
            this.dlgPrint.UseEXDialog = true;
            // 
            // _ultraGridToolbar_Toolbars_Dock_Area_Left
            // 
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.Lime;
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.Name = "_ultraGridToolbar_Toolbars_Dock_Area_Left";
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 3);
            this._ultraGridToolbar_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmMain;
            // 
            // utbmMain
            // 
            this.utbmMain.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            this.utbmMain.DesignerFlags = 1;
            this.utbmMain.DockWithinContainer = this;
            this.utbmMain.ImageListSmall = this.imageList1;
            this.utbmMain.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.utbmMain.IsGlassSupported = false;
            this.utbmMain.LockToolbars = true;
            this.utbmMain.MdiMergeable = false;
            this.utbmMain.Office2007UICompatibility = false;
            this.utbmMain.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmMain.ShowFullMenusDelay = 500;
            this.utbmMain.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.False;
            this.utbmMain.ShowQuickCustomizeButton = false;
            this.utbmMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2000;
            ultraToolbar16.DockedColumn = 0;
            ultraToolbar16.DockedRow = 0;
            ultraToolbar16.FloatingLocation = new System.Drawing.Point(184, 139);
            ultraToolbar16.FloatingSize = new System.Drawing.Size(190, 26);
            appearance29.Image = 0;
            ultraExcelExport.InstanceProps.AppearancesSmall.Appearance = appearance29;
            appearance30.Image = 1;
            toolPrint1.InstanceProps.AppearancesSmall.Appearance = appearance30;
            ultraToolbar16.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolMailMerge1,
            toolGlossary,
            toolResetView,
            toolRefresh,
            buttonTool1,
            ultraExcelExport,
            toolPrint1,
            buttonTool2});
            ultraToolbar16.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar16.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar16.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar16.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar16.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar16.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar16.Text = "ultraGridToolbar";
            this.utbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar16});
            appearance25.BackColor = System.Drawing.SystemColors.Highlight;
            this.utbmMain.ToolbarSettings.HotTrackAppearance = appearance25;
            appearance20.Image = "excel-ultra-tool.gif";
            ultraExcelExport1.SharedPropsInternal.AppearancesLarge.Appearance = appearance20;
            appearance3.Image = 0;
            ultraExcelExport1.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            ultraExcelExport1.SharedPropsInternal.Caption = "Export to Excel";
            ultraExcelExport1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            ultraExcelExport1.SharedPropsInternal.ToolTipText = "Export selected rows to a MS Excel file";
            ultraExcelExport1.SharedPropsInternal.ToolTipTitle = "Export to Excel";
            appearance14.Image = "Print.bmp";
            toolPrint.SharedPropsInternal.AppearancesLarge.Appearance = appearance14;
            appearance17.Image = "PrintHS.bmp";
            toolPrint.SharedPropsInternal.AppearancesLarge.AppearanceOnToolbar = appearance17;
            appearance4.Image = "Print.bmp";
            toolPrint.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            toolPrint.SharedPropsInternal.Caption = "Print";
            toolPrint.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            toolPrint.SharedPropsInternal.ToolTipText = "Print selected rows";
            toolPrint.SharedPropsInternal.ToolTipTitle = "Print";
            appearance15.Image = "Find.bmp";
            buttonTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance7.Image = "Find.bmp";
            buttonTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            buttonTool.SharedPropsInternal.Caption = "Find";
            buttonTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            buttonTool.SharedPropsInternal.ToolTipText = "Search within the grid";
            buttonTool.SharedPropsInternal.ToolTipTitle = "Search";
            appearance19.Image = 4;
            toolCopyRows.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            appearance10.Image = "Copy.bmp";
            toolCopyRows.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            toolCopyRows.SharedPropsInternal.Caption = "Copy Selected Rows";
            toolCopyRows.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
            toolCopyRows.SharedPropsInternal.ToolTipText = "Copy selected rows to the clipboard";
            toolCopyRows.SharedPropsInternal.ToolTipTitle = "Copy Selected Rows";
            appearance18.Image = 5;
            toolGlossary1.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            toolGlossary1.SharedPropsInternal.Caption = "Glossary";
            toolGlossary1.SharedPropsInternal.Enabled = false;
            toolGlossary1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            toolGlossary1.SharedPropsInternal.ToolTipText = "Display the glossary";
            toolGlossary1.SharedPropsInternal.ToolTipTitle = "Glossary";
            toolGlossary1.SharedPropsInternal.Visible = false;
            appearance6.Image = 6;
            toolRefresh1.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            toolRefresh1.SharedPropsInternal.Caption = "Refresh";
            toolRefresh1.SharedPropsInternal.Enabled = false;
            toolRefresh1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F5;
            toolRefresh1.SharedPropsInternal.ToolTipText = "Updates any RPMS field values on this view with new data from the server";
            toolRefresh1.SharedPropsInternal.ToolTipTitle = "Refresh";
            toolRefresh1.SharedPropsInternal.Visible = false;
            appearance13.Image = 7;
            toolResetView1.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            toolResetView1.SharedPropsInternal.Caption = "Reset View";
            toolResetView1.SharedPropsInternal.Enabled = false;
            toolResetView1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            toolResetView1.SharedPropsInternal.ToolTipText = "Changes the layout of this view back to the most recently saved layout";
            toolResetView1.SharedPropsInternal.ToolTipTitle = "Reset View";
            toolResetView1.SharedPropsInternal.Visible = false;
            appearance27.Image = 4;
            toolMailMerge.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            toolMailMerge.SharedPropsInternal.Caption = "Mail Merge";
            toolMailMerge.SharedPropsInternal.Enabled = false;
            toolMailMerge.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
            toolMailMerge.SharedPropsInternal.ToolTipText = "Export selected rows for mail merge";
            toolMailMerge.SharedPropsInternal.ToolTipTitle = "Mail Merge";
            toolMailMerge.SharedPropsInternal.Visible = false;
            labelTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            labelTool4.SharedPropsInternal.Enabled = false;
            labelTool4.SharedPropsInternal.Spring = true;
            labelTool4.SharedPropsInternal.Visible = false;
            this.utbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraExcelExport1,
            toolPrint,
            buttonTool,
            toolCopyRows,
            toolGlossary1,
            toolRefresh1,
            toolResetView1,
            toolMailMerge,
            labelTool4});
            this.utbmMain.BeforeShortcutKeyProcessed += new Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventHandler(this.utbmMain_BeforeShortcutKeyProcessed);
            this.utbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmMain_ToolClick);
            // 
            // _ultraGridToolbar_Toolbars_Dock_Area_Right
            // 
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.Lime;
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(189, 26);
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.Name = "_ultraGridToolbar_Toolbars_Dock_Area_Right";
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 3);
            this._ultraGridToolbar_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmMain;
            // 
            // _ultraGridToolbar_Toolbars_Dock_Area_Top
            // 
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.Lime;
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.Name = "_ultraGridToolbar_Toolbars_Dock_Area_Top";
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(189, 26);
            this._ultraGridToolbar_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmMain;
            // 
            // _ultraGridToolbar_Toolbars_Dock_Area_Bottom
            // 
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.Lime;
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 29);
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.Name = "_ultraGridToolbar_Toolbars_Dock_Area_Bottom";
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(189, 0);
            this._ultraGridToolbar_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmMain;
            // 
            // ultraGridToolbar
            // 
            this.BackColor = System.Drawing.Color.Lime;
            this.Controls.Add(this._ultraGridToolbar_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ultraGridToolbar_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ultraGridToolbar_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ultraGridToolbar_Toolbars_Dock_Area_Top);
            this.DoubleBuffered = true;
            this.Name = "ultraGridToolbar";
            this.Size = new System.Drawing.Size(189, 29);
            ((System.ComponentModel.ISupportInitialize)(this.utbmMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Attempts to reposition the toolbar to lie just above the top right corner of the UltraGrid.
        /// </summary>
        public void MoveToDefaultPos() {
            // Does nothing with no bound grid, or when auto-positioning has been switched off
            // after binding.
            if (this.ultraGridBinding == null || !this.IsAutoPositioning) {
                return;
            }

            // Puts the toolbar 24 pixels above the grid's top edge and aligns its right edge with
            // the grid's right edge. Example: a grid with Top 100 and Right 500, and this control
            // at its designed width of 189, gives Top 76 and Left 311.
            this.Top = this.ultraGridBinding.Top - 24;
            this.Left = this.ultraGridBinding.Right - this.Width;
        }

        /// <summary>
        /// Exports the selected rows of the bound grid to an Excel file chosen by the user.
        /// </summary>
        public void ExportUG() {
            // Stops with a warning when there is no grid or no visible row. The binding cannot be
            // null past this point.
            if (this.ultraGridBinding == null || this.ultraGridBinding.Rows.VisibleRowCount == 0) {
                DialogResult result = MessageBox.Show("No data to export to Excel.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Prompt for selected
            if (this.ultraGridBinding == null || this.ultraGridBinding.Selected.Rows.Count == 0) {
                // If no rows are selected, OK selects every top-level row. Without that,
                // Grid_InitializeRow would hide every row in the export layout and the sheet would
                // have headers but no data.
                if (MessageBox.Show("You have not selected any rows to export to an Excel document.\nDo you want to proceed and export all rows in this view or cancel this export?", "RPMS iCare", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    return;
                else
                    foreach (UltraGridRow row in this.ultraGridBinding.Rows) { row.Selected = true; }
            }

            // A final Yes/No confirmation about exporting confidential data. Any answer other than
            // Yes ends the export with no file written.
            DialogResult dr = MessageBox.Show("You are preparing to export confidential patient data from the RPMS server to a local computer.  Please be aware of your site's policies about storing patient data.\n\nDo you wish to continue? ", "RPMS iCare", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dr != DialogResult.Yes) { return; }

            // Grid_InitializeRow is hooked only after the user picks a file. It is detached at the
            // end of this block, so on-screen row initialisation is not affected outside an
            // export.
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK) {
                // need to set this handler up here since it's an ancillary event to ExportUG
                this.ultraGridBinding.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_InitializeRow);


                // A new workbook with one worksheet is built on every export, so nothing from a
                // previous export carries over.
                Workbook workbook = new Workbook();
                Worksheet worksheet = workbook.Worksheets.Add("EXPORTED GRID DATA");

                // With PreventHeader set, the grid starts at row 0, column 0. Otherwise rows 0 and
                // 1 hold the header and title, and the grid starts at row 2.
                if (PreventHeader) {
                    try {
                        ultraGridExcelExporter1.Export(ultraGridBinding, worksheet, 0, 0);
                        workbook.Save(this.saveFileDialog1.FileName);

                        MessageBox.Show("Excel export file has been created.", "Export Panel");
                        ExportAuditEventArgs EAEA = new ExportAuditEventArgs();
                        OnExportAudit(EAEA);

                    } catch (Exception e) {
                        // Every failure in export or save ends up here. The user sees the
                        // exception message, or the inner exception's message if the outer one is
                        // null, and the export audit is not raised.
                        if (e.Message != null) {
                            MessageBox.Show("A problem was encountered while attempting to save the export file: \n" + e.Message, "Error creating Excel export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        } else if (e.InnerException != null && e.InnerException.Message != null) {
                            MessageBox.Show("A problem was encountered while attempting to save the export file: \n" + e.InnerException.Message, "Error creating Excel export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                } else {
                    // Format confidential data message
                    worksheet.Rows[0].Cells[0].CellFormat.Font.ColorInfo = new WorkbookColorInfo(System.Drawing.Color.Red);
                    // Row 0 holds one red, enlarged cell. It contains the configured header text
                    // or the default confidentiality text, then the current time on a 12-hour
                    // clock with AM/PM, then the user initials.
                    worksheet.Rows[0].Cells[0].CellFormat.Font.Height = 250;
                    // An empty ExcelExportConfHeader falls back to the fixed confidentiality
                    // wording, so row 0 is never left blank when headers are enabled.
                    if (this.ExcelExportConfHeader.ToString() != "") {
                        worksheet.Rows[0].Cells[0].Value = this.ExcelExportConfHeader.ToString() + " - [" + DateTime.Now.ToString("MM/dd/yyyy hh:mm tt") + "] - [" + this.UserInitials + "]";
                    } else {
                        worksheet.Rows[0].Cells[0].Value = "CONFIDENTIAL PATIENT INFORMATION - [" + DateTime.Now.ToString("MM/dd/yyyy hh:mm tt") + "] - [" + this.UserInitials + "]";
                    }


                    // Format document title
                    int displayColumnCount = 0;
                    // Counts the non-hidden columns of the top band only. This count sets how wide
                    // the title merge is.
                    foreach (UltraGridColumn col in this.ultraGridBinding.Rows.Band.Columns.All) {
                        if (!col.Hidden)
                            displayColumnCount = displayColumnCount + 1;                        
                    }
                    // The title spans all visible columns, but always at least four. Example: 7
                    // visible columns merge row 1, columns 0 to 6. Example: 3 visible columns
                    // still merge columns 0 to 3.
                    if (displayColumnCount >= 5) {
                        worksheet.MergedCellsRegions.Add(1, 0, 1, displayColumnCount - 1);
                    } else {
                        worksheet.MergedCellsRegions.Add(1, 0, 1, 3);
                    }
                    // The value and format are set on the merged region, not on a single cell, so
                    // the title wraps across the whole merged width.
                    worksheet.Rows[1].Cells[0].AssociatedMergedCellsRegion.Value = this.ExcelExportDocumentTitle;
                    worksheet.Rows[1].Cells[0].AssociatedMergedCellsRegion.CellFormat.Alignment = HorizontalCellAlignment.Left;
                    worksheet.Rows[1].Cells[0].AssociatedMergedCellsRegion.CellFormat.VerticalAlignment = VerticalCellAlignment.Top;
                    worksheet.Rows[1].Cells[0].AssociatedMergedCellsRegion.CellFormat.WrapText = ExcelDefaultableBoolean.True;
                    // The row height grows by 255 for each newline-separated line. Example: a
                    // title with one newline splits into 2 lines and sets row 1 to a height of
                    // 510. A title with no newline keeps the default height.
                    if (this.ExcelExportDocumentTitle.Contains('\n'.ToString())) {
                        String[] Lines = this.ExcelExportDocumentTitle.Split('\n');
                        int NumberOfLines = Lines.Length;
                        worksheet.Rows[1].Height = 255 * NumberOfLines;
                    }

                    try {
                        // The grid data starts at row 2, below the header and title rows. Only
                        // rows left visible by Grid_InitializeRow, meaning the selected rows, are
                        // written.
                        ultraGridExcelExporter1.Export(ultraGridBinding, worksheet, 2, 0);
                        workbook.Save(this.saveFileDialog1.FileName);

                        MessageBox.Show("Excel export file has been created.", "Export Panel");
                        // The export audit is raised only after the file has been saved.
                        ExportAuditEventArgs EAEA = new ExportAuditEventArgs();
                        OnExportAudit(EAEA);


                    } catch (Exception e) {
                        if (e.Message != null) {
                            MessageBox.Show("A problem was encountered while attempting to save the export file: \n" + e.Message, "Error creating Excel export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        } else if (e.InnerException != null && e.InnerException.Message != null) {
                            MessageBox.Show("A problem was encountered while attempting to save the export file: \n" + e.InnerException.Message, "Error creating Excel export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                // set it back to its default state
                this.ultraGridBinding.InitializeRow -= new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_InitializeRow);
            }
        }

        /// <summary>
        /// Prints the report grid.
        /// </summary>
        public void PrintUG() {
            // Same flow as PrintUG(false): check for data, select all rows if none are selected,
            // hook row hiding, then show the preview. Exceptions are caught and shown to the user.
            try {
                if (this.ultraGridBinding == null || this.ultraGridBinding.Rows.VisibleRowCount == 0) {
                    DialogResult result = MessageBox.Show("No data to print.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Prompt for selected
                if (this.ultraGridBinding == null || this.ultraGridBinding.Selected.Rows.Count == 0) {
                    // As in ExportUG, selecting all rows is needed, or Grid_InitializeRow would
                    // hide every row in the print layout.
                    if (MessageBox.Show("You have not selected any rows to print.\nDo you want to proceed and print all rows in this view or cancel this print?", "RPMS iCare", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                        return;
                    else
                        foreach (UltraGridRow row in this.ultraGridBinding.Rows) { row.Selected = true; }
                }

                // need to set this handler up here since it's an ancillary event to PrintUG
                this.ultraGridBinding.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_InitializeRow);

                // Points the shared print document at the current grid on every call, so binding a
                // different grid also changes what gets printed.
                this.ultraGridPrintDocument1.Grid = this.ultraGridBinding;

                // PageSettings margins are in hundredths of an inch, so 75 gives a 0.75 inch
                // margin on every side. These values are reapplied on every print.
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = 75;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = 75;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = 75;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = 75;


                this.ultraPrintPreviewDialog1.Document = this.ultraGridPrintDocument1;
                // Modal. The actual printing and the audit happen inside the preview, through its
                // Printing and Printed handlers, before this call returns and the row-hiding
                // handler is detached.
                this.ultraPrintPreviewDialog1.ShowDialog(this);

                // set it back to its default state
                this.ultraGridBinding.InitializeRow -= new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_InitializeRow);
            } catch (Exception e) {
                if (e.Message != null) {
                    MessageBox.Show("A problem was encountered while attempting to print the data grid: \n" + e.Message, "Error printing grid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else if (e.InnerException != null && e.InnerException.Message != null) {
                    MessageBox.Show("A problem was encountered while attempting to print the data grid: \n" + e.InnerException.Message, "Error printing grid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Prints the report grid.
        /// </summary>
        public void PrintUG(bool bSkipPreview) {
            // Like PrintUG(), but with bSkipPreview true it prints through dlgPrint directly and
            // adds a "Printed On" date and time to the footer.
            try {
                if (this.ultraGridBinding == null || this.ultraGridBinding.Rows.VisibleRowCount == 0) {
                    DialogResult result = MessageBox.Show("No data to print.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Prompt for selected
                if (this.ultraGridBinding == null || this.ultraGridBinding.Selected.Rows.Count == 0) {
                    if (MessageBox.Show("You have not selected any rows to print.\nDo you want to proceed and print all rows in this view or cancel this print?", "RPMS iCare", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                        return;
                    else
                        foreach (UltraGridRow row in this.ultraGridBinding.Rows) { row.Selected = true; }
                }

                // need to set this handler up here since it's an ancillary event to PrintUG
                this.ultraGridBinding.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_InitializeRow);

                this.ultraGridPrintDocument1.Grid = this.ultraGridBinding;

                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = 75;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = 75;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = 75;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = 75;

                if (bSkipPreview) {
                    // The left footer text is set only on this direct path. Because the print
                    // document is shared, the text stays in place for later previews.
                    this.ultraGridPrintDocument1.Footer.TextLeft = "Printed On: " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                    dlgPrint.Document = ultraGridPrintDocument1;
                    // Printing and the audit happen only when the user confirms the print dialog.
                    // Cancelling prints nothing and raises no event.
                    if (dlgPrint.ShowDialog(this) == DialogResult.OK) {
                        ultraGridPrintDocument1.Print();

                        PrintAuditEventArgs PAEA = new PrintAuditEventArgs();
                        OnPrintAudit(PAEA);
                    }
                } else {
                    // With bSkipPreview false this follows the same path as PrintUG(), and the
                    // preview's Printed handler raises the audit.
                    this.ultraPrintPreviewDialog1.Document = this.ultraGridPrintDocument1;
                    this.ultraPrintPreviewDialog1.ShowDialog(this);
                }

                // set it back to its default state
                this.ultraGridBinding.InitializeRow -= new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_InitializeRow);
            } catch (Exception e) {
                if (e.Message != null) {
                    MessageBox.Show("A problem was encountered while attempting to print the data grid: \n" + e.Message, "Error printing grid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else if (e.InnerException != null && e.InnerException.Message != null) {
                    MessageBox.Show("A problem was encountered while attempting to print the data grid: \n" + e.InnerException.Message, "Error printing grid", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// When the grid is getting initialized, hide any rows that are no selected.
        /// </summary>
        void Grid_InitializeRow(object sender, InitializeRowEventArgs e) {
            // hide any rows that are not selected if doing export/print
            if (e.Row.Band.Layout.IsPrintLayout || e.Row.Band.Layout.IsExportLayout) {
                // Print and export layouts hold their own row objects, so GetRowFromPrintRow maps
                // each one back to its on-screen row. The on-screen selection then decides whether
                // the copy is hidden. Rows in the normal display layout are never touched.
                UltraGridRow sourceRow = ultraGridBinding.GetRowFromPrintRow(e.Row);
                e.Row.Hidden = !sourceRow.Selected;
            }
        }

        /// <summary>
        /// Performs a find operation in the grid
        /// </summary>
        public void FindInUG() {
            // The dialog is created once and reused. Each call passes the currently bound grid, so
            // the search always targets the present binding.
            if (m_searchForm == null) { m_searchForm = new DSearchInfo(); }
            m_searchForm.ShowMe(this.ultraGridBinding);
        }

        /// <summary>
        /// Copies the selected rows from the grid
        /// </summary>
        public void CopySelectedRows() {
            // default to tab-delimited format using HTML  
            CopySelectedRowsTab();
        }

        /// <summary>
        /// Copies the selected rows to the clipboard in an HTML table format
        /// </summary>
        public void CopySelectedRowsTab() {
            // build HTML table of rows
            StringBuilder sb = new StringBuilder();

            // start table tag
            sb.Append("<table>");

            // Start building collection of columns in display order within their group
            UltraGridColumn[] cols = new UltraGridColumn[ultraGridBinding.Rows.Band.Columns.Count];
            // groups is indexed by each group header's VisiblePosition, and cols by the column's
            // visible position (within the band when groups exist). Slots for hidden columns stay
            // null and are skipped later. Example: with 5 columns where position 2 is hidden,
            // cols[2] stays null and only four cells are written per row.
            UltraGridGroup[] groups = new UltraGridGroup[ultraGridBinding.Rows.Band.Groups.Count];
            // When the band has groups, columns are collected group by group in display order.
            // Otherwise they are collected straight from the band.
            if (ultraGridBinding.Rows.Band.Groups.Count > 0) {
                foreach (UltraGridGroup group in ultraGridBinding.Rows.Band.Groups) {
                    groups[group.Header.VisiblePosition] = group;
                }
                foreach (UltraGridGroup group in groups) {
                    foreach (UltraGridColumn col in group.Columns) {
                        if (!col.Hidden)
                            cols[col.Header.VisiblePositionWithinBand] = col;
                    }
                }
            } else {
                foreach (UltraGridColumn col in ultraGridBinding.Rows.Band.Columns) {
                    if (!col.Hidden)
                        cols[col.Header.VisiblePosition] = col;
                }
            }

            // Add column group headers to the table
            int colCount = 0;
            // With no groups, the groups array is empty, the loop below never runs, and this row
            // is written as an empty <tr></tr>.
            sb.Append("<tr>");
            for (int i = 0; i <= groups.GetUpperBound(0); i++) {
                UltraGridGroup group = groups[i];
                colCount = 0;
                // Each visible group gets one header cell whose colspan equals its count of
                // non-hidden columns. Example: a group of 3 columns with one hidden gets colspan
                // 2, so it sits above exactly its 2 data cells.
                if (group != null && !group.Hidden) {
                    string sGroupCaption = group.Header.Caption.ToString();
                    foreach (UltraGridColumn col in group.Columns) {
                        if (!col.Hidden) {
                            colCount++;
                        }
                    }
                    sb.AppendFormat("<td colspan = " + colCount.ToString() + "><B>{0}</B></td>", sGroupCaption);
                }
            }
            sb.Append("</tr>");

            // Add column headers to the table
            sb.Append("<tr>");           
            for (int i = 0; i <= cols.GetUpperBound(0); i++) {
                UltraGridColumn col = cols[i];
                // A column is written only when it and its group are both visible. The same test
                // is used for data cells, so headers and data always line up.
                if (col != null && !col.Hidden && (col.Group == null || !col.Group.Hidden)) {
                    string sColCaption = col.Header.Caption.ToString();
                    // A blank caption is replaced with a label built from the column key by
                    // ultraGridUtilities.MapBlankColHdr, so no header cell is empty.
                    if (sColCaption == String.Empty) {
                        sColCaption = ultraGridUtilities.MapBlankColHdr(col.Key.ToString());
                    }
                    sb.AppendFormat("<td><B>{0}</B></td>", sColCaption);
                }
            }
            sb.Append("</tr>");

            // Add selected rows to the table
            foreach (UltraGridRow row in this.ultraGridBinding.Rows.GetFilteredInNonGroupByRows()) {
                if (row != null && row.Selected) {
                    sb.Append("<tr>");
                    for (int i = 0; i <= cols.GetUpperBound(0); i++) {
                        UltraGridColumn col = cols[i];
                        if (col != null && !col.Hidden && (col.Group == null || !col.Group.Hidden)) {
                            // A DateTime cell is written from its underlying value, not its
                            // display text. It uses the column's own Format if one is set,
                            // otherwise ultraGridUtilities.DateTimeDispFormat(). A cell that
                            // converts to an empty string gives an empty table cell, so the cast
                            // never sees a missing value.
                            if (col.DataType == typeof(System.DateTime)) {
                                if (ultraGridUtilities.UGCToStr(row, col.Key) != "") {
                                    if (col.Format != "") {
                                        // if the column has a format string, use that format
                                        sb.AppendFormat("<td>{0}</td>", ((DateTime)row.GetCellValue(col)).ToString(col.Format));
                                    } else {
                                        // if system default string, use the full format (mm/dd/yyyy hh:mm) instead of display string
                                        sb.AppendFormat("<td>{0}</td>", ((DateTime)row.GetCellValue(col)).ToString(ultraGridUtilities.DateTimeDispFormat()));
                                    }
                                } else {
                                    sb.AppendFormat("<td>{0}</td>", string.Empty);
                                }
                            } else {
                                // Non-date cells use the grid's display text, so value-list cells
                                // copy what the user sees.
                                sb.AppendFormat("<td>{0}</td>", row.GetCellText(col));
                            }
                        }
                    }
                    sb.Append("</tr>");
                }
            }

            // complete HTML string of rows
            sb.Append("</table>");

            // Call function to set data in clipboard as HTML
            CopyHtmlToClipBoard(sb.ToString());

            // The copy audit is raised every time the clipboard is set, including when no data
            // rows were copied.
            CopyAuditEventArgs copyEvtArgs = new CopyAuditEventArgs();
            OnCopyAudit(copyEvtArgs);
        }

        /// <summary>
        /// Places HTML in a format accessible on the Windows clipboard
        /// </summary>
        /// <param name="strHTML"></param>
        public static void CopyHtmlToClipBoard(string strHTML) {
            // UTF-8 is used both for the byte counts and for the bytes placed on the clipboard, so
            // the offsets match the stored data even when cell text has multi-byte characters (for
            // example, "é" counts as 2 bytes).
            Encoding utf8 = Encoding.UTF8;

            // Windows version pre XP: Version:0.9

            // <StartHTML> & <EndHTML> - Byte count from string begin to the fragment start (start and end tags included) and Byte count from beginning of string to fragment end, respectively.  
            // <StartFragment> & <EndFragment> - Byte count from beginning of the string to the fragment start and Byte count from beginning of the string to the fragment end, respectively.

            const string HTML_FORMAT = "Version:0.9\r\n" +
                "StartHTML:{0:000000}\r\n" +
                "EndHTML:{1:000000}\r\n" +
                "StartFragment:{2:000000}\r\n" +
                "EndFragment:{3:000000}\r\n";

            // The markers StartFragment and EndFragment bracket strHTML, so the pasting
            // application takes the table without the surrounding html, head and body tags.
            const string HTML_START = "<html>\r\n<head>\r\n<meta http-equiv=\"Content-Type\""
                + " content=\"text/html; charset=" + "utf-8" + "\">\r\n"
                + "<title>HTML clipboard</title>\r\n</head>\r\n<body>\r\n"
                + "<!--StartFragment-->";

            const string HTML_END = "<!--EndFragment-->\r\n</body>\r\n</html>\r\n";

            // The header is first formatted with zeros only to measure its length. Each offset is
            // padded to six digits, so the header with real values has the same 89 bytes: 13 for
            // the version line, 18 for StartHTML, 16 for EndHTML, 22 for StartFragment and 20 for
            // EndFragment.
            string strInitHTML = String.Format(HTML_FORMAT, 0, 0, 0, 0);

            int strInitHTMLLen = utf8.GetByteCount(strInitHTML);
            int iHTMLStartLen = utf8.GetByteCount(HTML_START);
            int iHTMLLen = utf8.GetByteCount(strHTML);
            int iHTMLEndLen = utf8.GetByteCount(HTML_END);

            // Offsets are counted from the start of the whole string. StartHTML is the header
            // length (89). StartFragment adds the HTML_START bytes. EndFragment adds the table
            // bytes. EndHTML adds the HTML_END bytes. The four parts are then joined in the same
            // order they were counted.
            string strCF_HTML = String.Format(HTML_FORMAT, strInitHTMLLen,
                strInitHTMLLen + iHTMLStartLen + iHTMLLen + iHTMLEndLen,
                strInitHTMLLen + iHTMLStartLen,
                strInitHTMLLen + iHTMLStartLen + iHTMLLen) + HTML_START + strHTML + HTML_END;

            // The HTML is stored as a UTF-8 MemoryStream under the Html format.
            // Clipboard.SetDataObject with true keeps the data on the clipboard after the
            // application exits.
            DataObject data = new DataObject();

            // CF_HTML
            data.SetData(DataFormats.Html, new MemoryStream(utf8.GetBytes(strCF_HTML)));

            // Send the HTML/TABLE content to the clipboard 
            Clipboard.SetDataObject(data, true);
        }

        #region ultraGridToolbar Event Handlers
        /// <summary>
        /// Dispatches on the tool's Key, not its caption, so renaming a caption does not change
        /// behaviour. The toolbar's Export, Print, Find and Copy Selected Rows buttons share their
        /// keys with the shared tools, so clicks and shortcuts arrive here the same way.
        /// </summary>
        public void utbmMain_ToolClick(object sender, ToolClickEventArgs e) {

            switch (e.Tool.Key) {
                // Mail Merge, Reset View, Glossary and Refresh do nothing when clicked. Their
                // shared tools are created disabled and hidden in InitializeComponent.
                case "Mail Merge": {
                        break;
                    }
                case "Export": {
                        this.ExportUG();
                        break;
                    }
                case "Reset View": {
                        break;
                    }
                case "Print": {
                        this.PrintUG();
                        break;
                    }
                case "Glossary": {
                        break;
                    }
                case "Find": {
                        this.FindInUG();
                        break;
                    }
                case "Copy Selected Rows": {
                        this.CopySelectedRows();
                        break;
                    }
                case "Refresh": {
                        break;
                    }
                // Any other key is shown to the user in a message box.
                default: {
                        MessageBox.Show(e.Tool.Key, "Key");
                        break;
                    }
            }
        }

        /// <summary>
        /// Hooked to the bound grid's Move and Resize by the ultraGridBinding setter.
        /// MoveToDefaultPos itself respects IsAutoPositioning.
        /// </summary>
        private void ultraGrid_MoveResize(object sender, EventArgs e) {
            this.MoveToDefaultPos();
        }

        void ultraGridPrintDocument1_PageFooterPrinting(object sender, Infragistics.Win.Printing.HeaderFooterPrintingEventArgs e) {
        }

        void ultraGridPrintDocument1_BeginPrint(object sender, PrintEventArgs e) {
        }

        private void utbmMain_BeforeShortcutKeyProcessed(object sender, Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventArgs e) {
            // Cancels every toolbar shortcut (Ctrl+E, Ctrl+P, Ctrl+F, Ctrl+Shift+C and the others)
            // unless the bound grid or one of its children has focus. This way other controls on
            // the same form keep their own shortcut keys.
            if (this.ultraGridBinding == null || !this.ultraGridBinding.ContainsFocus) {
                e.Cancel = true;
            }
        }

        private void ultraGridExcelExporter1_InitializeColumn(object sender, InitializeColumnEventArgs e) {
            // Only DateTime columns get an Excel number format. A column whose Format equals
            // ultraGridUtilities.DateDispFormat() gets the Excel date-only format. Every other
            // DateTime column, including one with no Format, gets the Excel date-time format.
            if (e.Column.DataType == typeof(System.DateTime)) {
                if (e.Column.Format == ultraGridUtilities.DateDispFormat()) {
                    e.ExcelFormatStr = ultraGridUtilities.DateDispFormatExcel();
                } else {
                    e.ExcelFormatStr = ultraGridUtilities.DateTimeDispFormatExcel();
                }
            }
        }

        private void ultraGridExcelExporter1_HeaderCellExporting(object sender, HeaderCellExportingEventArgs e) {
            // Only headers with an empty caption are changed, so captioned headers export exactly
            // as shown.
            if (e.GridHeader.Caption.ToString() == String.Empty) {
                string sColLabel = String.Empty;
                // Chooses by runtime type name. A group header takes its group's caption. A column
                // header, or any other header type through the default branch, takes the column
                // key. The label is then passed through ultraGridUtilities.MapBlankColHdr.
                switch (e.GridHeader.GetType().ToString()) {
                    case "Infragistics.Win.UltraWinGrid.GroupHeader":
                        sColLabel = e.GridHeader.Group.Header.Caption.ToString();
                        break;
                    case "Infragistics.Win.UltraWinGrid.ColumnHeader":
                    default:
                        sColLabel = e.GridHeader.Column.Key.ToString();
                        break;
                }

                e.GridHeader.Caption = ultraGridUtilities.MapBlankColHdr(sColLabel);
            }
        }

        private void ultraGridExcelExporter1_CellExported(object sender, CellExportedEventArgs e) {
            // had to start checking if the grid row/column is null due to problems with export in previous versions of wizard
            if (e.GridRow != null && e.GridColumn != null) {
                // Acts on cells that hold a value but display empty text. Only when the cell has a
                // resolved value list that does not display text is the raw value's ToString
                // written into the current worksheet cell, so the sheet shows the value instead of
                // an empty cell.
                if (e.GridRow.GetCellValue(e.GridColumn) != null && e.GridRow.GetCellText(e.GridColumn) == "") {
                    // the cell IS NOT bound to a valuelist so need to reset it to it's null value instead of "" so it isn't a #
                    if (e.GridRow.Cells[e.GridColumn].ValueListResolved != null && !e.GridRow.Cells[e.GridColumn].ValueListResolved.ShouldDisplayText) {
                        string val = e.GridRow.GetCellValue(e.GridColumn).ToString();
                        e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].Value = val;
                    }
                }
            }
        }

        // handler for printing events so the correct printer can be set
        private void ultraPrintPreviewDialog1_Printing(object sender, Infragistics.Win.Printing.PrintingEventArgs e) {
            // Runs when printing starts from the preview. It hands the preview's document to
            // dlgPrint so the user can choose a printer and page range. Any result other than OK
            // cancels the print, so no output and no Printed event follow.
            this.dlgPrint.Document = ultraPrintPreviewDialog1.Document;
            if (this.dlgPrint.ShowDialog() != DialogResult.OK)
                e.Cancel = true;
        }

        void ultraGridPrintDocument1_EndPrint(object sender, PrintEventArgs e) {
            // After every print job, the dialog goes back to all pages, 1 to 1, on the printer of
            // a fresh PrintDocument (the system default). A page range or printer chosen for one
            // job therefore does not carry over to the next.
            this.dlgPrint.PrinterSettings.FromPage = 1;
            this.dlgPrint.PrinterSettings.ToPage = 1;
            this.dlgPrint.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
            System.Drawing.Printing.PrintDocument printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.dlgPrint.PrinterSettings.PrinterName = printDocument1.PrinterSettings.PrinterName;
        }

        void ultraGridPrintDocument1_PagePrinting(object sender, Infragistics.Win.Printing.PagePrintingEventArgs e) {
            int iDifference = 0;
            // With a page range selected, page numbers are offset so the footer shows the real
            // page. Example: FromPage 3 gives an offset of 2, so the first printed page
            // (PageNumber 1) is labelled "Page 3". Without a page range the offset stays 0.
            if (e.Document.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.SomePages) {
                iDifference = e.Document.PrinterSettings.FromPage - 1;
                if (iDifference < 0)
                    iDifference = 0;
            }
            // The two leading newlines push the page label lower within the right footer area.
            this.ultraGridPrintDocument1.Footer.TextRight = "\n\nPage " + (this.ultraGridPrintDocument1.PageNumber + iDifference).ToString();
        }

        private void ultraPrintPreviewDialog1_PageSetupDialogDisplaying(object sender, Infragistics.Win.Printing.PageSetupDialogDisplayingEventArgs e) {
        }

        /// <summary>
        /// Raised after the preview finishes printing. A job cancelled in
        /// ultraPrintPreviewDialog1_Printing raises no print audit.
        /// </summary>
        private void ultraPrintPreviewDialog1_Printed(object sender, EventArgs e) {
            PrintAuditEventArgs PAEA = new PrintAuditEventArgs();
            OnPrintAudit(PAEA);
        }
        #endregion

        #endregion

    } // end public class ultraGridToolbar : UserControl
} // end namespace GalvoZa.iCare

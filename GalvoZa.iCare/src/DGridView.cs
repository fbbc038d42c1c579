/*
 * Shows a DataTable in an UltraGrid inside a window with two toolbar managers: a main menu bar
 * docked on the form, and a button toolbar docked in the fill panel that hosts the grid toolbar
 * control ugdtGeneric. Callers set the public properties, then call InitializeForm, which runs
 * RefreshView to build the print header, reveal tools, bind the data and save the first layout as
 * "DesignTime". SetColumnHeaders either swaps underscores for spaces or shows only the columns
 * named in the definition table. Clicks from both managers go to utbm_ToolClick, and ResetView
 * rebinds the data and reloads the saved layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using BMXNet;
using GalvoZa.iCare.Controls;
using Infragistics.Win;

namespace GalvoZa.iCare
{
    public class DGridView : Form
    {
        #region Variable Declarations
        #region Declared Components
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmTextViewMainMenu;
        private System.Windows.Forms.ImageList imageListTextView;
        private System.Windows.Forms.ContextMenuStrip cmnuRichTextBox;
        private System.Windows.Forms.PageSetupDialog psDialog1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTextView_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTextView_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTextView_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DTextView_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel1_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmTextViewButtonMenu;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Fill_Panel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Fill_Panel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Fill_Panel_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Fill_Panel_Toolbars_Dock_Area_Bottom;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugdGeneric;
        /// <summary>
        /// Bound to ugdGeneric through ultraGridBinding, so its print, preview, export, find and
        /// copy calls act on that grid.
        /// </summary>
        private ultraGridToolbar ugdtGeneric;
        private System.Windows.Forms.ImageList imageGridView;
        #endregion

        #region Public Properties
        /// <summary>
        /// Bound through its DefaultView. ResetView reads it with no null check, so Reset View
        /// needs it set.
        /// </summary>
        public DataTable FormDataTable { get; set; }
        /// <summary>
        /// Read only when RemoveUnderlines is false. It must then be non-null and have CODE and
        /// DISPLAY_COLUMN columns.
        /// </summary>
        public DataTable FormDefTable { get; set; }
        public UltraGrid GenericGrid { get { return ugdGeneric; } }
        public string GlossaryText { get; set; }
        public string GlossaryTitle { get; set; }
        public bool HasGlossary { get; set; }
        public UltraToolbarsManager MainMenuToolBarManager { get { return utbmTextViewMainMenu; } }
        /// <summary>
        /// When true, the print header, the Excel title and the user initials are all left blank.
        /// </summary>
        public bool PreventHeader { get; set; }
        public string PrintExcelTitle { get; set; }
        public bool RemoveUnderlines { get; set; }
        public UltraToolbarsManager ToolBarManager { get { return utbmTextViewButtonMenu; } }
        #endregion
        #endregion

        public DGridView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call after setting the properties. Each call subscribes ugdt_ToolClick again and widens
        /// ugdtGeneric again.
        /// </summary>
        public void InitializeForm()
        {
            RefreshView();
        }

        /// <summary>
        /// Does nothing unless HasGlossary is set. The cursor is reset first so the modal glossary
        /// window does not show a busy cursor.
        /// </summary>
        public void OpenGlossary()
        {
            if (HasGlossary)
            {
                DTextView GlossForm = new DTextView("RPMS iCare - " + GlossaryTitle, GlossaryText, true);
                Cursor.Current = Cursors.Default;
                GlossForm.ShowDialog();
            }
        }

        private void RefreshView()
        {
            ugdtGeneric.MoveToDefaultPos();

            Infragistics.Win.Printing.UltraPrintDocument pd = (Infragistics.Win.Printing.UltraPrintDocument)ugdtGeneric.PrintDocument;
            pd.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            pd.Header.Appearance.FontData.SizeInPoints = 14;

            ugdtGeneric.PrintDocument.FitWidthToPages = 0;
            ugdtGeneric.PrintDocument.DefaultPageSettings.Landscape = true;

            if (PreventHeader) {
                ugdtGeneric.PreventHeader = true;

                ugdtGeneric.PrintDocument.Header.TextCenter = "";
                ugdtGeneric.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;
                ugdtGeneric.ExcelExportDocumentTitle = "";
                ugdtGeneric.UserInitials = "";
            }
            else {
                // Takes the first character of each comma-separated part of the user's name. For
                // "SMITH,JOHN", FirstName is "S", LastName is "J" and the initials are "JS". A
                // name with no comma throws here.
                string[] NameParts = iCareDocumentManager.Current.RemoteSession.User.Name.Split(',');
                string FirstName = NameParts[0].Substring(0, 1);
                string LastName = NameParts[1].Substring(0, 1);

                String strDateTime = System.DateTime.Now.ToString(iCareUtilities.DateConfDispFormat());
                ugdtGeneric.PrintDocument.Header.TextCenter =
                    "CONFIDENTIAL PATIENT INFORMATION - [" + strDateTime + "] - [" + LastName + FirstName +
                    "]\n" + PrintExcelTitle + "\n\n";

                ugdtGeneric.ExcelExportDocumentTitle = PrintExcelTitle;
                ugdtGeneric.UserInitials = LastName + FirstName;
            }

            // Each tool made visible on the hosted toolbar widens ugdtGeneric by 23 pixels so the
            // new button fits.
            if (HasGlossary)
            {
                ugdtGeneric.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
                ugdtGeneric.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;

                utbmTextViewMainMenu.Tools["Help"].SharedProps.Enabled = true;
                utbmTextViewMainMenu.Tools["Help"].SharedProps.Visible = true;

                utbmTextViewMainMenu.Tools["Glossary"].SharedProps.Enabled = true;
                utbmTextViewMainMenu.Tools["Glossary"].SharedProps.Visible = true;
                ugdtGeneric.Width += 23;
            }

            ugdtGeneric.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugdtGeneric.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugdtGeneric.Width += 23;

            utbmTextViewMainMenu.Tools["Reset View"].SharedProps.Enabled = true;
            utbmTextViewMainMenu.Tools["Reset View"].SharedProps.Visible = true;

            // Only Reset View and Glossary are handled for clicks from the grid toolbar's own
            // manager.
            ugdtGeneric.ultraToolbarManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ugdt_ToolClick);

            if (FormDataTable != null) {
                ugdGeneric.DataSource = FormDataTable.DefaultView;
                SetColumnHeaders();
            }

            // The AGE column gets its own sort and filter comparers; the grid's defaults would
            // order and filter this column differently.
            if (ugdGeneric.DisplayLayout.Bands[0].Columns.Exists("AGE"))
            {   // for age or day sorts
                ugdGeneric.DisplayLayout.Bands[0].Columns["AGE"].SortComparer = new AgeSortComparer();
                ugdGeneric.DisplayLayout.Bands[0].Columns["AGE"].RowFilterComparer = new AgeFilterComparer();
            }

            iCareUtilities.SetUGDisplayFormats(ugdGeneric);
            // The snapshot is taken only once, after binding, headers and display formats are
            // applied. Later refreshes keep the first snapshot, and ResetView restores from it.
            if (!ugdGeneric.Layouts.Exists("DesignTime"))
            {
                ugdGeneric.Layouts.Add("DesignTime");
                ugdGeneric.Layouts["DesignTime"].Load(ugdGeneric.DisplayLayout, PropertyCategories.All);
            }
        }

        /// <summary>
        /// Brings the grid back to its first state, clearing the user's column moves, sorts and
        /// sizes. It repeats the binding steps of RefreshView because rebinding rebuilds the
        /// columns.
        /// </summary>
        private void ResetView()
        {
            // Clearing the source before assigning the same view again makes the grid bind afresh.
            ugdGeneric.DataSource = null;
            ugdGeneric.DataSource = FormDataTable.DefaultView;
            SetColumnHeaders();
            if (ugdGeneric.DisplayLayout.Bands[0].Columns.Exists("AGE"))
            {   // for age or day sorts
                ugdGeneric.DisplayLayout.Bands[0].Columns["AGE"].SortComparer = new AgeSortComparer();
                ugdGeneric.DisplayLayout.Bands[0].Columns["AGE"].RowFilterComparer = new AgeFilterComparer();
            }
            iCareUtilities.SetUGDisplayFormats(ugdGeneric);

            if (ugdGeneric.Layouts.Exists("DesignTime"))
            {
                ugdGeneric.DisplayLayout.Load(ugdGeneric.Layouts["DesignTime"], PropertyCategories.All);
            }
        }

        /// <summary>
        /// With RemoveUnderlines, every column stays visible and "LAST_VISIT" becomes "LAST VISIT".
        /// Otherwise each column is hidden unless its key has a definition row with a non-empty
        /// DISPLAY_COLUMN.
        /// </summary>
        private void SetColumnHeaders()
        {
            if (RemoveUnderlines)
            {
                foreach (UltraGridColumn ugc in ugdGeneric.Rows.Band.Columns)
                {
                    ugc.Header.Caption = ugc.Header.Caption.Replace("_", " ");
                    ugc.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                }
            }
            else
            {
                DataTable DefTable = FormDefTable;
                // With case sensitivity on, a column key "PAT_NAME" matches a CODE of "PAT_NAME"
                // but not "pat_name".
                DefTable.CaseSensitive = true;  // Turn case sensitivity on for this find.

                foreach (UltraGridColumn ugc in ugdGeneric.Rows.Band.Columns)
                {
                    ugc.Hidden = true;

                    string FindValue = ugc.Key.ToString();
                    // Setting CODE as the primary key needs unique, non-null CODE values;
                    // duplicates make this assignment throw.
                    DefTable.PrimaryKey = new DataColumn[] { DefTable.Columns["CODE"] };
                    DataRow FoundRow = DefTable.Rows.Find(FindValue);
                    if (FoundRow != null)
                    {
                        string strHeader = FoundRow["DISPLAY_COLUMN"].ToString();
                        if (strHeader.Length > 0)
                        {
                            ugc.Header.Caption = strHeader;
                            ugc.Hidden = false;
                            ugc.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                        }//if (strHeader.Length > 0)
                    }// if (FoundRow != null)
                }// foreach (UltraGridColumn ugc in ugdGeneric.Rows.Band.Columns)
            }// if (RemoveUnderlines)
        }//SetColumnHeaders()

        #region Event Handlers
        /// <summary>
        /// Both toolbar managers route here, switching on the tool key. Keys that are not listed
        /// fall through with no effect.
        /// </summary>
        public virtual void utbm_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Close":
                    Close();
                    break;
                case "Print":
                    ugdtGeneric.PrintUG(true);
                    break;
                case "Print Preview":
                    ugdtGeneric.PrintUG();
                    break;
                case "Page Setup":
                    // The 75 margins are written to the document itself before the dialog opens,
                    // so they stay even when the user cancels.
                    psDialog1.Document = ugdtGeneric.PrintDocument;
                    psDialog1.Document.DefaultPageSettings.Margins.Top = 75;
                    psDialog1.Document.DefaultPageSettings.Margins.Left = 75;
                    psDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
                    psDialog1.Document.DefaultPageSettings.Margins.Right = 75;

                    if (psDialog1.ShowDialog() != DialogResult.Cancel)
                    {
                        ugdtGeneric.PrintDocument.DefaultPageSettings = psDialog1.PageSettings;
                    }
                    break;
                case "GridSearch":
                    ugdtGeneric.FindInUG();
                    break;
                case "GridExcelExport":
                    ugdtGeneric.ExportUG();
                    break;
                case "GridPrint":
                    ugdtGeneric.PrintUG();
                    break;
                case "GridCopy":
                    ugdtGeneric.CopySelectedRows();
                    break;
                case "Glossary":
                    OpenGlossary();
                    break;
                case "Select All":
                    // Only rows that pass the current filter and are not group-by rows are added;
                    // filtered-out rows are not selected.
                    ugdGeneric.Selected.Rows.AddRange(ugdGeneric.Rows.GetFilteredInNonGroupByRows());
                    break;
                case "Reset View":
                    ResetView();
                    break;
                default:
                    break;
            }
        }

        private void ugdt_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Reset View":
                    ResetView();
                    break;
                case "Glossary":
                    OpenGlossary();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A Tag of "Locked" vetoes one close and then clears itself, so the next close goes
        /// through.
        /// </summary>
        private void DGridView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Tag != null && Tag.ToString() == "Locked")
            {
                Tag = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Key value 44 is
        /// Keys.PrintScreen, and pressing it writes an audit log entry.
        /// </summary>
        private void DGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 44)
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Grid View ", "");
            }
        }

        private void ugdGeneric_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The components container holds the image lists, context menu and both toolbar managers,
        /// so disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

        }
        /// <summary>
        /// Builds both toolbar managers and their tools, docks the grid and toolbars, and wires
        /// ToolClick, FormClosing and KeyUp. The Help menu and the Glossary button start hidden
        /// until RefreshView reveals them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DGridView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbPatientSummary");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugdb1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugdb1");
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            this.imageListTextView = new System.Windows.Forms.ImageList(this.components);
            this.cmnuRichTextBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.psDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1_Fill_Panel = new System.Windows.Forms.Panel();
            this.ugdtGeneric = new ultraGridToolbar();
            this.ugdGeneric = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmTextViewButtonMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DTextView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmTextViewMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.imageGridView = new System.Windows.Forms.ImageList(this.components);
            this._DTextView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DTextView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DTextView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.panel1.SuspendLayout();
            this.panel1_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdGeneric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewButtonMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewMainMenu)).BeginInit();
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
            this.panel1.Size = new System.Drawing.Size(732, 242);
            this.panel1.TabIndex = 6;
            // 
            // panel1_Fill_Panel
            // 
            this.panel1_Fill_Panel.Controls.Add(this.ugdtGeneric);
            this.panel1_Fill_Panel.Controls.Add(this.ugdGeneric);
            this.panel1_Fill_Panel.Controls.Add(this._panel1_Fill_Panel_Toolbars_Dock_Area_Left);
            this.panel1_Fill_Panel.Controls.Add(this._panel1_Fill_Panel_Toolbars_Dock_Area_Right);
            this.panel1_Fill_Panel.Controls.Add(this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom);
            this.panel1_Fill_Panel.Controls.Add(this._panel1_Fill_Panel_Toolbars_Dock_Area_Top);
            this.panel1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel1_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.panel1_Fill_Panel.Name = "panel1_Fill_Panel";
            this.panel1_Fill_Panel.Size = new System.Drawing.Size(732, 242);
            this.panel1_Fill_Panel.TabIndex = 0;
            // 
            // ugdtGeneric
            // 
            this.ugdtGeneric.BackColor = System.Drawing.Color.Transparent;
            this.ugdtGeneric.ExcelExportConfHeader = "";
            this.ugdtGeneric.ExcelExportDocumentTitle = "";
            this.ugdtGeneric.IsAutoPositioning = false;
            this.ugdtGeneric.Location = new System.Drawing.Point(542, 6);
            this.ugdtGeneric.Name = "ugdtGeneric";
            this.ugdtGeneric.PreventHeader = false;
            this.ugdtGeneric.Size = new System.Drawing.Size(96, 22);
            this.ugdtGeneric.TabIndex = 11;
            this.ugdtGeneric.TabStop = false;
            this.ugdtGeneric.ultraGridBinding = this.ugdGeneric;
            this.ugdtGeneric.UserInitials = "";
            // 
            // ugdGeneric
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdGeneric.DisplayLayout.Appearance = appearance1;
            this.ugdGeneric.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdGeneric.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdGeneric.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdGeneric.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugdGeneric.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdGeneric.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugdGeneric.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdGeneric.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdGeneric.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.ugdGeneric.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugdGeneric.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ugdGeneric.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdGeneric.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdGeneric.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdGeneric.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdGeneric.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdGeneric.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ugdGeneric.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.ugdGeneric.DisplayLayout.Override.CellAppearance = appearance7;
            this.ugdGeneric.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdGeneric.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdGeneric.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdGeneric.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ugdGeneric.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugdGeneric.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdGeneric.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.ugdGeneric.DisplayLayout.Override.RowAppearance = appearance10;
            this.ugdGeneric.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ExtendFirstColumn;
            this.ugdGeneric.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdGeneric.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugdGeneric.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.ugdGeneric.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdGeneric.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.ugdGeneric.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdGeneric.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdGeneric.DisplayLayout.UseFixedHeaders = true;
            this.ugdGeneric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdGeneric.Location = new System.Drawing.Point(0, 26);
            this.ugdGeneric.Name = "ugdGeneric";
            this.ugdGeneric.Size = new System.Drawing.Size(732, 216);
            this.ugdGeneric.TabIndex = 6;
            this.ugdGeneric.Text = "ultraGrid1";
            this.ugdGeneric.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdGeneric_DoubleClickRow);
            // 
            // _panel1_Fill_Panel_Toolbars_Dock_Area_Left
            // 
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_panel1_Fill_Panel_Toolbars_Dock_Area_Left";
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 216);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmTextViewButtonMenu;
            // 
            // utbmTextViewButtonMenu
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            this.utbmTextViewButtonMenu.Appearance = appearance12;
            this.utbmTextViewButtonMenu.DesignerFlags = 1;
            this.utbmTextViewButtonMenu.DockWithinContainer = this.panel1_Fill_Panel;
            this.utbmTextViewButtonMenu.ImageListSmall = this.imageListTextView;
            this.utbmTextViewButtonMenu.LockToolbars = true;
            this.utbmTextViewButtonMenu.MdiMergeable = false;
            this.utbmTextViewButtonMenu.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Fade;
            this.utbmTextViewButtonMenu.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmTextViewButtonMenu.ShowFullMenusDelay = 500;
            this.utbmTextViewButtonMenu.ShowQuickCustomizeButton = false;
            this.utbmTextViewButtonMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            controlContainerTool1.ControlName = "ugdtGeneric";
            controlContainerTool1.InstanceProps.Width = 96;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool1,
            controlContainerTool1});
            ultraToolbar2.Text = "utbPatientSummary";
            this.utbmTextViewButtonMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.utbmTextViewButtonMenu.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmTextViewButtonMenu.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.Right;
            this.utbmTextViewButtonMenu.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.utbmTextViewButtonMenu.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            labelTool2.SharedPropsInternal.Spring = true;
            appearance69.Image = 1;
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance69;
            buttonTool19.SharedPropsInternal.Caption = "&Print...";
            buttonTool19.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance70.Image = 0;
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance70;
            buttonTool20.SharedPropsInternal.Caption = "Print Pre&view...";
            buttonTool20.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupMenuTool8.SharedPropsInternal.Caption = "&File";
            buttonTool23.InstanceProps.IsFirstInGroup = true;
            buttonTool26.InstanceProps.IsFirstInGroup = true;
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26});
            buttonTool27.SharedPropsInternal.Caption = "&Close";
            buttonTool28.SharedPropsInternal.Caption = "Page Set&up...";
            appearance71.Image = 3;
            buttonTool29.SharedPropsInternal.AppearancesSmall.Appearance = appearance71;
            buttonTool29.SharedPropsInternal.Caption = "Find";
            buttonTool29.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance72.Image = ((object)(resources.GetObject("appearance16.Image")));
            buttonTool30.SharedPropsInternal.AppearancesLarge.Appearance = appearance72;
            appearance73.Image = 4;
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance73;
            buttonTool30.SharedPropsInternal.Caption = "&Copy";
            buttonTool30.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool30.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            controlContainerTool2.ControlName = "ugdtGeneric";
            controlContainerTool2.SharedPropsInternal.Caption = "ugdToolbar";
            controlContainerTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            controlContainerTool2.SharedPropsInternal.Width = 96;
            this.utbmTextViewButtonMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool2,
            buttonTool19,
            buttonTool20,
            popupMenuTool8,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            controlContainerTool2});
            this.utbmTextViewButtonMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbm_ToolClick);
            // 
            // _panel1_Fill_Panel_Toolbars_Dock_Area_Right
            // 
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(732, 26);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_panel1_Fill_Panel_Toolbars_Dock_Area_Right";
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 216);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmTextViewButtonMenu;
            // 
            // _panel1_Fill_Panel_Toolbars_Dock_Area_Bottom
            // 
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 242);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_panel1_Fill_Panel_Toolbars_Dock_Area_Bottom";
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(732, 0);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmTextViewButtonMenu;
            // 
            // _panel1_Fill_Panel_Toolbars_Dock_Area_Top
            // 
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_panel1_Fill_Panel_Toolbars_Dock_Area_Top";
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(732, 26);
            this._panel1_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmTextViewButtonMenu;
            // 
            // _DTextView_Toolbars_Dock_Area_Left
            // 
            this._DTextView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DTextView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DTextView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DTextView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DTextView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
            this._DTextView_Toolbars_Dock_Area_Left.Name = "_DTextView_Toolbars_Dock_Area_Left";
            this._DTextView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 242);
            this._DTextView_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // utbmTextViewMainMenu
            // 
            appearance74.BackColor = System.Drawing.SystemColors.Control;
            appearance74.BackColor2 = System.Drawing.SystemColors.Control;
            appearance74.BackGradientAlignment = Infragistics.Win.GradientAlignment.Container;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmTextViewMainMenu.Appearance = appearance74;
            this.utbmTextViewMainMenu.DesignerFlags = 1;
            this.utbmTextViewMainMenu.DockWithinContainer = this;
            this.utbmTextViewMainMenu.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmTextViewMainMenu.ImageListSmall = this.imageGridView;
            this.utbmTextViewMainMenu.LockToolbars = true;
            this.utbmTextViewMainMenu.MdiMergeable = false;
            this.utbmTextViewMainMenu.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmTextViewMainMenu.ShowFullMenusDelay = 500;
            this.utbmTextViewMainMenu.ShowQuickCustomizeButton = false;
            this.utbmTextViewMainMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.WindowsXP;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool7});
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ultraToolbar1.Text = "Main";
            this.utbmTextViewMainMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.utbmTextViewMainMenu.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmTextViewMainMenu.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.Right;
            this.utbmTextViewMainMenu.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.utbmTextViewMainMenu.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            labelTool3.SharedPropsInternal.Spring = true;
            appearance75.Image = "Print.bmp";
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance75;
            buttonTool31.SharedPropsInternal.Caption = "&Print...";
            buttonTool31.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            appearance76.Image = "PrintPreviewDialog.bmp";
            buttonTool32.SharedPropsInternal.AppearancesSmall.Appearance = appearance76;
            buttonTool32.SharedPropsInternal.Caption = "Print Pre&view...";
            popupMenuTool6.SharedPropsInternal.Caption = "&File";
            buttonTool33.InstanceProps.IsFirstInGroup = true;
            buttonTool36.InstanceProps.IsFirstInGroup = true;
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36});
            buttonTool37.SharedPropsInternal.Caption = "C&lose";
            buttonTool38.SharedPropsInternal.Caption = "Page Set&up...";
            appearance77.Image = 3;
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance77;
            buttonTool39.SharedPropsInternal.Caption = "Find";
            buttonTool39.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance78.Image = GalvoZa.iCare.Properties.Resources.list_16_16;
            buttonTool40.SharedPropsInternal.AppearancesLarge.Appearance = appearance78;
            appearance79.Image = 4;
            buttonTool40.SharedPropsInternal.AppearancesSmall.Appearance = appearance79;
            buttonTool40.SharedPropsInternal.Caption = "&Copy";
            buttonTool40.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool40.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            popupMenuTool9.SharedPropsInternal.Caption = "&Tools";
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool41,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45});
            appearance80.Image = "Find.bmp";
            buttonTool46.SharedPropsInternal.AppearancesSmall.Appearance = appearance80;
            buttonTool46.SharedPropsInternal.Caption = "&Search";
            buttonTool46.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            appearance81.Image = "excel-ultra.bmp";
            buttonTool47.SharedPropsInternal.AppearancesSmall.Appearance = appearance81;
            buttonTool47.SharedPropsInternal.Caption = "&Excel Export";
            buttonTool47.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            appearance82.Image = "Copy.bmp";
            buttonTool48.SharedPropsInternal.AppearancesSmall.Appearance = appearance82;
            buttonTool48.SharedPropsInternal.Caption = "&Copy Rows to Clipboard";
            buttonTool48.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
            popupMenuTool10.SharedPropsInternal.Caption = "&Help";
            popupMenuTool10.SharedPropsInternal.Visible = false;
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool49});
            appearance83.Image = "Help.bmp";
            buttonTool50.SharedPropsInternal.AppearancesSmall.Appearance = appearance83;
            buttonTool50.SharedPropsInternal.Caption = "Glossary";
            buttonTool50.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool50.SharedPropsInternal.Visible = false;
            popupMenuTool2.SharedPropsInternal.Caption = "&Edit";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool51});
            buttonTool52.SharedPropsInternal.Caption = "Select &All";
            buttonTool52.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            appearance84.Image = 33;
            buttonTool53.SharedPropsInternal.AppearancesSmall.Appearance = appearance84;
            buttonTool53.SharedPropsInternal.Caption = "Reset View";
            buttonTool53.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            appearance85.Image = "Print.bmp";
            buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance85;
            buttonTool1.SharedPropsInternal.Caption = "Print";
            this.utbmTextViewMainMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool3,
            buttonTool31,
            buttonTool32,
            popupMenuTool6,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            popupMenuTool9,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            popupMenuTool10,
            buttonTool50,
            popupMenuTool2,
            buttonTool52,
            buttonTool53,
            buttonTool1});
            this.utbmTextViewMainMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbm_ToolClick);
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
            // _DTextView_Toolbars_Dock_Area_Right
            // 
            this._DTextView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DTextView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DTextView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._DTextView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DTextView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(732, 22);
            this._DTextView_Toolbars_Dock_Area_Right.Name = "_DTextView_Toolbars_Dock_Area_Right";
            this._DTextView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 242);
            this._DTextView_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // _DTextView_Toolbars_Dock_Area_Top
            // 
            this._DTextView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DTextView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DTextView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._DTextView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DTextView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._DTextView_Toolbars_Dock_Area_Top.Name = "_DTextView_Toolbars_Dock_Area_Top";
            this._DTextView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(732, 22);
            this._DTextView_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // _DTextView_Toolbars_Dock_Area_Bottom
            // 
            this._DTextView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DTextView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DTextView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._DTextView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DTextView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 264);
            this._DTextView_Toolbars_Dock_Area_Bottom.Name = "_DTextView_Toolbars_Dock_Area_Bottom";
            this._DTextView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(732, 0);
            this._DTextView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmTextViewMainMenu;
            // 
            // DGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 264);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._DTextView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._DTextView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._DTextView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._DTextView_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DGridView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DGridView_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGridView_KeyUp);
            this.panel1.ResumeLayout(false);
            this.panel1_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdGeneric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewButtonMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmTextViewMainMenu)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}

/*
 * Shows a read-only grid of background jobs fetched by a remote call, with print, preview, page
 * setup, search, Excel export, row copy, reset and refresh reachable from both the form's menu bar
 * and an embedded grid toolbar. The constructor builds the controls, then InitializeForm sets the
 * toolbar's print and export headers from server time and the user's initials and loads the data.
 * RefreshView rebinds the grid and snapshots its layout once, under the name "DesignTime", and
 * ResetView restores that snapshot and the JOB/TYPE sort. Row initialization flags jobs whose
 * start is later than their end. Hovering a column header fetches its tooltip text through
 * strToolTipMsg, and leaving the header disposes that tooltip.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare.Controls;
using Infragistics.UltraChart.Shared.Events;
using System.Security.Cryptography;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;

#endregion

namespace GalvoZa.iCare
{
    /// <summary>
    ///   Displays the background job list
    /// </summary>
    public class DBackProcProperties : System.Windows.Forms.Form
    {
        #region Class Member Variables

        /// <summary>
        /// GUI DataSource objects
        /// </summary>
        private UltraDataSource ultraDataSource1;

        /// <summary>
        /// Tool tip message for job grid column headings
        /// </summary>
        private string strToolTipMsg;

        #endregion

        #region Controls On Form

        /// <summary>
        /// Container that owns the designer-created components (data source, image list, toolbar
        /// managers, tooltip) and disposes them in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public DBackProcProperties()
        {
            // Must run first: every control that InitializeForm touches, such as ugdJobs and
            // ugtbJobs, is created here.
            InitializeComponent();
            InitializeForm();
        }

        ///<summary>
        /// Initializes the Background Jobs View Window
        ///</summary>
        public void InitializeForm()
        {
            // The wait cursor covers toolbar setup and the first data load, and the finally block
            // restores it even if the remote call throws.
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                SetupUltraGridToolBar();
                RefreshView();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        ///<summary>
        /// Clean up any resources being used.
        ///</summary>
        ///<param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        ///</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // The page setup dialog is created without the components container, so it is
                // disposed separately here.
                if (psDialog1 != null)
                {
                    psDialog1.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates tool tips for Jobss grid column headings
        /// </summary>
        /// <param name="ugColHdr"></param>
        private void CreateJobsToolTipMsg(ColumnHeader ugColHdr)
        {
            // Reset first so a header with no matching tooltip data shows an empty tip rather than
            // the previous header's text.
            strToolTipMsg = string.Empty;

            string strJobName = ugColHdr.Column.Key.ToString();

            string sRPCName = "BQI GET JOB TOOLTIPS";
            // Fetched again on each header hover. Only the first row is read, and each column key
            // of the grid is looked up in it.
            DataTable dtJobsKeys = iCareDocumentManager.Current.RPMSDataTable(sRPCName, "tmp_BackgroundJobs");

            if (dtJobsKeys.Rows.Count > 0)
            {
                DataRow dr = dtJobsKeys.Rows[0];
                strToolTipMsg = iCareUtilities.RowToValStr(dr, strJobName.ToString());
            }
        }

        /// <summary>
        /// Refreshes background job list view
        /// </summary>
        private void RefreshView()
        {
            // Each refresh binds a new table from the remote call, which re-creates the rows and
            // fires InitializeRow for them.
            string sRPCName = "BQI GET SYSTEM JOB DATA";
            DataTable dtWorkQ = iCareDocumentManager.Current.RPMSDataTable(sRPCName, "Jobs");
            ugdJobs.DataSource = dtWorkQ;
            ugdJobs.Rows.Band.SortedColumns.Clear();
            // The second argument is the descending flag, so rows sort ascending by JOB and then
            // by TYPE.
            ugdJobs.Rows.Band.SortedColumns.Add("JOB", false);
            ugdJobs.Rows.Band.SortedColumns.Add("TYPE", false);

            // The snapshot is taken only once, on the first refresh run from the constructor.
            // Later refreshes leave it alone, so Reset View always returns to the layout as it was
            // when the form opened.
            if (!ugdJobs.Layouts.Exists("DesignTime"))
            {
                ugdJobs.Layouts.Add("DesignTime");
                ugdJobs.Layouts["DesignTime"].Load(ugdJobs.DisplayLayout, PropertyCategories.All);
            }
        }

        /// <summary>
        /// Re-Displays the Ultra Grid Layout loaded at Design Time
        /// </summary>
        private void ResetView()
        {
            if (ugdJobs.Layouts.Exists("DesignTime"))
            {
                // Restores all layout property categories from the snapshot. The sort is then
                // re-applied explicitly, because the user can change it by clicking headers
                // (SortMulti).
                ugdJobs.DisplayLayout.Load(ugdJobs.Layouts["DesignTime"], PropertyCategories.All);
            }
            ugdJobs.Rows.Band.SortedColumns.Clear();
            ugdJobs.Rows.Band.SortedColumns.Add("JOB", false);
            ugdJobs.Rows.Band.SortedColumns.Add("TYPE", false);
        }

        /// <summary>
        /// Sets up a toolbar for print and excel export of UltraGrid using Infragistics's methods
        /// </summary>
        private void SetupUltraGridToolBar()
        {
            // The user name is split on commas, and initials are the first character of the part
            // after the first comma followed by the first character of the part before it. For
            // example, "LAST,FIRST" gives "FL".
            string[] array = iCareDocumentManager.Current.RemoteSession.User.Name.Split(',');
            string lastName = array[0].Substring(0, 1);  
            string firstName = array[1].Substring(0, 1);

            // Header text combines the server's date and time with the initials so that printouts
            // and exports carry who produced them and when.
            string sheaderText = "CONFIDENTIAL BACKGROUND JOB INFORMATION - [" + iCareUtilities.GetServerDateTime().ToString(iCareUtilities.DateConfDispFormat()) +
                             "] - [" + firstName + lastName + "]";

            ugtbJobs.MoveToDefaultPos(); ;

            ugtbJobs.PrintDocument.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True; ;
            ugtbJobs.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14F;
            ugtbJobs.PrintDocument.FitWidthToPages = 0;
            ugtbJobs.PrintDocument.Header.TextCenter = sheaderText + "\n Background Job list: \n\n";
            ugtbJobs.PrintDocument.DefaultPageSettings.Landscape = true;
            ugtbJobs.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;

            ugtbJobs.UserInitials = firstName + lastName;
            ugtbJobs.ExcelExportConfHeader = "CONFIDENTIAL BACKGROUND JOB INFORMATION";
            ugtbJobs.ExcelExportDocumentTitle = "Background Job list: ";

            // The embedded toolbar is widened by 23 pixels for each of the two extra tools it
            // shows, Reset View and Refresh.
            ugtbJobs.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugtbJobs.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            ugtbJobs.Width = ugtbJobs.Width + 23;

            ugtbJobs.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugtbJobs.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            ugtbJobs.Width = ugtbJobs.Width + 23;

            // Routes the embedded toolbar's clicks to ugdt_ToolClick, which shares ResetView and
            // RefreshView with the main menu handler.
            ugtbJobs.ultraToolbarManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ugdt_ToolClick);
        }

        #endregion

        #region Event Processing

        #region Ultragrid Events
        /// <summary>
        /// Handles tool tipping for column heads in ugdJobs Grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugdJobs_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            ColumnHeader ugColHdr = null;
            UltraGrid ug = (UltraGrid)sender;

            // Only column header elements get a tooltip, and moving over cells or rows does
            // nothing.
            if (e.Element.GetType() == typeof(HeaderUIElement))
            {
                if (e.Element.GetType() != typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement))
                {
                    return;
                }

                //Get header context
                ugColHdr = e.Element.GetContext(typeof(ColumnHeader)) as ColumnHeader;

                if (ugColHdr == null)
                {
                    return;
                }

                //Grab Column Desription for Column header
                CreateJobsToolTipMsg(ugColHdr);

                //Modify properties of metadata and column header
                this.ttpJobs = new ToolTip();
                this.ttpJobs.SetToolTip(ug, strToolTipMsg);
                this.ttpJobs.AutoPopDelay = 32000;
                this.ttpJobs.InitialDelay = 100;
                this.ttpJobs.ReshowDelay = 100;
            }
        }

        /// <summary>
        /// Handles tool tipping for column heads in ugdJobs Grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugdJobs_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (ttpJobs != null)
            {
                // The field is nulled after disposal so the leave handler does nothing until the
                // next header entry creates another tooltip.
                ttpJobs.SetToolTip(this, string.Empty); ;
                ttpJobs.Dispose();
                ttpJobs = null; ;
            }
        }

        /// <summary>
        /// Handles the initializing of data in each ultragrid row
        /// </summary>
        private void ugdJobs_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Styling is applied on a row's first initialization only, not when the grid re-fires
            // InitializeRow for an existing row.
            if (!e.ReInitialize)
            {
                bool bSetupRed = false;

                // A start later than the end, such as a start at 02:00 and an end at 01:30 on the
                // same day, marks the END cell bold red with the Serious.bmp image from
                // imageListBackground.
                if (iCareUtilities.UGCToDT(e.Row, "START") > iCareUtilities.UGCToDT(e.Row, "END"))
                {
                    bSetupRed = true;
                }

                if (bSetupRed == true)
                {
                    e.Row.Cells["END"].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    e.Row.Cells["END"].Appearance.ForeColor = System.Drawing.Color.Red;
                    e.Row.Cells["END"].Appearance.Image = imageListBackground.Images["Serious.bmp"];
                    e.Row.Cells["END"].Appearance.ImageVAlign = Infragistics.Win.VAlign.Top;
                }

                // The DateTime style is set only when the NEXT_DUE text parses as a date, and any
                // other text keeps the column's default style.
                if (iCareUtilities.IsDateTime(iCareUtilities.UGCToStr(e.Row, "NEXT_DUE")))
                {
                    e.Row.Cells["NEXT_DUE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
                }
            }
        }

        /// <summary>
        /// Handles user clicking on the grid toolbars
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugdt_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Reset View":
             
                    ResetView();
                    break;

                case "Refresh":
                   
                    RefreshView();
                    break;

                // Glossary and Mail Merge are accepted but do nothing on this form.
                case "Glossary":
                    break;

                case "Mail Merge":
                    break;
            }
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Active form closing event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DBackProcProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A "Locked" tag cancels one close attempt and clears itself, so the next close goes
            // through.
            if (Tag != null && Tag.ToString() == "Locked")
            {
                Tag = "";
                e.Cancel = true;
                return;
            }
        }

        private void DBackProcProperties_KeyUp(object sender, KeyEventArgs e)
        {
            // 44 is the Print Screen key code in System.Windows.Forms.Keys, and KeyPreview lets
            // the form see it before child controls. Each press writes an audit log entry.
            if (e.KeyValue == 44)
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Background Process Properties ", "");
            }
        }
        #endregion


        #region Main UltraToolbarManager Event Handler
        /// <summary>
        /// Provides Event firing for File>Page Setup/Preview, Close, Edit>Find, Edit>Copy through toolbars
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void utbmBackgroundMainMenu_ToolClick(object sender,
                                                      Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Close":

                    this.Close();
                    break;

                // Print Preview and GridPrint both call PrintUG.
                case "Print Preview":
                    ugtbJobs.PrintUG();
                    break;

                case "Page Setup":
                    // The dialog edits the toolbar's own PrintDocument, so the 75 margins, in
                    // hundredths of an inch, are written to it before the dialog opens and stay
                    // set even if the user cancels.
                    this.psDialog1.Document = this.ugtbJobs.PrintDocument;
                    this.psDialog1.Document.DefaultPageSettings.Margins.Top = 75;
                    this.psDialog1.Document.DefaultPageSettings.Margins.Left = 75;
                    this.psDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
                    this.psDialog1.Document.DefaultPageSettings.Margins.Right = 75;
                    if (this.psDialog1.ShowDialog() != DialogResult.Cancel)
                    {
                        this.ugtbJobs.PrintDocument.DefaultPageSettings = this.psDialog1.PageSettings;
                    }

                    break;


                case "GridSearch":
                    ugtbJobs.FindInUG();
                    break;
                    
                case "GridExcelExport":
                    ugtbJobs.ExportUG();
                    break;

                case "GridPrint":
                    ugtbJobs.PrintUG();
                    break;

                case "GridCopy":
                    ugtbJobs.CopySelectedRows();
                    break;

                case "Select All":
                    // Adds only rows that pass the current filter and are not group-by rows, and
                    // it adds to any existing selection.
                    ugdJobs.Selected.Rows.AddRange(ugdJobs.Rows.GetFilteredInNonGroupByRows());
                    break;

                case "Reset View":
                    ResetView();
                    break;

                case "Refresh":
                    RefreshView();
                    break;
            }
        }
        #endregion

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Inner panel holding the grid and the explanatory label.
        /// </summary>
        private System.Windows.Forms.Panel DBackProcProperties_Fill_Panel_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Toolbar manager docked inside the fill panel, whose single toolbar hosts label1 and the
        /// embedded grid toolbar as container tools.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmBackgroundJobs;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DBackProcProperties_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DBackProcProperties_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DBackProcProperties_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DBackProcProperties_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdJobs;
        private System.Windows.Forms.Panel DBackProcProperties_Fill_Panel;
        private System.Windows.Forms.ImageList imageListBackground;
        /// <summary>
        /// Created by the designer but replaced at runtime on each header hover and disposed on
        /// leave.
        /// </summary>
        private System.Windows.Forms.ToolTip ttpJobs;
        /// <summary>
        /// Form-level menu bar with File, Edit, Tools and a hidden Help menu, and its clicks go to
        /// utbmBackgroundMainMenu_ToolClick.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmBackgroundMainMenu;
        /// <summary>
        /// Custom toolbar bound to ugdJobs, and it performs printing, searching, exporting and row
        /// copying for the grid.
        /// </summary>
        private GalvoZa.iCare.Controls.ultraGridToolbar ugtbJobs;
        private System.Windows.Forms.PageSetupDialog psDialog1;
        private System.Windows.Forms.Label label1;

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()

        {
            this.components = new System.ComponentModel.Container();
            UltraDataColumn ultraDataColumn = new UltraDataColumn("JOB");
            UltraDataColumn ultraDataColumn2 = new UltraDataColumn("TYPE");
            UltraDataColumn ultraDataColumn3 = new UltraDataColumn("START");
            UltraDataColumn ultraDataColumn4 = new UltraDataColumn("END");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JOB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("START");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("END");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NEXT_DUE");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBackProcProperties));
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool2");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool1");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool4 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ControlContainerTool2");
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.DBackProcProperties_Fill_Panel = new System.Windows.Forms.Panel();
            this.ugtbJobs = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this.ugdJobs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.imageListBackground = new System.Windows.Forms.ImageList(this.components);
            this.DBackProcProperties_Fill_Panel_Fill_Panel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmBackgroundJobs = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ttpJobs = new System.Windows.Forms.ToolTip(this.components);
            this._DBackProcProperties_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmBackgroundMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._DBackProcProperties_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DBackProcProperties_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DBackProcProperties_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.psDialog1 = new System.Windows.Forms.PageSetupDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.DBackProcProperties_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdJobs)).BeginInit();
            this.DBackProcProperties_Fill_Panel_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbmBackgroundJobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmBackgroundMainMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // DBackProcProperties_Fill_Panel
            // 
            this.DBackProcProperties_Fill_Panel.Controls.Add(this.ugtbJobs);
            this.DBackProcProperties_Fill_Panel.Controls.Add(this.DBackProcProperties_Fill_Panel_Fill_Panel);
            this.DBackProcProperties_Fill_Panel.Controls.Add(this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Left);
            this.DBackProcProperties_Fill_Panel.Controls.Add(this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Right);
            this.DBackProcProperties_Fill_Panel.Controls.Add(this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Bottom);
            this.DBackProcProperties_Fill_Panel.Controls.Add(this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Top);
            this.DBackProcProperties_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.DBackProcProperties_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBackProcProperties_Fill_Panel.Location = new System.Drawing.Point(0, 22);
            this.DBackProcProperties_Fill_Panel.Name = "DBackProcProperties_Fill_Panel";
            this.DBackProcProperties_Fill_Panel.Size = new System.Drawing.Size(755, 337);
            this.DBackProcProperties_Fill_Panel.TabIndex = 0;
            // 
            // ugtbJobs
            // 
            this.ugtbJobs.BackColor = System.Drawing.Color.Transparent;
            this.ugtbJobs.ExcelExportConfHeader = "";
            this.ugtbJobs.ExcelExportDocumentTitle = "";
            this.ugtbJobs.IsAutoPositioning = false;
            this.ugtbJobs.Location = new System.Drawing.Point(590, 3);
            this.ugtbJobs.Name = "ugtbJobs";
            this.ugtbJobs.PreventHeader = false;
            this.ugtbJobs.Size = new System.Drawing.Size(96, 22);
            this.ugtbJobs.TabIndex = 34;
            this.ugtbJobs.TabStop = false;
            this.ugtbJobs.ultraGridBinding = this.ugdJobs;
            this.ugtbJobs.UserInitials = "";
            // 
            // ugdJobs
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdJobs.DisplayLayout.Appearance = appearance2;
            this.ugdJobs.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn4.Header.Caption = "Job";
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VisibleRect;
            ultraGridColumn4.MergedCellEvaluationType = Infragistics.Win.UltraWinGrid.MergedCellEvaluationType.MergeSameText;
            ultraGridColumn4.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            ultraGridColumn4.Width = 72;
            ultraGridColumn5.Header.Caption = "Type";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 151;
            ultraGridColumn6.Format = "MMM dd, yyyy hh:mm tt";
            ultraGridColumn6.Header.Caption = "Start";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 142;
            ultraGridColumn7.Format = "MMM dd, yyyy hh:mm tt";
            ultraGridColumn7.Header.Caption = "End";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 151;
            ultraGridColumn8.Header.Caption = "Status";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Width = 62;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraGridColumn9.CellAppearance = appearance22;
            ultraGridColumn9.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn9.Format = "MMM dd, yyyy hh:mm tt";
            ultraGridColumn9.Header.Caption = "Next scheduled";
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Width = 119;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.ugdJobs.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdJobs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdJobs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdJobs.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdJobs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            this.ugdJobs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdJobs.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
            this.ugdJobs.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdJobs.DisplayLayout.MaxRowScrollRegions = 1;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdJobs.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            this.ugdJobs.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdJobs.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugdJobs.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ugdJobs.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdJobs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdJobs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            this.ugdJobs.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdJobs.DisplayLayout.Override.CellAppearance = appearance28;
            this.ugdJobs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdJobs.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdJobs.DisplayLayout.Override.CellPadding = 0;
            appearance29.BackColor = System.Drawing.SystemColors.Control;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdJobs.DisplayLayout.Override.GroupByRowAppearance = appearance29;
            appearance30.TextHAlignAsString = "Left";
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdJobs.DisplayLayout.Override.HeaderAppearance = appearance30;
            this.ugdJobs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdJobs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            this.ugdJobs.DisplayLayout.Override.RowAppearance = appearance31;
            this.ugdJobs.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugdJobs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdJobs.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance32.BackColor = System.Drawing.SystemColors.Highlight;
            appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdJobs.DisplayLayout.Override.SelectedRowAppearance = appearance32;
            this.ugdJobs.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdJobs.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.ugdJobs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdJobs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdJobs.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextRow;
            this.ugdJobs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdJobs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdJobs.ImageList = this.imageListBackground;
            this.ugdJobs.Location = new System.Drawing.Point(0, 0);
            this.ugdJobs.Name = "ugdJobs";
            this.ugdJobs.Size = new System.Drawing.Size(755, 305);
            this.ugdJobs.TabIndex = 33;
            this.ugdJobs.Text = "ultraGrid1";
            this.ugdJobs.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdJobs_InitializeRow);
            this.ugdJobs.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdJobs_MouseEnterElement);
            this.ugdJobs.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdJobs_MouseLeaveElement);
            // 
            // imageListBackground
            // 
            this.imageListBackground.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBackground.ImageStream")));
            this.imageListBackground.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListBackground.Images.SetKeyName(0, "AddTable.bmp");
            this.imageListBackground.Images.SetKeyName(1, "Zoom.bmp");
            this.imageListBackground.Images.SetKeyName(2, "Copy.bmp");
            this.imageListBackground.Images.SetKeyName(3, "Cut.bmp");
            this.imageListBackground.Images.SetKeyName(4, "Delete.bmp");
            this.imageListBackground.Images.SetKeyName(5, "DeleteTable.bmp");
            this.imageListBackground.Images.SetKeyName(6, "Document.bmp");
            this.imageListBackground.Images.SetKeyName(7, "EditInformation.bmp");
            this.imageListBackground.Images.SetKeyName(8, "EditTable.bmp");
            this.imageListBackground.Images.SetKeyName(9, "Find.bmp");
            this.imageListBackground.Images.SetKeyName(10, "Help.bmp");
            this.imageListBackground.Images.SetKeyName(11, "NavForward.bmp");
            this.imageListBackground.Images.SetKeyName(12, "NewCard.bmp");
            this.imageListBackground.Images.SetKeyName(13, "NewDocument.bmp");
            this.imageListBackground.Images.SetKeyName(14, "Open.bmp");
            this.imageListBackground.Images.SetKeyName(15, "OpenSelectedItem.bmp");
            this.imageListBackground.Images.SetKeyName(16, "Paste.bmp");
            this.imageListBackground.Images.SetKeyName(17, "Print.bmp");
            this.imageListBackground.Images.SetKeyName(18, "PrintPreview.bmp");
            this.imageListBackground.Images.SetKeyName(19, "PrintPreviewDialog.bmp");
            this.imageListBackground.Images.SetKeyName(20, "Properties.bmp");
            this.imageListBackground.Images.SetKeyName(21, "Refresh.bmp");
            this.imageListBackground.Images.SetKeyName(22, "RefreshDocView.bmp");
            this.imageListBackground.Images.SetKeyName(23, "Save.bmp");
            this.imageListBackground.Images.SetKeyName(24, "Search.bmp");
            this.imageListBackground.Images.SetKeyName(25, "Table.bmp");
            this.imageListBackground.Images.SetKeyName(26, "OpenFolder.bmp");
            this.imageListBackground.Images.SetKeyName(27, "sharedFolder.bmp");
            this.imageListBackground.Images.SetKeyName(28, "user.ico");
            this.imageListBackground.Images.SetKeyName(29, "search4people.ico");
            this.imageListBackground.Images.SetKeyName(30, "Flag_red.bmp");
            this.imageListBackground.Images.SetKeyName(31, "RestrictedPermission_document.bmp");
            this.imageListBackground.Images.SetKeyName(32, "excel-ultra.bmp");
            this.imageListBackground.Images.SetKeyName(33, "Edit_Undo.bmp");
            this.imageListBackground.Images.SetKeyName(34, "warning.ico");
            this.imageListBackground.Images.SetKeyName(35, "CheckBoxHS.bmp");
            this.imageListBackground.Images.SetKeyName(36, "Alert.bmp");
            this.imageListBackground.Images.SetKeyName(37, "Breakpoint.bmp");
            this.imageListBackground.Images.SetKeyName(38, "Serious.bmp");
            this.imageListBackground.Images.SetKeyName(39, "OK.bmp");
            this.imageListBackground.Images.SetKeyName(40, "radar2.gif");
            // 
            // DBackProcProperties_Fill_Panel_Fill_Panel
            // 
            this.DBackProcProperties_Fill_Panel_Fill_Panel.Controls.Add(this.label1);
            this.DBackProcProperties_Fill_Panel_Fill_Panel.Controls.Add(this.ugdJobs);
            this.DBackProcProperties_Fill_Panel_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.DBackProcProperties_Fill_Panel_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBackProcProperties_Fill_Panel_Fill_Panel.Location = new System.Drawing.Point(0, 32);
            this.DBackProcProperties_Fill_Panel_Fill_Panel.Name = "DBackProcProperties_Fill_Panel_Fill_Panel";
            this.DBackProcProperties_Fill_Panel_Fill_Panel.Size = new System.Drawing.Size(755, 305);
            this.DBackProcProperties_Fill_Panel_Fill_Panel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(41, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(557, 30);
            this.label1.TabIndex = 34;
            this.label1.Text = "Background jobs are scheduled by your Site Manager.  It is recommended that they be" +
                " run both nightly and weekly.  Contact your Site Manager if you have any questio" +
                "ns. ";
            // 
            // _DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Left
            // 
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Left";
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 305);
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmBackgroundJobs;
            // 
            // utbmBackgroundJobs
            // 
            this.utbmBackgroundJobs.DesignerFlags = 1;
            this.utbmBackgroundJobs.DockWithinContainer = this.DBackProcProperties_Fill_Panel;
            this.utbmBackgroundJobs.LockToolbars = true;
            this.utbmBackgroundJobs.MdiMergeable = false;
            this.utbmBackgroundJobs.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.SlideRight;
            this.utbmBackgroundJobs.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmBackgroundJobs.ShowFullMenusDelay = 500;
            this.utbmBackgroundJobs.ShowQuickCustomizeButton = false;
            this.utbmBackgroundJobs.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingLocation = new System.Drawing.Point(369, 216);
            ultraToolbar1.FloatingSize = new System.Drawing.Size(627, 28);
            ultraToolbar1.IsMainMenuBar = true;
            controlContainerTool1.ControlName = "label1";
            controlContainerTool1.InstanceProps.Width = 557;
            controlContainerTool2.ControlName = "ugtbJobs";
            controlContainerTool2.InstanceProps.Width = 96;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool1,
            labelTool1,
            controlContainerTool2});
            ultraToolbar1.Text = "UltraToolbar1";
            this.utbmBackgroundJobs.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            labelTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            labelTool2.SharedProps.Spring = true;
            controlContainerTool3.ControlName = "ugtbJobs";
            controlContainerTool3.SharedProps.Width = 96;
            controlContainerTool4.ControlName = "label1";
            controlContainerTool4.SharedProps.Caption = "ControlContainerTool2";
            controlContainerTool4.SharedProps.Width = 557;
            this.utbmBackgroundJobs.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool2,
            controlContainerTool3,
            controlContainerTool4});
            // 
            // _DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Right
            // 
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(755, 32);
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Right";
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 305);
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmBackgroundJobs;
            // 
            // _DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Top
            // 
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Top";
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(755, 32);
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmBackgroundJobs;
            // 
            // _DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Bottom
            // 
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 337);
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Bottom";
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(755, 0);
            this._DBackProcProperties_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmBackgroundJobs;
            // 
            // _DBackProcProperties_Toolbars_Dock_Area_Left
            // 
            this._DBackProcProperties_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DBackProcProperties_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DBackProcProperties_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DBackProcProperties_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DBackProcProperties_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
            this._DBackProcProperties_Toolbars_Dock_Area_Left.Name = "_DBackProcProperties_Toolbars_Dock_Area_Left";
            this._DBackProcProperties_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 337);
            this._DBackProcProperties_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmBackgroundMainMenu;
            // 
            // utbmBackgroundMainMenu
            // 
            appearance.BackColor = System.Drawing.SystemColors.Control;
            appearance.BackColor2 = System.Drawing.SystemColors.Control;
            appearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmBackgroundMainMenu.Appearance = appearance;
            this.utbmBackgroundMainMenu.DesignerFlags = 1;
            this.utbmBackgroundMainMenu.DockWithinContainer = this;
            this.utbmBackgroundMainMenu.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmBackgroundMainMenu.ImageListSmall = this.imageListBackground;
            this.utbmBackgroundMainMenu.LockToolbars = true;
            this.utbmBackgroundMainMenu.MdiMergeable = false;
            this.utbmBackgroundMainMenu.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmBackgroundMainMenu.ShowFullMenusDelay = 500;
            this.utbmBackgroundMainMenu.ShowQuickCustomizeButton = false;
            this.utbmBackgroundMainMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.IsMainMenuBar = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4});
            ultraToolbar2.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ultraToolbar2.Text = "Main";
            this.utbmBackgroundMainMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.utbmBackgroundMainMenu.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmBackgroundMainMenu.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.RightOfImage;
            this.utbmBackgroundMainMenu.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.utbmBackgroundMainMenu.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            labelTool3.SharedProps.Spring = true;
            appearance5.Image = "Print.bmp";
            buttonTool1.SharedProps.AppearancesSmall.Appearance = appearance5;
            buttonTool1.SharedProps.Caption = "&Print...";
            buttonTool1.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            appearance6.Image = "PrintPreviewDialog.bmp";
            buttonTool2.SharedProps.AppearancesSmall.Appearance = appearance6;
            buttonTool2.SharedProps.Caption = "Print Pre&view...";
            popupMenuTool7.SharedProps.Caption = "&File";
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool5,
            buttonTool4,
            buttonTool6});
            buttonTool7.SharedProps.Caption = "C&lose";
            buttonTool8.SharedProps.Caption = "Page Set&up...";
            appearance8.Image = 3;
            buttonTool43.SharedProps.AppearancesSmall.Appearance = appearance8;
            buttonTool43.SharedProps.Caption = "Find";
            buttonTool43.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance9.Image = ((object)(resources.GetObject("appearance18.Image")));
            buttonTool44.SharedProps.AppearancesLarge.Appearance = appearance9;
            appearance7.Image = 4;
            buttonTool44.SharedProps.AppearancesSmall.Appearance = appearance7;
            buttonTool44.SharedProps.Caption = "&Copy";
            buttonTool44.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool44.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            popupMenuTool8.SharedProps.Caption = "&Tools";
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool26,
            buttonTool28,
            buttonTool31,
            buttonTool32,
            buttonTool33});
            appearance19.Image = "Find.bmp";
            buttonTool9.SharedProps.AppearancesSmall.Appearance = appearance19;
            buttonTool9.SharedProps.Caption = "&Search";
            buttonTool9.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            appearance20.Image = "excel-ultra.bmp";
            buttonTool10.SharedProps.AppearancesSmall.Appearance = appearance20;
            buttonTool10.SharedProps.Caption = "&Excel Export";
            buttonTool10.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            appearance21.Image = "Copy.bmp";
            buttonTool11.SharedProps.AppearancesSmall.Appearance = appearance21;
            buttonTool11.SharedProps.Caption = "&Copy Rows to Clipboard";
            buttonTool11.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
            popupMenuTool9.SharedProps.Caption = "&Help";
            popupMenuTool9.SharedProps.Visible = false;
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12});
            appearance18.Image = "Help.bmp";
            buttonTool13.SharedProps.AppearancesSmall.Appearance = appearance18;
            buttonTool13.SharedProps.Caption = "Glossary";
            buttonTool13.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool13.SharedProps.Visible = false;
            popupMenuTool10.SharedProps.Caption = "&Edit";
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool27});
            buttonTool29.SharedProps.Caption = "Select &All";
            buttonTool29.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            appearance15.Image = 33;
            buttonTool14.SharedProps.AppearancesSmall.Appearance = appearance15;
            buttonTool14.SharedProps.Caption = "Reset View";
            buttonTool14.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            appearance16.Image = "Refresh.bmp";
            buttonTool15.SharedProps.AppearancesSmall.Appearance = appearance16;
            buttonTool15.SharedProps.Caption = "Refresh";
            buttonTool15.SharedProps.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.utbmBackgroundMainMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool3,
            buttonTool1,
            buttonTool2,
            popupMenuTool7,
            buttonTool7,
            buttonTool8,
            buttonTool43,
            buttonTool44,
            popupMenuTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            popupMenuTool9,
            buttonTool13,
            popupMenuTool10,
            buttonTool29,
            buttonTool14,
            buttonTool15});
            this.utbmBackgroundMainMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmBackgroundMainMenu_ToolClick);
            // 
            // _DBackProcProperties_Toolbars_Dock_Area_Right
            // 
            this._DBackProcProperties_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DBackProcProperties_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DBackProcProperties_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._DBackProcProperties_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DBackProcProperties_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(755, 22);
            this._DBackProcProperties_Toolbars_Dock_Area_Right.Name = "_DBackProcProperties_Toolbars_Dock_Area_Right";
            this._DBackProcProperties_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 337);
            this._DBackProcProperties_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmBackgroundMainMenu;
            // 
            // _DBackProcProperties_Toolbars_Dock_Area_Top
            // 
            this._DBackProcProperties_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DBackProcProperties_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DBackProcProperties_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._DBackProcProperties_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DBackProcProperties_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._DBackProcProperties_Toolbars_Dock_Area_Top.Name = "_DBackProcProperties_Toolbars_Dock_Area_Top";
            this._DBackProcProperties_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(755, 22);
            this._DBackProcProperties_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmBackgroundMainMenu;
            // 
            // _DBackProcProperties_Toolbars_Dock_Area_Bottom
            // 
            this._DBackProcProperties_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DBackProcProperties_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DBackProcProperties_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._DBackProcProperties_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DBackProcProperties_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 359);
            this._DBackProcProperties_Toolbars_Dock_Area_Bottom.Name = "_DBackProcProperties_Toolbars_Dock_Area_Bottom";
            this._DBackProcProperties_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(755, 0);
            this._DBackProcProperties_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmBackgroundMainMenu;
            // 
            // DBackProcProperties
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(755, 359);
            this.Controls.Add(this.DBackProcProperties_Fill_Panel);
            this.Controls.Add(this._DBackProcProperties_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._DBackProcProperties_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._DBackProcProperties_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._DBackProcProperties_Toolbars_Dock_Area_Top);
            this.KeyPreview = true;
            this.Name = "DBackProcProperties";
            this.Text = "RPMS iCare - Background Jobs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DBackProcProperties_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DBackProcProperties_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.DBackProcProperties_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdJobs)).EndInit();
            this.DBackProcProperties_Fill_Panel_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utbmBackgroundJobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmBackgroundMainMenu)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}

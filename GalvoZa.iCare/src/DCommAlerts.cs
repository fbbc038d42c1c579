using System;
using System.Drawing;
using System.Windows.Forms;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Documentation.Help;
using GalvoZa.iCare.Documentation;
using System.Drawing.Printing;

using System.Data;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Printing;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Community Alerts
    /// </summary> 
    public partial class DCommAlerts : Form
    {
        DataSet ds = new DataSet();

        #region INITIALIZATION
        public DCommAlerts()
        {
            InitializeComponent();
            this.InitializeForm();
            // The draw filter paints the toolbar separators in black.
            this.utbmCommAlerts.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
        }

        public void InitializeForm()
        {
            PopulateCommunityAlertsGrid();
            SetupUltraGridToolBar();
        }
        #endregion

        /// <summary>
        /// Populate Community Alerts grid
        /// </summary>
        private void PopulateCommunityAlertsGrid()
        {
            string RPCString = "BQI GET COMM ALERTS SPLASH" + "^";
            // The previous table is removed first because adding a second table named "CommAlerts"
            // to the DataSet would throw on Refresh.
            if (ds.Tables.Contains("CommAlerts"))
                ds.Tables.Remove("CommAlerts");
            System.Data.DataTable thisDataTable = iCareDocumentManager.Current.RPMSDataTable(RPCString, "CommAlerts");
            thisDataTable.Columns.Add("COMMUNITY_TYPE");
            foreach (DataRow thisRow in thisDataTable.Rows)
            {
                // The key joins community and alert type, e.g. "ANYTOWN" and "FLU" give
                // "ANYTOWN_FLU". The Type column merges on this key, so the same alert type under
                // two communities stays in two separate merged cells. The value list shows only
                // the alert-type part.
                thisRow["COMMUNITY_TYPE"] = iCareUtilities.RowToValStr(thisRow,"COMMUNITY")+"_"+ iCareUtilities.RowToValStr(thisRow, "ALERT_TYPE");
            }
            ds.Tables.Add(thisDataTable);
            
            this.ugdCommAlerts.DataSource = this.ds.Tables["CommAlerts"].DefaultView;
            iCareUtilities.SetUGDisplayFormats(ugdCommAlerts);

            //Set up Sort-Merge
            this.ugdCommAlerts.Rows.Band.SortedColumns.Clear();
            // The merged Community and Type cells depend on this sort order: community, then
            // community/type key, then diagnosis, all ascending, then most recent visit first.
            this.ugdCommAlerts.Rows.Band.SortedColumns.Add("COMMUNITY", false);
            this.ugdCommAlerts.Rows.Band.SortedColumns.Add("COMMUNITY_TYPE", false);
            this.ugdCommAlerts.Rows.Band.SortedColumns.Add("DX_CAT", false);
            this.ugdCommAlerts.Rows.Band.SortedColumns.Add("VISITDATE", true);

            //keep the initial layout so that Reset View can restore it
            if (!ugdCommAlerts.Layouts.Exists("DesignTime"))
            {
                // The layout is captured only once, after the sort is set. Refresh keeps the first
                // snapshot, and Reset View restores that sort along with the column layout.
                ugdCommAlerts.Layouts.Add("DesignTime");
                ugdCommAlerts.Layouts["DesignTime"].Load(ugdCommAlerts.DisplayLayout, PropertyCategories.All);
            }

            ugdCommAlerts.Selected.Rows.Clear();
            // With no rows returned, nothing is activated, so an empty result leaves an empty grid
            // with no selection.
            if (ugdCommAlerts.Rows.Count > 0)
            {
                ugdCommAlerts.Rows[0].Activate();
                ugdCommAlerts.Rows[0].Selected = true;
                ugdCommAlerts.SetPivotItem(ugdCommAlerts.Rows[0], false);
            }
        }

        /// <summary>
        /// Resets the grid view to the default format
        /// </summary>
        private void ResetView()
        {           
            if (ugdCommAlerts.Layouts.Exists("DesignTime"))
            {
                ugdCommAlerts.DisplayLayout.Load(ugdCommAlerts.Layouts["DesignTime"], PropertyCategories.All);
            }
        }

        /// <summary>
        /// Sets up printing, export and the toolbar buttons of the grid toolbar
        /// </summary>
        private void SetupUltraGridToolBar()
        {
            // The user name must contain a comma with a non-empty part on each side, or the
            // initials cannot be taken. For example, "DOE,JANE" gives the initials "JD" (second
            // part first).
            string[] personName = iCareDocumentManager.Current.RemoteSession.User.Name.Split(',');
            string FirstInitial = personName[0].Substring(0, 1);
            string SecondInitial = personName[1].Substring(0, 1);
            this.ugtbCommAlerts.PrintDocument.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            this.ugtbCommAlerts.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
            this.ugtbCommAlerts.PrintDocument.Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - [" + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + SecondInitial + FirstInitial + "]" + "\nCommunity Alerts for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() + "\n\n";
            // Landscape here changes only the preview. FitWidthToPages on the next line is what
            // makes printing match.
            this.ugtbCommAlerts.PrintDocument.DefaultPageSettings.Landscape = true; // applying landscape for default page settings won't affect printing, but it affects preview
            this.ugtbCommAlerts.PrintDocument.FitWidthToPages = 0; // applying this in addition to landscape affects both preview and printing (solve the preview issue)
            this.ugtbCommAlerts.PrintPreview.PreviewSettings.ZoomMode = ZoomMode.PageWidth;


            //Name displayed on audit log entry if user prints details
            this.ugtbCommAlerts.UserInitials = SecondInitial + FirstInitial;
            this.ugtbCommAlerts.ExcelExportDocumentTitle = "Community Alerts for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();

            // add 'Glossary" to iCareToolbar
            this.ugtbCommAlerts.ultraToolbarManager.Tools["Glossary"].SharedProps.Enabled = true;
            this.ugtbCommAlerts.ultraToolbarManager.Tools["Glossary"].SharedProps.Visible = true;
            // Each extra button shown widens the hosted toolbar by 23 pixels so it stays visible.
            this.ugtbCommAlerts.Width += 23;

            // add 'Reset View' to iCareToolbar
            this.ugtbCommAlerts.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            this.ugtbCommAlerts.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            this.ugtbCommAlerts.Width += 23;

            // add 'Refresh' to iCareToolbar
            this.ugtbCommAlerts.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            this.ugtbCommAlerts.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            this.ugtbCommAlerts.Width += 23;

            this.ugtbCommAlerts.ultraToolbarManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ugdt_ToolClick);
            // The range runs from 30 days before now up to today. For example, if today is the
            // 31st, it starts on the 1st of the same month.
            this.ulblCommunityAlertsHeader.Text = "Community Alerts from " + DateTime.Now.AddDays(-30).ToString(iCareUtilities.DateDispFormat()) + " to " + DateTime.Now.ToString(iCareUtilities.DateDispFormat());

        }

        /// <summary>
        /// Applies the common handling of the custom row filter dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugd_BeforeCustomFilterDialog(object sender, BeforeCustomRowFilterDialogEventArgs e)
        {
            // The cast needs an UltraGrid sender. A null sender is ignored.
            if (sender != null)
                iCareUtilities.ugd_BeforeCustomFilterDialog_Common((UltraGrid)sender, e);
        }


        /// <summary>
        /// Makes entire row selectable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugdCommAlerts_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Activation is cancelled so no single cell becomes active. The click selects the
            // whole row and makes it the pivot for shift-selection instead.
            e.Cancel = true;
            ugdCommAlerts.Selected.Rows.Clear();
            e.Cell.Row.Selected = true; //active (pivot)
            ugdCommAlerts.SetPivotItem(e.Cell.Row, false);
        }

        /// <summary>
        /// Adds the community/type column and a value list that displays the alert type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugdCommAlerts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (!e.Layout.Bands[0].Columns.Exists("COMMUNITY_TYPE"))
            {
                // The column is added if the bound layout lacks it, so the value list below always
                // has a column to attach to.
                e.Layout.Bands[0].Columns.Add("COMMUNITY_TYPE");
            }
            if (e.Layout.Bands[0].Columns["COMMUNITY_TYPE"].ValueList == null)
            {
                ValueList vl;
                if (e.Layout.ValueLists.Exists("COMMUNITY_TYPE"))
                    vl = e.Layout.ValueLists["COMMUNITY_TYPE"];
                else
                {
                    vl = e.Layout.ValueLists.Add("COMMUNITY_TYPE");
                    // The list is built from the rows loaded when it is first created. A key is
                    // added once, even if several rows share it.
                    foreach (DataRow nextRow in ds.Tables["CommAlerts"].Rows)
                    {
                        if (vl.FindByDataValue(iCareUtilities.RowToValStr(nextRow, "COMMUNITY") + "_" + iCareUtilities.RowToValStr(nextRow, "ALERT_TYPE")) == null)
                            vl.ValueListItems.Add(iCareUtilities.RowToValStr(nextRow, "COMMUNITY") + "_" + iCareUtilities.RowToValStr(nextRow, "ALERT_TYPE"), iCareUtilities.RowToValStr(nextRow, "ALERT_TYPE"));
                    }
                }
                e.Layout.Bands[0].Columns["COMMUNITY_TYPE"].ValueList = vl;
            }
        }

        #region toolstrip events
        /// <summary>
        /// Handle the tool clicks of the grid toolbar
        /// </summary>
        private void ugdt_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            string aKey = e.Tool.Key;
            switch (aKey)
            {
                case "Reset View":
                    this.ResetView();
                    break;
                case "Refresh":
                    this.PopulateCommunityAlertsGrid();
                    break;
                case "Glossary":
                    DocumentationService.ShowDocumentation<HelpCommunityAlerts>();
                    break;
            }
        }

        /// <summary>
        /// Handle the tool clicks of the form toolbar
        /// </summary>
        private void utbmCommAlerts_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The form repaints before a refresh that may block while data is fetched.
            this.Update();
            string aKey = e.Tool.Key;
            switch (aKey)
            {
                case "Glossary":
                    DocumentationService.ShowDocumentation<HelpCommunityAlerts>();
                    break;
                case "Refresh":
                    this.PopulateCommunityAlertsGrid();
                    break;
                default:
                    break;
            }
        }
     
        /// <summary>
        /// Prevent keyboard user from closing form with ctrl+F4
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DCommAlerts_FormClosing(object sender, FormClosingEventArgs e)
        {
            // "Locked" blocks one close only. The tag is cleared, so the next close attempt goes
            // through.
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                this.Tag = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Hook to allow iCare over the top of RPMS for Print Screen logging
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DCommAlerts_KeyUp(object sender, KeyEventArgs e)
        {
            //detect Print Screen
            if (e.KeyValue == 44)
            {
                // KeyValue 44 is Keys.PrintScreen. KeyPreview is on, so the form sees the key no
                // matter which control has focus.
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Community Alerts ", "");
            }
        }
        #endregion
    }
}

/*
 * Shows the signed-in user's notifications in a read-only grid and lets the user delete them,
 * refresh the list, reset the layout, and print, export, search or copy it. InitializeForm fetches
 * the list once through the document manager's RPMSDataTable, copies it into the ds dataset and
 * binds the grid to that table's default view. RefreshView later refills the same table in place,
 * so the binding and layout survive. Two toolbar managers (one docked inside the fill panel, one
 * on the form as the main menu) and the embedded grid toolbar route their tool keys through switch
 * statements to the same few methods. After a delete, refresh or filter change, the selection
 * moves to a surviving row when one exists, and on close each row whose STATUS is NEW is sent back
 * with a status update.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Printing;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Displays the current user's notifications from other iCare users.
    /// </summary>
    public class DNotifications : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the single "Notifications" table the grid is bound to. InitializeForm adds it once
        /// and RefreshView refills it, and both look it up by that name, so the copied table must
        /// carry the name "Notifications".
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Shared between CreateToolTipMsg, which builds the text, and
        /// ugdNotifications_MouseEnterElement, which hands it to the tooltip right after the build.
        /// </summary>
        String strToolTipMsg = String.Empty;
        #region "Fields & Constructors"
        public Infragistics.Win.UltraWinGrid.UltraGrid ugdNotifications;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmNotifications;
        private System.Windows.Forms.Panel panelFillDock;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelFillDock_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelFillDock_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelFillDock_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelFillDock_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Owns the image list, both toolbar managers and the design-time tooltip, which are
        /// created with it in InitializeComponent and released together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts as the design-time tooltip, then is replaced on each qualifying mouse entry by a
        /// new ToolTip that is not added to components. It is disposed and set to null on mouse
        /// leave.
        /// </summary>
        private System.Windows.Forms.ToolTip ttpPanelSharedList;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsNotifications;
        /// <summary>
        /// The grid toolbar control is bound to ugdNotifications in InitializeComponent and hosted
        /// in the panel toolbar through the "ugtb1" container tool. Printing, print preview, Excel
        /// export, search and row copy all run through it.
        /// </summary>
        private GalvoZa.iCare.Controls.ultraGridToolbar ugtbNotifications;
        /// <summary>
        /// Drives the form-level menu bar (File, Edit, Tools, Help); its clicks arrive in
        /// utbmMainMenu_ToolClick.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmMainMenu;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DNotifications_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DNotifications_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DNotifications_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DNotifications_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Page Setup points this dialog at the grid toolbar's print document each time it is
        /// opened.
        /// </summary>
        private System.Windows.Forms.PageSetupDialog psDialog1;
        /// <summary>
        /// Images are looked up by key name, such as "NewDocument.bmp" in InitializeLayout and the
        /// appearance images in InitializeComponent. Renaming a key here breaks those lookups.
        /// </summary>
        private System.Windows.Forms.ImageList imageListNotifications;

        /// <summary>
        /// Building the form makes a back-end request, because InitializeForm fetches the
        /// notification list from the constructor.
        /// </summary>
        public DNotifications()
        {
            InitializeComponent();
            // Must run after InitializeComponent: it uses the grid and toolbar created there, and
            // setting the DataSource raises the InitializeLayout handler wired there.
            InitializeForm();
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Call to delete one or more selected notification(s).
        /// </summary>
        public void DeleteSelectedNotifications()
        {
            // Each selected row is sent to the back end as its own clear request before any grid
            // row is removed. The row to select afterwards is found while the selection still
            // exists.
            try
            {
                // The count is taken before the prompt. With zero selected rows the prompt and
                // every back-end call are skipped, so nothing changes.
                int intRowsAffected = ugdNotifications.Selected.Rows.Count;
                // Confirm delete.
                if (intRowsAffected > 0 && MessageBox.Show("Are you sure you want to delete " + intRowsAffected.ToString(iCareUtilities.IntegerDispFormat()) + " selected notification(s)?",
                    "Confirm notification delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The wait cursor covers the per-row requests. The finally block restores the
                    // default cursor even when a request throws.
                    Cursor.Current = Cursors.WaitCursor;
                    // Declared outside the loop so the table returned by the final request can be
                    // disposed after the neighbour search.
                    DataTable dtNotifications = null;
                    foreach (UltraGridRow ugrOpen in ugdNotifications.Selected.Rows)
                    {
                        // One request per row, in the form "BQI CLEAR NOTIFICATION^<NOTF_IEN>".
                        // Only the table from the last request is kept, and it is disposed further
                        // down.
                        String strRequest = "BQI CLEAR NOTIFICATION^";
                        // NOTF_IEN is a bound column that the designer hides, so it can be read
                        // from the row even though the user never sees it.
                        strRequest += iCareUtilities.UGCToStr(ugrOpen, "NOTF_IEN");
                        // If a request throws, the loop stops and control leaves through the
                        // finally block. Rows sent before that point were already cleared on the
                        // back end, but no grid row is removed, because removal happens only after
                        // the loop.
                        dtNotifications = iCareDocumentManager.Current.RPMSDataTable(strRequest, "DelNotification");
                    }

                    // The search starts at the last selected row. Rows that are themselves
                    // selected are skipped, because they are about to be deleted.
                    UltraGridRow ugrPivot = ugdNotifications.Selected.Rows[(ugdNotifications.Selected.Rows.Count - 1)];
                    // In this forward walk, bYesRowAfter means an unselected row was found and
                    // bYesRowBefore means the walk ran past the last row. The backward walk reuses
                    // both flags.
                    bool bYesRowBefore = false;
                    bool bYesRowAfter = false;
                    // Holds each sibling as the walk tests it. When the walk ends, ugrPivot holds
                    // either the row to reselect or null.
                    UltraGridRow ugrNextSelect = null;
                    // This walks forward until it reaches an unselected row (bYesRowAfter) or runs
                    // off the end of the band (bYesRowBefore). For example, with rows 1 to 5 and
                    // rows 2 and 3 selected, the walk stops at row 4.
                    do
                    {
                        // Look for an unselected row after the pivot; if none is found, search before it.
                        ugrNextSelect = ugrPivot.GetSibling(SiblingRow.Next);
                        // A neighbour that is itself selected sets neither flag, so the loop steps
                        // onto it and keeps going.
                        if (ugrNextSelect != null && !ugrNextSelect.Selected)
                        {
                            bYesRowAfter = true;
                        }
                        else if (ugrNextSelect == null)
                        {
                            bYesRowBefore = true;
                        }
                        // When the neighbour is null this leaves ugrPivot null, which the backward
                        // walk below replaces with a fresh start row.
                        ugrPivot = ugrNextSelect;
                    }
                    while (!(bYesRowBefore || bYesRowAfter));
                    // Nothing unselected follows the selection, so walk backward from the same
                    // starting row instead. For example, with rows 4 and 5 selected, the walk
                    // stops at row 3.
                    if (bYesRowBefore)
                    {
                        // Reset first. Otherwise the backward loop would see the flag from the
                        // forward walk and stop after one step.
                        bYesRowBefore = false;
                        // The backward walk restarts from the last selected row, not from where
                        // the forward walk stopped.
                        ugrPivot = ugdNotifications.Selected.Rows[(ugdNotifications.Selected.Rows.Count - 1)];
                        // At this point ugrPivot ends as the nearest unselected row before the
                        // selection. It is null when every row was selected, and then nothing is
                        // reselected after the delete.
                        do
                        {
                            // Look for a row before the pivot.
                            ugrNextSelect = ugrPivot.GetSibling(SiblingRow.Previous);
                            // In this walk the flag meanings swap: bYesRowAfter marks a found
                            // unselected row, and bYesRowBefore marks running past the first row.
                            if (ugrNextSelect != null && !ugrNextSelect.Selected)
                            {
                                bYesRowAfter = true;
                            }
                            else if (ugrNextSelect == null)
                            {
                                bYesRowBefore = true;
                            }
                            ugrPivot = ugrNextSelect;
                        }
                        while (!(bYesRowAfter || bYesRowBefore));
                    }

                    // Only the last request's table is left to dispose; null when the loop ran no
                    // iterations.
                    if (dtNotifications != null)
                        dtNotifications.Dispose();
                    // The user already confirmed above, so the grid's own delete prompt is
                    // suppressed with false.
                    ugdNotifications.DeleteSelectedRows(false);
                    // Clears any leftover selection entries so that the chosen neighbour becomes
                    // the only selected row.
                    ugdNotifications.Selected.Rows.Clear();

                    // Reselect the surviving neighbour so that the status bar, the keyboard focus
                    // and the Shift-range anchor all point at a row that still exists.
                    if (ugrPivot != null)
                    {
                        // Selecting the row raises the grid's AfterSelectChange, whose handler
                        // refreshes the status bar counts.
                        ugrPivot.Selected = true;
                        ugrPivot.Activate();
                        ugdNotifications.SetPivotItem(ugrPivot, false);
                    }
                }
            }
            finally
            {
                // Runs on every exit, including when the user answers No, in which case the cursor
                // was never changed.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Call to set the form's controls to their default values.
        /// </summary>
        public void InitializeForm()
        {
            // Fetch all user notifications.
            string strLname = iCareDocumentManager.Current.RemoteSession.User.Name.Split(new Char[] { ',' })[0];
            // User.Name is split on the comma and taken as "Last,First". Both parts must be
            // non-empty, and a comma must be present for index 1 to exist. For example, "DOE,JANE"
            // gives the initials "JD".
            string strInrLname = strLname.Substring(0, 1);
            // Index 1 exists only when User.Name contains a comma. A name without one makes this
            // line throw, and the form's constructor with it.
            string strFname = iCareDocumentManager.Current.RemoteSession.User.Name.Split(new Char[] { ',' })[1];
            string strInrFname = strFname.Substring(0, 1);
            string strRequest = "BQI GET NOTIFICATIONS^";
            // The request has no arguments after the caret; the back end is expected to pick the
            // notifications of the session's user.
            DataTable dtNotifications = iCareDocumentManager.Current.RPMSDataTable(strRequest, "Notifications");
            // The grid is bound to this dataset's copy of the table. RefreshView later refills the
            // same table in place, so the binding and the layout survive a refresh.
            ds.Tables.Add(dtNotifications.Copy());
            // Binding to the DefaultView raises InitializeLayout, which adds the STATUS value list
            // and sets the first status bar counts.
            ugdNotifications.DataSource = ds.Tables["Notifications"].DefaultView;

            // Set standard formatting for date and numeric values.
            iCareUtilities.SetUGDisplayFormats(ugdNotifications);
            // Set after SetUGDisplayFormats so that this column's date-time format overrides the
            // general one applied there.
            ugdNotifications.Rows.Band.Columns["NOTIFICATION_DATETIME"].Format = iCareUtilities.DateTimeDispFormat();

            // Sort the notification list by date received, descending.
            ugdNotifications.Rows.Band.SortedColumns.Clear();
            // The second argument (true) means descending, so the newest notification is listed
            // first.
            ugdNotifications.Rows.Band.SortedColumns.Add("NOTIFICATION_DATETIME", true);

            // Save the design-time layout, then select the first row and set the pivot item.
            if (!ugdNotifications.Layouts.Exists("DesignTime"))
            {
                // The layout is captured after the date format and the newest-first sort are
                // applied, so Reset View goes back to that state rather than to the bare designer
                // settings.
                ugdNotifications.Layouts.Add("DesignTime");
                // Exists guards this block, so a later refresh never overwrites the stored layout
                // with one the user has changed.
                ugdNotifications.Layouts["DesignTime"].Load(ugdNotifications.DisplayLayout, PropertyCategories.All);
            }
            // After the sort, Rows[0] is the newest notification, so the form opens with it active
            // and selected.
            ugdNotifications.Selected.Rows.Clear();
            if (ugdNotifications.Rows.Count > 0)
            {
                ugdNotifications.Rows[0].Activate();
                ugdNotifications.Rows[0].Selected = true;
                ugdNotifications.SetPivotItem(ugdNotifications.Rows[0], false);
            }

            // Set printing options.
            ugtbNotifications.PrintDocument.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            // Size is in points. The bold 14-point font applies only to the print header text set
            // below.
            ugtbNotifications.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14F;
            // The print header carries the confidentiality banner, the current time, and the
            // initials of the signed-in user, taken from the same name split as above.
            ugtbNotifications.PrintDocument.Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - ["
                + DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - ["
                + strFname.Substring(0, 1) + strLname.Substring(0, 1) + "]"
                + "\nNotification List for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString() + "\n\n";
            // Landscape, column clipping and page-width zoom are set once here. Page Setup in the
            // main menu can later replace the page settings.
            ugtbNotifications.PrintDocument.DefaultPageSettings.Landscape = true;
            ugtbNotifications.PrintDocument.FitWidthToPages = 0;
            ugtbNotifications.PrintDocument.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.RepeatClippedColumns;
            ugtbNotifications.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;
            // Passed to the grid toolbar separately from the print header, which builds its own
            // initials from the same two name parts.
            ugtbNotifications.UserInitials = strInrFname + strInrLname;
            // The Excel export title repeats the full user name as it comes from the session,
            // without splitting it.
            ugtbNotifications.ExcelExportDocumentTitle = "Notification List for " + iCareDocumentManager.Current.RemoteSession.User.Name.ToString();
            // Reset View and Refresh are turned on here for this screen; the grid toolbar control
            // keeps its own definitions of these tools.
            ugtbNotifications.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            ugtbNotifications.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            // The toolbar control is widened by 23 pixels for each of the two buttons made visible
            // here. This keeps the buttons from being clipped.
            ugtbNotifications.Width = ugtbNotifications.Width + 23;
            ugtbNotifications.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            ugtbNotifications.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            // The second 23-pixel widening is for the Refresh button, so the control ends 46
            // pixels wider than its designer width of 96.
            ugtbNotifications.Width = ugtbNotifications.Width + 23;
            // Reset View and Refresh on the embedded grid toolbar are routed to ugdt_ToolClick.
            ugtbNotifications.ultraToolbarManager.ToolClick += new ToolClickEventHandler(this.ugdt_ToolClick);
        }

        /// <summary>
        /// Warns when more than three notifications are selected to open.
        /// </summary>
        public void OpenSelectedNotifications()
        {
            // Selecting more than three rows triggers a warning. For example, four selected rows
            // show the prompt, while three do not.
            if (ugdNotifications.Selected.Rows.Count > 3)
            {
                // The prompt shows the count with the shared integer display format, then the
                // method returns. With three or fewer rows nothing is shown.
                MessageBox.Show(this, "You have selected " + ugdNotifications.Selected.Rows.Count.ToString(iCareUtilities.IntegerDispFormat())
                    + " notifications to open.\nDo you wish to continue?", "RPMS iCare", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Re-fetches the data for the display.
        /// </summary>
        public void RefreshView()
        {
            // Re-fetch all user notifications.
            string strRequest = "BQI GET NOTIFICATIONS^";
            // The rows are cleared and reimported into the existing table instead of replacing it.
            // This way the grid keeps its DataSource, column layout and filters.
            ds.Tables["Notifications"].Clear();
            // Fetched after the local table is cleared. If this call throws, the grid is left
            // empty until the next successful refresh.
            DataTable dtNotifications = iCareDocumentManager.Current.RPMSDataTable(strRequest, "NotificationsUpdated");
            foreach (DataRow drNot in dtNotifications.Rows)
            {
                // ImportRow copies each row into the bound table, so the grid sees the new rows
                // through the same DefaultView without rebinding.
                ds.Tables["Notifications"].ImportRow(drNot);
            }
            // Sort the notification list by date received, descending.
            ugdNotifications.Rows.Band.SortedColumns.Clear();
            // The default newest-first sort is reapplied after every refresh, even if the user had
            // sorted differently.
            ugdNotifications.Rows.Band.SortedColumns.Add("NOTIFICATION_DATETIME", true);

            // Save the design-time layout, then select the first row and set the pivot item.
            if (!ugdNotifications.Layouts.Exists("DesignTime"))
            {
                ugdNotifications.Layouts.Add("DesignTime");
                ugdNotifications.Layouts["DesignTime"].Load(ugdNotifications.DisplayLayout, PropertyCategories.All);
            }
            // After a refresh the first row is selected. When the list comes back empty, nothing
            // is selected.
            ugdNotifications.Selected.Rows.Clear();
            // Rows[0] is the newest notification once the sort above has been reapplied.
            if (ugdNotifications.Rows.Count > 0)
            {
                ugdNotifications.Rows[0].Activate();
                ugdNotifications.Rows[0].Selected = true;
                ugdNotifications.SetPivotItem(ugdNotifications.Rows[0], false);
            }
        }

        #endregion
        #region "Cleanup"
        /// <summary>
        /// components holds the image list, both toolbar managers and the design-time tooltip.
        /// base.Dispose then disposes the child controls, including the grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Cleanup code is here.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region "Private Methods"
        /// <summary>
        /// Call with (e.g.) the Shared Status cell so that its share list is displayed in a tooltip
        /// in the form [user name] [access level].
        /// </summary>
        private void CreateToolTipMsg(UltraGridCell ugcCell)
        {
            // Cleared first, so an empty share list or a failed request never leaves the previous
            // cell's text in place.
            this.strToolTipMsg = String.Empty;
            String strRequest = "BQI GET SHARE LIST BY PANEL^";
            // The request has the form "BQI GET SHARE LIST BY PANEL^<owner>^<panel IEN>", built
            // from the text of the hovered row's cells.
            strRequest += ugcCell.Row.Cells["OWNER"].Text + "^";
            strRequest += ugcCell.Row.Cells["PANEL_IEN"].Text;
            // Each hover over a qualifying cell makes one back-end request. No result is cached
            // between cells.
            DataTable dtShared = iCareDocumentManager.Current.RPMSDataTable(strRequest, "PnlShares");
            // Sorting by user name gives the tooltip a stable alphabetical order.
            dtShared.DefaultView.Sort = "SHARE_USER_NAME";
            // The sorted DefaultView, not the raw Rows collection, is what the loop below walks,
            // so the tooltip follows SHARE_USER_NAME order.
            dtShared.DefaultView.ApplyDefaultSort = true;

            // An empty share list leaves the message as an empty string, so no tooltip text is
            // shown.
            if (dtShared.Rows.Count > 0)
            {
                string strShares = String.Empty;
                foreach (DataRowView drv in dtShared.DefaultView)
                {
                    // Each entry has the form "name [access]" followed by a newline, so the
                    // tooltip shows one share per line.
                    strShares = strShares + drv["SHARE_USER_NAME"].ToString() + " [" + drv["SHARE_ACCESS"].ToString() + "]" + "\n";
                }
                // The trailing newline from the last entry is removed. For example, "A [R]\nB
                // [W]\n" becomes "A [R]\nB [W]".
                this.strToolTipMsg = strShares.TrimEnd(Convert.ToChar("\n"));
            }
        }
        /// <summary>
        /// Call to reset the ultragrid's layout to the way it was at creation.
        /// </summary>
        private void ResetView()
        {
            // This does nothing until InitializeForm or RefreshView has stored the "DesignTime"
            // layout.
            if (ugdNotifications.Layouts.Exists("DesignTime"))
            {
                // Loads every property category back into the live layout, including columns,
                // sorting and formats that the user changed.
                ugdNotifications.DisplayLayout.Load(ugdNotifications.Layouts["DesignTime"], PropertyCategories.All);
            }
        }
        /// <summary>
        /// Sends a panel definition update with a new status.
        /// </summary>
        /// <param name="strOwner">Panel owner.</param>
        /// <param name="strPanelIEN">Panel IEN.</param>
        /// <param name="strNewStatus">New status.</param>
        private void UpdateNotificationStatus(string strOwner, string strPanelIEN, string strNewStatus)
        {
            DataTable dtReturnShareUpdate = new DataTable();
            // Send the update RPC to the back end
            String strRequest2 = "BQI SET PANEL DEF^";
            // Owner for update RPC
            strRequest2 += strOwner + "^";
            // Owner panel IEN for update RPC
            strRequest2 += strPanelIEN + "^";
            // These six empty fields put the new status in the ninth caret-separated field after
            // the request name: owner, IEN, six blanks, then the status.
            strRequest2 += "^^^^^^";
            // New status
            strRequest2 += strNewStatus + "^";
            dtReturnShareUpdate = iCareDocumentManager.Current.RPMSDataTable(strRequest2, "UpdPanel");
        }
        #endregion
        #region "Form and Grid Events"

        /// <summary>
        /// Cancels closing while the form is locked; otherwise marks new notifications as read.
        /// </summary>
        private void DNotifications_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A "Locked" tag cancels one close attempt only. The tag is cleared, so the next close
            // goes through.
            if (this.Tag != null)
            {
                // Other code marks the form as locked by setting Tag to the string "Locked"; any
                // other tag value lets the close go ahead.
                if (this.Tag.ToString() == "Locked")
                {
                    this.Tag = "";
                    e.Cancel = true;
                    return;
                }
            }
            // Every row still marked NEW is updated one request at a time. The "@" value is sent
            // as the new status, so these rows show as read the next time the list loads.
            foreach (UltraGridRow ugrRows in ugdNotifications.Rows)
            {
                // Rows in the grid are checked whether or not the current filter hides them. Only
                // rows whose STATUS text is exactly "NEW" are sent.
                if (iCareUtilities.UGCToStr(ugrRows, "STATUS") == "NEW")
                {
                    String strRequest = "BQI UPDATE NOTIFICATION STATUS^";
                    strRequest += iCareUtilities.UGCToStr(ugrRows, "NOTF_IEN") + "^";
                    strRequest += "@";
                    // The returned table is not kept. The close continues even though the rows on
                    // screen still show NEW until the next fetch.
                    iCareDocumentManager.Current.RPMSDataTable(strRequest, "UpdNotification");
                }
            }
        }
        /// <summary>
        /// ugdt tool clicks.
        /// </summary>
        private void ugdt_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Keys not listed here fall through without action; this handler listens only to the
            // embedded grid toolbar's manager.
            switch (e.Tool.Key)
            {
                case "Reset View":
                    ResetView();
                    break;
                case "Refresh":
                    RefreshView();
                    break;
                // Glossary and Mail Merge are accepted here but deliberately do nothing on this
                // screen.
                case "Glossary":
                case "Mail Merge":
                    break;
            }
        }
        /// <summary>
        /// Forces filtering for all columns of type String or Date. The default behavior is dodging the rule designed to make OperatorDropDown more user friendly.
        /// </summary>
        private void ugd_BeforeCustomFilterDialog(object sender, BeforeCustomRowFilterDialogEventArgs e)
        {
            // The grid is taken from sender instead of ugdNotifications, so the shared helper in
            // iCareUtilities works for any grid wired to this handler.
            if (sender != null)
            {
                iCareUtilities.ugd_BeforeCustomFilterDialog_Common((UltraGrid)sender, e);
            }
        }

        /// <summary>
        /// Reapplies the merged column format after a column is moved.
        /// </summary>
        private void ugdNotifications_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // The same call with the argument 1 also runs after sort changes and on layout
            // initialization, so all three paths leave the columns formatted the same way.
            iCareUtilities.SetUGMergeColFormat(ugdNotifications, 1);
        }
        /// <summary>
        /// Raised by the grid after the user changes a column filter.
        /// </summary>
        private void ugdNotifications_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // After a filter change, the first row that is still visible becomes the selection.
            // When the filter hides everything, the selection and the active row are cleared so
            // that stale rows are not acted on.
            UltraGridRow[] filteredRows = ugdNotifications.Rows.GetFilteredInNonGroupByRows();

            if (filteredRows.Length > 0)
            {
                ugdNotifications.Selected.Rows.Clear();
                // Restore the first row to be active and selected
                filteredRows[0].Activate();
                filteredRows[0].Selected = true;
                ugdNotifications.SetPivotItem(filteredRows[0], false);
            }
            else
            {
                ugdNotifications.Selected.Rows.Clear();
                ugdNotifications.ActiveRow = null;
            }
            // Runs last, so the counts reflect both the new filter and the selection set above.
            iCareUtilities.UpdateStatusBarRowCounts(ugdNotifications, ustsNotifications);
        }
        /// <summary>
        /// Ensures that the status bar displays the correct row counts when at least one row is selected.
        /// </summary>
        private void ugdNotifications_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Raised for every selection change, including those made by code in delete, refresh,
            // filter and right-click handling.
            iCareUtilities.UpdateStatusBarRowCounts(ugdNotifications, ustsNotifications);
        }

        /// <summary>
        /// Reapplies the merged column format after the user changes the sorting.
        /// </summary>
        private void ugdNotifications_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
        {
            // A sort can regroup adjacent equal values, so the merge format is applied again over
            // the new row order.
            iCareUtilities.SetUGMergeColFormat(ugdNotifications, 1);
        }
        /// <summary>
        /// Prevents the user from double clicking to edit data.
        /// </summary>
        private void ugdNotifications_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Cancelling activation keeps cells read-only. The click is turned into a single-row
            // selection instead.
            e.Cancel = true;
            // Clearing first makes a plain click replace the selection, as row-select clicking
            // would.
            ugdNotifications.Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            // Makes this row the anchor, so a following Shift-click selects the range from it.
            ugdNotifications.SetPivotItem(e.Cell.Row, false);
        }
        /// <summary>
        /// Updates the status bar row counts when the grid's binding context changes.
        /// </summary>
        private void ugdNotifications_BindingContextChanged(object sender, EventArgs e)
        {
            // Also fires while the form is being built, before any rows exist, which gives the
            // status bar its first counts.
            iCareUtilities.UpdateStatusBarRowCounts(ugdNotifications, ustsNotifications);
        }
        /// <summary>
        /// Opens the selected notifications when a row is double-clicked.
        /// </summary>
        private void ugdNotifications_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Opening goes through the same method as the toolbar's Open button, so the three-row
            // warning applies to double-clicks as well.
            OpenSelectedNotifications();
        }
        /// <summary>
        /// Raised when the DataSource is set. Both the status bar counts and the merge format are
        /// set here before any user action.
        /// </summary>
        private void ugdNotifications_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdNotifications, ustsNotifications);
            iCareUtilities.SetUGMergeColFormat(ugdNotifications, 1);

            // The STATUS column comes from the bound table, so its presence is checked before it
            // is used.
            if (e.Layout.Bands[0].Columns.Exists("STATUS"))
            {
                // The value list is added only when the column has none, so running the layout
                // event again does not add a duplicate "STATUS" list.
                if (e.Layout.Bands[0].Columns["STATUS"].ValueList == null)
                {
                    // Show an image for new notifications.
                    Infragistics.Win.ValueList valueNewNotif = e.Layout.ValueLists.Add("STATUS");
                    // DataValueAndPicture shows both the text "New" and the image in the cell, not
                    // the image alone.
                    valueNewNotif.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DataValueAndPicture;
                    // Rows whose data value is "NEW" show the NewDocument image taken from the
                    // form's image list.
                    valueNewNotif.ValueListItems.Add("NEW", "New").Appearance.Image = this.imageListNotifications.Images["NewDocument.bmp"];
                    // Attaching the list to the column maps each cell whose value is "NEW" to that
                    // item, and other values display as their raw text.
                    e.Layout.Bands[0].Columns["STATUS"].ValueList = valueNewNotif;
                }
            }
        }
        /// <summary>
        /// Shows the share list tooltip when the mouse enters a cell of the Shared column.
        /// </summary>
        private void ugdNotifications_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // Don't invoke the tool tip unless this element is in the Shared Status column cells.
            if (!(e.Element is Infragistics.Win.UltraWinGrid.CellUIElement))
                return;
            // The element under the mouse is resolved to its cell through GetContext, so inner
            // parts of a cell also count as that cell.
            UltraGridCell ugcMnaBirthCell = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell)) as Infragistics.Win.UltraWinGrid.UltraGridCell;
            if (ugcMnaBirthCell != null)
            {
                // Only cells of the column keyed "SHARE_ACCESS" build a share-list tooltip; other
                // cells exit without a request.
                if (ugcMnaBirthCell.Column.Key == "SHARE_ACCESS")
                {
                    CreateToolTipMsg(ugcMnaBirthCell);
                    // A fresh ToolTip is created on every entry. MouseLeaveElement disposes it, so
                    // only one exists at a time.
                    ttpPanelSharedList = new ToolTip();
                    ttpPanelSharedList.ToolTipTitle = "Shared with:";
                    // The tooltip is attached to the whole grid control with the text just built,
                    // and the leave handler removes it.
                    ttpPanelSharedList.SetToolTip(this.ugdNotifications, this.strToolTipMsg);
                }
            }
        }
        /// <summary>
        /// Resets the Shared Status tool tip msg to an empty string.
        /// </summary>
        private void ugdNotifications_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            // Don't invoke this code unless this element is in the Shared Status column cells.
            if (!(e.Element is Infragistics.Win.UltraWinGrid.CellUIElement))
                return;

            // The tooltip is disposed and nulled here so the next cell entry starts from an empty
            // message.
            if (ttpPanelSharedList != null)
            {
                // The text is cleared before Dispose, and the field is nulled so the enter handler
                // always creates a fresh tooltip.
                ttpPanelSharedList.SetToolTip(this, String.Empty);
                ttpPanelSharedList.Dispose();
                ttpPanelSharedList = null;
            }
        }
        #endregion

        #region "Toolbar Events"
        /// <summary>
        /// Runs before any dropdown of the panel toolbar manager opens, including the grid context
        /// menu attached by SetContextMenuUltra.
        /// </summary>
        private void utbmNotifications_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            if (e.SourceControl != null)
            {
                // The exact type must match, so a control that derives from UltraGrid does not
                // trigger the row selection below.
                if (e.SourceControl.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGrid))
                {
                    // The row under the mouse is found from the current cursor position, converted
                    // to the grid's client coordinates.
                    UIElement uiElement = ((Infragistics.Win.UltraWinGrid.UltraGrid)e.SourceControl).DisplayLayout.UIElement.ElementFromPoint
                        (ugdNotifications.PointToClient(new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y)));
                    if (uiElement != null)
                    {
                        // The second argument lets GetContext look at parent elements, so
                        // right-clicking on a cell still resolves to its row. Null means the click
                        // was outside any row, such as on a header.
                        UltraGridRow uiElementRow = (UltraGridRow)uiElement.GetContext(typeof(UltraGridRow), true);
                        // Right-clicking an unselected row makes it the only selection, so the
                        // context menu acts on that row. Right-clicking a row that is already
                        // selected keeps a multi-row selection intact.
                        if (uiElementRow != null && !uiElementRow.Selected)
                        {
                            ugdNotifications.Selected.Rows.Clear();
                            ugdNotifications.ActiveRow = uiElementRow;
                            uiElementRow.Selected = true;
                            ugdNotifications.SetPivotItem(uiElementRow, false);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles toolbar actions.
        /// </summary>
        private void utbmNotifications_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The form is repainted before the action runs, so a closing menu does not leave
            // artifacts during long back-end calls.
            this.Update();
            // Keys without a case, such as Spacer, fall through and do nothing.
            switch (e.Tool.Key)
            {
                case "Open Selected Notifications":
                    OpenSelectedNotifications();
                    break;
                case "Delete Selected Notifications":
                    DeleteSelectedNotifications();
                    break;
                case "Select All":
                    // Only rows that pass the current filter are selected. Rows hidden by the
                    // filter are left out.
                    UltraGridRow[] filteredrows = this.ugdNotifications.Rows.GetFilteredInNonGroupByRows();
                    // AddRange adds to the current selection, so rows already selected stay
                    // selected even if the filter hides them.
                    ugdNotifications.Selected.Rows.AddRange(filteredrows);
                    break;
                case "Refresh":
                    RefreshView();
                    break;
            }
        }
        /// <summary>
        /// Write print screen key presses to audit log.
        /// </summary>
        private void DNotifications_KeyUp(object sender, KeyEventArgs e)
        {
            // Audit log the print screen keystroke.
            if (e.KeyValue == 44)
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Notifications ", "");
        }

        /// <summary>
        /// Handles main menu tool clicks.
        /// </summary>
        private void utbmMainMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Cases here share methods with the panel toolbar, so the same key reached from either
            // manager runs the same code.
            switch (e.Tool.Key)
            {
                case "Close":
                    this.Close();
                    break;
                case "Print Preview":
                    // Print Preview and GridPrint both call PrintUG, so the grid toolbar decides
                    // what each shows.
                    ugtbNotifications.PrintUG();
                    break;
                case "Page Setup":
                    // The dialog is pointed at the grid toolbar's print document on every open, so
                    // the margins below apply to it.
                    psDialog1.Document = (PrintDocument)ugtbNotifications.PrintDocument;
                    // Margins are in hundredths of an inch, so 75 means 0.75 inch on each side.
                    // They are reset every time the dialog opens.
                    psDialog1.Document.DefaultPageSettings.Margins.Top = 75;
                    psDialog1.Document.DefaultPageSettings.Margins.Left = 75;
                    psDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
                    psDialog1.Document.DefaultPageSettings.Margins.Right = 75;
                    // The chosen settings are copied back only when the dialog is not cancelled.
                    if (psDialog1.ShowDialog() != DialogResult.Cancel)
                    {
                        ((PrintDocument)ugtbNotifications.PrintDocument).DefaultPageSettings = psDialog1.PageSettings;
                    }
                    break;
                case "GridSearch":
                    ugtbNotifications.FindInUG();
                    break;
                case "GridExcelExport":
                    ugtbNotifications.ExportUG();
                    break;
                case "GridPrint":
                    ugtbNotifications.PrintUG();
                    break;
                case "GridCopy":
                    // Copies the currently selected rows through the grid toolbar; a single row
                    // can be selected by a right-click before this runs.
                    ugtbNotifications.CopySelectedRows();
                    break;
                case "Select All":
                    UltraGridRow[] filteredrows = this.ugdNotifications.Rows.GetFilteredInNonGroupByRows();
                    ugdNotifications.Selected.Rows.AddRange(filteredrows);
                    break;
                case "Reset View":
                    ResetView();
                    break;
                case "Refresh":
                    RefreshView();
                    break;
                // The context menu and the Del shortcut both reach this case.
                case "Delete": //Used by the ContextMenu
                    DeleteSelectedNotifications();
                    break;
            }
        }
        #endregion

        #region "Component Designer generated code"
        /// <summary>
        /// Builds the grid with six columns found by key (NOTF_IEN hidden, NOTIFICATION_DATETIME,
        /// FROM_WHOM, STATUS, SUBJECT, BODY), the panel toolbar manager with its visible toolbar
        /// and hidden ContextMenu toolbar, the main menu manager, and the status bar panels keyed
        /// Spring, Selected, Visible and Total. KeyPreview is set to true, so DNotifications_KeyUp
        /// sees keys even while the grid has focus. Every handler in this file is wired here. The
        /// handlers switch on tool and column key strings, so renaming a key here silently stops
        /// its action.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn HKEY = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTF_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PanelName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTIFICATION_DATETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Owner = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FROM_WHOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn NewStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STATUS");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Visit = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SUBJECT", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Facility = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BODY", 0);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DNotifications));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar4 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("iCareMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanel = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Selected Notifications");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.UltraWinToolbars.LabelTool tool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool3 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ContextMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ContextMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanel1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Selected Notifications");
            Infragistics.Win.Appearance appearance5b = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool tool2b = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1b = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tool4b = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ContextMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanel1b = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Selected Notifications");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1c = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool5b = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tool3b = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb1");
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel panelSpring = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel panelSelected = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel panelVisible = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel panelTotal = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.LabelTool tool17 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool gridprint = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.Appearance appearance1b = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool print = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.Appearance appearance2b = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tool13b = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1d = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool appClose = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgridprint = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgridprintje = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1e = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool2d = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool find = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgridprintfm = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.Appearance appearance1c = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tool15b = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool resetuser = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool refreshedit = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgridprintsearch = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgridprintexceldataexport1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgridprintcopytoclipdataexport = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgridprintsearchext = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.Appearance appearance2c = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgridprintexceldataexportxt = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.Appearance appearance3b = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgridprintcopytoclipdataexportwx = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.Appearance appearance4b = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tool16b = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgloss1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgloss2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance5c = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool tool14b = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgridprintfmbim = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool tool1f = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgridprintfmdez = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.Appearance appearance3c = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool tool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance4c = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgridprintfmmai = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance1d = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool unsavedpanelgridprintfmqua = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance2d = new Infragistics.Win.Appearance();
            this.ugdNotifications = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.imageListNotifications = new System.Windows.Forms.ImageList(this.components);
            this.panelFillDock = new System.Windows.Forms.Panel();
            this.ugtbNotifications = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this._panelFillDock_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmNotifications = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panelFillDock_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panelFillDock_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panelFillDock_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ustsNotifications = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ttpPanelSharedList = new System.Windows.Forms.ToolTip(this.components);
            this._DNotifications_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmMainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._DNotifications_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DNotifications_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DNotifications_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.psDialog1 = new System.Windows.Forms.PageSetupDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ugdNotifications)).BeginInit();
            this.panelFillDock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbmNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmMainMenu)).BeginInit();
            this.SuspendLayout();
            // ugdNotifications
            // 
            this.ugdNotifications.AllowDrop = true;
            this.utbmNotifications.SetContextMenuUltra(this.ugdNotifications, "ContextMenu");
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdNotifications.DisplayLayout.Appearance = appearance8;
            this.ugdNotifications.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;

            HKEY.Header.VisiblePosition = 0;
            HKEY.Hidden = true;
            PanelName.Header.Caption = "Received";
            PanelName.Header.VisiblePosition = 2;
            PanelName.Width = 126;
			Owner.Header.Caption = "From";
            Owner.Header.VisiblePosition = 3;
            Owner.Width = 116;
            appearance10.Image = "NewDocument.bmp";
            NewStatus.Header.Appearance = appearance10;
            NewStatus.Header.Caption = "";
            NewStatus.Header.ToolTipText = "New Notification Indicator";
            NewStatus.Header.VisiblePosition = 1;
            NewStatus.Width = 41;
            Visit.Header.Caption = "Notification Text";
            Visit.Header.VisiblePosition = 4;
            Visit.Width = 311;
            Facility.Header.Caption = "Body";
            Facility.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            HKEY,
            PanelName,
			Owner,
            NewStatus,
            Visit,
            Facility});
            ultraGridBand1.GroupHeadersVisible = false;
            this.ugdNotifications.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdNotifications.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdNotifications.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdNotifications.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdNotifications.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.ugdNotifications.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdNotifications.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.ugdNotifications.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdNotifications.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdNotifications.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            this.ugdNotifications.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdNotifications.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ugdNotifications.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdNotifications.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdNotifications.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.ugdNotifications.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdNotifications.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdNotifications.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ugdNotifications.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdNotifications.DisplayLayout.Override.CellAppearance = appearance23;
            this.ugdNotifications.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdNotifications.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdNotifications.DisplayLayout.Override.CellPadding = 0;
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdNotifications.DisplayLayout.Override.GroupByRowAppearance = appearance3;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdNotifications.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.ugdNotifications.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdNotifications.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            this.ugdNotifications.DisplayLayout.Override.RowAppearance = appearance5;
            this.ugdNotifications.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugdNotifications.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdNotifications.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdNotifications.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            this.ugdNotifications.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdNotifications.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdNotifications.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ugdNotifications.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdNotifications.DisplayLayout.Override.TemplateAddRowAppearance = appearance7;
            this.ugdNotifications.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdNotifications.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdNotifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdNotifications.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdNotifications.ImageList = this.imageListNotifications;
            this.ugdNotifications.Location = new System.Drawing.Point(0, 47);
            this.ugdNotifications.Name = "ugdNotifications";
            this.ugdNotifications.Size = new System.Drawing.Size(744, 302);
            this.ugdNotifications.TabIndex = 5;
            this.ugdNotifications.Text = "ultraGrid1";
            this.ugdNotifications.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdNotifications_InitializeLayout);
            this.ugdNotifications.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdNotifications_AfterSelectChange);
            this.ugdNotifications.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdNotifications_BeforeCellActivate);
            this.ugdNotifications.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdNotifications_DoubleClickRow);
            this.ugdNotifications.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugdNotifications_AfterSortChange);
            this.ugdNotifications.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugdNotifications_AfterColPosChanged);
            this.ugdNotifications.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugdNotifications_AfterRowFilterChanged);
            this.ugdNotifications.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdNotifications.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdNotifications_MouseEnterElement);
            this.ugdNotifications.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdNotifications_MouseLeaveElement);
            this.ugdNotifications.BindingContextChanged += new System.EventHandler(this.ugdNotifications_BindingContextChanged);
            // imageListNotifications
            // 
            this.imageListNotifications.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNotifications.ImageStream")));
            this.imageListNotifications.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListNotifications.Images.SetKeyName(0, "Refresh.bmp");
            this.imageListNotifications.Images.SetKeyName(1, "MultiSelect.bmp");
            this.imageListNotifications.Images.SetKeyName(2, "DeleteTable.bmp");
            this.imageListNotifications.Images.SetKeyName(3, "Find.bmp");
            this.imageListNotifications.Images.SetKeyName(4, "Copy.bmp");
            this.imageListNotifications.Images.SetKeyName(5, "Print.bmp");
            this.imageListNotifications.Images.SetKeyName(6, "PrintPreviewDialog.bmp");
            this.imageListNotifications.Images.SetKeyName(7, "Edit_Undo.bmp");
            this.imageListNotifications.Images.SetKeyName(8, "NewDocument.bmp");
            this.imageListNotifications.Images.SetKeyName(9, "excel-ultra.bmp");
            // panelFillDock
            // 
            this.panelFillDock.Controls.Add(this.ugtbNotifications);
            this.panelFillDock.Controls.Add(this.ugdNotifications);
            this.panelFillDock.Controls.Add(this._panelFillDock_Toolbars_Dock_Area_Left);
            this.panelFillDock.Controls.Add(this._panelFillDock_Toolbars_Dock_Area_Right);
            this.panelFillDock.Controls.Add(this._panelFillDock_Toolbars_Dock_Area_Bottom);
            this.panelFillDock.Controls.Add(this.ustsNotifications);
            this.panelFillDock.Controls.Add(this._panelFillDock_Toolbars_Dock_Area_Top);
            this.panelFillDock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFillDock.Location = new System.Drawing.Point(0, 22);
            this.panelFillDock.Name = "panelFillDock";
            this.panelFillDock.Size = new System.Drawing.Size(744, 372);
            this.panelFillDock.TabIndex = 16;
            // 
            // ugtbNotifications
            // 
            this.ugtbNotifications.BackColor = System.Drawing.Color.Transparent;
            this.ugtbNotifications.ExcelExportConfHeader = "";
            this.ugtbNotifications.ExcelExportDocumentTitle = "";
            this.ugtbNotifications.IsAutoPositioning = false;
            this.ugtbNotifications.Location = new System.Drawing.Point(620, 8);
            this.ugtbNotifications.Name = "ugtbNotifications";
            this.ugtbNotifications.PreventHeader = false;
            this.ugtbNotifications.Size = new System.Drawing.Size(96, 28);
            this.ugtbNotifications.TabIndex = 68;
            this.ugtbNotifications.ultraGridBinding = this.ugdNotifications;
            this.ugtbNotifications.UserInitials = "";
            // 
            // _panelFillDock_Toolbars_Dock_Area_Left
            // 
            this._panelFillDock_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelFillDock_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._panelFillDock_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panelFillDock_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelFillDock_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._panelFillDock_Toolbars_Dock_Area_Left.Name = "_panelFillDock_Toolbars_Dock_Area_Left";
            this._panelFillDock_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 302);
            this._panelFillDock_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmNotifications;
            // 
            // utbmNotifications
            // 
            this.utbmNotifications.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmNotifications.Appearance = appearance18;
            this.utbmNotifications.DesignerFlags = 1;
            this.utbmNotifications.DockWithinContainer = this.panelFillDock;
            this.utbmNotifications.ImageListSmall = this.imageListNotifications;
            this.utbmNotifications.LockToolbars = true;
            this.utbmNotifications.MdiMergeable = false;
            this.utbmNotifications.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.utbmNotifications.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmNotifications.ShowFullMenusDelay = 500;
            this.utbmNotifications.ShowQuickCustomizeButton = false;
            this.utbmNotifications.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar4.DockedColumn = 0;
            ultraToolbar4.DockedRow = 0;
            ultraToolbar4.IsStockToolbar = false;
            tool1.InstanceProps.IsFirstInGroup = true;
            tool2.InstanceProps.Spring = Infragistics.Win.DefaultableBoolean.True;
            tool3.ControlName = "ugtbNotifications";
            tool3.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            tool3.InstanceProps.Spring = Infragistics.Win.DefaultableBoolean.False;
            tool3.InstanceProps.Width = 96;
            ultraToolbar4.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            unsavedpanel,
            tool1,
            tool2,
            tool3});
            ultraToolbar4.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar4.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar4.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            ultraToolbar4.ShowInToolbarList = false;
            ultraToolbar4.Text = "iCareMain";
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool4});
            ultraToolbar2.Text = "ContextMenu";
            ultraToolbar2.Visible = false;
            this.utbmNotifications.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar4,
            ultraToolbar2});
            this.utbmNotifications.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmNotifications.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            this.utbmNotifications.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.Hide;
            this.utbmNotifications.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.utbmNotifications.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance5b.Image = "DeleteTable.bmp";
            unsavedpanel1.SharedPropsInternal.AppearancesSmall.Appearance = appearance5b;
            unsavedpanel1.SharedPropsInternal.Caption = "Delete";
            unsavedpanel1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.Del;
            unsavedpanel1.SharedPropsInternal.ToolTipText = "Delete Selected Notifications";
            tool2b.SharedPropsInternal.Caption = " ";
            tool2b.SharedPropsInternal.Spring = true;
            appearance1.Image = "Refresh.bmp";
            tool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            tool5.SharedPropsInternal.Caption = "Refresh";
            tool5.SharedPropsInternal.ToolTipText = "Refresh Notification List";
            appearance2.Image = "MultiSelect.bmp";
            tool1b.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            tool1b.SharedPropsInternal.Caption = "Select All";
            tool1b.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            tool1b.SharedPropsInternal.ToolTipText = "Select All Notifications";
            tool4b.SharedPropsInternal.Caption = "ContextMenu";
            tool4b.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            unsavedpanel1b,
            tool1c,
            tool5b});
            tool3b.ControlName = "ugtbNotifications";
            this.utbmNotifications.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            unsavedpanel1,
            tool2b,
            tool5,
            tool1b,
            tool4b,
            tool3b});
            this.utbmNotifications.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.utbmNotifications_BeforeToolDropdown);
            this.utbmNotifications.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmNotifications_ToolClick);
            // _panelFillDock_Toolbars_Dock_Area_Right
            // 
            this._panelFillDock_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelFillDock_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._panelFillDock_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panelFillDock_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelFillDock_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(744, 47);
            this._panelFillDock_Toolbars_Dock_Area_Right.Name = "_panelFillDock_Toolbars_Dock_Area_Right";
            this._panelFillDock_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 302);
            this._panelFillDock_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmNotifications;
            // 
            // _panelFillDock_Toolbars_Dock_Area_Top
            // 
            this._panelFillDock_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelFillDock_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._panelFillDock_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panelFillDock_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelFillDock_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panelFillDock_Toolbars_Dock_Area_Top.Name = "_panelFillDock_Toolbars_Dock_Area_Top";
            this._panelFillDock_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(744, 47);
            this._panelFillDock_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmNotifications;
            // 
            // _panelFillDock_Toolbars_Dock_Area_Bottom
            // 
            this._panelFillDock_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelFillDock_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._panelFillDock_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panelFillDock_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelFillDock_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 349);
            this._panelFillDock_Toolbars_Dock_Area_Bottom.Name = "_panelFillDock_Toolbars_Dock_Area_Bottom";
            this._panelFillDock_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(744, 0);
            this._panelFillDock_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmNotifications;
            // 
            // ustsNotifications
            // 
            this.ustsNotifications.Location = new System.Drawing.Point(0, 349);
            this.ustsNotifications.Name = "ustsNotifications";
            this.ustsNotifications.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            panelSpring.Key = "Spring";
            panelSpring.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance19.TextHAlignAsString = "Center";
            panelSelected.Appearance = appearance19;
            panelSelected.Key = "Selected";
            panelSelected.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            panelSelected.Text = "Total Rows:";
            appearance20.TextHAlignAsString = "Center";
            panelVisible.Appearance = appearance20;
            panelVisible.Key = "Visible";
            panelVisible.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            panelVisible.Text = "Visible Rows:";
            appearance22.TextHAlignAsString = "Center";
            panelTotal.Appearance = appearance22;
            panelTotal.Key = "Total";
            panelTotal.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            panelTotal.Text = "Selected Rows:";
            this.ustsNotifications.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            panelSpring,
            panelSelected,
            panelVisible,
            panelTotal});
            this.ustsNotifications.Size = new System.Drawing.Size(744, 23);
            this.ustsNotifications.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsNotifications.TabIndex = 67;
            this.ustsNotifications.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;

            // _DNotifications_Toolbars_Dock_Area_Left
            // 
            this._DNotifications_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DNotifications_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DNotifications_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DNotifications_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DNotifications_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
            this._DNotifications_Toolbars_Dock_Area_Left.Name = "_DNotifications_Toolbars_Dock_Area_Left";
            this._DNotifications_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 372);
            this._DNotifications_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmMainMenu;
            // 
            // utbmMainMenu
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmMainMenu.Appearance = appearance11;
            this.utbmMainMenu.DesignerFlags = 1;
            this.utbmMainMenu.DockWithinContainer = this;
            this.utbmMainMenu.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmMainMenu.ImageListSmall = this.imageListNotifications;
            this.utbmMainMenu.LockToolbars = true;
            this.utbmMainMenu.MdiMergeable = false;
            this.utbmMainMenu.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmMainMenu.ShowFullMenusDelay = 500;
            this.utbmMainMenu.ShowQuickCustomizeButton = false;
            this.utbmMainMenu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 0;
            ultraToolbar3.IsMainMenuBar = true;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool13,
            tool14,
            tool15,
            tool16});
            ultraToolbar3.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar3.Text = "Main";
            this.utbmMainMenu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar3});
            this.utbmMainMenu.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.utbmMainMenu.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.Hide;
            this.utbmMainMenu.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.utbmMainMenu.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            tool17.SharedPropsInternal.Spring = true;
            appearance1b.Image = "Print.bmp";
            gridprint.SharedPropsInternal.AppearancesSmall.Appearance = appearance1b;
            gridprint.SharedPropsInternal.Caption = "&Print...";
            gridprint.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            appearance2b.Image = "PrintPreviewDialog.bmp";
            print.SharedPropsInternal.AppearancesSmall.Appearance = appearance2b;
            print.SharedPropsInternal.Caption = "Print Pre&view...";
            tool13b.SharedPropsInternal.Caption = "&File";
            tool1d.InstanceProps.IsFirstInGroup = true;
            unsavedpanelgridprintje.InstanceProps.IsFirstInGroup = true;
            tool13b.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool1d,
            appClose,
            unsavedpanelgridprint,
            unsavedpanelgridprintje});
            tool1e.SharedPropsInternal.Caption = "C&lose";
            tool2d.SharedPropsInternal.Caption = "Page Set&up...";
            find.SharedPropsInternal.Caption = "Find";
            find.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            appearance1c.Image = ((object)(resources.GetObject("appearance24.Image")));
            unsavedpanelgridprintfm.SharedPropsInternal.AppearancesLarge.Appearance = appearance1c;
            unsavedpanelgridprintfm.SharedPropsInternal.Caption = "&Copy";
            unsavedpanelgridprintfm.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            unsavedpanelgridprintfm.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            tool15b.SharedPropsInternal.Caption = "&Tools";
            tool15b.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            resetuser,
            refreshedit,
            unsavedpanelgridprintsearch,
            unsavedpanelgridprintexceldataexport1,
            unsavedpanelgridprintcopytoclipdataexport});
            appearance2c.Image = "Find.bmp";
            unsavedpanelgridprintsearchext.SharedPropsInternal.AppearancesSmall.Appearance = appearance2c;
            unsavedpanelgridprintsearchext.SharedPropsInternal.Caption = "&Search";
            unsavedpanelgridprintsearchext.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            appearance3b.Image = "excel-ultra.bmp";
            unsavedpanelgridprintexceldataexportxt.SharedPropsInternal.AppearancesSmall.Appearance = appearance3b;
            unsavedpanelgridprintexceldataexportxt.SharedPropsInternal.Caption = "&Excel Export";
            unsavedpanelgridprintexceldataexportxt.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            appearance4b.Image = "Copy.bmp";
            unsavedpanelgridprintcopytoclipdataexportwx.SharedPropsInternal.AppearancesSmall.Appearance = appearance4b;
            unsavedpanelgridprintcopytoclipdataexportwx.SharedPropsInternal.Caption = "&Copy Rows to Clipboard";
            unsavedpanelgridprintcopytoclipdataexportwx.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
            tool16b.SharedPropsInternal.Caption = "&Help";
            tool16b.SharedPropsInternal.Visible = false;
            tool16b.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            unsavedpanelgloss1});
            appearance5c.Image = "Help.bmp";
            unsavedpanelgloss2.SharedPropsInternal.AppearancesSmall.Appearance = appearance5c;
            unsavedpanelgloss2.SharedPropsInternal.Caption = "Glossary";
            unsavedpanelgloss2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            unsavedpanelgloss2.SharedPropsInternal.Visible = false;
            tool14b.SharedPropsInternal.Caption = "&Edit";
            tool14b.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            unsavedpanelgridprintfmbim,
            tool1f});
            appearance3c.Image = "MultiSelect.bmp";
            unsavedpanelgridprintfmdez.SharedPropsInternal.AppearancesSmall.Appearance = appearance3c;
            unsavedpanelgridprintfmdez.SharedPropsInternal.Caption = "Select &All";
            unsavedpanelgridprintfmdez.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            appearance4c.Image = "Edit_Undo.bmp";
            tool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance4c;
            tool6.SharedPropsInternal.Caption = "Reset View";
            tool6.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            appearance1d.Image = "DeleteTable.bmp";
            unsavedpanelgridprintfmmai.SharedPropsInternal.AppearancesSmall.Appearance = appearance1d;
            unsavedpanelgridprintfmmai.SharedPropsInternal.Caption = "Delete";
            unsavedpanelgridprintfmmai.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.Del;
            appearance2d.Image = "Refresh.bmp";
            unsavedpanelgridprintfmqua.SharedPropsInternal.AppearancesSmall.Appearance = appearance2d;
            unsavedpanelgridprintfmqua.SharedPropsInternal.Caption = "Refresh";
            unsavedpanelgridprintfmqua.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.utbmMainMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tool17,
            gridprint,
            print,
            tool13b,
            tool1e,
            tool2d,
            find,
            unsavedpanelgridprintfm,
            tool15b,
            unsavedpanelgridprintsearchext,
            unsavedpanelgridprintexceldataexportxt,
            unsavedpanelgridprintcopytoclipdataexportwx,
            tool16b,
            unsavedpanelgloss2,
            tool14b,
            unsavedpanelgridprintfmdez,
            tool6,
            unsavedpanelgridprintfmmai,
            unsavedpanelgridprintfmqua});
            this.utbmMainMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmMainMenu_ToolClick);
            // _DNotifications_Toolbars_Dock_Area_Right
            // 
            this._DNotifications_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DNotifications_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DNotifications_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._DNotifications_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DNotifications_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(744, 22);
            this._DNotifications_Toolbars_Dock_Area_Right.Name = "_DNotifications_Toolbars_Dock_Area_Right";
            this._DNotifications_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 372);
            this._DNotifications_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmMainMenu;
            // 
            // _DNotifications_Toolbars_Dock_Area_Top
            // 
            this._DNotifications_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DNotifications_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DNotifications_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._DNotifications_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DNotifications_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._DNotifications_Toolbars_Dock_Area_Top.Name = "_DNotifications_Toolbars_Dock_Area_Top";
            this._DNotifications_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(744, 22);
            this._DNotifications_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmMainMenu;
            // 
            // _DNotifications_Toolbars_Dock_Area_Bottom
            // 
            this._DNotifications_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DNotifications_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._DNotifications_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._DNotifications_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._DNotifications_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 394);
            this._DNotifications_Toolbars_Dock_Area_Bottom.Name = "_DNotifications_Toolbars_Dock_Area_Bottom";
            this._DNotifications_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(744, 0);
            this._DNotifications_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmMainMenu;
            // 
            // DNotifications
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(744, 394);
            this.Controls.Add(this.panelFillDock);
            this.Controls.Add(this._DNotifications_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._DNotifications_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._DNotifications_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._DNotifications_Toolbars_Dock_Area_Top);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DNotifications";
            this.ShowInTaskbar = false;
            this.Text = "iCare Notifications";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DNotifications_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DNotifications_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ugdNotifications)).EndInit();
            this.panelFillDock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utbmNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmMainMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

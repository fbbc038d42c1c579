/*
 * Lists patient flags in a grid, lets the user hide or show them on the server, and builds patient
 * panels or mail merge lists from the selected rows. A refresh calls GetFlagsAsync, which sends
 * "BQI GET FLAGS^A" and has the result filled into the "AsyncFlags" table of dsFlags. When the
 * request returns, alertsFuture_Returned moves to the UI thread and UpdateAsyncFlagList binds the
 * grid to that table's DefaultView, applies the combo's filter, sets the default sort and saves
 * the "DesignTime" layout. AlertsLoading is the shared guard that blocks a second load until a
 * load finishes or is cancelled. The in-form toolbar (utbmFlags), the merged menu (utbmMDIMerge)
 * and the grid toolbar (ugtbAlerts) use the same tool keys and call the same methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.BMXNet;
using GalvoZa.BMXNet.Ado;
using GalvoZa.iCare.Controls;
using iCareCore.Util;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Patients are not opened inside this form: OpenSelectedFlagPatients hands each DFN to the
    /// main window or brings an already open patient view forward.
    /// </summary>
    public class mdiAlerts : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handle to the pending "BQI GET FLAGS" request. It is kept so that CancelFlagsAsync can
        /// stop it, and its Returned event feeds the grid.
        /// </summary>
        private DataTableFuture alertsFuture;
        private delegate void InitPatientViewDelegate(DPatientView dpv);
        /// <summary>
        /// Has the same signature as UpdateAsyncFlagList, so alertsFuture_Returned can pass that
        /// method to Invoke with the result table as the one argument.
        /// </summary>
        private delegate void delUpdateFlagList(DataTable dtFlags);
        /// <summary>
        /// Holds the one "AsyncFlags" table that the async request fills. The grid binds to that
        /// table's DefaultView, and hide/show edits are written back into it.
        /// </summary>
        private DataSet dsFlags = new DataSet();
        /// <summary>
        /// Constructor for Alerts MDI Child Form
        /// </summary>
        public mdiAlerts()
        {
            // Must run first, because utbmFlags only exists once InitializeComponent has created
            // it.
            InitializeComponent();

            //assign draw filter to this form for drawing ControlContainerTools in utb:
            this.utbmFlags.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
        }

        /// <summary>
        /// Prevents reentrancy for our form
        /// </summary>
        public bool AlertsLoading { get; set; }

        /// <summary>
        /// Accessor method for updating form's status bar
        /// </summary>
        public Infragistics.Win.UltraWinStatusBar.UltraStatusBar FlagStatusBar
        {
            // Lets other code refresh the row-count panels that UpdateStatusBarRowCounts writes
            // into.
            get { return ustsFlagList; }
        }

        /// <summary>
        /// Creates a patient panel from passed in Patient medical record arraylist
        /// </summary>
        /// <param name="strDFNs"></param>
        /// <param name="strDefaultName"></param>
        public static void CreatePanel(ArrayList strDFNs, string strDefaultName)
        {
            // An exception from the dialog, either save or the main window refresh is passed on to
            // the caller.
            try
            {
                // A single dialog instance, preset with strDefaultName, is shown again on each
                // pass of the loop below.
                DInputBox frmInputBox = new DInputBox("Create Panel",
                    "New Panel Name:",
                    strDefaultName);
                DialogResult myResult;
                string strNewName = string.Empty;

                // Becomes true only when UniquePanelName accepts a non-blank name, and that is the
                // only way out of the loop other than Cancel.
                Boolean IsUniq = false;
                // An OK with a blank or duplicate name only shows a message and loops again. Only
                // Cancel or a unique name ends the loop.
                do
                {
                    myResult = frmInputBox.ShowDialog();
                    if (myResult == DialogResult.OK)
                    {
                        strNewName = frmInputBox.Input.ToString();
                        if (strNewName != "")
                        {
                            if (iCareUtilities.UniquePanelName(strNewName))
                                IsUniq = true;
                            else
                                MessageBox.Show("Panel Name is not unique, please choose another name.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                            MessageBox.Show("Panel Name cannot be blank, please choose another name.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                while (myResult != DialogResult.Cancel && !IsUniq);


                // After the loop, either Cancel was pressed or strNewName is non-blank and unique,
                // so only the second case reaches the save.
                if (myResult == DialogResult.Cancel)
                {
                    return;
                }

                // The new panel belongs to the signed-in user, whose DUZ is converted to an
                // integer for the document.
                PnlDocument plDocs = new PnlDocument(Convert.ToInt32(iCareDocumentManager.Current.RemoteSession.User.Duz));
                plDocs.SourceType = "M";
                plDocs.SourceName = string.Empty;
                plDocs.PanelName = strNewName;
                // Example: a user named "ABC,XYZ" gives "Selected patients panel created on "
                // followed by today's short date, " by ABC,XYZ".
                plDocs.PanelDesc = "Selected patients panel created on " + DateTime.Today.ToShortDateString() + " by " + iCareDocumentManager.Current.RemoteSession.User.Name;
                plDocs.AutoPopulateFlag = string.Empty;
                // Marks the definition as changed so the first Save below writes it.
                plDocs.IsDefDirty = true;

                // The definition is saved and reloaded before any patients are added. The patient
                // list is filled from the reloaded document and saved in a second call.
                plDocs.Save(false, false, false);
                plDocs.Load(true);

                DataRow row;
                // Adds one row per entry, filling only the DFN column. The callers in this form
                // pass a list that already has duplicates removed.
                for (int i = 0; i < strDFNs.Count; i++)
                {
                    row = plDocs.PatientList.NewRow();
                    row["DFN"] = strDFNs[i];
                    plDocs.PatientList.Rows.Add(row);
                }
                // The patient list is saved only when this flag is set, after the rows have been
                // added.
                plDocs.IsPatListDirty = true;
                plDocs.Save(true, false, false);

                // The message is shown before the main window refresh, so the new panel shows up
                // there only after the user closes the message.
                MessageBox.Show("Panel created successfully!");

                // Refreshes the main window so the new panel shows up there.
                iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Encapsulate the setting of hide or show flags
        /// </summary>
        /// <param name="strAction"></param>
        public void ActUponSelectedFlag(string strAction)
        {
            // A placeholder table, replaced by a schema copy of "AsyncFlags" when that table
            // exists. If it does not exist, nothing has been loaded and the method returns.
            DataTable dtFlagsActed = new DataTable();

            if (this.dsFlags.Tables.Contains("AsyncFlags"))
            {
                // Clone copies the schema only. ImportRow then copies the values of each selected
                // row, so the loop below works on copies and not on the bound rows it later edits.
                dtFlagsActed = dsFlags.Tables["AsyncFlags"].Clone();
            }
            else
            {
                return;
            }

            // This check has to come first, because the neighbour search below reads the last
            // selected row and would index past the end of an empty selection.
            if (ugdAlerts.Selected.Rows.Count == 0)
            {
                return;
            }

            // Each grid row's ListObject is the DataRowView from the DefaultView binding, and its
            // Row is the underlying DataRow in "AsyncFlags".
            for (int i = 0; i < ugdAlerts.Selected.Rows.Count; i++)
            {
                dtFlagsActed.ImportRow(((System.Data.DataRowView)ugdAlerts.Selected.Rows[i].ListObject).Row);
            }

            // Looks for a row to select once the acted rows are gone. The search first walks
            // forward from the last selected row to the nearest unselected sibling.
            UltraGridRow rowToSelect =
                ugdAlerts.Selected.Rows[ugdAlerts.Selected.Rows.Count - 1];
            // flag records that an unselected sibling was found, and reachedBeginning records that
            // the walk ran off the end of the rows. Either one stops a walk.
            bool flag = false;
            bool reachedBeginning = false;
            UltraGridRow nextRow = null;
            // Example: rows A, B, C, D with B and C selected. The walk starts at C and finds D
            // unselected, so D is chosen. If C and D were selected, the forward walk hits null
            // after D, and the backward walk from D skips C and chooses B.
            do
            {
                nextRow = rowToSelect.GetSibling(SiblingRow.Next);
                if (nextRow != null && !nextRow.Selected)
                {
                    flag = true;
                }
                else if (nextRow == null)
                {
                    reachedBeginning = true;
                }
                // When nextRow is null this also sets rowToSelect to null, but reachedBeginning is
                // already true, so the loop stops before it uses it.
                rowToSelect = nextRow;
            } while (!(flag || reachedBeginning));

            // No unselected row was found after the selection, so the search walks backward from
            // the same starting row instead. If both directions fail, nextRow ends as null and
            // nothing is reselected.
            if (reachedBeginning)
            {
                // Reset so the backward walk can stop on its own null. flag is still false at this
                // point, since the forward walk found nothing.
                reachedBeginning = false;
                // Restarts from the last selected row and not from where the forward walk stopped,
                // which is null by now.
                rowToSelect =
                    ugdAlerts.Selected.Rows[ugdAlerts.Selected.Rows.Count - 1];

                do
                {
                    nextRow = rowToSelect.GetSibling(SiblingRow.Previous);
                    if (nextRow != null && !nextRow.Selected)
                    {
                        flag = true;
                    }
                    else if (nextRow == null)
                    {
                        reachedBeginning = true;
                    }
                    rowToSelect = nextRow;
                } while (!(flag || reachedBeginning));
            }

            // Stays true only if every selected row was eligible for this action and the server
            // accepted it. One skipped or failed row leaves the current selection alone.
            bool actionRequiredFlagsOnly = true;
            // Iterates the detached copies, so the edits made to the bound table inside the loop
            // do not change the rows being iterated.
            for (int i = 0; i < dtFlagsActed.Rows.Count; i++)
            {
                DataRow dr = dtFlagsActed.Rows[i];
                // These direct casts need the columns to hold int and string values. A DBNull in
                // any of them would throw InvalidCastException and stop the loop part way.
                int FlagDefIEN = (int)dr["FLAG_DEF_IEN"];
                int FlagIEN = (int)dr["FLAG_IEN"];
                int DFN = (int)dr["DFN"];
                string FlagAction = (string)dr["FLAG_ACTION"];
                string FlagStatus = (string)dr["FLAG_STATUS"];

                // An empty FLAG_ACTION means no action is offered for this row. "Clear" applies
                // only where FLAG_ACTION is "H", and "Show" only where it is "S".
                if (FlagAction == string.Empty)
                {
                    actionRequiredFlagsOnly = false;
                    continue;
                }
                if (strAction == "Clear" && FlagAction != "H")
                {
                    actionRequiredFlagsOnly = false;
                    continue;
                }
                if (strAction == "Show" && FlagAction != "S")
                {
                    actionRequiredFlagsOnly = false;
                    continue;
                }
                
                // Example: definition 12, flag 345, patient 678 and action "H" give "BQI UPDATE
                // FLAGS^12^345^678^H".
                string strCommand = "BQI UPDATE FLAGS^";
                strCommand += FlagDefIEN.ToString() + "^";
                strCommand += FlagIEN.ToString() + "^";
                strCommand += DFN.ToString() + "^";
                strCommand += FlagAction;
                // One server call is made per eligible row, in selection order, so earlier rows
                // are already updated if a later call throws.
                DataTable dt1 = iCareDocumentManager.Current.RPMSDataTable(strCommand, "FlagAction");
                // RESULT 1 means the server applied the change. Any other value leaves the cached
                // row unchanged and counts as a failure.
                if (iCareUtilities.RowToValInt(dt1.Rows[0], "RESULT") == 1)
                {
                    // Matches on the three-part key: definition, flag and patient. Status and
                    // action are then swapped, so a hidden flag (status "H") now offers "S", and
                    // the reverse. A DataView filtered on FLAG_STATUS drops the row at once.
                    foreach (DataRow dr1 in this.dsFlags.Tables["AsyncFlags"].Rows)
                    {
                        // Every cached row is scanned, not only the first match, so any duplicate
                        // rows with the same key are all updated.
                        if (FlagDefIEN == iCareUtilities.RowToValInt(dr1, "FLAG_DEF_IEN") &&
                            FlagIEN == iCareUtilities.RowToValInt(dr1, "FLAG_IEN") &&
                            DFN == iCareUtilities.RowToValInt(dr1, "DFN")
                            )
                        {
                            // BeginEdit and EndEdit group the two assignments, so the bound view
                            // evaluates the row once with both new values and not in a
                            // half-changed state.
                            dr1.BeginEdit();
                            // Example: a row with status "S" and action "H" hidden through Clear
                            // becomes status "H" with action "S", so the Active filter drops it
                            // and the Hidden filter shows it.
                            dr1["FLAG_STATUS"] = FlagAction;
                            dr1["FLAG_ACTION"] = FlagStatus;
                            dr1.EndEdit();
                        }
                    }
                    // Keeps the session-wide flag state in step with the change just made on the
                    // server.
                    iCareDocumentManager.Current.RefreshSessionFlags(FlagDefIEN.ToString(), FlagIEN.ToString(), DFN.ToString(), strAction);
                }
                else
                {
                    // A rejected row keeps its old values in the grid and keeps the selection from
                    // moving below.
                    actionRequiredFlagsOnly = false;
                }
            }

            // In the "All" view no row leaves the list, so the selection is kept. In a filtered
            // view the acted rows vanish, and the row found above takes over the selection.
            if (actionRequiredFlagsOnly && cboFlagView.SelectedValue.ToString() != "A")
            {
                //clear selection to force screen refresh and remove
                //filtered out rows:
                ugdAlerts.Selected.Rows.Clear();

                // nextRow is null when the walks found no unselected sibling, for example when
                // every row was selected. In that case the grid is left with no selection.
                if (nextRow != null)
                {
                    // Selecting, activating and setting the pivot together make this row the
                    // anchor for later shift-click range selection.
                    nextRow.Selected = true;
                    nextRow.Activate();
                    ((ISelectionManager)ugdAlerts).SetPivotItem(nextRow, false);
                }
            }

            // Both toolbar managers carry Hide/Show tools, so both are re-evaluated against the
            // new selection.
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmFlags);
            // Runs in every case, including after a partial failure, so the Hide and Show tools
            // match whatever ends up selected.
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmMDIMerge);
        }

        /// <summary>
        /// Cancels itself and associated asynchhronous operations
        /// </summary>
        public void CancelFlagsAsync()
        {
            // AlertsLoading is cleared only when a request object exists. Before the first load
            // the flag is left as it is.
            if (alertsFuture != null)
            {
                alertsFuture.Cancel();
                AlertsLoading = false;
            }

            // Clears every loading indicator that GetFlagsAsync set. This path does not need the
            // request to have actually started.
            pictureUpdateAnim.Visible = false;
            utbmFlags.Tools["UpdatingAnimation"].SharedProps.Visible = false;

            lblFlagHeader.Text = "";

            // These tool keys must match the keys defined in InitializeComponent. An unknown key
            // fails on the Tools indexer.
            string[] arBtns = new string[] { "Clear", "Show", "Refresh", "ugtb", "cboFlagView" };
            for (int i = 0; i < arBtns.Length; i++)
            {
                // Unlike UpdateAsyncFlagList, this enables Clear and Show as well, without looking
                // at the current selection.
                this.utbmFlags.Tools[arBtns[i]].SharedProps.Enabled = true;
            }
            cboFlagView.Enabled = true;
        }

        /// <summary>
        /// Clear all rows from the flag alert list
        /// </summary>
        public void ClearFlags()
        {
            // The header label is cleared even when no grid data is bound.
            lblFlagHeader.Text = "";

            if (ugdAlerts.DataSource != null)
            {
                if (this.dsFlags.Tables.Contains("AsyncFlags"))
                {
                    // Clear removes the rows but keeps the columns, so the grid rebinds to an
                    // empty view with the same layout.
                    dsFlags.Tables["AsyncFlags"].Clear();
                    ugdAlerts.DataSource = dsFlags.Tables["AsyncFlags"].DefaultView;
                    // Marks the grid as emptied, while UpdateAsyncFlagList sets "Loaded" after a
                    // load.
                    this.ugdAlerts.Tag = "Refresh";
                }

                // Clear Row Selected and Count Display on Status Bar
                iCareUtilities.UpdateStatusBarRowCounts(this.ugdAlerts, ustsFlagList);
            }
        }

        /// <summary>
        /// Standard init provided to set MDI child form values
        /// </summary>
        public void InitializeForm()
        {
            DataTable dtFlagView = null;
            // The signed-in user's name feeds both the initials below and the print and export
            // titles.
            string prefix = iCareDocumentManager.Current.RemoteSession.User.Name;
            // The user name must contain a comma, and both parts must be non-empty; otherwise the
            // indexing and Substring calls throw. Initials come out second part first. Example:
            // "ABC,XYZ" gives first "A", last "X" and initials "XA".
            string[] pn = prefix.Split(',');
            string first = pn[0].Substring(0, 1);
            string last = pn[1].Substring(0, 1);

            // The view options are fetched only once. Later calls reuse the bound table.
            if (cboFlagView.DataSource == null)
            {
                // The combo's codes are matched in SetFlagListFilter against "S", "H" and "A". A
                // code outside those three leaves the previous row filter in place.
                dtFlagView = iCareUtilities.RPMSGetGlobalTable("FlagViewOptions", false);
                this.cboFlagView.DisplayMember = "FLAG_VIEW_DESC";
                this.cboFlagView.ValueMember = "FLAG_VIEW_CODE";
                // Binding the data source replaces the three text items that InitializeComponent
                // put into the combo.
                this.cboFlagView.DataSource = dtFlagView.DefaultView;
            }

            // Changing SelectedIndex fires SelectedIndexChanged, which applies the filter.
            // SetFlagListFilter returns early when no data is loaded.
            this.cboFlagView.SelectedIndex = 0;

            ((PopupMenuTool)utbmMDIMerge.Tools["Alerts"]).BeforeToolDropdown += new BeforeToolDropdownEventHandler(this.Alerts_BeforeToolDropdown);

            this.ugtbAlerts.PrintDocument.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            this.ugtbAlerts.PrintDocument.Header.Appearance.FontData.SizeInPoints = 14;
            // Example: on a user named "ABC,XYZ" the header reads "CONFIDENTIAL PATIENT
            // INFORMATION - [<now>] - [XA]", then "Flag List for ABC,XYZ" and a blank line.
            this.ugtbAlerts.PrintDocument.Header.TextCenter = "CONFIDENTIAL PATIENT INFORMATION - [" +
                DateTime.Now.ToString(iCareUtilities.DateConfDispFormat()) + "] - [" + last + first + "]" + "\n" +
                "Flag List for " + iCareDocumentManager.Current.RemoteSession.User.Name + "\n\n";
            this.ugtbAlerts.PrintDocument.DefaultPageSettings.Landscape = true;
            // A value of 0 sets no page limit on width; columns that do not fit are repeated on
            // extra pages instead of being cut.
            this.ugtbAlerts.PrintDocument.FitWidthToPages = 0;
            this.ugtbAlerts.PrintDocument.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.RepeatClippedColumns;
            this.ugtbAlerts.PrintPreview.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.MarginsWidth;
            // The same last-then-first initials as in the print header are handed to the grid
            // toolbar.
            this.ugtbAlerts.UserInitials = last + first;
            this.ugtbAlerts.ExcelExportDocumentTitle = "Flag List for " + iCareDocumentManager.Current.RemoteSession.User.Name;

            // manually enable tools toolbar toolbar items
            this.ugtbAlerts.ultraToolbarManager.Tools["Refresh"].SharedProps.Visible = true;
            // These three tools are handled by ugtbAlerts_ToolClick: Refresh reloads through
            // RefreshView, Reset View restores the "DesignTime" layout, and Mail Merge runs
            // MailMergeExport.
            this.ugtbAlerts.ultraToolbarManager.Tools["Refresh"].SharedProps.Enabled = true;
            this.ugtbAlerts.ultraToolbarManager.Tools["Reset View"].SharedProps.Visible = true;
            this.ugtbAlerts.ultraToolbarManager.Tools["Reset View"].SharedProps.Enabled = true;
            this.ugtbAlerts.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Visible = true;
            this.ugtbAlerts.ultraToolbarManager.Tools["Mail Merge"].SharedProps.Enabled = true;

            // Only the subscription is added here. The grid toolbar's own handling of its other
            // tools is not affected.
            this.ugtbAlerts.ultraToolbarManager.ToolClick += ugtbAlerts_ToolClick;
            // Export, print and copy from the grid toolbar are routed to the main window's audit
            // handlers.
            ugtbAlerts.Do_Export_Audit += new ExportAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnExportAudit);
            ugtbAlerts.Do_Print_Audit += new PrintAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnPrintAudit);
            ugtbAlerts.Do_Copy_Audit += new CopyAuditEventHandler(iCareDocumentManager.DiCareMain.Notification_OnCopyAudit);

            //Define Age Sort Comparer
            if (this.ugdAlerts.DisplayLayout.Bands[0].Columns.Exists("AGE"))
            {
                // Sorting and row filtering on AGE go through these comparers and not through the
                // default comparison. The designer defines an AGE column, so the check normally
                // passes.
                this.ugdAlerts.DisplayLayout.Bands[0].Columns["AGE"].SortComparer = new AgeSortComparer();
                this.ugdAlerts.DisplayLayout.Bands[0].Columns["AGE"].RowFilterComparer = new AgeFilterComparer();
            }
        }

        /// <summary>
        /// Reloads the flag data
        /// </summary>
        public void RefreshView()
        {
            // "A" asks the server for all flags. The Active/Hidden split is done on the client
            // through the DataView filter.
            GetFlagsAsync("A");
        }

        /// <summary>
        /// Dispose override to clean up member variables
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed members are released only on an explicit dispose. dsFlags goes with the
            // container's components, and base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (this.dsFlags != null)
                {
                    this.dsFlags.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Widget Events
        /// <summary>
        /// May be raised off the UI thread, so the update is marshalled with Invoke. A cancelled
        /// request never reaches the grid.
        /// </summary>
        void alertsFuture_Returned(object sender, DataTableFutureEventArgs e)
        {
            // A cancelled request is dropped here, so CancelFlagsAsync's clean state is not
            // overwritten by a late result.
            if (e.Future.WasCancelled == false)
            {
                if (this.InvokeRequired == true)
                {
                    delUpdateFlagList dul = UpdateAsyncFlagList; 
                    // Invoke blocks the calling thread until UpdateAsyncFlagList has finished on
                    // the UI thread.
                    this.Invoke(dul, new object[] { e.Future.Result });
                }
                else
                {
                    this.UpdateAsyncFlagList(e.Future.Result);
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Starts an async load of the flag table. Calls made while a load is in progress are
        /// ignored. AlertsLoading is cleared when no flags are chosen, or by UpdateAsyncFlagList or
        /// CancelFlagsAsync, so a request that never returns leaves refresh blocked until it is cancelled.
        /// </summary>
        private void GetFlagsAsync(string strFlagType)
        {
            // Both the check and the set happen on the calling thread. Callers in this form are UI
            // event handlers.
            if (AlertsLoading)
                return;
            else
                AlertsLoading = true;

            // With no flags chosen for display, no request is sent. The header shows the last run
            // time and settings, and every flag tool stays disabled.
            if (iCareUtilities.FlagSettings().Contains("{No flags selected for display}"))
            {
                // Example: if no last run time is known, GetFlagLastRunDT returns
                // DateTime.MinValue and the header reads "Flag data current as of: {Not
                // Available}".
                lblFlagHeader.Text = "Flag data current as of: " + 
                    (iCareUtilities.GetFlagLastRunDT() == DateTime.MinValue ? "{Not Available}\n" :
                    (iCareUtilities.GetFlagLastRunDT()).ToString(iCareUtilities.DateTimeDispFormat()) + "\n");
                lblFlagHeader.Text += "Flag Setup=" + iCareUtilities.FlagSettings();

                string[] arBtns = new string[] { "Clear", "Show", "Refresh", "ugtb", "cboFlagView" };
                for (int i = 0; i < arBtns.Length; i++)
                {
                    this.utbmFlags.Tools[arBtns[i]].SharedProps.Enabled = false;
                }

                utbmFlags.Tools["UpdatingAnimation"].SharedProps.Visible = false;
                cboFlagView.Enabled = false;

                // Drops the old table so the grid no longer shows stale rows. A later load creates
                // it again.
                if (ugdAlerts.DataSource != null)
                {
                    // Assumes the table is present whenever the grid is bound.
                    // DataTableCollection.Remove throws when the name is missing.
                    dsFlags.Tables.Remove("AsyncFlags");
                    ugdAlerts.DataSource = null;
                }
                
                AlertsLoading = false;
                return;
            }

            ((LabelTool)this.utbmFlags.Tools["Updating"]).SharedProps.Caption = "";
            lblFlagHeader.Text = "Retrieving Flag Data...";
            utbmFlags.Tools["UpdatingAnimation"].SharedProps.Visible = true;

            // These tools stay disabled until UpdateAsyncFlagList or CancelFlagsAsync enables them
            // again, which keeps a second request from starting mid-load.
            string[] arBtns1 = new string[] { "Clear", "Show", "Refresh", "ugtb", "cboFlagView" };
            for (int i = 0; i < arBtns1.Length; i++)
            {
                this.utbmFlags.Tools[arBtns1[i]].SharedProps.Enabled = false;
            }

            cboFlagView.Enabled = false;

            // The old "AsyncFlags" table is removed before the request so the future can add a new
            // table under the same name in dsFlags.
            if (ugdAlerts.DataSource != null)
                if (this.dsFlags.Tables.Contains("AsyncFlags"))
                {
                    dsFlags.Tables.Remove("AsyncFlags");
                }
            
            // Example: RefreshView passes "A", which gives the command "BQI GET FLAGS^A".
            string strCmd = "BQI GET FLAGS^" + strFlagType;
            iCareCore.Logging.LogService.LogInfo("Async Job Scheduled: " + strCmd, (string)null, (Caller)null);
            // The future is stored so CancelFlagsAsync can reach it. Its Returned event leads to
            // UpdateAsyncFlagList.
            alertsFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(strCmd, dsFlags, "AsyncFlags");
            // The handler is attached after the request starts. A result raised before this line
            // would not reach the grid.
            alertsFuture.Returned += new EventHandler<DataTableFutureEventArgs>(alertsFuture_Returned);
        }

        private void InitPatientView(DPatientView dpv)
        {
            dpv.InitializeForm();
        }

        /// <summary>
        /// Maps the combo value to a DataView filter on FLAG_STATUS: "S" for active, "H" for
        /// hidden, and "A" for no filter. It then selects the first visible row.
        /// </summary>
        private void SetFlagListFilter()
        {
            // Returns when no load has created the table yet.
            if (dsFlags.Tables["AsyncFlags"] == null)
                return;

            // SelectedValue is read with ToString, so the combo must be bound by InitializeForm
            // before a loaded table reaches this switch.
            switch (this.cboFlagView.SelectedValue.ToString())
            {
                case "S" :
                    // The filter acts on the DataView the grid is bound to, so rows drop in and
                    // out without a reload.
                    dsFlags.Tables["AsyncFlags"].DefaultView.RowFilter = "FLAG_STATUS='S'";
                    break;
                case "H" :
                    dsFlags.Tables["AsyncFlags"].DefaultView.RowFilter = "FLAG_STATUS='H'";
                    break;
                case "A" :
                    dsFlags.Tables["AsyncFlags"].DefaultView.RowFilter = "";
                    break;
            }

            this.ugdAlerts.Update();
            // Clearing the selection first means row 0 ends up as the only selected row.
            ugdAlerts.Selected.Rows.Clear();

            //Activate first row in list, if anything remains
            if (ugdAlerts.Rows.Count > 0)
            {
                // Clearing ActiveRow before activating row 0 makes the top row of the filtered
                // view active even if it was active before.
                ugdAlerts.ActiveRow = null;
                ugdAlerts.Rows[0].Activated = true;
                ugdAlerts.Rows[0].Selected = true;
                ((ISelectionManager)ugdAlerts).SetPivotItem(ugdAlerts.Rows[0], false);
            }
        }

        
        /// <summary>
        /// Runs on the UI thread once a load finishes. It binds the grid, applies the current
        /// filter, formatting and default sort, and takes a layout snapshot. The dtFlags argument
        /// is not read; the grid binds to the table held in dsFlags.
        /// </summary>
        private void UpdateAsyncFlagList(DataTable dtFlags)
        {
            // Binding happens on the UI thread, after the request has filled the table in dsFlags.
            ugdAlerts.DataSource = this.dsFlags.Tables["AsyncFlags"].DefaultView;
            this.ugdAlerts.Tag = "Loaded";
            // The display formats are applied before filtering and sorting, so the layout saved at
            // the end includes them.
            iCareUtilities.SetUGDisplayFormats(ugdAlerts);
            // Applied before the default sort. The row it selects is replaced further down once
            // sorting is done.
            SetFlagListFilter();

            // Shows the FLAG_ACTION codes "H" and "S" as "Hide" and "Show".
            ValueList flagActions = new ValueList();
            flagActions.ValueListItems.Add("H", "Hide");
            flagActions.ValueListItems.Add("S", "Show");
            // Only the displayed text changes. The stored codes stay "H" and "S", which
            // ActUponSelectedFlag and the filter depend on.
            ugdAlerts.Layouts.Grid.Rows.Band.Columns["FLAG_ACTION"].ValueList = flagActions;

            //Sort by Flag Date, Patient Name, and Flag Description
            ugdAlerts.Rows.Band.ResetSortedColumns();
            // The default order is newest flag date first, then patient name and flag description
            // ascending.
            this.ugdAlerts.Rows.Band.SortedColumns.Add("FLAG_DATE", true);
            this.ugdAlerts.Rows.Band.SortedColumns.Add("PATIENT_NAME", false);
            this.ugdAlerts.Rows.Band.SortedColumns.Add("FLAG_DESC", false);

            // Update Row Selected and Count Display on Status Bar
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdAlerts, ustsFlagList);

            ((LabelTool)this.utbmFlags.Tools["Updating"]).SharedProps.Caption = "";
            lblFlagHeader.Text = "";
            // The last-run time and settings text now goes into tftbFlags, while lblFlagHeader is
            // kept for status text during a load.
            tftbFlags.Text = "Flag data current as of: " + 
                    (iCareUtilities.GetFlagLastRunDT() == DateTime.MinValue ? "{Not Available}\n" :
                    (iCareUtilities.GetFlagLastRunDT()).ToString(iCareUtilities.DateTimeDispFormat()) + "\n");
            tftbFlags.Text += "Flag Setup=" + iCareUtilities.FlagSettings();

            // Turns off the animation shown by GetFlagsAsync.
            utbmFlags.Tools["UpdatingAnimation"].SharedProps.Visible = false;

            // Hide and Show are not in this list. EnableFlagActions below decides them from the
            // selection.
            string[] arBtns1 = new string[] { "Refresh", "ugtb", "cboFlagView" };
            for (int i = 0; i < arBtns1.Length; i++)
            {
                this.utbmFlags.Tools[arBtns1[i]].SharedProps.Enabled = true;
            }

            // The combo is re-enabled separately from its toolbar host tool.
            cboFlagView.Enabled = true;

            //Activate first row in list, if anything remains
            ugdAlerts.Selected.Rows.Clear();
            // Selecting row 0 after sorting makes the newest flag the selected row.
            if (ugdAlerts.Rows.Count > 0)
            {
                ugdAlerts.ActiveRow = null;
                ugdAlerts.Rows[0].Activated = true;
                ugdAlerts.Rows[0].Selected = true;
                ((ISelectionManager)ugdAlerts).SetPivotItem(ugdAlerts.Rows[0], false);
            }

            //lock down the display layout:
            if (ugdAlerts.Layouts.Exists("DesignTime"))
            {
                // The snapshot is replaced on each load, so Reset View brings back the layout of
                // the latest bind, with formats, value list and default sort.
                ugdAlerts.Layouts.Remove(ugdAlerts.Layouts["DesignTime"]);
            }
            ugdAlerts.Layouts.Add("DesignTime");
            // Copies every property category of the current display layout into the saved layout.
            ugdAlerts.Layouts["DesignTime"].Load(ugdAlerts.DisplayLayout, PropertyCategories.All);

            // Hide and Show are enabled here from the new selection, in both toolbar managers.
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmFlags);
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmMDIMerge);

            // Clearing this here lets the next refresh run.
            AlertsLoading = false;
        }
        #endregion

        #region Widget Events
        /// <summary>
        /// When a context menu opens over a grid row that is not selected, only that row gets
        /// selected, so the menu acts on the row under the cursor. A click inside an existing
        /// selection keeps the whole selection.
        /// </summary>
        private void Alerts_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            // When no source control is given, the current selection is kept.
            if (e.SourceControl != null)
            {
                // This is an exact type test, so a control that only derives from UltraGrid does
                // not pass it.
                if (e.SourceControl.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGrid))
                {
                    // The screen position of the cursor is converted to the grid's client
                    // coordinates to find the element under it.
                    UIElement uiElement = ((UltraGrid)e.SourceControl).DisplayLayout.UIElement.ElementFromPoint(this.ugdAlerts.PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y)));

                    if (uiElement != null)
                    {
                        // Passing true lets GetContext look through parent elements, so a click on
                        // a cell still resolves to its row.
                        UltraGridRow row = (UltraGridRow)uiElement.GetContext(typeof(UltraGridRow), true);
                        if (row != null && !row.Selected)
                        {
                            this.ugdAlerts.Selected.Rows.Clear();
                            this.ugdAlerts.ActiveRow = row;
                            row.Selected = true;
                            ((ISelectionManager)this.ugdAlerts).SetPivotItem(row, false);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Also runs when InitializeForm sets SelectedIndex to 0, which is how the first filter
        /// gets applied.
        /// </summary>
        private void cboFlagView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFlagListFilter();
            // Rows can leave the view through the filter, so the actions and counts are checked
            // again.
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmFlags);
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmMDIMerge);

            // Update Row Selected and Count Display on Status Bar
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdAlerts, ustsFlagList);
        }

        /// <summary>
        /// The form has KeyPreview set, so Enter anywhere in the form opens the selected patients.
        /// </summary>
        private void mdiAlerts_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character KeyPress reports for the Enter key.
            if (e.KeyChar == '\r')
            {
                OpenSelectedFlagPatients();
                // Marks the key as consumed so no other control acts on it.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens or brings forward a patient record for each selected row. The limit is 10 open
        /// records. Reaching it stops the loop, so rows after that point are not opened. A
        /// sensitive patient is skipped when SensitivePatientCheck returns false.
        /// </summary>
        private void OpenSelectedFlagPatients()
        {
            DPatientView dpv;
            foreach (UltraGridRow Row in ugdAlerts.Selected.Rows)
            {
                // The patient key comes from the hidden DFN column.
                int dfn = iCareUtilities.UGCToInt(Row, "DFN");
                dpv = iCareDocumentManager.Current.GetPatientViewByDFN(dfn);
                if (dpv == null)
                {
                    // Checked before each new open. Example: with 9 records open and 3 unopened
                    // patients selected, the first opens (10 open), and on the second the message
                    // is shown and the method returns.
                    if (iCareDocumentManager.Current.Patient_views.Count >= 10)
                    {
                        MessageBox.Show("iCare allows a maximum of 10 patient records to be open at once.\n" +
                                        "Please close some of the open records before opening a new one.");
                        return;
                    }

                    //display notification window for sensitive patient
                    if (iCareUtilities.UGCToStr(Row, "SENS_FLAG") == "Y")
                    {
                        // Declining the check skips only this row and moves on to the next one.
                        if (!iCareUtilities.SensitivePatientCheck(dfn, iCareUtilities.UGCToStr(Row, "PATIENT_NAME"), iCareUtilities.UGCToStr(Row, "HRN")))
                            continue;
                    }
                    // "Alerts" is passed as the source of the open request.
                    iCareDocumentManager.DiCareMain.OpenPatient(dfn, "Alerts");
                }
                else
                {
                    // The record is already open: it is shown, restored from minimized and
                    // activated instead of being opened twice.
                    dpv.Show();
                    // A patient already open does not count against the limit, because this branch
                    // does not check it.
                    dpv.BringToFront();

                    if (dpv.WindowState == FormWindowState.Minimized)
                    {
                        dpv.WindowState = FormWindowState.Normal;
                    }
                    dpv.Activate();
                }
            }
        }

        /// <summary>
        /// Filter dialog handling is shared with other grids through the helper.
        /// </summary>
        private void ugd_BeforeCustomFilterDialog(object sender, BeforeCustomRowFilterDialogEventArgs e)
        {
            if (sender != null)
            {
                iCareUtilities.ugd_BeforeCustomFilterDialog_Common((UltraGrid)sender, e);
            }
        }

        /// <summary>
        /// Entering and leaving the grid both go through shared helpers that take the grid as the
        /// argument.
        /// </summary>
        private void ugd_Enter(object sender, EventArgs e)
        {
            if (sender != null)
            {
                iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
            }
        }

        private void ugd_Leave(object sender, EventArgs e)
        {
            // Skipped while the form is disposing, when the grid may already be torn down.
            if (sender != null && !this.Disposing)
            {
                iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
            }
        }
        
        private void ugdAlerts_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // Merge formatting is applied again whenever the column order changes.
            iCareUtilities.SetUGMergeColFormat(ugdAlerts, 1);
        }

        private void ugdAlerts_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Update Row Selected and Count Display on Status Bar
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdAlerts, ustsFlagList);

            //Activate first row in list, if anything remains
            ugdAlerts.Selected.Rows.Clear();
            // A new row filter can hide the selected rows, so selection moves back to the first
            // visible row.
            if (ugdAlerts.Rows.Count > 0)
            {
                ugdAlerts.ActiveRow = null;
                ugdAlerts.Rows[0].Activated = true;
                ugdAlerts.Rows[0].Selected = true;
                ((ISelectionManager)ugdAlerts).SetPivotItem(ugdAlerts.Rows[0], false);
            }

        }

        private void ugdAlerts_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Hide and Show depend on the selected rows' actions, so both managers are checked on
            // every selection change.
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmFlags);
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmMDIMerge);

            // Update Row Selected and Count Display on Status Bar
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdAlerts, ustsFlagList);
        }

        private void ugdAlerts_AfterSortChange(object sender, BandEventArgs e)
        {
            // Merge formatting is applied again after the row order changes.
            iCareUtilities.SetUGMergeColFormat(ugdAlerts, 1);
        }

        /// <summary>
        /// Cell activation is always cancelled, so clicks select whole rows and the grid is never
        /// put into cell editing.
        /// </summary>
        private void ugdAlerts_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            //Don't allow activation at cell level, only row level should activate
            e.Cancel = true;
            // Because the cell is never activated, each click replaces the selection with this
            // single row and sets it as the anchor.
            ugdAlerts.Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            ((ISelectionManager)ugdAlerts).SetPivotItem(e.Cell.Row, false);
        }

        private void ugdAlerts_ClickCellButton(object sender, CellEventArgs e)
        {
            MessageBox.Show(this, "TODO: Implement Alert " + e.Cell.Text.ToString() + " Event here", "RPMS iCare");
        }

        /// <summary>
        /// A double-click opens the whole selection, not just the row that was clicked.
        /// </summary>
        private void ugdAlerts_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            OpenSelectedFlagPatients();
        }

        private void ugdAlerts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Update Row Selected and Count Display on Status Bar
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdAlerts, ustsFlagList);

            // Done here as well so the initial layout also gets merge formatting.
            iCareUtilities.SetUGMergeColFormat(ugdAlerts, 1);
        }

        /// <summary>
        /// Sets the icon only on the first initialization. Image 6 is keyed
        /// "RestrictedPermission_document.bmp" in imageListAlerts, so its index must stay in step
        /// with that list.
        /// </summary>
        private void ugdAlerts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // ReInitialize is true when a row is refreshed after an edit. SENS_FLAG does not
            // change in this form, so the icon set on the first pass stays correct.
            if (!e.ReInitialize)
            {
                if (iCareUtilities.UGCToStr(e.Row, "SENS_FLAG") == "Y")
                {
                    e.Row.Cells["PATIENT_NAME"].Appearance.Image = this.imageListAlerts.Images[6];
                    // Vertically centres the icon in the patient name cell.
                    e.Row.Cells["PATIENT_NAME"].Appearance.ImageVAlign = VAlign.Middle;
                }
                else
                {
                    // Clears the image explicitly so no icon shows on rows without the flag.
                    e.Row.Cells["PATIENT_NAME"].Appearance.Image = null;
                }
            }
        }

        private void utbmAlerts_ToolValueChanged(object sender, ToolEventArgs e)
        {
            // Only the combo tool keyed "Show Flags Combo" reapplies the filter, but actions and
            // counts are refreshed for any tool.
            if (e.Tool.Key == "Show Flags Combo")
            {
                SetFlagListFilter();
            }
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmFlags);
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmMDIMerge);

            // Update Row Selected and Count Display on Status Bar
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdAlerts, ustsFlagList);
        }

        /// <summary>
        /// The Del shortcut is suppressed while the main window's patient search box is being
        /// edited, so the key goes to the search text.
        /// </summary>
        private void utbmFlags_BeforeShortcutKeyProcessed(object sender, 
            BeforeShortcutKeyProcessedEventArgs e)
        {
            //prevent gridtoolbar from doing stuff while in grid text edit for Search Box:
            Shortcut ttkea = e.Tool.ShortcutResolved;
            // Only the Del shortcut is checked. Every other shortcut runs as usual.
            if (ttkea == Shortcut.Del)
            {
                // The main window's "txtPatientSearch" tool must be a TextBoxTool, or the cast
                // throws.
                if (((TextBoxTool)iCareDocumentManager.DiCareMain.utbmDiCareMain.Tools["txtPatientSearch"]).IsInEditMode)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Handles tools on the in-form toolbar. The status bar counts are refreshed after every
        /// click except Create Panel with nothing selected, which returns early.
        /// </summary>
        private void utbmFlagss_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Both Clear and Show go through ActUponSelectedFlag, which skips any row whose action
            // does not match.
            switch (e.Tool.Key)
            {
                case "Clear" :
                    this.ActUponSelectedFlag("Clear");
                    break;
                case "Show" :
                    this.ActUponSelectedFlag("Show");
                    break;
                case "Refresh" :
                    // Calls GetFlagsAsync directly, so it is blocked in the same way while a load
                    // is running.
                    this.GetFlagsAsync("A");
                    break;
                case "Background Jobs":
                    // The dialog is disposed as soon as it closes.
                    using(DBackProcProperties dbp = new DBackProcProperties())
                    {
                        dbp.ShowDialog();
                    }
                    break;
                case "Create Panel":
                    if (ugdAlerts.Selected.Rows.Count == 0)
                    {
                        MessageBox.Show("Please select at least one patient in the table to include in the panel.");
                        return;
                    }
                    // Several flags can belong to one patient, so DFNs are collected without
                    // duplicates. The comparison is on the DFN string value.
                    ArrayList strDFNs = new ArrayList();
                    foreach (UltraGridRow Row in ugdAlerts.Selected.Rows)
                    {
                        bool flgAdd = true;
                        for (int i = 0; i < strDFNs.Count; i++)
                        {
                            // Example: selected rows with DFNs 101, 101 and 202 give the list
                            // ["101", "202"].
                            if (strDFNs[i].ToString() == iCareUtilities.UGCToStr(Row, "DFN"))
                            {
                                flgAdd = false;
                                break;
                            }
                        }
                        if (flgAdd)
                            strDFNs.Add(iCareUtilities.UGCToStr(Row, "DFN"));
                    }
                    // The default panel name uses DateTime.Now.ToString(), so its format follows
                    // the current culture.
                    mdiAlerts.CreatePanel(strDFNs, "Flags Patients - " + DateTime.Now.ToString());
                    break;
            }

            // Update Row Selected and Count Display on Status Bar
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdAlerts, ustsFlagList);
        }

        private void utbmMDIMerge_BeforeShortcutKeyProcessed(object sender, 
            BeforeShortcutKeyProcessedEventArgs e)
        {
            //prevent gridtoolbar from doing stuff while in grid text edit for Search Box:
            Shortcut ttkea = e.Tool.ShortcutResolved;
            // Applies the same Del guard as utbmFlags_BeforeShortcutKeyProcessed, for the merged
            // menu's shortcuts.
            if (ttkea == Shortcut.Del)
            {
                if (((TextBoxTool)iCareDocumentManager.DiCareMain.utbmDiCareMain.Tools["txtPatientSearch"]).IsInEditMode)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Handles the merged main menu and context menu. The keys are the same as on the in-form
        /// toolbar, plus Reset View and Mail Merge.
        /// </summary>
        private void utbmMDIMerge_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Unlike the in-form toolbar, this handler does not refresh the status bar counts
            // after the switch.
            switch (e.Tool.Key)
            {
                case "Clear":
                    ActUponSelectedFlag("Clear");
                    break;
                case "Show":
                    ActUponSelectedFlag("Show");
                    break;
                case "Refresh":
                    GetFlagsAsync("A");
                    break;
                case "Reset View":
                    // Reset View does nothing until a load has saved the "DesignTime" layout.
                    if (ugdAlerts.Layouts.Exists("DesignTime"))
                    {
                        ugdAlerts.DisplayLayout.Load(ugdAlerts.Layouts["DesignTime"], PropertyCategories.All);

                        // Update Row Selected and Count Display on Status Bar
                        iCareUtilities.UpdateStatusBarRowCounts(this.ugdAlerts, ustsFlagList);
                    }
                    break;
                case "Mail Merge":
                    MailMergeExport();
                    break;
                // Collects DFNs without duplicates, using the same loop as in
                // utbmFlagss_ToolClick.
                case "Create Panel":
                    if (ugdAlerts.Selected.Rows.Count == 0)
                    {
                        MessageBox.Show("Please select at least one patient in the table to include in the panel.");
                        return;
                    }
                    ArrayList strDFNs = new ArrayList();
                    foreach (UltraGridRow Row in ugdAlerts.Selected.Rows)
                    {
                        bool flgAdd = true;
                        for (int i = 0; i < strDFNs.Count; i++)
                        {
                            if (strDFNs[i].ToString() == iCareUtilities.UGCToStr(Row, "DFN"))
                            {
                                flgAdd = false;
                                break;
                            }
                        }
                        if (flgAdd)
                            strDFNs.Add(iCareUtilities.UGCToStr(Row, "DFN"));
                    }
                    mdiAlerts.CreatePanel(strDFNs, "Flags Patients - " + DateTime.Now.ToString());
                    break;
            }
        }
        /// <summary>
        /// Static so the handler does not keep this form alive. It is attached to the mail merge
        /// dialog's toolbars, and only "Instructions" is acted on.
        /// </summary>
        private static void ToolBarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Any other key passes through with no action.
            if (e.Tool.Key == "Instructions")
            {
                DataTable dt;
                string sGlossary = "";
                // The glossary is fetched from the server again on every click, separately from
                // the GlossaryText handed to the dialog.
                dt = iCareDocumentManager.Current.RPMSDataTable("BQI GET MAIL MERGE GLOSSARY", "tmp_Item");
                if (dt.Rows.Count > 0)
                {
                    sGlossary = dt.Rows[0]["TEXT"].ToString();
                    DTextView ms = new DTextView("RPMS iCare - Mail Merge Instructions",
                        sGlossary, true);
                    // Puts the cursor back to the default before the modal glossary window opens.
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    ms.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Sends the distinct DFNs of the selected rows to the server and shows the returned mail
        /// merge list in a grid dialog, with the glossary available under Instructions.
        /// </summary>
        private void MailMergeExport()
        {
            // Holds the glossary command used once the list has come back with rows.
            string strCommand = "BQI GET MAIL MERGE GLOSSARY";

            UltraGrid ug = ugdAlerts;
            // Returns before any server call if nothing is selected.
            if (ug.Selected.Rows.Count <= 0)
            {
                MessageBox.Show("Mail Merge Export requires at least 1 patient be selected.");
                return;
            }

            // One entry per patient, even when that patient has several selected flags.
            ArrayList strDFNs = new ArrayList();
            foreach (UltraGridRow Row in ug.Selected.Rows)
            {
                bool flgAdd = true;
                for (int i = 0; i < strDFNs.Count; i++)
                {
                    if (strDFNs[i].ToString() == iCareUtilities.UGCToStr(Row, "DFN"))
                    {
                        flgAdd = false;
                        break;
                    }
                }
                if (flgAdd)
                    strDFNs.Add(iCareUtilities.UGCToStr(Row, "DFN"));
            }

            {
                string sPatientList;
                sPatientList = string.Empty;
                // Builds one separator-joined string from the DFN list, in selection order.
                for (int i = 0; i < strDFNs.Count; i++)
                {
                    if (sPatientList == string.Empty)
                    {
                        sPatientList = strDFNs[i].ToString();
                    }
                    else
                    {
                        // DFNs are joined with the 0x1C separator character. Example: 101 and 202
                        // give "101\x1C202", and the command then ends "^^^101\x1C202".
                        sPatientList = sPatientList + "\x1C" + strDFNs[i].ToString();
                    }
                }
                DataTable dt;
                string sCommand;
                // The DFN list goes into the piece after three carets, with the pieces before it
                // left empty.
                sCommand = "BQI MAIL MERGE LIST^^^" + sPatientList;

                try
                {
                    // A failure from the list request is handled by the catch below. The glossary
                    // request further down has no such handler.
                    dt = iCareDocumentManager.Current.RPMSDataTable(sCommand, "tmp_Item");
                }
                catch (Exception ex)
                {
                    // "RPC Call Failed:" is 16 characters long, so Substring(16) shows only the
                    // server's message. Other errors are rethrown.
                    if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:"))
                    {
                        MessageBox.Show(ex.Message.Substring(16));
                        return;
                    }
                    else if (ex.InnerException != null 
                        && ex.InnerException.Message != null
                        && ex.InnerException.Message.StartsWith("RPC Call Failed:"))
                    {
                        MessageBox.Show(ex.InnerException.Message.Substring(16));
                        return;
                    }
                    else
                        throw;
                }
                
                // An empty list shows "No Data Available" and opens no dialog.
                if (dt.Rows.Count > 0)
                {
                    string sGlossary = "";
                    DataTable dt1;
                    // The glossary is fetched only when the list has rows. An empty glossary still
                    // opens the dialog.
                    dt1 = iCareDocumentManager.Current.RPMSDataTable(strCommand, "tmp_Item");
                    if (dt1.Rows.Count > 0)
                    {
                        // Only the TEXT field of the glossary's first row is used.
                        sGlossary = dt1.Rows[0]["TEXT"].ToString();
                    }

                    //DGridView adjusted to show Mail Merge Export
                    DGridView ms = new DGridView();
                    ms.Text = "Mail Merge Export";
                    // The dialog's header, underlines and print/Excel title are set for the export
                    // before InitializeForm runs.
                    ms.PreventHeader = true;
                    ms.RemoveUnderlines = true;
                    ms.PrintExcelTitle = "Mail Merge Export";

                    // Mail Merge menu holding the Instructions item
                    PopupMenuTool mailMergeMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Mail Merge");
                    // Adds a new "Mail Merge" menu to the dialog's main menu manager. It is later
                    // filled with the Instructions item and placed at the top of the File menu.
                    mailMergeMenu.SharedProps.Caption = "Mail Merge";
                    ms.MainMenuToolBarManager.Tools.Add(mailMergeMenu);
                    PopupMenuTool MM;  // File menu
                    // The dialog's main menu must already have a tool keyed "File".
                    MM = ((Infragistics.Win.UltraWinToolbars.PopupMenuTool)ms.MainMenuToolBarManager.Tools["File"]);

                    // toolbar button
                    Infragistics.Win.UltraWinToolbars.ButtonTool tempToolB = new Infragistics.Win.UltraWinToolbars.ButtonTool("Instructions");
                    tempToolB.SharedProps.Caption = "Instructions";
                    tempToolB.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
                    // The image is looked up by key, so "Envelope.bmp" must stay in
                    // imageListAlerts.
                    tempToolB.SharedProps.AppearancesSmall.Appearance.Image = imageListAlerts.Images["Envelope.bmp"];
                    ms.ToolBarManager.ImageListSmall = this.imageListAlerts;
                    ms.ToolBarManager.ImageTransparentColor = Color.Fuchsia;
                    tempToolB.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
                    ms.ToolBarManager.Tools.Add(tempToolB);

                    // menu item
                    Infragistics.Win.UltraWinToolbars.ButtonTool tempToolM = new Infragistics.Win.UltraWinToolbars.ButtonTool("Instructions");
                    tempToolM.SharedProps.Caption = "Instructions";
                    tempToolM.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
                    tempToolM.SharedProps.AppearancesSmall.Appearance.Image = imageListAlerts.Images["Envelope.bmp"];
                    ms.MainMenuToolBarManager.ImageListSmall = this.imageListAlerts;
                    ms.MainMenuToolBarManager.ImageTransparentColor = Color.Fuchsia;
                    tempToolM.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
                    ms.MainMenuToolBarManager.Tools.Add(tempToolM);

                    ((Infragistics.Win.UltraWinToolbars.UltraToolbarBase)(ms.ToolBarManager.Toolbars[0])).Tools.InsertTool(0, "Instructions");

                    mailMergeMenu.Tools.AddTool("Instructions");

                    // Puts the Mail Merge menu at the top of the File menu.
                    MM.Tools.InsertTool(0, "Mail Merge");

                    // Both managers use the same static handler, so Instructions works the same
                    // from the toolbar and from the menu.
                    ms.ToolBarManager.ToolClick += new ToolClickEventHandler(ToolBarManager_ToolClick);

                    ms.MainMenuToolBarManager.ToolClick += new ToolClickEventHandler(ToolBarManager_ToolClick);

                    ms.GlossaryText = sGlossary;
                    ms.FormDataTable = dt;
                    // The glossary and data table have to be set before InitializeForm, which runs
                    // before the modal ShowDialog.
                    ms.InitializeForm();
                    ms.ShowDialog();
                }
                else
                {
                    // Shown when the server returns an empty list.
                    MessageBox.Show("No Data Available", "RPMS iCare");
                }
            }
        }

        /// <summary>
        /// Row deletion is always cancelled with no prompt, even though the layout allows delete,
        /// so no key or command removes rows from the list.
        /// </summary>
        private void ugdAlerts_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
            // DisplayPromptMsg is turned off so cancelling shows no confirmation dialog.
            e.Cancel = true;
        }

        private void ugtbAlerts_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // The same steps as the Reset View case in utbmMDIMerge_ToolClick.
                case "Reset View":
                    if (ugdAlerts.Layouts.Exists("DesignTime"))
                    {
                        ugdAlerts.DisplayLayout.Load(ugdAlerts.Layouts["DesignTime"], PropertyCategories.All);

                        // Update Row Selected and Count Display on Status Bar
                        iCareUtilities.UpdateStatusBarRowCounts(this.ugdAlerts, ustsFlagList);
                    }
                    break;
                case "Refresh":
                    // RefreshView uses the same GetFlagsAsync("A") path as the other Refresh
                    // tools.
                    RefreshView();
                    break;
                case "Mail Merge":
                    MailMergeExport();
                    break;
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiAlerts));
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn dfn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DFN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn patientName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PATIENT_NAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn hrn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HRN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dob = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dpcp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DPCP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn flagDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn flagDesc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_DESC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn flagType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn flagDefIEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_DEF_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn flagIEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn flagAction = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_ACTION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn flagStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FLAG_STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn sensFlag = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENS_FLAG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GENDER = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GENDER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn AGE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AGE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SEX = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SEX");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbAlertsTools");
            Infragistics.Win.UltraWinToolbars.ButtonTool deleteCmd1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool refreshCmd1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.UltraWinToolbars.ButtonTool tempCreatePanel1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
            Infragistics.Win.UltraWinToolbars.LabelTool tempShowLabel2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Show Label");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tempFlagView = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboFlagView");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tempAlertHeader = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FlagHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tempUpdateAnim = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ButtonTool tempJobs = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.LabelTool tempSpacer4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.LabelTool tempUpdating = new Infragistics.Win.UltraWinToolbars.LabelTool("Updating");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tempGrid2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.ButtonTool deleteCmd2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool refreshCmd2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool tempRefreshFlags = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool displayLabel = new Infragistics.Win.UltraWinToolbars.LabelTool("Show Label");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool showAlertsComboItem = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Show Flags Combo");
            Infragistics.Win.ValueList showCombo = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem activeItem = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem hiddenItem = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem showAllItem = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.LabelTool tempSpacer2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool tempGrid1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("ugtb");
            Infragistics.Win.UltraWinToolbars.LabelTool tempUpdatingLabel = new Infragistics.Win.UltraWinToolbars.LabelTool("Updating");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool updatingButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Updating Animation");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ctcUpdateAnimation = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("UpdatingAnimation");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ctcAlertsHeader = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("FlagHeader");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ctcAlertsCombo = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("cboFlagView");
            Infragistics.Win.UltraWinToolbars.ButtonTool tempBackgroundJobs = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool tempCreatePanel2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel26 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel27 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel29 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel28 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar utbMDIMerge = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbMDIMerge");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbarsPopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolsCmd = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ultraToolbarsPopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool alerts = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Alerts");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mAlerts = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Alerts");
            Infragistics.Win.UltraWinToolbars.ButtonTool deleteCmd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool refreshCmd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.UltraWinToolbars.ButtonTool mRefreshFlags = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool mCreatePanel2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool deleteCmd3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool refreshCmd3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool refreshCmd4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool toolsCmd3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool tempMailMergeButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mail Merge");
            Infragistics.Win.UltraWinToolbars.ButtonTool tempResetButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool refreshCmd5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool mergeCmd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mail Merge");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool resetCmd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool tempCreatePanel = new Infragistics.Win.UltraWinToolbars.ButtonTool("Create Panel");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            this.cboFlagView = new System.Windows.Forms.ComboBox();
            this.lblFlagHeader = new Infragistics.Win.Misc.UltraLabel();
            this.pictureUpdateAnim = new System.Windows.Forms.PictureBox();
            this.ugtbAlerts = new GalvoZa.iCare.Controls.ultraGridToolbar();
            this.ugdAlerts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.imageListAlerts = new System.Windows.Forms.ImageList(this.components);
            this.panelFlagFill = new System.Windows.Forms.Panel();
            this.tftbFlags = new GalvoZa.iCare.Controls.TabFormattedTextBox();
            this._panelFlagFill_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmFlags = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panelFlagFill_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panelFlagFill_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panelFlagFill_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ustsFlagList = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._mdiFlags_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmMDIMerge = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._mdiFlags_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._mdiFlags_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._mdiFlags_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdAlerts)).BeginInit();
            this.panelFlagFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbmFlags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsFlagList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmMDIMerge)).BeginInit();
            this.SuspendLayout();
            // 
            // cboFlagView
            // 
            this.cboFlagView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlagView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFlagView.Items.AddRange(new object[] {
            "Active Flags",
            "All Flags",
            "Hidden Flags"});
            this.cboFlagView.Location = new System.Drawing.Point(295, 16);
            this.cboFlagView.Name = "cboFlagView";
            this.cboFlagView.Size = new System.Drawing.Size(98, 21);
            this.cboFlagView.TabIndex = 0;
            this.cboFlagView.SelectedIndexChanged += new System.EventHandler(this.cboFlagView_SelectedIndexChanged);
            // 
            // lblFlagHeader
            // 
            appearance11.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance11.TextVAlignAsString = "Middle";
            this.lblFlagHeader.Appearance = appearance11;
            this.lblFlagHeader.AutoSize = true;
            this.lblFlagHeader.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblFlagHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlagHeader.Location = new System.Drawing.Point(285, 6);
            this.lblFlagHeader.Name = "lblFlagHeader";
            this.lblFlagHeader.Size = new System.Drawing.Size(8, 0);
            this.lblFlagHeader.TabIndex = 67;
            this.lblFlagHeader.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // pictureUpdateAnim
            // 
            this.pictureUpdateAnim.BackColor = System.Drawing.Color.Transparent;
            this.pictureUpdateAnim.Image = ((System.Drawing.Image)(resources.GetObject("pictureUpdateAnim.Image")));
            this.pictureUpdateAnim.Location = new System.Drawing.Point(-10000, -10000);
            this.pictureUpdateAnim.Name = "pictureUpdateAnim";
            this.pictureUpdateAnim.Size = new System.Drawing.Size(47, 12);
            this.pictureUpdateAnim.TabIndex = 13;
            this.pictureUpdateAnim.TabStop = false;
            // 
            // ugtbAlerts
            // 
            this.ugtbAlerts.BackColor = System.Drawing.Color.Transparent;
            this.ugtbAlerts.ExcelExportConfHeader = "";
            this.ugtbAlerts.ExcelExportDocumentTitle = "";
            this.ugtbAlerts.IsAutoPositioning = false;
            this.ugtbAlerts.Location = new System.Drawing.Point(-10000, -10000);
            this.ugtbAlerts.Name = "ugtbAlerts";
            this.ugtbAlerts.PreventHeader = false;
            this.ugtbAlerts.Size = new System.Drawing.Size(165, 22);
            this.ugtbAlerts.TabIndex = 8;
            this.ugtbAlerts.TabStop = false;
            this.ugtbAlerts.ultraGridBinding = this.ugdAlerts;
            this.ugtbAlerts.UserInitials = "";
            // 
            // ugdAlerts
            // 
            this.ugdAlerts.AllowDrop = true;
            this.utbmMDIMerge.SetContextMenuUltra(this.ugdAlerts, "Alerts");
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdAlerts.DisplayLayout.Appearance = appearance17;
            dfn.Header.VisiblePosition = 11;
            dfn.Hidden = true;
            patientName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            patientName.Header.Caption = "Patient Name";
            patientName.Header.VisiblePosition = 1;
            patientName.Width = 175;
            hrn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            hrn.Header.VisiblePosition = 2;
            hrn.Width = 79;
            dob.Header.VisiblePosition = 6;
            dpcp.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            dpcp.Header.Caption = "Designated PCP";
            dpcp.Header.VisiblePosition = 9;
            flagDate.Format = "MMM dd, yyyy";
            flagDate.Header.Caption = "Flag Date";
            flagDate.Header.VisiblePosition = 0;
            flagDesc.Header.Caption = "Flag Description";
            flagDesc.Header.VisiblePosition = 8;
            flagDesc.Width = 136;
            flagType.Header.Caption = "Flag Type";
            flagType.Header.VisiblePosition = 7;
            flagType.Width = 114;
            flagDefIEN.Header.VisiblePosition = 10;
            flagDefIEN.Hidden = true;
            flagIEN.Header.VisiblePosition = 12;
            flagIEN.Hidden = true;
            flagAction.Header.Caption = "Action";
            flagAction.Header.VisiblePosition = 13;
            flagAction.Hidden = true;
            flagStatus.Header.VisiblePosition = 14;
            flagStatus.Hidden = true;
            sensFlag.Header.VisiblePosition = 15;
            sensFlag.Hidden = true;
            GENDER.Header.Caption = "Gender";
            GENDER.Header.VisiblePosition = 4;
            GENDER.Width = 75;
            AGE.Header.Caption = "Age";
            AGE.Header.VisiblePosition = 5;
            AGE.Width = 55;
            SEX.Header.Caption = "Sex";
            SEX.Header.VisiblePosition = 3;
            SEX.Width = 55;
            ultraGridBand8.Columns.AddRange(new object[] {
            dfn,
            patientName,
            hrn,
            dob,
            dpcp,
            flagDate,
            flagDesc,
            flagType,
            flagDefIEN,
            flagIEN,
            flagAction,
            flagStatus,
            sensFlag,
            GENDER,
            AGE,
            SEX});
            this.ugdAlerts.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ugdAlerts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdAlerts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdAlerts.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdAlerts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
            this.ugdAlerts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdAlerts.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ugdAlerts.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdAlerts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdAlerts.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            this.ugdAlerts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdAlerts.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.ugdAlerts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ugdAlerts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ugdAlerts.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.ugdAlerts.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugdAlerts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdAlerts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdAlerts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ugdAlerts.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdAlerts.DisplayLayout.Override.CellAppearance = appearance15;
            this.ugdAlerts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdAlerts.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdAlerts.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdAlerts.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdAlerts.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.ugdAlerts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdAlerts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ugdAlerts.DisplayLayout.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VirtualRect;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.Color.Silver;
            this.ugdAlerts.DisplayLayout.Override.RowAppearance = appearance2;
            this.ugdAlerts.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdAlerts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdAlerts.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdAlerts.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.ugdAlerts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.ugdAlerts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdAlerts.DisplayLayout.Override.TemplateAddRowAppearance = appearance4;
            this.ugdAlerts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdAlerts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdAlerts.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdAlerts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdAlerts.Location = new System.Drawing.Point(0, 50);
            this.ugdAlerts.Name = "ugdAlerts";
            this.ugdAlerts.Size = new System.Drawing.Size(592, 472);
            this.ugdAlerts.TabIndex = 5;
            this.ugdAlerts.Text = "ultraGrid1";
            this.ugdAlerts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdAlerts_InitializeLayout);
            this.ugdAlerts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdAlerts_InitializeRow);
            this.ugdAlerts.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdAlerts_ClickCellButton);
            this.ugdAlerts.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdAlerts_AfterSelectChange);
            this.ugdAlerts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdAlerts_BeforeCellActivate);
            this.ugdAlerts.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(ugdAlerts_BeforeRowsDeleted);
            this.ugdAlerts.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdAlerts_DoubleClickRow);
            this.ugdAlerts.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugdAlerts_AfterSortChange);
            this.ugdAlerts.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugdAlerts_AfterColPosChanged);
            this.ugdAlerts.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugdAlerts_AfterRowFilterChanged);
            this.ugdAlerts.BeforeCustomRowFilterDialog += new Infragistics.Win.UltraWinGrid.BeforeCustomRowFilterDialogEventHandler(this.ugd_BeforeCustomFilterDialog);
            this.ugdAlerts.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdAlerts.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // imageListAlerts
            // 
            this.imageListAlerts.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAlerts.ImageStream")));
            this.imageListAlerts.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListAlerts.Images.SetKeyName(0, "Delete.bmp");
            this.imageListAlerts.Images.SetKeyName(1, "Refresh_Cancel.bmp");
            this.imageListAlerts.Images.SetKeyName(2, "Edit_Redo.bmp");
            this.imageListAlerts.Images.SetKeyName(3, "Refresh.bmp");
            this.imageListAlerts.Images.SetKeyName(4, "DeleteTable.bmp");
            this.imageListAlerts.Images.SetKeyName(5, "DOWNLOAD_00.gif");
            this.imageListAlerts.Images.SetKeyName(6, "RestrictedPermission_document.bmp");
            this.imageListAlerts.Images.SetKeyName(7, "Envelope.bmp");
            this.imageListAlerts.Images.SetKeyName(8, "Edit_Undo.bmp");
            this.imageListAlerts.Images.SetKeyName(9, "BackgroundWorker.bmp");
            this.imageListAlerts.Images.SetKeyName(10, "NewDocument.bmp");
            // 
            // panelFlagFill
            // 
            this.panelFlagFill.Controls.Add(this.cboFlagView);
            this.panelFlagFill.Controls.Add(this.lblFlagHeader);
            this.panelFlagFill.Controls.Add(this.pictureUpdateAnim);
            this.panelFlagFill.Controls.Add(this.ugtbAlerts);
            this.panelFlagFill.Controls.Add(this.ugdAlerts);
            this.panelFlagFill.Controls.Add(this.tftbFlags);
            this.panelFlagFill.Controls.Add(this._panelFlagFill_Toolbars_Dock_Area_Left);
            this.panelFlagFill.Controls.Add(this._panelFlagFill_Toolbars_Dock_Area_Right);
            this.panelFlagFill.Controls.Add(this._panelFlagFill_Toolbars_Dock_Area_Bottom);
            this.panelFlagFill.Controls.Add(this.ustsFlagList);
            this.panelFlagFill.Controls.Add(this._panelFlagFill_Toolbars_Dock_Area_Top);
            this.panelFlagFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFlagFill.Location = new System.Drawing.Point(0, 22);
            this.panelFlagFill.Name = "panelFlagFill";
            this.panelFlagFill.Size = new System.Drawing.Size(592, 544);
            this.panelFlagFill.TabIndex = 8;
            // 
            // tftbFlags
            // 
            appearance3.FontData.BoldAsString = "True";
            this.tftbFlags.Appearance = appearance3;
            this.tftbFlags.AutoSize = true;
            this.tftbFlags.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.tftbFlags.Dock = System.Windows.Forms.DockStyle.Top;
            this.tftbFlags.Location = new System.Drawing.Point(0, 47);
            this.tftbFlags.Name = "tftbFlags";
            this.tftbFlags.ReadOnly = true;
            this.tftbFlags.Size = new System.Drawing.Size(592, 3);
            this.tftbFlags.TabIndex = 83;
            this.tftbFlags.TabStop = false;
            this.tftbFlags.Value = "";
            // 
            // _panelFlagFill_Toolbars_Dock_Area_Left
            // 
            this._panelFlagFill_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelFlagFill_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panelFlagFill_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panelFlagFill_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelFlagFill_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._panelFlagFill_Toolbars_Dock_Area_Left.Name = "_panelFlagFill_Toolbars_Dock_Area_Left";
            this._panelFlagFill_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 475);
            this._panelFlagFill_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmFlags;
            // 
            // utbmFlags
            // 
            this.utbmFlags.DesignerFlags = 1;
            this.utbmFlags.DockWithinContainer = this.panelFlagFill;
            this.utbmFlags.ImageListSmall = this.imageListAlerts;
            this.utbmFlags.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.utbmFlags.LockToolbars = true;
            this.utbmFlags.MdiMergeable = false;
            this.utbmFlags.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmFlags.ShowFullMenusDelay = 500;
            this.utbmFlags.ShowQuickCustomizeButton = false;
            this.utbmFlags.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            this.utbmFlags.BeforeShortcutKeyProcessed += new Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventHandler(this.utbmFlags_BeforeShortcutKeyProcessed);            
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 0;
            ultraToolbar3.FloatingLocation = new System.Drawing.Point(233, 208);
            ultraToolbar3.FloatingSize = new System.Drawing.Size(567, 40);
            ultraToolbar3.IsStockToolbar = false;
            tempShowLabel2.InstanceProps.IsFirstInGroup = true;
            tempFlagView.ControlName = "cboFlagView";
            tempFlagView.InstanceProps.Width = 98;
            tempAlertHeader.ControlName = "lblFlagHeader";
            tempAlertHeader.InstanceProps.Width = 2;
            tempUpdateAnim.ControlName = "pictureUpdateAnim";
            tempUpdateAnim.InstanceProps.Width = 47;
            tempSpacer4.InstanceProps.Width = 25;
            tempGrid2.ControlName = "ugtbAlerts";
            tempGrid2.InstanceProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            tempGrid2.InstanceProps.Width = 165;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            deleteCmd1,
            refreshCmd1,
            tempCreatePanel1,
            tempShowLabel2,
            tempFlagView,
            tempAlertHeader,
            tempUpdateAnim,
            tempJobs,
            tempSpacer4,
            tempUpdating,
            tempGrid2});
            ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar3.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.TextAfterImage;
            ultraToolbar3.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar3.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar3.Text = "utbAlertsTools";
            this.utbmFlags.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar3});
            appearance16.Image = "DeleteTable.bmp";
            deleteCmd2.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            deleteCmd2.SharedPropsInternal.Caption = "Hide";
            appearance18.Image = "Edit_Redo.bmp";
            refreshCmd2.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            refreshCmd2.SharedPropsInternal.Caption = "Show";
            appearance19.Image = "Refresh.bmp";
            tempRefreshFlags.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            tempRefreshFlags.SharedPropsInternal.Caption = "Refresh";
            tempRefreshFlags.SharedPropsInternal.ToolTipText = "Refresh Flag List";
            displayLabel.SharedPropsInternal.Caption = "Show:";
            displayLabel.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            showAlertsComboItem.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            showAlertsComboItem.Text = "Active Alerts";
            showCombo.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
            activeItem.DataValue = "S";
            activeItem.DisplayText = "Active Flags";
            showAllItem.DataValue = "A";
            showAllItem.DisplayText = "All Flags";
            hiddenItem.DataValue = "H";
            hiddenItem.DisplayText = "Hidden Flags";
            showCombo.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            activeItem,
            showAllItem,
            hiddenItem});
            showAlertsComboItem.ValueList = showCombo;
            tempSpacer2.SharedPropsInternal.Spring = true;
            tempGrid1.ControlName = "ugtbAlerts";
            tempGrid1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            tempGrid1.SharedPropsInternal.Width = 165;
            appearance21.FontData.BoldAsString = "True";
            tempUpdatingLabel.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            appearance22.Image = "DOWNLOAD_00.gif";
            updatingButtonTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            updatingButtonTool.SharedPropsInternal.Caption = "Updating...";
            updatingButtonTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ctcUpdateAnimation.ControlName = "pictureUpdateAnim";
            ctcUpdateAnimation.SharedPropsInternal.Width = 47;
            ctcAlertsHeader.ControlName = "lblFlagHeader";
            ctcAlertsHeader.SharedPropsInternal.Width = 2;
            ctcAlertsCombo.ControlName = "cboFlagView";
            ctcAlertsCombo.SharedPropsInternal.Enabled = false;
            ctcAlertsCombo.SharedPropsInternal.Width = 98;
            appearance45.Image = "BackgroundWorker.bmp";
            tempBackgroundJobs.SharedPropsInternal.AppearancesSmall.Appearance = appearance45;
            tempBackgroundJobs.SharedPropsInternal.ToolTipText = "Check status of background jobs";
            appearance48.Image = "NewDocument.bmp";
            tempCreatePanel2.SharedPropsInternal.AppearancesSmall.Appearance = appearance48;
            tempCreatePanel2.SharedPropsInternal.Caption = "Create A Panel";
            this.utbmFlags.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            deleteCmd2,
            refreshCmd2,
            tempRefreshFlags,
            displayLabel,
            showAlertsComboItem,
            tempSpacer2,
            tempGrid1,
            tempUpdatingLabel,
            updatingButtonTool,
            ctcUpdateAnimation,
            ctcAlertsHeader,
            ctcAlertsCombo,
            tempBackgroundJobs,
            tempCreatePanel2});
            this.utbmFlags.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmFlagss_ToolClick);
            // 
            // _panelFlagFill_Toolbars_Dock_Area_Right
            // 
            this._panelFlagFill_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelFlagFill_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panelFlagFill_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panelFlagFill_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelFlagFill_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(592, 47);
            this._panelFlagFill_Toolbars_Dock_Area_Right.Name = "_panelFlagFill_Toolbars_Dock_Area_Right";
            this._panelFlagFill_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 475);
            this._panelFlagFill_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmFlags;
            // 
            // _panelFlagFill_Toolbars_Dock_Area_Top
            // 
            this._panelFlagFill_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelFlagFill_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panelFlagFill_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panelFlagFill_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelFlagFill_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panelFlagFill_Toolbars_Dock_Area_Top.Name = "_panelFlagFill_Toolbars_Dock_Area_Top";
            this._panelFlagFill_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(592, 47);
            this._panelFlagFill_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmFlags;
            // 
            // _panelFlagFill_Toolbars_Dock_Area_Bottom
            // 
            this._panelFlagFill_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panelFlagFill_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._panelFlagFill_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panelFlagFill_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panelFlagFill_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 522);
            this._panelFlagFill_Toolbars_Dock_Area_Bottom.Name = "_panelFlagFill_Toolbars_Dock_Area_Bottom";
            this._panelFlagFill_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(592, 0);
            this._panelFlagFill_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmFlags;
            // 
            // ustsFlagList
            // 
            this.ustsFlagList.Location = new System.Drawing.Point(0, 522);
            this.ustsFlagList.Name = "ustsFlagList";
            this.ustsFlagList.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 2, 2);
            ultraStatusPanel26.Key = "Spring";
            ultraStatusPanel26.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            appearance41.TextHAlignAsString = "Center";
            ultraStatusPanel27.Appearance = appearance41;
            ultraStatusPanel27.Key = "Selected";
            ultraStatusPanel27.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel27.Text = "Total Rows:";
            appearance42.TextHAlignAsString = "Center";
            ultraStatusPanel29.Appearance = appearance42;
            ultraStatusPanel29.Key = "Visible";
            ultraStatusPanel29.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel29.Text = "Visible Rows:";
            appearance43.TextHAlignAsString = "Center";
            ultraStatusPanel28.Appearance = appearance43;
            ultraStatusPanel28.Key = "Total";
            ultraStatusPanel28.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel28.Text = "Selected Rows:";
            this.ustsFlagList.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel26,
            ultraStatusPanel27,
            ultraStatusPanel29,
            ultraStatusPanel28});
            this.ustsFlagList.Size = new System.Drawing.Size(592, 22);
            this.ustsFlagList.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ustsFlagList.TabIndex = 72;
            this.ustsFlagList.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.WindowsXP;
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
            this.utbmMDIMerge.ImageListSmall = this.imageListAlerts;
            this.utbmMDIMerge.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.utbmMDIMerge.LockToolbars = true;
            this.utbmMDIMerge.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.utbmMDIMerge.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmMDIMerge.ShowFullMenusDelay = 500;
            this.utbmMDIMerge.ShowQuickCustomizeButton = false;
            this.utbmMDIMerge.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            this.utbmMDIMerge.BeforeShortcutKeyProcessed += new Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventHandler(this.utbmMDIMerge_BeforeShortcutKeyProcessed);
            utbMDIMerge.DockedColumn = 0;
            utbMDIMerge.DockedRow = 0;
            utbMDIMerge.IsMainMenuBar = true;
            utbMDIMerge.IsStockToolbar = false;
            utbMDIMerge.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraToolbarsPopupMenuTool2,
            toolsCmd});
            utbMDIMerge.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            utbMDIMerge.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            utbMDIMerge.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            utbMDIMerge.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            utbMDIMerge.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            utbMDIMerge.Text = "utbMDIMerge";
            this.utbmMDIMerge.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            utbMDIMerge});
            ultraToolbarsPopupMenuTool1.SharedPropsInternal.Caption = "&File";
            ultraToolbarsPopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            alerts});
            mAlerts.SharedPropsInternal.Caption = "F&lags";
            mAlerts.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            deleteCmd,
            refreshCmd,
            mRefreshFlags,
            mCreatePanel2});
            appearance20.Image = "DeleteTable.bmp";
            deleteCmd3.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            deleteCmd3.SharedPropsInternal.Caption = "&Hide";
            deleteCmd3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F3;
            appearance23.Image = "Edit_Redo.bmp";
            refreshCmd3.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            refreshCmd3.SharedPropsInternal.Caption = "&Show";
            refreshCmd3.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F4;
            appearance24.Image = "Refresh.bmp";
            refreshCmd4.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            refreshCmd4.SharedPropsInternal.Caption = "&Refresh";
            refreshCmd4.SharedPropsInternal.MergeOrder = 14;
            refreshCmd4.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F5;
            toolsCmd3.SharedPropsInternal.Caption = "&Tools";
            toolsCmd3.SharedPropsInternal.MergeType = Infragistics.Win.UltraWinToolbars.MenuMergeType.MergeReplace;
            tempMailMergeButton.InstanceProps.IsFirstInGroup = true;
            toolsCmd3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tempMailMergeButton,
            tempResetButton,
            refreshCmd5});
            appearance50.Image = 7;
            mergeCmd.SharedPropsInternal.AppearancesSmall.Appearance = appearance50;
            mergeCmd.SharedPropsInternal.Caption = "Mail Merge";
            mergeCmd.SharedPropsInternal.MergeOrder = 11;
            mergeCmd.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
            appearance46.Image = 8;
            resetCmd.SharedPropsInternal.AppearancesSmall.Appearance = appearance46;
            resetCmd.SharedPropsInternal.Caption = "Reset View";
            resetCmd.SharedPropsInternal.MergeOrder = 13;
            resetCmd.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            appearance49.Image = "NewDocument.bmp";
            tempCreatePanel.SharedPropsInternal.AppearancesSmall.Appearance = appearance49;
            tempCreatePanel.SharedPropsInternal.Caption = "Create A Panel";
            this.utbmMDIMerge.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraToolbarsPopupMenuTool1,
            mAlerts,
            deleteCmd3,
            refreshCmd3,
            refreshCmd4,
            toolsCmd3,
            mergeCmd,
            resetCmd,
            tempCreatePanel});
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
            // mdiAlerts
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(592, 566);
            this.Controls.Add(this.panelFlagFill);
            this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._mdiFlags_Toolbars_Dock_Area_Top);
            this.KeyPreview = true;
            this.Name = "mdiAlerts";
            this.Text = "mdiAlerts";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mdiAlerts_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpdateAnim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdAlerts)).EndInit();
            this.panelFlagFill.ResumeLayout(false);
            this.panelFlagFill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbmFlags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ustsFlagList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmMDIMerge)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Main menu and context menu manager. Its tools share keys with utbmFlags and are enabled
        /// together by EnableFlagActions.
        /// </summary>
        Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmMDIMerge;
        /// <summary>
        /// The image list and both toolbar managers are created with this container, and Dispose
        /// releases them through it.
        /// </summary>
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Public so other code can reach the grid. Its band defines the flag columns, with DFN,
        /// the two flag IENs, FLAG_ACTION, FLAG_STATUS and SENS_FLAG hidden.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid ugdAlerts;
        /// <summary>
        /// Image index 6 is the sensitive-patient icon, and the key "Envelope.bmp" is used for the
        /// mail merge Instructions tool.
        /// </summary>
        System.Windows.Forms.ImageList imageListAlerts;
        /// <summary>
        /// Hosted in the toolbar tool "FlagHeader". It shows "Retrieving Flag Data..." during a
        /// load and the last-run text when no flags are selected for display.
        /// </summary>
        Infragistics.Win.Misc.UltraLabel lblFlagHeader;
        /// <summary>
        /// Bound to ugdAlerts through ultraGridBinding, so printing, export and its Refresh, Reset
        /// View and Mail Merge tools work on this grid.
        /// </summary>
        public GalvoZa.iCare.Controls.ultraGridToolbar ugtbAlerts;
        /// <summary>
        /// Sits off screen at -10000, -10000 and is shown only through the toolbar tool
        /// "UpdatingAnimation" that hosts it.
        /// </summary>
        public System.Windows.Forms.PictureBox pictureUpdateAnim;
        /// <summary>
        /// Hosted in the toolbar tool "cboFlagView". Its selected value picks the row filter.
        /// </summary>
        private System.Windows.Forms.ComboBox cboFlagView;
        /// <summary>
        /// Fills the form and holds the grid, the header text box, the status bar and the in-form
        /// toolbar's dock areas.
        /// </summary>
        private System.Windows.Forms.Panel panelFlagFill;
        /// <summary>
        /// The in-form toolbar. Its tool keys, such as "Clear", "Show", "Refresh", "ugtb" and
        /// "cboFlagView", are enabled and disabled by name in this form.
        /// </summary>
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmFlags;
        /// <summary>
        /// The four dock areas below belong to utbmMDIMerge and are placed on the form itself.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// These four dock areas belong to utbmFlags and are placed inside panelFlagFill.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelFlagFill_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelFlagFill_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelFlagFill_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panelFlagFill_Toolbars_Dock_Area_Bottom;
        #endregion
        #region alerts - get async alert table
        /// <summary>
        /// Has four panels keyed "Spring", "Selected", "Visible" and "Total", which
        /// UpdateStatusBarRowCounts fills.
        /// </summary>
        public Infragistics.Win.UltraWinStatusBar.UltraStatusBar ustsFlagList;
        /// <summary>
        /// A read-only box docked above the grid. UpdateAsyncFlagList writes the data-as-of time
        /// and flag settings into it.
        /// </summary>
        private GalvoZa.iCare.Controls.TabFormattedTextBox tftbFlags;

        #endregion
    }
}

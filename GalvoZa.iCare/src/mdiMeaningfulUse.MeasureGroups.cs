/*
 * Lets users pick Meaningful Use measures, shows or hides grid rows and column groups to match,
 * and starts background retrieval of by-division reports. The Set...GroupsbyMeasure methods read
 * each top-level tree node's DataKey as a DataRow and match its CODE column against either a row's
 * HIDE_ID cell or a grid group key. Two key prefixes decide what a selection controls: "S1." for
 * the hospital, provider and performance grids, and "MU." for the CQ and CQM grids. Each
 * Get...Async method first checks its filter combos. It then sets a loading flag, locks the
 * filters and toolbar, and schedules a remote command that fills a named table in dsMeaningfulUse.
 * The matching Returned handler passes the result to an UpdateAsync... method on the UI thread.
 * The loading flag stays set when the method returns, so later calls do nothing until something
 * else resets it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Sockets;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using GalvoZa.BMXNet.Ado;

namespace GalvoZa.iCare
{
    public partial class mdiMeaningfulUse : Form
    {

        #region "Public Methods"

        /// <summary>
        /// Fetches the full CQ measure list, lets the user choose from it in a tree dialog, and on
        /// OK rebuilds utrProvidersCQMeasures from the choices. That tree's top-level nodes are
        /// later read by SetProvidersCQGroupsbyMeasure. If the user cancels, the tree and the
        /// SelectedProvidersCQMeasures table stay as they were.
        /// </summary>
        public void EditProvidersCQMeasures()
        {
            string commandText = string.Empty;

            commandText = "BQI GET MU CQ MEASURES^E";

            // Runs the "BQI GET MU CQ MEASURES^E" command and returns its result as a table named
            // "MU Measures".
            DataTable dtProvidersCQMeasures = iCareDocumentManager.Current.RPMSDataTable(commandText, "MU Measures");

            // Renames ID, TYPE and NAME to CODE, CATEGORY1 and DISPLAY_NAME. CODE is the column
            // every Set...GroupsbyMeasure method later reads from node DataKeys. If the result
            // lacks one of these columns, the indexer returns null and the rename throws
            // NullReferenceException.
            dtProvidersCQMeasures.Columns["ID"].ColumnName = "CODE";
            dtProvidersCQMeasures.Columns["TYPE"].ColumnName = "CATEGORY1";
            dtProvidersCQMeasures.Columns["NAME"].ColumnName = "DISPLAY_NAME";
            // Marks every row Unchanged before the table is handed to the dialog.
            dtProvidersCQMeasures.AcceptChanges();

     

            // Passes the full measure list and the current selection tree; the third argument is
            // null.
            DValTreeAddRemove dlgTreeAddRemove = new DValTreeAddRemove(dtProvidersCQMeasures, utrProvidersCQMeasures, null);

            if (dlgTreeAddRemove.ShowDialog(this) == DialogResult.OK)
            {
                // The old table must be removed first, because DataSet.Tables.Add throws
                // DuplicateNameException for a name that is already present.
                if (dsMeaningfulUse.Tables.IndexOf("SelectedProvidersCQMeasures") != -1)
                {
                    dsMeaningfulUse.Tables.Remove("SelectedProvidersCQMeasures");
                }

                // Clone copies only the schema, so the new selection table has the measure columns
                // but no rows.
                DataTable dt = dtProvidersCQMeasures.Clone();
                dt.TableName = "SelectedProvidersCQMeasures";
                dsMeaningfulUse.Tables.Add(dt);

                dsMeaningfulUse.Tables["SelectedProvidersCQMeasures"].Rows.Clear();

                // Clearing first makes the dialog's choice replace the previous selection instead
                // of adding to it.
                utrProvidersCQMeasures.Nodes.Clear();

                // idxCategory carries a running position across categories. Each CopyChildNodes
                // call returns a value, and that value plus one is where the next category starts.
                // For example, a return of 3 makes the next call receive 4.
                int idxCategory = 0;
                foreach (UltraTreeNode categoryNode in dlgTreeAddRemove.SelectedTreeNode.Nodes)
                {
                    idxCategory = iCareUtilities.CopyChildNodes(categoryNode, utrProvidersCQMeasures, idxCategory);
                    idxCategory++;


                }

                // The dialog is disposed only on this OK path.
                dlgTreeAddRemove.Dispose();
            }

        }
        

        #region "TreeView SetGroupsbyMeasure Methods"

        /// <summary>
        /// Shows or hides ugdHospital rows according to utrHospitalPerfMeasures. Rows whose HIDE_ID
        /// contains "S1." stay visible only when it exactly equals the CODE of some top-level tree
        /// node. All other rows are shown. When the tree is empty, every row is hidden, including
        /// rows without "S1.".
        /// </summary>
        public void SetHospitalGroupsbyMeasure()
        {
            // Only the tree's top-level Nodes collection is counted and scanned; child nodes are
            // never matched.
            if (utrHospitalPerfMeasures.Nodes.Count > 0)
            {
                // Every row is hidden first, so the next loop only has to reveal rows. A row left
                // visible from an earlier selection is therefore re-hidden when its measure is
                // deselected.
                foreach (UltraGridRow row  in ugdHospital.Rows)
                {
                    row.Hidden = true;
                }

                foreach (UltraGridRow row in ugdHospital.Rows)
                {
                    string val = iCareUtilities.UGCToStr(row, "HIDE_ID");

                    // Contains matches "S1." anywhere in the value, not only at the start.
                    if (val.Contains("S1."))
                    {
                        for (int ipk = 0; ipk < utrHospitalPerfMeasures.Nodes.Count; ipk++)
                        {
                            // Each top-level node's DataKey must be a DataRow; a key of any other
                            // non-null type throws InvalidCastException.
                            System.Data.DataRow dr = (System.Data.DataRow)utrHospitalPerfMeasures.Nodes[ipk].DataKey;
                            string code = iCareUtilities.RowToValStr(dr, "CODE");

                            // string.Equals is an exact, case-sensitive ordinal comparison. A
                            // HIDE_ID of "S1.3" is shown for tree codes {"S1.3", "S1.7"}, while
                            // "S1.30" also contains "S1." but equals neither code and stays
                            // hidden.
                            if (val.Equals(code))
                            {
                                row.Hidden = false;
                            }

                        }
               
                    }
                    else
                    {
                        row.Hidden = false;
                    }

                }
            }
            else
            {
                // With no selected measures, nothing is revealed.
                foreach (UltraGridRow row in ugdHospital.Rows)
                {
                    row.Hidden = true;
                }

            }

        }

        /// <summary>
        /// Controls the visibility of ugdProviders column groups, not rows. With measures selected,
        /// every group whose key contains "S1." is hidden, and each group whose key equals a
        /// selected CODE is then shown again. Groups without "S1." keep whatever visibility they
        /// already had. With an empty tree, only the "S1." groups are hidden.
        /// </summary>
        public void SetProvidersGroupsbyMeasure()
        {
            if (utrProvidersPerformanceMeasures.Nodes.Count > 0)
            {
                // Rows.Band is the band of the grid's top-level rows; its Groups hold the column
                // groups being toggled.
                foreach (UltraGridGroup group in ugdProviders.Rows.Band.Groups)
                {
                    string key = group.Key.ToString();

                    // Hiding all "S1." groups before the reveal loop means that deselected
                    // measures disappear.
                    if (key.Contains("S1."))
                    {
                        group.Hidden = true;                        
                    }
                    else
                    {
                        // Both branches keep the group's current Hidden value, so a non-"S1."
                        // group hidden elsewhere stays hidden.
                        if (group.Hidden == true)
                        {
                            group.Hidden = true;
                        }
                        else
                        {
                            group.Hidden = false;
                        }
                    }

                }

                // The reveal pass must run after the hide pass above, or the hide pass would undo
                // it.
                for (int ipk = 0; ipk < utrProvidersPerformanceMeasures.Nodes.Count; ipk++)
                {
                    System.Data.DataRow dr = (System.Data.DataRow)utrProvidersPerformanceMeasures.Nodes[ipk].DataKey;
                    string code = iCareUtilities.RowToValStr(dr, "CODE");

                    // Exists is checked first, so a selected CODE with no matching group key is
                    // skipped.
                    if (ugdProviders.Rows.Band.Groups.Exists(iCareUtilities.RowToValStr(dr, "CODE")))
                    {
                        UltraGridGroup groupNode = ugdProviders.Rows.Band.Groups[iCareUtilities.RowToValStr(dr, "CODE")];

                        groupNode.Hidden = false;
                    }

                }

            
            }
            else
            {
                // With no selected measures, only "S1." groups are touched.
                foreach (UltraGridGroup group in ugdProviders.Rows.Band.Groups)
                {
                    string key = group.Key.ToString();

                    if (key.Contains("S1."))
                    {
                        group.Hidden = true;                        
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as SetProvidersGroupsbyMeasure for ugdProvidersCQ, with two differences. It
        /// keys on "MU.", and with measures selected it forces every non-"MU." group visible
        /// instead of keeping its current state.
        /// </summary>
        public void SetProvidersCQGroupsbyMeasure()
        {
            if (utrProvidersCQMeasures.Nodes.Count > 0)
            {
                foreach (UltraGridGroup group in ugdProvidersCQ.Rows.Band.Groups)
                {
                    string key = group.Key.ToString();

                    if (key.Contains("MU."))
                    {
                        group.Hidden = true;
                    }
                    else
                    {
                        group.Hidden = false;
                    }

                }



                // No Exists check is made here, so every top-level node's CODE must name an
                // existing group in this band.
                for (int ipk = 0; ipk < utrProvidersCQMeasures.Nodes.Count; ipk++)
                {
                    System.Data.DataRow dr = (System.Data.DataRow)utrProvidersCQMeasures.Nodes[ipk].DataKey;
                    string code = iCareUtilities.RowToValStr(dr, "CODE");

                    UltraGridGroup groupNode = ugdProvidersCQ.Rows.Band.Groups[iCareUtilities.RowToValStr(dr, "CODE")];

                    groupNode.Hidden = false;

                }


            }
            else
            {
                // An empty tree hides only the "MU." groups; other groups keep their state.
                foreach (UltraGridGroup group in ugdProvidersCQ.Rows.Band.Groups)
                {
                    string key = group.Key.ToString();

                    if (key.Contains("MU."))
                    {
                        group.Hidden = true;
                    }
                }
            }
        }


        /// <summary>
        /// Applies the SetProvidersGroupsbyMeasure rules to ugdPerformanceByDivision using
        /// utrPerformanceByDivisionMeasures. "S1." groups are hidden and then reshown by exact CODE
        /// match. Other groups keep their visibility, and selected codes without a group are
        /// skipped.
        /// </summary>
        public void SetPerformanceByDivisionGroupsbyMeasure()
        {
            if (utrPerformanceByDivisionMeasures.Nodes.Count > 0)
            {
                foreach (UltraGridGroup group in ugdPerformanceByDivision.Rows.Band.Groups)
                {
                    string key = group.Key.ToString();

                    if (key.Contains("S1."))
                    {
                        group.Hidden = true;
                    }
                    else
                    {
                        if (group.Hidden == true)
                        {
                            group.Hidden = true;
                        }
                        else
                        {
                            group.Hidden = false;
                        }
                    }

                }

                // Must follow the hide pass above, for the same reason as in the provider grid.
                for (int ipk = 0; ipk < utrPerformanceByDivisionMeasures.Nodes.Count; ipk++)
                {
                    System.Data.DataRow dr = (System.Data.DataRow)utrPerformanceByDivisionMeasures.Nodes[ipk].DataKey;
                    string code = iCareUtilities.RowToValStr(dr, "CODE");

                    if (ugdPerformanceByDivision.Rows.Band.Groups.Exists(iCareUtilities.RowToValStr(dr, "CODE")))
                    {
                        UltraGridGroup groupNode = ugdPerformanceByDivision.Rows.Band.Groups[iCareUtilities.RowToValStr(dr, "CODE")];

                        groupNode.Hidden = false;
                    }

                }


            }
            else
            {
                // An empty tree hides the "S1." groups and nothing else.
                foreach (UltraGridGroup group in ugdPerformanceByDivision.Rows.Band.Groups)
                {
                    string key = group.Key.ToString();

                    if (key.Contains("S1."))
                    {
                        group.Hidden = true;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the SetProvidersCQGroupsbyMeasure rules to ugdCQMByDivision using
        /// utrCQMByDivisionMeasures. "MU." groups are hidden and non-"MU." groups are forced
        /// visible. Each selected CODE is then shown, and each must match an existing group key.
        /// </summary>
        public void SetCQMByDivisionGroupsbyMeasure()
        {
            if (utrCQMByDivisionMeasures.Nodes.Count > 0)
            {
                foreach (UltraGridGroup group in ugdCQMByDivision.Rows.Band.Groups)
                {
                    string key = group.Key.ToString();

                    if (key.Contains("MU."))
                    {
                        group.Hidden = true;
                    }
                    else
                    {
                        group.Hidden = false;
                    }

                }



                // The group indexer is used directly, so a selected CODE absent from this band's
                // groups is not skipped as it is in the Exists-checked methods.
                for (int ipk = 0; ipk < utrCQMByDivisionMeasures.Nodes.Count; ipk++)
                {
                    System.Data.DataRow dr = (System.Data.DataRow)utrCQMByDivisionMeasures.Nodes[ipk].DataKey;
                    string code = iCareUtilities.RowToValStr(dr, "CODE");

                    UltraGridGroup groupNode = ugdCQMByDivision.Rows.Band.Groups[iCareUtilities.RowToValStr(dr, "CODE")];

                    groupNode.Hidden = false;

                }


            }
            else
            {
                // With no selected measures, only "MU." groups are hidden.
                foreach (UltraGridGroup group in ugdCQMByDivision.Rows.Band.Groups)
                {
                    string key = group.Key.ToString();

                    if (key.Contains("MU."))
                    {
                        group.Hidden = true;
                    }
                }
            }
        }

        /// <summary>
        /// Row-based like SetHospitalGroupsbyMeasure, but for ugdHospitalCQ and the "MU." prefix.
        /// Matching rows stay visible only on an exact CODE match, rows without "MU." are always
        /// shown, and an empty tree hides every row.
        /// </summary>
        public void SetHospitalCQGroupsbyMeasure()
        {
            if (utrHospitalCQMeasures.Nodes.Count > 0)
            {
                // All rows are hidden first so that only the second loop decides what is visible.
                foreach (UltraGridRow row in ugdHospitalCQ.Rows)
                {
                    row.Hidden = true;
                }

                foreach (UltraGridRow row in ugdHospitalCQ.Rows)
                {
                    string val = iCareUtilities.UGCToStr(row, "HIDE_ID");

                    if (val.Contains("MU."))
                    {
                        for (int ipk = 0; ipk < utrHospitalCQMeasures.Nodes.Count; ipk++)
                        {
                            System.Data.DataRow dr = (System.Data.DataRow)utrHospitalCQMeasures.Nodes[ipk].DataKey;
                            string code = iCareUtilities.RowToValStr(dr, "CODE");

                            // The match is exact, so HIDE_ID "MU.1" is not shown by a selected
                            // code "MU.10".
                            if (val.Equals(code))
                            {
                                row.Hidden = false;
                            }

                        }

                    }
                    else
                    {
                        row.Hidden = false;
                    }

                }
            }
            else
            {
                // An empty selection leaves the grid with no visible rows.
                foreach (UltraGridRow row in ugdHospitalCQ.Rows)
                {
                    row.Hidden = true;
                }

            }

        }

        #endregion

        #endregion

        #region "Async Methods"

        #region "CQM By Division"

        /// <summary>
        /// Validates the division, time frame and starting-month combos in that order, and reports
        /// only the first one that is missing. On success it locks the tab's filters and toolbar,
        /// then schedules "BQI MU PERF BY DIVISION" to fill the AsyncPerformanceByDivision table.
        /// The result arrives later through PerformanceByDivisionDataTableFuture_Returned.
        /// </summary>
        public void GetPerformanceByDivisionAsync()
        {
            // Check for async retrieval in progress.
            if (PerformanceByDivisionLoading == true)
            {
                // A call made while a retrieval is pending returns here silently, with no message
                // and no UI change.
                return;
            }

            // Control.Update repaints any invalidated areas of the form right away, before a
            // message box or the UI lock-down below.
            this.Update();

            // A null SelectedValue and one whose text is empty both count as unset.
            if (cboPerformanceByDivisionDivisions.SelectedValue == null || cboPerformanceByDivisionDivisions.SelectedValue.ToString() == string.Empty)
            {
                ulblPerformanceByDivision.Text = "";
                if (ugdPerformanceByDivision.DataSource != null)
                {
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivision") != -1)
                    {
                        // Clear removes the rows but keeps the table and its columns. Rebinding to
                        // its DefaultView leaves the grid empty but still structured, instead of
                        // showing stale results. This happens only if both the grid has a data
                        // source and the table exists.
                        dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].Clear();
                        ugdPerformanceByDivision.DataSource = dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].DefaultView;
                        ugdPerformanceByDivision.Tag = "Refresh";
                    }
                }

                if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivisionTooltips") != -1)
                {
                    // The tooltip table is removed outright rather than cleared.
                    dsMeaningfulUse.Tables.Remove("AsyncPerformanceByDivisionTooltips");
                }

                MessageBox.Show("Division wasn't set.  Please select a division.");
                cboPerformanceByDivisionDivisions.Focus();
            }
            else if (cboPerformanceByDivisionTimeFrame.SelectedValue == null || cboPerformanceByDivisionTimeFrame.SelectedValue.ToString() == string.Empty)
            {
                ulblPerformanceByDivision.Text = "";
                if (ugdPerformanceByDivision.DataSource != null)
                {
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivision") != -1)
                    {
                        dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].Clear();
                        ugdPerformanceByDivision.DataSource = dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].DefaultView;
                        ugdPerformanceByDivision.Tag = "Refresh";
                    }
                }

                if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivisionTooltips") != -1)
                {
                    dsMeaningfulUse.Tables.Remove("AsyncPerformanceByDivisionTooltips");
                }

                MessageBox.Show("Time Frame wasn't set.  Please select a time frame.");
                cboPerformanceByDivisionTimeFrame.Focus();
            }
            else if (cboPerformanceByDivisionStartingMonth.SelectedValue == null || cboPerformanceByDivisionStartingMonth.SelectedValue.ToString() == string.Empty)
            {
                ulblPerformanceByDivision.Text = "";
                if (ugdPerformanceByDivision.DataSource != null)
                {
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivision") != -1)
                    {
                        dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].Clear();
                        ugdPerformanceByDivision.DataSource = dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].DefaultView;
                        ugdPerformanceByDivision.Tag = "Refresh";
                    }
                }


                if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivisionTooltips") != -1)
                {
                    dsMeaningfulUse.Tables.Remove("AsyncPerformanceByDivisionTooltips");
                }

                MessageBox.Show("Starting Month wasn't set.  Please select a starting month.");
                cboPerformanceByDivisionStartingMonth.Focus();
            }
            else if (cboPerformanceByDivisionStartingMonth == null || cboPerformanceByDivisionStartingMonth.SelectedValue == null)
            {              
                if (ugdPerformanceByDivision.DataSource != null)
                {
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivision") != -1)
                    {
                        dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].Clear();
                        ugdPerformanceByDivision.DataSource = dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].DefaultView;
                        ugdPerformanceByDivision.Tag = "Refresh";
                    }
                }
            }
            else if (cboPerformanceByDivisionStartingMonth.SelectedValue.ToString() == string.Empty)
            {
                if (ugdPerformanceByDivision.DataSource != null)
                {
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivision") != -1)
                    {
                        dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].Clear();
                        ugdPerformanceByDivision.DataSource = dsMeaningfulUse.Tables["AsyncPerformanceByDivision"].DefaultView;
                        ugdPerformanceByDivision.Tag = "Refresh";
                    }
                }

                MessageBox.Show("Period wasn't set.  Please select a period.");
                cboPerformanceByDivisionStartingMonth.Focus();
            }

            else
            {
                // Set async retrieval in progress flag.
                PerformanceByDivisionLoading = true;


                ulblPerformanceByDivision.Text = "Retrieving Performance By Division Data...";


                // Disable filters while retrieving.
                uegbPerformanceByDivisionFilters.Enabled = false;

                // Display update animation.
                pictureUpdateAnimPerformanceByDivision.Visible = true;

                // Display update animation.
                ((ControlContainerTool)utbmPerformanceByDivision.Tools["UpdatingAnimation"]).SharedProps.Visible = true;

                // Disable grid toolbar until after async retrieval completes.
                string[] toolsToDisable = { "ugtb", "TimeFrame", "StartingMonth", "Division" };
                // Each of these keys must exist in utbmPerformanceByDivision.Tools, or the indexer
                // fails.
                foreach (string item in toolsToDisable)
                {
                    utbmPerformanceByDivision.Tools[item].SharedProps.Enabled = false;
                }

                cboPerformanceByDivisionTimeFrame.Enabled = false;
                cboPerformanceByDivisionStartingMonth.Enabled = false;
                cboPerformanceByDivisionDivisions.Enabled = false;

                // Remove async data table.
                if (ugdPerformanceByDivision.DataSource != null)
                {
                    // The retrieval targets the same table name in dsMeaningfulUse, so the
                    // previous table is dropped first. The drop happens only when the grid has a
                    // data source.
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncPerformanceByDivision") != -1)
                    {
                        dsMeaningfulUse.Tables.Remove("AsyncPerformanceByDivision");
                    }
                }

                string commandText = string.Empty;

                // A division value of "0" sends an empty last argument. With stage S, time frame
                // T, month M and division D, the command is "BQI MU PERF BY DIVISION^S^T^M^D"; for
                // division "0" it ends "^S^T^M^". The stage combo is not checked above, so it must
                // have a selected value here.
                if (cboPerformanceByDivisionDivisions.SelectedValue.ToString() != "0")
                {
                    commandText = "BQI MU PERF BY DIVISION^" + cbPerformanceByDivisionStage.SelectedValue.ToString() + "^" + cboPerformanceByDivisionTimeFrame.SelectedValue.ToString() + "^" + cboPerformanceByDivisionStartingMonth.SelectedValue.ToString() + "^" + cboPerformanceByDivisionDivisions.SelectedValue.ToString();
                }
                else
                {
                    commandText = "BQI MU PERF BY DIVISION^" + cbPerformanceByDivisionStage.SelectedValue.ToString() + "^" + cboPerformanceByDivisionTimeFrame.SelectedValue.ToString() + "^" + cboPerformanceByDivisionStartingMonth.SelectedValue.ToString() + "^";
                }

                // The command is logged before scheduling, so it appears in the log even if
                // scheduling throws.
                iCareUtilities.UpdateDebugLogText("Async Job Scheduled: " + commandText);

                try
                {
                    // The future is kept in a field so other members can reach the pending
                    // retrieval. The Returned handler is attached only after AsyncTableFromCommand
                    // returns.
                    PerformanceByDivisionDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(commandText, this.dsMeaningfulUse, "AsyncPerformanceByDivision");

                    PerformanceByDivisionDataTableFuture.Returned += new EventHandler<DataTableFutureEventArgs>(PerformanceByDivisionDataTableFuture_Returned);

                }
                catch (Exception e)
                {
                    // Cancel runs before the message is shown, so the tab's state is handled
                    // before the user sees the error.
                    CancelPerformanceByDivisionAsync();

                    // The exception's own message is shown when present, otherwise the inner
                    // exception's message. Only when both are unavailable is the exception
                    // rethrown with throw;, which keeps its original stack trace.
                    if (e.Message != null)
                    {
                        string errMsg = e.Message.ToString();

                        MessageBox.Show(errMsg);
                    }
                    else if (e.InnerException != null)
                    {
                        if (e.InnerException.Message != null)
                        {
                            string errMsg1 = e.InnerException.Message.ToString();

                            MessageBox.Show(errMsg1);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }

            }
        }

        /// <summary>
        /// May be raised off the UI thread. A cancelled future is ignored here, so this handler
        /// does not restore the UI in that case. Otherwise Control.Invoke runs
        /// UpdateAsyncPerformanceByDivision on the UI thread and waits for it to finish, passing
        /// the future's Result as the single argument.
        /// </summary>
        private void PerformanceByDivisionDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
        {

            // Exit if async was canceled.
            if (e.Future.WasCancelled)
            {
                return;
            }

            if (this.InvokeRequired)
            {
                UpdateAsyncPerformanceByDivisionDelegate handler = new UpdateAsyncPerformanceByDivisionDelegate(UpdateAsyncPerformanceByDivision);
                // Invoke blocks the raising thread until the UI thread has processed the result.
                this.Invoke(handler, e.Future.Result);
            }
            else
            {
                UpdateAsyncPerformanceByDivision(e.Future.Result);
            }
        }

        /// <summary>
        /// Same flow as GetPerformanceByDivisionAsync, with fewer checks. A missing division or
        /// time frame only prompts the user without clearing the grid.
        /// </summary>
        public void GetCQMByDivisionAsync()
        {
            // Check for async retrieval in progress.
            if (CQMByDivisionLoading == true)
            {
                return;
            }

            this.Update();


            // Only null is rejected for the division; an empty SelectedValue passes this check.
            if (cboCQMByDivisionDivisions.SelectedValue == null)
            {
                MessageBox.Show("Division wasn't set.  Please select a division.");
                cboCQMByDivisionDivisions.Focus();
            }
            else if (cboCQMByDivisionTimeFrame.SelectedValue == null || cboCQMByDivisionTimeFrame.SelectedValue.ToString() == string.Empty)
            {
                MessageBox.Show("Time Frame wasn't set.  Please select a time frame.");
                cboCQMByDivisionTimeFrame.Focus();
            }
            else if (cboCQMByDivisionStartingMonth == null || cboCQMByDivisionStartingMonth.SelectedValue == null)
            {
                if (ugdCQMByDivision.DataSource != null)
                {
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncCQMByDivision") != -1)
                    {
                        dsMeaningfulUse.Tables["AsyncCQMByDivision"].Clear();
                        ugdCQMByDivision.DataSource = dsMeaningfulUse.Tables["AsyncCQMByDivision"].DefaultView;
                        ugdCQMByDivision.Tag = "Refresh";
                    }
                }
             }
            else if (cboCQMByDivisionStartingMonth.SelectedValue.ToString() == string.Empty)
            {
                if (ugdCQMByDivision.DataSource != null)
                {
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncCQMByDivision") != -1)
                    {
                        dsMeaningfulUse.Tables["AsyncCQMByDivision"].Clear();
                        ugdCQMByDivision.DataSource = dsMeaningfulUse.Tables["AsyncCQMByDivision"].DefaultView;
                        ugdCQMByDivision.Tag = "Refresh";
                    }
                }

                MessageBox.Show("Period wasn't set.  Please select a period.");
                cboCQMByDivisionStartingMonth.Focus();
            }

            else
            {
                // Set async retrieval in progress flag.
                CQMByDivisionLoading = true;


                ulblCQMByDivision.Text = "Retrieving CQM By Division Data...";
           

                // Disable filters while retrieving.
                uegbCQMByDivisionFilters.Enabled = false;

                // Display update animation.
                pictureUpdateAnimCQMByDivision.Visible = true;

                // Display update animation.
                ((ControlContainerTool)utbmCQMByDivision.Tools["UpdatingAnimation"]).SharedProps.Visible = true;

                // Disable grid toolbar until after async retrieval completes.
                string[] toolsToDisable = { "ugtb", "TimeFrame", "StartingMonth", "Division"};
                // Each of these keys must exist in utbmCQMByDivision.Tools.
                foreach (string item in toolsToDisable)
                {
                    utbmCQMByDivision.Tools[item].SharedProps.Enabled = false;
                }

                cboCQMByDivisionTimeFrame.Enabled = false;
                cboCQMByDivisionStartingMonth.Enabled = false;
                cboCQMByDivisionDivisions.Enabled = false;
                
                // Remove async data table.
                if (ugdCQMByDivision.DataSource != null)
                {
                    // The previous result table is dropped before the new retrieval writes to the
                    // same name, but only when the grid has a data source.
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncCQMByDivision") != -1)
                    {
                        dsMeaningfulUse.Tables.Remove("AsyncCQMByDivision");
                    }
                }

                string commandText = string.Empty;

                // The divisions combo's SelectedValue was checked for null above. "0" leaves the
                // division argument empty.
                if (cboCQMByDivisionDivisions.SelectedValue.ToString() != "0")
                {
                    // Unlike the performance command, this one carries no stage argument: time
                    // frame T, month M and division D give "BQI MU CQM BY DIVISION^T^M^D".
                    commandText = "BQI MU CQM BY DIVISION^" + cboCQMByDivisionTimeFrame.SelectedValue.ToString() + "^" + cboCQMByDivisionStartingMonth.SelectedValue.ToString() + "^" + cboCQMByDivisionDivisions.SelectedValue.ToString();
                }
                else
                {
                    commandText = "BQI MU CQM BY DIVISION^" + cboCQMByDivisionTimeFrame.SelectedValue.ToString() + "^" + cboCQMByDivisionStartingMonth.SelectedValue.ToString() + "^";
                }

                // Logged before scheduling, as in GetPerformanceByDivisionAsync.
                iCareUtilities.UpdateDebugLogText("Async Job Scheduled: " + commandText);

                try
                {
                    // Stored in a field before the handler is attached, like the performance
                    // future.
                    CQMByDivisionDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(commandText, this.dsMeaningfulUse, "AsyncCQMByDivision");

                    CQMByDivisionDataTableFuture.Returned += new EventHandler<DataTableFutureEventArgs>(CQMByDivisionDataTableFuture_Returned);

                }
                catch (Exception e)
                {
                   // Cancel runs before the user is told about the error.
                   CancelCQMByDivisionAsync();

                    // Shows the message, or the inner exception's message, and rethrows only when
                    // neither is available.
                    if (e.Message != null)
                    {
                        string errMsg = e.Message.ToString();

                        MessageBox.Show(errMsg);
                    }
                    else if (e.InnerException != null)
                    {
                        if (e.InnerException.Message != null)
                        {
                            string errMsg1 = e.InnerException.Message.ToString();

                            MessageBox.Show(errMsg1);
                        }
                    }
                    else
                    {
                        throw;
                    }
                }

            }
        }

        /// <summary>
        /// Ignores cancelled futures. Otherwise it passes the future's Result to
        /// UpdateAsyncCQMByDivision, using a blocking Invoke when the event arrives off the UI
        /// thread.
        /// </summary>
        private void CQMByDivisionDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
        {

            // Exit if async was canceled.
            if (e.Future.WasCancelled)
            {
                return;
            }

            if (this.InvokeRequired)
            {
                UpdateAsyncCQMByDivisionDelegate handler = new UpdateAsyncCQMByDivisionDelegate(UpdateAsyncCQMByDivision);
                // The UI thread handles the result before this event handler returns.
                this.Invoke(handler, e.Future.Result);
            }
            else
            {
                UpdateAsyncCQMByDivision(e.Future.Result);
            }
        }
        #endregion

        #endregion
    }
}

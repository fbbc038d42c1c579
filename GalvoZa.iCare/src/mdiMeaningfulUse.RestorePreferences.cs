/*
 * Starts two background table loads, one for the facility CQ grid and one for the providers grid,
 * and restores saved preference settings and measure trees for three panels. Each Get...Async
 * method checks its combo selections and sets a loading flag. It then disables its filter
 * controls, builds a caret-separated command string and passes it to the remote session's
 * AsyncTableFromCommand. A Returned handler then hands the result to an update method on the
 * form's own thread. The results live in the shared dsMeaningfulUse dataset under fixed table
 * names, which the get methods clear or remove before the next load. The three Restore methods
 * share one pattern: fetch the available measures, rename their columns for tree building, read
 * one preference row and apply its key=value pairs to check boxes, a stage combo and a measure
 * tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;
using GalvoZa.BMXNet.Ado;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinTree;

namespace GalvoZa.iCare
{
    public partial class mdiMeaningfulUse : Form
    {
        /// <summary>
        /// FacilityCQLoading blocks overlapping loads; it is set true once a request is about to be
        /// scheduled and is not cleared in this method. Checks run in order, timeframe first and
        /// then period, and the command is sent only when both hold a non-empty value.
        /// </summary>
        public void GetFacilityQCAsync()
        {
            // check if it is already loading
            if (FacilityCQLoading) return;

            // Repaints any invalidated parts of the form synchronously before a message box
            // appears or controls are disabled below.
            this.Update();
            // A missing or empty timeframe stops here with a message and focus on the combo;
            // unlike the period branches below, this branch leaves the grid's table as it is.
            if (cboHospitalCQTimeframe.SelectedValue == null || cboHospitalCQTimeframe.SelectedValue.ToString() == string.Empty)
            {
                MessageBox.Show("Time Frame wasn't set.  Please select a time frame.");
                cboHospitalCQTimeframe.Focus();
            }
            else
            {
                // A null period combo, or one with no selected value, is handled quietly: the grid
                // is emptied, no message is shown, and the method returns.
                if (cboFacilityCQPeriod == null || cboFacilityCQPeriod.SelectedValue == null)
                {
                    if (ugdHospitalCQ.DataSource != null)
                    {
                        // Clear drops the rows but keeps the table and its columns in the dataset,
                        // so the grid can be rebound to an empty view of the same table.
                        if (dsMeaningfulUse.Tables.IndexOf("AsyncFacilityCQ") != -1)
                        {
                            dsMeaningfulUse.Tables["AsyncFacilityCQ"].Clear();

                            ugdHospitalCQ.DataSource = dsMeaningfulUse.Tables["AsyncFacilityCQ"].DefaultView;

                            ugdHospitalCQ.Tag = "Refresh";
                        }
                    }

                    return;
                }
                else if (cboFacilityCQPeriod.SelectedValue.ToString() == string.Empty)
                {
                    if (ugdHospitalCQ.DataSource != null)
                    {
                        if (dsMeaningfulUse.Tables.IndexOf("AsyncFacilityCQ") != -1)
                        {
                            dsMeaningfulUse.Tables["AsyncFacilityCQ"].Clear();

                            ugdHospitalCQ.DataSource = dsMeaningfulUse.Tables["AsyncFacilityCQ"].DefaultView;

                            ugdHospitalCQ.Tag = "Refresh";
                        }
                    }
                    MessageBox.Show("Period wasn't set.  Please select a period.");
                    cboFacilityCQPeriod.Focus();
                }
                else
                {
                    // The flag is set before any control changes, so a second call during the load
                    // returns at the guard above.
                    FacilityCQLoading = true;
                    ulblHospitalCQ.Text = "Retrieving CQM Facility Data...";

                    //disable filters
                    uegbHospitalCQFilters.Enabled = false;

                    // Shows the busy animation and disables toolbar tools by key; every key in the
                    // list must exist in the toolbar's Tools collection.
                    pictureUpdateAnimHospitalCQ.Visible = true;
                    utbmHospitalCQ.Tools["UpdatingAnimation"].SharedProps.Visible = true;
                    string[] list = { "Refresh", "ugtb", "FacilityTimeFrame", "Period", "Division" };
                    foreach (string item in list)
                    {
                        utbmHospitalCQ.Tools[item].SharedProps.Enabled = false;
                    }
                    cboHospitalCQTimeframe.Enabled = false;
                    cboFacilityCQPeriod.Enabled = false;
                    cboHospitalCQMDivisions.Enabled = false;

                    // remove old table if it exists
                    if (ugdHospitalCQ.DataSource != null)
                    {
                        // The previous result table is removed, not just cleared, before the new
                        // request names the same table; this happens only when the grid currently
                        // has a data source.
                        if (dsMeaningfulUse.Tables.IndexOf("AsyncFacilityCQ") != -1)
                        {
                            dsMeaningfulUse.Tables.Remove("AsyncFacilityCQ");
                        }
                    }

                    // Fields are joined with '^'. With a timeframe value of "3" and a period value
                    // of "2", the command becomes "BQI MU GET FAC CQ^3^2".
                    string @params = "BQI MU GET FAC CQ" + "^" + cboHospitalCQTimeframe.SelectedValue.ToString() + "^" + cboFacilityCQPeriod.SelectedValue.ToString();
                    iCareUtilities.UpdateDebugLogText("Async Job Scheduled: " + @params); //debug
                    try
                    {
                        // The future is kept in FacilityCQDataTableFuture and its Returned event
                        // is wired after creation; the result arrives through
                        // FacilityCQDataTableFuture_Returned.
                        FacilityCQDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(@params, dsMeaningfulUse, "AsyncFacilityCQ");
                        FacilityCQDataTableFuture.Returned += FacilityCQDataTableFuture_Returned;
                    }
                    catch (Exception evx)
                    {
                        // If scheduling throws, CancelFacilityCQAsync runs before the error is
                        // shown. The exception's own message takes precedence over the inner
                        // exception's, and the exception is rethrown only when neither message is
                        // available.
                        CancelFacilityCQAsync();
                        if (evx.Message != null)
                        {
                            string M = evx.Message.ToString();
                            MessageBox.Show(M);
                            return;
                        }
                        if (evx.InnerException != null && evx.InnerException.Message != null)
                        {
                            string M = evx.InnerException.Message.ToString();
                            MessageBox.Show(M);
                            return;
                        }
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the future completes, possibly off the UI thread. Cancelled futures are
        /// ignored. Otherwise the result table goes to UpdateAsyncFacilityCQ, through
        /// Control.Invoke when the call arrives on another thread, so the grid is touched only on
        /// the form's own thread; Invoke waits until that call finishes.
        /// </summary>
        private void FacilityCQDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
        {
            if (!e.Future.WasCancelled)
            {
                if (this.InvokeRequired)
                {
                    UpdateAsyncFacilityCQDelegate d = UpdateAsyncFacilityCQ;
                    this.Invoke(d, e.Future.Result);
                }
                else
                    UpdateAsyncFacilityCQ(e.Future.Result);
            }
        }

       
        /// <summary>
        /// Follows the facility load's pattern with three required selections, checked in order:
        /// timeframe, division, starting month. Unlike the facility load, the scheduling call here
        /// is not wrapped in a try block.
        /// </summary>
        public void GetProvidersPerformanceAsync()
        {
            // check if it is already loading
            if (ProvidersPerformanceLoading) return;

            this.Update();
            if (cboProvidersTimeFrame.SelectedValue == null || cboProvidersTimeFrame.SelectedValue.ToString() == string.Empty)
            {
                // Each failed check blanks the status label, empties the grid's table and
                // refreshes the row counts in ustsProviders. It then drops the tooltip table,
                // names the missing selection and returns.
                ulblProviderPerformance.Text = "";
                if (ugdProviders.DataSource != null)
                {
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformance") != -1)
                    {
                        dsMeaningfulUse.Tables["AsyncProvidersPerformance"].Clear();

                        ugdProviders.DataSource = dsMeaningfulUse.Tables["AsyncProvidersPerformance"].DefaultView;

                        ugdProviders.Tag = "Refresh";
                    }

                    iCareUtilities.UpdateStatusBarRowCounts(this.ugdProviders, this.ustsProviders);
                }
                // The tooltip table is removed whenever it exists, whether or not the grid has a
                // data source.
                if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformanceTooltips") != -1)
                {
                    dsMeaningfulUse.Tables.Remove("AsyncProvidersPerformanceTooltips");
                }
                MessageBox.Show("Time Frame wasn't set.  Please select a time frame.");
                cboProvidersTimeFrame.Focus();
                return;
            }
            else if (cboProvidersPerformanceDivisions.SelectedValue == null || cboProvidersPerformanceDivisions.SelectedValue.ToString() == string.Empty)
            {
                ulblProviderPerformance.Text = "";
                if (ugdProviders.DataSource != null)
                {
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformance") != -1)
                    {
                        dsMeaningfulUse.Tables["AsyncProvidersPerformance"].Clear();

                        ugdProviders.DataSource = dsMeaningfulUse.Tables["AsyncProvidersPerformance"].DefaultView;

                        ugdProviders.Tag = "Refresh";
                    }

                    iCareUtilities.UpdateStatusBarRowCounts(this.ugdProviders, this.ustsProviders);
                }
                if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformanceTooltips") != -1)
                {
                    dsMeaningfulUse.Tables.Remove("AsyncProvidersPerformanceTooltips");
                }
                MessageBox.Show("Division wasn't set.  Please select a division.");
                cboProvidersPerformanceDivisions.Focus();
                return;
            }
            else if (cboProvidersPerformanceStartingDate.SelectedValue == null || cboProvidersPerformanceStartingDate.SelectedValue.ToString() == string.Empty)
            {
                ulblProviderPerformance.Text = "";
                if (ugdProviders.DataSource != null)
                {
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformance") != -1)
                    {
                        dsMeaningfulUse.Tables["AsyncProvidersPerformance"].Clear();

                        ugdProviders.DataSource = dsMeaningfulUse.Tables["AsyncProvidersPerformance"].DefaultView;

                        ugdProviders.Tag = "Refresh";
                    }

                    iCareUtilities.UpdateStatusBarRowCounts(this.ugdProviders, this.ustsProviders);
                }
                if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformanceTooltips") != -1)
                {
                    dsMeaningfulUse.Tables.Remove("AsyncProvidersPerformanceTooltips");
                }
                MessageBox.Show("Starting Month wasn't set.  Please select a starting month.");
                cboProvidersPerformanceStartingDate.Focus();
                return;
            }
            else
            {

                // The loading flag goes up first; SuspendLayout and ResumeLayout bracket the label
                // text change.
                ProvidersPerformanceLoading = true;
                ulblProviderPerformance.SuspendLayout();
                ulblProviderPerformance.Text = "Retrieving Providers Performance Data...";
                ulblProviderPerformance.ResumeLayout();

                // disable filters
                uegbProvidersPerformanceFilters.Enabled = false;
                pictureUpdateAnimProvPerf.Visible = true;
                utbmProviders.Tools["UpdatingAnimation"].SharedProps.Visible = true;
                // Tool keys must match those in utbmProviders.Tools, including the space in
                // "Starting Month".
                string[] list = { "ugtb", "ProviderTimeFrame", "Division", "Starting Month" };
                foreach (string item in list)
                {
                    utbmProviders.Tools[item].SharedProps.Enabled = false;
                }
                // ugdtProviders is disabled along with the three filter combos during the load.
                ugdtProviders.Enabled = false;
                cboProvidersPerformanceDivisions.Enabled = false;
                cboProvidersTimeFrame.Enabled = false;
                cboProvidersPerformanceStartingDate.Enabled = false;

                // remove old table if it exists
                if (ugdProviders.DataSource != null)
                {
                    if (dsMeaningfulUse.Tables.IndexOf("AsyncProvidersPerformance") != -1)
                    {
                        dsMeaningfulUse.Tables.Remove("AsyncProvidersPerformance");
                    }
                }

                // The command has seven caret-separated fields: name, stage, timeframe, starting
                // month, two empty fields and division. Take stage "2", timeframe "1" and start
                // "5": division "12" gives "BQI MU GET PROVIDER^2^1^5^^^12", while division "0"
                // leaves the last field empty, giving "BQI MU GET PROVIDER^2^1^5^^^".
                string @params = string.Empty;
                if (cboProvidersPerformanceDivisions.SelectedValue.ToString() != "0")
                {
                    @params = "BQI MU GET PROVIDER" + "^" + cbProvidersPerformanceStage.SelectedValue.ToString() + "^" + cboProvidersTimeFrame.SelectedValue.ToString() + "^" + cboProvidersPerformanceStartingDate.SelectedValue.ToString() + "^" + "^" + "^" + cboProvidersPerformanceDivisions.SelectedValue.ToString();
                }
                else
                {
                    @params = "BQI MU GET PROVIDER" + "^" + cbProvidersPerformanceStage.SelectedValue.ToString() + "^" + cboProvidersTimeFrame.SelectedValue.ToString() + "^" + cboProvidersPerformanceStartingDate.SelectedValue.ToString() + "^" + "^" + "^";
                }
                iCareUtilities.UpdateDebugLogText("Async Job Scheduled: " + @params); //debug

                // The result comes back through ProvidersPerformanceDataTableFuture_Returned under
                // the table name AsyncProvidersPerformance.
                ProvidersPerformanceDataTableFuture = iCareDocumentManager.Current.RemoteSession.AsyncTableFromCommand(@params, dsMeaningfulUse, "AsyncProvidersPerformance");
                ProvidersPerformanceDataTableFuture.Returned += ProvidersPerformanceDataTableFuture_Returned;
            }
        }

        /// <summary>
        /// Ignores cancelled futures and otherwise passes the result to
        /// UpdateAsyncProvidersPerformance on the form's thread, using Invoke when called from
        /// another thread.
        /// </summary>
        private void ProvidersPerformanceDataTableFuture_Returned(object sender, DataTableFutureEventArgs e)
        {
            if (!e.Future.WasCancelled)
            {
                if (this.InvokeRequired)
                {
                    UpdateAsyncProvidersPerformanceDelegate d = UpdateAsyncProvidersPerformance;
                    this.Invoke(d, e.Future.Result);
                }
                else
                    UpdateAsyncProvidersPerformance(e.Future.Result);
            }
        }



        /// <summary>
        /// Rebuilds the providers panel from saved preferences. Every option starts unchecked and
        /// the measure tree empty, then the saved values are applied; when there is not exactly one
        /// saved row, the defaults at the end are used instead.
        /// </summary>
        private void RestoreMUProvidersPerformance()
        {
            cbProvidersPerformancePrevious.Checked = false;
            radProvidersPerformanceMenuSet.Checked = false;
            cbProvidersPerformanceCore.Checked = false;
            cbProvidersPerformanceMenuSet.Checked = false;
            radProvidersPerformanceMeasures.Checked = false;

            utrProvidersPerformanceMeasures.Nodes.Clear();
            // Available measures are fetched with "E" as the first argument and the stage selected
            // on entry as the second.
            string @params = "BQI GET MU MEASURES^E^" + cbProvidersPerformanceStage.SelectedValue.ToString();
            DataTable dtAvailable = iCareDocumentManager.Current.RPMSDataTable(@params, "ProvidersPerformanceMeasures");
            // The result must contain ID, TYPE and NAME columns. Renaming them and adding two
            // empty category columns gives the CODE, DISPLAY_NAME and CATEGORY1 to CATEGORY3 names
            // that BuildTreeview is called with below; AcceptChanges then commits the table's
            // state.
            dtAvailable.Columns["ID"].ColumnName = "CODE";
            dtAvailable.Columns["TYPE"].ColumnName = "CATEGORY1";
            dtAvailable.Columns["NAME"].ColumnName = "DISPLAY_NAME";
            dtAvailable.Columns.Add("CATEGORY2");
            dtAvailable.Columns.Add("CATEGORY3");
            dtAvailable.AcceptChanges();
            // dtMUMeasures is a separate copy used only for per-code filtering, so setting its
            // view's RowFilter leaves dtAvailable unchanged.
            DataTable dtMUMeasures = dtAvailable.Copy();
            string W = "";
            @params = "BQI GET MU PREFS^P";
            DataTable dtPasteList = iCareDocumentManager.Current.RPMSDataTable(@params, "tmp_UserMUProvidersPerformance");
            if (dtPasteList.Rows.Count == 1)
            {
                W = iCareUtilities.RowToValStr(dtPasteList.Rows[0], "PARMS");
                var X = W.Split(new[] { '\u001C' });
                foreach (string Params in X)
                {
                    var Y = Params.Split('=');
                    // Pairs that do not split into exactly two parts are skipped: "PREV" alone
                    // gives one part and "A=B=C" gives three.
                    if (Y.Length != 2)
                    {
                        continue;
                    }
                    // Unknown keys are ignored. For the flag keys, only "Y" checks the control;
                    // any other value, including an empty one, unchecks it.
                    switch (Y[0].ToString())
                    {
                        case "PREV":
                            if (Y[1].ToString() == "Y")
                            {
                                cbProvidersPerformancePrevious.Checked = true;
                            }
                            else
                            {
                                cbProvidersPerformancePrevious.Checked = false;
                            }
                            break;
                        case "CORE":
                            if (Y[1].ToString() == "Y")
                            {
                                cbProvidersPerformanceCore.Checked = true;
                            }
                            else
                            {
                                cbProvidersPerformanceCore.Checked = false;
                            }
                            break;
                        case "MENUSET":
                            if (Y[1].ToString() == "Y")
                            {
                                radProvidersPerformanceMenuSet.Checked = true;
                            }
                            else
                            {
                                radProvidersPerformanceMenuSet.Checked = false;
                            }
                            break;
                        case "MEASURE":
                            if (Y[1].ToString() == "Y")
                            {
                                radProvidersPerformanceMeasures.Checked = true;
                            }
                            else
                            {
                                radProvidersPerformanceMeasures.Checked = false;
                            }
                            break;
                        // A non-empty REPORT value selects that stage. dtAvailable was already
                        // loaded for the stage selected on entry and is not fetched again here.
                        case "REPORT":
                            if (Y[1].ToString() != "")
                            {
                                cbProvidersPerformanceStage.SelectedValue = Y[1].ToString();
                            }
                            break;
                        case "MSM":
                            if (Y[1].ToString() == "Y")
                            {
                                cbProvidersPerformanceMenuSet.Checked = true;
                            }
                            else
                            {
                                cbProvidersPerformanceMenuSet.Checked = false;
                            }
                            break;
                        // An empty measure list returns from the whole method, so any pairs after
                        // MLIST in PARMS are not applied.
                        case "MLIST":
                            utrProvidersPerformanceMeasures.SelectedNodes.Clear();
                            if (Y[1].Length == 0)
                            {
                                return;
                            }
                            var Z = Y[1].Split('\u001D');
                            // A further copy gets a case-sensitive primary key on CODE and feeds a
                            // tree built in a new UltraTree that is not added to the form here; it
                            // serves as a lookup of nodes by key.
                            DataTable dtCopy2 = dtAvailable.Copy();
                            dtCopy2.CaseSensitive = true;
                            DataColumn[] coln = new DataColumn[1];
                            coln[0] = dtCopy2.Columns["CODE"];
                            dtCopy2.PrimaryKey = coln;
                            dtCopy2.TableName = "Available";
                            UltraTree utrAvailable = new UltraTree();
                            iCareUtilities.BuildTreeview(dtCopy2, utrAvailable, "DISPLAY_NAME", "CODE", "CATEGORY1", "CATEGORY2", "CATEGORY3");
                            utrProvidersPerformanceMeasures.Nodes.Clear(); // remove any items already there - usually soft defaults
                            // z goes into each CopyChildNodes call and is replaced by the value it
                            // returns, so that value carries from one copied node to the next.
                            int z = 0;
                            foreach (var zz in Z)
                            {
                                // Each saved code is matched against dtMUMeasures; a code matching
                                // no row, or more than one, is skipped.
                                dtMUMeasures.DefaultView.RowFilter = "CODE = '" + zz + "'";
                                DataTable dataTable = dtMUMeasures.DefaultView.ToTable();
                                if (dataTable.Rows.Count == 1)
                                {
                                    DataRow dr = dataTable.Rows[0];
                                    // The key NodeKey builds for the matched row is looked up in
                                    // the lookup tree; nodes that are not found or sit at root
                                    // level are not copied.
                                    string aa = iCareUtilities.NodeKey(dr);
                                    UltraTreeNode bb = utrAvailable.GetNodeByKey(aa);
                                    if (bb != null && !(bb.IsRootLevelNode))
                                    {
                                        z = iCareUtilities.CopyChildNodes(bb, utrProvidersPerformanceMeasures, z);
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            else
            {
                // Defaults when there is not exactly one saved row: the menu set option, core and
                // previous are checked, and the menu set check box is off.
                radProvidersPerformanceMenuSet.Checked = true;
                cbProvidersPerformanceCore.Checked = true;
                cbProvidersPerformanceMenuSet.Checked = false;
                cbProvidersPerformancePrevious.Checked = true;
            }
        }

        /// <summary>
        /// Mirrors RestoreMUProvidersPerformance for the hospital performance panel, using "H" in
        /// both requests and the hospital controls; key handling and defaults are the same.
        /// </summary>
        private void RestoreMUHospitalPerformance()
        {
            cbHospitalPerfPrevious.Checked = false;
            radHospitalPerfMenuSet.Checked = false;
            cbHospitalPerfCore.Checked = false;
            cbHospitalPerfMenuSet.Checked = false;
            radHospitalPerfMeasures.Checked = false;

            if (utrHospitalPerfMeasures.Nodes != null)
            {
                utrHospitalPerfMeasures.Nodes.Clear();
            }
            // Measures are requested with "H" and the hospital stage selected on entry.
            string @params = "BQI GET MU MEASURES^H^" + cbHospitalPerfStage.SelectedValue.ToString();
            DataTable dtAvailable = iCareDocumentManager.Current.RPMSDataTable(@params, "HospitalPerformanceMeasures"); 
            dtAvailable.Columns["ID"].ColumnName = "CODE";
            dtAvailable.Columns["TYPE"].ColumnName = "CATEGORY1";
            dtAvailable.Columns["NAME"].ColumnName = "DISPLAY_NAME";
            dtAvailable.Columns.Add("CATEGORY2");
            dtAvailable.Columns.Add("CATEGORY3");
            dtAvailable.AcceptChanges();
            DataTable dtMUMeasures = dtAvailable.Copy();
            string W = "";
            @params = "BQI GET MU PREFS^H";
            DataTable dtPasteList = iCareDocumentManager.Current.RPMSDataTable(@params, "tmp_UserMUHospitalPerformance");
            // As in the providers restore, only a single preference row is applied, and the
            // recognised keys are PREV, CORE, MENUSET, MEASURE, REPORT, MSM and MLIST.
            if (dtPasteList.Rows.Count == 1)
            {
                W = iCareUtilities.RowToValStr(dtPasteList.Rows[0], "PARMS");
                var X = W.Split(new[] { '\u001C' });
                foreach (string Params in X)
                {
                    var Y = Params.Split('=');
                    if (Y.Length != 2)
                    {
                        continue;
                    }
                    switch (Y[0].ToString())
                    {
                        case "PREV":
                            if (Y[1].ToString() == "Y")
                            {
                                cbHospitalPerfPrevious.Checked = true;
                            }
                            else
                            {
                                cbHospitalPerfPrevious.Checked = false;
                            }
                            break;
                        case "CORE":
                            if (Y[1].ToString() == "Y")
                            {
                                cbHospitalPerfCore.Checked = true;
                            }
                            else
                            {
                                cbHospitalPerfCore.Checked = false;
                            }
                            break;
                        case "MENUSET":
                            if (Y[1].ToString() == "Y")
                            {
                                radHospitalPerfMenuSet.Checked = true;
                            }
                            else
                            {
                                radHospitalPerfMenuSet.Checked = false;
                            }
                            break;
                        case "MEASURE":
                            if (Y[1].ToString() == "Y")
                            {
                                radHospitalPerfMeasures.Checked = true;
                            }
                            else
                            {
                                radHospitalPerfMeasures.Checked = false;
                            }
                            break;
                        // REPORT changes cbHospitalPerfStage without fetching the measures again.
                        case "REPORT":
                            if (Y[1].ToString() != "")
                            {
                                cbHospitalPerfStage.SelectedValue = Y[1].ToString();
                            }
                            break;
                        case "MSM":
                            if (Y[1].ToString() == "Y")
                            {
                                cbHospitalPerfMenuSet.Checked = true;
                            }
                            else
                            {
                                cbHospitalPerfMenuSet.Checked = false;
                            }
                            break;
                        case "MLIST":
                            utrHospitalPerfMeasures.SelectedNodes.Clear();
                            // An empty MLIST value returns from the method at once, leaving any
                            // later pairs unapplied.
                            if (Y[1].Length == 0)
                            {
                                return;
                            }
                            string[] Z = Y[1].Split('\u001D');
                            DataTable dtCopy2 = dtAvailable.Copy();
                            dtCopy2.CaseSensitive = true;
                            DataColumn[] coln = new DataColumn[1];
                            coln[0] = dtCopy2.Columns["CODE"];
                            dtCopy2.PrimaryKey = coln;
                            dtCopy2.TableName = "Available";
                            UltraTree utrAvailable = new UltraTree();
                            iCareUtilities.BuildTreeview(dtCopy2, utrAvailable, "DISPLAY_NAME", "CODE", "CATEGORY1", "CATEGORY2", "CATEGORY3");
                            utrHospitalPerfMeasures.Nodes.Clear(); // remove any items already there - usually soft defaults
                            // zz carries the value returned by each CopyChildNodes call into the
                            // next call, as z does in the providers restore.
                            int zz = 0;
                            foreach (var z in Z)
                            {
                                dtMUMeasures.DefaultView.RowFilter = "CODE = '" + z + "'";
                                DataTable dataTable = dtMUMeasures.DefaultView.ToTable();
                                if (dataTable.Rows.Count == 1)
                                {
                                    DataRow dr = dataTable.Rows[0];
                                    string aa = iCareUtilities.NodeKey(dr);
                                    UltraTreeNode bb = utrAvailable.GetNodeByKey(aa);
                                    if (bb != null && !(bb.IsRootLevelNode))
                                    {
                                        zz = iCareUtilities.CopyChildNodes(bb, utrHospitalPerfMeasures, zz);
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            else
            {
                // Same defaults as the providers panel, applied when there is not exactly one
                // preference row.
                radHospitalPerfMenuSet.Checked = true;
                cbHospitalPerfCore.Checked = true;
                cbHospitalPerfMenuSet.Checked = false;
                cbHospitalPerfPrevious.Checked = true;
            }
        }

        /// <summary>
        /// Restores the hospital CQ panel with a smaller set of keys: only PREV and MLIST are
        /// recognised, and the measure request takes no stage value.
        /// </summary>
        private void RestoreMUHospitalCQM()
        {
            cbHospitalCQPrevious.Checked = false;

            if (utrHospitalCQMeasures.Nodes != null)
            {
                utrHospitalCQMeasures.Nodes.Clear();
            }
            // Unlike the two performance restores, this request has no stage field, so the
            // available measures do not depend on any combo.
            string @params = "BQI GET MU CQ MEASURES^H";
            DataTable dtAvailable = iCareDocumentManager.Current.RPMSDataTable(@params, "HospitalCQMeasures");
            dtAvailable.Columns["ID"].ColumnName = "CODE";
            dtAvailable.Columns["TYPE"].ColumnName = "CATEGORY1";
            dtAvailable.Columns["NAME"].ColumnName = "DISPLAY_NAME";
            dtAvailable.Columns.Add("CATEGORY2");
            dtAvailable.Columns.Add("CATEGORY3");
            dtAvailable.AcceptChanges();
            DataTable dtMUMeasures = dtAvailable.Copy();
            string W = "";
            @params = "BQI GET MU PREFS^HCQ";
            DataTable dtPasteList = iCareDocumentManager.Current.RPMSDataTable(@params, "tmp_UserMUHospitalCQ");
            // A single saved row is applied; pairs with keys other than PREV and MLIST fall
            // through the switch and are ignored.
            if (dtPasteList.Rows.Count == 1)
            {
                W = iCareUtilities.RowToValStr(dtPasteList.Rows[0], "PARMS");
                var X = W.Split(new[] { '\u001C' });
                foreach (string Params in X)
                {
                    var Y = Params.Split('=');
                    if (Y.Length != 2)
                    {
                        continue;
                    }
                    switch (Y[0].ToString())
                    {
                        case "PREV":
                            if (Y[1].ToString() == "Y")
                            {
                                cbHospitalCQPrevious.Checked = true;
                            }
                            else
                            {
                                cbHospitalCQPrevious.Checked = false;
                            }
                            break;
                        case "MLIST":
                            utrHospitalCQMeasures.SelectedNodes.Clear();
                            if (Y[1].Length == 0)
                            {
                                return;
                            }
                            var Z = Y[1].Split('\u001D');
                            DataTable dtCopy2 = dtAvailable.Copy();
                            dtCopy2.CaseSensitive = true;
                            DataColumn[] coln = new DataColumn[1];
                            coln[0] = dtCopy2.Columns["CODE"];
                            dtCopy2.PrimaryKey = coln;
                            dtCopy2.TableName = "Available";
                            UltraTree utrAvailable = new UltraTree();
                            iCareUtilities.BuildTreeview(dtCopy2, utrAvailable, "DISPLAY_NAME", "CODE", "CATEGORY1", "CATEGORY2", "CATEGORY3");
                            utrHospitalCQMeasures.Nodes.Clear(); // remove any items already there - usually soft defaults
                            int z = 0;
                            foreach (var zz in Z)
                            {
                                dtMUMeasures.DefaultView.RowFilter = "CODE = '" + zz + "'";
                                DataTable dataTable = dtMUMeasures.DefaultView.ToTable();
                                if (dataTable.Rows.Count == 1)
                                {
                                    DataRow dr = dataTable.Rows[0];
                                    string aa = iCareUtilities.NodeKey(dr);
                                    UltraTreeNode bb = utrAvailable.GetNodeByKey(aa);
                                    if (bb != null && !(bb.IsRootLevelNode))
                                    {
                                        z = iCareUtilities.CopyChildNodes(bb, utrHospitalCQMeasures, z);
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            else
            {
                // With zero or several preference rows, only the previous option is checked by
                // default.
                cbHospitalCQPrevious.Checked = true;
            }
        }


    }

}

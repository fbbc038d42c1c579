/*
 * Fetches patient data from RPMS remote calls and shows it on the patient view form: report text
 * in a rich text box, plus grids for Best Practice prompts and for past, follow-up and queued
 * events. Each call is a caret-delimited string that starts with a call name and the patient DFN.
 * DocManager.RPMSDataTable runs it and returns a DataTable, and that table replaces any table of
 * the same name in the shared m_dsPatientView data set. Each grid's Tag works as a state flag:
 * "Refresh" forces a reload, "Loaded" marks a finished load, and "Initializing" or "StartingTab"
 * suppress work or the wait dialog. The Recalc methods ask the server to recompute first, then
 * flag and reload the matching grid. Every method that opens the shared wait dialog dmb disposes
 * it in a finally block.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Patient view form.
    /// </summary>
    public partial class DPatientView : Form
    {
        #region Helper Procedures

        /// <summary>
        /// Builds one report call from the selected report type and, if needed, a sub-type, then
        /// shows the returned text or a message in rtbpGenReports. The local abortLoad starts true,
        /// and the call runs only while it stays true. It turns false when a required sub-type is
        /// missing or when the taxonomy check is declined.
        /// </summary>
        private void RefreshSummSuppData()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            bool abortLoad = true;
            DataRowView drvReportType = (DataRowView)this.cboGenRptType.SelectedValue;
            if (drvReportType != null)
            {
                // REPORT_NAME decides which sub-type column to read below. RPC is the base call
                // text that receives the caret-delimited arguments.
                string strReportType = drvReportType["REPORT_NAME"].ToString();
                string strRPC = drvReportType["RPC"].ToString();
                strRPC = strRPC + "^" + this.Patient.DFN.ToString();
                string strReportSubType = string.Empty;
                // A non-empty DEFINITION marks a report type that needs a sub-type from
                // cboGenRptSubType. Without one, the call is sent with the DFN alone.
                if (drvReportType["DEFINITION"].ToString() != string.Empty)
                {
                    DataRowView drvReportSubType = (DataRowView)this.cboGenRptSubType.SelectedValue;
                    if (drvReportSubType != null)
                    {
                        // Each report type keeps its sub-type key in a different column. Any other
                        // REPORT_NAME leaves strReportSubType empty, so the load is skipped by the
                        // else at the end of this block.
                        switch (strReportType)
                        {
                            case "Health Summary":
                                strReportSubType = drvReportSubType["HEALTH_SUMMARY_TYPE"].ToString();
                                break;
                            case "Supplement":
                                strReportSubType = drvReportSubType["SUPPLEMENT_IEN"].ToString();
                                break;
                            case "Patient Wellness Handout":                            
                                strReportSubType = drvReportSubType["PATIENT_WELLNESS_TYPE"].ToString();
                                break;
                        }
                        if (strReportSubType != string.Empty)
                        {
                            // TAX_CHECK exists only in some sub-type tables, so the column is
                            // tested before it is read. An empty value skips the check.
                            if (drvReportSubType.DataView.Table.Columns.Contains("TAX_CHECK") == true)
                            {
                                string taxonomyCheckParms = drvReportSubType["TAX_CHECK"].ToString();
                                if(taxonomyCheckParms.Length > 0)
                                {
                                    string strReportSubTypeName = drvReportSubType["SUPPLEMENT_NAME"].ToString();
                                    // When TaxonomyReportCheck returns false, the report is not
                                    // fetched and the box shows the cancel text instead. The
                                    // sub-type is still appended to strRPC, but that string is not
                                    // used again.
                                    if (iCareUtilities.TaxonomyReportCheck(taxonomyCheckParms, strReportSubTypeName) == false)
                                    {
                                        abortLoad = false;
                                        this.rtbpGenReports.Text = "{User Cancelled Display}";
                                    }
                                }
                            }
                            strRPC = strRPC + "^" + strReportSubType;
                        }
                        else
                            abortLoad = false;
                    }
                    else
                        abortLoad = false;
                }

                if (abortLoad == true)
                {
                    // The result is stored as "tmp_Report" in the shared data set, replacing any
                    // earlier copy, so the data set never holds two tables with that name.
                    var dtReport = this.DocManager.RPMSDataTable(strRPC, "tmp_Report");
                    if (this.m_dsPatientView.Tables.IndexOf("tmp_Report") != -1)
                        this.m_dsPatientView.Tables.Remove("tmp_Report");
                    this.m_dsPatientView.Tables.Add(dtReport.Copy());
                    if (dtReport.Rows.Count > 0)
                    {
                        // A REPORT_TEXT column means a normal report, and only the first row's
                        // text is shown. A RESULT column without REPORT_TEXT is taken as an error
                        // result.
                        if (dtReport.Columns.IndexOf("REPORT_TEXT") != -1)
                        {
                            var dr = dtReport.Rows[0];
                            if (dr["REPORT_TEXT"].ToString().Trim().Length > 0)
                            {
                                this.rtbpGenReports.Text = dr["REPORT_TEXT"].ToString();
                            }
                            else
                            {
                                this.rtbpGenReports.Text = "{No Data Available}";
                            }
                        }
                        else if (dtReport.Columns.IndexOf("RESULT") != -1)
                        {
                            if (dtReport.Columns.IndexOf("MESSAGE") != -1)
                            {
                                // An error whose MESSAGE starts with "RPC Failed:" is shown to the
                                // user. Any other error shape gets the generic help desk text.
                                if (iCareUtilities.RowToValStr(dtReport.Rows[0], "MESSAGE").StartsWith("RPC Failed:") == true)
                                {
                                    string rpcReturnedErrorMessage = iCareUtilities.RowToValStr(dtReport.Rows[0], "MESSAGE");
                                    // "RPC Failed:" is 11 characters long, so Substring(11)
                                    // removes exactly that prefix. For example, "RPC Failed:
                                    // timeout" becomes " timeout".
                                    this.rtbpGenReports.Text = rpcReturnedErrorMessage.Substring(11);
                                }
                                else
                                {
                                    this.rtbpGenReports.Text = "There was an error generating the report.  Please contact the help desk.";
                                }
                            }
                            else
                                this.rtbpGenReports.Text = "There was an error generating the report.  Please contact the help desk.";
                        }             
                        else
                            this.rtbpGenReports.Text = "There was an error generating the report.  Please contact the help desk.";
                    }
                    else
                        this.rtbpGenReports.Text = "{No Data Available}";
                }
            }
        }

        /// <summary>
        /// Loads the Best Practice prompts grid and works only when the grid has never been bound
        /// or its Tag asks for a refresh. For a deceased patient it shows a notice and only updates
        /// the row count bar. After a load it sorts and groups the rows, takes a layout snapshot,
        /// and shows when the server last ran the prompts.
        /// </summary>
        private void RefreshTxPrompts()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if(this.blnDeceased == true)
                {
                    MessageBox.Show(this, "This patient is deceased.  Best Practice prompt data not available.");
                    iCareUtilities.UpdateStatusBarRowCounts(this.ugdTxPrompts, this.ustsTxPrompts);
                }
                else
                {
                    // The wait dialog is stored in the shared dmb field, so the finally block can
                    // dispose it even if a remote call throws.
                    dmb = new DMsgBox("Opening Patient Best Practice Prompts Data\n\nPlease wait...");
                    dmb.Show();
                    dmb.Refresh();
                    dmb.Update();
                    this.Update();
                    // If the grid is already bound and its Tag is null, nothing is reloaded and
                    // only the wait dialog is shown and disposed.
                    if (this.ugdTxPrompts.DataSource == null || this.ugdTxPrompts.Tag != null)
                    {
                        string strParams;
                        // On the first load, the server is asked to refresh this patient's prompts
                        // before they are read. RESULT 1 in the first row reports success.
                        if (this.ugdTxPrompts.DataSource == null)
                        {
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            var strPatDFN = this.Patient.DFN.ToString();
                            strParams = "^" + cboBPPromptFilter.SelectedText.ToString();
                            strParams = "BQI REFRESH PAT TRMT PROMPTS^" + strPatDFN;
                            var dtResult = this.DocManager.RPMSDataTable(strParams, "tmp_Result");
                            // Force refresh of current data set
                            if ((int)dtResult.Rows[0]["RESULT"] == 1 && this.ugdTxPrompts.DataSource != null)
                                this.ugdTxPrompts.Tag = "Refresh";
                        }
                        // A Tag set to "Refresh" always fetches a new table. With no Tag, a
                        // "PatTreatmentPrompts" table already in the data set is reused and only a
                        // missing one is fetched.
                        if (this.ugdTxPrompts.Tag != null)
                        {
                            if (this.m_dsPatientView.Tables.IndexOf("PatTreatmentPrompts") != -1)
                                this.m_dsPatientView.Tables.Remove("PatTreatmentPrompts");
                            strParams = "BQI PATIENT TRMT PROMPTS^" + this.Patient.DFN.ToString();
                            // The filter adds a count argument: "TOP 5" gives "BQI PATIENT TRMT
                            // PROMPTS^123^5", and any other choice leaves the argument empty as
                            // "...^123^".
                            if (this.cboBPPromptFilter.SelectedItem.ToString() == "TOP 5")
                            {
                                strParams += "^5";
                            }
                            else
                            {
                                strParams += "^";
                            }

                            DataTable dtPatientPrompts = null;
                            dtPatientPrompts = this.DocManager.RPMSDataTable(strParams, "PatTreatmentPrompts");
                            this.m_dsPatientView.Tables.Add(dtPatientPrompts.Copy());
                        }
                        else
                        {
                            if (this.m_dsPatientView.Tables.IndexOf("PatTreatmentPrompts") == -1)
                            {
                                strParams = "BQI PATIENT TRMT PROMPTS^" + this.Patient.DFN.ToString();
                                if (this.cboBPPromptFilter.SelectedItem.ToString() == "TOP 5")
                                {
                                    strParams += "^5";
                                }
                                else
                                {
                                    strParams += "^";
                                }

                                DataTable dtPatientPrompts = null;
                                dtPatientPrompts = this.DocManager.RPMSDataTable(strParams, "PatTreatmentPrompts");
                                this.m_dsPatientView.Tables.Add(dtPatientPrompts.Copy());
                            }
                        }
                        // The grid is bound to a copy, so edits or sorting in the grid do not
                        // touch the cached data set table. Clearing Tag afterwards means the next
                        // call reuses the cache unless something flags a refresh again.
                        this.ugdTxPrompts.DataSource = this.m_dsPatientView.Tables["PatTreatmentPrompts"].Copy();
                        this.ugdTxPrompts.Tag = null;
                        iCareUtilities.SetUGDisplayFormats(this.ugdTxPrompts);
                        this.ugdTxPrompts.Selected.Rows.Clear();
                        if (this.ugdTxPrompts.Rows.Count > 0)
                        {
                            // The first row is activated, selected and set as the pivot, which is
                            // the anchor for shift-click range selection, so the grid starts with
                            // a consistent selection.
                            this.ugdTxPrompts.Rows[0].Activate();
                            this.ugdTxPrompts.Rows[0].Selected = true;
                            ((ISelectionManager)this.ugdTxPrompts).SetPivotItem(this.ugdTxPrompts.Rows[0], false);
                        }
                        iCareUtilities.UpdateStatusBarRowCounts(this.ugdTxPrompts, this.ustsTxPrompts);
                        //Set UltraGridGroupByBox
                        this.ugdTxPrompts.DisplayLayout.Bands[0].ResetSortedColumns();
                        this.ugdTxPrompts.DisplayLayout.Bands[0].SortedColumns.Add("CATEGORY", false);
                        this.ugdTxPrompts.DisplayLayout.Bands[0].SortedColumns.Add("DISPLAY_ORDER", false);
                        iCareUtilities.SetUGGroupByFormat(this.ugdTxPrompts);

                        /*In case user rearranged columns*/
                        if (this.ugdTxPrompts.Layouts.Exists("DesignTime"))
                        {
                            // This grid's "DesignTime" layout is rebuilt on every load, so the
                            // snapshot always matches the layout after the latest formatting and
                            // sorting.
                            this.ugdTxPrompts.Layouts.Remove(this.ugdTxPrompts.Layouts["DesignTime"]);
                        }
                        this.ugdTxPrompts.Layouts.Add("DesignTime");
                        this.ugdTxPrompts.Layouts["DesignTime"].Load(this.ugdTxPrompts.DisplayLayout, PropertyCategories.All);

                        // A separate call fetches the time the prompts were last generated.
                        // Exactly one row is expected, and any other row count shows "{Not
                        // Available}".
                        strParams = "BQI GET LAST TRMT RUN^" + this.Patient.DFN.ToString();
                        DataTable dt = this.DocManager.RPMSDataTable(strParams, "tmp_LastRun");
                        string strLastRunDTTxPrompts = "";
                        if (dt.Rows.Count == 1)
                        {
                            // DateTime.MinValue from RowToValDT is treated as no timestamp. A real
                            // value is formatted with the app's display format.
                            if (iCareUtilities.RowToValDT(dt.Rows[0], "LAST_UPDATE_DATETIME") != DateTime.MinValue)
                            {
                                strLastRunDTTxPrompts = iCareUtilities.RowToValDT(dt.Rows[0], "LAST_UPDATE_DATETIME").ToString(iCareUtilities.DateTimeDispFormat());
                            }
                            else
                            {
                                strLastRunDTTxPrompts = "{Not Available}";
                            }
                        }
                        else
                        {
                            strLastRunDTTxPrompts = "{Not Available}";
                        }

                        this.ulblTxPromptsLabel.Text = ""; ;
                        this.tftTreatmentPrompts.Text = "Patient Best Practice Prompts data current as of: " + strLastRunDTTxPrompts;
                    }
                }
            }
            finally
            {
                dmb?.Dispose();
            }
        }

        /// <summary>
        /// Asks the server to rebuild this patient's diagnosis tag data. On RESULT 1, it marks the
        /// bound grid for reload and calls RefreshDxTags. A grid that was never bound is not
        /// flagged, because its first load fetches anyway.
        /// </summary>
        public void RecalcDxTags()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            var strPatDFN = Patient.DFN.ToString();
            string strParams = "BQI POPULATE DX CAT BY PATIENT^" + strPatDFN;
            DataTable dtResult = DocManager.RPMSDataTable(strParams, "tmp_Result");
            if ((int)dtResult.Rows[0]["RESULT"] == 1)
            {
                // Force refresh of current data set
                if (this.ugdDxTagFactors.DataSource != null)
                    this.ugdDxTagFactors.Tag = "Refresh";
                RefreshDxTags();
            }
        }

        /// <summary>
        /// Same sequence for GPRA data: first a server-side populate call for the patient, then, on
        /// RESULT 1, the ugdPatientGPRA grid is flagged if bound and RefreshGPRA is called.
        /// </summary>
        public void RecalcGPRA()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            var strPatDFN = Patient.DFN.ToString();
            string strParams = "BQI GPRA POPULATE BY PATIENT^" + strPatDFN;
            DataTable dtResult = DocManager.RPMSDataTable(strParams, "tmp_Result");
            if ((int)dtResult.Rows[0]["RESULT"] == 1)
            {
                // Force refresh of current data set
                if (this.ugdPatientGPRA.DataSource != null)
                    this.ugdPatientGPRA.Tag = "Refresh";
                RefreshGPRA();
            }
        }

        /// <summary>
        /// Recomputes reminders on the server and flags both reminder grids. Only the grid on the
        /// currently visible tab is reloaded, and the other keeps its "Refresh" Tag, which asks for
        /// a reload the next time that grid is refreshed.
        /// </summary>
        public void RecalcReminders()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            var strPatDFN = Patient.DFN.ToString();
            string strParams = "BQI REFRESH PATIENT REMINDERS^" + strPatDFN;
            DataTable dtResult = DocManager.RPMSDataTable(strParams, "tmp_Result");
            if ((int)dtResult.Rows[0]["RESULT"] == 1)
            {
                // Force refresh of current data set
                if (this.ugdReminders.DataSource != null)
                    this.ugdReminders.Tag = "Refresh";
                if (this.ugdRegReminders.DataSource != null)
                    this.ugdRegReminders.Tag = "Refresh";
                // The registers reminders grid counts as visible only when the outer tab is
                // "Registers" and the inner utcRegisters tab is "Reminders".
                if (this.utcPatientView.SelectedTab.Key == "Reminders")
                {
                    RefreshReminders();
                }
                else if (this.utcPatientView.SelectedTab.Key == "Registers" && this.utcRegisters.SelectedTab.Key == "Reminders")
                {
                    RefreshRegReminders();
                }
            }
        }

        /// <summary>
        /// Reruns the server's prompt generation for the patient. On RESULT 1 it flags the grid if
        /// bound, so RefreshTxPrompts fetches a new table instead of reusing the cached one.
        /// </summary>
        public void RecalcTxPrompts()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            var strPatDFN = Patient.DFN.ToString();
            string strParams = "BQI REFRESH PAT TRMT PROMPTS^" + strPatDFN;

            DataTable dtResult = DocManager.RPMSDataTable(strParams, "tmp_Result");
            if ((int)dtResult.Rows[0]["RESULT"] == 1)
            {
                // Force refresh of current data set
                if (this.ugdTxPrompts.DataSource != null)
                    this.ugdTxPrompts.Tag = "Refresh";
                RefreshTxPrompts();
            }
        }

        /// <summary>
        /// Fetches the patient's past event history, binds it to ugdPastEvents, and stamps the list
        /// with the current local time. Unlike the prompts grid, it reloads on every call and has
        /// no Tag check before loading.
        /// </summary>
        public void RefreshPastEvents()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                dmb = new DMsgBox("Opening CMET Past Events\n\nPlease wait...");
                dmb.Show();
                dmb.Refresh();
                dmb.Update();
                this.Update();

                var strPatDFN = Patient.DFN.ToString();
                // The trailing caret sends an empty final argument after the DFN.
                string strParams = "BTPW GET PATIENT EVENT HISTORY^" + strPatDFN + "^";

                DataTable dtPatientsTransferredEvents = DocManager.RPMSDataTable(strParams, "tmp_dtPastEvents");
                if (this.m_dsPatientView.Tables.IndexOf("tmp_dtPastEvents") != -1)
                    this.m_dsPatientView.Tables.Remove("tmp_dtPastEvents");
                this.m_dsPatientView.Tables.Add(dtPatientsTransferredEvents.Copy());
                
                if (this.m_dsPatientView.Tables.IndexOf("tmp_dtPastEvents") != -1)
                    this.m_dsPatientView.Tables.Remove("tmp_dtPastEvents");
                this.m_dsPatientView.Tables.Add(dtPatientsTransferredEvents);
                DateTime dt1 = DateTime.Now;
                // The grid is bound to the table held in the data set, so later changes to that
                // table appear in the grid.
                this.ugdPastEvents.DataSource = this.m_dsPatientView.Tables["tmp_dtPastEvents"];
                // The log records how long the binding took. "###,##0" prints whole milliseconds
                // with group separators, so 1234.4 is logged as "1,234" and 0.3 as "0".
                iCareCore.Logging.LogService.LogInfo($"Setting ugdPastEvents.DataSource duration was {DateTime.Now.Subtract(dt1).TotalMilliseconds:###,##0}ms");

                this.tftbPastEvents.Text = ("Events list current as of: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat()));
                // Tag "Loaded" records that this grid has been filled at least once.
                this.ugdPastEvents.Tag = "Loaded";
                this.ugdPastEvents.Rows.Band.ResetSortedColumns();
                // Rows sort ascending by CATEGORY, then newest first by EVNT_DATE, since the
                // second argument of SortedColumns.Add asks for descending order.
                this.ugdPastEvents.Rows.Band.SortedColumns.Add("CATEGORY", false);
                this.ugdPastEvents.Rows.Band.SortedColumns.Add("EVNT_DATE", true);     
                iCareUtilities.UpdateStatusBarRowCounts(this.ugdPastEvents, this.ustsPastEvents);

                iCareUtilities.SetUGDisplayFormats(this.ugdPastEvents);
                this.ugdPastEvents.Selected.Rows.Clear();

                // Columns whose key contains "HIDE_" are hidden. All other columns are auto-sized
                // to their content after the display formats are applied.
                foreach (UltraGridColumn dc in this.ugdPastEvents.Rows.Band.Columns)
                {
                    if (dc.Key.ToString().Contains("HIDE_"))
                    {
                        dc.Hidden = true;
                    }
                    else
                    {
                        dc.PerformAutoResize();
                    }
                }
                // The "DesignTime" snapshot is taken only on the first load, so later reloads keep
                // the layout captured then.
                if (!this.ugdPastEvents.Layouts.Exists("DesignTime"))
                {
                    this.ugdPastEvents.Layouts.Add("DesignTime");
                    this.ugdPastEvents.Layouts["DesignTime"].Load(this.ugdPastEvents.DisplayLayout, PropertyCategories.All);
                }
                this.ugdPastEvents.Selected.Rows.Clear();
                if (this.ugdPastEvents.Rows.Count > 0)
                {
                    this.ugdPastEvents.Rows[0].Activate();
                    this.ugdPastEvents.Rows[0].Selected = true;
                    ((ISelectionManager)this.ugdPastEvents).SetPivotItem(this.ugdPastEvents.Rows[0], false);
                }

                // A user preference of "S" in EVENT_TIP expands the help panel, and any other
                // value collapses it. If the call returns no rows, the panel is left as it is.
                strParams = "BQI GET USER PREFS";
                DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strParams, "tmp_UserPrefs");
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    this.uegbPastHelp.Expanded = (iCareUtilities.RowToValStr(dr, "EVENT_TIP") == "S");
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            finally
            {
                dmb?.Dispose();
                // The cursor is reset here as well, so an exception during the load does not leave
                // the wait cursor showing.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Loads follow-up events from the CMET call with the "N" argument and shows newest
        /// PLANNED_EVNT_DATE first. While Tag is "Initializing", no wait dialog is shown, but the
        /// data is still loaded.
        /// </summary>
        public void RefreshPlannedEvents()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (this.ugdPlannedEvents.Tag == null || this.ugdPlannedEvents.Tag.ToString() != "Initializing")
                {
                    dmb = new DMsgBox("Opening CMET Follow-up Events\n\nPlease wait...");
                    dmb.Show();
                    dmb.Refresh();
                    dmb.Update();
                }
                this.Update();

                var strPatDFN = Patient.DFN.ToString();
                // The last argument picks the event set: "N" here, while RefreshQueuedEvents
                // passes "Q" to the same call.
                string strParams = "BTPW GET CMET BY PATIENT^" + strPatDFN + "^N";

                DataTable dtPlanned = DocManager.RPMSDataTable(strParams, "tmp_dtPlannedEvents");
                if (this.m_dsPatientView.Tables.IndexOf("tmp_dtPlannedEvents") != -1)
                    this.m_dsPatientView.Tables.Remove("tmp_dtPlannedEvents");
                // Unlike the past events method, the grid here binds to the copy held in the data
                // set, and the fetched table itself is not added.
                this.m_dsPatientView.Tables.Add(dtPlanned.Copy());

                DateTime dt1 = DateTime.Now;
                this.ugdPlannedEvents.DataSource = this.m_dsPatientView.Tables["tmp_dtPlannedEvents"];
                iCareCore.Logging.LogService.LogInfo($"Setting ugdPlannedEvents.DataSource duration was {DateTime.Now.Subtract(dt1).TotalMilliseconds:###,##0}ms");

                this.tftbPlannedEvents.Text = ("Follow-up Events last retrieved as of: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat()));
                this.ugdPlannedEvents.Tag = "Loaded";
                this.ugdPlannedEvents.Rows.Band.ResetSortedColumns();
                this.ugdPlannedEvents.Rows.Band.SortedColumns.Add("PLANNED_EVNT_DATE", true);
                iCareUtilities.UpdateStatusBarRowCounts(this.ugdPlannedEvents, this.ustsPlannedEvents);

                iCareUtilities.SetUGDisplayFormats(this.ugdPlannedEvents);

                if (!this.ugdPlannedEvents.Layouts.Exists("DesignTime"))
                {
                    this.ugdPlannedEvents.Layouts.Add("DesignTime");
                    this.ugdPlannedEvents.Layouts["DesignTime"].Load(this.ugdPlannedEvents.DisplayLayout, PropertyCategories.All);
                }
                this.ugdPlannedEvents.Selected.Rows.Clear();
                if (this.ugdPlannedEvents.Rows.Count > 0)
                {
                    this.ugdPlannedEvents.Rows[0].Activate();
                    this.ugdPlannedEvents.Rows[0].Selected = true;
                    ((ISelectionManager)this.ugdPlannedEvents).SetPivotItem(this.ugdPlannedEvents.Rows[0], false);
                }
                strParams = "BQI GET USER PREFS";
                DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strParams, "tmp_UserPrefs");
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    // The help panel uses the FOLLOWUP_TIP preference, with the same "S" rule as
                    // the other event lists.
                    this.uegbPlannedHelp.Expanded = (iCareUtilities.RowToValStr(dr, "FOLLOWUP_TIP") == "S");
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            finally
            {
                dmb?.Dispose();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Loads queued CMET events with the "Q" argument. The whole load is skipped while Tag is
        /// "Initializing". A Tag of "StartingTab" still loads the data but shows no wait dialog.
        /// </summary>
        public void RefreshQueuedEvents()
        {
            if (this.ugdQueuedEvents.Tag == null || this.ugdQueuedEvents.Tag.ToString() != "Initializing")
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    if (this.ugdQueuedEvents.Tag == null || (this.ugdQueuedEvents.Tag != null && this.ugdQueuedEvents.Tag.ToString() != "StartingTab"))
                    {
                        dmb = new DMsgBox("Opening CMET Events\n\nPlease wait...");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();
                    }
                    this.Update();

                    var strPatDFN = Patient.DFN.ToString();
                    // For DFN 123 the call becomes "BTPW GET CMET BY PATIENT^123^Q".
                    string strParams = "BTPW GET CMET BY PATIENT^" + strPatDFN + "^Q";

                    DataTable dtQueued = DocManager.RPMSDataTable(strParams, "tmp_QueuedEvents");
                    if (this.m_dsPatientView.Tables.IndexOf("tmp_QueuedEvents") != -1)
                        this.m_dsPatientView.Tables.Remove("tmp_QueuedEvents");
                    this.m_dsPatientView.Tables.Add(dtQueued.Copy());
                    if (this.m_dsPatientView.Tables.IndexOf("tmp_QueuedEvents") != -1)
                        this.m_dsPatientView.Tables.Remove("tmp_QueuedEvents");
                    this.m_dsPatientView.Tables.Add(dtQueued);
                    DateTime dt1 = DateTime.Now;
                    this.ugdQueuedEvents.DataSource = this.m_dsPatientView.Tables["tmp_QueuedEvents"];
                    iCareCore.Logging.LogService.LogInfo($"Setting ugdQueuedEvents.DataSource duration was {DateTime.Now.Subtract(dt1).TotalMilliseconds:###,##0}ms");
                    this.tftbQueuedEvents.Text = ("Events list current as of: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat()));
                    this.ugdQueuedEvents.Tag = "Loaded";
                    this.ugdQueuedEvents.Rows.Band.ResetSortedColumns();
                    // Rows are grouped in CATEGORY order with the newest EVNT_DATE first in each
                    // category, the same sort as past events.
                    this.ugdQueuedEvents.Rows.Band.SortedColumns.Add("CATEGORY", false);
                    this.ugdQueuedEvents.Rows.Band.SortedColumns.Add("EVNT_DATE", true);                    
                    iCareUtilities.UpdateStatusBarRowCounts(this.ugdQueuedEvents, this.ustsQueuedEvents);

                    iCareUtilities.SetUGDisplayFormats(this.ugdQueuedEvents);
                    // LAST_MODIFIED_DT is not always returned, so the column is checked first.
                    // When present, it gets the app's date-time display format, which overrides
                    // whatever SetUGDisplayFormats applied.
                    if (dtQueued.Columns.Contains("LAST_MODIFIED_DT"))
                    {
                        this.ugdQueuedEvents.DisplayLayout.Bands[0].Columns["LAST_MODIFIED_DT"].Format = iCareUtilities.DateTimeDispFormat();
                    }
                    // The layout snapshot is taken once, after the date-time format is set, so the
                    // format is part of the saved layout.
                    if (!this.ugdQueuedEvents.Layouts.Exists("DesignTime"))
                    {
                        this.ugdQueuedEvents.Layouts.Add("DesignTime");
                        this.ugdQueuedEvents.Layouts["DesignTime"].Load(this.ugdQueuedEvents.DisplayLayout, PropertyCategories.All);
                    }
                    this.ugdQueuedEvents.Selected.Rows.Clear();
                    if (this.ugdQueuedEvents.Rows.Count > 0)
                    {
                        this.ugdQueuedEvents.Rows[0].Activate();
                        this.ugdQueuedEvents.Rows[0].Selected = true;
                        ((ISelectionManager)this.ugdQueuedEvents).SetPivotItem(this.ugdQueuedEvents.Rows[0], false);
                    }

                    strParams = "BQI GET USER PREFS";
                    DataTable dt = iCareDocumentManager.Current.RPMSDataTable(strParams, "tmp_UserPrefs");
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        // The queued events help panel follows the same EVENT_TIP preference as
                        // past events, so both panels open or close together.
                        this.uegbQueuedHelp.Expanded = (iCareUtilities.RowToValStr(dr, "EVENT_TIP") == "S");
                    }

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                finally
                {
                    dmb?.Dispose();
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        #endregion
    }
}

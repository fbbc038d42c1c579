/*
 * Loads and displays a patient's tracked events, builds cell tooltip text for the patient view
 * grids, restores grids to their saved layouts, and opens read-only text dialogs for a selected
 * visit or problem. RefreshTrackedEvents fetches rows through an RPMS remote call, binds them to
 * the tracked-events grid, and saves a "DesignTime" layout snapshot the first time it runs. The
 * Reset methods put a grid back to its "DesignTime" snapshot, and do nothing for a grid that has
 * no snapshot yet. The tooltip builders write their result into the form fields strToolTipMsg and
 * strToolTipTitle rather than returning it, and they clear both fields first. A caller must
 * therefore read those fields right after the call, before another builder overwrites them.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using RpmsIcareCustomAppData;
using iCareCore.Logging;
using iCareCore.Util;
using GalvoZa.ClinicalCore.DataAccess;
using GalvoZa.DocLib.Direct.RPMS;
using GalvoZa.ExceptionHandling;
using GalvoZa.Util;
using GalvoZa.iCare;

// Ugd
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;

#endregion

namespace GalvoZa.iCare;

public partial class DPatientView : Form
{
    #region Methods

    /// <summary>
    /// Refetches the tracked events for the current patient and rebinds the grid. It then reapplies
    /// sorting, formats and column visibility, selects the first row, and sets the help panel from
    /// the user's saved preference.
    /// </summary>
    public void RefreshTrackedEvents()
    {
        // There is no catch block, so a failed remote call propagates to the caller. The finally
        // block still closes the wait dialog and restores the cursor.
        try
        {
            Cursor.Current = Cursors.WaitCursor;

            // The "please wait" dialog is skipped while the queued-events grid is tagged
            // "Initializing", so no progress box appears during that phase.
            if (ugdQueuedEvents.Tag == null || ugdQueuedEvents.Tag.ToString() != "Initializing")
            {
                dmb = new DMsgBox("Opening CMET Tracked Events\n\nPlease wait...");
                dmb.Show();
                dmb.Refresh();
                dmb.Update();
            }

            // Repaints the form so that it, and any dialog just shown, are drawn before the
            // blocking remote call.
            Update();

            var strPatientDFN = Patient.DFN.ToString();
            // The remote call name and its arguments form one caret-delimited string, with the
            // patient DFN as the first argument.
            var strRPCCall = "BTPW GET CMET BY PATIENT^" + strPatientDFN + "^T^";

            var dtrpcCMET = DocManager.RPMSDataTable(strRPCCall, "tmp_dtTrackedEvents");

            // Remove Old tables if they are there... avoid exception error if not there...
            if (m_dsPatientView.Tables.IndexOf("tmp_dtTrackedEvents") != -1) m_dsPatientView.Tables.Remove("tmp_dtTrackedEvents");
            // A DataSet rejects a second table with the same name, so any old table must be
            // removed before a fresh copy is added.
            m_dsPatientView.Tables.Add(dtrpcCMET.Copy()); // copy to break relationship.
            if (m_dsPatientView.Tables.IndexOf("tmp_dtTrackedEvents") != -1) m_dsPatientView.Tables.Remove("tmp_dtTrackedEvents");
            m_dsPatientView.Tables.Add(dtrpcCMET.Copy());

            var setDataSource = DateTime.Now;
            // The table is fetched back from the DataSet by name, so the grid binds to the copy
            // the DataSet owns and not to dtrpcCMET.
            ugdTrackedEvents.DataSource = m_dsPatientView.Tables["tmp_dtTrackedEvents"];

            // The "###,##0" format rounds to whole milliseconds and groups thousands, so 1234.6 ms
            // is logged as "1,235ms".
            LogService.LogInfo($"Setting ugdCMET.DataSource duration was {DateTime.Now.Subtract(setDataSource).TotalMilliseconds:###,##0}ms");

            tftbTrackedEvents.Text = @"Tracked Events last retrieved as of: " +
                                     DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());

            // Indicate we have Loaded the Tracked Event...
            ugdTrackedEvents.Tag = "Loaded";


            // Load Sorting...
            ugdTrackedEvents.Rows.Band.ResetSortedColumns();
            // The second argument marks a column as descending. Rows are grouped by CATEGORY
            // ascending, with the newest EVNT_DATE first within each category.
            ugdTrackedEvents.Rows.Band.SortedColumns.Add("CATEGORY", false);
            ugdTrackedEvents.Rows.Band.SortedColumns.Add("EVNT_DATE", true);

            // Now update the status bar counts... do this before updating displ formats as this method will create any
            // neccessary display columns for rows with 0 displayed...
            iCareUtilities.UpdateStatusBarRowCounts(ugdTrackedEvents, ustsTrackedEvents);

            // Set Display Formats...
            iCareUtilities.SetUGDisplayFormats(ugdTrackedEvents);
            // The remote result does not always contain LAST_MODIFIED_DATE, and indexing the
            // missing grid column would throw. The format is therefore applied only when the
            // column exists.
            if (dtrpcCMET.Columns.Contains("LAST_MODIFIED_DATE"))
                ugdTrackedEvents.DisplayLayout.Bands[0].Columns["LAST_MODIFIED_DATE"].Format =
                    iCareUtilities.DateTimeDispFormat();

            // Load Views...
            ugdTrackedEvents.Selected.Rows.Clear();
            // Any column whose key contains "HIDE_" is hidden. Every other column is sized to fit
            // its content.
            foreach (var oCol in ugdTrackedEvents.Rows.Band.Columns)
                if (oCol.Key.ToString().Contains("HIDE_"))
                    oCol.Hidden = true;
                else
                    oCol.PerformAutoResize();

            // The snapshot is taken only once, on the first load, so later user changes to the
            // layout never overwrite the layout that a reset restores.
            if (!ugdTrackedEvents.Layouts.Exists("DesignTime"))
            {
                ugdTrackedEvents.Layouts.Add("DesignTime");
                ugdTrackedEvents.Layouts["DesignTime"].Load(ugdTrackedEvents.DisplayLayout);
            }

            // Set first row & focus...
            if (ugdTrackedEvents.Rows.Count > 0)
            {
                // Activating, selecting and pivoting on row 0 make keyboard focus, the highlight
                // and the anchor for shift-click range selection all start at the first row.
                ugdTrackedEvents.Rows[0].Activate();
                ugdTrackedEvents.Rows[0].Selected = true;
                ((ISelectionManager)ugdTrackedEvents).SetPivotItem(ugdTrackedEvents.Rows[0], false);
            }

            // Check if we should expand Help link label...
            strRPCCall = "BQI GET USER PREFS";
            // User preferences come back as a table. Only its first row is read.
            var dtPrefs = iCareDocumentManager.Current.RPMSDataTable(strRPCCall, "tmp_UserPrefs");
            if (dtPrefs.Rows.Count > 0)
            {
                var drPrefs = dtPrefs.Rows[0];
                // The help panel is expanded only when TRACKED_TIP is exactly "S". If the
                // preferences table is empty, the panel's current state is kept.
                uegbTrackedHelp.Expanded = drPrefs.RowToValStr("TRACKED_TIP") == "S";
            }

            // The cursor is also reset in finally. This line restores it before the method returns
            // on the normal path.
            Cursor.Current = Cursors.Default;
        }
        finally
        {
            // The null-conditional call covers the path where no dialog was ever created.
            dmb?.Dispose();
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// Restores the documents grid to its saved "DesignTime" layout. It then recounts the status
    /// bar, because loading a layout can change which rows and columns are shown.
    /// </summary>
    private void ResetDocumentsView()
    {
        if (ugdDocuments.Layouts.Exists("DesignTime"))
        {
            ugdDocuments.DisplayLayout.Load(ugdDocuments.Layouts["DesignTime"]);
            iCareUtilities.UpdateStatusBarRowCounts(ugdDocuments, ustsDocuments);
        }
    }

    /// <summary>
    /// Same restore-and-recount pattern as the other resets, applied to the diagnostic tag factors
    /// grid and its status bar.
    /// </summary>
    private void ResetDxTagView()
    {
        if (ugdDxTagFactors.Layouts.Exists("DesignTime"))
        {
            ugdDxTagFactors.DisplayLayout.Load(ugdDxTagFactors.Layouts["DesignTime"]);
            iCareUtilities.UpdateStatusBarRowCounts(ugdDxTagFactors, ustsDxTagFactors);
        }
    }

    /// <summary>
    /// Unlike the other resets, this one restores the layout only and does not recount a status
    /// bar.
    /// </summary>
    private void ResetFamilyHistoryTabView()
    {
        if (ugdFamilyHistoryTab.Layouts.Exists("DesignTime"))
            ugdFamilyHistoryTab.DisplayLayout.Load(ugdFamilyHistoryTab.Layouts["DesignTime"]);
    }

    /// <summary>
    /// Restores the PCC grid layout and its status bar counts, but only if a snapshot exists.
    /// </summary>
    private void ResetPCCView()
    {
        if (ugdPCC.Layouts.Exists("DesignTime"))
        {
            ugdPCC.DisplayLayout.Load(ugdPCC.Layouts["DesignTime"]);
            iCareUtilities.UpdateStatusBarRowCounts(ugdPCC, ustsPCC);
        }
    }

    /// <summary>
    /// Restores the problem list grid layout and its status bar counts, but only if a snapshot
    /// exists.
    /// </summary>
    private void ResetProbListView()
    {
        if (ugdProblemList.Layouts.Exists("DesignTime"))
        {
            ugdProblemList.DisplayLayout.Load(ugdProblemList.Layouts["DesignTime"]);
            iCareUtilities.UpdateStatusBarRowCounts(ugdProblemList, ustsProblemList);
        }
    }

    /// <summary>
    /// Restores the register reminders grid layout and its status bar counts, but only if a
    /// snapshot exists.
    /// </summary>
    private void ResetRegRemindersView()
    {
        if (ugdRegReminders.Layouts.Exists("DesignTime"))
        {
            ugdRegReminders.DisplayLayout.Load(ugdRegReminders.Layouts["DesignTime"]);
            iCareUtilities.UpdateStatusBarRowCounts(ugdRegReminders, ustsRegReminders);
        }
    }

    /// <summary>
    /// Restores the reminders grid layout and its status bar counts, but only if a snapshot exists.
    /// </summary>
    private void ResetRemindersView()
    {
        if (ugdReminders.Layouts.Exists("DesignTime"))
        {
            ugdReminders.DisplayLayout.Load(ugdReminders.Layouts["DesignTime"]);
            iCareUtilities.UpdateStatusBarRowCounts(ugdReminders, ustsReminders);
        }
    }

    /// <summary>
    /// Restores the treatment prompts grid layout and its status bar counts, but only if a snapshot
    /// exists.
    /// </summary>
    private void ResetTxPromptsView()
    {
        if (ugdTxPrompts.Layouts.Exists("DesignTime"))
        {
            ugdTxPrompts.DisplayLayout.Load(ugdTxPrompts.Layouts["DesignTime"]);
            iCareUtilities.UpdateStatusBarRowCounts(ugdTxPrompts, ustsTxPrompts);
        }
    }

    /// <summary>
    /// Looks up the help text for the hovered row's MEAS_IEN. If the row is not found, both tooltip
    /// fields stay empty.
    /// </summary>
    private void CreateGPRAAggToolTipMsg(UltraGridCell ugcCell)
    {
        strToolTipMsg = string.Empty;
        strToolTipTitle = string.Empty;
        var strMeasIEN = ugcCell.Row.Cells["MEAS_IEN"].Text;

        // The global table is copied so that setting a primary key below changes only this private
        // copy and not the shared table. Setting the key throws if MEAS_IEN holds duplicate or
        // null values.
        var dtHelpCodes = iCareUtilities.RPMSGetGlobalTable("GPRAHelp", false).Copy();
        var drcols = new DataColumn[1];
        drcols[0] = dtHelpCodes.Columns["MEAS_IEN"];
        dtHelpCodes.PrimaryKey = drcols;
        // Rows.Find needs a primary key, which is why the key was set on the line above.
        var foundRow = dtHelpCodes.Rows.Find(strMeasIEN);
        if (foundRow != null)
        {
            strToolTipTitle = ugcCell.Row.Cells["TEXT"].Text;
            strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "REPORT_TEXT");
        }
    }

    /// <summary>
    /// Lists the community alerts for one community by reading the data already loaded in the main
    /// window's Community Alerts tab. This method never calls RPMS itself.
    /// </summary>
    private void CreatePatientListToolTipMsg(string strCommunity)
    {
        // Get the Community Alerts for the Main form if available...
        strToolTipMsg = string.Empty;
        strToolTipTitle = string.Empty;
        // If the main form or its Community Alerts tab is missing, both tooltip fields stay empty.
        if (iCareDocumentManager.DiCareMain != null &&
            iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabsFromKey("CommunityAlerts") != null)
        {
            var mdiCommunityAlerts =
                (mdiCommunityAlerts)iCareDocumentManager.DiCareMain.ultraMDIDiCareMain.TabFromKey(
                    "CommunityAlerts").Form;
            if (mdiCommunityAlerts.ugdCommunityAlerts.DataSource != null)
            {
                // ToTable makes a separate table, so the filter below leaves the alerts grid's own
                // view unchanged.
                var dtCommunityAlerts = ((DataView)mdiCommunityAlerts.ugdCommunityAlerts.DataSource).ToTable();
                // Single quotes are doubled for the filter expression. For example, "O'Neil"
                // becomes COMMUNITY = 'O''Neil'.
                dtCommunityAlerts.DefaultView.RowFilter = "COMMUNITY = '" + strCommunity.Replace("'", "''") + "'";
                foreach (DataRowView drView in dtCommunityAlerts.DefaultView)
                {
                    // A newline is added only between entries, so the message has no leading or
                    // trailing blank line. Each entry reads "type - category (cases)".
                    if (strToolTipMsg.Length > 0) strToolTipMsg += "\n";
                    strToolTipMsg += drView["ALERT_TYPE"] + " - " + drView["DX_CAT"] + " (" + drView["NUM_CASES"] + ")";
                }
            }
            else
            {
                strToolTipMsg =
                    "Community Alerts have not yet been retrieved from RPMS.  Please access the Community Alerts tab from the Main window.";
            }

            // The title is set whenever the tab exists. If no alerts match the community, the
            // title is shown with an empty message.
            strToolTipTitle = "Community Alerts for " + strCommunity;
        }
    }

    /// <summary>
    /// Builds a PCC tooltip from the PCCHelp global table, keyed by the row's REM_CODE.
    /// </summary>
    private void CreatePCCToolTipMsg(UltraGridCell ugcCell)
    {
        strToolTipMsg = string.Empty;
        strToolTipTitle = string.Empty;
        // This starting text stays in the message only when no help row matches. A match
        // overwrites it below.
        if (ugcCell.Column.Key == "DATE")
            strToolTipMsg = "Testing ";
        var strRemCode = ugcCell.Row.Cells["REM_CODE"].Text;
        // The table is copied so that setting the primary key does not change the shared table.
        // Rows.Find needs that key.
        var dtHelpCodes = iCareUtilities.RPMSGetGlobalTable("PCCHelp", false).Copy();
        var drcols = new DataColumn[1];
        drcols[0] = dtHelpCodes.Columns["CODE"];
        dtHelpCodes.PrimaryKey = drcols;
        var foundRow = dtHelpCodes.Rows.Find(strRemCode);
        if (foundRow != null)
        {
            // The title appends the help row's clinical group in parentheses after the row's
            // description.
            strToolTipTitle = ugcCell.Row.Cells["REM_DESC"].Text + "  (" +
                              iCareUtilities.RowToValStr(foundRow, "CLIN_GROUP") + ")";
            strToolTipMsg = iCareUtilities.RowToValStr(foundRow, "REPORT_TEXT");
        }
    }

    /// <summary>
    /// Builds a reminder tooltip from the RemindersHelp global table, keyed by REM_CODE. Both
    /// fields stay empty when no row matches.
    /// </summary>
    private void CreateReminderToolTipMsg(UltraGridCell ugcCell)
    {
        strToolTipMsg = string.Empty;
        strToolTipTitle = string.Empty;
        var strRemCode = ugcCell.Row.Cells["REM_CODE"].Text;
        var dtHelpCodes = iCareUtilities.RPMSGetGlobalTable("RemindersHelp", false).Copy();
        var drcols = new DataColumn[1];
        drcols[0] = dtHelpCodes.Columns["CODE"];
        dtHelpCodes.PrimaryKey = drcols;
        var foundRow = dtHelpCodes.Rows.Find(strRemCode);
        if (foundRow != null)
        {
            strToolTipTitle = ugcCell.Row.Cells["REM_DESC"].Text;
            // The Source, Category and Status lines are followed by a blank line, which separates
            // them from the long report text.
            strToolTipMsg = "Source: " + iCareUtilities.RowToValStr(foundRow, "CATEGORY") + "\n";
            strToolTipMsg += "Category: " + iCareUtilities.RowToValStr(foundRow, "CLIN_GROUP") + "\n";
            strToolTipMsg += "Status: " + iCareUtilities.RowToValStr(foundRow, "STATUS") + "\n\n";
            strToolTipMsg += iCareUtilities.RowToValStr(foundRow, "REPORT_TEXT");
        }
    }

    /// <summary>
    /// Chooses what to show by the grid's name and, for some grids, by the hovered column. Grid
    /// names or columns with no branch leave both fields empty.
    /// </summary>
    private void CreateToolTipMsg(string strUltraGridName, UltraGridCell ugcCell)
    {
        strToolTipMsg = string.Empty;
        strToolTipTitle = string.Empty;

        switch (strUltraGridName)
        {
            #region ugdPatAllergies

            case "ugdPatAllergies":
                strToolTipMsg += "Causative Agent: " + ugcCell.Row.Cells["AGENT"].Text;
                strToolTipMsg += "\nReaction: " + ugcCell.Row.Cells["REACTION"].Text;
                strToolTipMsg += "\nDate of Onset: " + ugcCell.Row.Cells["DATE_OF_ONSET"].Text;
                strToolTipMsg += "\nHistorical or Observed: " + ugcCell.Row.Cells["OBSERVED/HISTORICAL"].Text;
                break;

            #endregion

            #region ugdDxCats

            case "ugdDxCats":
                if (ugcCell.Column.Key == "FACTOR")
                {
                    strToolTipMsg = "Compliance Value: \t" + ugcCell.Row.Cells["COMPLIANCE_VALUE"].Text;
                    strToolTipMsg += "\nLast Updated: \t\t" + ugcCell.Row.Cells["CAT_LAST_UPDATED"].Text;
                }
                else if (ugcCell.Column.Key == "DIAG_CAT_IEN")
                {
                    // The cell value is passed as the help-text argument and is also used as the
                    // title.
                    var strDiagCatIEN = ugcCell.Value.ToString();
                    var strRPCCall = "BQI GET DX CAT HELP TEXT^" + strDiagCatIEN;
                    var dtHelpText =
                        DocManager.RPMSDataTable(strRPCCall, "DxCatHelp");
                    if (dtHelpText.Rows.Count > 0)
                    {
                        strToolTipTitle = strDiagCatIEN;
                        strToolTipMsg = iCareUtilities.RowToValStr(dtHelpText.Rows[0], "DESC_TEXT");
                    }
                }

                break;

            #endregion

            #region ugdSnapDiagTags

            case "ugdSnapDiagTags":
                if (ugcCell.Column.Key == "FACTOR")
                {
                    strToolTipMsg = "Compliance Value: \t" + ugcCell.Row.Cells["COMPLIANCE_VALUE"].Text;
                    strToolTipMsg += "\nLast Updated: \t\t" + ugcCell.Row.Cells["CAT_LAST_UPDATED"].Text;
                }
                else if (ugcCell.Column.Key == "DIAG_CAT_IEN")
                {
                    // Same remote call as the ugdDxCats branch, but here the title is the DIAG_CAT
                    // name returned by the call rather than the raw cell value.
                    var strDiagCatIEN = ugcCell.Value.ToString();
                    var strRPCCall = "BQI GET DX CAT HELP TEXT^" + strDiagCatIEN;
                    var dtHelpText = DocManager.RPMSDataTable(strRPCCall,
                        "SnapDiagTagsHelp");
                    if (dtHelpText.Rows.Count > 0)
                    {
                        strToolTipTitle = iCareUtilities.RowToValStr(dtHelpText.Rows[0], "DIAG_CAT");
                        strToolTipMsg = iCareUtilities.RowToValStr(dtHelpText.Rows[0], "DESC_TEXT");
                    }
                }
                else if (ugcCell.Column.Key == "TAG_STATUS")
                {
                    // TAG_STATUS cells show the tag's status history, read from the same row's
                    // other cells.
                    strToolTipMsg += "Last updated: \t\t" + ugcCell.Row.Cells["STATUS_LASTUPDATE"].Text;
                    strToolTipMsg += "\nUpdated by: \t\t" + ugcCell.Row.Cells["UPDATED_BY"].Text;
                    strToolTipMsg += "\nStatus Change Reason: \t" + ugcCell.Row.Cells["COMMENT"].Text;
                    strToolTipMsg += "\nStatus Comment: \t" + ugcCell.Row.Cells["OTHER_COMMENT"].Text;
                }

                break;

            #endregion

            #region ugdDiagnosisCategories

            case "ugdDiagnosisCategories":
                if (ugcCell.Column.Key == "DIAG_CAT")
                {
                    var strDiagCat = ugcCell.Value.ToString();
                    // This branch passes the category value itself as the first argument and adds
                    // a second argument to the call.
                    var strRPCCall = "BQI GET DX CAT HELP TEXT^" + strDiagCat + "^132";
                    var dtHelpText =
                        DocManager.RPMSDataTable(strRPCCall,
                            "DiagnosisCategoriesHelp");
                    if (dtHelpText.Rows.Count > 0)
                    {
                        strToolTipTitle = strDiagCat;
                        strToolTipMsg = iCareUtilities.RowToValStr(dtHelpText.Rows[0], "DESC_TEXT");
                    }
                }

                break;

            #endregion

            #region ugdRecentVisits

            case "ugdRecentVisits":
                var chEndLine = new[] { '\n' };
                var chTrimLastChar = new[] { '\r' };
                // The lines are split on '\n', and the trailing '\r' is trimmed from each, so both
                // LF and CRLF line endings work. The result is kept in the form field lines.
                lines = ugcCell.Row.Cells["VST_ICD"].Text.Split(chEndLine);
                strToolTipMsg = "Diagnoses: ";
                for (var i = 0; i <= lines.GetUpperBound(0); i++)
                {
                    // The first line follows "Diagnoses: " after one tab. Later lines get two tabs
                    // so they line up beneath it.
                    if (i > 0) strToolTipMsg += "\t";
                    strToolTipMsg += "\t" + lines[i].TrimEnd(chTrimLastChar) + "\n";
                }

                // Traced with "A\r\nB", the text is "Diagnoses: \tA\n\t\tB\n" before this trim
                // removes the final newline, so the Provider line follows directly.
                strToolTipMsg = strToolTipMsg.TrimEnd(chEndLine);
                strToolTipMsg += "\nProvider: \t" + ugcCell.Row.Cells["VST_PROV"].Text;
                break;

            #endregion

            #region ugdSchedAppts

            case "ugdSchedAppts":
                strToolTipMsg = strToolTipMsg + "Default Provider: \t" + ugcCell.Row.Cells["DEF_PRV"].Text;
                break;

            #endregion

            #region ugdPanels

            case "ugdPanels":
                strToolTipMsg = strToolTipMsg + "Description: \t" + ugcCell.Row.Cells["PANEL_DESCRIPTION"].Text;
                break;

            #endregion

            #region ugdRegisters

            case "ugdRegisters":
                strToolTipMsg = strToolTipMsg + "Status: \t\t" + ugcCell.Row.Cells["REG_STAT"].Text;
                strToolTipMsg = strToolTipMsg + "\nStatus Date: \t" + ugcCell.Row.Cells["REG_STATDT"].Text;
                strToolTipMsg = strToolTipMsg + "\nCategory: \t" + ugcCell.Row.Cells["REG_CAT"].Text;
                break;

            #endregion

            #region ugdFamilyHistory

            case "ugdFamilyHistory":
                strToolTipMsg = "Diagnosis Code: " + ugcCell.Row.Cells["FHXDXN"].Text;
                strToolTipMsg += "\nDate Noted: " + ugcCell.Row.Cells["FHXDTNT"].Text;
                break;

            #endregion

            #region ugdDxTagFactors

            case "ugdDxTagFactors":
                if (ugcCell.Column.Key == "DIAG_CAT_IEN")
                {
                    var strDiagCatIEN = ugcCell.Value.ToString();
                    // Same call shape as the ugdDiagnosisCategories branch, but here the cell
                    // holds the IEN, and the title comes from the DIAG_CAT name that is returned.
                    var strRPCCall = "BQI GET DX CAT HELP TEXT^" + strDiagCatIEN + "^132";
                    var dtHelpText = DocManager.RPMSDataTable(strRPCCall,
                        "DiagnosisCategoriesHelp");
                    if (dtHelpText.Rows.Count > 0)
                    {
                        strToolTipTitle = iCareUtilities.RowToValStr(dtHelpText.Rows[0], "DIAG_CAT");
                        strToolTipMsg = iCareUtilities.RowToValStr(dtHelpText.Rows[0], "DESC_TEXT");
                    }
                }
                else if (ugcCell.Column.Key == "TAG_STATUS")
                {
                    strToolTipMsg += "Last updated: \t\t" + ugcCell.Row.Cells["STATUS_LASTUPDATE"].Text;
                    strToolTipMsg += "\nUpdated by: \t\t" + ugcCell.Row.Cells["UPDATED_BY"].Text;
                    strToolTipMsg += "\nStatus Change Reason: \t" + ugcCell.Row.Cells["COMMENT"].Text;
                    strToolTipMsg += "\nStatus Comment: \t" + ugcCell.Row.Cells["OTHER_COMMENT"].Text;
                }

                break;

            #endregion

            #region ugdTxPrompts

            case "ugdTxPrompts":
                if (ugcCell.Column.Key == "PROMPT")
                {
                    var strPrompt = ugcCell.Value.ToString();
                    // The global table is copied so that the row filter does not change the shared
                    // table's default view. Quotes in the prompt are doubled for the filter
                    // expression.
                    var dtLookup = iCareUtilities.RPMSGetGlobalTable("TxPromptsTooltips", false).Copy();
                    dtLookup.DefaultView.RowFilter = "PROMPT = '" + strPrompt.Replace("'", "''") + "'";
                    var dtFound = dtLookup.DefaultView.ToTable();
                    var strHelp = dtFound.Rows.Count > 0
                        ? iCareUtilities.RowToValStr(dtFound.Rows[0], "REPORT_TEXT")
                        : string.Empty;
                    // The title is the prompt text even when no help row matches. In that case the
                    // message is empty.
                    strToolTipTitle = strPrompt;
                    strToolTipMsg = strHelp;
                }

                break;

                #endregion
        }
    }

    /// <summary>
    /// Shows the detail of the single selected row. A PROB_VISIT_IEN starting with "V" is shown as
    /// a visit report, and one starting with "P" is shown as a formatted problem record. Zero or
    /// several selected rows only produce a message box.
    /// </summary>
    private void ViewSelectedDiagnosisCategoriesDetail(UltraGrid ugdSender)
    {
        if (ugdSender.Selected.Rows.Count != 1)
        {
            if (ugdSender.Selected.Rows.Count == 0)
                MessageBox.Show(this, "No visit or problem detail was selected for display", "RPMS iCare");
            else
                MessageBox.Show(this, "Please only select one visit or problem at a time for display.", "RPMS iCare");
        }
        else
        {
            Cursor.Current = Cursors.WaitCursor;
            var strIEN = iCareUtilities.UGCToStr(ugdSender.Selected.Rows[0], "PROB_VISIT_IEN");
            var strRPCCall = "";
            var strRtnString = "";
            var strTitle = "";
            if (strIEN != string.Empty)
            {
                if (strIEN.StartsWith("V"))
                {
                    // The one-letter prefix is removed before the remote call, so "V123" is sent
                    // as "123".
                    strIEN = strIEN.Substring(1, strIEN.Length - 1);
                    strRPCCall = "BQI GET VISIT RECORD^" + strIEN;
                    var dtItem = iCareDocumentManager.Current.RPMSDataTable(strRPCCall, "tmp_Item");
                    if (dtItem.Rows.Count == 0)
                    {
                        MessageBox.Show(this, "Visit information not found for the selected item.", "RPMS iCare");
                        return;
                    }
                    strRtnString = dtItem.Rows[0].RowToValStr("REPORT_TEXT");
                    strTitle = Text + @" - " + @"Visit Detail";
                }
                else if (strIEN.StartsWith("P"))
                {
                    strIEN = strIEN.Substring(1, strIEN.Length - 1);
                    strRPCCall = "BQI PATIENT PROBLEM LIST^^^" + strIEN;
                    var dt = iCareDocumentManager.Current.RPMSDataTable(strRPCCall, "tmp_Item");
                    var dr = dt.Rows[0];
                    string strTmp;
                    string strDescription;
                    // This is the overview block of text.
                    strRtnString += "Patient Name:".PadRight(24) + lblPatientName.Text;
                    strRtnString += "\n" + "HRN:".PadRight(24) + lblHRNData.Text;
                    strRtnString += "\n" + "Date of Birth:".PadRight(24) + lblDOBData.Text;
                    strRtnString += "\n" + "Sex:".PadRight(24) + lblGenderData.Text;
                    strRtnString += "\n" + "Problem IEN:".PadRight(24) + strIEN;
                    strRtnString += "\n\n=============== Problem Detail ===============\n";
                    // Writes one line for each column the remote call returns, in column order,
                    // each labelled with the display name mapped for the "Problem List" code.
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName == "PROB_DT" || dc.ColumnName == "DT_UPDATED")
                        {
                            // PROB_DT and DT_UPDATED are cast straight to DateTime. This assumes
                            // the remote table types those columns as dates.
                            var dtmp = (DateTime)dr[dc.ColumnName];
                            strTmp = dtmp.ToString(iCareUtilities.DateDispFormat());
                        }
                        else if (dc.ColumnName == "PROB_ONSET")
                        {
                            strTmp = dr.RowToValStr(dc.ColumnName);
                            var slashOff = new[] { '/' };
                            // The onset is split on '/'. Three parts are treated as a full date.
                            // Two parts are treated as month and year, for example "03/2019". Any
                            // other count keeps the raw text.
                            var onsetDates = strTmp.Split(slashOff);
                            if (onsetDates.GetLength(0) == 3)
                            {
                                var dtmp = (DateTime)dr[dc.ColumnName];
                                strTmp = dtmp.ToString(iCareUtilities.DateDispFormat());
                            }
                            else if (onsetDates.GetLength(0) == 2)
                            {
                                // For a month and year, day 01 is inserted so the value parses as
                                // a date. Only the first three characters of the formatted result
                                // are kept, followed by ", " and the year.
                                strTmp =
                                    Convert.ToDateTime(onsetDates[0] + "/01/" + onsetDates[1])
                                        .ToString(iCareUtilities.DateDispFormat());
                                strTmp = strTmp.Substring(0, 3) + ", " + onsetDates[1];
                            }
                        }
                        else if (dc.ColumnName == "PROB_NOTES")
                        {
                            // The leading newline puts the notes on their own line below the
                            // padded label.
                            strTmp = "\n" + dr.RowToValStr(dc.ColumnName);
                        }
                        else
                        {
                            strTmp = dr.RowToValStr(dc.ColumnName);
                        }

                        strDescription = iCareUtilities.ProblemCodetoDisplayName("Problem List", dc.ColumnName) + ":";
                        strRtnString += "\n" + strDescription.PadRight(24) + strTmp;
                    }

                    strTitle = Text + @" - " + @"Problem Detail";
                }
            }
            else
            {
                MessageBox.Show(this, "There is no visit or problem to display for this item.", "RPMS iCare");
                return;
            }

            // The dialog is modal, and its audit fields record the patient DFN as the detail.
            var dlgAPView = new DTextView(strTitle, strRtnString, false);
            dlgAPView.AuditCategory = "P";
            dlgAPView.AuditDescription = "iCare, Patient View, View Selected Diagnosis Categories Detail ";
            dlgAPView.AuditDetail = Patient.DFN.ToString();
            dlgAPView.ShowDialog(this);
        }
    }

    /// <summary>
    /// Opens the visit report for the single selected last-measurements row. An empty VISIT_IEN
    /// does nothing and shows no message.
    /// </summary>
    private void ViewSelectedLastMeasurementsVisit()
    {
        if (ugdLastMeasurements.Selected.Rows.Count != 1)
        {
            if (ugdLastMeasurements.Selected.Rows.Count == 0)
                MessageBox.Show(this, "No visits were selected for display", "RPMS iCare");
            else
                MessageBox.Show(this, "Please only select one visit at a time for display.", "RPMS iCare");
        }
        else
        {
            var strIEN = iCareUtilities.UGCToStr(ugdLastMeasurements.Selected.Rows[0], "VISIT_IEN");
            if (strIEN != "")
            {
                var strRPCCall = "BQI GET VISIT RECORD^" + strIEN;
                var dtVisit = iCareDocumentManager.Current.RPMSDataTable(strRPCCall, "tmp_Visit");
                if (dtVisit.Rows.Count == 0)
                {
                    MessageBox.Show(this, "Visit information not found for the selected item.", "RPMS iCare");
                    return;
                }
                var strRtnString = dtVisit.Rows[0].RowToValStr("REPORT_TEXT");
                var dlgAPView = new DTextView(Text + @" - " + @"Visit Detail", strRtnString, false);
                dlgAPView.AuditCategory = "P";
                dlgAPView.AuditDescription = "iCare, Patient View, View Selected Last Measurements Visit ";
                // The audit detail joins the patient DFN and the visit IEN with the ASCII
                // group-separator control character.
                dlgAPView.AuditDetail = Patient.DFN + "\u001D" + strIEN;
                dlgAPView.ShowDialog(this);
            }
        }
    }

    /// <summary>
    /// Follows the same steps as the last-measurements version for the routine events grid, and
    /// also shows a wait cursor during the remote call.
    /// </summary>
    private void ViewSelectedLastRoutineEventsVisit()
    {
        if (ugdLastRoutineEvents.Selected.Rows.Count != 1)
        {
            if (ugdLastRoutineEvents.Selected.Rows.Count == 0)
                MessageBox.Show(this, "No visits were selected for display", "RPMS iCare");
            else
                MessageBox.Show(this, "Please only select one visit at a time for display.", "RPMS iCare");
        }
        else
        {
            var strIEN = iCareUtilities.UGCToStr(ugdLastRoutineEvents.Selected.Rows[0], "VISIT_IEN");
            if (strIEN != "")
            {
                Cursor.Current = Cursors.WaitCursor;
                var strRPCCall = "BQI GET VISIT RECORD^" + strIEN;
                var dtVisit = iCareDocumentManager.Current.RPMSDataTable(strRPCCall, "tmp_Visit");
                if (dtVisit.Rows.Count == 0)
                {
                    MessageBox.Show(this, "Visit information not found for the selected item.", "RPMS iCare");
                    return;
                }
                var strRtnString = dtVisit.Rows[0].RowToValStr("REPORT_TEXT");
                var dlgAPView = new DTextView(Text + @" - " + @"Visit Detail", strRtnString, false);
                dlgAPView.AuditCategory = "P";
                dlgAPView.AuditDescription = "iCare, Patient View, View Selected Last Routine Events Visit ";
                // The DFN and the visit IEN are again joined by the group-separator character,
                // matching the audit detail format used for last-measurements visits.
                dlgAPView.AuditDetail = Patient.DFN + "\u001D" + strIEN;
                dlgAPView.ShowDialog(this);
            }
        }
    }

    #endregion
}

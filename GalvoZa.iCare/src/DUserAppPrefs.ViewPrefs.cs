/*
 * Loads the user's stored preferences from the remote host into this dialog and sends changed ones
 * back. InitStartupView runs first: it fetches the CMET, IPC and panel choice lists and the user's
 * preference row, and keeps the original values in m_strOrig and m_bOrig fields. It then sets the
 * startup-view radio buttons and combo boxes and calls InitPatientView and InitPanelView, which
 * read those fields. Most fetched tables are copied into the shared m_dsUserPrefs dataset under
 * their own names, and a name can be present only once, so several paths remove an existing table
 * before adding. The IsDirty handlers set per-section flags, and the Save methods send tab
 * layouts, sizes, locations and care group choices back as delimited remote calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using iCareCore.Logging;
using GalvoZa.iCare.Extensions;

/* ***************************************************************
Class Name:     DUserAppPrefs.cs
Summary:        user preferences
Version:        1.1
Date:           January 2022
***************************************************************/
namespace GalvoZa.iCare
{
    /* ***************************************************************
    Method Name: InitPatientView
    Summary:     Retrieve user's preferences for Patient View GUI Tabs
    Parameters:  N/A
    Returns:     N/A
    *************************************************************** */
    public partial class DUserAppPrefs : Form
    {
        /// <summary>
        /// Fills the Patient View tab: the tab grid with its show/hide and startup checkboxes, the
        /// record size radio buttons and the three clinic location combo boxes. It reads
        /// m_strOrigPatView, m_strOrigPatViewSize and the three m_strOrig location fields, so
        /// InitStartupView must have loaded them first. It also fills alPatientViewSelectedTabs and
        /// sets blnPatientViewStartingTabSelected, and SavePatientView later checks both.
        /// </summary>
        private void InitPatientView()
        {
            DataTable dtblWork;
            DataTable dtblTemp;
            // The same variable is reassigned for the second remote call below, so it holds only
            // the command currently being sent.
            string strRemoteCode = "BQI GET USER GUI TABS";

            try
            {
                //======================================================================
                //initialize cursor to waiting
                //======================================================================
                Cursor.Current = Cursors.WaitCursor;

                //retrieve list of GUI tabs specified by user in Dxmgrs table
                //======================================================================
                dtblWork = iCareDocumentManager.Current.RPMSDataTable(strRemoteCode, "tmp_UserPatientGUIPrefs");

                //create temporary instance of dataset for building user prefs
                m_dsUserPrefs.Tables.Add(dtblWork.Copy());

                // Works on a separate copy of the user's tab rows, filtered to TYPE 'Patient'. The
                // unfiltered copy stays in m_dsUserPrefs. ToTable keeps only the rows the filter
                // lets through, so the matching loop below never sees preference rows of other
                // types.
                dtblTemp = dtblWork.DefaultView.Table.Copy();
                dtblTemp.DefaultView.RowFilter = "TYPE = 'Patient'";
                dtblTemp = dtblTemp.DefaultView.ToTable();
                dtblTemp.AcceptChanges();

                //retrieve list of tabs for patients from IEN 30100 - GUI TABS
                //======================================================================
                strRemoteCode = "BQI GET TABLE^TABS";
                // The master tab list arrives without the two checkbox columns, because adding a
                // column whose name already exists would throw. Both columns are added as Boolean,
                // and their cells start as DBNull until the matching loop fills them.
                dtblWork = iCareDocumentManager.Current.RPMSDataTable(strRemoteCode, "tmp_PatientTabs");

                dtblWork.Columns.Add("SHOW_HIDE", typeof(Boolean));
                dtblWork.Columns.Add("STARTUP", typeof(Boolean));

                //create temporary instance of dataset for building user prefs
                m_dsUserPrefs.Tables.Add(dtblWork.Copy());

                //Setup the PatientTabs resources (need to take out the tabs that the users can't see)
                dtblWork = dtblWork.DefaultView.Table.Copy();
                // Filtering on TAB_TYPE and sorting by TAB_NAME, followed by ToTable, makes the
                // bound table's own row order alphabetical instead of relying on a view over it.
                // The dataset copy added above keeps every tab type.
                dtblWork.DefaultView.RowFilter = "TAB_TYPE = 'Patient'";
                dtblWork.DefaultView.Sort = "TAB_NAME";
                dtblWork = dtblWork.DefaultView.ToTable();
                dtblWork.AcceptChanges();

                //setup patient tabs checkboxes
                foreach (DataRow oRow in dtblWork.Rows)
                {
                    //update the 'show/hide' field to match the user's specifications in Dxmgrs
                    //======================================================================
                    foreach (DataRow oTabRow in dtblTemp.Rows)
                    {
                        //if the user selected this tab for their starting view
                        if(oRow["IEN"].ToString() == m_strOrigPatView)
                        {
                            // STARTUP is written inside the inner loop, once for each preference
                            // row, so it is set only when dtblTemp has at least one row; with no
                            // preference rows every STARTUP cell stays DBNull. For example, a tab
                            // with IEN "4" and a stored patient view of "4" gets STARTUP true and
                            // sets blnPatientViewStartingTabSelected, which this method never
                            // resets to false.
                            oRow["STARTUP"] = true;
                            blnPatientViewStartingTabSelected = true;
                        }
                        else
                        {
                            // Every tab whose IEN differs from the stored startup view is cleared,
                            // so at most the tabs sharing that one IEN carry a startup mark.
                            oRow["STARTUP"] = false;
                        }

                        //find which tabs to check out of the tabs from GUI TABS
                        if (oRow["IEN"].ToString().Equals(oTabRow["IEN"].ToString()))
                        {
                            // A preference row with STATUS "S" checks the tab and records its IEN.
                            // For example, tab "4" stored as "S" ends with SHOW_HIDE true and "4"
                            // in alPatientViewSelectedTabs, which SavePatientView's
                            // at-least-one-tab check relies on.
                            if (oTabRow["STATUS"].ToString() == "S")
                            {
                                oRow["SHOW_HIDE"] = true;
                                alPatientViewSelectedTabs.Add(oRow["IEN"].ToString());
                            }
                            else if (oRow["DESELECT"].ToString() == "NO")
                            {
                                // A tab stored as not shown whose DESELECT is "NO" is forced
                                // visible. m_bPatientViewTabsDirty records that the grid now
                                // differs from the stored state. Such a tab is not added to
                                // alPatientViewSelectedTabs in this method.
                                m_bPatientViewTabsDirty = true;
                                oRow["SHOW_HIDE"] = true;
                            }
                            else
                            {
                                // Tabs that match no preference row reach none of these branches
                                // and keep SHOW_HIDE as DBNull.
                                oRow["SHOW_HIDE"] = false;
                            }
                        }
                    }
                }

                // Accepting changes after the loop turns the checkbox values set above into the
                // grid's unchanged baseline, so they are not reported as pending edits.
                dtblWork.AcceptChanges();

                // The table itself is bound. SavePatientView casts ugdPatientTabs.DataSource back
                // to DataTable to read the rows, so the source must stay a DataTable.
                ugdPatientTabs.DataSource = dtblWork;

                //======================================================================
                //display base user preferences for Patient View
                //======================================================================
                switch (m_strOrigPatViewSize)
                {
                    // "N" selects minimized explicitly.
                    case "N":
                        radMinimized.Checked = true;
                        break;

                    case "X":
                        radMaximized.Checked = true;
                        break;

                    // Any value other than "X", including an empty one, falls back to minimized;
                    // only "X" gives maximized.
                    default:
                        radMinimized.Checked = true;
                        break;
                }

                //======================================================================
                //check to see if clinic codes list has already been retrieved
                //======================================================================
                if (m_dsUserPrefs.Tables.IndexOf("ClinicLocations") == -1)
                {
                    // Clinic locations are fetched only while no ClinicLocations table is in
                    // m_dsUserPrefs. Later calls reuse the stored table, and each location combo
                    // works on its own copy of it.
                    dtblWork = iCareUtilities.RPMSGetGlobalTable("ClinicLocations", false);

                    //if exists, remove prior version
                    if (m_dsUserPrefs.Tables.IndexOf("ClinicLocations") != -1)
                    {
                        m_dsUserPrefs.Tables.Remove("ClinicLocations");
                    }

                    m_dsUserPrefs.Tables.Add(dtblWork.Copy());
                }

                //initialize Clinic drop-down lists
                //======================================================================
                if (cboLetterLocation.DataSource == null)
                {
                    // Each location combo is built only while it has no DataSource, so a repeated
                    // call keeps the user's current selection. The filter on CLIN_CODE '53' runs
                    // on a private copy, so the shared ClinicLocations table is never filtered or
                    // sorted.
                    DataTable dtblLocations = m_dsUserPrefs.Tables["ClinicLocations"].Copy();

                    dtblLocations.DefaultView.RowFilter = "CLIN_CODE = '53'";
                    dtblLocations.DefaultView.Sort = "SORTORD";

                    // With ValueMember set to IEN, SelectedValue is the location IEN that
                    // SavePatientView sends as FLLOC.
                    cboLetterLocation.DisplayMember = "Column1";
                    cboLetterLocation.ValueMember = "IEN";
                    // If no location has the filtered code, the combo is bound to the whole
                    // unfiltered location list. The combo is therefore empty only when
                    // ClinicLocations itself has no rows.
                    if (dtblLocations.DefaultView.Count > 0)
                    {
                        cboLetterLocation.DataSource = dtblLocations.DefaultView;
                    }
                    else
                    {
                        dtblLocations = m_dsUserPrefs.Tables["ClinicLocations"].Copy();
                        dtblLocations.DefaultView.Sort = "SORTORD";
                        cboLetterLocation.DataSource = dtblLocations;
                    }

                    //initialize combobox
                    //======================================================================
                    cboLetterLocation.SelectedIndex = -1;

                    // The selection is cleared first and then set to the first item whose IEN
                    // equals the stored letter location. With no match, such as a stored IEN
                    // outside the filtered list, the combo stays at -1 and SavePatientView stops
                    // with a prompt.
                    for (int intI = 0; intI < cboLetterLocation.Items.Count; intI++)
                    {
                        // Items are DataRowView objects whether the source is the filtered
                        // DataView or the fallback DataTable, so the cast holds for both branches.
                        DataRowView oRow = (DataRowView)cboLetterLocation.Items[intI];

                        //if original clinic location matches, select it
                        if (m_strOrigLetterLocation == oRow["IEN"].ToString())
                        {
                            cboLetterLocation.SelectedIndex = intI;
                            break;
                        }
                    }
                }

                //Telephone Call Clinic Location
                //======================================================================
                if (cboTelephoneLocation.DataSource == null)
                {
                    // The telephone location combo follows the same steps as the letter combo,
                    // with CLIN_CODE '51'. It is matched against TEL_LOC and saved as TLLOC.
                    DataTable dtblLocations = m_dsUserPrefs.Tables["ClinicLocations"].Copy();

                    dtblLocations.DefaultView.RowFilter = "CLIN_CODE = '51'";
                    dtblLocations.DefaultView.Sort = "SORTORD";

                    cboTelephoneLocation.DisplayMember = "Column1";
                    cboTelephoneLocation.ValueMember = "IEN";
                    if (dtblLocations.DefaultView.Count > 0)
                    {
                        // The filtered view is bound only when it has rows; otherwise the full
                        // location list is bound, as for the letter combo.
                        cboTelephoneLocation.DataSource = dtblLocations.DefaultView;
                    }
                    else
                    {
                        dtblLocations = m_dsUserPrefs.Tables["ClinicLocations"].Copy();
                        dtblLocations.DefaultView.Sort = "SORTORD";
                        cboTelephoneLocation.DataSource = dtblLocations;
                    }
                    
                    //initialize combobox
                    //======================================================================
                    cboTelephoneLocation.SelectedIndex = -1;

                    for (int intI = 0; intI < cboTelephoneLocation.Items.Count; intI++)
                    {
                        // The first item whose IEN equals the stored telephone location is
                        // selected; with no match the index stays -1.
                        DataRowView oRow = (DataRowView)cboTelephoneLocation.Items[intI];

                        //if original clinic location matches, select it
                        if (m_strOrigTelephoneLocation == oRow["IEN"].ToString())
                        {
                            cboTelephoneLocation.SelectedIndex = intI;
                            break;
                        }
                    }
                }

                //======================================================================
                //initialize Chart Review Clinic Location
                //======================================================================
                if (cboChartReviewLocation.DataSource == null)
                {
                    // The chart review combo follows the same pattern, with CLIN_CODE '52'. It is
                    // matched against CHRT_LOC and saved as CHLOC.
                    DataTable dtblLocations = m_dsUserPrefs.Tables["ClinicLocations"].Copy();
                    
                    dtblLocations.DefaultView.RowFilter = "CLIN_CODE = '52'";
                    dtblLocations.DefaultView.Sort = "SORTORD";

                    cboChartReviewLocation.DisplayMember = "Column1";
                    cboChartReviewLocation.ValueMember = "IEN";
                    if (dtblLocations.DefaultView.Count > 0)
                    {
                        cboChartReviewLocation.DataSource = dtblLocations.DefaultView;
                    }
                    else
                    {
                        dtblLocations = m_dsUserPrefs.Tables["ClinicLocations"].Copy();
                        dtblLocations.DefaultView.Sort = "SORTORD";
                        cboChartReviewLocation.DataSource = dtblLocations;
                    }

                    //initialize combobox
                    //======================================================================
                    cboChartReviewLocation.SelectedIndex = -1;

                    for (int intI = 0; intI < cboChartReviewLocation.Items.Count; intI++)
                    {
                        // The stored chart review location is matched by IEN; with no match the
                        // combo stays empty and saving is blocked until the user picks one.
                        DataRowView oRow = (DataRowView)cboChartReviewLocation.Items[intI];

                        //if original clinic location matches, select it
                        if (m_strOrigChartReviewLocation == oRow["IEN"].ToString())
                        {
                            cboChartReviewLocation.SelectedIndex = intI;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Resetting the cursor in finally clears the wait cursor even when a remote call
                // or table operation throws. The exception still propagates to the caller.
                Cursor.Current = Cursors.Default;
            }
        }

        /* ***************************************************************
        Method Name: InitStartupView
        Summary:     sets selections based on user's preferences for startup view
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void InitStartupView()
        {
            // Loads the startup-view choices and the stored preference row, then sets the controls
            // from them. The order matters: the CMET, IPC and panel combos are bound before the
            // switch and the panel selection index into them. The m_strOrig fields are set before
            // InitPatientView and InitPanelView run.
            DataTable dtblWork;
            DataRow oWorkRow;
            DataRowView oRow;
            int intI;

            try
            {
                //======================================================================
                //initialize cursor to waiting
                //======================================================================
                Cursor.Current = Cursors.WaitCursor;

                //======================================================================
                //load CMET tabs for the selected panel into combo box;
                //======================================================================
                string strRemoteCode = "BQI GET CMET CHOICE";

                // The CMET choice list becomes the item source for cboCMETTab.
                dtblWork = iCareDocumentManager.Current.RPMSDataTable(strRemoteCode, "tmp_CMETTabs");

                DataColumn dataColumnCMETChoiceCode = new DataColumn();
                DataColumn[] keyColumnsCMETTabs = new DataColumn[1];
                dataColumnCMETChoiceCode = dtblWork.Columns["CHOICE_CODE"];
                keyColumnsCMETTabs[0] = dataColumnCMETChoiceCode;
                // CHOICE_CODE becomes the primary key. Setting the key throws if the reply
                // contains duplicate or null codes.
                dtblWork.PrimaryKey = keyColumnsCMETTabs;

                m_dsUserPrefs.Tables.Add(dtblWork.Copy());
                cboCMETTab.DisplayMember = "CHOICE_TEXT";
                // The dataset keeps one copy and the combo is bound to a second, separate copy, so
                // the combo's binding does not work on the table held in m_dsUserPrefs.
                cboCMETTab.DataSource = m_dsUserPrefs.Tables["tmp_CMETTabs"].Copy();

                //======================================================================
                //load IPC tabs for the selected panel into combo box;
                //======================================================================
                strRemoteCode = "BQI GET IPC CHOICE";
                // The IPC choices are loaded the same way as CMET, keyed on CHOICE_CODE, and bound
                // to cboIPCTab through a separate copy.
                dtblWork = iCareDocumentManager.Current.RPMSDataTable(strRemoteCode, "tmp_IPCTabs");

                DataColumn dataColumnIPCChoiceCode = new DataColumn();
                DataColumn[] keyColumnsIPCTabs = new DataColumn[1];
                dataColumnIPCChoiceCode = dtblWork.Columns["CHOICE_CODE"];
                keyColumnsIPCTabs[0] = dataColumnIPCChoiceCode;
                dtblWork.PrimaryKey = keyColumnsIPCTabs;

                m_dsUserPrefs.Tables.Add(dtblWork.Copy());
                cboIPCTab.DisplayMember = "CHOICE_TEXT";
                cboIPCTab.DataSource = m_dsUserPrefs.Tables["tmp_IPCTabs"].Copy();

                //======================================================================
                //load panels into combo box
                //======================================================================
                strRemoteCode = "BQI GET PANEL LIST";

                // The panel list is keyed on PANEL_ID. Setting the key throws on duplicate or null
                // IDs.
                dtblWork = iCareDocumentManager.Current.RPMSDataTable(strRemoteCode, "tmp_PanelList");

                DataColumn dataColumnPanelID = new DataColumn();
                DataColumn[] keyColumnsPanelList = new DataColumn[1];
                dataColumnPanelID = dtblWork.Columns["PANEL_ID"];
                keyColumnsPanelList[0] = dataColumnPanelID;
                dtblWork.PrimaryKey = keyColumnsPanelList;


                m_dsUserPrefs.Tables.Add(dtblWork.Copy());

                foreach (var row in m_dsUserPrefs.Tables["tmp_PanelList"].Rows.Cast<DataRow>())
                {
                    // Panels owned by another user are relabelled in the dataset table. For
                    // example, a panel named "Diabetes" whose OWNER differs from the session
                    // user's Duz becomes "Diabetes (Owner: " plus its OWNER_NAME plus ")". The
                    // user's own panels keep their names.
                    if (iCareDocumentManager.Current.RemoteSession.User.Duz != iCareUtilities.RowToValStr(row, "OWNER"))
                    {
                        row["PANEL_NAME"] = row["PANEL_NAME"]?.ToString() + " (Owner: " + iCareUtilities.RowToValStr(row, "OWNER_NAME") + ")";
                    }
                }

                // Sorting comes after relabelling, so the order follows the annotated names. The
                // combo is bound to this DefaultView itself rather than a copy, so its item
                // indexes follow this sorted order.
                m_dsUserPrefs.Tables["tmp_PanelList"].DefaultView.Sort = "PANEL_NAME";

                cboPanelList.DisplayMember = "PANEL_NAME";
                cboPanelList.DataSource = m_dsUserPrefs.Tables["tmp_PanelList"].DefaultView;

                //======================================================================
                //load user prefs from file and display data
                //======================================================================
                strRemoteCode = "BQI GET USER PREFS";

                // The user's stored preferences arrive as a table whose first row holds one column
                // for each setting.
                dtblWork = iCareDocumentManager.Current.RPMSDataTable(strRemoteCode, "tmp_UserPrefs");

                if (m_dsUserPrefs.Tables.IndexOf("tmp_UserDefs") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                }
                m_dsUserPrefs.Tables.Add(dtblWork.Copy());

                // Only the first row is read. An empty reply makes Rows[0] throw, and because
                // there is no catch, the exception leaves the method.
                oWorkRow = dtblWork.Rows[0];

                m_strOrigDefView = iCareUtilities.RowToValStr(oWorkRow, "DEFAULT_VIEW");

                // An empty DEFAULT_VIEW falls back to "L", which the switch below maps to the
                // panel list radio button.
                if (m_strOrigDefView == "")
                {
                    m_strOrigDefView = "L";
                }

                // These strings are kept as the original values; the Save methods compare the
                // user's new choices against some of them to decide whether a preference call is
                // needed.
                m_strOrigOwner = iCareUtilities.RowToValStr(oWorkRow, "OWNER");
                m_strOrigPanelIEN = iCareUtilities.RowToValStr(oWorkRow, "PANEL_IEN");
                m_strOrigPanelID = iCareUtilities.RowToValStr(oWorkRow, "PANEL_ID");
                m_strOrigPatView = iCareUtilities.RowToValStr(oWorkRow, "PATIENT_VIEW");
                m_strOrigPanelView = iCareUtilities.RowToValStr(oWorkRow, "PANEL_VIEW");
                m_strOrigPatViewSize = iCareUtilities.RowToValStr(oWorkRow, "RECORD_VIEW");
                m_strOrigPanelViewSize = iCareUtilities.RowToValStr(oWorkRow, "PANEL_SIZE");
                m_strOrigCMETView = iCareUtilities.RowToValStr(oWorkRow, "CMET_VIEW");
                m_strOrigIPCView = iCareUtilities.RowToValStr(oWorkRow, "IPC_VIEW");
                // Each tip and filter flag is true only when its field is exactly "H". Any other
                // value, including an empty one, counts as not hidden.
                m_bOrigCMETPanelEventsHideTips = iCareUtilities.RowToValStr(oWorkRow, "PANEL_EVENT_TIP") == "H";
                m_bOrigCMETPanelEventsHideFilters = iCareUtilities.RowToValStr(oWorkRow, "PANEL_EVENT_FILTER") == "H";
                m_bOrigCMETEventsHideTips = iCareUtilities.RowToValStr(oWorkRow, "EVENT_TIP") == "H";
                m_bOrigCMETEventsHideFilters = iCareUtilities.RowToValStr(oWorkRow, "EVENT_FILTER") == "H";
                m_bOrigCMETTrackedHideTips = iCareUtilities.RowToValStr(oWorkRow, "TRACKED_TIP") == "H";
                m_bOrigCMETTrackedHideFilters = iCareUtilities.RowToValStr(oWorkRow, "TRACKED_FILTER") == "H";
                m_bOrigCMETFollowupHideTips = iCareUtilities.RowToValStr(oWorkRow, "FOLLOWUP_TIP") == "H";
                m_bOrigCMETFollowupHideFilters = iCareUtilities.RowToValStr(oWorkRow, "FOLLOWUP_FILTER") == "H";
                // These three location IENs are consumed by InitPatientView, which selects the
                // matching combo items.
                m_strOrigLetterLocation = iCareUtilities.RowToValStr(oWorkRow, "FOL_LOC");
                m_strOrigTelephoneLocation = iCareUtilities.RowToValStr(oWorkRow, "TEL_LOC");
                m_strOrigChartReviewLocation = iCareUtilities.RowToValStr(oWorkRow, "CHRT_LOC");
                m_bOrigIPCPatDetHideTips = iCareUtilities.RowToValStr(oWorkRow, "IPC_PT_TIP") == "H";
                m_bOrigIPCPatDetHideFilters = iCareUtilities.RowToValStr(oWorkRow, "IPC_PT_FILTER") == "H";
                m_bOrigIPCProvDetHideTips = iCareUtilities.RowToValStr(oWorkRow, "IPC_PV_TIP") == "H";
                m_bOrigIPCProvDetHideFilters = iCareUtilities.RowToValStr(oWorkRow, "IPC_PV_FILTER") == "H";
                m_bOrigIPCProvAggHideTips = iCareUtilities.RowToValStr(oWorkRow, "IPC_PA_TIP") == "H";
                m_bOrigIPCProvAggHideFilters = iCareUtilities.RowToValStr(oWorkRow, "IPC_PA_FILTER") == "H";
                m_bOrigIPCFacAggHideTips = iCareUtilities.RowToValStr(oWorkRow, "IPC_FA_TIP") == "H";
                m_bOrigIPCFacAggHideFilters = iCareUtilities.RowToValStr(oWorkRow, "IPC_FA_FILTER") == "H";
                m_bOrigIPCTeamAggHideTips = iCareUtilities.RowToValStr(oWorkRow, "IPC_TA_TIP") == "H";
                m_bOrigIPCTeamAggHideFilters = iCareUtilities.RowToValStr(oWorkRow, "IPC_TA_FILTER") == "H";
                m_bOrigIPCClinicDetailHideTips = iCareUtilities.RowToValStr(oWorkRow, "IPC_CD_TIP") == "H";
                m_bOrigIPCClinicDetailHideFilters = iCareUtilities.RowToValStr(oWorkRow, "IPC_CD_FILTER") == "H";

                // An empty PATIENT_VIEW becomes "C". InitPatientView compares this value with tab
                // IENs to mark the startup tab.
                if (m_strOrigPatView == "")
                {
                    m_strOrigPatView = "C";
                }

                // The preference table is dropped once its values are held in fields, so the Save
                // methods can add their own tmp_UserPrefs replies without a duplicate name.
                m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");

                // Each stored view code checks one radio button. Split-view codes also choose a
                // cboSplitView item by its text, and the IPC and CMET codes and their split forms
                // also try to select the stored tab.
                switch (m_strOrigDefView)
                {
                    case "IPC":
                        radIPC.Checked = true;

                        // The stored IPC code is compared with CHOICE_CODE of each row. With no
                        // match, cboIPCTab keeps the selection it already had.
                        if (m_strOrigIPCView != null)
                        {
                            for (intI = 0; intI < cboIPCTab.Items.Count; intI++)
                            {
                                oRow = (DataRowView)cboIPCTab.Items[intI];

                                if (m_strOrigIPCView == oRow["CHOICE_CODE"].ToString())
                                {
                                    cboIPCTab.SelectedIndex = intI;
                                    break;
                                }
                            }
                        }

                        break;
                    case "CMET":
                        radCMET.Checked = true;
                        // The CMET case works like the IPC case, matching m_strOrigCMETView
                        // against CHOICE_CODE in cboCMETTab.
                        if (m_strOrigCMETView != null)
                        {
                            for (intI = 0; intI < cboCMETTab.Items.Count; intI++)
                            {
                                oRow = (DataRowView)cboCMETTab.Items[intI];

                                if (m_strOrigCMETView == oRow["CHOICE_CODE"].ToString())
                                {
                                    cboCMETTab.SelectedIndex = intI;
                                    break;
                                }
                            }
                        }

                        break;

                    case "MU":
                        //Meaningful Use is deprecated, skip processing
                        LogService.LogWarning("Meaningful Use is deprecated", "Skipping initialization of 'MU' option");
                        // "MU" only logs a warning and checks no radio button.
                        break;

                    case "C":
                        radCommAlerts.Checked = true;
                        break;
                    case "NAT":
                        radNationalMeasures.Checked = true;
                        break;
                    case "F":
                        radFlagView.Checked = true;
                        break;
                    case "L":
                        radPanelList.Checked = true;
                        break;
                    case "P":
                        radPanelView.Checked = true;
                        // Only the panel view case enables cboPanelList here.
                        cboPanelList.Enabled = true;
                        break;
                    case "S":
                        radSplitView.Checked = true;
                        // SelectedItem is set by text, so each of these strings must equal a
                        // cboSplitView item exactly for that item to be selected.
                        cboSplitView.SelectedItem = "Panel List and Flag List";
                        break;
                    case "SC":
                        radSplitView.Checked = true;
                        cboSplitView.SelectedItem = "Panel List and Community Alerts";
                        break;
                    case "SNAT":
                        radSplitView.Checked = true;
                        cboSplitView.SelectedItem = "Panel List and National Measures";
                        break;
                    case "SIPC":
                        radSplitView.Checked = true;
                        cboSplitView.SelectedItem = "Panel List and IPC";

                        if (m_strOrigIPCView != null)
                        {
                            // cboSplitViewTab2 items are cast to DataRowView and matched on
                            // CHOICE_CODE, the same code used for the IPC combo.
                            for (intI = 0; intI < cboSplitViewTab2.Items.Count; intI++)
                            {
                                oRow = (DataRowView)cboSplitViewTab2.Items[intI];

                                if (m_strOrigIPCView == oRow["CHOICE_CODE"].ToString())
                                {
                                    cboSplitViewTab2.SelectedIndex = intI;
                                    break;
                                }
                            }
                        }

                        break;
                    case "SCMET":
                        radSplitView.Checked = true;
                        cboSplitView.SelectedItem = "Panel List and CMET";

                        if (m_strOrigCMETView != null)
                        {
                            // The CMET split form searches cboSplitViewTab2 with the CMET code
                            // instead of the IPC code.
                            for (intI = 0; intI < cboSplitViewTab2.Items.Count; intI++)
                            {
                                oRow = (DataRowView)cboSplitViewTab2.Items[intI];

                                if (m_strOrigCMETView == oRow["CHOICE_CODE"].ToString())
                                {
                                    cboSplitViewTab2.SelectedIndex = intI;
                                    break;
                                }
                            }
                        }

                        break;

                    default:
                        // Unlisted codes check the split view radio button without choosing a
                        // split item or a second tab.
                        radSplitView.Checked = true;
                        break;
                }

                //======================================================================
                //initialize Panel List drop-down list
                //======================================================================
                cboPanelList.SelectedIndex = -1;

                // The panel combo is cleared and then set to the first row whose PANEL_ID matches.
                // The index refers to the sorted view, so matching uses the ID rather than a
                // position.
                if (m_strOrigPanelID != null)
                {
                    for (intI = 0; intI < cboPanelList.Items.Count; intI++)
                    {
                        oRow = (DataRowView)cboPanelList.Items[intI];

                        if (m_strOrigPanelID == oRow["PANEL_ID"].ToString())
                        {
                            cboPanelList.SelectedIndex = intI;
                            break;
                        }
                    }
                }

                //Setup the Patient View Tab
                InitPatientView();

                //Setup the Panel Tab
                InitPanelView();

                //Setup the CMET panel events hide filters checkbox
                chkPanelQueuedFilters.Checked = m_bOrigCMETPanelEventsHideFilters;

                //Setup the CMET panel events hide tips checkbox
                chkPanelQueuedTips.Checked = m_bOrigCMETPanelEventsHideTips;

                //Setup the CMET queued hide filters checkbox
                chkQueuedFilters.Checked = m_bOrigCMETEventsHideFilters;

                //Setup the CMET queued hide tips checkbox
                chkQueuedTips.Checked = m_bOrigCMETEventsHideTips;

                //Setup the CMET tracked hide filters checkbox
                chkTrackedFilters.Checked = m_bOrigCMETTrackedHideFilters;

                //Setup the CMET tracked hide tips checkbox
                chkTrackedTips.Checked = m_bOrigCMETTrackedHideTips;

                //Setup the CMET planned hide filters checkbox
                chkPlannedFilters.Checked = m_bOrigCMETFollowupHideFilters;

                //Setup the CMET planned hide tips checkbox
                chkPlannedTips.Checked = m_bOrigCMETFollowupHideTips;

                //Setup the IPC Patient Detail hide filters checkbox
                chkPatDetFilters.Checked = m_bOrigIPCPatDetHideFilters;

                //Setup the IPC Patient Detail hide tips checkbox
                chkPatDetTips.Checked = m_bOrigIPCPatDetHideTips;

                //Setup the IPC Provider Detail hide filters checkbox
                chkProvDetFilters.Checked = m_bOrigIPCProvDetHideFilters;

                //Setup the IPC Provider Detail hide tips checkbox
                chkProvDetTips.Checked = m_bOrigIPCProvDetHideTips;

                //Setup the IPC Provider Aggregate hide filters checkbox
                chkProvAggFilters.Checked = m_bOrigIPCProvAggHideFilters;

                //Setup the IPC Provider Aggregate hide tips checkbox
                chkProvAggTips.Checked = m_bOrigIPCProvAggHideTips;

                //Setup the IPC Clinic Aggregate hide filters checkbox
                chkFacAggFilters.Checked = m_bOrigIPCFacAggHideFilters;

                //Setup the IPC Clinic Aggregate hide tips checkbox
                chkFacAggTips.Checked = m_bOrigIPCFacAggHideTips;

                //Setup the IPC Team Aggregate hide filters checkbox
                chkTeamAggFilters.Checked = m_bOrigIPCTeamAggHideFilters;

                //Setup the IPC Team Aggregate hide tips checkbox
                chkTeamAggTips.Checked = m_bOrigIPCTeamAggHideTips;

                //Setup the IPC Clinic Detail hide filters checkbox
                chkClinicDetailFilters.Checked = m_bOrigIPCClinicDetailHideFilters;

                //Setup the IPC Clinic Detail hide tips checkbox
                chkClinicDetailTips.Checked = m_bOrigIPCClinicDetailHideTips;
            }
            finally
            {
                // The cursor is reset in finally, so the wait cursor never outlives this method,
                // even when it throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /* ***************************************************************
        Method Name: IPCClinicDetailIsDirty
        Summary:     Handle if the user changed the IPC Clinic Detail tips or filters
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void IPCClinicDetailIsDirty(object sender, EventArgs e)
        {
            // The flag is set whatever the sender or arguments, without comparing against the
            // m_bOrigIPCClinicDetail values. A change that is later undone still leaves it true in
            // this handler.
            IsIPCClinicDetailDirty = true;
        }

        /* ***************************************************************
        Method Name: IPCFaciliytAggIsDirty
        Summary:     Handle if the user changed the IPC Facility Aggregate tips or filters
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void IPCFaciliytAggIsDirty(object sender, EventArgs e)
        {
            // Setting IsIPCFacilityAggDirty is this handler's only effect.
            IsIPCFacilityAggDirty = true;
        }

        /* ***************************************************************
        Method Name: IPCPatientDetailIsDirty
        Summary:     Handle if the user changed the IPC Patient Detail tips or filters
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void IPCPatientDetailIsDirty(object sender, EventArgs e)
        {
            // Only the patient detail flag is touched; the other IPC flags keep their values.
            IsIPCPatientDetailDirty = true;
        }

        /* ***************************************************************
        Method Name: IPCProviderAggIsDirty
        Summary:     Handle if the user changed the IPC Provider Aggregate tips or filters
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void IPCProviderAggIsDirty(object sender, EventArgs e)
        {
            // The provider aggregate flag is set to true and is never cleared here.
            IsIPCProviderAggDirty = true;
        }

        /* ***************************************************************
        Method Name: IPCProviderDetailIsDirty
        Summary:     Handle if the user changed the IPC Provider Detail tips or filters
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void IPCProviderDetailIsDirty(object sender, EventArgs e)
        {
            // The handler sets the flag on every call and does not check the new control state.
            IsIPCProviderDetailDirty = true;
        }

        /* ***************************************************************
        Method Name: IPCTeamAggIsDirty
        Summary:     Handle if the user changed the IPC Team Aggregate tips or filters
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void IPCTeamAggIsDirty(object sender, EventArgs e)
        {
            // The team aggregate flag is set unconditionally.
            IsIPCTeamAggDirty = true;
        }

        /* ***************************************************************
        Method Name: PanelQueuedEventsIsDirty
        Summary:     Handle if the user changed the CMET Panel Queued tips or filters
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void PanelQueuedEventsIsDirty(object sender, EventArgs e)
        {
            // Only the CMET panel queued events flag is set here.
            IsPanelQueuedEventsDirty = true;
        }

        /* ***************************************************************
        Method Name: PanelViewIsDirty
        Summary:     Handle if the user changed the panel view tabs or sizes
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void PanelViewIsDirty(object sender, EventArgs e)
        {
            // The panel view flag is set unconditionally, whatever the sender or arguments.
            IsPanelViewDirty = true;
        }

        /* ***************************************************************
        Method Name: PatientViewIsDirty
        Summary:     Handle if the user changed the patient view tabs or sizes
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void PatientViewIsDirty(object sender, EventArgs e)
        {
            // This sets IsPatientViewDirty, which is separate from the m_bPatientViewTabsDirty
            // field that InitPatientView sets.
            IsPatientViewDirty = true;
        }

        /* ***************************************************************
        Method Name: PlannedEventsIsDirty
        Summary:     Handle if the user changed the CMET Planned tips or filters
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void PlannedEventsIsDirty(object sender, EventArgs e)
        {
            // The CMET planned events flag is set whatever the sender or arguments.
            IsPlannedEventsDirty = true;
        }

        /* ***************************************************************
        Method Name: QueuedEventsIsDirty
        Summary:     Handle if the user changed the CMET Queued tips or filters
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void QueuedEventsIsDirty(object sender, EventArgs e)
        {
            // The CMET queued events flag is set on every call.
            IsQueuedEventsDirty = true;
        }

        /* ***************************************************************
        Method Name: SaveCareMgmtGroups
        Summary:     Update the User Care Management Group choices
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void SaveCareMgmtGroups()
        {
            // Nothing is sent when the cache yields null for CareMgmtGroups, so the stored choices
            // are left as they were.
            var careMgmtGroups = _tableCache["CareMgmtGroups"];

            if (careMgmtGroups == null) return;

            //======================================================================
            //FORM remote procedure call "BQI SET USER CARE GRPS"
            //Send the care grps IENs
            //======================================================================
            var careGrpIENs = careMgmtGroups.Rows.Cast<DataRow>().Where(x => x["Visible"].Equals(true))
                .Select(x => x.Str("IEN")).ToArray();

            // A row counts as chosen only when Visible equals boolean true; DBNull or false does
            // not. If none are chosen, every group IEN is sent instead. For example, rows 3
            // (visible), 7 and 9 (not visible) send only "3", while all three not visible send
            // "3", "7" and "9".
            if (careGrpIENs.Length == 0)
                careGrpIENs = careMgmtGroups.Rows.Cast<DataRow>().Select(x => x.Str("IEN")).ToArray();

            const string strRemoteCode1 = "BQI SET USER CARE GRPS";
            // The IENs are joined with U+001D after the command and a caret. For example, two
            // groups give "BQI SET USER CARE GRPS^3", then U+001D, then "9".
            var strRemoteCode1Args = $"{strRemoteCode1}^{string.Join("\u001D", careGrpIENs)}";

            //if no ids then clear selections
            if (careGrpIENs.Length == 0)
                strRemoteCode1Args += "@";

            // The "@" is appended only when the array is still empty after the fallback, which
            // happens only when the table has no rows; the command is then "BQI SET USER CARE
            // GRPS^@". The reply table is not inspected.
            iCareDocumentManager.Current.RPMSDataTable(strRemoteCode1Args, "CareMgmtSaveResponse");
        }

        /* ***************************************************************
        Method Name: SavePanelView
        Summary:     Save panel view selections
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void SavePanelView()
        {
            // Builds the panel tab layout from the ugdPanelTabs grid, checks the selection state,
            // sends the layout, then sends the startup tab and size. Both validation returns come
            // before any remote call, so a failed check saves nothing.
            DataTable dtblWork;
            string strRemoteCode;
            string strPanelView = null;
            // The size defaults to "N" and becomes "X" only when the maximized radio button is
            // checked.
            string strPanelSize = "N";
            // The grid's DataSource must be a DataTable; the cast throws for any other source.
            DataTable dtblGridRows = (DataTable)ugdPanelTabs.DataSource;
            string strDisplayTabs = string.Empty;
            string strStartupTab = string.Empty;

            foreach (DataRow oRow in dtblGridRows.Rows)
            {
                string ien = iCareUtilities.RowToValStr(oRow, "IEN");
                string show = iCareUtilities.RowToValStr(oRow, "SHOW_HIDE");

                // STARTUP is compared as text against "TRUE", so a boolean true cell matches. If
                // several rows are marked, the last one scanned wins.
                if (iCareUtilities.RowToValStr(oRow, "STARTUP").ToUpper().ToString() == "TRUE")
                    strStartupTab = ien;

                // Every row appears in the layout, shown or not, as its IEN, U+001C, and "S" or
                // "H", with rows joined by U+001D. For example, IEN 1 shown, 4 hidden and 6 shown
                // give "1", U+001C, "S", U+001D, "4", U+001C, "H", U+001D, "6", U+001C, "S".
                if (strDisplayTabs == string.Empty)
                {
                    if (show.ToUpper().ToString() == "TRUE")
                    {
                        strDisplayTabs = ien + "\u001C" + "S";
                    }
                    else
                    {
                        strDisplayTabs = ien + "\u001C" + "H";
                    }
                }
                else
                {
                    if (show.ToUpper().ToString() == "TRUE")
                    {
                        strDisplayTabs = strDisplayTabs + "\u001D" + ien + "\u001C" + "S";
                    }
                    else
                    {
                        strDisplayTabs = strDisplayTabs + "\u001D" + ien + "\u001C" + "H";
                    }
                }
            }

            // The checks read alPanelViewSelectedTabs and blnPanelViewStartingTabSelected rather
            // than the rows just scanned, so a grid edit counts here only once those values
            // reflect it.
            if (alPanelViewSelectedTabs.Count == 0)
            {
                MessageBox.Show(this, "Please select at least one tab to be displayed before clicking the 'OK' button");
                ugdPanelTabs.Focus();
                return;
            }

            if (blnPanelViewStartingTabSelected == false)
            {
                MessageBox.Show(this, "Please select a starting tab before clicking the 'OK' button");
                ugdPanelTabs.Focus();
                return;
            }

            //update GUI tabs
            //======================================================================
            strRemoteCode = "BQI SET USER GUI TABS^Panel^" + strDisplayTabs;

            // The layout is sent as "BQI SET USER GUI TABS^Panel^" followed by the string built
            // above. The reply replaces any earlier tmp_UserPrefs table so the Add below does not
            // hit a duplicate name.
            dtblWork = iCareDocumentManager.Current.RPMSDataTable(strRemoteCode, "tmp_UserPrefs");

            //if exists, remove prior version
            if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
            {
                m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
            }

            m_dsUserPrefs.Tables.Add(dtblWork.Copy());

            // RESULT must hold a boxed Int32 for this cast to succeed. A value other than 1 shows
            // an error, but the size and startup save below still runs.
            if ((int)dtblWork.Rows[0]["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
            }

            if (radPanelMaxmimized.Checked == true)
            {
                strPanelSize = "X";
            }

            // strPanelView is never assigned in this method, so this test is true whenever
            // m_strOrigPanelView is not null. In that case the preference call is made even when
            // the size is unchanged.
            if ((strPanelView != m_strOrigPanelView) || (strPanelSize != m_strOrigPanelViewSize))
            {
                strRemoteCode = "BQI SET USER PREFS^PN^";
                // For example, startup tab 12 with the maximized option gives "BQI SET USER
                // PREFS^PN^PNVIEW=12", U+001C, "PNSIZE=X".
                strRemoteCode = strRemoteCode + "PNVIEW=" + strStartupTab + "\u001C";
                strRemoteCode = strRemoteCode + "PNSIZE=" + strPanelSize;

                dtblWork = iCareDocumentManager.Current.RPMSDataTable(strRemoteCode, "tmp_UserPrefs");

                //if exists, remove prior version
                if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                }

                m_dsUserPrefs.Tables.Add(dtblWork.Copy());

                // This reply is checked the same way as the layout reply, and a failure also shows
                // a message without undoing the layout already sent.
                if ((int)dtblWork.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
        }

        /* ***************************************************************
        Method Name: SavePatientView
        Summary:     Save patient view selections
        Parameters:  N/A
        Returns:     N/A
        *************************************************************** */
        private void SavePatientView()
        {
            // Mirrors SavePanelView for ugdPatientTabs and adds the three clinic locations to the
            // preference call. The location checks come after the GUI tabs call, so a missing
            // location returns with the tab layout already sent, and with the startup tab, record
            // size and locations not sent.
            DataTable dtblWork;
            string strRemoteCode;
            string strPatientView = null;
            // The record size defaults to "N" and becomes "X" only when radMaximized is checked.
            string strRecordSize = "N";
            string strCtrLetterLoc = string.Empty;
            string strCtrChartReviewLoc = string.Empty;
            string strCtrTelLoc = string.Empty;
            DataTable dtblGridRows = (DataTable)ugdPatientTabs.DataSource;
            string strDisplayTabs = string.Empty;
            string strStartupTab = string.Empty;

            foreach (DataRow oRow in dtblGridRows.Rows)
            {
                string ien = iCareUtilities.RowToValStr(oRow, "IEN");
                string show = iCareUtilities.RowToValStr(oRow, "SHOW_HIDE");

                // As with panels, the last row whose STARTUP reads "TRUE" sets the startup tab
                // sent as PTVIEW.
                if (iCareUtilities.RowToValStr(oRow, "STARTUP").ToUpper().ToString() == "TRUE")
                    strStartupTab = ien;

                // The layout string uses the same format as the panel version: IEN, U+001C, "S" or
                // "H", with rows joined by U+001D.
                if (strDisplayTabs == string.Empty)
                {
                    if (show.ToUpper().ToString() == "TRUE")
                    {
                        strDisplayTabs = ien + "\u001C" + "S";
                    }
                    else
                    {
                        strDisplayTabs = ien + "\u001C" + "H";
                    }
                }
                else
                {
                    if (show.ToUpper().ToString() == "TRUE")
                    {
                        strDisplayTabs = strDisplayTabs + "\u001D" + ien + "\u001C" + "S";
                    }
                    else
                    {
                        strDisplayTabs = strDisplayTabs + "\u001D" + ien + "\u001C" + "H";
                    }
                }
            }

            // In this document, only InitPatientView adds to alPatientViewSelectedTabs, and it
            // adds only tabs stored with STATUS "S". A tab forced visible through DESELECT "NO"
            // does not add to this count there.
            if (alPatientViewSelectedTabs.Count == 0)
            {
                MessageBox.Show(this, "Please select at least one tab to be displayed before clicking the 'OK' button");
                ugdPatientTabs.Focus();
                return;
            }

            if (blnPatientViewStartingTabSelected == false)
            {
                MessageBox.Show(this, "Please select a starting tab before clicking the 'OK' button");
                ugdPatientTabs.Focus();
                return;
            }

            //update GUI tabs
            //======================================================================
            strRemoteCode = "BQI SET USER GUI TABS^Patient^" + strDisplayTabs;

            // The patient layout is sent under the "Patient" type, and the reply replaces any
            // existing tmp_UserPrefs table.
            dtblWork = iCareDocumentManager.Current.RPMSDataTable(strRemoteCode, "tmp_UserPrefs");

            //if exists, remove prior version
            if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
            {
                m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
            }

            m_dsUserPrefs.Tables.Add(dtblWork.Copy());

            // A RESULT other than 1 shows an error but does not stop the location checks and the
            // preference call that follow.
            if ((int)dtblWork.Rows[0]["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
            }

            if (cboLetterLocation.SelectedIndex == -1)
            {
                MessageBox.Show(this, "Please select a Followup Letter Clinic Location before clicking the 'OK' button");
                cboLetterLocation.Focus();
                return;
            }
            else
            {
                // Because ValueMember is IEN, SelectedValue holds the location IEN rather than the
                // display text.
                strCtrLetterLoc = cboLetterLocation.SelectedValue.ToString();
            }

            if (cboTelephoneLocation.SelectedIndex == -1)
            {
                MessageBox.Show(this, "Please select a Telephone Call Clinic Location before clicking the 'OK' button");
                cboTelephoneLocation.Focus();
                return;
            }
            else
            {
                // The telephone combo's selected IEN is later sent as TLLOC.
                strCtrTelLoc = cboTelephoneLocation.SelectedValue.ToString();
            }

            if (cboChartReviewLocation.SelectedIndex == -1)
            {
                MessageBox.Show(this, "Please select a Chart Review Clinic Location before clicking the 'OK' button");
                cboChartReviewLocation.Focus();
                return;
            }
            else
            {
                // The chart review combo's selected IEN is later sent as CHLOC.
                strCtrChartReviewLoc = cboChartReviewLocation.SelectedValue.ToString();
            }

            if (radMaximized.Checked == true)
            {
                // Only the maximized radio button changes the size; every other state keeps "N".
                strRecordSize = "X";
            }

            // strPatientView is never assigned in this method, so the first test is true whenever
            // m_strOrigPatView is not null; InitStartupView turns an empty stored value into "C".
            if ((strPatientView != m_strOrigPatView) || (strRecordSize != m_strOrigPatViewSize) || (strCtrLetterLoc != m_strOrigLetterLocation) || (strCtrChartReviewLoc != m_strOrigChartReviewLocation) || (strCtrTelLoc != m_strOrigTelephoneLocation))
            {
                strRemoteCode = "BQI SET USER PREFS^P^";
                // For example, startup tab 7, maximized, and locations 101, 102 and 103 give "BQI
                // SET USER PREFS^P^PTVIEW=7", then "RCVIEW=X", "CHLOC=101", "FLLOC=102" and
                // "TLLOC=103", each pair separated by U+001C.
                strRemoteCode = strRemoteCode + "PTVIEW=" + strStartupTab + "\u001C";
                strRemoteCode = strRemoteCode + "RCVIEW=" + strRecordSize + "\u001C";
                strRemoteCode = strRemoteCode + "CHLOC=" + strCtrChartReviewLoc + "\u001C";
                strRemoteCode = strRemoteCode + "FLLOC=" + strCtrLetterLoc + "\u001C";
                strRemoteCode = strRemoteCode + "TLLOC=" + strCtrTelLoc;

                dtblWork = iCareDocumentManager.Current.RPMSDataTable(strRemoteCode, "tmp_UserPrefs");

                //if exists, remove prior version
                if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                }

                m_dsUserPrefs.Tables.Add(dtblWork.Copy());

                // The RESULT cast again requires a boxed Int32. A failure is reported only by the
                // message box, and the method returns normally either way.
                if ((int)dtblWork.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
        }
    }
}

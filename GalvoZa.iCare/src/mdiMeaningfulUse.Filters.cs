/*
 * Event handlers for the filter panels on a multi-tab reporting form. Expanding or collapsing a
 * filter group box restyles its header and, unless the form is initializing, sends the box's new
 * state and its help box's state to the server as a user preference. Combo, radio and button
 * handlers start the matching async data and tooltip loads or call the save, restore, edit and
 * grid-update routines. The performance tab handler decides whether to load data and which toolbar
 * tools to show. Handlers share the bInitializing flag, and the Performance by Division grid
 * shares one tooltip field across mouse enter and leave.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class mdiMeaningfulUse : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared ExpandedStateChanged handler for every filter group box: it pauses the matching
        /// grid's layout, restyles the header for the new state, resumes the layout, then sends the
        /// state as a preference. Boxes whose names no case lists still get restyled.
        /// </summary>
        private void uegbFilters_ExpandedStateChanged(object sender, System.EventArgs e)
        {
            // The direct cast throws InvalidCastException if this handler is wired to anything
            // other than an UltraExpandableGroupBox.
            Infragistics.Win.Misc.UltraExpandableGroupBox e1 = (Infragistics.Win.Misc.UltraExpandableGroupBox)sender;
            // "S" stands for expanded and "H" for collapsed in the preference string; it is
            // switched to "H" only in the collapsed branch below.
            string strExpanded = "S";
            string sRPC = string.Empty;

            // The box's Name picks which grid to pause, so renaming a group box in the designer
            // silently drops it from this switch.
            switch (e1.Name)
            {
                case "uegbProvidersCQFilters":
                    ugdtProvidersCQ.SuspendLayout();
                    break;
                case "uegbProvidersPerformanceFilters":
                    ugdtProviders.SuspendLayout();
                    break;
                case "uegbHospitalPerfFilters":
                    ugdtHospital.SuspendLayout();
                    break;
                case "uegbHospitalCQFilters":
                    ugdtHospitalCQ.SuspendLayout();
                    break;
                case "uegbProvidersCQReportsParameters":
                    ugdtProvidersCQReports.SuspendLayout();
                    break;
                case "uegbCQMByDivisionFilters":
                    ugtbCQMByDivision.SuspendLayout();
                    break;
                case "uegbPerformanceByDivisionFilters":
                    ugtbPerformanceByDivision.SuspendLayout();
                    break;
            }

            // Expanded boxes get a normal top-left caption in 8.25pt regular; collapsed ones move
            // the caption to the left edge, read vertically and set in larger bold type, so the
            // title stays readable when the box is folded.
            if (e1.Expanded)
            {
                e1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
                e1.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Normal;
                e1.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)8.25, System.Drawing.FontStyle.Regular);
            }
            else
            {
                e1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftTop;
                e1.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.VerticalOnCenterMiddle;
                e1.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)10.25, System.Drawing.FontStyle.Bold);
                strExpanded = "H";
            }

            // Resumes layout for the grid paused above, once the header changes are done, so the
            // grid lays itself out only once.
            switch (e1.Name)
            {
                case "uegbProvidersPerformanceFilters":
                    ugdtProviders.ResumeLayout();
                    break;
                case "uegbProvidersCQFilters":
                    ugdtProvidersCQ.ResumeLayout();
                    break;
                case "uegbProviderFilters":
                    ugdtProvidersCQReports.ResumeLayout();
                    break;
                case "uegbHospitalPerfFilters":
                    ugdtHospital.ResumeLayout();
                    break;
                case "uegbHospitalCQFilters":
                    ugdtHospitalCQ.ResumeLayout();
                    break;
                case "uegbCQMByDivisionFilters":
                    ugtbCQMByDivision.ResumeLayout();
                    break;
                case "uegbPerformanceByDivisionFilters":
                    ugtbPerformanceByDivision.ResumeLayout();
                    break;
            }

            // While the form is initializing, the header is restyled but nothing is sent, so
            // applying saved states during setup does not write them back to the server.
            if (bInitializing == false)
            {
                // Each case builds "BQI SET USER PREFS^<section>^" followed by the filter state
                // and the paired help box state. For example, collapsing uegbProvidersCQFilters
                // while uegbProvidersCQHelp is expanded gives "BQI SET USER PREFS^MPQ^MPQFIL=H",
                // then character 28, then "MPQTIP=S".
                switch (e1.Name)
                {
                    case "uegbProvidersCQFilters":
                        sRPC = "BQI SET USER PREFS^MPQ^";
                        sRPC = sRPC + "MPQFIL=" + strExpanded ;
                        // Character 28 is the ASCII file separator; it divides the two name=value
                        // pairs inside the one command string.
                        if (uegbProvidersCQHelp.Expanded) sRPC = sRPC + (char)28 + "MPQTIP=S"; else sRPC = sRPC + (char)28 + "MPQTIP=H";
                        break;
                    case "uegbProvidersPerformanceFilters":
                        sRPC = "BQI SET USER PREFS^MP^";
                        sRPC = sRPC + "MPFIL=" + strExpanded ;
                        if (uegbProvidersPerformanceHelp.Expanded) sRPC = sRPC + (char)28 + "MPTIP=S"; else sRPC = sRPC + (char)28 + "MPTIP=H";
                        break;
                    case "uegbHospitalPerfFilters":
                        sRPC = "BQI SET USER PREFS^MH^";
                        sRPC = sRPC + "MHFIL=" + strExpanded ;
                        if (uegbHospitalsCQHelp.Expanded) sRPC = sRPC + (char)28 + "MHTIP=S"; else sRPC = sRPC + (char)28 + "MHTIP=H";
                        break;
                    case "uegbHospitalCQFilters":
                        sRPC = "BQI SET USER PREFS^MHQ^";
                        sRPC = sRPC + "MHQFIL=" + strExpanded ;
                        if (uegbHospitalsCQHelp.Expanded) sRPC = sRPC + (char)28 + "MHQTIP=S"; else sRPC = sRPC + (char)28 + "MHQTIP=H";
                        break;
                    case "uegbPerformanceByDivisionFilters":
                        sRPC = "BQI SET USER PREFS^MPD^";
                        sRPC = sRPC + "MPAFIL=" + strExpanded ;
                        if (uegbPerformanceByDivisionHelp.Expanded) sRPC = sRPC + (char)28 + "MPATIP=S"; else sRPC = sRPC + (char)28 + "MPATIP=H";
                        break;
                    case "uegbCQMByDivisionFilters":
                        sRPC = "BQI SET USER PREFS^MCD^";
                        sRPC = sRPC + "MQAFIL=" + strExpanded ;
                        if (uegbCQMByDivisionHelp.Expanded) sRPC = sRPC + (char)28 + "MQATIP=S"; else sRPC = sRPC + (char)28 + "MQATIP=H";
                        break;
                    // Names with no case here, such as uegbProvidersCQReportsParameters, leave
                    // sRPC empty and are caught by the length check below.
                    default:
                        break;
                }

                // An empty command means this box has no preference to store, so the handler ends
                // before any server call.
                if (sRPC.Length == 0) return;
                {
                    // The command string goes to RPMSDataTable with the table name
                    // "tmp_TipsParams"; the reply is read as rows.
                    DataTable dtbl = iCareDocumentManager.Current.RPMSDataTable(sRPC, "tmp_TipsParams");

                    // Only the first row's RESULT column is read, and only when at least one row
                    // came back.
                    if (dtbl.Rows.Count > 0)
                    {
                        DataRow dr = dtbl.Rows[0];
                        string sResult = iCareUtilities.RowToValStr(dr, "RESULT");
                        if (sResult != "1")
                        {
                        }
                    }
                }
            }
        }

        //*****    Current Quality Measures Filters  *****
        private void cboProvidersCQStartingDate_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Skipped during initialization so that filling the combo while setting up does not
            // start a load.
            if (bInitializing == true) return;

            // Both the grid data and its tooltips are reloaded for the new starting date, so the
            // tooltips follow the same filter as the rows.
            GetProvidersCQAsync();
            GetProvidersCQTooltipsAsync();
        }

        /// <summary>
        /// Saving and restoring the Providers CQ filters is handed to SaveMUProvidersCQ and
        /// RestoreMUProvidersCQ.
        /// </summary>
        private void ubtnSaveProvidersCQPreferences_Click(System.Object sender, System.EventArgs e)
        {
            SaveMUProvidersCQ();
        }

        private void ubtnRestoreProvidersCQPreferences_Click(System.Object sender, System.EventArgs e)
        {
            RestoreMUProvidersCQ();
        }

        //*****    Reports Filters  *****
        private void ustsProvidersCQReports_ButtonClick(object sender, Infragistics.Win.UltraWinStatusBar.PanelEventArgs e)
        {
            //Cancel downloading of Reports if Cancel button is pressed
            if (e.Panel.Text == "Cancel")
            {
                // The Cancel panel asks for confirmation first; only a Yes answer shows the cancel
                // label and calls CancelProvidersCQReportsAsync, and a No leaves the load running.
                if (MessageBox.Show("Are you sure you want to cancel loading this data?", "Cancel display of data?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    lblProvidersCQReportCancel.Visible = true;
                    CancelProvidersCQReportsAsync();
                }
            }
            else
            {
                // Any other status bar panel re-runs the tab-changed handler for the clinical
                // quality tab control, passing the active tab as the sender and null as the
                // previous tab, as if that tab had just been selected.
                utcClinicalQualityMeasures_SelectedTabChanged(utcClinicalQualityMeasures.ActiveTab, new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs(utcClinicalQualityMeasures.ActiveTab, null));
            }
        }

        //*****    Performance by Provider Filters  *****

        private void ubtnFilterProvidersPerformance_Click(System.Object sender, System.EventArgs e)
        {
            UpdateProvidersPerformanceGrid();
        }

        private void radProvidersPerformanceMenuSet_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Choosing the menu-set option shows the core and menu-set check boxes and empties the
            // measure tree, so a hand-picked measure list is discarded rather than mixed with a
            // menu set.
            if (radProvidersPerformanceMenuSet.Checked == true)
            {
                cbProvidersPerformanceCore.Visible = true;
                cbProvidersPerformanceMenuSet.Visible = true;
                utrProvidersPerformanceMeasures.Nodes.Clear();
            }
            else
            {
                // Leaving the menu-set option only hides the two check boxes; their checked state
                // is cleared by the measures handler below.
                cbProvidersPerformanceCore.Visible = false;
                cbProvidersPerformanceMenuSet.Visible = false;
            }
        }

        private void radProvidersPerformanceMeasures_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Choosing specific measures shows the measure panel and tree and unchecks both
            // menu-set boxes, so the grid update cannot combine a menu set with a picked list.
            if (radProvidersPerformanceMeasures.Checked == true)
            {
                pnlProvidersPerformanceMeasures.Visible = true;
                utrProvidersPerformanceMeasures.Visible = true;
                cbProvidersPerformanceCore.Checked = false;
                cbProvidersPerformanceMenuSet.Checked = false;
            }
            else
            {
                pnlProvidersPerformanceMeasures.Visible = false;
                utrProvidersPerformanceMeasures.Visible = false;
            }
        }

        private void ubtnEditProvidersPerformanceMeasures_Click(System.Object sender, System.EventArgs e)
        {
            EditProvidersMeasures();
        }

        //*****    Hospital Performance Filters  *****
        private void ubtnEditHospitalPerfMeasures_Click(System.Object sender, System.EventArgs e)
        {
            EditHospitalMeasures();
        }

        private void radHospitalPerfMeasures_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Hospital version of the measures option: it shows the panel and tree and clears the
            // core and menu-set boxes.
            if (radHospitalPerfMeasures.Checked == true)
            {
                pnlHospitalPerfMeasures.Visible = true;
                utrHospitalPerfMeasures.Visible = true;
                cbHospitalPerfCore.Checked = false;
                cbHospitalPerfMenuSet.Checked = false;
            }
            else
            {
                pnlHospitalPerfMeasures.Visible = false;
                utrHospitalPerfMeasures.Visible = false;
            }
        }

        private void ubtnFilterHospitalPerformance_Click(System.Object sender, System.EventArgs e)
        {
            UpdateHospitalPerformanceGrid();
        }

        private void radHospitalPerfMenuSet_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Hospital version of the menu-set option: it shows the two check boxes and empties
            // the hospital measure tree.
            if (radHospitalPerfMenuSet.Checked == true)
            {
                cbHospitalPerfCore.Visible = true;
                cbHospitalPerfMenuSet.Visible = true;
                utrHospitalPerfMeasures.Nodes.Clear();
            }
            else
            {
                cbHospitalPerfCore.Visible = false;
                cbHospitalPerfMenuSet.Visible = false;
            }
        }

        //*****    Hospital CQ Filters  *****

        private void ubtnEditHospitalCQMeasures_Click(System.Object sender, System.EventArgs e)
        {
            EditHospitalCQMeasures();
        }

        private void ubtnFilterHospitalCQ_Click(System.Object sender, System.EventArgs e)
        {
            UpdateHospitalCQGrid();
        }
        //******  Change Division
        private void cboProvidersPerformanceDivisions_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Changing the division reloads provider performance data and tooltips, unless the
            // combo is being filled during initialization.
            if (bInitializing == true) return;

            GetProvidersPerformanceAsync();
            GetProvidersPerformanceTooltipsAsync();
        }
        private void cboProvidersPerformanceStartingDate_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (bInitializing == true) return;

            GetProvidersPerformanceAsync();
            GetProvidersPerformanceTooltipsAsync();
        }

        private void cboHospitalPerformanceDivisions_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // The hospital tabs reload through GetFacilityAsync or GetFacilityQCAsync alone;
            // unlike the provider combos, they start no separate tooltip load here.
            if (bInitializing == true) return;

            GetFacilityAsync();
        }

        private void cboProvidersCQMDivisions_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (bInitializing == true) return;

            GetProvidersCQAsync();
            GetProvidersCQTooltipsAsync();

        }

        private void cboHospitalCQMDivisions_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (bInitializing == true) return;

            GetFacilityQCAsync();
        }

        //*****    Performance by Provider Filters  *****
        //******  Restore Preferences  ******
        private void ubtnRestoreProvidersPerformancePreferences_Click(System.Object sender, System.EventArgs e)
        {
            // Each save and restore button only delegates to its section's save or restore
            // routine.
            RestoreMUProvidersPerformance();
        }

        private void utrRestoreHospitalPerfPreferences_Click(System.Object sender, System.EventArgs e)
        {
            RestoreMUHospitalPerformance();
        }
        private void ubtnRestoreHospitalCQPerferences_Click(System.Object sender, System.EventArgs e)
        {
            RestoreMUHospitalCQM();
        }

        //******  Save Preferences  ******
        private void ubtnSaveProvidersPerformancePreferences_Click(System.Object sender, System.EventArgs e)
        {
            SaveMUProvidersPerformance();
        }

        private void utrSaveHospitalPerfPreferences_Click(System.Object sender, System.EventArgs e)
        {
            SaveMUHospitalPerformance();
        }

        private void ubtnSaveHospitalCQPerferences_Click(System.Object sender, System.EventArgs e)
        {
            SaveMUHospitalCQM();
        }

        /// <summary>
        /// Changing the hospital starting month reloads facility data the same way the hospital
        /// division combo does.
        /// </summary>
        private void cboHospitalsPerfStartingMonth_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (bInitializing == true) return;

            GetFacilityAsync();
        }

        /// <summary>
        /// Runs when the performance tab changes: it loads data for the newly selected tab if
        /// needed, refreshes that tab's status bar row counts, and shows and enables only that
        /// tab's toolbar tools.
        /// </summary>
        private void utcPerformance_SelectedTabChanged(System.Object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            bool bLoadData;

            // The tab Key, not its caption, picks the case; a key outside the three listed returns
            // and leaves the toolbar as it was.
            switch (utcPerformance.SelectedTab.Key.ToString())
            {
                case "Providers":
                    // When the main window sets blnPreventTabLoading, no data is loaded, but the
                    // row counts and toolbar below are still updated.
                    if (iCareDocumentManager.DiCareMain.blnPreventTabLoading == false)
                    {
                        // Data loads when the grid has never been bound, or when it is bound and
                        // its Tag is "Refresh"; a bound grid with any other Tag keeps its rows.
                        // For example, a null DataSource gives true without reading Tag.
                        bLoadData = (ugdProviders.DataSource == null ? true : ugdProviders.Tag.ToString() == "Refresh");
                        if (bLoadData == true)
                        {
                            GetProvidersPerformanceAsync();
                            GetProvidersPerformanceTooltipsAsync();
                        }
                    }

                    // Row counts are refreshed even when nothing is loaded, so the status bar
                    // matches the grid now on screen.
                    iCareUtilities.UpdateStatusBarRowCounts(ugdProviders, ustsProviders);
                    // Of the seven merged toolbar tools named here, each case makes exactly one
                    // visible and enabled and hides and disables the other six.
                    utbmMDIMerge.Tools["Providers"].SharedProps.Visible = true;
                    utbmMDIMerge.Tools["Providers"].SharedProps.Enabled = true;
                    utbmMDIMerge.Tools["Hospital"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Hospital"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Providers CQ"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers CQ"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Providers CQ Reports"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers CQ Reports"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Hospital CQ"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Hospital CQ"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Performance By Division"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Performance By Division"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["CQM By Division"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["CQM By Division"].SharedProps.Enabled = false;
                    break;
                case "Hospitals/CAHs":
                    if (iCareDocumentManager.DiCareMain.blnPreventTabLoading == false)
                    {
                        // The hospital tab uses the same rule on ugdHospital and loads only
                        // facility data.
                        bLoadData = (ugdHospital.DataSource == null ? true : ugdHospital.Tag.ToString() == "Refresh");
                        if (bLoadData == true)
                        {
                            GetFacilityAsync();
                        }
                    }
                    iCareUtilities.UpdateStatusBarRowCounts(ugdHospital, ustsHospital);
                    utbmMDIMerge.Tools["Providers"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Hospital"].SharedProps.Visible = true;
                    utbmMDIMerge.Tools["Hospital"].SharedProps.Enabled = true;
                    utbmMDIMerge.Tools["Providers CQ"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers CQ"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Providers CQ Reports"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers CQ Reports"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Hospital CQ"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Hospital CQ"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Performance By Division"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Performance By Division"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["CQM By Division"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["CQM By Division"].SharedProps.Enabled = false;
                    break;
                case "By Division":
                    if (iCareDocumentManager.DiCareMain.blnPreventTabLoading == false)
                    {
                        // The division tab uses the same rule on ugdPerformanceByDivision and
                        // loads both the data and its tooltips.
                        bLoadData = (ugdPerformanceByDivision.DataSource == null ? true : ugdPerformanceByDivision.Tag.ToString() == "Refresh");
                        if (bLoadData == true)
                        {
                            GetPerformanceByDivisionAsync();
                            GetPerformanceByDivisionTooltipsAsync();
                        }
                    }
                    iCareUtilities.UpdateStatusBarRowCounts(ugdPerformanceByDivision, ustsPerformanceByDivision);
                    utbmMDIMerge.Tools["Providers"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Hospital"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Hospital"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Providers CQ"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers CQ"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Providers CQ Reports"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Providers CQ Reports"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Hospital CQ"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["Hospital CQ"].SharedProps.Enabled = false;
                    utbmMDIMerge.Tools["Performance By Division"].SharedProps.Visible = true;
                    utbmMDIMerge.Tools["Performance By Division"].SharedProps.Enabled = true;
                    utbmMDIMerge.Tools["CQM By Division"].SharedProps.Visible = false;
                    utbmMDIMerge.Tools["CQM By Division"].SharedProps.Enabled = false;
                    break;
                // Unknown tab keys leave row counts and toolbar tools untouched.
                default:
                    return;
            }
        }
        //****************
        //CQM By Division
        //***************
        private void cboCQMByDivisionDivisions_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Changing the division reloads CQM-by-division data and tooltips, unless the form is
            // initializing.
            if (bInitializing == true) return;

            GetCQMByDivisionAsync();
            GetCQMByDivisionTooltipsAsync();
        }

        private void cboCQMByDivisionTimeFrame_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // The wait cursor is set before any check, so it is already showing when a load starts
            // below.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // When the combo's Tag is null and an item is selected, the selected value is compared
            // with the remembered time frame in m_strCQMByDivisionTimeFrame. If the user picks the
            // same value again, the handler returns without reloading; otherwise the new value is
            // stored. A non-null Tag skips this check.
            if (cboCQMByDivisionTimeFrame.Tag == null)
            {
                if (cboCQMByDivisionTimeFrame.SelectedIndex != -1)
                {
                    string strNew = cboCQMByDivisionTimeFrame.SelectedValue.ToString();
                    if (m_strCQMByDivisionTimeFrame == strNew) return;
                    m_strCQMByDivisionTimeFrame = strNew;
                }
            }

            // The initialization check comes after the value is stored, so the remembered time
            // frame stays current even while the form is setting up.
            if (bInitializing == true) return;

            GetCQMByDivisionAsync();
            GetCQMByDivisionTooltipsAsync();
        }

        private void cboCQMByDivisionStartingMonth_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (bInitializing == true) return;

            GetCQMByDivisionAsync();
            GetCQMByDivisionTooltipsAsync();
        }

        private void radCQMByDivisionMenuSet_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // CQM version of the menu-set option; it has a third check box for alternate measures
            // that the performance sections do not have.
            if (radCQMByDivisionMenuSet.Checked == true)
            {
                cbCQMByDivisionCore.Visible = true;
                cbCQMByDivisionAlternate.Visible = true;
                cbCQMByDivisionMenuSet.Visible = true;
                utrCQMByDivisionMeasures.Nodes.Clear();
            }
            else
            {
                cbCQMByDivisionCore.Visible = false;
                cbCQMByDivisionAlternate.Visible = false;
                cbCQMByDivisionMenuSet.Visible = false;
            }
        }

        private void radCQMByDivisionMeasures_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // CQM version of the measures option: it clears all three menu-set boxes.
            if (radCQMByDivisionMeasures.Checked == true)
            {
                pnlCQMByDivisionMeasures.Visible = true;
                utrCQMByDivisionMeasures.Visible = true;
                cbCQMByDivisionCore.Checked = false;
                cbCQMByDivisionAlternate.Checked = false;
                cbCQMByDivisionMenuSet.Checked = false;
            }
            else
            {
                pnlCQMByDivisionMeasures.Visible = false;
                utrCQMByDivisionMeasures.Visible = false;
            }
        }

        /// <summary>
        /// The edit, filter, save and restore buttons for CQM by division each delegate to their
        /// routine.
        /// </summary>
        private void ubtnEditCQMByDivisionMeasures_Click(System.Object sender, System.EventArgs e)
        {
            EditCQMByDivisionMeasures();
        }

        private void ubtnFilterCQMByDivision_Click(System.Object sender, System.EventArgs e)
        {
            UpdateCQMByDivisionGrid();
        }

        private void ubtnSaveCQMByDivisionPreferences_Click(System.Object sender, System.EventArgs e)
        {
            SaveCQMByDivision();
        }

        private void ubtnRestoreCQMByDivisionPreferences_Click(System.Object sender, System.EventArgs e)
        {
            RestoreCQMByDivision();
        }
       
        //Need to create the tooltip when the mouse enters the cell & when the mouse enters the column header
        private void ugdPerformanceByDivision_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
           
            // Both flags are set true below, so the lookup first tries for a cell and then falls
            // back to headers.
            Boolean isCell = false;
            Boolean isColHeader = false;

            Infragistics.Win.UltraWinGrid.UltraGridCell cell = null;
            Infragistics.Win.UltraWinGrid.ColumnHeader colheader = null;
            Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

            Infragistics.Win.UltraWinGrid.GroupHeader gpheader = null;

            isCell = true;
    
            isColHeader = true;

            if (isCell)
            {

                // GetContext climbs from the UI element to the cell that owns it; null means the
                // pointer is not over a cell.
                cell = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell)) as Infragistics.Win.UltraWinGrid.UltraGridCell;
                if (cell == null)
                {
                    if (isColHeader)
                    {
                        // Not over a cell, so the handler looks for a group header instead.
                        gpheader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.GroupHeader)) as Infragistics.Win.UltraWinGrid.GroupHeader;

                        // A plain header element yields its column or group header; if it has
                        // neither, the handler returns and leaves the current tooltip in place.
                        if (e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement))
                        {
                            colheader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                            gpheader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.GroupHeader)) as Infragistics.Win.UltraWinGrid.GroupHeader;

                            if (colheader == null && gpheader == null)
                            {
                                return;
                            }
                        }
                        else if (e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.FixedHeaderIndicatorUIElement) || e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.FilterDropDownButtonUIElement))
                        {
                            // The fixed-header pin and the filter drop-down button get no header
                            // tooltip; the tooltip is handed to ClearToolTipMsg and the handler
                            // stops.
                            ClearToolTipMsg(ttpPerformanceByDivision, grid);
                            return;
                        }

                        else
                        {
                            // Any other element, such as a child of a header, is resolved to its
                            // column or group header in the same way.
                            colheader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                            gpheader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.GroupHeader)) as Infragistics.Win.UltraWinGrid.GroupHeader;

                            if (colheader == null && gpheader == null)
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Reached only when isColHeader is false; the tooltip is cleared instead
                        // of showing header text.
                        ClearToolTipMsg(ttpPerformanceByDivision, grid);
                        return;
                    }
               
                }
            }

            else if (isColHeader)
            {
                // Header-only lookup: a header element must give a column header, and cell or
                // filter-cell elements clear the tooltip.
                if (e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement))
                {

                    colheader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

                    if (colheader == null)
                    {
                        return;
                    }
                }

                else if (e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.FilterCellUIElement) || e.Element.GetType() == typeof(Infragistics.Win.UltraWinGrid.CellUIElement))
                {
                    ClearToolTipMsg(ttpPerformanceByDivision, grid);
                    return;
                }

                else
                {
                    colheader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                    if (colheader == null)
                    {
                        return;
                    }

                }
               
            }
            else
            {
                ClearToolTipMsg(ttpPerformanceByDivision, grid);
                return;
            }

            // A cell is passed with the flag true, and column or group headers with the flag
            // false, so CreateToolTipMsg can tell which kind of context it received.
            if (isCell)
            {
                if (cell != null)
                    CreateToolTipMsg(isCell, cell, grid);
                else if (colheader != null)
                    CreateToolTipMsg(!isCell, colheader, grid);
                else if (gpheader != null)
                    CreateToolTipMsg(!isCell, gpheader, grid);
            }
            else if (isColHeader)
            {
                if (colheader != null)
                    CreateToolTipMsg(isCell, colheader, grid);
                else if (gpheader != null)
                    CreateToolTipMsg(!isCell, gpheader, grid);
            }

            // The tooltip is created lazily because the mouse-leave handler disposes of it and
            // sets the field to null.
            if (ttpPerformanceByDivision == null)
            {
                ttpPerformanceByDivision = new System.Windows.Forms.ToolTip();
            }
            // The title and text come from strToolTipTitle and strToolTipMsg as they stand after
            // the call above. The tooltip is set on the whole grid, not on a single cell, so
            // moving between cells replaces the text.
            ttpPerformanceByDivision.ToolTipTitle = strToolTipTitle;
            ttpPerformanceByDivision.SetToolTip(grid, strToolTipMsg);
            // Values are in milliseconds: the tip stays up for 32 seconds and appears after 0.1
            // seconds, and again after 0.1 seconds when the pointer moves on.
            ttpPerformanceByDivision.AutoPopDelay = 32000;
            ttpPerformanceByDivision.InitialDelay = 100;
            ttpPerformanceByDivision.ReshowDelay = 100;
      
       }

        /// <summary>
        /// Mouse-leave handler: it tears the tooltip down only when the pointer leaves a cell or
        /// merged cell, so moving across header parts keeps it.
        /// </summary>
        private void ugdPerformanceByDivision_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            // Any element that is neither a CellUIElement nor a MergedCellUIElement returns at
            // once.
            if (!((e.Element is Infragistics.Win.UltraWinGrid.CellUIElement)) && !((e.Element is Infragistics.Win.UltraWinGrid.MergedCellUIElement)))
            {
                return;
            }
            else if (ttpPerformanceByDivision != null)
            {
                // The text is cleared, then the tooltip is disposed and the field set to null, so
                // the next mouse enter builds a fresh tooltip.
                ttpPerformanceByDivision.SetToolTip(this, string.Empty);
                ttpPerformanceByDivision.Dispose();
                ttpPerformanceByDivision = null;
            }

        }

    }
}

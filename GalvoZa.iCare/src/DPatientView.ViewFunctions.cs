/*
 * Handles the patient view's event-tracking tabs, its PCC filter tree, the popups that show detail
 * for a selected grid row, and the loading of demographics. Each view method first requires
 * exactly one selected row. It then builds a caret-delimited task string from a row value and, for
 * some tasks, the patient DFN, fetches a DataTable, and shows its report text in a modal DTextView
 * with audit fields filled in. RefreshDemographics fills the header labels and swaps fresh copies
 * of several named tables into m_dsPatientView. Patient must be set before any of these methods
 * run, because every one of them reads Patient.DFN.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinToolTip;
#endregion
namespace GalvoZa.iCare
{
    #region Class: DPatientView
    public partial class DPatientView : Form
    {
        #region Event Tabs
        /// <summary>
        /// Keeps the main toolbar's four event popup menus in step with the selected tab, so that
        /// only the menu for the visible grid can be seen and used. Each grid is loaded the first
        /// time its tab is shown, not when the form opens.
        /// </summary>
        private void utcEventTracking_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            #region Queued Events
            // The four tab checks are separate ifs rather than else-ifs, but a key can equal only
            // one of the four strings, so at most one block runs. A tab whose key matches none of
            // them leaves the menus unchanged.
            if (((Infragistics.Shared.KeyedSubObjectBase)utcEventTracking.SelectedTab).Key.ToString() == "Queued Events")
            {
                ((PopupMenuTool)utbmPatientMain.Tools["Queued Events"]).SharedProps.Enabled = true;
                ((PopupMenuTool)utbmPatientMain.Tools["Queued Events"]).SharedProps.Visible = true;

                ((PopupMenuTool)utbmPatientMain.Tools["Tracked Events"]).SharedProps.Enabled = false;
                ((PopupMenuTool)utbmPatientMain.Tools["Tracked Events"]).SharedProps.Visible = false;

                ((PopupMenuTool)utbmPatientMain.Tools["Planned Events"]).SharedProps.Enabled = false;
                ((PopupMenuTool)utbmPatientMain.Tools["Planned Events"]).SharedProps.Visible = false;

                ((PopupMenuTool)utbmPatientMain.Tools["Past Events"]).SharedProps.Enabled = false;
                ((PopupMenuTool)utbmPatientMain.Tools["Past Events"]).SharedProps.Visible = false;

                // The refresh runs only while the grid's Tag is null, so returning to a tab whose
                // Tag has been set keeps the rows already shown instead of fetching them again.
                if (ugdQueuedEvents.Tag == null)
                {
                    RefreshQueuedEvents();
                }
                // Runs on every switch to this tab, even when no refresh happened, so the status
                // bar always shows the counts for the grid now on screen.
                iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsQueuedEvents);
            }
            #endregion
            #region Planned Events
            if (((Infragistics.Shared.KeyedSubObjectBase)utcEventTracking.SelectedTab).Key.ToString() == "Planned Events")
            {
                ((PopupMenuTool)utbmPatientMain.Tools["Queued Events"]).SharedProps.Enabled = false;
                ((PopupMenuTool)utbmPatientMain.Tools["Queued Events"]).SharedProps.Visible = false;

                ((PopupMenuTool)utbmPatientMain.Tools["Tracked Events"]).SharedProps.Enabled = false;
                ((PopupMenuTool)utbmPatientMain.Tools["Tracked Events"]).SharedProps.Visible = false;

                ((PopupMenuTool)utbmPatientMain.Tools["Planned Events"]).SharedProps.Enabled = true;
                ((PopupMenuTool)utbmPatientMain.Tools["Planned Events"]).SharedProps.Visible = true;

                ((PopupMenuTool)utbmPatientMain.Tools["Past Events"]).SharedProps.Enabled = false;
                ((PopupMenuTool)utbmPatientMain.Tools["Past Events"]).SharedProps.Visible = false;

                // Same lazy-load test as the Queued tab, applied to the planned-events grid.
                if (ugdPlannedEvents.Tag == null)
                {
                    RefreshPlannedEvents();
                }
                iCareUtilities.UpdateStatusBarRowCounts(ugdPlannedEvents, ustsPlannedEvents);
            }
            #endregion
            #region Tracked Events
            if (((Infragistics.Shared.KeyedSubObjectBase)utcEventTracking.SelectedTab).Key.ToString() == "Tracked Events")
            {
                ((PopupMenuTool)utbmPatientMain.Tools["Queued Events"]).SharedProps.Enabled = false;
                ((PopupMenuTool)utbmPatientMain.Tools["Queued Events"]).SharedProps.Visible = false;


                ((PopupMenuTool)utbmPatientMain.Tools["Tracked Events"]).SharedProps.Enabled = true;
                ((PopupMenuTool)utbmPatientMain.Tools["Tracked Events"]).SharedProps.Visible = true;

                ((PopupMenuTool)utbmPatientMain.Tools["Planned Events"]).SharedProps.Enabled = false;
                ((PopupMenuTool)utbmPatientMain.Tools["Planned Events"]).SharedProps.Visible = false;

                ((PopupMenuTool)utbmPatientMain.Tools["Past Events"]).SharedProps.Enabled = false;
                ((PopupMenuTool)utbmPatientMain.Tools["Past Events"]).SharedProps.Visible = false;

                // Same lazy-load test, applied to the tracked-events grid.
                if (ugdTrackedEvents.Tag == null)
                {
                    RefreshTrackedEvents();
                }
                iCareUtilities.UpdateStatusBarRowCounts(ugdTrackedEvents, ustsTrackedEvents);
            }
            #endregion
            #region Past Events
            if (((Infragistics.Shared.KeyedSubObjectBase)utcEventTracking.SelectedTab).Key.ToString() == "Past Events")
            {
                ((PopupMenuTool)utbmPatientMain.Tools["Queued Events"]).SharedProps.Enabled = false;
                ((PopupMenuTool)utbmPatientMain.Tools["Queued Events"]).SharedProps.Visible = false;

                ((PopupMenuTool)utbmPatientMain.Tools["Tracked Events"]).SharedProps.Enabled = false;
                ((PopupMenuTool)utbmPatientMain.Tools["Tracked Events"]).SharedProps.Visible = false;

                ((PopupMenuTool)utbmPatientMain.Tools["Planned Events"]).SharedProps.Enabled = false;
                ((PopupMenuTool)utbmPatientMain.Tools["Planned Events"]).SharedProps.Visible = false;

                ((PopupMenuTool)utbmPatientMain.Tools["Past Events"]).SharedProps.Enabled = true;
                ((PopupMenuTool)utbmPatientMain.Tools["Past Events"]).SharedProps.Visible = true;

                // Same lazy-load test, applied to the past-events grid.
                if (ugdPastEvents.Tag == null)
                {
                    RefreshPastEvents();
                }
                iCareUtilities.UpdateStatusBarRowCounts(ugdPastEvents, ustsPastEvents);
            }
            #endregion
        }
        #endregion
        #region PCC Trees
        /// <summary>
        /// Rebuilds the PCC view whenever a filter node is checked or unchecked, but only once the
        /// view has enough settings to query with.
        /// </summary>
        private void utrPCCFilters_AfterCheck(object sender, NodeEventArgs e)
        {
            // Index -1 means no type is chosen, and index 0 is excluded as well. The view also
            // needs a bound timeframe list. For example, checking a node while cboType is at index
            // 0 changes nothing on screen.
            if (cboType.SelectedIndex != -1 && cboType.SelectedIndex != 0 && cboTimeframe.DataSource != null)
            {
                RefreshPCCView();
            }
        }
        #endregion

        #region View Functions
        /// <summary>
        /// Shows the patient's immunization profile as plain text in a modal popup.
        /// </summary>
        private void ViewImmProfile()
        {
            string strDFN = Patient.DFN.ToString();
            // For a DFN of 123 the task becomes "BQI PATIENT IMMUN PROFILE^123".
            string Task = "BQI PATIENT IMMUN PROFILE^" + strDFN;
            string ReportText = "Unable to retrieve patient's immunization profile";

            DataTable dtProfile = iCareDocumentManager.Current.RPMSDataTable(Task, "tmp_ImmProfile");
            // With no rows returned, the popup still opens and shows the fallback message set
            // above. Only the REPORT column of the first row is read.
            if (dtProfile.Rows.Count > 0)
            {
                ReportText = iCareUtilities.RowToValStr(dtProfile.Rows[0], "REPORT");
            }

            DTextView TextViewPopup = new DTextView(this.Text + " - Immunization Profile",
                ReportText, false);
            /** audit **/
            TextViewPopup.AuditCategory = "P";
            TextViewPopup.AuditDescription = "iCare, Patient View, View Immunization profle ";
            // The audit detail records only the patient DFN.
            TextViewPopup.AuditDetail = Patient.DFN.ToString();
            TextViewPopup.ShowDialog(this);
        }

        /// <summary>
        /// Shows the visit record for the one selected row of the given grid. The row must carry a
        /// HIDE_VISIT_IEN cell.
        /// </summary>
        private void ViewSelectedEventVisit(UltraGrid ugdResults)
        {
            // Zero rows and several rows get different messages. Both cases return before any data
            // is fetched.
            if (ugdResults.Selected.Rows.Count != 1)
            {
                if (ugdResults.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "No visits were selected for display",
                        "RPMS iCare");
                    return;
                }
                else
                {
                    MessageBox.Show(this, "Please only select one visit at a time for display.",
                        "RPMS iCare");
                    return;
                }
            }
            string strMaskedVisitIEN = iCareUtilities.UGCToStr(
                ugdResults.Selected.Rows[0], "HIDE_VISIT_IEN");
            // Only the visit IEN goes into this task; the DFN is not part of it.
            string Task = "BQI GET VISIT RECORD" +
                "^" + strMaskedVisitIEN;
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(Task, "tmp_Visit");
            // An empty result stops here with a message, so the popup is never opened with blank
            // text.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(this, "Visit information not found for the selected item.",
                    "RPMS iCare");
                return;
            }
            string strReportText = iCareUtilities.RowToValStr(dt.Rows[0],
                "REPORT_TEXT");
            DTextView TextViewPopup = new DTextView(this.Text + " - Visit Detail",
                strReportText, false);
            /** audit **/
            TextViewPopup.AuditCategory = "P";
            TextViewPopup.AuditDescription = "iCare, Patient View, View Selected Event Visit ";
            TextViewPopup.AuditDetail = Patient.DFN.ToString() + "\u001D" + strMaskedVisitIEN;
            TextViewPopup.ShowDialog(this);
        }

        /// <summary>
        /// Shows the radiology report for the one selected row. The case number is taken from the
        /// RAD_CASENUM cell.
        /// </summary>
        private void ViewSelectedRadCaseVisit(UltraGrid ugdResults)
        {
            if (ugdResults.Selected.Rows.Count != 1)
            {
                if (ugdResults.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "No radiology case was selected to display",
                        "RPMS iCare");
                    return;
                }
                else
                {
                    MessageBox.Show(this, "Please only select one radiology case at a time for display.",
                        "RPMS iCare");
                    return;
                }
            }

            string strMaskedRadCaseIEN = iCareUtilities.UGCToStr(
                ugdResults.Selected.Rows[0], "RAD_CASENUM");
            string strDFN = Patient.DFN.ToString();
            // This task carries both the DFN and the case number, for example "BTPW RAD REPORT
            // DISPLAY^123^456".
            string Task = "BTPW RAD REPORT DISPLAY" + "^" + strDFN + "^" + strMaskedRadCaseIEN;
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(Task, "tmp_RAD");
            // Reads REPORT_TEXT from the first returned row.
            string strReportText = iCareUtilities.RowToValStr(dt.Rows[0],
                "REPORT_TEXT");
            DTextView TextViewPopup = new DTextView(this.Text + " - Radiology Case Number Detail",
                strReportText, false);
            /** audit **/
            TextViewPopup.AuditCategory = "P";
            TextViewPopup.AuditDescription = "iCare, Patient View, View Selected Radiology Case Visit ";
            TextViewPopup.AuditDetail = Patient.DFN.ToString();
            TextViewPopup.ShowDialog(this);
        }

        /// <summary>
        /// Shows the detail for one row of a mixed results grid. The row's HIDE_RESULT cell says
        /// which kind of record it is, and that decides which task and which title are used.
        /// </summary>
        private void ViewSelectedResult(UltraGrid ugdResults)
        {
            if (ugdResults.Selected.Rows.Count != 1)
            {
                if (ugdResults.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "No event was selected to display",
                        "RPMS iCare");
                    return;
                }
                else
                {
                    MessageBox.Show(this, "Please only select one event at a time for display.",
                        "RPMS iCare");
                    return;
                }
            }

            string[] strValues = iCareUtilities.UGCToStr(
                ugdResults.Selected.Rows[0], "HIDE_RESULT").Split(Convert.ToChar("" + (char)(28)))[1].Split(':');
            String _Type = strValues[0];
            String _IEN = strValues[1];
            string strDFN = Patient.DFN.ToString();
            string Task = string.Empty;
            string Title = string.Empty;

            // Each type letter uses the same task as its dedicated viewer method. For example, V
            // with IEN 456 becomes "BQI GET VISIT RECORD^456". Only R and L add the DFN to the
            // task.
            switch (_Type)
            {
                case "R":
                    Task = "BTPW RAD REPORT DISPLAY" + "^" + strDFN + "^" + _IEN;
                    Title = " - Radiology Case Number Detail";
                    break;
                case "V":
                    Task = "BQI GET VISIT RECORD" + "^" + _IEN;
                    Title = " - Visit Detail";
                    break;
                case "W":
                    Task = "BTPW WH DISPLAY^" + _IEN;
                    Title = " - Women's Health Detail";
                    break;
                case "L":
                    Task = "BTPW LAB RESULT DISPLAY" + "^" + strDFN + "^" + _IEN;
                    Title = " - Lab Detail";
                    break;
            }
            DTextView TextViewPopup = null;
            // A type letter not listed in the switch leaves Task empty, so the method ends quietly
            // with no popup and no message.
            if (Task.Length > 0)
            {
                DataTable dt = iCareDocumentManager.Current.RPMSDataTable(Task, "tmp_Results");
                // Only a result of exactly one row is shown. Zero rows or several rows both
                // produce the error box.
                if (dt.Rows.Count == 1)
                {
                    string strReportText = iCareUtilities.RowToValStr(dt.Rows[0],
                        "REPORT_TEXT");
                    TextViewPopup = new DTextView(this.Text + Title,
                        strReportText, false);
                    /** audit **/
                    TextViewPopup.AuditCategory = "P";
                    TextViewPopup.AuditDescription = "iCare, Patient View, View Selected Result ";
                    TextViewPopup.AuditDetail = Patient.DFN.ToString();
                    TextViewPopup.ShowDialog(this);
                }
                else
                {
                    MessageBox.Show("Unable to identify result detail.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shows the women's health record for the one selected row, using that row's WH_IEN cell.
        /// </summary>
        private void ViewSelectedWomenHealthVisit(UltraGrid ugdResults)
        {
            if (ugdResults.Selected.Rows.Count != 1)
            {
                if (ugdResults.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "No women's health record was selected to display",
                        "RPMS iCare");
                    return;
                }
                else
                {
                    MessageBox.Show(this, "Please only select one women's health record at a time for display.",
                        "RPMS iCare");
                    return;
                }
            }

            string strMaskedWHIEN = iCareUtilities.UGCToStr(
                ugdResults.Selected.Rows[0], "WH_IEN");
            // Only the record IEN goes into this task, the same form that ViewSelectedResult
            // builds for type W.
            string Task = "BTPW WH DISPLAY" + "^" + strMaskedWHIEN;
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(Task, "tmp_WH");
            // Reads REPORT_TEXT from the first returned row.
            string strReportText = iCareUtilities.RowToValStr(dt.Rows[0],
                "REPORT_TEXT");
            DTextView TextViewPopup = new DTextView(this.Text + " - Women's Health Detail",
                strReportText, false);
            /** audit **/
            TextViewPopup.AuditCategory = "P";
            TextViewPopup.AuditDescription = "iCare, Patient View, View Selected Women Health Visit ";
            TextViewPopup.AuditDetail = Patient.DFN.ToString();
            TextViewPopup.ShowDialog(this);
        }

        /// <summary>
        /// Shows the suicide form for the one selected row of the behavioral health grid. It reads
        /// that grid directly rather than taking a grid as a parameter.
        /// </summary>
        private void ViewSuicideForm()
        {
            // The wait cursor is set before the selection check, so it is also set on the paths
            // that return with a message.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (ugdBehHealth.Selected.Rows.Count != 1)
            {
                if (ugdBehHealth.Selected.Rows.Count == 0)
                {
                    MessageBox.Show(this, "No forms were selected for display",
                        "RPMS iCare");
                    return;
                }
                else
                {
                    MessageBox.Show(this, "Please only select one form at a time for display.",
                        "RPMS iCare");
                    return;
                }
            }

            // The form's IEN is read from the hidden HIDE_IEN column of the selected row.
            string strIEN = iCareUtilities.UGCToStr(ugdBehHealth.Selected.Rows[0], "HIDE_IEN");

            string Task = "BQI BH PRINT SUICIDE FORM" + "^" + strIEN;
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(Task, "tmp_Form");

            // Only a result of exactly one row is shown. Any other count gives the "not found"
            // message.
            if (dt.Rows.Count == 1)
            {
                string strReportText = iCareUtilities.RowToValStr(dt.Rows[0],
                    "REPORT_TEXT");
                DTextView TextViewPopup = new DTextView(this.Text + " - Suicide Form Detail",
                    strReportText, false);
                /** audit **/
                TextViewPopup.AuditCategory = "P";
                TextViewPopup.AuditDescription = "iCare, Patient View, View Suicide Form ";
                TextViewPopup.AuditDetail = Patient.DFN.ToString();
                TextViewPopup.ShowDialog(this);
            }
            else
            {
                MessageBox.Show(this, "Suicide Form information not found for the selected item.",
                    "RPMS iCare");
                return;
            }
        }
        #endregion

        /// <summary>
        /// The document manager that RefreshDemographics uses for its patient-specific fetches.
        /// </summary>
        public iCareDocumentManager DocManager { get; set; }

        /// <summary>
        /// Read-only access to the flags status bar, for code outside this form.
        /// </summary>
        public UltraStatusBar FlagStatusBar
        {
            get { return ustsFlags; }
        }

        /// <summary>
        /// The patient shown by this form. Its DFN keys every fetch in this file, and
        /// RefreshDemographics writes PatientName back into it.
        /// </summary>
        public Model.PtDocument Patient { get; set; }

        #region RefreshDemographics
        /// <summary>
        /// Reloads the demographics header, the allergies grid and its header tooltip, the barriers
        /// grid, and the Add Chart Review state for the current patient. Each result is fetched
        /// again on every call.
        /// </summary>
        public void RefreshDemographics()
        {
            Cursor.Current = Cursors.WaitCursor;
            string strDFN = Convert.ToString(Patient.DFN);

            string Task = "BQI GET PATIENT DEMOGRAPHICS^" + strDFN;
            DataTable dt = DocManager.RPMSDataTable(Task, "Patient");
            // A DataSet cannot hold two tables with the same name, so the old "Patient" table is
            // removed before the new one is added. This lets the method run more than once.
            if (m_dsPatientView.Tables.IndexOf("Patient") != -1)
                m_dsPatientView.Tables.Remove("Patient");
            m_dsPatientView.Tables.Add(dt);
            // This lookup relies on the fetched table being named "Patient" by the second argument
            // above. It also assumes the result has at least one row.
            DataRow thisPatient = m_dsPatientView.Tables["Patient"].Rows[0];
            strDispName = "RPMS iCare - " + iCareUtilities.RowToValStr(thisPatient, "PATIENT_NAME");
            this.Text = strDispName;
            // The column may be absent from the result, so its presence is tested before its
            // value. When the value is "Y", the name label moves right by the icon's width so the
            // sensitive-record icon does not cover it.
            if (dt.Columns.Contains("SENSITIVE_INDICATOR") &&
                iCareUtilities.RowToValStr(thisPatient, "SENSITIVE_INDICATOR") == "Y")
            {
                lblSensitiveImg.Visible = true;
                lblPatientName.Location = new Point(lblPatientName.Location.X + lblSensitiveImg.Width, lblPatientName.Location.Y);
            }
            lblPatientName.Text = iCareUtilities.RowToValStr(thisPatient, "PATIENT_NAME");
            Patient.PatientName = iCareUtilities.RowToValStr(thisPatient, "PATIENT_NAME");
            // HRNs arrive separated by semicolons and are shown one per line, since character 10
            // is a line feed.
            lblHRNData.Text = iCareUtilities.RowToValStr(thisPatient, "HRN").Replace(Convert.ToChar(";"), Convert.ToChar(10));
            // An upper bound greater than 2 means four or more HRNs, which get a hover tooltip
            // with the full list. For example, "A;B;C;D" splits into four parts, upper bound 3, so
            // the tooltip is added.
            if (iCareUtilities.RowToValStr(thisPatient, "HRN").Split(Convert.ToChar(";")).GetUpperBound(0) > 2)
            {
                ttpHRNs = new ToolTip();
                ttpHRNs.SetToolTip(lblHRNData, lblHRNData.Text);
                // Keeps the tooltip up for 32000 milliseconds, with short delays before it first
                // appears and when it reappears.
                ttpHRNs.AutoPopDelay = 32000;
                ttpHRNs.InitialDelay = 100;
                ttpHRNs.ReshowDelay = 100;
            }
            string SSN = iCareUtilities.RowToValStr(thisPatient, "SSN");
            if (SSN != "")
            {
                lblSSNData.Text = SSN.ToString();
            }
            else
            {
                lblSSNData.Text = "";
            }
            lblGenderData.Text = iCareUtilities.RowToValStr(thisPatient, "SEX");
            lblAgeData.Text = iCareUtilities.RowToValStr(thisPatient, "AGE");
            DateTime dteDOB = iCareUtilities.RowToValDT(thisPatient, "DOB");
            // DateTime.MinValue stands for a missing date of birth and is shown as a blank.
            if (dteDOB == DateTime.MinValue)
            {
                lblDOBData.Text = string.Empty;
            }
            else
            {
                lblDOBData.Text = dteDOB.ToString(iCareUtilities.DateDispFormat());
            }
            DateTime dteDOD = iCareUtilities.RowToValDT(thisPatient, "DOD");
            // A date of death decides both whether the DOD labels are visible and the blnDeceased
            // flag read elsewhere in the form.
            if (dteDOD == DateTime.MinValue)
            {
                lblDOD.Visible = false;
                lblDODData.Visible = false;
                blnDeceased = false;
            }
            else
            {
                lblDOD.Visible = true;
                lblDODData.Visible = true;
                lblDODData.Text = dteDOD.ToString(iCareUtilities.DateDispFormat());
                blnDeceased = true;
            }
            lblCommunityData.Text = iCareUtilities.RowToValStr(thisPatient, "COMMUNITY");
            lblCommunityData.TextAlign = ContentAlignment.MiddleLeft; // changing community alignment to be left aligned

            // Check if there is a community alert for this patient's community
            string taskCommAlert = "BQI GET COMM ALERTS SPLASH^";
            // The task ends with a bare caret, so alerts for all communities come back. They are
            // then filtered locally down to this patient's community.
            DataTable tableCommAlert = iCareDocumentManager.Current.RPMSDataTable(taskCommAlert, "CommAlerts");
            // Single quotes are doubled to escape them inside a RowFilter literal. For example,
            // O'Brien becomes 'O''Brien'.
            tableCommAlert.DefaultView.RowFilter = "COMMUNITY = '" + lblCommunityData.Text.Replace("'", "''") + "'";
            // ToTable copies only the rows that pass the filter, so the count is the number of
            // alerts for this community.
            if (tableCommAlert.DefaultView.ToTable().Rows.Count > 0)
            {
                // show community alert button
                ubtnCommunity.Enabled = true;
                ubtnCommunity.Visible = true;
            }
            else
            {
                // hide community alert button
                ubtnCommunity.Visible = false;
                ubtnCommunity.Enabled = false;
            }

            lblAddressData.Text = iCareUtilities.RowToValStr(thisPatient, "ADDRESS");
            lblCSZData.Text = iCareUtilities.RowToValStr(thisPatient, "CITY_STATE_ZIP");
            lblPhoneData.Text = iCareUtilities.RowToValStr(thisPatient, "HOME_PHONE");
            lblWorkPhoneData.Text = iCareUtilities.RowToValStr(thisPatient, "WORK_PHONE");
            lblAltPhoneData.Text = iCareUtilities.RowToValStr(thisPatient, "ALT_PHONE");
            lblDPCPData.Text = iCareUtilities.RowToValStr(thisPatient, "DPCP");
            lblEmailData.Text = iCareUtilities.RowToValStr(thisPatient, "EMAIL");

            Task = "BQI PATIENT ALLERGIES^" + strDFN;
            // The allergy table is replaced in the DataSet the same way as the patient table, and
            // then sorted by onset date for display.
            DataTable dtAllergies = DocManager.RPMSDataTable(Task, "PatAllergies");
            if (m_dsPatientView.Tables.IndexOf("PatAllergies") != -1)
                m_dsPatientView.Tables.Remove("PatAllergies");
            m_dsPatientView.Tables.Add(dtAllergies);
            m_dsPatientView.Tables["PatAllergies"].DefaultView.Sort = "DATE_OF_ONSET";
            //if there is a NKA flag
            if (dtAllergies.Rows.Count > 0 && iCareUtilities.RowToValStr(dtAllergies.Rows[0], "ASSESSMENT") != "")
            {
                // A non-empty ASSESSMENT in the first row is treated as a whole-patient statement,
                // such as no known allergies. It is appended to the grid caption, and the rows are
                // not bound.
                ugdPatAllergies.Text = ugdPatAllergies.Text + " " + iCareUtilities.RowToValStr(dtAllergies.Rows[0], "ASSESSMENT");
            }
            else
            {
                ugdPatAllergies.Text = "Allergies: ";
                // Otherwise the caption is reset and the grid is bound to the sorted view, not to
                // the table, so the DATE_OF_ONSET sort applies.
                ugdPatAllergies.DataSource = m_dsPatientView.Tables["PatAllergies"]
                    .DefaultView;
            }
            iCareUtilities.SetUGDisplayFormats(ugdPatAllergies);
            ugdPatAllergies.Selected.Rows.Clear();
            // Selects and activates the first row, and makes it the pivot so that a shift-click
            // range starts from it.
            if (ugdPatAllergies.Rows.Count > 0)
            {
                ugdPatAllergies.Rows[0].Activate();
                ugdPatAllergies.Rows[0].Selected = true;
                ((ISelectionManager)ugdPatAllergies).SetPivotItem(ugdPatAllergies.Rows[0], false);
            }

            // Fetches the entry history for the patient's allergy list, which becomes the
            // allergies header tooltip.
            Task = "BQI GET VFILE INFO^" + strDFN + "^" + "ALLERGY";
            DataTable dtEntered = DocManager.RPMSDataTable(Task, "PatAllergyHeader");
            if (m_dsPatientView.Tables.IndexOf("PatAllergyHeader") != -1)
                m_dsPatientView.Tables.Remove("PatAllergyHeader");
            m_dsPatientView.Tables.Add(dtEntered);
            strAllergyHeaderToolTipMsg = string.Empty;
            foreach (DataRow dr in dtEntered.Rows)
            {
                // Entries are separated by newlines, with none before the first entry. Each reads
                // "<action> On: <short date> by <provider>". With no rows, the message stays
                // empty.
                if (strAllergyHeaderToolTipMsg.Length > 0)
                {
                    strAllergyHeaderToolTipMsg += "\n";
                }
                strAllergyHeaderToolTipMsg += iCareUtilities.RowToValStr(dr, "ACTION")
                    + " On: " + iCareUtilities.RowToValDT(dr, "DATE").ToShortDateString()
                    + " by " + iCareUtilities.RowToValStr(dr, "ENCOUNTER_PROVIDER");
            }

            Task = "BQI PAT BARRIERS TO LEARNING^" + strDFN;
            DataTable dtBarriers = DocManager.RPMSDataTable(Task, "PatBarriers");
            if (m_dsPatientView.Tables.IndexOf("PatBarriers") != -1)
                m_dsPatientView.Tables.Remove("PatBarriers");
            // A copy of the fetched table is stored in the DataSet, and the barriers grid is bound
            // to that copy's view sorted by TITLE.
            m_dsPatientView.Tables.Add(dtBarriers.Copy());
            m_dsPatientView.Tables["PatBarriers"].DefaultView.Sort = "TITLE";
            ugdBarriers.DataSource = m_dsPatientView.Tables["PatBarriers"].DefaultView;
            iCareUtilities.SetUGDisplayFormats(ugdBarriers);
     

            // Add Chart Review
            bool blnESig = false;
            string strESig = String.Empty;

            // This check is not tied to the patient. It decides whether chart review notes can be
            // added at all.
            DataTable dt_ESig = iCareDocumentManager.Current.RPMSDataTable("BTPW CHECK FOR ESIG", "tmp_ESig");
            // Only a single-row result is read. A null table, no rows, several rows, or a missing
            // RESULT column all leave blnESig false.
            if (dt_ESig != null && dt_ESig.Rows.Count == 1)
            {
                if (dt_ESig.Columns.IndexOf("RESULT") != -1)
                {
                    // Only the exact string "1" enables note entry.
                    if (iCareUtilities.RowToValStr(dt_ESig.Rows[0], "RESULT") == "1")
                    {
                        blnESig = true;
                    }
                }
                if (dt_ESig.Columns.IndexOf("MSG") != -1)
                {
                    strESig = iCareUtilities.RowToValStr(dt_ESig.Rows[0], "MSG");
                }
            }
            // The same flag drives the note button and the Add Chart Review tool on both toolbars,
            // so all three stay in step.
            ubtnAddNote.Enabled = blnESig;
            utbmPCC.Tools["Add Chart Review"].SharedProps.Enabled = blnESig;
            utbmPatientMain.Tools["Add Chart Review"].SharedProps.Enabled = blnESig;
            // When entry is disabled, the returned MSG text becomes the tooltip on all three
            // controls, so the user can see why.
            if (!blnESig)
            {
                ttpDemographics.SetToolTip(ubtnAddNote, strESig);
                utbmPCC.Tools["Add Chart Review"].SharedProps.ToolTipText = strESig;
                utbmPatientMain.Tools["Add Chart Review"].SharedProps.ToolTipText = strESig;
            }
        }
        #endregion

        /// <summary>
        /// Passes true to the overload that takes a bool.
        /// </summary>
        public void RefreshFlags()
        {
            RefreshFlags(true);
        }
    }
    #endregion
}

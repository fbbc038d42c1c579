/*
 * Builds the register-related toolbars, menus and reminders grid of the patient view from data
 * fetched through DocManager and iCareUtilities. RefreshRegisters binds the register combo once,
 * from two cached global tables filtered to the groups the user may see, and returns. Later calls
 * refresh the selected tab's content, then the tag toolbar through RefreshRegisterToolbar.
 * RefreshRegisterMainMenu shows or hides tools by register type, and for type "F" rebuilds the
 * report popups as RefreshRegisterReportsMenu does. State is shared through m_dsPatientView, which
 * caches fetched tables by name, and through control Tags used as flags ("Initializing" on the
 * combo, non-null on the reminders grid meaning reload).
 */
#region Using directives

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Extensions;
using GalvoZa.iCare.Model;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

#endregion Using directives

/**
 * The DPatientView class is used to display a single patient's data.
 */
namespace GalvoZa.iCare
{
    #region class DPatientView

    public partial class DPatientView : Form
    {
        /*
         * This function is used to refresh the Register toolbar configuration depending on the Register and Register Type.
         */
        private void RefreshRegisterMainMenu(string strRegister, string strRegisterType)
        {
            Cursor.Current = Cursors.WaitCursor;

            //  Get All Report Mnemonics in the Register Reports Menu Option
            if ("F".Equals(strRegisterType))
            {
                // Type "F" hides the grid tools (Refresh, Find, Print, Print Preview) and shows
                // Save, Glossary, Reports and the patient toolbar's RegSave. Any type other than
                // "F" or "R" leaves every tool as it was.
                this.utbmRegMain.Tools["Refresh"].SharedProps.Enabled = false;
                this.utbmRegMain.Tools["Refresh"].SharedProps.Visible = false;
                this.utbmRegMain.Tools["Find"].SharedProps.Enabled = false;
                this.utbmRegMain.Tools["Find"].SharedProps.Visible = false;
                this.utbmRegMain.Tools["Print"].SharedProps.Enabled = false;
                this.utbmRegMain.Tools["Print"].SharedProps.Visible = false;
                this.utbmRegMain.Tools["Print Preview"].SharedProps.Enabled = false;
                this.utbmRegMain.Tools["Print Preview"].SharedProps.Visible = false;
                this.utbmRegMain.Tools["Save"].SharedProps.Enabled = true;
                this.utbmRegMain.Tools["Save"].SharedProps.Visible = true;
                this.utbmRegMain.Tools["Glossary"].SharedProps.Enabled = true;
                this.utbmRegMain.Tools["Glossary"].SharedProps.Visible = true;
                this.utbmRegMain.Tools["Reports"].SharedProps.Enabled = true;
                this.utbmRegMain.Tools["Reports"].SharedProps.Visible = true;
                this.utbmPatientMain.Tools["RegSave"].SharedProps.Enabled = true;
                this.utbmPatientMain.Tools["RegSave"].SharedProps.Visible = true;

                // The server command is caret-delimited, so register "DIABETES" gives "BQI REPORT
                // LIST^DIABETES".
                string strBQIReports = "BQI REPORT LIST^" + strRegister;
                // The report list cached in the form's dataset under this name is dropped before
                // the new fetch, so the dataset does not keep the previous register's list.
                if (this.m_dsPatientView.Tables.IndexOf("tmp_RegReportTypes") != -1) this.m_dsPatientView.Tables.Remove("tmp_RegReportTypes");
                var dtBQIReports = this.DocManager.RPMSDataTable(strBQIReports, "tmp_RegReportTypes");
                var popRegReports = (PopupMenuTool)this.utbmRegMain.Tools["Reports"];
                // Clearing the popup removes only its entries; the ButtonTools stay in the
                // manager's Tools collection and are found by key and reused below.
                popRegReports.Tools.Clear();
                foreach (DataRow drBQIReport in dtBQIReports.Rows)
                {
                    // Rows whose REPORT_TYPE is "POPULATION" get no menu entry; every other row
                    // does. C# string != compares values here, not references.
                    if ("POPULATION" != iCareUtilities.RowToValStr(drBQIReport, "REPORT_TYPE"))
                    {
                        ButtonTool btReport;
                        // The report name is the tool key, so a tool is created only the first
                        // time a name appears. A reused tool keeps the Tag row from the fetch that
                        // created it, not the row from this fetch.
                        if (this.utbmRegMain.Tools.IndexOf(iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME")) == -1)
                        {
                            btReport = new ButtonTool(iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME"));
                            btReport.SharedProps.Caption = iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME");
                            btReport.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
                            btReport.SharedProps.Tag = drBQIReport;
                            this.utbmRegMain.Tools.Add(btReport);
                        }
                        else
                        {
                            btReport = (ButtonTool)this.utbmRegMain.Tools[iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME")];
                        }
                        // AddTool places an instance of the root tool, looked up by key, into the
                        // popup.
                        popRegReports.Tools.AddTool(btReport.Key);
                    }
                }
                //-- Patient Demographics Menu
                this.utbmPatientMain.Tools["RegReports"].SharedProps.Enabled = true;
                // The same rows are built a second time because utbmPatientMain has its own Tools
                // collection. Each manager therefore holds a separate ButtonTool with the same
                // key.
                var popPtReports = (PopupMenuTool)this.utbmPatientMain.Tools["RegReports"];
                popPtReports.Tools.Clear();
                foreach (DataRow drBQIReport in dtBQIReports.Rows)
                {
                    if ("POPULATION" != iCareUtilities.RowToValStr(drBQIReport, "REPORT_TYPE"))
                    {
                        ButtonTool btReport;
                        if (this.utbmPatientMain.Tools.IndexOf(iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME")) == -1)
                        {
                            btReport = new ButtonTool(iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME"));
                            btReport.SharedProps.Caption = iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME");
                            btReport.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
                            btReport.SharedProps.Tag = drBQIReport;
                            this.utbmPatientMain.Tools.Add(btReport);
                        }
                        else
                        {
                            btReport = (ButtonTool)this.utbmPatientMain.Tools[iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME")];
                        }
                        popPtReports.Tools.AddTool(btReport.Key);
                    }
                }
            }
            else if ("R".Equals(strRegisterType))
            {
                // Type "R" is the inverse of "F": grid tools shown, Save, Reports and RegSave
                // hidden, and Glossary shown in both cases. The report popups are not rebuilt for
                // this type.
                this.utbmRegMain.Tools["Refresh"].SharedProps.Enabled = true;
                this.utbmRegMain.Tools["Refresh"].SharedProps.Visible = true;
                this.utbmRegMain.Tools["Find"].SharedProps.Enabled = true;
                this.utbmRegMain.Tools["Find"].SharedProps.Visible = true;
                this.utbmRegMain.Tools["Print"].SharedProps.Enabled = true;
                this.utbmRegMain.Tools["Print"].SharedProps.Visible = true;
                this.utbmRegMain.Tools["Print Preview"].SharedProps.Enabled = true;
                this.utbmRegMain.Tools["Print Preview"].SharedProps.Visible = true;
                this.utbmRegMain.Tools["Glossary"].SharedProps.Enabled = true;
                this.utbmRegMain.Tools["Glossary"].SharedProps.Visible = true;
                this.utbmRegMain.Tools["Save"].SharedProps.Enabled = false;
                this.utbmRegMain.Tools["Save"].SharedProps.Visible = false;
                this.utbmRegMain.Tools["Reports"].SharedProps.Enabled = false;
                this.utbmRegMain.Tools["Reports"].SharedProps.Visible = false;
                this.utbmPatientMain.Tools["RegSave"].SharedProps.Enabled = false;
                this.utbmPatientMain.Tools["RegSave"].SharedProps.Visible = false;

            }
        }

        /*
        * This function is used to refresh the Register Reports Menu in the patient demographics.
        */
        private void RefreshRegisterReportsMenu(string strRegister)
        {
            // Same report rebuild as the "F" branch above, without changing the visibility of any
            // other tool. It queries the server again and replaces the cached tmp_RegReportTypes
            // table.
            Cursor.Current = Cursors.WaitCursor;

            //  Get All Report Mnemonics in the Register Reports Menu Option
            string strBQIReports = "BQI REPORT LIST^" + strRegister;
            if (this.m_dsPatientView.Tables.IndexOf("tmp_RegReportTypes") != -1) this.m_dsPatientView.Tables.Remove("tmp_RegReportTypes");
            var dtBQIReports = this.DocManager.RPMSDataTable(strBQIReports, "tmp_RegReportTypes");
            var popRegReports = (PopupMenuTool)this.utbmRegMain.Tools["Reports"];
            popRegReports.Tools.Clear();
            foreach (DataRow drBQIReport in dtBQIReports.Rows)
            {
                if ("POPULATION" != iCareUtilities.RowToValStr(drBQIReport, "REPORT_TYPE"))
                {
                    ButtonTool btReport;
                    if (this.utbmRegMain.Tools.IndexOf(iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME")) == -1)
                    {
                        btReport = new ButtonTool(iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME"));
                        btReport.SharedProps.Caption = iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME");
                        btReport.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
                        btReport.SharedProps.Tag = drBQIReport;
                        this.utbmRegMain.Tools.Add(btReport);
                    }
                    else
                    {
                        btReport = (ButtonTool)this.utbmRegMain.Tools[iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME")];
                    }
                    popRegReports.Tools.AddTool(btReport.Key);
                }
            }
            //-- Patient Demographics Menu
            this.utbmPatientMain.Tools["RegReports"].SharedProps.Enabled = true;
            var popPtReports = (PopupMenuTool)this.utbmPatientMain.Tools["RegReports"];
            popPtReports.Tools.Clear();
            foreach (DataRow drBQIReport in dtBQIReports.Rows)
            {
                if ("POPULATION" != iCareUtilities.RowToValStr(drBQIReport, "REPORT_TYPE"))
                {
                    ButtonTool btReport;
                    if (this.utbmPatientMain.Tools.IndexOf(iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME")) == -1)
                    {
                        btReport = new ButtonTool(iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME"));
                        btReport.SharedProps.Caption = iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME");
                        btReport.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
                        btReport.SharedProps.Tag = drBQIReport;
                        this.utbmPatientMain.Tools.Add(btReport);
                    }
                    else
                    {
                        btReport = (ButtonTool)this.utbmPatientMain.Tools[iCareUtilities.RowToValStr(drBQIReport, "REPORT_NAME")];
                    }
                    popPtReports.Tools.AddTool(btReport.Key);
                }
            }
        }

        /*
         * Refresh is used to get patient data for a selected register.
         */
        private void RefreshRegisters()
        {
            // The first call only binds the combo and hides tools. Tab content is refreshed only
            // on later calls, once the combo has a DataSource.
            Cursor.Current = Cursors.WaitCursor;

            //-- Only add the datasource the very first time.
            if (this.cboRegisters.DataSource == null)
            {
                // DataSet table names must be unique, so each global table is added only when
                // absent. Once added, it is reused for the life of the form's dataset.
                if (!this.m_dsPatientView.Tables.Contains("CareMgmtGroups"))
                {
                    this.m_dsPatientView.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CareMgmtGroups", true));
                }
                if (!this.m_dsPatientView.Tables.Contains("UserVisibleCareMgmtGroups"))
                {
                    this.m_dsPatientView.Tables.Add(iCareUtilities.RPMSGetGlobalTable("UserVisibleCareMgmtGroups", true));
                }

                // A copy is filtered so that removing rows does not change the cached
                // CareMgmtGroups table.
                var dtRegs = this.m_dsPatientView.Tables["CareMgmtGroups"].Copy();
                var dtUserVisible = this.m_dsPatientView.Tables["UserVisibleCareMgmtGroups"];

                // Remove unauthorized registers
                foreach (var drRegister in dtRegs.Rows.Cast<DataRow>().ToArray())
                {
                    // Rows.Find looks up by primary key, so UserVisibleCareMgmtGroups must have
                    // one, keyed on IEN. A missing IEN is looked up as "", and any register not
                    // found is removed.
                    if (dtUserVisible.Rows.Find(drRegister.Str("IEN", "")) == null)
                    {
                        dtRegs.Rows.Remove(drRegister);
                    }
                }


                // Only rows with PAT_DROPDOWN = 'Y' are listed, ordered by LAYOUT, which is also
                // the text shown. IEN is the value.
                dtRegs.DefaultView.Sort = "LAYOUT";
                dtRegs.DefaultView.RowFilter = "PAT_DROPDOWN = 'Y'";
                this.cboRegisters.DisplayMember = "LAYOUT";
                this.cboRegisters.ValueMember = "IEN";
                // The Tag is "Initializing" only while the DataSource is bound and the selection
                // is cleared. Code reading the Tag during the selection changes these steps raise
                // can tell them from a user's choice.
                this.cboRegisters.Tag = "Initializing";
                this.cboRegisters.DataSource = dtRegs.DefaultView;
                // Binding would normally select the first row; -1 leaves no register chosen until
                // the user picks one.
                this.cboRegisters.SelectedIndex = -1;
                this.cboRegisters.Tag = null;

                //--  Hide all other Patient Main Toolbar Options
                this.utbmPatientMain.Tools["RegMain"].SharedProps.Enabled = false;
                this.utbmPatientMain.Tools["RegMain"].SharedProps.Visible = false;
                this.utbmPatientMain.Tools["RegReminders"].SharedProps.Enabled = false;
                this.utbmPatientMain.Tools["RegReminders"].SharedProps.Visible = false;

                // Returning here skips the tab and toolbar refresh for the setup call.
                return;
            }

            // Only the "Main" and "Reminders" tab keys refresh content. Any other key falls
            // through to the toolbar refresh alone.
            switch ((this.utcRegisters.SelectedTab).Key)
            {
                case "Main":
                    this.RefreshRegisterMain();
                    break;
                case "Reminders":
                    this.RefreshRegReminders();
                    break;
            }

            // Refresh Toolbar
            this.RefreshRegisterToolbar();
        }


        /*
         * This function is used to refresh the Register Toolbar.
         * 
         * <pre>
         * NOTES:
         *   Add Tag option is always visable
         *   Only enable Add Tag button when Patient does not have Tag
         *   Accept Tag option is only visible if patient has an associated Tag with a status not equal to Accepted
         *   Different Toolbar options for BQI Menu and Tools menu
         * </pre>
         */
        private void RefreshRegisterToolbar()
        {
            Cursor.Current = Cursors.WaitCursor;
            // With no register selected, nothing changes, including the header label.
            if (this.cboRegisters.SelectedIndex != -1)
            {
                var drvSelReg = (DataRowView)this.cboRegisters.SelectedItem;
                var strRegister = drvSelReg["REGISTER"].ToString();

                // The tag info is caret-delimited with at least four fields: tag ID, category,
                // status and status date. A reply with fewer fields throws
                // IndexOutOfRangeException at these indexes.
                var strDiagInfo = this.GetAssocDxTagInfo(strRegister);
                var arrDiagInfo = strDiagInfo.Split(new char[] { '^' });
                var strTagID = arrDiagInfo[0];
                var strTagCategory = arrDiagInfo[1];
                var strTagStatus = arrDiagInfo[2];
                var strTagStatusDt = arrDiagInfo[3]; // contains inactive date if inactive    

                var strPatStatus = string.Empty;

                // An empty tag ID leaves the tag tools as they were and sets the header to an
                // empty string.
                if (strTagID.Length > 0)
                {
                    // Set all Menu Items to Visible
                    this.utbmRegisters.Tools["Add Tag"].SharedProps.Visible = true;
                    this.utbmRegisters.Tools["Accept"].SharedProps.Visible = true;
                    this.utbmPatientMain.Tools["RegAddTag"].SharedProps.Visible = true;
                    this.utbmPatientMain.Tools["RegAcceptTag"].SharedProps.Visible = true;
                    // Set all Menu Items to NOT enabled
                    this.utbmRegisters.Tools["Add Tag"].SharedProps.Enabled = false;
                    this.utbmRegisters.Tools["Accept"].SharedProps.Enabled = false;
                    this.utbmPatientMain.Tools["RegAddTag"].SharedProps.Enabled = false;
                    this.utbmPatientMain.Tools["RegAcceptTag"].SharedProps.Enabled = false;
                    // Example: ID "DIABETES" with status "INACTIVE" shows Add Tag disabled and
                    // Accept enabled. The header reads "Patient has an associated DIABETES tag
                    // with a status of INACTIVE". Status "ACCEPTED" leaves both disabled; the
                    // comparison is case-sensitive.
                    if (strTagStatus.Length > 0)
                    {
                        // + Patient has an associated Diabetes Tag with a status of Entered in Error |Inactive
                        strPatStatus = "Patient has an associated " + strTagID + " tag with a status of " + strTagStatus;
                        if (strTagStatus != "ACCEPTED")
                        {
                            this.utbmRegisters.Tools["Accept"].SharedProps.Enabled = true;
                            this.utbmPatientMain.Tools["RegAcceptTag"].SharedProps.Enabled = true;
                        }
                    }
                    else
                    {
                        // - Patient does not have an associated Diabetes Tag
                        strPatStatus = "Patient does not have an associated " + strTagID + " tag";
                        // With no status, only Add Tag is enabled, and Accept stays visible but
                        // disabled.
                        this.utbmRegisters.Tools["Add Tag"].SharedProps.Enabled = true;
                        this.utbmPatientMain.Tools["RegAddTag"].SharedProps.Enabled = true;
                    }
                }

                // Set on every call with a selection, so the label never keeps an earlier
                // register's text.
                this.ulblRegistersHeader.Text = strPatStatus;
            }
        }

        private void RefreshRegReminders()
        {
            Cursor.Current = Cursors.WaitCursor;

            // The print tools are enabled on every call, even when the grid is not reloaded below.
            this.utbmPatientMain.Tools["Page Setup"].SharedProps.Enabled = true;
            this.utbmPatientMain.Tools["Print"].SharedProps.Enabled = true;
            this.utbmPatientMain.Tools["Print Preview"].SharedProps.Enabled = true;
            this.utbmPatientMain.Tools["Page Setup"].SharedProps.Enabled = true;

            // The grid reloads only on first load (no DataSource) or when its Tag is non-null,
            // which marks a pending refresh. Otherwise the bound data is kept as is.
            if ((this.ugdRegReminders.DataSource == null) || (this.ugdRegReminders.Tag != null))
            {
                string strDFN;
                string strCmd;
                // Only on first load is the server asked to re-evaluate the patient's reminders.
                // RESULT must come back as a boxed int, or the cast throws InvalidCastException. A
                // result of 1 flags the other reminders grid for reload if it already has data.
                if (this.ugdRegReminders.DataSource == null)
                {
                    // CRITERIA-BASED REMINDER EVALUATION   
                    // Get Number of Matches
                    strDFN = this.Patient.DFN.ToString();
                    strCmd = "BQI REFRESH PATIENT REMINDERS^" + strDFN;
                    var dtNMatch = this.DocManager.RPMSDataTable(strCmd, "tmp_Result");
                    var drNMatch = dtNMatch.Rows[0];
                    if ((int)drNMatch["RESULT"] == 1)
                    {
                        if (this.ugdRegReminders.DataSource != null) this.ugdRegReminders.Tag = "Refresh";
                        if (this.ugdReminders.DataSource != null) this.ugdReminders.Tag = "Refresh";
                    }
                }

                // A register must be selected; with none, SelectedItem is null and the indexer
                // throws NullReferenceException.
                var drvSelReg = (DataRowView)this.cboRegisters.SelectedItem;
                var strSelReg = drvSelReg["REGISTER"].ToString();
                var strSelCategory = string.Empty;
                var strSelClinGroup = string.Empty;

                //--  CRITERIA-BASED REMINDER EVALUATION   -- 
                strDFN = this.Patient.DFN.ToString();
                // The patient's national reminders are fetched again on every reload.
                strCmd = "BQI PATIENT NATIONAL REMINDERS^" + strDFN;
                var dtPtRems = this.DocManager.RPMSDataTable(strCmd, "tmp_PtRems");

                //-- Save Reminders Datatable in m_dsPatientView
                if (this.m_dsPatientView.Tables.IndexOf("tmp_PtRems") != -1) this.m_dsPatientView.Tables.Remove("tmp_PtRems");
                this.m_dsPatientView.Tables.Add(dtPtRems.Copy());

                // An empty result shows a message but still binds the empty table, and the date
                // label becomes "{Not Available}".
                if (dtPtRems.Rows.Count == 0)
                {
                    MessageBox.Show(this, "No Reminders Returned");
                }

                //-- Does Register Perform Criteria-Based Evaluation...
                if (this.m_dsPatientView.Tables.IndexOf("RegisterTabList") == -1)
                {
                    var dtRegisterTabList = iCareUtilities.RPMSGetGlobalTable("RegisterTabList", false).Copy();
                    this.m_dsPatientView.Tables.Add(dtRegisterTabList);
                }
                var drvRegTabs = this.m_dsPatientView.Tables["RegisterTabList"].Copy();
                // Only the first row matching the selected register is used, and the loop stops
                // there either way. If the patient is not in the denominator, a message is shown,
                // but the category and group are still applied.
                foreach (DataRow drRegTab in drvRegTabs.Rows)
                {
                    if (strSelReg == iCareUtilities.RowToValStr(drRegTab, "REGISTER"))
                    {
                        strSelCategory = iCareUtilities.RowToValStr(drRegTab, "REMINDER_CATEGORY");
                        strSelClinGroup = iCareUtilities.RowToValStr(drRegTab, "REMINDER_CLIN_GROUP");
                        if (this.IsPatientInDenominator(iCareUtilities.RowToValStr(drRegTab, "REGISTER")))
                        {
                            break;
                        }

                        MessageBox.Show(strSelClinGroup + " Reminders will not display for this patient because he/she " +
                                             "does not have a diagnostic tag or register status for " + iCareUtilities.RowToValStr(drRegTab, "REGISTER") + ".");
                        break;
                    }
                }

                // Category "A" and group "B" give "CATEGORY = 'A' AND CLIN_GROUP = 'B'". If no
                // RegisterTabList row matched, both stay empty and the filter keeps only rows
                // whose values are empty strings.
                var strRowFilter = "CATEGORY = '" + strSelCategory + "' AND CLIN_GROUP = '" + strSelClinGroup + "'";
                dtPtRems.DefaultView.RowFilter = strRowFilter;
                this.ugdRegReminders.DataSource = dtPtRems.DefaultView;
                // Clearing the Tag means the next call keeps this data unless something sets the
                // Tag again.
                this.ugdRegReminders.Tag = null;

                //-- Update Last Updated Date and Time
                var strLastUpdateLabel = "{Not Available}";
                if (dtPtRems != null && dtPtRems.Rows.Count > 0)
                {
                    // The first row's LAST_UPDATED stands for the whole table and is formatted
                    // with the application's date-time display format.
                    strLastUpdateLabel = iCareUtilities.RowToValDT(dtPtRems.Rows[0], "LAST_UPDATED")
                        .ToString(iCareUtilities.DateTimeDispFormat());
                }
                this.tftbRegReminders.Text = "Patient Reminders data current as of: " + strLastUpdateLabel;

                //-- Update Status Bar Row Counts
                iCareUtilities.UpdateStatusBarRowCounts(this.ugdRegReminders, this.ustsRegReminders);

                // Display formats are applied after binding, so they reach the columns of the new
                // data.
                iCareUtilities.SetUGDisplayFormats(this.ugdRegReminders);

                this.ugdRegReminders.DisplayLayout.Bands[0].ResetSortedColumns();
                // Sort is reset and then set to DISPLAY_ORDER; the false argument means ascending.
                this.ugdRegReminders.DisplayLayout.Bands[0].SortedColumns.Add("DISPLAY_ORDER", false);

                // The "DesignTime" layout is saved only once, after formats and the sort are
                // applied, so the saved snapshot includes them. Later reloads do not overwrite it.
                if (!this.ugdRegReminders.Layouts.Exists("DesignTime"))
                {
                    this.ugdRegReminders.Layouts.Add("DesignTime");
                    this.ugdRegReminders.Layouts["DesignTime"].Load(this.ugdRegReminders.DisplayLayout, PropertyCategories.All);
                }
            }
        }
    }
    #endregion class DPatientView
}

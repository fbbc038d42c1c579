/*
 * Partial of the user preferences dialog that reads and saves the startup view, community alert
 * settings, care management group visibility and layout defaults, and that validates and confirms
 * changes when the form closes. Each server read or write goes through RPMSDataTable with a
 * caret-delimited command string. Each reply table is stored as a copy in m_dsUserPrefs, after any
 * earlier table of the same name is removed. Event handlers raise the dirty flags,
 * DUserAppPrefs_Load clears them, and the Closing handler reads them to decide whether to offer a
 * save. The community alert grids are filled by InitCommAlertSetup with accepted rows, so
 * SaveCommAlertsSetup can send only the rows the user edited.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using GalvoZa.iCare.Data.TableCache;
using GalvoZa.iCare.Documentation;
using GalvoZa.iCare.Documentation.Help;
using GalvoZa.iCare.Extensions;
using CheckState = System.Windows.Forms.CheckState;

namespace GalvoZa.iCare
{
    public partial class DUserAppPrefs : Form
    {
        #region Methods

        #region SaveStartupView

        /// <summary>
        /// Builds a view code from the checked startup radio button, collects any panel, CMET or
        /// IPC tab it needs, and checks that the required pieces are present. If anything is
        /// missing it shows a message, focuses the control and returns without calling the server.
        /// A later matching block overwrites strType, so the last checked option in this order
        /// wins. For example, radSplitView with "Panel List and IPC" selected gives "SIPC", and the
        /// IPC code is read from cboSplitViewTab2.
        /// </summary>
        private void SaveStartupView()
        {
            // A null strType means no option was recognised. The owner and panel IEN stay null
            // until a panel row is read. Empty CM and IPC views mean no tab was chosen, and a
            // non-empty value alone is enough to force the server call below.
            string strType = null;
            string strOWNR = null;
            string strPLIEN = null;
            string strCMVIEW = string.Empty;
            string strIPCVIEW = string.Empty;
            DataTable dtb;
            string strLine;

            if (this.radCommAlerts.Checked)
            {
                strType = "C";
            }
            if (this.radNationalMeasures.Checked)
            {
                strType = "NAT";
            }
            if (this.radFlagView.Checked)
            {
                strType = "F";
            }
            if (this.radPanelList.Checked)
            {
                strType = "L";
            }
            if (this.radCMET.Checked)
            {
                strType = "CMET";
                if (cboCMETTab.SelectedIndex != -1 && cboCMETTab.SelectedIndex != -1)
                {
                    // SelectedValue is expected to be a bound DataRowView whose CHOICE_CODE column
                    // holds the code sent to the server.
                    strCMVIEW = ((DataRowView)cboCMETTab.SelectedValue)["CHOICE_CODE"].ToString();
                }
            }
            if (this.radIPC.Checked)
            {
                strType = "IPC";
                if (cboIPCTab.SelectedIndex != -1 && cboIPCTab.SelectedIndex != -1)
                {
                    strIPCVIEW = ((DataRowView)cboIPCTab.SelectedValue)["CHOICE_CODE"].ToString();
                }
            }
            if (this.radSplitView.Checked)
            {
                // The split option is recognised only by exact display text. Text that matches
                // none of these five leaves strType null, and the missing-option message below
                // handles that case.
                if (cboSplitView.SelectedItem.ToString() == "Panel List and Flag List")
                    strType = "S";
                if (cboSplitView.SelectedItem.ToString() == "Panel List and Community Alerts")
                    strType = "SC";
                if (cboSplitView.SelectedItem.ToString() == "Panel List and National Measures")
                    strType = "SNAT";
                if (cboSplitView.SelectedItem.ToString() == "Panel List and IPC")
                {
                    strType = "SIPC";
                    if (cboSplitViewTab2.SelectedIndex != -1 && cboSplitViewTab2.SelectedIndex != -1)
                    {
                        strIPCVIEW = ((DataRowView)cboSplitViewTab2.SelectedValue)["CHOICE_CODE"].ToString();
                    }
                }
                if (cboSplitView.SelectedItem.ToString() == "Panel List and CMET")
                {
                    strType = "SCMET";
                    if (cboSplitViewTab2.SelectedIndex != -1 && cboSplitViewTab2.SelectedIndex != -1)
                    {
                        strCMVIEW = ((DataRowView)cboSplitViewTab2.SelectedValue)["CHOICE_CODE"].ToString();
                    }
                }
            }
            if (this.radPanelView.Checked)
            {
                strType = "P";
                if (cboPanelList.SelectedIndex != -1)
                {
                    // Owner and panel IEN are taken from the same selected row, so they always
                    // describe one panel.
                    DataRowView oPanel = (DataRowView)cboPanelList.SelectedValue;
                    strOWNR = oPanel["OWNER"].ToString();
                    strPLIEN = oPanel["PANEL_IEN"].ToString();
                }
            }
            // The checks run in order and stop at the first failure, so only one message is shown
            // per click.
            if (strType == null)
            {
                MessageBox.Show(this, "Please select a Startup View option before clicking the 'OK' button");
                return;
            }
            if (strType == "P")
            {
                // Panel View needs both owner and IEN. Either one still null means no panel row
                // was picked.
                if (strOWNR == null || strPLIEN == null)
                {
                    MessageBox.Show(this, "Please select a Panel from the list when Panel View is selected before clicking the 'OK' button");
                    cboPanelList.Focus();
                    return;
                }
            }
            // These split checks guard against the split combo losing its selection after the type
            // was derived from it.
            if (strType == "S" && cboSplitView.SelectedIndex == -1)
            {
                MessageBox.Show(this, "Please select a start up tab from the list before clicking the 'OK' button");
                cboSplitView.Focus();
                return;
            }
            // For the CMET and IPC views, the empty code left from the declarations shows that no
            // tab row was selected.
            if (strType == "CMET" && strCMVIEW == string.Empty)
            {
                MessageBox.Show(this, "Please select a CMET tab from the list when CMET is selected before clicking the 'OK' button");
                cboCMETTab.Focus();
                return;
            }
            if (strType == "IPC" && strIPCVIEW == string.Empty)
            {
                MessageBox.Show(this, "Please select a IPC tab from the list when IPC is selected before clicking the 'OK' button");
                cboIPCTab.Focus();
                return;
            }
            if (strType == "SC" && cboSplitView.SelectedIndex == -1)
            {
                MessageBox.Show(this, "Please select a start up tab from the list before clicking the 'OK' button");
                cboSplitView.Focus();
                return;
            }
            if (strType == "SNAT" && cboSplitView.SelectedIndex == -1)
            {
                MessageBox.Show(this, "Please select a start up tab from the list before clicking the 'OK' button");
                cboSplitView.Focus();
                return;
            }
            if (strType == "SCMET" && strCMVIEW == string.Empty)
            {
                MessageBox.Show(this, "Please select a CMET tab from the list when CMET is selected before clicking the 'OK' button");
                cboSplitViewTab2.Focus();
                return;
            }
            if (strType == "SIPC" && strIPCVIEW == string.Empty)
            {
                MessageBox.Show(this, "Please select a IPC tab from the list when IPC is selected before clicking the 'OK' button");
                cboSplitViewTab2.Focus();
                return;
            }
            // The server is called when the view type, owner or panel IEN differs from the
            // values captured on open, or when a CMET or IPC tab was chosen.
            if (strType != m_strOrigDefView || strOWNR != m_strOrigOwner || strPLIEN != m_strOrigPanelIEN
                || strCMVIEW != string.Empty || strIPCVIEW != string.Empty)
            {
                strLine = "BQI SET USER PREFS^S^";
                string strValues = string.Empty;
                strValues = strValues + "VIEW=" + strType + "\u001c";
                strValues = strValues + "OWNR=" + strOWNR + "\u001c";
                strValues = strValues + "PLIEN=" + strPLIEN + "\u001c";
                strValues = strValues + "CMVIEW=" + strCMVIEW + "\u001c";
                strValues = strValues + "IPCVIEW=" + strIPCVIEW;
                strLine += strValues;
                dtb = iCareDocumentManager.Current.RPMSDataTable(strLine, "tmp_UserPrefs");
                // DataSet.Tables.Add throws on a duplicate table name, so any earlier reply under
                // this name is dropped first.
                if (this.m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                {
                    this.m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                }
                this.m_dsUserPrefs.Tables.Add(dtb.Copy());
                // Only the first reply row is read, and its RESULT must hold an int for the cast.
                // Any value other than 1 shows an error, but the method still returns normally and
                // the dialog carries on.
                if ((int)dtb.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
        }
        #endregion

        #region StartupIsDirty

        /// <summary>
        /// Shared change handler for the startup view controls. The flag it sets is one of those
        /// the Closing handler checks before offering to save.
        /// </summary>
        private void StartupIsDirty(object sender, EventArgs e)
        {
            IsStartupDirty = true;
        }
        #endregion

        #region TrackedEventsIsDirty
        /// <summary>
        /// Shared change handler for the tracked events controls. It marks that section as changed
        /// for the Closing prompt.
        /// </summary>
        private void TrackedEventsIsDirty(object sender, EventArgs e)
        {
            IsTrackedEventsDirty = true;
        }
        #endregion

        #region ValidatePanelView
        /// <summary>
        /// Returns false when no panel tab is selected, or when tabs are selected but no starting
        /// tab is set. In either case it puts the matching message on the ugdPanelTabs error icon.
        /// The else-if means only one of the two messages appears at a time. On success, setting an
        /// empty string clears any earlier icon.
        /// </summary>
        private bool ValidatePanelView()
        {
            bool blnResult;
            blnResult = true;
            if (this.alPanelViewSelectedTabs.Count == 0)
            {
                blnResult = false;
                this.errDUserAppPrefs.SetError(ugdPanelTabs, "Please select at least one tab to be displayed before clicking the 'OK' button");
            }
            else if (!blnPanelViewStartingTabSelected)
            {
                blnResult = false;
                this.errDUserAppPrefs.SetError(ugdPanelTabs, "Please select a starting tab before clicking the 'OK' button");
            }
            else
            {
                this.errDUserAppPrefs.SetError(ugdPanelTabs, string.Empty);
            }
            return blnResult;
        }
        #endregion ValidatePanelView

        #region ValidatePatientView
        /// <summary>
        /// Checks the patient tab selection, then each of the three clinic location combos on its
        /// own. Every failing combo gets its own error icon in one pass. The result is false if any
        /// single check fails. Passing controls have their icons cleared with an empty string.
        /// </summary>
        private bool ValidatePatientView()
        {
            bool blnResult;
            blnResult = true;
            if (this.alPatientViewSelectedTabs.Count == 0)
            {
                blnResult = false;
                this.errDUserAppPrefs.SetError(ugdPatientTabs, "Please select at least one tab to be displayed before clicking the 'OK' button");
            }
            else
            {
                if (!blnPatientViewStartingTabSelected)
                {
                    blnResult = false;
                    this.errDUserAppPrefs.SetError(ugdPatientTabs, "Please select a starting tab before clicking the 'OK' button");
                }
                else
                {
                    this.errDUserAppPrefs.SetError(ugdPatientTabs, string.Empty);
                }
            }
            if (cboLetterLocation.SelectedIndex == -1)
            {
                blnResult = false;
                this.errDUserAppPrefs.SetError(cboLetterLocation, "Please select a Followup Letter Clinic Location before clicking the 'OK' button");
            }
            else
            {
                this.errDUserAppPrefs.SetError(cboLetterLocation, string.Empty);
            }
            if (cboTelephoneLocation.SelectedIndex == -1)
            {
                blnResult = false;
                this.errDUserAppPrefs.SetError(cboTelephoneLocation, "Please select a Telephone Call Clinic Location before clicking the 'OK' button");
            }
            else
            {
                this.errDUserAppPrefs.SetError(cboTelephoneLocation, string.Empty);
            }
            if (cboChartReviewLocation.SelectedIndex == -1)
            {
                blnResult = false;
                this.errDUserAppPrefs.SetError(cboChartReviewLocation, "Please select a Chart Review Clinic Location before clicking the 'OK' button");
            }
            else
            {
                this.errDUserAppPrefs.SetError(cboChartReviewLocation, string.Empty);
            }
            return blnResult;
        }
        #endregion ValidatePatientView

        #region ValidateStartupView
        /// <summary>
        /// Validates only the option whose radio button is checked. For example, with radCMET
        /// checked and no CMET tab chosen, it returns false and puts the message on cboCMETTab.
        /// Flag, community alert and national measure options need nothing extra and always pass.
        /// </summary>
        private bool ValidateStartupView()
        {
            bool blnResult;
            blnResult = true;
            if (this.radPanelView.Checked)
            {
                if (cboPanelList.SelectedIndex == -1)
                {
                    blnResult = false;
                    this.errDUserAppPrefs.SetError(cboPanelList, "Please select a panel for the startup view.");
                }
                else
                {
                    this.errDUserAppPrefs.SetError(cboPanelList, string.Empty);
                }
            }
            else
            {
                if (this.radSplitView.Checked)
                {
                    if (cboSplitView.SelectedIndex == -1)
                    {
                        // With no split option chosen, the tab-specific checks below are skipped,
                        // because SelectedItem would be null.
                        blnResult = false;
                        this.errDUserAppPrefs.SetError(cboSplitView, "Please select a start up tab from the list before clicking the 'OK' button");
                    }
                    else
                    {
                        if (cboSplitView.SelectedItem.ToString() == "CMET" && cboSplitViewTab2.SelectedIndex == -1)
                        {
                            blnResult = false;
                            this.errDUserAppPrefs.SetError(cboSplitViewTab2, "Please select a CMET tab from the list when CMET is selected before clicking the 'OK' button");
                        }
                        if (cboSplitView.SelectedItem.ToString() == "IPC" && cboSplitViewTab2.SelectedIndex == -1)
                        {
                            blnResult = false;
                            this.errDUserAppPrefs.SetError(cboSplitViewTab2, "Please select a IPC tab from the list when IPC is selected before clicking the 'OK' button");
                        }
                    }
                }
                else
                {
                    if (this.radCMET.Checked)
                    {
                        if (cboCMETTab.SelectedIndex == -1)
                        {
                            blnResult = false;
                            this.errDUserAppPrefs.SetError(cboCMETTab, "Please select a CMET tab from the list when CMET is selected before clicking the 'OK' button");
                        }
                        else
                        {
                            this.errDUserAppPrefs.SetError(cboCMETTab, string.Empty);
                        }
                    }
                    else
                    {
                        if (this.radIPC.Checked)
                        {
                            if (cboIPCTab.SelectedIndex == -1)
                            {
                                blnResult = false;
                                this.errDUserAppPrefs.SetError(cboIPCTab, "Please select a IPC tab from the list when IPC is selected before clicking the 'OK' button");
                            }
                            else
                            {
                                this.errDUserAppPrefs.SetError(cboIPCTab, string.Empty);
                            }
                        }
                        else
                        {
                            // For options with nothing extra to check, only the panel list icon is
                            // cleared. This removes a stale message left from an earlier Panel
                            // View choice.
                            this.errDUserAppPrefs.SetError(cboPanelList, string.Empty);
                        }
                    }
                }
            }
            return blnResult;
        }
        #endregion ValidateStartupView

        #region CommAlertsIsDirty

        /// <summary>
        /// Change handler for the community alert controls. It sets the flag that
        /// DUserAppPrefs_Load resets to false.
        /// </summary>
        private void CommAlertsIsDirty(object sender, EventArgs e)
        {
            IsCommAlertsDirty = true;
        }
        #endregion

        #region InitCommAlertSetup

        /// <summary>
        /// Loads the popup preference and the alert list from the server, adds a boolean ON_OFF
        /// column and a combined group/type column, then splits the list into three grids by
        /// DISPLAY_GROUP. Both reply tables are added to m_dsUserPrefs without removing earlier
        /// ones, so this is expected to run once per dialog instance. A second call would hit a
        /// duplicate table name.
        /// </summary>
        private void InitCommAlertSetup()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string strLine;
                strLine = "BQI GET COMM ALERTS POPUP";
                DataTable oDT = iCareDocumentManager.Current.RPMSDataTable(strLine, "tmp_UserCommAlertPopup");
                m_dsUserPrefs.Tables.Add(oDT.Copy());
                foreach (DataRow dr in oDT.Rows)
                {
                    // Any row reading YES checks the box. The box is never unchecked here, so it
                    // keeps its designer state when no row says YES.
                    if (dr["DISPLAY_POPUP"].ToString() == "YES")
                    {
                        uceDisplayCommunityAlertsPopup.Checked = true;
                    }
                }
                strLine = "BQI GET COMM ALERTS VIEW";
                DataTable dtb = iCareDocumentManager.Current.RPMSDataTable(strLine, "tmp_UserCommAlertPrefs");
                // ON_OFF gives the grids a checkbox column. A STATUS of exactly "ON" maps to true,
                // and any other value maps to false.
                dtb.Columns.Add("ON_OFF", typeof(bool));
                this.m_dsUserPrefs.Tables.Add(dtb.Copy());
                foreach (DataRow drb in dtb.Rows)
                {
                    if (drb["STATUS"].ToString() == "ON")
                    {
                        drb["ON_OFF"] = true;
                    }
                    else
                    {
                        drb["ON_OFF"] = false;
                    }
                }
                dtb.Columns.Add("DISPLAY_GROUP_TYPE");
                foreach (DataRow drb in dtb.Rows)
                {
                    // Builds a combined key from the two columns. A row with DISPLAY_GROUP
                    // "MANDATORY" and TYPE "X" gets "MANDATORY^X".
                    drb["DISPLAY_GROUP_TYPE"] = iCareUtilities.RowToValStr(drb, "DISPLAY_GROUP") + "^" + iCareUtilities.RowToValStr(drb, "TYPE");
                }
                // Accepting here marks the filled values as unchanged, so the new columns do not
                // count as user edits.
                dtb.AcceptChanges();
                
                DataTable dtbMandatory;
                DataTable dtbRecommended;
                DataTable dtbOptional;
                // DefaultView.Table is dtb itself, so each group starts from a full copy that is
                // then filtered. Rows whose DISPLAY_GROUP is not one of the three names appear in
                // no grid.
                dtbMandatory = dtb.DefaultView.Table.Copy();
                dtbMandatory.DefaultView.RowFilter = "DISPLAY_GROUP = 'MANDATORY'";
                // ToTable creates rows in the Added state. AcceptChanges resets them, so
                // SaveCommAlertsSetup's GetChanges returns only rows the user edits in the grid.
                dtbMandatory = dtbMandatory.DefaultView.ToTable();
                dtbMandatory.AcceptChanges();
                dtbRecommended = dtb.DefaultView.Table.Copy();
                dtbRecommended.DefaultView.RowFilter = "DISPLAY_GROUP = 'RECOMMENDED'";
                dtbRecommended = dtbRecommended.DefaultView.ToTable();
                dtbRecommended.AcceptChanges();
                dtbOptional = dtb.DefaultView.Table.Copy();
                dtbOptional.DefaultView.RowFilter = "DISPLAY_GROUP = 'OPTIONAL'";
                dtbOptional = dtbOptional.DefaultView.ToTable();
                dtbOptional.AcceptChanges();
                this.ugdCommAlertsMandatory.DataSource = dtbMandatory;
                this.ugdCommAlertsRecommended.DataSource = dtbRecommended;
                this.ugdCommAlertsOptional.DataSource = dtbOptional;
                // Activating the first mandatory row gives the grid a current row. This is skipped
                // when the group is empty, because Rows[0] would not exist.
                if (ugdCommAlertsMandatory.Rows.Count > 0)
                    ugdCommAlertsMandatory.Rows[0].Activated = true;
            }
            finally
            {
                // The cursor is restored even if a server call or table operation throws.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion InitCommAlertSetup

        #region SaveCommAlertsSetup

        private void SaveCommAlertsSetup()
        {
            string strLabel = "";
            string strValues = "";
            string strType;
            string strOnOff = "";
            DataTable dtb;
            var dtbMandatory = (DataTable)this.ugdCommAlertsMandatory.DataSource;
            var dtbRecommended = (DataTable)this.ugdCommAlertsRecommended.DataSource;
            var dtbOptional = (DataTable)this.ugdCommAlertsOptional.DataSource;
            bool blnAnyChanges;
            blnAnyChanges = false;
            // GetChanges returns null when a table has no pending changes, so that group is
            // skipped entirely.
            if (dtbMandatory.GetChanges() != null)
            {
                blnAnyChanges = true;
                foreach (DataRow drb in dtbMandatory.GetChanges().Rows)
                {
                    // Only Modified rows are sent. Added or deleted rows count toward
                    // blnAnyChanges but produce no command.
                    if (drb.RowState == DataRowState.Modified)
                    {
                        strLabel = iCareUtilities.RowToValStr(drb, "LABEL");
                        strValues = "TMFRAME=" + iCareUtilities.RowToValStr(drb, "TMFRAME");
                        strOnOff = iCareUtilities.RowToValStr(drb, "ON_OFF");
                        // A checked box reads back as "True". Every other text, including an empty
                        // value, is sent as OFF.
                        if (strOnOff == "True")
                        {
                            strOnOff = "ON";
                        }
                        else
                        {
                            strOnOff = "OFF";
                        }
                        strValues = strValues + "\u001cSTATUS=" + strOnOff;
                        strType = "BQI SET COMM ALERTS VIEW^" + strLabel + "^" + strValues;
                        dtb = iCareDocumentManager.Current.RPMSDataTable(strType, "tmp_UserPrefs");
                        if (this.m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                        {
                            this.m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                        }
                        this.m_dsUserPrefs.Tables.Add(dtb.Copy());
                        if ((int)dtb.Rows[0]["RESULT"] != 1)
                        {
                            MessageBox.Show(this, "Error: Unable to save Community Alerts user preference for " + 
                                                  strLabel + ", please try again later.");
                        }
                    }
                }
                // The saved flag is set once the group was processed, even if an individual row's
                // save reported an error.
                this.WasCommAlertsSaved = true;
            }
            if (dtbRecommended.GetChanges() != null)
            {
                blnAnyChanges = true;
                foreach (DataRow drb in dtbRecommended.GetChanges().Rows)
                {
                    if (drb.RowState == DataRowState.Modified)
                    {
                        strLabel = iCareUtilities.RowToValStr(drb, "LABEL");
                        strValues = "TMFRAME=" + iCareUtilities.RowToValStr(drb, "TMFRAME");
                        strOnOff = iCareUtilities.RowToValStr(drb, "ON_OFF");
                        if (strOnOff == "True")
                        {
                            strOnOff = "ON";
                        }
                        else
                        {
                            strOnOff = "OFF";
                        }
                        strValues = strValues + "\u001cSTATUS=" + strOnOff;
                        strType = "BQI SET COMM ALERTS VIEW^" + strLabel + "^" + strValues;
                        dtb = iCareDocumentManager.Current.RPMSDataTable(strType, "tmp_UserPrefs");
                        if (this.m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                        {
                            this.m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                        }
                        this.m_dsUserPrefs.Tables.Add(dtb.Copy());
                        if ((int)dtb.Rows[0]["RESULT"] != 1)
                        {
                            MessageBox.Show(this, "Error: Unable to save Community Alerts user preference for " + strLabel + ", please try again later.");
                        }
                    }
                }
                this.WasCommAlertsSaved = true;
            }
            if (dtbOptional.GetChanges() != null)
            {
                blnAnyChanges = true;
                foreach (DataRow drb in dtbOptional.GetChanges().Rows)
                {
                    if (drb.RowState == DataRowState.Modified)
                    {
                        strLabel = iCareUtilities.RowToValStr(drb, "LABEL");
                        strValues = "TMFRAME=" + iCareUtilities.RowToValStr(drb, "TMFRAME");
                        strOnOff = iCareUtilities.RowToValStr(drb, "ON_OFF");
                        if (strOnOff == "True")
                        {
                            strOnOff = "ON";
                        }
                        else
                        {
                            strOnOff = "OFF";
                        }
                        strValues = strValues + "\u001cSTATUS=" + strOnOff;
                        strType = "BQI SET COMM ALERTS VIEW^" + strLabel + "^" + strValues;
                        dtb = iCareDocumentManager.Current.RPMSDataTable(strType, "tmp_UserPrefs");
                        if (this.m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                        {
                            this.m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                        }
                        this.m_dsUserPrefs.Tables.Add(dtb.Copy());
                        if ((int)dtb.Rows[0]["RESULT"] != 1)
                        {
                            MessageBox.Show(this, "Error: Unable to save Community Alerts user preference for " + strLabel + ", please try again later.");
                        }
                    }
                }
                this.WasCommAlertsSaved = true;
            }
            // The popup preference is sent on every call, whether or not the checkbox changed.
            if (uceDisplayCommunityAlertsPopup.Checked)
            {
                strType = "BQI SET COMM ALERTS POPUP^YES";
            }
            else
            {
                strType = "BQI SET COMM ALERTS POPUP^NO";
            }
            dtb = iCareDocumentManager.Current.RPMSDataTable(strType, "tmp_UserPrefs");
            if (this.m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
            {
                this.m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
            }
            this.m_dsUserPrefs.Tables.Add(dtb.Copy());
            if ((int)dtb.Rows[0]["RESULT"] != 1)
            {
                MessageBox.Show(this, "Error: Unable to save Community Alerts pop up window user preference, please try again later.");
            }
            else
            {
                // A successful popup save alone is enough to mark the community alert settings as
                // saved.
                WasCommAlertsSaved = true;
            }
            if (!WizardMode)
            {
                if (blnAnyChanges)
                {
                    // Only the fourth of the eight RefreshView arguments is true in this call.
                    iCareDocumentManager.DiCareMain.RefreshView(false, false, false, true, false, false, false, false);
                }
            }
        }
        #endregion

        #region _initializeCareMgmtTab

        /// <summary>
        /// Loads every care management group, adds Visible and OriginalVisible flags, and marks
        /// each group the user already sees. It then binds the sorted list to the grid and sizes
        /// the grid to its rows. Both flags start with the same value, which keeps the loaded state
        /// beside the editable one.
        /// </summary>
        private void _initializeCareMgmtTab()
        {
            // load available mgmt groups
            DataTable allCareMgmtGroups = iCareUtilities.RPMSGetGlobalTable("CareMgmtGroups", true);
            _tableCache.Add(allCareMgmtGroups);

            // add visible and original visible value columns
            foreach (string columnName in new[]{"Visible", "OriginalVisible"})
            {
                // Columns are added only when absent, so running this again on a table that
                // already has them does not throw on a duplicate column.
                if (!allCareMgmtGroups.Columns.Contains(columnName))
                    allCareMgmtGroups.Columns.Add(columnName, typeof(bool));
            }

            // determine which care mgmt groups are visible
            DataTable visibleGroups = iCareUtilities.RPMSGetGlobalTable("UserVisibleCareMgmtGroups", true);
            foreach (DataRow rowGroup in allCareMgmtGroups.Rows)
            {
                // Rows.Find looks up by primary key, so the visible-groups table must carry a key
                // on the IEN values. A null result means the group is not visible.
                DataRow rowVisibleGroup = visibleGroups.Rows.Find(rowGroup.Str("IEN"));
                rowGroup["Visible"] = rowGroup["OriginalVisible"] = (rowVisibleGroup != null);
            }

            // sort by register name, assign to grid
            allCareMgmtGroups.DefaultView.Sort = "REGISTER";
            // Binding to DefaultView makes the grid show rows in REGISTER order, while the
            // underlying table keeps its own order.
            ugdCareMgmtGroups.DataSource = allCareMgmtGroups.DefaultView;

            // resize the grid to fit its rows
            int height = ugdCareMgmtGroups.Rows[0].Height * allCareMgmtGroups.Rows.Count + 3 * allCareMgmtGroups.Rows.Count;
            ugdCareMgmtGroups.ClientSize = new Size(ugdCareMgmtGroups.ClientSize.Width, height);
        }
        #endregion

        #region DUserAppPrefs_Closing

        /// <summary>
        /// Runs three stages in order. First, a "Locked" Tag blocks the close. Next, an OK result
        /// runs the validations. Last, if any tracked section is dirty, the user is asked whether
        /// to save. Any failure or a Cancel answer sets e.Cancel, which keeps the dialog open.
        /// </summary>
        private void DUserAppPrefs_Closing(object sender, CancelEventArgs e)
        {
            //Check if you can cancel or not.
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                // The Tag is cleared so that only this one close attempt is refused and the next
                // one goes ahead.
                this.Tag = "";
                e.Cancel = true;
                return;
            }

            if (this.DialogResult == DialogResult.OK)
            {
                if (!WizardMode)
                {
                    // Outside wizard mode the patient view is checked before the panel view. The
                    // first failure switches to its tab, so the user sees the error icons set by
                    // the validator.
                    if (!ValidatePatientView())
                    {
                        this.utbcUserPrefs.SelectedTab = this.utbcUserPrefs.Tabs["Patient View"];
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        if (!this.ValidatePanelView())
                        {
                            this.utbcUserPrefs.SelectedTab = this.utbcUserPrefs.Tabs["Panel View"];
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                // The && chain stops at the first failing check, so later validators do not run
                // and do not set their error icons in that pass.
                if (this.ValidateDefMyPats() && this.ValidateFlagSetup() && this.ValidateStartupView())
                {
                    //OK
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            // The community alert flag is not part of this condition, so alert changes alone do
            // not trigger the prompt.
            if (this.IsDefDirty || this.IsFlagDirty
                || IsStartupDirty || IsPatientViewDirty || IsPanelQueuedEventsDirty
                || IsQueuedEventsDirty || IsTrackedEventsDirty || IsPlannedEventsDirty
                || IsPanelViewDirty
                || IsIPCPatientDetailDirty || IsIPCProviderDetailDirty || IsIPCProviderAggDirty || IsIPCTeamAggDirty || IsIPCFacilityAggDirty)
            {
                DialogResult dlgres = MessageBox.Show(this, "Do you want to save changes to user preferences?", "RPMS iCare", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,
                                 MessageBoxDefaultButton.Button1);
                if (dlgres == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // PerformClick runs the OK button's click handler synchronously inside this
                    // closing event. Afterwards the close goes ahead. A No answer closes without
                    // saving.
                    this.ubtnOK.PerformClick();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    if (dlgres == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
        #endregion

        #region DUserAppPrefs_HelpButtonClicked

        /// <summary>
        /// Cancelling stops the form's default help-button behaviour. Help is shown through
        /// DUserAppPrefs_HelpRequested instead.
        /// </summary>
        private void DUserAppPrefs_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion

        #region DUserAppPrefs_HelpRequested

        private void DUserAppPrefs_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help is chosen by the active tab's key. "Define My Patients" and "Layouts" share the
            // panel list help namespace and page. Any tab not listed falls back to the general
            // user preferences documentation.
            switch (((this.utbcUserPrefs.ActiveTab.Key).ToString()))
            {
                case "Define My Patients":
                    Help.ShowHelp(this, helpPanelList.HelpNamespace, "User_Preferences.htm");
                    break;
                case "Layouts":
                    Help.ShowHelp(this, helpPanelList.HelpNamespace, "User_Preferences.htm");
                    break;
                case "CMET":
                    Help.ShowHelp(this, helpCMET.HelpNamespace, "User_Preferences.htm");
                    break;
                case "IPC":
                    Help.ShowHelp(this, helpIPC.HelpNamespace, "User_Preferences.htm");
                    break;
                default:
                    DocumentationService.ShowDocumentation<HelpUserPreferences>(this);
                    break;
            }
            // Marking the event handled stops it from passing on to parent controls after help has
            // been shown.
            hlpevent.Handled = true;
        }
        #endregion

        #region DUserAppPrefs_Load

        private void DUserAppPrefs_Load(object sender, EventArgs e)
        {
            // A single chained assignment sets every dirty and saved flag to false, so each dialog
            // load starts with no changes recorded.
            IsDefDirty          =                                           WasDefSaved                         =
            IsFlagDirty         =                                           WasFlagSaved                        =
            IsCommAlertsDirty   =                                           WasCommAlertsSaved                  =
            IsStartupDirty                                              =   IsPatientViewDirty                  =
            IsPanelViewDirty    =                                           IsPanelQueuedEventsDirty            =
            IsQueuedEventsDirty =                                           IsTrackedEventsDirty                =
            IsPlannedEventsDirty                                        =   IsIPCPatientDetailDirty             =
            IsIPCProviderDetailDirty                                    =   IsIPCProviderAggDirty               =
            IsIPCTeamAggDirty                                           =   IsIPCFacilityAggDirty               = false;
        }
        #endregion

        #region SaveLayouts

        /// <summary>
        /// Walks the direct child controls of the layouts tab. For each visible control whose type
        /// is exactly ComboBox, a selected template that has both an IEN and a name is saved as the
        /// user's default. Combos with no selection or blank values are skipped. Each qualifying
        /// combo makes its own server call and shows its own error on failure.
        /// </summary>
        private void SaveLayouts()
        {
            DataTable dtb;
            string strLine;

            //Step 1: Making the Save...
            foreach (Control c in this.utpcLayouts.Controls)
            {
                if (c.GetType() == typeof(ComboBox) && c.Visible)
                {
                    var cboTemp = (ComboBox)c;
                    if (cboTemp.SelectedIndex != -1)
                    {
                        var drvwTemp = (DataRowView)cboTemp.SelectedItem;
                        if (drvwTemp["TEMPL_IEN"].ToString() != null && drvwTemp["TEMPL_IEN"].ToString() != string.Empty && drvwTemp["TEMPLATE_NAME"].ToString() != string.Empty)
                        {
                            // Command layout is "BQI SET TEMPLATE DFLT^" followed by the session
                            // user's DUZ, the template IEN, TYPE and TEMPLATE_NAME, all joined by
                            // carets.
                            strLine = "BQI SET TEMPLATE DFLT^" + iCareDocumentManager.Current.RemoteSession.User.Duz;
                            strLine = strLine + "^" + drvwTemp["TEMPL_IEN"].ToString();
                            strLine = strLine + "^" + drvwTemp["TYPE"].ToString();
                            strLine = strLine + "^" + drvwTemp["TEMPLATE_NAME"].ToString();
                            dtb = iCareDocumentManager.Current.RPMSDataTable(strLine, "tmp_UserLayoutsPrefs");
                            if (this.m_dsUserPrefs.Tables.IndexOf("tmp_UserLayoutsPrefs") != -1)
                            {
                                this.m_dsUserPrefs.Tables.Remove("tmp_UserLayoutsPrefs");
                            }
                            this.m_dsUserPrefs.Tables.Add(dtb.Copy());

                            // RESULT is compared as text here. Any value whose string form is not
                            // "1" is treated as a failure.
                            if (dtb.Rows[0]["RESULT"].ToString() != "1")
                            {
                                MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region ubtnBack_Click

        /// <summary>
        /// Moves the wizard back one tab along the fixed order, from IPC back to Introduction. On
        /// Introduction or any unlisted key the switch does nothing. m_bButtonClicked is true only
        /// while the selection changes and is cleared straight after.
        /// </summary>
        private void ubtnBack_Click(object sender, EventArgs e)
        {
            this.m_bButtonClicked = true;
            switch (((this.utbcUserPrefs.SelectedTab.Key).ToString()))
            {
                case "Define My Patients":
                    this.utbcUserPrefs.Tabs["Introduction"].Selected = true;
                    break;
                case "Flag Setup":
                    this.utbcUserPrefs.Tabs["Define My Patients"].Selected = true;
                    break;
                case "Comm Alert Setup":
                    this.utbcUserPrefs.Tabs["Flag Setup"].Selected = true;
                    break;
                case "Startup View":
                    this.utbcUserPrefs.Tabs["Comm Alert Setup"].Selected = true;
                    break;
                case "Patient View":
                    this.utbcUserPrefs.Tabs["Startup View"].Selected = true;
                    break;
                case "Panel View":
                    this.utbcUserPrefs.Tabs["Patient View"].Selected = true;
                    break;
                case "Layouts":
                    this.utbcUserPrefs.Tabs["Panel View"].Selected = true;
                    break;
                case "CMET":
                    this.utbcUserPrefs.Tabs["Layouts"].Selected = true;
                    break;
                case "IPC":
                    this.utbcUserPrefs.Tabs["CMET"].Selected = true;
                    break;
            }
            this.m_bButtonClicked = false;
        }
        #endregion ubtnBack_Click
        #endregion Methods
    }
}

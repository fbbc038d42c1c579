/*
 * Fills a panel properties dialog from backend queries. The constructor builds the designer
 * controls, stores the panel query and calls InitializeForm. InitializeForm reads the first row of
 * that query into the General and Update History labels and loads the predefined panel list into
 * the shared dataset m_dsUserPrefs. It then calls InitFlagSetup, which adds the flag preference
 * table to the same dataset and passes each row to InitFlagSetupParams; that method adds a
 * timeframe lookup table the first time it needs one. Last, the share list is bound to the grid.
 * FormClosing can block one close, and KeyUp writes an audit entry.
 */
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Panel Properties window shows General, Update History, Shared/Access and Flag Setup information.
    /// </summary>
    public partial class DPanelProperties : Form
    {
        public DPanelProperties(string strPanelSQL)
        {
            InitializeComponent();
            // The order matters: InitializeForm writes into designer controls, so they must exist
            // first, and it reads PanelSQLString, so that must be set before the call.
            PanelSQLString = strPanelSQL;
            InitializeForm();
        }

        /// <summary>
        /// Query that returns the panel's general information.
        /// </summary>
        public string PanelSQLString { get; set; }

        /// <summary>
        /// Initializes the form.
        /// </summary>
        public void InitializeForm()
        {
            // There is no catch, so a failed query propagates out of the constructor; the finally
            // block only restores the cursor.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //Get General Panel info
                var query_result_dt = iCareDocumentManager.Current.RPMSDataTable(PanelSQLString, "Result");
                // Only the first row is used, and an empty result makes Rows[0] throw.
                var dataRow = query_result_dt.Rows[0];
                // A Label treats a single & as a mnemonic prefix, so doubling it makes "A&B"
                // display literally instead of underlining B.
                lblDispPanelName.Text = iCareUtilities.RowToValStr(dataRow, "PANEL_NAME").Replace("&", "&&");
                lblDispCreated.Text = iCareUtilities.RowToValStr(dataRow, "DT_CREATED") + " By " + iCareUtilities.RowToValStr(dataRow, "OWNER_NAME");
                lblDispDescription.Text = iCareUtilities.RowToValStr(dataRow, "PANEL_DESCRIPTION").Replace("&", "&&");
                // Source type "M" shows N/A whatever the flag is. Otherwise "A" and "N" get their
                // own text, and any other value, including empty, shows "Off".
                if (iCareUtilities.RowToValStr(dataRow, "SOURCE_TYPE") == "M")
                {
                    lblAutoPopulateFlag.Text = "N/A";
                }
                else
                {
                    switch (iCareUtilities.RowToValStr(dataRow, "AUTOPOPULATE_FLAG"))
                    {
                        case "A":
                            lblAutoPopulateFlag.Text = "First Login Each Day";
                            break;

                        case "N":
                            lblAutoPopulateFlag.Text = "During Nightly Job";
                            break;

                        default:
                            lblAutoPopulateFlag.Text = "Off";
                            break;
                    }
                }

                // Show panel name in the window title
                var formHeader = "RPMS iCare - " + iCareUtilities.RowToValStr(dataRow, "PANEL_NAME") + " - Panel Properties";
                // The title uses the raw name without doubling, because the form caption does not
                // process mnemonics.
                Text = formHeader;

                // Backend line breaks arrive as "\n", and a multiline TextBox only breaks lines on
                // "\r\n".
                txtDispGeneratedDescription.Text = iCareUtilities.RowToValStr(dataRow, "GENERATED_DESCRIPTION")
                                                                  .Replace("\n", "\r\n").ToString()
                                                                  .Replace("&", "&&");

                // Both the date and the user must be non-empty. For example, a date with no user
                // still shows N/A.
                if (iCareUtilities.RowToValStr(dataRow, "DT_DEF_LAST_UPDATED") != ""
                 && iCareUtilities.RowToValStr(dataRow, "DEF_LAST_UPDATED_BY") != "")
                {
                    lblDispPanelDefModified.Text = iCareUtilities.RowToValStr(dataRow, "DT_DEF_LAST_UPDATED") + " by: " +
                                                   iCareUtilities.RowToValStr(dataRow, "DEF_LAST_UPDATED_BY");
                }
                else
                {
                    lblDispPanelDefModified.Text = "N/A";
                }

                if (iCareUtilities.RowToValStr(dataRow, "DT_LAST_POPULATED") != ""
                    && iCareUtilities.RowToValStr(dataRow, "POPULATED_BY") != "")
                {
                    lblDispPatientListUpdated.Text = iCareUtilities.RowToValStr(dataRow, "DT_LAST_POPULATED") + " by: " +
                                                     iCareUtilities.RowToValStr(dataRow, "POPULATED_BY");
                }
                else
                {
                    lblDispPatientListUpdated.Text = "N/A";
                }

                // This pair covers manual add or remove edits, kept apart from the last-population
                // pair above.
                if (iCareUtilities.RowToValStr(dataRow, "DT_PATIENT_LIST_UPDATED") != ""
                    && iCareUtilities.RowToValStr(dataRow, "PATIENT_LIST_UPDATED_BY") != "")
                {
                    lblDispManualPatientUpdated.Text = iCareUtilities.RowToValStr(dataRow, "DT_PATIENT_LIST_UPDATED") +
                                                       " by: " +
                                                    iCareUtilities.RowToValStr(dataRow, "PATIENT_LIST_UPDATED_BY");
                }
                else
                {
                    lblDispManualPatientUpdated.Text = "N/A";
                }

                // Populate User Preferences
                var getUserPrefsSql = "BQI GET PREDEF PANEL LIST";
                var predefTable = iCareDocumentManager.Current.RPMSDataTable(getUserPrefsSql, "tmp_Predefs");
                // The locale is set before any table is added to the set.
                m_dsUserPrefs.Locale = CultureInfo.InvariantCulture;
                // A copy is added because a DataTable can belong to only one DataSet. Calling
                // InitializeForm again would try to add a second "tmp_Predefs" table, and the
                // collection rejects duplicate names.
                m_dsUserPrefs.Tables.Add(predefTable.Copy());

                // Flag Setup tab - user flag preference timeframes.
                InitFlagSetup();

                // Shares tab - share information: user name, share access level, start and end date.
                getUserPrefsSql = "BQI GET SHARE LIST BY PANEL^";
                // The request is caret-delimited, command^OWNER^PANEL_IEN. For example, owner 12
                // and IEN 5 give "BQI GET SHARE LIST BY PANEL^12^5".
                getUserPrefsSql += iCareUtilities.RowToValStr(dataRow, "OWNER") + "^";
                getUserPrefsSql += iCareUtilities.RowToValStr(dataRow, "PANEL_IEN");
                var panelSharesTable = iCareDocumentManager.Current.RPMSDataTable(getUserPrefsSql, "PnlShares");
                // Sorting the default view puts the grid rows in user-name order.
                panelSharesTable.DefaultView.Sort = "SHARE_USER_NAME";
                panelSharesTable.DefaultView.ApplyDefaultSort = true;
                // The grid columns defined in the designer match the table columns by key, such as
                // SHARE_USER_NAME. SHARE_DUZ and SHARE_LAYOUTS stay hidden.
                ugdShared.DataSource = panelSharesTable;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The dataset is released only on an explicit dispose. base.Dispose then handles the
            // designer controls.
            if (disposing)  // we are disposing a managed object
            {
                m_dsUserPrefs?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the Flag Setup tab panel.
        /// </summary>
        private void InitFlagSetup()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Use tmp_UserFlagPrefs (sorted by SOURCE NAME) to make custom preference
                //  labels/controls on the fly
                var getFlagSetupSql = "BQI GET FLAG PREFS";
                var userPrefsTable = iCareDocumentManager.Current.RPMSDataTable(getFlagSetupSql, "tmp_UserFlagPrefs");
                // The loop below reads this copy back through the dataset by the name
                // "tmp_UserFlagPrefs", not from userPrefsTable.
                m_dsUserPrefs.Tables.Add(userPrefsTable.Copy());
                foreach (DataRow dtr in m_dsUserPrefs.Tables["tmp_UserFlagPrefs"].Rows)
                {
                    // Each row pairs a source name with its PARMS string, and InitFlagSetupParams
                    // decides which label, if any, the row fills.
                    var strSource = iCareUtilities.RowToValStr(dtr, "SOURCE_NAME");
                    var strParams = iCareUtilities.RowToValStr(dtr, "PARMS");
                    // Parse Parameter list & add preference to list if it exists
                    InitFlagSetupParams(strSource, strParams);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Parses flag parameter string to properly add preferences to the user interface
        /// </summary>
        /// <param name="strSource">Source of flag (Lab, ER Visit, etc.).</param>
        /// <param name="strParams">Parameter string containing Source Parameters.</param>
        private void InitFlagSetupParams(string strSource, string strParams)
        {
            // Any source name not listed below leaves this null, and the method returns at the
            // guard.
            System.Windows.Forms.Label lblDisp = null;

            // Assign pref label control
            switch (strSource)
            {
                case "ABNORMAL LAB":
                    lblDisp = lblDispAbnormalLabs;
                    break;

                case "EMERGENCY ROOM VISIT":
                    lblDisp = lblDispERVisit;
                    break;

                case "UNANTICIPATED ER RETURN":
                    lblDisp = lblDispUnERVisit;
                    break;

                case "HOSPITAL ADMISSION":
                    lblDisp = lblDispHospVisit;
                    break;
            }
            // Rows with empty parameters or an unmatched source leave the label with its designer
            // text.
            if (string.IsNullOrEmpty(strParams) || lblDisp == null) return;

            var params_ar = iCareUtilities.ParseRPCstring(strParams);
            foreach (var strParam in params_ar)
            {
                var intPos = strParam.IndexOf("=");
                // A position above zero requires a non-empty name, so entries without '=' or
                // starting with '=' are skipped. For example, "TMFRAME=D1" has intPos 7, giving
                // the name "TMFRAME" and the value Substring(8, 2) = "D1".
                if (intPos > 0)
                {
                    var strParamName = strParam.Substring(0, intPos);
                    var strValue = strParam.Substring(intPos + 1, strParam.Length - intPos - 1);
                    // Only TMFRAME is acted on, and other parameter names are ignored.
                    switch (strParamName)
                    {
                        case "TMFRAME":
                            // Add relFlagTimeframes dataset from backend to look up value from timeframe
                            if (m_dsUserPrefs.Tables.IndexOf("RelFlagTimeframes") == -1)
                            {
                                // The lookup table is fetched once per dialog and then reused by
                                // every later flag row.
                                m_dsUserPrefs.Tables.Add(iCareUtilities.RPMSGetGlobalTable("RelFlagTimeframes", false).Copy());
                            }
                            var columns = new DataColumn[1];
                            columns[0] = m_dsUserPrefs.Tables["RelFlagTimeframes"].Columns["REL_TF_CODE"];
                            // Rows.Find needs a primary key and throws without one. Setting the
                            // key also requires the REL_TF_CODE values to be unique.
                            m_dsUserPrefs.Tables["RelFlagTimeframes"].PrimaryKey = columns;
                            var dataRow = m_dsUserPrefs.Tables["RelFlagTimeframes"].Rows.Find(strValue);
                            // A code with no match blanks the label rather than leaving stale
                            // text.
                            if (dataRow != null) { lblDisp.Text = iCareUtilities.RowToValStr(dataRow, "REL_TF_DESC"); }
                            else                 { lblDisp.Text = "";                                                 }
                            break;
                    }
                }

            }
        }

        /// <summary>
        /// Prevents closing of the properties if user must login.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void DPanelProperties_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A "Locked" tag cancels exactly one close and clears itself, so the next close goes
            // through unless the tag is set again.
            if (Tag != null)
                if (Tag.ToString() == "Locked")
                {
                    Tag = "";
                    e.Cancel = true;
                }
        }

        /// <summary>
        /// Write to audit log if user uses the Print Screen key on the keyboard
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void DPanelProperties_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key value 44 is Keys.PrintScreen. The form sees it because KeyPreview is enabled in
            // the designer.
            if (e.KeyValue == 44)
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Panel Properties ", "");
        }
    }
}

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {
        #region InitializeForm

        /// <summary>
        /// Runs once, after DiCareMain (or the flags window) has built the view: loads the header,
        /// allergies and barriers, applies the access key, patch and tab preferences, sets up the
        /// grid toolbars and the web links menu, shows the form and opens the tab the caller asked
        /// for (or the first visible tab).
        /// </summary>
        public void InitializeForm()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The shared appearance that makes cells look like links, as the CMET window has it.
                m_appLink = new Infragistics.Win.Appearance();
                m_appLink.FontData.Underline = DefaultableBoolean.True;
                m_appLink.Cursor = Cursors.Hand;

                RefreshDemographics();
                RefreshOptionsRequiringAccessKey();
                ShowUserSelectedTabs();
                RefreshOptionsDependantOnPatchVersion();
                InitGridToolbars();
                InitWebLinks();

                // Showing the form raises DPatientView_Load before the start tab is opened.
                Show();
                BringToFront();

                SelectStartTab();
            }
            finally
            {
                Cursor = Cursors.Default;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The designer leaves every tab but Cover Sheet and Patient Snapshot hidden: shows each
        /// patient tab of the global Tabs table except those the user switched off in the
        /// preferences (BQI GET USER GUI TABS rows of TYPE Patient with STATUS H), whose main
        /// menu is hidden too. Runs after the access key check (Behavioral Health stays as that
        /// left it, or hidden when switched off) and before the patch check (which can hide
        /// Family History).
        /// </summary>
        private void ShowUserSelectedTabs()
        {
            DataTable dtUserTabs = DocManager.RPMSDataTable("BQI GET USER GUI TABS", "tmp_UserPatientGUIPrefs").Copy();
            dtUserTabs.DefaultView.RowFilter = "TYPE = 'Patient' AND STATUS = 'H'";
            DataTable dtHidden = dtUserTabs.DefaultView.ToTable();

            DataTable dtTabs = iCareUtilities.RPMSGetGlobalTable("Tabs", false).Copy();
            foreach (DataRow drTab in dtTabs.Rows)
            {
                string strTabKey = iCareUtilities.RowToValStr(drTab, "TAB_KEY");
                if (iCareUtilities.RowToValStr(drTab, "TAB_TYPE") != "Patient" || !utcPatientView.Tabs.Exists(strTabKey))
                {
                    continue;
                }

                string strIEN = iCareUtilities.RowToValStr(drTab, "IEN");
                // Tabs the server marks as not deselectable stay visible.
                bool bHidden = iCareUtilities.RowToValStr(drTab, "DESELECT") != "NO"
                    && dtHidden.Rows.Cast<DataRow>().Any(drHidden => iCareUtilities.RowToValStr(drHidden, "IEN") == strIEN);

                if (!bHidden)
                {
                    if (strTabKey != "Behavioral Health")
                    {
                        utcPatientView.Tabs[strTabKey].Visible = true;
                    }
                    continue;
                }

                utcPatientView.Tabs[strTabKey].Visible = false;
                string strMenuKey = TabMenuKey(strTabKey);
                if (utbmPatientMain.Tools.Exists(strMenuKey))
                {
                    utbmPatientMain.Tools[strMenuKey].SharedProps.Enabled = false;
                    utbmPatientMain.Tools[strMenuKey].SharedProps.Visible = false;
                }
            }
        }

        /// <summary>
        /// The main menu that belongs to a tab; most menus carry the tab's own name.
        /// </summary>
        private static string TabMenuKey(string strTabKey)
        {
            switch (strTabKey)
            {
                case "Alerts":
                    return "Flags";
                case "Problems":
                    return "Problem List";
                case "Documents":
                    return "Notes";
                case "Family History":
                    return "Family HX";
                case "Patient GPRA":
                    return "National Measures";
                default:
                    return strTabKey;
            }
        }

        /// <summary>
        /// Print headers, Excel titles and the reset, refresh and glossary buttons of every grid
        /// toolbar. The buttons match what ugdt_ToolClick handles for the grid's tab.
        /// </summary>
        private void InitGridToolbars()
        {
            string strHeader = "Patient: " + Patient.PatientName + "   HRN: " + lblHRNData.Text.Replace("\n", ", ");

            // Cover sheet, snapshot and header grids: print, export and copy only.
            InitUltraGridToolbar(ugdtPatAllergies, strHeader + " - Allergies", false, false, false, false);
            InitUltraGridToolbar(ugdtRecentVisits, strHeader + " - Recent Visits", false, false, false, false);
            InitUltraGridToolbar(ugdtSchedAppts, strHeader + " - Scheduled Appointments", false, false, false, false);
            InitUltraGridToolbar(ugdtProviders, strHeader + " - Designated Providers", false, false, false, false);
            InitUltraGridToolbar(ugdtInsurance, strHeader + " - Insurance", false, false, false, false);
            InitUltraGridToolbar(ugdtPanels, strHeader + " - Panels", false, false, false, false);
            InitUltraGridToolbar(ugdtRegisters, strHeader + " - Registers", false, false, false, false);
            InitUltraGridToolbar(ugdtSnapDiagTags, strHeader + " - Diagnostic Tags", false, false, false, false);
            InitUltraGridToolbar(ugdtFamilyHistory, strHeader + " - Family History", false, false, false, false);
            InitUltraGridToolbar(ugdtReproductiveFactors, strHeader + " - Reproductive Factors", false, false, false, false);
            InitUltraGridToolbar(ugdtLastMeasurements, strHeader + " - Last Measurements", false, false, false, false);
            InitUltraGridToolbar(ugdtLastRoutineEvents, strHeader + " - Last Routine Events", false, false, false, false);
            InitUltraGridToolbar(ugdtCMET, strHeader + " - CMET", false, false, false, false);

            // Tab grids: reset and refresh, and the glossary where the tab has one.
            InitUltraGridToolbar(ugdtAlerts, strHeader + " - Flags", false, true, true, false);
            InitUltraGridToolbar(ugdtReminders, strHeader + " - Reminders", false, true, true, true);
            InitUltraGridToolbar(ugdtGPRA, strHeader + " - National Measures", false, true, true, true);
            InitUltraGridToolbar(ugdtProblemList, strHeader + " - Problem List", false, true, true, false);
            InitUltraGridToolbar(ugdtRefs, strHeader + " - Referrals", false, true, true, false);
            InitUltraGridToolbar(ugdtConsults, strHeader + " - Consults", false, true, true, false);
            InitUltraGridToolbar(ugdtOrders, strHeader + " - Orders", false, true, true, false);
            InitUltraGridToolbar(ugdtPCC, strHeader + " - PCC", false, true, true, false);
            InitUltraGridToolbar(ugdtDxTagFactors, strHeader + " - Diagnostic Tags", false, true, true, true);
            InitUltraGridToolbar(ugdtRegReminders, strHeader + " - Care Mgmt Reminders", false, true, true, true);
            InitUltraGridToolbar(ugdtTxPrompts, strHeader + " - Best Practice Prompts", false, true, true, true);
            InitUltraGridToolbar(ugdtFamilyHistoryTab, strHeader + " - Family History", false, true, true, false);
            InitUltraGridToolbar(ugdtDocuments, strHeader + " - Documents", false, true, true, false);
            InitUltraGridToolbar(ugdtBehHealth, strHeader + " - Behavioral Health", false, true, true, false);
            InitUltraGridToolbar(ugdtQueuedEvents, strHeader + " - CMET Queued Events", false, true, true, true);
            InitUltraGridToolbar(ugdtTrackedEvents, strHeader + " - CMET Tracked Events", false, true, true, true);
            InitUltraGridToolbar(ugdtPlannedEvents, strHeader + " - CMET Planned Events", false, true, true, true);
            InitUltraGridToolbar(ugdtPastEvents, strHeader + " - CMET Past Events", false, true, true, true);
        }

        /// <summary>
        /// Fills Tools - Web Links from BQI GET ICARE WEB LINKS, one submenu per CATEGORY; the link
        /// buttons are keyed "WebLinks" + LINK, which utbmPatientMain_ToolClick opens.
        /// </summary>
        private void InitWebLinks()
        {
            if (m_dsPatientView.Tables.IndexOf("tmp_ClinicalLinks") != -1)
            {
                m_dsPatientView.Tables.Remove("tmp_ClinicalLinks");
            }
            DataTable dtLinks = DocManager.RPMSDataTable("BQI GET ICARE WEB LINKS", "tmp_ClinicalLinks");
            dtLinks.DefaultView.Sort = "CATEGORY ASC, TOPIC ASC";
            DataTable dtSorted = dtLinks.DefaultView.ToTable();
            m_dsPatientView.Tables.Add(dtSorted.Copy());

            PopupMenuTool rootMenu = (PopupMenuTool)utbmPatientMain.Tools["Web Links"];
            rootMenu.Tools.Clear();
            string strLastCategory = string.Empty;
            foreach (DataRow dr in dtSorted.Rows)
            {
                string strCategory = iCareUtilities.RowToValStr(dr, "CATEGORY");
                if (strCategory.Length == 0)
                {
                    continue;
                }
                if (strCategory != strLastCategory)
                {
                    strLastCategory = strCategory;
                    if (!utbmPatientMain.Tools.Exists("CG" + strCategory))
                    {
                        PopupMenuTool pmtCategory = new PopupMenuTool("CG" + strCategory);
                        pmtCategory.SharedProps.Caption = strCategory;
                        utbmPatientMain.Tools.Add(pmtCategory);
                    }
                    rootMenu.Tools.AddTool("CG" + strCategory);
                }

                string strLink = iCareUtilities.RowToValStr(dr, "LINK");
                if (strLink.Length == 0)
                {
                    continue;
                }
                PopupMenuTool pmtParent = (PopupMenuTool)utbmPatientMain.Tools["CG" + strCategory];
                if (!utbmPatientMain.Tools.Exists("WebLinks" + strLink))
                {
                    ButtonTool btLink = new ButtonTool("WebLinks" + strLink);
                    btLink.SharedProps.Caption = iCareUtilities.RowToValStr(dr, "TOPIC");
                    btLink.SharedProps.Tag = dr;
                    utbmPatientMain.Tools.Add(btLink);
                }
                pmtParent.Tools.AddTool("WebLinks" + strLink);
            }
        }

        /// <summary>
        /// Opens the tab named by the caller. For CMET the sub-tab is the strSubTab of the
        /// constructor, or its tab parameter when no sub-tab was given; for Registers the tab
        /// parameter names the register and the sub-tab the register page. A tab that does not
        /// exist or is hidden gives the first visible tab.
        /// </summary>
        private void SelectStartTab()
        {
            string strTab = m_strStartTab;
            if (strTab.Length == 0 || !utcPatientView.Tabs.Exists(strTab) || !utcPatientView.Tabs[strTab].Visible)
            {
                strTab = string.Empty;
                foreach (UltraTab ut in utcPatientView.Tabs)
                {
                    if (ut.Visible)
                    {
                        strTab = ut.Key;
                        break;
                    }
                }
                if (strTab.Length == 0)
                {
                    return;
                }
            }

            if (strTab == "CMET")
            {
                string strEventTab = m_strStartSubTab.Length > 0 ? m_strStartSubTab : m_strStartTabParam;
                if (strEventTab.Length > 0 && utcEventTracking.Tabs.Exists(strEventTab))
                {
                    // Selecting an event tab loads its grid; the Queued Events grid is loaded by
                    // the CMET case of the main tab switch below.
                    utcEventTracking.SelectedTab = utcEventTracking.Tabs[strEventTab];
                }
            }

            if (utcPatientView.SelectedTab != null && utcPatientView.SelectedTab.Key == strTab)
            {
                // Selecting the tab that is already selected raises no SelectedTabChanged.
                utcPatientView_SelectedTabChanged(utcPatientView, null);
            }
            else
            {
                utcPatientView.SelectedTab = utcPatientView.Tabs[strTab];
            }

            if (strTab == "Registers" && m_strStartTabParam.Length > 0 && cboRegisters.DataSource != null)
            {
                for (int i = 0; i < cboRegisters.Items.Count; i++)
                {
                    if (((DataRowView)cboRegisters.Items[i])["REGISTER"].ToString() == m_strStartTabParam)
                    {
                        cboRegisters.SelectedIndex = i;
                        break;
                    }
                }
                if (m_strStartSubTab.Length > 0 && utcRegisters.Tabs.Exists(m_strStartSubTab))
                {
                    utcRegisters.SelectedTab = utcRegisters.Tabs[m_strStartSubTab];
                }
            }
        }

        #endregion

        #region Cover Sheet

        /// <summary>
        /// Loads each cover sheet grid that is still unbound or whose Tag asks for a reload:
        /// recent visits and scheduled appointments (through their range combos), designated
        /// providers, insurance, the user's panels holding the patient and the patient's
        /// registers. The first visit expands every group box.
        /// </summary>
        private void RefreshCoverSheet()
        {
            Cursor.Current = Cursors.WaitCursor;
            string strDFN = Patient.DFN.ToString();

            if (utcPatientView.Tabs["Cover Sheet"].Tag != null)
            {
                uegbVisits.Expanded = true;
                uegbSchedAppts.Expanded = true;
                uegbProviders.Expanded = true;
                uegbInsurance.Expanded = true;
                uegbPanels.Expanded = true;
                uegbRegisters.Expanded = true;
                utcPatientView.Tabs["Cover Sheet"].Tag = null;
            }

            // Recent visits and scheduled appointments are loaded by their range combos'
            // SelectedIndexChanged handlers (binding a list selects its first entry, which
            // usually raises them already).
            if (cboLastVisit.DataSource == null)
            {
                cboLastVisit.DisplayMember = "DESC";
                cboLastVisit.ValueMember = "CODE";
                cboLastVisit.DataSource = CreateRangeTable("CoverSheetVisitRanges",
                    new string[] { "5", "10", "25", "ALL" },
                    new string[] { "Last 5 Visits", "Last 10 Visits", "Last 25 Visits", "All Visits" }).DefaultView;
            }
            if (ugdRecentVisits.DataSource == null || ugdRecentVisits.Tag != null)
            {
                cboLastVisit_SelectedIndexChanged(cboLastVisit, EventArgs.Empty);
            }
            ugdRecentVisits.Tag = null;

            if (cboNextAppt.DataSource == null)
            {
                cboNextAppt.DisplayMember = "DESC";
                cboNextAppt.ValueMember = "CODE";
                cboNextAppt.DataSource = CreateRangeTable("CoverSheetApptRanges",
                    new string[] { "T+1M", "T+3M", "T+6M", "T+12M", "ALL" },
                    new string[] { "Next Month", "Next 3 Months", "Next 6 Months", "Next 12 Months", "All Future" }).DefaultView;
            }
            if (ugdSchedAppts.DataSource == null || ugdSchedAppts.Tag != null)
            {
                cboNextAppt_SelectedIndexChanged(cboNextAppt, EventArgs.Empty);
            }
            ugdSchedAppts.Tag = null;

            // Designated providers
            if (ugdProviders.DataSource == null || ugdProviders.Tag != null)
            {
                DataTable dtProviders = DocManager.RPMSDataTable("BQI PATIENT PROVIDERS^" + strDFN, "PatProviders");
                ReplaceTable(dtProviders, "PatProviders");
                ugdProviders.DataSource = m_dsPatientView.Tables["PatProviders"];
                iCareUtilities.SetUGDisplayFormats(ugdProviders);
                SelectFirstRow(ugdProviders);
                ugdProviders.Tag = null;
            }

            // Insurance
            if (ugdInsurance.DataSource == null || ugdInsurance.Tag != null)
            {
                DataTable dtInsurance = DocManager.RPMSDataTable("BQI PATIENT INSURANCE^" + strDFN, "PatInsurance");
                ReplaceTable(dtInsurance, "PatInsurance");
                ugdInsurance.DataSource = m_dsPatientView.Tables["PatInsurance"];
                iCareUtilities.SetUGDisplayFormats(ugdInsurance);
                SelectFirstRow(ugdInsurance);
                ugdInsurance.Tag = null;
            }

            // Panels holding the patient, as ubtnAddToPanel_Click reloads them after a change.
            if (ugdPanels.DataSource == null || ugdPanels.Tag != null)
            {
                DataTable dtPanels = DocManager.RPMSDataTable("BQI GET PANELS BY PATIENT^" + strDFN + "^"
                    + iCareDocumentManager.Current.RemoteSession.User.Duz, "PatPanels");
                dtPanels.Columns.Add("SHARE_ACCESS");
                foreach (DataRow dr in dtPanels.Rows)
                {
                    dr["SHARE_ACCESS"] = iCareUtilities.SharedAccess(iCareUtilities.RowToValStr(dr, "OWNER"), iCareUtilities.RowToValStr(dr, "PANEL_IEN"));
                }
                dtPanels.PrimaryKey = new DataColumn[] { dtPanels.Columns["PANEL_ID"] };
                ReplaceTable(dtPanels, "PatPanels");
                ugdPanels.DataSource = m_dsPatientView.Tables["PatPanels"].DefaultView;
                iCareUtilities.SetUGDisplayFormats(ugdPanels);
                SelectFirstRow(ugdPanels);
                ugdPanels.Tag = null;
            }

            // Registers the patient is on
            if (ugdRegisters.DataSource == null || ugdRegisters.Tag != null)
            {
                DataTable dtRegisters = DocManager.RPMSDataTable("BQI PATIENT REGISTERS^" + strDFN, "PatRegisters");
                ReplaceTable(dtRegisters, "PatRegisters");
                ugdRegisters.DataSource = m_dsPatientView.Tables["PatRegisters"];
                iCareUtilities.SetUGDisplayFormats(ugdRegisters);
                SelectFirstRow(ugdRegisters);
                ugdRegisters.Tag = null;
            }
        }

        /// <summary>
        /// A CODE/DESC table for a cover sheet range combo, kept in the view's data set.
        /// </summary>
        private DataTable CreateRangeTable(string strTableName, string[] arrCodes, string[] arrDescriptions)
        {
            DataTable dt = new DataTable(strTableName);
            dt.Columns.Add("CODE");
            dt.Columns.Add("DESC");
            for (int i = 0; i < arrCodes.Length; i++)
            {
                dt.Rows.Add(arrCodes[i], arrDescriptions[i]);
            }
            ReplaceTable(dt, strTableName);
            return m_dsPatientView.Tables[strTableName];
        }

        /// <summary>
        /// Puts a copy of the table into the view's data set under the given name, replacing the
        /// previous one.
        /// </summary>
        private void ReplaceTable(DataTable dtSource, string strTableName)
        {
            if (m_dsPatientView.Tables.IndexOf(strTableName) != -1)
            {
                m_dsPatientView.Tables.Remove(strTableName);
            }
            DataTable dtCopy = dtSource.Copy();
            dtCopy.TableName = strTableName;
            m_dsPatientView.Tables.Add(dtCopy);
        }

        private static void SelectFirstRow(UltraGrid ugd)
        {
            ugd.Selected.Rows.Clear();
            if (ugd.Rows.Count > 0)
            {
                ugd.Rows[0].Activate();
                ugd.Rows[0].Selected = true;
                ((ISelectionManager)ugd).SetPivotItem(ugd.Rows[0], false);
            }
        }

        #endregion

        #region Diagnostic Tags

        /// <summary>
        /// Loads the patient's diagnostic tags (all statuses, with their factors) into the tags tab
        /// when the grid is unbound or tagged for a reload. TAG_STATUS joins the tag and its
        /// status ("12_A") for the merged status column of ugdDiagnosisCategories_InitializeLayout.
        /// </summary>
        private void RefreshDxTags()
        {
            Cursor.Current = Cursors.WaitCursor;

            if (ugdDxTagFactors.DataSource != null && ugdDxTagFactors.Tag == null)
            {
                iCareUtilities.UpdateStatusBarRowCounts(ugdDxTagFactors, ustsDxTagFactors);
                return;
            }

            DataTable dtTags = DocManager.RPMSDataTable("BQI PAT DX CAT^" + Patient.DFN.ToString(), "PatDxTagFactors");
            if (!dtTags.Columns.Contains("TAG_STATUS"))
            {
                dtTags.Columns.Add("TAG_STATUS");
            }
            foreach (DataRow dr in dtTags.Rows)
            {
                dr["TAG_STATUS"] = iCareUtilities.RowToValStr(dr, "DIAG_CAT_IEN") + "_" + iCareUtilities.RowToValStr(dr, "STATUS");
            }
            dtTags.AcceptChanges();
            ReplaceTable(dtTags, "PatDxTagFactors");

            ugdDxTagFactors.DataSource = m_dsPatientView.Tables["PatDxTagFactors"];
            ugdDxTagFactors.Tag = null;
            iCareUtilities.SetUGDisplayFormats(ugdDxTagFactors);
            if (ugdDxTagFactors.DisplayLayout.Bands[0].Columns.Exists("DIAG_CAT_IEN"))
            {
                ugdDxTagFactors.DisplayLayout.Bands[0].ResetSortedColumns();
                ugdDxTagFactors.DisplayLayout.Bands[0].SortedColumns.Add("DIAG_CAT_IEN", false);
            }
            SelectFirstRow(ugdDxTagFactors);

            if (!ugdDxTagFactors.Layouts.Exists("DesignTime"))
            {
                ugdDxTagFactors.Layouts.Add("DesignTime");
                ugdDxTagFactors.Layouts["DesignTime"].Load(ugdDxTagFactors.DisplayLayout, PropertyCategories.All);
            }

            lblLastUpdated.Text = "Diagnostic Tags data current as of: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
            iCareUtilities.EnableTagActions(ugdDxTagFactors, utbmDiagCat);
            iCareUtilities.EnableTagActions(ugdDxTagFactors, utbmPatientMain);
            iCareUtilities.UpdateStatusBarRowCounts(ugdDxTagFactors, ustsDxTagFactors);
        }

        /// <summary>
        /// Adds a diagnostic tag the patient does not yet have: DTagReason offers the tags, takes
        /// the status and reason, locks the patient for the tag and saves it.
        /// </summary>
        private void AddDxTag()
        {
            DataTable dtPatient = new DataTable { Columns = { "DFN", "PATIENT_NAME" } };
            dtPatient.Rows.Add(Patient.DFN.ToString(), Patient.PatientName);

            string strTagName = string.Empty;
            try
            {
                using (DTagReason dlgTagReason = new DTagReason(dtPatient))
                {
                    DialogResult dr = dlgTagReason.ShowDialog(this);
                    strTagName = dlgTagReason.DxTagName ?? string.Empty;
                    if (dr == DialogResult.OK)
                    {
                        ugdDxTagFactors.Tag = "Refresh";
                        ugdSnapDiagTags.Tag = "Refresh";
                        RefreshDxTags();
                    }
                }
            }
            finally
            {
                if (strTagName.Length > 0)
                {
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK PATIENT BY DX TAG", Patient.DFN.ToString(), strTagName, string.Empty);
                }
            }
        }

        /// <summary>
        /// Adds the register's associated diagnostic tag (DIAG_CAT IEN from GetAssocDxTagInfo)
        /// for the patient, proposed as ACCEPTED.
        /// </summary>
        private void AddAssocDxTag(string strDxTagIEN)
        {
            DataTable dtPatient = new DataTable { Columns = { "DFN", "PATIENT_NAME" } };
            dtPatient.Rows.Add(Patient.DFN.ToString(), Patient.PatientName);

            string strTagName = string.Empty;
            try
            {
                using (DTagReason dlgTagReason = new DTagReason(dtPatient, strDxTagIEN, "A"))
                {
                    DialogResult dr = dlgTagReason.ShowDialog(this);
                    strTagName = dlgTagReason.DxTagName ?? string.Empty;
                    if (dr == DialogResult.OK)
                    {
                        ugdDxTagFactors.Tag = "Refresh";
                        ugdSnapDiagTags.Tag = "Refresh";
                        RefreshRegisterToolbar();
                    }
                }
            }
            finally
            {
                if (strTagName.Length > 0)
                {
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK PATIENT BY DX TAG", Patient.DFN.ToString(), strTagName, string.Empty);
                }
            }
        }

        #endregion

        #region Documents

        /// <summary>
        /// Loads the patient's TIU documents for the chosen timeframe (last 12 months at first)
        /// when the grid is unbound or tagged for a reload.
        /// </summary>
        private void RefreshDocumentTab()
        {
            Cursor.Current = Cursors.WaitCursor;

            if (cboDocumentTimeFrame.DataSource == null)
            {
                if (m_dsPatientView.Tables.IndexOf("DocumentTimeframes") == -1)
                {
                    DataTable dtTimeframes = iCareUtilities.RPMSGetGlobalTable("ConsultsTimeframes", false).Copy();
                    dtTimeframes.TableName = "DocumentTimeframes";
                    m_dsPatientView.Tables.Add(dtTimeframes);
                }

                // "Loading" keeps cboDocumentTimeFrame_SelectedIndexChanged from reloading while
                // the list is bound.
                cboDocumentTimeFrame.Tag = "Loading";
                cboDocumentTimeFrame.DisplayMember = "DESC";
                cboDocumentTimeFrame.ValueMember = "CODE";
                cboDocumentTimeFrame.DataSource = m_dsPatientView.Tables["DocumentTimeframes"].Copy().DefaultView;
                for (int i = 0; i < cboDocumentTimeFrame.Items.Count; i++)
                {
                    if (((DataRowView)cboDocumentTimeFrame.Items[i])["CODE"].ToString() == "T-12M")
                    {
                        cboDocumentTimeFrame.SelectedIndex = i;
                        break;
                    }
                }
                cboDocumentTimeFrame.Tag = null;
            }

            if (ugdDocuments.DataSource != null && ugdDocuments.Tag == null)
            {
                return;
            }

            string strTimeframe = cboDocumentTimeFrame.SelectedValue == null ? string.Empty : cboDocumentTimeFrame.SelectedValue.ToString();
            // "ALL" is sent as an empty timeframe, as on the consults and orders tabs.
            if (strTimeframe == "ALL")
            {
                strTimeframe = string.Empty;
            }

            DataTable dtDocuments = DocManager.RPMSDataTable("BQI PATIENT DOCUMENTS^" + Patient.DFN.ToString() + "^" + strTimeframe, "tmp_Documents");
            ReplaceTable(dtDocuments, "tmp_Documents");
            ugdDocuments.DataSource = m_dsPatientView.Tables["tmp_Documents"];
            ugdDocuments.Tag = null;

            iCareUtilities.SetUGDisplayFormats(ugdDocuments);
            foreach (UltraGridRow ugr in ugdDocuments.Rows)
            {
                ugr.PerformAutoSize();
            }
            if (ugdDocuments.DisplayLayout.Bands[0].Columns.Exists("DATETIME"))
            {
                ugdDocuments.DisplayLayout.Bands[0].ResetSortedColumns();
                ugdDocuments.DisplayLayout.Bands[0].SortedColumns.Add("DATETIME", true);
            }
            SelectFirstRow(ugdDocuments);

            if (!ugdDocuments.Layouts.Exists("DesignTime"))
            {
                ugdDocuments.Layouts.Add("DesignTime");
                ugdDocuments.Layouts["DesignTime"].Load(ugdDocuments.DisplayLayout, PropertyCategories.All);
            }
            iCareUtilities.UpdateStatusBarRowCounts(ugdDocuments, ustsDocuments);
        }

        #endregion

        #region Flags

        /// <summary>
        /// Hides ("Clear") or shows again ("Show") the selected flags: each selected row whose
        /// FLAG_ACTION matches the action is sent as BQI UPDATE FLAGS, and on RESULT 1 its status
        /// and action swap here and in every other open flag list.
        /// </summary>
        private void ActUponSelectedFlag(string strAction)
        {
            if (m_dsPatientView.Tables.IndexOf("Alerts") == -1 || ugdAlerts.Selected.Rows.Count == 0)
            {
                return;
            }

            DataTable dtActed = m_dsPatientView.Tables["Alerts"].Clone();
            foreach (UltraGridRow ugr in ugdAlerts.Selected.Rows)
            {
                dtActed.ImportRow(((DataRowView)ugr.ListObject).Row);
            }

            foreach (DataRow dr in dtActed.Rows)
            {
                string strFlagAction = iCareUtilities.RowToValStr(dr, "FLAG_ACTION");
                if ((strAction == "Clear" && strFlagAction != "H") || (strAction == "Show" && strFlagAction != "S"))
                {
                    continue;
                }

                string strFlagDefIEN = iCareUtilities.RowToValStr(dr, "FLAG_DEF_IEN");
                string strFlagIEN = iCareUtilities.RowToValStr(dr, "FLAG_IEN");
                string strDFN = iCareUtilities.RowToValStr(dr, "DFN");
                DataTable dtResult = DocManager.RPMSDataTable("BQI UPDATE FLAGS^" + strFlagDefIEN + "^" + strFlagIEN + "^" + strDFN + "^" + strFlagAction, "FlagAction");
                if (dtResult.Rows.Count > 0 && iCareUtilities.RowToValInt(dtResult.Rows[0], "RESULT") == 1)
                {
                    iCareUtilities.UpdateFlagRow(m_dsPatientView.Tables["Alerts"], strFlagDefIEN, strFlagIEN, strDFN, strAction);
                    // Keeps the flags window and open panels in step; it also updates this
                    // view's grid again, which leaves the row as it is.
                    iCareDocumentManager.Current.RefreshSessionFlags(strFlagDefIEN, strFlagIEN, strDFN, strAction);
                }
            }

            ugdAlerts.Selected.Rows.Clear();
            if (ugdAlerts.Rows.Count > 0)
            {
                ugdAlerts.Rows[0].Activate();
                ugdAlerts.Rows[0].Selected = true;
                ((ISelectionManager)ugdAlerts).SetPivotItem(ugdAlerts.Rows[0], false);
            }

            iCareUtilities.EnableFlagActions(ugdAlerts, utbmFlags);
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmPatientMain);
        }

        #endregion

        #region Cover sheet and snapshot columns

        private void AdjustCoverSheetLeftColumn()
        {
            AdjustColumn(splCoverSheetLeftCol, splCoverSheetLeftColTop, uegbVisits, uegbSchedAppts, uegbProviders);
        }

        private void AdjustCoverSheetRightColumn()
        {
            AdjustColumn(splCoverSheetRightCol, splCoverSheetRightColTop, uegbInsurance, uegbPanels, uegbRegisters);
        }

        private void AdjustSnapshotLeftColumn()
        {
            AdjustColumn(splSnapShotLeftCol, splSnapShotLeftColTop, uegbSnapDiagTags, uegbFamilyHistory, uegbReproductiveFactors);
        }

        private void AdjustSnapshotRightColumn()
        {
            AdjustColumn(splSnapShotRightCol, splSnapShotRightColTop, uegbLastMeasurements, uegbLastRoutineEvents, uegbCMET);
        }

        /// <summary>
        /// Shares a column's height among its three group boxes (two in the top split, one below)
        /// after one of them was expanded or collapsed: a collapsed box keeps only its heading and
        /// its splitter is fixed; the expanded boxes share the rest and stay resizable.
        /// </summary>
        private static void AdjustColumn(SplitContainer splOuter, SplitContainer splTop,
            UltraExpandableGroupBox uegbTop1, UltraExpandableGroupBox uegbTop2, UltraExpandableGroupBox uegbBottom)
        {
            int iCollapsed = m_conUltExpGrpBoxMinHgt_Collapsed;

            // Top split: the two upper boxes
            int iTopSpace = splTop.Height - splTop.SplitterWidth;
            if (uegbTop1.Expanded && uegbTop2.Expanded)
            {
                splTop.IsSplitterFixed = false;
                SetSplitterDistance(splTop, iTopSpace / 2);
            }
            else if (uegbTop1.Expanded)
            {
                SetSplitterDistance(splTop, iTopSpace - iCollapsed);
                splTop.IsSplitterFixed = true;
            }
            else
            {
                SetSplitterDistance(splTop, iCollapsed);
                splTop.IsSplitterFixed = true;
            }

            // Outer split: the upper pair against the bottom box
            bool bTopExpanded = uegbTop1.Expanded || uegbTop2.Expanded;
            int iOuterSpace = splOuter.Height - splOuter.SplitterWidth;
            if (bTopExpanded && uegbBottom.Expanded)
            {
                splOuter.IsSplitterFixed = false;
                // Two boxes above, one below: two thirds of the height go to the top.
                SetSplitterDistance(splOuter, iOuterSpace * 2 / 3);
            }
            else if (bTopExpanded)
            {
                SetSplitterDistance(splOuter, iOuterSpace - iCollapsed);
                splOuter.IsSplitterFixed = true;
            }
            else
            {
                SetSplitterDistance(splOuter, splOuter.Panel1MinSize);
                splOuter.IsSplitterFixed = true;
            }
        }

        /// <summary>
        /// Sets the splitter within the limits the panels' minimum sizes allow; a container too
        /// small for both minimums is left as it is.
        /// </summary>
        private static void SetSplitterDistance(SplitContainer spl, int iDistance)
        {
            int iMin = spl.Panel1MinSize;
            int iMax = spl.Height - spl.SplitterWidth - spl.Panel2MinSize;
            if (iMax < iMin)
            {
                return;
            }
            spl.SplitterDistance = Math.Max(iMin, Math.Min(iMax, iDistance));
        }

        #endregion

        #region Grid tool tips

        /// <summary>
        /// Empties a grid's tooltip; the short delays keep the next tip quick to appear.
        /// </summary>
        private void ClearToolTipMsg(ToolTip tt, UltraGrid ugd)
        {
            if (tt != null)
            {
                tt.Active = true;
                tt.SetToolTip(ugd, string.Empty);
                tt.AutoPopDelay = 0;
                tt.InitialDelay = 100;
                tt.ReshowDelay = 100;
            }
        }

        /// <summary>
        /// Tooltip text for the CMET grids (snapshot CMET, queued, tracked, planned and past
        /// events). For a cell it is the full text kept in the row's HIDE_ column (the result text
        /// up to its first field separator); for a header it is the column help of the
        /// CMET help tables, or the caption.
        /// </summary>
        private void CreateToolTipMsg(bool bByCell, object oObject, UltraGrid ugdSender)
        {
            strToolTipMsg = string.Empty;
            strToolTipTitle = string.Empty;

            if (!bByCell)
            {
                Infragistics.Win.UltraWinGrid.ColumnHeader chHeader = (Infragistics.Win.UltraWinGrid.ColumnHeader)oObject;
                string strColKey = chHeader.Column.Key;
                string strHelpTable = string.Empty;
                string strHelpCode = string.Empty;
                switch (ugdSender.Name)
                {
                    case "ugdQueuedEvents":
                        strHelpTable = "CareMgmtMainHelp";
                        strHelpCode = CmetHelpCode("BTPWQ", strColKey);
                        break;
                    case "ugdTrackedEvents":
                        strHelpTable = "CMETTrackedEventsHelp";
                        strHelpCode = CmetHelpCode("BTPWT", strColKey);
                        break;
                    case "ugdPlannedEvents":
                        strHelpTable = "CMETPlannedEventsHelp";
                        strHelpCode = CmetHelpCode("BTPWN", strColKey);
                        break;
                }

                strToolTipMsg = chHeader.Caption;
                if (strHelpTable.Length == 0 || strHelpCode.Length == 0)
                {
                    return;
                }

                DataTable dtHelp = iCareUtilities.RPMSGetGlobalTable(strHelpTable, false).Copy();
                dtHelp.PrimaryKey = new DataColumn[] { dtHelp.Columns["CODE"] };
                DataRow drHelp = dtHelp.Rows.Find(strHelpCode);
                string strHelpText = drHelp == null ? string.Empty : iCareUtilities.RowToValStr(drHelp, "REPORT_TEXT");
                if (strHelpText.Length > 0)
                {
                    strToolTipTitle = chHeader.Caption;
                    strToolTipMsg = strHelpText;
                }
                return;
            }

            UltraGridCell ugcCell = (UltraGridCell)oObject;
            string strKey = ugcCell.Column.Key;
            string strHideKey = strKey == "PRECEDING_EVENT" ? "HIDE_PRVEVT" : "HIDE_" + strKey;

            if (strKey == "ORDERED" && iCareUtilities.UGCToStr(ugcCell.Row, "ORDERED") == "Y")
            {
                strToolTipMsg = "Order #: " + iCareUtilities.UGCToStr(ugcCell.Row, "HIDE_ORD_NUM")
                    + "      Order Date: " + iCareUtilities.UGCToStr(ugcCell.Row, "HIDE_ORD_DT");
                return;
            }

            if (strKey == "COMMUNITY")
            {
                CreatePatientListToolTipMsg(ugcCell.Row.Cells["COMMUNITY"].Text);
                return;
            }

            if (!ugcCell.Band.Columns.Exists(strHideKey))
            {
                return;
            }

            string strHidden = iCareUtilities.UGCToStr(ugcCell.Row, strHideKey);
            if (strKey == "RESULT")
            {
                // The result text ends at the first field separator; what follows is the result's
                // reference for opening it.
                int iSeparator = strHidden.IndexOf('\u001C');
                if (iSeparator >= 0)
                {
                    strHidden = strHidden.Substring(0, iSeparator);
                }
            }
            strToolTipMsg = strHidden;
        }

        /// <summary>
        /// The CMET help code of a column: the grid's prefix and a column suffix (for example
        /// BTPWT + FND for FINDINGS); empty when the column has no help entry.
        /// </summary>
        private static string CmetHelpCode(string strPrefix, string strColKey)
        {
            switch (strColKey)
            {
                case "CATEGORY":
                    return strPrefix + "CAT";
                case "EVENT":
                case "PLANNED_EVENT":
                    return strPrefix + "ENM";
                case "EVNT_DATE":
                case "PLANNED_EVNT_DATE":
                    return strPrefix + "EDT";
                case "RESULT":
                    return strPrefix + "RES";
                case "STATUS":
                    return strPrefix + "STS";
                case "FINDINGS":
                    return strPrefix + "FND";
                case "FOLLOW_UPS":
                    return strPrefix + "FUP";
                case "NOTIFICATIONS":
                    return strPrefix + "NOT";
                case "STATE":
                    return strPrefix + "STA";
                case "PRECEDING_EVENT":
                    return strPrefix + "PEV";
                default:
                    return string.Empty;
            }
        }

        #endregion
    }
}

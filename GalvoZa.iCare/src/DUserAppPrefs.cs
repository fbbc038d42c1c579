/*
 * Fills a user-preferences dialog from server query results. InitializeForm sets the layout for
 * wizard mode or normal mode, loads the predefined panel list, then calls each section's Init
 * method and clears that section's dirty flag. The IPC part fetches panels, releases, timeframes
 * and views, binds them to combo boxes and a measure tree, and then restores each IPC tab's saved
 * choices from a preference string of KEY=VALUE entries. Tables that must outlive one call are
 * kept in the shared dataset m_dsUserPrefs, which Dispose releases. The IPC tab Init methods need
 * InitIPC to have bound the combo boxes first, and change handlers are detached while some
 * selections are set in code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

namespace GalvoZa.iCare
{
    /// <summary>
    /// User Preference configuration form class
    /// </summary>
    public partial class DUserAppPrefs : Form
    {
        /// <summary>
        /// Initializes the form.
        /// </summary>
        public void InitializeForm()
        {
            // The try/finally puts the cursor back to the default even when a query or an Init
            // step throws. The exception itself still reaches the caller, and the steps after the
            // failing one do not run.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Controls returns only the direct children of utpcLayouts, so a combo box nested
                // inside another container on that tab is not in this list.
                this.m_lcbLayoutComboBoxes = this.utpcLayouts.Controls.Cast<Control>().OfType<ComboBox>().ToList();

                // In wizard mode the dialog shows the Introduction tab and only the Next button.
                // The title-bar control box is removed, so the dialog cannot be closed from there.
                // The Patient View, Panel View, Layouts, CMET and IPC tabs are hidden.
                if (this.WizardMode)
                {
                    this.utbcUserPrefs.Tabs["Introduction"].Visible = true;
                    this.ubtnNext.Visible = true;
                    this.ubtnBack.Visible = false;
                    this.ubtnOK.Visible = false;
                    this.ubtnCancel.Visible = false;
                    this.ControlBox = false;
                    this.utbcUserPrefs.Tabs["Patient View"].Visible = false;
                    this.utbcUserPrefs.Tabs["Panel View"].Visible = false;
                    this.utbcUserPrefs.Tabs["Layouts"].Visible = false;
                    this.utbcUserPrefs.Tabs["CMET"].Visible = false;
                    this.utbcUserPrefs.Tabs["IPC"].Visible = false;
                }
                else
                {
                    // Normal mode hides the Introduction tab and the wizard buttons and shows OK
                    // and Cancel. It leaves the visibility of the other tabs as it already is.
                    this.utbcUserPrefs.Tabs["Introduction"].Visible = false;
                    this.ubtnNext.Visible = false;
                    this.ubtnBack.Visible = false;
                    this.ubtnOK.Visible = true;
                    this.ubtnCancel.Visible = true;
                }

                // A copy of the predefined panel list goes into the shared dataset. The dataset
                // therefore holds a table of its own rather than the instance the query call
                // returned.
                string strQuery = "BQI GET PREDEF PANEL LIST";
                DataTable dtPredefPanels = iCareDocumentManager.Current.RPMSDataTable(strQuery, "tmp_Predefs");
                this.m_dsUserPrefs.Tables.Add(dtPredefPanels.Copy());

                // Each dirty flag is cleared right after its section's Init call. Any marking of
                // the section as changed that happens while its controls are being filled is
                // discarded, and the section starts out unchanged. The default-patients and flag
                // sections also start with their Was...Saved flags false.
                this.InitDefMyPats();
                this.IsDefDirty = false;
                this.WasDefSaved = false;

                this.InitFlagSetup();
                this.IsFlagDirty = false;
                this.WasFlagSaved = false;

                this.InitStartupView();
                this.IsStartupDirty = false;
                this.IsPatientViewDirty = false;

                // When the panel view's starting tab was forced, the panel view starts out dirty
                // instead of clean. The forced value is then treated as a pending change even if
                // the user touches nothing.
                if (this.blnPanelViewStartingTabForcedSet)
                {
                    this.IsPanelViewDirty = true;
                }
                else
                {
                    this.IsPanelViewDirty = false;
                }

                this.InitCommAlertSetup();

                this.InitQueuedEvents();
                this.IsQueuedEventsDirty = false;

                this.InitTrackedEvents();
                this.IsTrackedEventsDirty = false;

                this.InitPlannedEvents();
                this.IsPlannedEventsDirty = false;

                this.InitPanelQueuedEvents();
                this.IsPanelQueuedEventsDirty = false;

                // InitIPC fills every IPC tab in one call, so all five IPC dirty flags are cleared
                // together only after it returns.
                this.InitIPC();
                this.IsIPCPatientDetailDirty = false;
                this.IsIPCProviderDetailDirty = false;
                this.IsIPCProviderAggDirty = false;
                this.IsIPCTeamAggDirty = false;
                this.IsIPCFacilityAggDirty = false;

                this.InitLayoutsView();
            }
            finally
            {
                // Runs on both the normal and the exception path, so the wait cursor set above
                // never stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true. These are the designer's
            // component container and the preferences dataset with every table added to it.
            // base.Dispose runs in both cases.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }

                if (this.m_dsUserPrefs != null)
                {
                    this.m_dsUserPrefs.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Prepares and initializes the IPC components
        /// </summary>
        private void InitIPC()
        {
            // Fetches the full panel list and keeps only rows whose IPC_PANEL is exactly 'YES'.
            // ToTable copies the filtered rows into a new table, so the combo data is separate
            // from dtAllPanelData.
            string strQuery = "BQI GET PANEL LIST";
            DataTable dtAllPanelData = iCareDocumentManager.Current.RPMSDataTable(strQuery, "tmp_IPCPatientDetail");
            dtAllPanelData.DefaultView.RowFilter = "IPC_PANEL = 'YES'";
            DataTable dtIPCPanelData = dtAllPanelData.DefaultView.ToTable();

            // The patient-detail panel combo is bound only once. On a later call the query above
            // still runs, but its result is not bound. A blank row with PANEL_IEN 0 lets the user
            // choose no panel, and sorting by PANEL_NAME puts that empty name ahead of every
            // non-empty name.
            if (cbPatDetPanel.DataSource == null)
            {
                cbPatDetPanel.DisplayMember = "PANEL_NAME";
                cbPatDetPanel.ValueMember = "PANEL_IEN";
                DataRow drNewNull = dtIPCPanelData.NewRow();
                drNewNull["PANEL_NAME"] = "";
                drNewNull["PANEL_IEN"] = 0;
                dtIPCPanelData.Rows.Add(drNewNull);
                dtIPCPanelData.DefaultView.Sort = "PANEL_NAME";
                cbPatDetPanel.DataSource = dtIPCPanelData.DefaultView;
            }
            
            // The default view still carries the IPC_PANEL = 'YES' filter, so the provider-detail
            // combo gets the same filtered rows in a second table. Combos bound to one view share
            // a single currency manager in the form's binding context, which would keep their
            // selections in step; separate tables keep the two independent.
            DataTable dtProvIPCPanelData = dtAllPanelData.DefaultView.ToTable();            
            if (cbProvDetPanel.DataSource == null)
            {
                cbProvDetPanel.DisplayMember = "PANEL_NAME";
                cbProvDetPanel.ValueMember = "PANEL_IEN";
                DataRow drNewNull = dtProvIPCPanelData.NewRow();
                drNewNull["PANEL_NAME"] = "";
                drNewNull["PANEL_IEN"] = 0;
                dtProvIPCPanelData.Rows.Add(drNewNull);
                dtProvIPCPanelData.DefaultView.Sort = "PANEL_NAME";
                cbProvDetPanel.DataSource = dtProvIPCPanelData.DefaultView;
            }

            strQuery = "BQI GET IPC RELEASES";
            // Each release combo gets its own copy of the release list, for the same reason the
            // two panel combos do. Only the clinic-detail copy is filtered, and it drops rows
            // whose CODE is exactly 'IPC4/IPC5'.
            DataTable dtIPCReleaseData = iCareDocumentManager.Current.RPMSDataTable(strQuery, "tmp_IPCVersions").DefaultView.ToTable();            
            DataTable dtIPCReleasesPatDet = dtIPCReleaseData.Copy();
            DataTable dtIPCReleasesPanelDet = dtIPCReleaseData.Copy();            
            DataTable dtIPCReleasesProvAgg = dtIPCReleaseData.Copy();
            DataTable dtIPCReleasesTeamAgg = dtIPCReleaseData.Copy();
            DataTable dtIPCReleasesFacAgg = dtIPCReleaseData.Copy();            
            DataTable dtIPCReleasesClinicDetail = dtIPCReleaseData.Copy();
            dtIPCReleasesClinicDetail.DefaultView.RowFilter = "CODE <> 'IPC4/IPC5'";
            DataTable dtIPCReleasesClinicDetailFiltered = dtIPCReleasesClinicDetail.DefaultView.ToTable();
                        
            cboIPCReleasesPatDet.DisplayMember = "CODE";
            cboIPCReleasesPatDet.ValueMember = "CODE";
            // Unlike the panel and view combos, the release combos are rebound on every call.
            // Their SelectedIndexChanged handler is detached while DataSource is assigned, because
            // binding moves the selection and would otherwise run the handler before the saved
            // preferences are restored. Removing a newly created delegate works because delegates
            // with the same target and method compare equal.
            this.cboIPCReleasesPatDet.SelectedIndexChanged -= new System.EventHandler(this.cboIPCReleasesPatDet_SelectedIndexChanged);
            cboIPCReleasesPatDet.DataSource = dtIPCReleasesPatDet.DefaultView;
            this.cboIPCReleasesPatDet.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesPatDet_SelectedIndexChanged); 

            cboIPCReleasesPanelDet.DisplayMember = "CODE";
            cboIPCReleasesPanelDet.ValueMember = "CODE";
            this.cboIPCReleasesPanelDet.SelectedIndexChanged -= new System.EventHandler(this.cboIPCReleasesPanelDet_SelectedIndexChanged);
            cboIPCReleasesPanelDet.DataSource = dtIPCReleasesPanelDet.DefaultView;
            this.cboIPCReleasesPanelDet.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesPanelDet_SelectedIndexChanged);            

            cboIPCReleasesProvAgg.DisplayMember = "CODE";
            cboIPCReleasesProvAgg.ValueMember = "CODE";
            this.cboIPCReleasesProvAgg.SelectedIndexChanged -= new System.EventHandler(this.cboIPCReleasesProvAgg_SelectedIndexChanged);
            cboIPCReleasesProvAgg.DataSource = dtIPCReleasesProvAgg.DefaultView;
            this.cboIPCReleasesProvAgg.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesProvAgg_SelectedIndexChanged);

            cboIPCReleasesTeamAgg.DisplayMember = "CODE";
            cboIPCReleasesTeamAgg.ValueMember = "CODE";
            this.cboIPCReleasesTeamAgg.SelectedIndexChanged -= new System.EventHandler(this.cboIPCReleasesTeamAgg_SelectedIndexChanged);
            cboIPCReleasesTeamAgg.DataSource = dtIPCReleasesTeamAgg.DefaultView;
            this.cboIPCReleasesTeamAgg.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesTeamAgg_SelectedIndexChanged);

            cboIPCReleasesFacAgg.DisplayMember = "CODE";
            cboIPCReleasesFacAgg.ValueMember = "CODE";
            this.cboIPCReleasesFacAgg.SelectedIndexChanged -= new System.EventHandler(this.cboIPCReleasesFacAgg_SelectedIndexChanged);
            cboIPCReleasesFacAgg.DataSource = dtIPCReleasesFacAgg.DefaultView;
            this.cboIPCReleasesFacAgg.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesFacAgg_SelectedIndexChanged);

            cboIPCReleasesClinicDetail.DisplayMember = "CODE";
            cboIPCReleasesClinicDetail.ValueMember = "CODE";
            this.cboIPCReleasesClinicDetail.SelectedIndexChanged -= new System.EventHandler(this.cboIPCReleasesClinicDetail_SelectedIndexChanged);
            // The clinic-detail combo is bound to the filtered copy, so 'IPC4/IPC5' is never among
            // its items.
            cboIPCReleasesClinicDetail.DataSource = dtIPCReleasesClinicDetailFiltered.DefaultView;
            this.cboIPCReleasesClinicDetail.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesClinicDetail_SelectedIndexChanged);

            // The weekly and monthly timeframe tables are stored in the shared dataset. An
            // existing table with the same name is removed first, because a DataSet throws when a
            // second table with a name it already holds is added. These two tables are added as
            // returned, not copied.
            strQuery = "BQI GET TIMEFRAMES^IPWRANGE";
            DataTable dtTimeframesAsOfSunday = iCareDocumentManager.Current.RPMSDataTable(strQuery, "tmp_IPCWeeklyTimeframes");
            if (this.m_dsUserPrefs.Tables.IndexOf("tmp_IPCWeeklyTimeframes") != -1)
            {
                this.m_dsUserPrefs.Tables.Remove("tmp_IPCWeeklyTimeframes");
            }

            this.m_dsUserPrefs.Tables.Add(dtTimeframesAsOfSunday);

            strQuery = "BQI GET TIMEFRAMES^IPMRANGE";
            DataTable dtTimeframesAsOfMonthEnd = iCareDocumentManager.Current.RPMSDataTable(strQuery, "tmp_IPCMonthlyTimeframes");
            if (this.m_dsUserPrefs.Tables.IndexOf("tmp_IPCMonthlyTimeframes") != -1)
            {
                this.m_dsUserPrefs.Tables.Remove("tmp_IPCMonthlyTimeframes");
            }

            this.m_dsUserPrefs.Tables.Add(dtTimeframesAsOfMonthEnd);

            strQuery = "BQI GET IPC VIEW";
            // Every view combo gets its own copy of the view list, sorted by VIEW, and is bound
            // only while it has no data source. Its handler is detached during binding, as for the
            // release combos. Sorting a DefaultView orders only that view, not the rows of the
            // copies taken from it.
            DataTable dtIPCViews = iCareDocumentManager.Current.RPMSDataTable(strQuery, "tmp_Periods").DefaultView.ToTable();
            DataTable dtPAIPCViews = dtIPCViews.Copy();
            DataTable dtFAIPCViews = dtIPCViews.Copy();            
            DataTable dtCDIPCViews = dtIPCViews.Copy();

            if (cboPAView.DataSource == null)
            {
                this.cboPAView.DisplayMember = "VIEW";
                this.cboPAView.ValueMember = "VIEW";
                dtIPCViews.DefaultView.Sort = "VIEW";
                this.cboPAView.SelectedIndexChanged -= new System.EventHandler(this.cboPAView_SelectedIndexChanged);
                cboPAView.DataSource = dtIPCViews.DefaultView;
                this.cboPAView.SelectedIndexChanged += new System.EventHandler(this.cboPAView_SelectedIndexChanged);
            }

            if (cboFAView.DataSource == null)
            {
                this.cboFAView.DisplayMember = "VIEW";
                this.cboFAView.ValueMember = "VIEW";
                dtPAIPCViews.DefaultView.Sort = "VIEW";
                this.cboFAView.SelectedIndexChanged -= new System.EventHandler(this.cboFAView_SelectedIndexChanged);
                cboFAView.DataSource = dtPAIPCViews.DefaultView;
                this.cboFAView.SelectedIndexChanged += new System.EventHandler(this.cboFAView_SelectedIndexChanged);
            }

            if (cboTAView.DataSource == null)
            {
                this.cboTAView.DisplayMember = "VIEW";
                this.cboTAView.ValueMember = "VIEW";
                dtFAIPCViews.DefaultView.Sort = "VIEW";
                this.cboTAView.SelectedIndexChanged -= new System.EventHandler(this.cboTAView_SelectedIndexChanged);
                cboTAView.DataSource = dtFAIPCViews.DefaultView;
                this.cboTAView.SelectedIndexChanged += new System.EventHandler(this.cboTAView_SelectedIndexChanged);
            }

            if (cboCDView.DataSource == null)
            {
                this.cboCDView.DisplayMember = "VIEW";
                this.cboCDView.ValueMember = "VIEW";
                dtCDIPCViews.DefaultView.Sort = "VIEW";
                this.cboCDView.SelectedIndexChanged -= new System.EventHandler(this.cboCDView_SelectedIndexChanged);
                cboCDView.DataSource = dtCDIPCViews.DefaultView;
                this.cboCDView.SelectedIndexChanged += new System.EventHandler(this.cboCDView_SelectedIndexChanged);
            }

            // The tab Init methods run only after every combo is bound. They restore saved choices
            // by searching the combos' items, and the two detail tabs also read the selected
            // release to fetch their categories.
            this.InitIPCPatientDetail();
            this.InitIPCProviderDetail();
            this.InitIPCClinicDetail();
            this.InitIPCProviderAgg();
            this.InitIPCTeamAgg();
            this.InitIPCFacilityAgg();
        }

        /// <summary>
        /// Initializes the tab containing IPC clinic selection components.
        /// </summary>
        private void InitIPCClinicDetail()
        {
            string strClinicDetailPrefsQuery = "";
            string strClinicDetailPrefs = "";

            // Saved clinic-detail preferences are read only when the query returns exactly one
            // row. With zero or several rows the string stays empty, the release and view combos
            // end with no selection unless an item's value is itself empty, and the timeframe
            // combo keeps its current selection.
            strClinicDetailPrefsQuery = "BQI GET IPC PREFS^CD";
            DataTable dtPatientDetailRows = iCareDocumentManager.Current.RPMSDataTable(strClinicDetailPrefsQuery, "tmp_UserEventIPCClinicDetail");
            if (dtPatientDetailRows.Rows.Count == 1)
            {
                strClinicDetailPrefs = iCareUtilities.RowToValStr(dtPatientDetailRows.Rows[0], "PARMS");
            }

            string strVersion = string.Empty;
            string strView = string.Empty;
            string strTimeframe = string.Empty;
            // PARMS holds entries separated by character code 28, each of the form KEY=VALUE. An
            // entry is used only if it splits into exactly two parts. For example, "VIEW=A" sets
            // strView to "A", while "VIEW=A=B", an entry without '=' and any unknown key are
            // ignored. If a key repeats, its last value wins.
            foreach (string strKeyValue in strClinicDetailPrefs.Split((char)28))
            {
                string[] strValue = strKeyValue.Split('=');
                if (strValue.Length == 2)
                {
                    switch (strValue[0].ToString())
                    {
                        case "VERSION":
                                strVersion = strValue[1].ToString();
                                break;
                        case "VIEW":
                                strView = strValue[1].ToString();
                                break;
                        case "TMFRAME":
                                strTimeframe = strValue[1].ToString();
                                break;
                    }
                }
            }

            // The selection is cleared with the handler detached, so clearing does not run the
            // handler. The handler is attached again before the search, so a match found below
            // does raise SelectedIndexChanged. If no item's CODE equals the saved version, the
            // combo stays empty.
            this.cboIPCReleasesClinicDetail.SelectedIndexChanged -= new System.EventHandler(this.cboIPCReleasesClinicDetail_SelectedIndexChanged);
            this.cboIPCReleasesClinicDetail.SelectedIndex = -1;
            this.cboIPCReleasesClinicDetail.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesClinicDetail_SelectedIndexChanged);
            for (int i = 0; i < this.cboIPCReleasesClinicDetail.Items.Count; i++)
            {
                if ((((DataRowView)this.cboIPCReleasesClinicDetail.Items[i])["CODE"]).ToString() == strVersion)
                {
                    cboIPCReleasesClinicDetail.SelectedIndex = i;
                    break;
                }
            }

            // Same clearing and search for the clinic view combo, matching the saved view against
            // each item's VIEW column.
            this.cboCDView.SelectedIndexChanged -= new System.EventHandler(this.cboCDView_SelectedIndexChanged);
            this.cboCDView.SelectedIndex = -1;
            this.cboCDView.SelectedIndexChanged += new System.EventHandler(this.cboCDView_SelectedIndexChanged);
            for (int i = 0; i < this.cboCDView.Items.Count; i++)
            {
                if ((((DataRowView)this.cboCDView.Items[i])["VIEW"]).ToString() == strView)
                {
                    cboCDView.SelectedIndex = i;
                    break;
                }
            }

            // The timeframe combo is neither cleared nor detached first. A match raises its
            // handler if one is attached, and with no match its earlier selection remains. Its
            // items must be DataRowView rows with a DESC column for the cast and lookup to
            // succeed.
            for (int i = 0; i < this.cboCDTimeframe.Items.Count; i++)
            {
                if ((((DataRowView)this.cboCDTimeframe.Items[i])["DESC"]).ToString() == strTimeframe)
                {
                    cboCDTimeframe.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Initializes the tab containing IPC facility aggregate view selection components.
        /// </summary>
        private void InitIPCFacilityAgg()
        {
            string strFacilityViewPrefsQuery = "";
            string strFacilityViewPrefs = "";

            // Same steps as the clinic-detail tab, applied to the FA preferences and to the
            // facility release, view and timeframe combos. The preferences are used only when
            // exactly one row comes back.
            strFacilityViewPrefsQuery = "BQI GET IPC PREFS^FA";
            DataTable dtFacilityViewRows = iCareDocumentManager.Current.RPMSDataTable(strFacilityViewPrefsQuery, "tmp_UserEventIPCFacilityAgg");
            if (dtFacilityViewRows.Rows.Count == 1)
            {
                strFacilityViewPrefs = iCareUtilities.RowToValStr(dtFacilityViewRows.Rows[0], "PARMS");
            }

            string strVersion = string.Empty;
            string strView = string.Empty;
            string strTimeframe = string.Empty;
            // Entries are split on character code 28, and only two-part KEY=VALUE entries with
            // VERSION, VIEW or TMFRAME keys are kept.
            foreach (string strKeyValue in strFacilityViewPrefs.Split((char)28))
            {
                string[] strValue = strKeyValue.Split('=');
                if (strValue.Length == 2)
                {
                    switch (strValue[0].ToString())
                    {
                        case "VERSION":
                            strVersion = strValue[1].ToString();
                            break;
                        case "VIEW":
                            strView = strValue[1].ToString();
                            break;
                        case "TMFRAME":
                            strTimeframe = strValue[1].ToString();
                            break;
                    }
                }
            }

            // Clearing happens with the handler detached, but a match found in the loop runs it.
            // An unmatched saved version leaves the combo empty.
            this.cboIPCReleasesFacAgg.SelectedIndexChanged -= new System.EventHandler(this.cboIPCReleasesFacAgg_SelectedIndexChanged);
            this.cboIPCReleasesFacAgg.SelectedIndex = -1;
            this.cboIPCReleasesFacAgg.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesFacAgg_SelectedIndexChanged);
            for (int i = 0; i < this.cboIPCReleasesFacAgg.Items.Count; i++)
            {
                if ((((DataRowView)this.cboIPCReleasesFacAgg.Items[i])["CODE"]).ToString() == strVersion)
                {
                    cboIPCReleasesFacAgg.SelectedIndex = i;
                    break;
                }
            }

            this.cboFAView.SelectedIndexChanged -= new System.EventHandler(this.cboFAView_SelectedIndexChanged);           
            this.cboFAView.SelectedIndex = -1;
            this.cboFAView.SelectedIndexChanged += new System.EventHandler(this.cboFAView_SelectedIndexChanged);
            for (int i = 0; i < this.cboFAView.Items.Count; i++)
            {
                if ((((DataRowView)this.cboFAView.Items[i])["VIEW"]).ToString() == strView)
                {
                    cboFAView.SelectedIndex = i;
                    break;
                }
            }

            // The facility timeframe combo keeps its previous selection when no DESC matches.
            for (int i = 0; i < this.cboFATimeframe.Items.Count; i++)
            {
                if ((((DataRowView)this.cboFATimeframe.Items[i])["DESC"]).ToString() == strTimeframe)
                {
                    cboFATimeframe.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Initializes the tab containing IPC patient detail view selection components.
        /// </summary>
        private void InitIPCPatientDetail()
        {
            string strPatientDetailPrefsQuery = "";
            string strPatientDetailPrefs = "";

            // Patient-detail preferences come from the PD query and are used only when exactly one
            // row is returned.
            strPatientDetailPrefsQuery = "BQI GET IPC PREFS^PD";
            DataTable dtPatientDetailRows = iCareDocumentManager.Current.RPMSDataTable(strPatientDetailPrefsQuery, "tmp_UserEventIPCPatientDetail");
            if (dtPatientDetailRows.Rows.Count == 1)
            {
                strPatientDetailPrefs = iCareUtilities.RowToValStr(dtPatientDetailRows.Rows[0], "PARMS");
            }

            // Unlike the aggregate tabs, entries are applied while they are parsed. PANEL sets
            // SelectedValue, which is matched against PANEL_IEN. The value of CAT is split on
            // character code 29 into a list of category IENs, which is used once the category
            // table is loaded.
            string[] strPrefsSplit = strPatientDetailPrefs.Split((char)28);
            string[] strCategoriesSplit = null;
            foreach (string strKeyValue in strPrefsSplit)
            {
                string[] strValue = strKeyValue.Split('=');
                if (strValue.Length == 2)
                {
                    switch (strValue[0].ToString())
                    {
                        case "PANEL":
                            cbPatDetPanel.SelectedValue = strValue[1].ToString();
                            break;
                        case "VERSION":
                            // For VERSION, the previous index is remembered and put back if no
                            // release has that CODE. An unknown saved version therefore leaves
                            // whatever binding or an earlier entry selected, instead of an empty
                            // combo. The handler stays detached the whole time, so restoring the
                            // release does not raise it.
                            this.cboIPCReleasesPatDet.SelectedIndexChanged -= new System.EventHandler(this.cboIPCReleasesPatDet_SelectedIndexChanged);
                            int intPrevPatDetIndex = cboIPCReleasesPatDet.SelectedIndex;
                            cboIPCReleasesPatDet.SelectedValue = strValue[1].ToString();
                            if (cboIPCReleasesPatDet.SelectedIndex == -1)
                            {
                                cboIPCReleasesPatDet.SelectedIndex = intPrevPatDetIndex;
                            }
                            this.cboIPCReleasesPatDet.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesPatDet_SelectedIndexChanged);
                            break;
                        case "CAT":
                            strCategoriesSplit = strValue[1].Split((char)29);
                            break;
                    }
                }                
            }
            
            // Categories are fetched for whichever release is selected at this point, so the saved
            // version, or the fallback kept above, decides which measures the tree offers.
            String strIPCCategoriesQuery = "BQI GET IPC CATEGORIES^" + cboIPCReleasesPatDet.SelectedValue.ToString();
            DataTable dtPatientDetCatInfo = iCareDocumentManager.Current.RPMSDataTable(strIPCCategoriesQuery, "tmp_IPCPDCategories");
            // IEN becomes a case-sensitive primary key so that Rows.Find below matches a saved IEN
            // exactly; "a1" and "A1" are different keys. Setting the key requires the IEN values
            // to be unique and non-null.
            dtPatientDetCatInfo.CaseSensitive = true;
            DataColumn dcKey = dtPatientDetCatInfo.Columns["IEN"];
            DataColumn[] dca = new DataColumn[] { dcKey };
            dtPatientDetCatInfo.PrimaryKey = dca;

            // The tree gets one top-level node per distinct CAT1, keyed by its text, and under it
            // one child per distinct CAT2. A row's IEN goes into the DataKey of the child when
            // CAT2 is present, otherwise into the CAT1 node itself. Rows with empty CAT1 are
            // skipped. Nodes already present are reused. Example: rows (1, A, "") and (2, A, B)
            // give node A with DataKey 1 and child B with DataKey 2.
            foreach (DataRowView drCategory in dtPatientDetCatInfo.DefaultView)
            {
                string strIEN = iCareUtilities.RowToValStr(drCategory.Row, "IEN");
                string strCat1 = iCareUtilities.RowToValStr(drCategory.Row, "CAT1");
                string strCat2 = iCareUtilities.RowToValStr(drCategory.Row, "CAT2");
                if (strCat1.Length > 0)
                {
                    if (this.utrPatientMeasureSet.Nodes.IndexOf(strCat1) == -1)
                    {
                        this.utrPatientMeasureSet.Nodes.Add(strCat1);
                        this.utrPatientMeasureSet.Nodes[strCat1].Override.NodeStyle = NodeStyle.CheckBox;
                    }
                    
                    if (strCat2.Length > 0)
                    {
                        if (this.utrPatientMeasureSet.Nodes[strCat1].Nodes.IndexOf(strCat2) == -1)
                        {
                            this.utrPatientMeasureSet.Nodes[strCat1].Nodes.Add(strCat2);
                            this.utrPatientMeasureSet.Nodes[strCat1].Nodes[strCat2].Override.NodeStyle = NodeStyle.CheckBox;
                            this.utrPatientMeasureSet.Nodes[strCat1].Nodes[strCat2].DataKey = strIEN;
                        }
                    }
                    else
                    {
                        this.utrPatientMeasureSet.Nodes[strCat1].DataKey = strIEN;
                    }                    
                }
            }
            
            // Every top-level node that has children is switched back to a plain node but keeps
            // space for a checkbox. Only leaf nodes can then be checked, while parents still line
            // up with checkable top-level leaves.
            for (int i = 0; i < this.utrPatientMeasureSet.Nodes.Count; i++)
            {
                UltraTreeNode tnParentNode = this.utrPatientMeasureSet.Nodes[i];
                if (tnParentNode.HasNodes)
                {                    
                    tnParentNode.Override.NodeStyle = NodeStyle.Standard;
                    tnParentNode.Override.ReserveCheckBoxSpace = DefaultableBoolean.True;
                }
            }

            this.utrPatientMeasureSet.ExpandAll();

            // SelectedIPCPatDetCategory is created once in the dataset with the category table's
            // schema; Clone copies the columns and key but no rows. On later calls it is emptied,
            // so it holds only the categories restored by this load.
            if (this.m_dsUserPrefs.Tables.IndexOf("SelectedIPCPatDetCategory") == -1)
            {
                DataTable dtPatDetCategory = dtPatientDetCatInfo.Clone();
                dtPatDetCategory.TableName = "SelectedIPCPatDetCategory";
                this.m_dsUserPrefs.Tables.Add(dtPatDetCategory);
            }
            else
            {
                this.m_dsUserPrefs.Tables["SelectedIPCPatDetCategory"].Clear();
            }

            // Each non-empty saved IEN is looked up among the categories of the current release.
            // IENs not found there are dropped. ImportRow copies the found row into the selection
            // table.
            if (strCategoriesSplit != null)
            {
                foreach (string strCatEntry in strCategoriesSplit)
                {
                    if (strCatEntry.ToString() != "")
                    {
                        DataRow foundCatRow = dtPatientDetCatInfo.Rows.Find(strCatEntry.ToString());
                        if (foundCatRow != null)
                        {
                            this.m_dsUserPrefs.Tables["SelectedIPCPatDetCategory"].ImportRow(foundCatRow);
                        }
                    }
                }
            }
            
            // Each selected category's node is checked. The CAT1 node is found by key, and then
            // its CAT2 child when CAT2 is non-empty. Example: saved IENs "1" and "2" with the rows
            // above check node A and its child B. A category whose CAT1 has no node is skipped.
            foreach (DataRow drPatDetCategories in this.m_dsUserPrefs.Tables["SelectedIPCPatDetCategory"].Rows)
            {
                string strCat1 = iCareUtilities.RowToValStr(drPatDetCategories, "CAT1");
                string strCat2 = iCareUtilities.RowToValStr(drPatDetCategories, "CAT2");                                

                UltraTreeNode tnCurNode = this.utrPatientMeasureSet.GetNodeByKey(strCat1);
                if (tnCurNode != null)
                {
                    if (strCat2.Length > 0)
                    {
                        int inCat2Idx = tnCurNode.Nodes.IndexOf(strCat2);
                        tnCurNode = tnCurNode.Nodes[inCat2Idx];
                    }

                    tnCurNode.CheckedState = CheckState.Checked;
                }
            }
        }
        
        /// <summary>
        /// Initializes the tab containing IPC provider aggregate view selection components.
        /// </summary>
        private void InitIPCProviderAgg()
        {
            string strProviderViewPrefsQuery = "";
            string strProviderViewPrefs = "";

            // Same steps as the clinic-detail tab, applied to the PA preferences and to the
            // provider release, view and timeframe combos.
            strProviderViewPrefsQuery = "BQI GET IPC PREFS^PA";
            DataTable dtProviderViewRows = iCareDocumentManager.Current.RPMSDataTable(strProviderViewPrefsQuery, "tmp_UserEventIPCProviderAgg");
            if (dtProviderViewRows.Rows.Count == 1)
            {
                strProviderViewPrefs = iCareUtilities.RowToValStr(dtProviderViewRows.Rows[0], "PARMS");
            }

            string strVersion = string.Empty;
            string strView = string.Empty;
            string strTimeframe = string.Empty;
            foreach (string strKeyValue in strProviderViewPrefs.Split((char)28))
            {
                string[] strValue = strKeyValue.Split('=');
                if (strValue.Length == 2)
                {
                    switch (strValue[0].ToString())
                    {
                        case "VERSION":
                            strVersion = strValue[1].ToString();
                            break;
                        case "VIEW":
                            strView = strValue[1].ToString();
                            break;
                        case "TMFRAME":
                            strTimeframe = strValue[1].ToString();
                            break;
                    }
                }
            }

            // The release combo is cleared silently, then searched. A match raises its handler,
            // and no match leaves it empty.
            this.cboIPCReleasesProvAgg.SelectedIndexChanged -= new System.EventHandler(this.cboIPCReleasesProvAgg_SelectedIndexChanged);
            this.cboIPCReleasesProvAgg.SelectedIndex = -1;
            this.cboIPCReleasesProvAgg.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesProvAgg_SelectedIndexChanged);
            for (int i = 0; i < this.cboIPCReleasesProvAgg.Items.Count; i++)
            {
                if ((((DataRowView)this.cboIPCReleasesProvAgg.Items[i])["CODE"]).ToString() == strVersion)
                {
                    this.cboIPCReleasesProvAgg.SelectedIndex = i;
                    break;
                }
            }

            // The provider view combo follows the same pattern, matching on VIEW.
            this.cboPAView.SelectedIndexChanged -= new System.EventHandler(this.cboPAView_SelectedIndexChanged);         
            this.cboPAView.SelectedIndex = -1;
            this.cboPAView.SelectedIndexChanged += new System.EventHandler(this.cboPAView_SelectedIndexChanged);
            for (int i = 0; i < this.cboPAView.Items.Count; i++)
            {
                if ((((DataRowView)this.cboPAView.Items[i])["VIEW"]).ToString() == strView)
                {
                    this.cboPAView.SelectedIndex = i;
                    break;
                }
            }

            // The timeframe combo is not cleared first, so an unmatched saved timeframe keeps its
            // earlier selection.
            for (int i = 0; i < this.cboPATimeframe.Items.Count; i++)
            {
                if ((((DataRowView)this.cboPATimeframe.Items[i])["DESC"]).ToString() == strTimeframe)
                {
                    cboPATimeframe.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Initializes the tab containing IPC provider detail view selection components.
        /// </summary>
        private void InitIPCProviderDetail()
        {
            string strPatientDetailPrefsQuery = "";
            string strPatientDetailPrefs = "";

            // Same steps as InitIPCPatientDetail, but with the DP preferences, the provider panel
            // combo, the cboIPCReleasesPanelDet release combo, the provider measure tree and the
            // SelectedIPCProvDetCategory table.
            strPatientDetailPrefsQuery = "BQI GET IPC PREFS^DP";
            DataTable dtPatientDetailRows = iCareDocumentManager.Current.RPMSDataTable(strPatientDetailPrefsQuery, "tmp_UserEventIPCProviderDetail");
            if (dtPatientDetailRows.Rows.Count == 1)
            {
                strPatientDetailPrefs = iCareUtilities.RowToValStr(dtPatientDetailRows.Rows[0], "PARMS");
            }

            string[] strPrefsSplit = strPatientDetailPrefs.Split((char)28);
            string[] strCategoriesSplit = null;
            foreach (string strKeyValue in strPrefsSplit)
            {
                string[] strValue = strKeyValue.Split('=');
                if (strValue.Length == 2)
                {
                    switch (strValue[0].ToString())
                    {
                        case "PANEL":
                            cbProvDetPanel.SelectedValue = strValue[1].ToString();
                            break;
                        case "VERSION":
                            // An unknown saved version restores the previous index, and the
                            // handler stays detached throughout, as on the patient-detail tab.
                            this.cboIPCReleasesPanelDet.SelectedIndexChanged -= new System.EventHandler(this.cboIPCReleasesPanelDet_SelectedIndexChanged);
                            int intPrevPanelDetIndex = cboIPCReleasesPanelDet.SelectedIndex;
                            cboIPCReleasesPanelDet.SelectedValue = strValue[1].ToString();
                            if (cboIPCReleasesPanelDet.SelectedIndex == -1)
                            {
                                cboIPCReleasesPanelDet.SelectedIndex = intPrevPanelDetIndex;
                            }
                            this.cboIPCReleasesPanelDet.SelectedIndexChanged += new System.EventHandler(this.cboIPCReleasesPanelDet_SelectedIndexChanged);
                            break;
                        case "CAT":
                            strCategoriesSplit = strValue[1].Split((char)29);
                            break;
                    }
                }
            }
            
            // The categories come from the release selected on cboIPCReleasesPanelDet after
            // parsing.
            string strIPCCategoriesQuery = "BQI GET IPC CATEGORIES^" + this.cboIPCReleasesPanelDet.SelectedValue.ToString();
            DataTable dtProvDetCatInfo = iCareDocumentManager.Current.RPMSDataTable(strIPCCategoriesQuery, "tmp_IPCProvDetCategories");            
            // A case-sensitive, unique IEN key makes Rows.Find match saved IENs exactly.
            dtProvDetCatInfo.CaseSensitive = true;
            DataColumn dcKey = dtProvDetCatInfo.Columns["IEN"];
            DataColumn[] dca = new DataColumn[] { dcKey };
            dtProvDetCatInfo.PrimaryKey = dca;

            // The tree is built the same way as the patient measure tree: CAT1 parents, CAT2
            // children, and DataKey on whichever node the row ends at.
            foreach (DataRowView drCategory in dtProvDetCatInfo.DefaultView)
            {
                string strIEN = iCareUtilities.RowToValStr(drCategory.Row, "IEN");
                string strCat1 = iCareUtilities.RowToValStr(drCategory.Row, "CAT1");
                string strCat2 = iCareUtilities.RowToValStr(drCategory.Row, "CAT2");
                if (strCat1.Length > 0)
                {
                    if (this.utrProviderMeasureSet.Nodes.IndexOf(strCat1) == -1)
                    {
                        this.utrProviderMeasureSet.Nodes.Add(strCat1);
                        this.utrProviderMeasureSet.Nodes[strCat1].Override.NodeStyle = NodeStyle.CheckBox;                        
                    }

                    if (strCat2.Length > 0)
                    {
                        if (this.utrProviderMeasureSet.Nodes[strCat1].Nodes.IndexOf(strCat2) == -1)
                        {
                            this.utrProviderMeasureSet.Nodes[strCat1].Nodes.Add(strCat2);
                            this.utrProviderMeasureSet.Nodes[strCat1].Nodes[strCat2].Override.NodeStyle = NodeStyle.CheckBox;
                            this.utrProviderMeasureSet.Nodes[strCat1].Nodes[strCat2].DataKey = strIEN;
                        }
                    }
                    else
                    {
                        this.utrProviderMeasureSet.Nodes[strCat1].DataKey = strIEN;
                    }
                }
            }

            // Parents with children lose their own checkbox but keep its space, so only leaves can
            // be checked.
            for (int i = 0; i < this.utrProviderMeasureSet.Nodes.Count; i++)
            {
                UltraTreeNode tnParentNode = this.utrProviderMeasureSet.Nodes[i];
                if (tnParentNode.HasNodes)
                {                    
                    tnParentNode.Override.NodeStyle = NodeStyle.Standard;
                    tnParentNode.Override.ReserveCheckBoxSpace = DefaultableBoolean.True;
                }
            }

            this.utrProviderMeasureSet.ExpandAll();
            
            // The provider selection table is created once with the category schema and emptied on
            // later calls.
            if (this.m_dsUserPrefs.Tables.IndexOf("SelectedIPCProvDetCategory") == -1)
            {
                DataTable dtProvDetCategory = dtProvDetCatInfo.Clone();
                dtProvDetCategory.TableName = "SelectedIPCProvDetCategory";
                this.m_dsUserPrefs.Tables.Add(dtProvDetCategory);
            }
            else
            {
                this.m_dsUserPrefs.Tables["SelectedIPCProvDetCategory"].Clear();
            }

            // Only saved IENs found in the current release's categories are copied into the
            // selection table.
            if (strCategoriesSplit != null)
            {
                foreach (string strCatEntry in strCategoriesSplit)
                {
                    if (strCatEntry.ToString() != "")
                    {
                        DataRow foundCatRow = dtProvDetCatInfo.Rows.Find(strCatEntry.ToString());
                        if (foundCatRow != null)
                        {
                            this.m_dsUserPrefs.Tables["SelectedIPCProvDetCategory"].ImportRow(foundCatRow);
                        }
                    }
                }
            }

            // Each selected category's CAT1 node, or its CAT2 child when CAT2 is non-empty, is
            // checked.
            foreach (DataRow drPanelDetCategories in this.m_dsUserPrefs.Tables["SelectedIPCProvDetCategory"].Rows)
            {
                string strCat1 = iCareUtilities.RowToValStr(drPanelDetCategories, "CAT1");
                string strCat2 = iCareUtilities.RowToValStr(drPanelDetCategories, "CAT2");

                UltraTreeNode tnCurNode = this.utrProviderMeasureSet.GetNodeByKey(strCat1);
                if (tnCurNode != null)
                {
                    if (strCat2.Length > 0)
                    {
                        int inCat2Idx = tnCurNode.Nodes.IndexOf(strCat2);
                        tnCurNode = tnCurNode.Nodes[inCat2Idx];
                    }

                    tnCurNode.CheckedState = CheckState.Checked;
                }
            }
        }
    }
}

/*
 * Opens and refreshes the main window's views: patient record windows, the startup tab group, menu
 * availability, quick patient search and user preference editing. OpenPatient reads the user's
 * preferences over RPMS and reuses an open patient window for the same DFN or builds a new one, up
 * to ten. It then defers the new window's initialization with BeginInvoke. PostLoadInit must run
 * once after the form loads: it assigns the tab keys that RefreshView later looks tabs up by,
 * initializes and fills the startup forms, and starts the inactivity monitor. QuickSearch and
 * OpenUserPreferences are dialog entry points that end in OpenPatient or RefreshView.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BMX;
using System.Timers;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Data.SqlClient;
using DataTable = System.Data.DataTable;
using System.Data.Odbc;
using UserInactivityMonitoring;
using GalvoZa.iCare.Authorization;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Summary description for DiCareMain.
    /// </summary>
    public partial class DiCareMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Navigates to the specified Patient View
        /// </summary>
        #region Navigational Functionality
        public void OpenPatient(int iDFN, string strTab, string strSubTab)
        {
            // The wait cursor stays up across the RPMS calls below, and the outer finally puts it
            // back on every path, including the early returns.
            Cursor.Current = Cursors.WaitCursor;

            //User pref Get for Record View 
            const string TMP_RECORD = "BQI GET USER PREFS";
            // The preference table is read once and used for two settings: RECORD_VIEW here, and
            // PATIENT_VIEW only when no tab was requested.
            DataTable tbl = DocManager.RPMSDataTable(TMP_RECORD, "tmp_UserPrefs");

            string RecordView = string.Empty;
            bool mntView = false;

            // An empty result leaves RecordView empty, so mntView stays false and the record opens
            // in its normal view.
            if (tbl.Rows.Count > 0)
            {
                RecordView = iCareUtilities.RowToValStr(tbl.Rows[0], "RECORD_VIEW");
            }

            // Only the exact value "X" turns on the alternate view; the flag is handed on to
            // InitPatientView_New when a new window is built.
            if (RecordView == "X") {
                mntView = true;
            }

            // With no tab requested, the user's preferred patient view key is turned into a tab
            // key through the global Tabs table.
            if (strTab.Length == 0)
            {
                string patientView = string.Empty;
                //User pref Get for Patient View 
                if (tbl.Rows.Count > 0)
                {
                    patientView = iCareUtilities.RowToValStr(tbl.Rows[0], "PATIENT_VIEW");
                }

                // A missing or non-numeric preference falls back to key "1", so the filter below
                // always compares against a number.
                if (iCareUtilities.IsInteger(patientView) == false)
                {
                    patientView = "1";  //default patient view key
                }

                // Copy is filtered instead of the table returned by RPMSGetGlobalTable, so setting
                // RowFilter leaves that table's default view untouched.
                DataTable tab_rows = iCareUtilities.RPMSGetGlobalTable("Tabs", false).Copy();
                // For example, a PATIENT_VIEW of "3" gives the filter TAB_TYPE = 'Patient' AND IEN
                // = '3'.
                tab_rows.DefaultView.RowFilter = "TAB_TYPE = 'Patient' AND IEN = '" + patientView + "'";
                DataTable dt = tab_rows.DefaultView.ToTable();
                dt.TableName = "Patient Tab Lookup";

                // If no tab row matches, strTab stays empty and the view is built with the
                // constructor that takes no tab.
                if (dt.Rows.Count > 0)
                {
                    strTab = iCareUtilities.RowToValStr(dt.Rows[0], "TAB_KEY");
                }
            }

            try
            {
                DPatientView fPatView = null;

                try
                {
                    // A window already open for this DFN is reused, so one patient never gets two
                    // record windows.
                    fPatView = iCareDocumentManager.Current.GetPatientViewByDFN(iDFN);

                    if (fPatView == null)
                    {
                        // The ten-window cap only counts when a new window would be created;
                        // activating an open one is always allowed.
                        if (iCareDocumentManager.Current.Patient_views.Count >= 10)
                        {
                            MessageBox.Show("iCare allows a maximum of 10 patient records to be open at once.\nPlease close some of the open records before opening a new one.");
                            // Returning here still runs both finally blocks, so the cursors are
                            // reset.
                            return;
                        }
                        else
                        {
                            Model.PtDocument ptDocument = new GalvoZa.iCare.Model.PtDocument(iDFN);
                            // The patient document is loaded before the view is built, because
                            // both constructors receive it.
                            ptDocument.Load(iDFN);

                            if (strTab.Length == 0)
                            {
                                fPatView = new DPatientView(iCareDocumentManager.Current, ptDocument,false);

                            }
                            else
                            {
                                fPatView = new DPatientView(iCareDocumentManager.Current, ptDocument, strTab, false,strSubTab);
                            }

                            Cursor.Current = Cursors.WaitCursor;

                            // A view whose Patient is null is dropped without initialization, so
                            // it is never shown.
                            if (fPatView.Patient == null)
                            {
                                return;
                            }

                            // BeginInvoke queues InitPatientView_New on this form's message loop,
                            // so it runs after OpenPatient returns rather than inside this call.
                            InitPatientViewDelegate_New init = new InitPatientViewDelegate_New(this.InitPatientView_New);
                            this.BeginInvoke(init, new object[] {fPatView, mntView });
                        }
                    }
                    else
                    {
                        // For a window that is already open, it is shown, raised, restored from
                        // minimized and activated, so the user lands on it whatever state it was
                        // left in.
                        fPatView.Cursor = Cursors.WaitCursor;
                        fPatView.Show();
                        fPatView.BringToFront();

                        if (fPatView.WindowState == FormWindowState.Minimized)
                        {
                            fPatView.WindowState = FormWindowState.Normal;
                        }
                        fPatView.Activate();
                    }
                }
                finally
                {
                    // fPatView is still null when the limit was hit or the lookup threw, hence the
                    // check before resetting its cursor.
                    if (fPatView != null)
                    {
                        fPatView.Cursor = Cursors.Default;
                    }
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public void OpenPatient(int iDFN, string strTab)
        {
            // Forwards with empty strings for the omitted sub-tab arguments.
            OpenPatient(iDFN, strTab, string.Empty,string.Empty);
        }


        public void OpenPatient(int iDFN)
        {
            // Forwards with empty strings, so the tab comes from the user's PATIENT_VIEW
            // preference.
            OpenPatient(iDFN, string.Empty,string.Empty,string.Empty);
        }

        #endregion

        #region Toolbar Menu Item Functionality

        public void OpenSelectedWindowFromList(string strWindowKey)
        {
            // The window key is passed straight to the document manager, which resolves and opens
            // the window.
            iCareDocumentManager.Current.OpenFromWindowList(strWindowKey);
        }

        #endregion

        #region Overloaded Async Calls

        public void RefreshView(bool bRefreshPanelList, bool bRefreshFlagList, bool bResetStartupScreen, bool bRefreshCommunityAlerts, bool bRefreshCMET, bool bRefreshNationalMeasures, bool bRefreshIPC)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Refreshes at most once per two seconds. LastRefresh is also set in the finally
                // block, so a call that is skipped moves the window forward too. Example: a
                // refresh that ends at 10.0 s blocks a call at 11.5 s, and that call then blocks
                // one at 13.0 s.
                if (DateTime.Now - LastRefresh > new TimeSpan(0, 0, 2))
                {
                    LastRefresh = DateTime.Now;
                    // The title is rebuilt from scratch each time as user, then division,
                    // namespace and server when each is present.
                    this.Text = "RPMS iCare - " + DocManager.RemoteSession.User.Name;

                    if (DocManager.Framework.LocalSession.User.Division.Name != null)
                    {
                        this.Text = this.Text + " - " + DocManager.Framework.LocalSession.User.Division.Name;
                    }

                    if (DocManager.Framework.Login.ConnectionSpec.NameSpace != null)
                    {
                        this.Text = this.Text + " - " + DocManager.Framework.Login.ConnectionSpec.NameSpace.ToString(); 
                    }

                    if (DocManager.Framework.Login.ConnectionSpec.Server != null)
                    {
                        this.Text = this.Text + " - " + DocManager.Framework.Login.ConnectionSpec.Server.ToString();
                    }

                    // The tab lookups below depend on the keys that PostLoadInit assigns, such as
                    // "Main", "PanelList" and "Flags".
                    if (bRefreshPanelList == true)
                    {
                        ((mdiPanelList)ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Form).RefreshView();

                    }

                    if (bResetStartupScreen == true)
                    {
                        // When the startup screen is reset, the MRU panel list is rebuilt first
                        // and the startup screen is set later in the method.
                        RefreshMRUPanelList();
                    }

                    if (bRefreshFlagList == true)
                    {
                        foreach (MdiTab x in ultraMDIDiCareMain.TabsFromKey("Flags"))
                        {
                            ((mdiAlerts)x.Form).RefreshView();
                        }

                    }

                    // Split View is unchecked before SetStartupScreen, so the startup layout is
                    // rebuilt from the unsplit state.
                    if (bResetStartupScreen == true)
                    {
                        if (((StateButtonTool)utbmDiCareMain.Tools["Split View"]).Checked == true)
                        {
                            ((StateButtonTool)utbmDiCareMain.Tools["Split View"]).Checked = false;
                        }

                        SetStartupScreen();
                    }
                    if (bRefreshCommunityAlerts == true)
                    {
                        foreach (MdiTab x in ultraMDIDiCareMain.TabsFromKey("CommunityAlerts"))
                        {
                            ((mdiCommunityAlerts)x.Form).RefreshView();
                        }

                    }
                    if (bRefreshCMET == true)
                    {
                        foreach (MdiTab x in ultraMDIDiCareMain.TabsFromKey("CMET"))
                        {
                            ((mdiEventTracking)x.Form).RefreshView();
                        }

                    }
                    if (bRefreshNationalMeasures == true)
                    {
                        foreach (MdiTab x in ultraMDIDiCareMain.TabsFromKey("National Measures"))
                        {
                            ((mdiNationalMeasures)x.Form).RefreshNationalMeasures();
                        }

                    }
                    if (bRefreshIPC == true)
                    {
                        foreach (MdiTab x in ultraMDIDiCareMain.TabsFromKey("IPC"))
                        {
                            ((mdiIPC)x.Form).RefreshView();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on both the refresh and the skipped path, restarting the two-second window.
                Cursor.Current = Cursors.Default;
                LastRefresh = DateTime.Now;
            }
        }

        public void RefreshView(bool bRefreshPanelList, bool bRefreshFlagList, bool bResetStartupScreen, bool bASyncFlag, bool bRefreshCommunityAlerts, bool bRefreshCMET, bool bRefreshNationalMeasures, bool bRefreshIPC)
        {
            // When asked for the asynchronous path, the seven-flag RefreshView is queued on the
            // main form's message loop and this call returns at once. Otherwise it runs before
            // returning. The bASyncFlag argument itself is dropped either way.
            if (bASyncFlag == true)
            {
                iCareDocumentManager.DiCareMain.BeginInvoke(new delRefreshView(iCareDocumentManager.DiCareMain.RefreshView), new object[] { bRefreshPanelList, bRefreshFlagList, bResetStartupScreen, bRefreshCommunityAlerts, bRefreshCMET, bRefreshNationalMeasures, bRefreshIPC });
            }
            else
            {
                iCareDocumentManager.DiCareMain.RefreshView(bRefreshPanelList, bRefreshFlagList, bResetStartupScreen, bRefreshCommunityAlerts, bRefreshCMET, bRefreshNationalMeasures, bRefreshIPC);
            }
        }

        /// <summary>
        /// The main form is loaded the first time, do post-load initialization.
        /// </summary>
        public void PostLoadInit()
        {
            try
            {
                // Tabs get their keys by position, so the designer's tab order must match this
                // list for the key lookups in RefreshView to find the right forms.
                this.ultraMDIDiCareMain.TabGroups[0].Key = "Main";
                this.ultraMDIDiCareMain.TabGroups[0].Tabs[0].Key = "PanelList";
                this.ultraMDIDiCareMain.TabGroups[0].Tabs[1].Key = "Flags";
                this.ultraMDIDiCareMain.TabGroups[0].Tabs[2].Key = "CommunityAlerts";
                this.ultraMDIDiCareMain.TabGroups[0].Tabs[3].Key = "National Measures";
                this.ultraMDIDiCareMain.TabGroups[0].Tabs[3].ToolTip = "National Measures";
                this.ultraMDIDiCareMain.TabGroups[0].Tabs[4].Key = "CMET";
                this.ultraMDIDiCareMain.TabGroups[0].Tabs[4].ToolTip = "Care Management Event Tracking";
                this.ultraMDIDiCareMain.TabGroups[0].Tabs[5].Key = "IPC";
                this.ultraMDIDiCareMain.TabGroups[0].Tabs[5].ToolTip = "IPC";
                // The TabSelected handler is attached only after the keys exist.
                this.ultraMDIDiCareMain.TabSelected += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(ultraMDIDiCareMain_TabSelected);

                // DoEvents lets the startup screen paint before the slower form initialization and
                // data loads run.
                SetStartupScreen();
                Application.DoEvents();

                // The six startup forms are initialized before blnPreventTabLoading is cleared and
                // before LoadDataintoStartupTabs fills them.
                fpl.InitializeForm();
                fal.InitializeForm();
                fcal.InitializeForm();
                fnm.InitializeForm();
                fpml.InitializeForm();
                fipc.InitializeForm();
                
                blnPreventTabLoading = false;

                LoadDataintoStartupTabs();

                LoadMRUPanelList();

                AutoPopulateatLogin();

                CheckNewCommunityAlerts();
                Application.DoEvents();
                CheckNewNotifications();
                Application.DoEvents();
                CheckGUIVersion();

                // The monitor watches keyboard and mouse input and is enabled only after its
                // interval and handlers are set.
                InactivityMonitor = MonitorCreator.CreateInstance(MonitorType.System);
                InactivityMonitor.SynchronizingObject = this;
                InactivityMonitor.MonitorKeyboardEvents = true;
                InactivityMonitor.MonitorMouseEvents = true;

                //get inactivity timeout param and set the monitor interval
                const string TMP_INACTIVITY = "BQI GET INACTIVE TIMEOUT";
                DataTable tbl = iCareDocumentManager.Current.RPMSDataTable(TMP_INACTIVITY, "tmp_InactivityTimeOut");

                // The timeout is stored in minutes. A single row is required; with any other row
                // count the interval is 1800000 ms, or 30 minutes.
                if (tbl.Rows.Count == 1)
                {
                    // For example, 15 minutes gives 15 × 60 × 1000 = 900000 ms.
                    int InactivityTimeOut = iCareUtilities.RowToValInt(tbl.Rows[0], "INACTIVE_TIMEOUT");

                    // Convert to milliseconds. 
                    InactivityMonitor.Interval = (InactivityTimeOut * 60 * 1000);
                
                }
                else
                {
                    // Convert to milliseconds. 
                    InactivityMonitor.Interval = 1800000;
                }

                InactivityMonitor.Elapsed += new ElapsedEventHandler(inactivityMonitor_Elapsed);
                InactivityMonitor.Reactivated += new EventHandler(inactivityMonitor_Reactivated);
                InactivityMonitor.Enabled = true;

                // IsLoadCompleted is only reached when every step above succeeded, because an
                // exception skips this assignment.
                IsLoadCompleted = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Enables menu items based on the current user's keys
        /// </summary>
        public void RefreshAvailableMenuItemsBasedonUserAccess()
        {
            // The package manager key alone gates Package Manager, iCare User Access, Pregnancy,
            // DMAudit, Community Export and Taxonomy User Access.
            this.utbmDiCareMain.Tools["Package Manager"].SharedProps.Enabled = AuthService.CurrentUserHasPackageManagerKey;
            this.utbmDiCareMain.Tools["iCare User Access"].SharedProps.Enabled = AuthService.CurrentUserHasPackageManagerKey;

            if (AuthService.CurrentUserHasPackageManagerKey) {
                this.utbmDiCareMain.Tools["Pregnancy"].SharedProps.Enabled = true;
                this.utbmDiCareMain.Tools["DMAudit"].SharedProps.Enabled = true;
                this.utbmDiCareMain.Tools["Community Export"].SharedProps.Enabled = true;
            }
            else {
                this.utbmDiCareMain.Tools["Pregnancy"].SharedProps.Enabled = false;
                this.utbmDiCareMain.Tools["DMAudit"].SharedProps.Enabled = false;
                this.utbmDiCareMain.Tools["Community Export"].SharedProps.Enabled = false;
            }

            // Site parameter menus accept narrower keys as well: iCare Site Parameters opens for
            // any of the three manager keys, CMET Site Parameters for general or CMET, and IPC
            // Site Parameters for general or IPC.
            if (AuthService.CurrentUserHasPackageManagerKey || AuthService.CurrentUserHasCMETPackageManagerKey || AuthService.CurrentUserHasIPCPackageManagerKey)
            {
                this.utbmDiCareMain.Tools["iCare Site Parameters"].SharedProps.Enabled = true;
            }
            else 
            {
                this.utbmDiCareMain.Tools["iCare Site Parameters"].SharedProps.Enabled = false;
            }
            
            if (AuthService.CurrentUserHasPackageManagerKey || AuthService.CurrentUserHasCMETPackageManagerKey)
            {
                this.utbmDiCareMain.Tools["CMET Site Parameters"].SharedProps.Enabled = true;
            }
            else
            {
                this.utbmDiCareMain.Tools["CMET Site Parameters"].SharedProps.Enabled = false;
            }

            if (AuthService.CurrentUserHasIPCPackageManagerKey || AuthService.CurrentUserHasPackageManagerKey)
            {
                this.utbmDiCareMain.Tools["IPC Site Parameters"].SharedProps.Enabled = true;
            }
            else
            {
                this.utbmDiCareMain.Tools["IPC Site Parameters"].SharedProps.Enabled = false;
            }

            this.utbmDiCareMain.Tools["Taxonomy User Access"].SharedProps.Enabled = AuthService.CurrentUserHasPackageManagerKey;

            // The Taxonomy Maintenance entry stays enabled either way; the editor key only changes
            // its caption between view-only and edit wording.
            if (AuthService.CurrentUserHasTaxonomyEditorKey == true)
            {
                this.utbmDiCareMain.Tools["Taxonomy Maintenance"].SharedProps.Caption = "View/Edit Taxonomy Entries";
            }
            else
            {
                this.utbmDiCareMain.Tools["Taxonomy Maintenance"].SharedProps.Caption = "View Taxonomy Entries";
            }

        }
        #endregion

        public void QuickSearch(string strSearchText, System.Windows.Forms.Form frmCalling)
        {
            if (strSearchText.Contains("^"))
            {
                //checking if the strSearchText contains a caret symbol ^, since it shouldn't
                //so to avoid quick search from throwing a DBExceptions error, display the message
                //box and return to main GUI
                System.Windows.Forms.MessageBox.Show("The \"^\" character is not allowed in the search criteria, please remove this character and try again.", "RPMS iCare");
                return;
            }

            // The dialog is always disposed in the finally block, including when the user cancels.
            DSelectPatient dSearch = new DSelectPatient(strSearchText, 5);

            try
            {
                dSearch.Text = "Quick Patient Search";

                if (dSearch.ShowDialog(frmCalling) != DialogResult.Cancel)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    string dfn;

                    // Every DFN the dialog returns is handled, so several patients can be opened
                    // from one search.
                    for (int i = 0; i < dSearch.DFNs.Count; i++)
                    {
                        dfn = dSearch.DFNs[i].ToString();

                        // A patient who already has a window is restored and activated instead of
                        // being opened again.
                        DPatientView fFoundDFNView = DocManager.GetPatientViewByDFN(Convert.ToInt32(dfn, 10));

                        if (fFoundDFNView == null)
                        {
                            //sensitive patient check here...
                            if (iCareUtilities.SensitivePatientCheck(Convert.ToInt32(dfn, 10),"",""))
                            {
                                int intDFN;

                                if (int.TryParse(dfn, out intDFN))
                                {
                                    OpenPatient(intDFN);
                                }
                                else
                                {
                                    MessageBox.Show(this, "There was a problem opening the selected patient.  Patient ID is: " + dfn, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }                                
                            }
                        }
                        else
                        {
                            if (fFoundDFNView.WindowState == FormWindowState.Minimized)
                            {
                                fFoundDFNView.WindowState = FormWindowState.Normal;
                            }
                            fFoundDFNView.Activate();
                        }
                    }
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                dSearch.Dispose();
            }
        }

        public void OpenUserPreferences()
        {
            bool bLockAuth = false;

            try
            {
                // The lock is keyed by the user's DUZ, so a second session of the same user is
                // refused here.
                bLockAuth = iCareDocumentManager.Current.LockUserPreferenceEdit(iCareDocumentManager.Current.RemoteSession.User.Duz.ToString());

                if (bLockAuth == false)
                {
                    MessageBox.Show("User preferences are currently being edited in another session. Please close other open sessions and try again.", "RPMS iCare");
                    return;
                }

                // Cancel returns without refreshing, but the finally block still releases the
                // lock.
                DUserAppPrefs f = new DUserAppPrefs();

                if (f.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // Only a saved flag setting triggers refreshes: first the panel and flag lists,
                // synchronously, then the flags of each open panel view.
                if (f.WasFlagSaved)
                {
                    RefreshView(true, true, false, false, false, false, false, false);

                    foreach (DocumentView va in iCareDocumentManager.Current.Panel_views.Values)
                    {
                        ((DPanelView)va).RefreshFlags(false);
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.Message != null)
                {
                    MessageBox.Show(this, ex.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (ex.InnerException != null && ex.InnerException.Message != null)
                {
                    MessageBox.Show(this, ex.InnerException.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }
            finally
            {
                // The lock is released only if this call acquired it, so a refused lock is never
                // released for the other session.
                if (bLockAuth == true)
                {
                    if (!iCareDocumentManager.Current.UnLockUserPreferenceEdit(iCareDocumentManager.Current.RemoteSession.User.Duz.ToString()))
                    {
                        MessageBox.Show("There was a problem unlocking user preferences.  If this problem continues, please contact technical support.", "RPMS iCare");
                    }

                }

            }
        }
    }
}

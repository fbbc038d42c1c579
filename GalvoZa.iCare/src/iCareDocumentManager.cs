/*
 * Coordinates the iCare desktop client. A single static instance, created in Main, logs the user
 * into an RPMS server through the BMXNet framework, runs first-login setup, shows the main form
 * and then tracks each open panel, patient and glossary window in hashtables. Those hashtables
 * keep the shared open-window lists, edit locks and event-driven refreshes in step. Nearly all
 * server work goes through RPMSDataTable, which sends one caret-delimited RPC string on the
 * primary remote session and returns a renamed DataTable. The registration methods hook each
 * view's Closed event, so closing a window removes it from the lists and, for panels, releases its
 * lock. Server events subscribed after login drive panel-list refreshes and notification toasts,
 * which are marshalled onto the UI thread.
 */
#region

using System;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.BMXNet;
using GalvoZa.iCare.Model;
using GalvoZa.iCare.Properties;
using GalvoZa.BMXNet.WinForm;
using GalvoZa.BMXNet.WinForm.Configuration;
using iCareCore.Logging;
using System.Configuration;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Diagnostics;
using iCareCore.ProgramContext;
using iCareCore.Extensions;
using iCareCore.Util;
using GalvoZa.iCare.Init;
using System.Runtime.ExceptionServices;

#endregion

namespace GalvoZa.iCare
{
    /// <summary>
    /// Holds all application-wide state: the framework and primary session, the registries of open
    /// views, and the lock flag. Other code reaches it through the static Current property, which
    /// is set only in ThreadStartHandler, so any member that reads Current must not run before
    /// startup has created the instance.
    /// </summary>
    public class iCareDocumentManager
    {
        //Application mode enumeration
        public enum AppModeEnum
        {
            /// <summary>
            /// Release is what ThreadStartHandler sets. InDevelopment is the property default and
            /// enables ResetUser, the detailed unlock-failure messages, the debug access/verify
            /// login attempt and the continue prompt on a version mismatch.
            /// </summary>
            Release,
            InDevelopment
        }
        //Result enumeration
        public enum LockResultEnum
        {
            /// <summary>
            /// Success means this session now holds the panel lock. AllowReadOnly means another
            /// user holds it and the user chose to open the panel without editing. Fail covers a
            /// refusal, a deleted panel or a declined prompt.
            /// </summary>
            Success,
            Fail,
            AllowReadOnly
        }
        /// <summary>
        /// Delegate shapes used to marshal work onto the UI thread with BeginInvoke;
        /// EventServices_RpmsEvent wraps RefreshPanelList and DisplayNotificationToast in two of
        /// them.
        /// </summary>
        private delegate void CloseAllDelegate(String sMsg);
        private delegate void NewNotificationDelegate(String strMsg);

        //For thread safe calls
        private delegate void RefreshPanelListDelegate();
        private delegate void ShowAdminMsgDelegate(String sMsg);

        public delegate void RPMSLoginEventHandler(Object sender, EventArgs e);

        public delegate void RPMSServerEventHandler(Object sender, EventArgs e);

        public delegate void delConnectInfo();

        /// <summary>
        /// collection of forms that were open when the application was locked
        /// </summary>
        public class iCareFormsCollection : CollectionBase
        {
            public iCareFormsCollection()
            {
            }

            /// <summary>
            /// Add hands back the same form it stored, so a caller can add and use it in one
            /// expression; Get casts the stored item by position and fails for an index outside the
            /// list.
            /// </summary>
            public Form Add(Form FormObject)
            {
                List.Add(FormObject);
                return FormObject;
            }

            public Form Get(int intObject)
            {
                return (Form)List[intObject];
            }

            public void Remove(Form FormObject)
            {
                List.Remove(FormObject);
            }
        }

        /// <summary>
        /// Created when the class is first touched, so the main form exists before any
        /// iCareDocumentManager instance. The field is private and assigned only here, so the same
        /// form object lives through every re-login.
        /// </summary>
        private static DiCareMain m_DiCareMain = new DiCareMain();
        /// <summary>
        /// Set by ExitApp when no message loop is running yet; ThreadStartHandler tests it after
        /// InitializeApp so a cancelled or failed login never reaches Application.Run.
        /// </summary>
        public bool blnAppExiting = false;
        /// <summary>
        /// The modal unlock dialog shown by LockApp; UnlockApp disposes it, so it is usable only
        /// between those two calls.
        /// </summary>
        public DUnLock dul;
        /// <summary>
        /// Starts as InDevelopment; ThreadStartHandler switches it to Release before InitializeApp
        /// runs.
        /// </summary>
        public AppModeEnum AppMode { get; set; } = AppModeEnum.InDevelopment;


        public GalvoZa.iCare.iCareDocumentManager.iCareFormsCollection AppLockOpenForms
        {
            get;
            set;
        }

        //Boolean whether app is locked
        public bool bLocked { get; set; }

        public int CurrentConnectionCount { get; set; }

        /// <summary>
        /// Owner and panel IEN of the default My Patients panel made at first login, joined by a
        /// caret; it stays empty on later logins. Example: owner 42 and IEN 7 give '42^7'.
        /// </summary>
        public String FirstPanel { get; set;} = string.Empty;

        public GalvoZa.BMXNet.WinForm.WinFramework Framework
        {
            get;
            set;
        }

        public DataSet GlobalDataSet
        {
            get;
            set;
        }


        /// <summary>
        /// Keyed by the glossary window's title text, so a second window with the same title cannot
        /// be registered, because Hashtable.Add rejects a duplicate key.
        /// </summary>
        public Hashtable Glossary_views { get; } = new Hashtable();

        public Hashtable HiddenForms { get; } = new Hashtable();

        //Hashtables for object collections
        public Hashtable Panel_views { get; } = new Hashtable();

        public Hashtable Patient_records { get; } = new Hashtable();

        /// <summary>
        /// Like Panel_views, keyed by the document object and valued by its view; the Closed
        /// handler removes the entry using the view's own document property, so that must be the
        /// same object passed in at registration.
        /// </summary>
        public Hashtable Patient_views { get; } = new Hashtable();

        public Font LastFontSelected { get; set; }

        /// <summary>
        /// Read from NUM_CONN in the site parameters during InitializeApp and copied into the
        /// session pool's MaxSessions; elsewhere it only appears in AttemptNewConnection's message.
        /// </summary>
        public int MaxConcurrentConnections { get; set; }

        public RemoteSession RemoteSession { get; set; }

        /// <summary>
        /// Assigned once in ThreadStartHandler; Current returns null before that.
        /// </summary>
        private static iCareDocumentManager _current;

        public static iCareDocumentManager Current
        {
            get
            {
                return _current;
            }
        }

        /// <summary>
        /// Static so forms and static callbacks such as ToastSelect can reach the main form without
        /// holding an instance.
        /// </summary>
        public static DiCareMain DiCareMain
        {
            get
            {
                return m_DiCareMain;
            }
        }

        /// <summary>
        /// Returns the fixed default title; ChangeDivision writes its longer title straight to the
        /// main form and does not change this field.
        /// </summary>
        public string WindowText { get { return m_sWindowText; } }

        private string m_sWindowText = "RPMS iCare";

        private DSplash m_ds;

        public iCareDocumentManager()
        {
        }

        public override string ToString()
        {
            return "iCare: iCareDocumentManager";
        }

        /// <summary>
        /// Asks the user to choose a division and stops if that is cancelled; otherwise rebuilds
        /// the main window title, refreshes the National Measures tab for the new division and
        /// makes one more RPC.
        /// </summary>
        public void ChangeDivision(Form frmCaller)
        {
            if (!Framework.AttemptUserInputSetDivision("Set Initial Division", frmCaller))
                return;

            string strAppWindowText = "RPMS iCare - " + RemoteSession.User.Name;
            // Each piece is appended only when it is not null, so an empty but non-null name still
            // adds a ' - ' separator. Example: user 'DEMO,USER', division 'CLINIC A', namespace
            // 'NS1' and server 'srv1' give 'RPMS iCare - DEMO,USER - CLINIC A - NS1 - srv1'.
            if ((Current.Framework.LocalSession.User.Division.Name != null))
            {
                strAppWindowText = strAppWindowText + " - " + Current.Framework.LocalSession.User.Division.Name;
            }
            if ((Current.Framework.Login.ConnectionSpec.NameSpace != null))
            {
                strAppWindowText = strAppWindowText + " - " + Current.Framework.Login.ConnectionSpec.NameSpace.ToString();
            }
            if ((Current.Framework.Login.ConnectionSpec.Server != null))
            {
                strAppWindowText = strAppWindowText + " - " + Current.Framework.Login.ConnectionSpec.Server.ToString();
            }

            DiCareMain.Text = strAppWindowText;

            ((mdiNationalMeasures)DiCareMain.ultraMDIDiCareMain.TabGroups["Main"].Tabs["National Measures"].Form).RefreshNationalMeasuresDivision();

            // The returned table is not read; the call is made after the division change, on the
            // session that now carries it.
            RPMSDataTable("BQI GET USER VERSION", "DivisionVariableUpdateWorkaround");

        }

        /// <summary>
        /// Normal exit, which also closes the session pool and the primary session.
        /// </summary>
        public void ExitApp()
        {
            ExitApp(false);
        }

        /// <summary>
        /// Tears the client down in a fixed order: clipboard cleared, all patient and panel views
        /// closed while the sessions are still open (so panel Closed handlers can still send unlock
        /// RPCs), the inactivity timer stopped, and only then, unless this is a timeout exit, idle
        /// pooled sessions terminated and the pool and primary session closed. Application.Exit is
        /// called only when a message loop runs; during startup blnAppExiting is set instead so
        /// ThreadStartHandler skips Application.Run.
        /// </summary>
        public void ExitApp(Boolean bTimeout)
        {
            // Clearing the clipboard can throw when another process holds it open; that failure is
            // ignored so the exit carries on.
            try
            {
                Clipboard.Clear();
            }
            catch (Exception)
            {
            }


            CloseAll();
            // Allow all buffered window messages to be processed.
            Application.DoEvents();
            Application.DoEvents();
            // Then hide main message pump window and destroy.
            if(DiCareMain.InactivityMonitor != null)
            {
                DiCareMain.InactivityMonitor.Enabled = false;
                DiCareMain.InactivityMonitor.Dispose();
            }

            // Allow all buffered window messages to be processed.
            Application.DoEvents();

            // On a timeout exit the pool and primary session are left as they are.
            if (!bTimeout)
            {
                if (Current.Framework != null && Current.Framework.RemoteSessionPool != null)
                {
                    // Idle pooled sessions are terminated before the pool itself is closed.
                    Current.Framework.RemoteSessionPool.TerminateIdleSessions();
                    Current.Framework.RemoteSessionPool.Close();
                }

                if (RemoteSession != null)
                {
                    RemoteSession.Close();
                }
            }

            if (Application.MessageLoop)
                // WinForms app
                Application.Exit();
            else
            {
                //remember that the application should be exiting
                blnAppExiting = true;
            }

            // Allow all buffered window messages to be processed.
            Application.DoEvents();

        }

        /// <summary>
        /// intiates restart process for an iCare login 
        /// </summary>
        public void iCareRestart()
        {
            // Called at the end of InitializeApp on a re-login, after iCareShutdown dropped the
            // event subscriptions. It turns event polling back on, subscribes the two server
            // events again, clears the column filters on the main tab grids, then clears and
            // repopulates the main view and checks notifications. The log lines record the
            // wall-clock time of each step rather than durations.
            Application.DoEvents();
            DateTime dtmNow;
            dtmNow = DateTime.Now;
            LogService.LogInfo($"Restarting iCare: starts at " + System.DateTime.Now.ToString());
            dtmNow = DateTime.Now;

            //restart panel refresh thread
            RemoteSession.EventServices.IsEventPollingEnabled = true;

            // These two event names must match the ones iCareShutdown unsubscribes and the ones
            // EventServices_RpmsEvent tests for.
            RemoteSession.EventServices.Subscribe("BQI REFRESH PANEL LIST");
            RemoteSession.EventServices.Subscribe("BQI NOTIFICATION RECEIVED");

            LogService.LogInfo($"RemoteSession started: " + System.DateTime.Now.ToString());

            dtmNow = DateTime.Now;
            LogService.LogInfo("iCare Main window refreshed: " + System.DateTime.Now.ToString());
            dtmNow = DateTime.Now;
            //clear all filters from grid columns
            ((mdiPanelList)DiCareMain.ultraMDIDiCareMain.TabFromKey("PanelList").Form).ugdPanelList.Rows.ColumnFilters.ClearAllFilters();
            ((mdiAlerts)DiCareMain.ultraMDIDiCareMain.TabFromKey("Flags").Form).ugdAlerts.Rows.ColumnFilters.ClearAllFilters();
            ((mdiCommunityAlerts)DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form).ugdCommunityAlerts.Rows.ColumnFilters.ClearAllFilters();
            ((mdiNationalMeasures)DiCareMain.ultraMDIDiCareMain.TabFromKey("National Measures").Form).ugdNationalMeasures.Rows.ColumnFilters.ClearAllFilters();
            ((mdiEventTracking)DiCareMain.ultraMDIDiCareMain.TabFromKey("CMET").Form).ugdQueuedEvents.Rows.ColumnFilters.ClearAllFilters();
            ((mdiEventTracking)DiCareMain.ultraMDIDiCareMain.TabFromKey("CMET").Form).ugdTrackedEvents.Rows.ColumnFilters.ClearAllFilters();
            ((mdiEventTracking)DiCareMain.ultraMDIDiCareMain.TabFromKey("CMET").Form).ugdPlannedEvents.Rows.ColumnFilters.ClearAllFilters();
            ((mdiIPC)DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC").Form).ugdPatientDetail.Rows.ColumnFilters.ClearAllFilters();

            ((mdiIPC)DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC").Form).ugdFacilityAggregated.Rows.ColumnFilters.ClearAllFilters();
            ((mdiIPC)DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC").Form).ugdPatientDetail.Rows.ColumnFilters.ClearAllFilters();
            ((mdiIPC)DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC").Form).ugdProviderAggregated.Rows.ColumnFilters.ClearAllFilters();
            // Each lookup above casts a tab's form to its concrete type, so every key used must
            // name an existing tab that holds that form type.
            LogService.LogInfo("Panel, Alerts and Community Alerts Filters reset: " + System.DateTime.Now.ToString());
            dtmNow = DateTime.Now;
            // The main view is cleared first and then repopulated for the login that just
            // completed.
            DiCareMain.ClearView();
            DiCareMain.AutoPopulateatLogin();
            LogService.LogInfo("Auto Populate at Login completed: " + System.DateTime.Now.ToString());
            dtmNow = DateTime.Now;
            DiCareMain.CheckNewNotifications();
            LogService.LogInfo("Notifications checked: " + System.DateTime.Now.ToString());
            dtmNow = DateTime.Now;

        }


        /// <summary>
        /// stops all background activity in preparation for iCare shutdown
        /// </summary>
        public void iCareShutdown()
        {
            // Runs at the start of a re-login, before the new primary session replaces the old
            // one. It saves the most-recently-used panel list, cancels background loads on the
            // CMET, IPC, community alerts and flags tabs, closes all views and unsubscribes the
            // two server events. Each step logs its own elapsed time, measured from the dtmNow
            // reset just before it.
            DateTime dtmNow;
            dtmNow = DateTime.Now;
            LogService.LogInfo($"Cleaning up iCare for shutdown: starts at " + System.DateTime.Now.ToString());

            dtmNow = DateTime.Now;
            DiCareMain.SaveMRUPanelList();
            LogService.LogInfo($"Panel List saved: " + System.DateTime.Now.Subtract(dtmNow).ToString());

            dtmNow = DateTime.Now;
            mdiEventTracking objMdiEventTracking = (mdiEventTracking)DiCareMain.ultraMDIDiCareMain.TabFromKey("CMET").Form;
            if (objMdiEventTracking != null)
            {
                // CancelAsync only requests cancellation; each worker stops when it next checks
                // for it, so a worker can still finish after this method returns.
                objMdiEventTracking.QueuedEventsBackgroundWorker.CancelAsync();
                objMdiEventTracking.TrackedEventsBackgroundWorker.CancelAsync();
                objMdiEventTracking.PlannedEventsBackgroundWorker.CancelAsync();
            }
            mdiIPC objMdiIPC = (mdiIPC)DiCareMain.ultraMDIDiCareMain.TabFromKey("IPC").Form;
            if (objMdiIPC != null)
            {
                objMdiIPC.CancelProviderDetailAsync();
                objMdiIPC.CancelProviderAggregatedAsync();
                objMdiIPC.CancelPatientDetailAsync();
                objMdiIPC.CancelFacilityAggregatedAsync();
            }

            mdiCommunityAlerts objMdiCommunityAlerts = (mdiCommunityAlerts)DiCareMain.ultraMDIDiCareMain.TabFromKey("CommunityAlerts").Form;
            if (objMdiCommunityAlerts != null)
            {
                objMdiCommunityAlerts.CancelCommunityAlertsAsync();
            }

            mdiAlerts objMdiAlerts = (mdiAlerts)DiCareMain.ultraMDIDiCareMain.TabFromKey("Flags").Form;
            if (objMdiAlerts != null)
            {
                objMdiAlerts.CancelFlagsAsync();
            }
            LogService.LogInfo($"Background jobs cancelled: " + System.DateTime.Now.Subtract(dtmNow).ToString());

            // Views close while the old session is still open and subscribed, so panel Closed
            // handlers can still send their unlock RPCs.
            dtmNow = DateTime.Now;
            //close open panels and patients
            CloseAll();
            LogService.LogInfo($"Open Panels and Patients closed: " + System.DateTime.Now.Subtract(dtmNow).ToString());

            dtmNow = DateTime.Now;
            //unsubscribe from the events
            RemoteSession.EventServices.Unsubscribe("BQI REFRESH PANEL LIST");
            RemoteSession.EventServices.Unsubscribe("BQI NOTIFICATION RECEIVED");
            // Only the event subscriptions are dropped here; the primary session itself is swapped
            // later in InitializeApp.
            LogService.LogInfo($"RemoteSessions closed: " + System.DateTime.Now.Subtract(dtmNow).ToString());

            Application.DoEvents();

        }

        /// <summary>
        /// Asks for confirmation only when a panel or patient view is open, then runs the full
        /// re-login path and updates the menus for the access the newly logged-in user has.
        /// mnuRPMSServer_Click does the same.
        /// </summary>
        public void mnuRPMSLogin_Click()
        {
            // With no open views the prompt is skipped; otherwise OK is needed to go on.
            if (Current.Panel_views.Count + Current.Patient_views.Count > 0)
            {
                if (MessageBox.Show("Are you sure you want close all open windows and exit iCare?", Application.ProductName, MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;
            }

            InitializeApp(true, true, true);
            DiCareMain.RefreshAvailableMenuItemsBasedonUserAccess();
        }

        public void mnuRPMSServer_Click()
        {
            if (Current.Panel_views.Count + Current.Patient_views.Count > 0)
            {
                if (MessageBox.Show("Are you sure you want close all open windows and exit iCare?", Application.ProductName, MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;
            }
            InitializeApp(true, true, true);
            DiCareMain.RefreshAvailableMenuItemsBasedonUserAccess();
        }

        /// <summary>
        /// Resets the three CMET grid preferences, one RPC per grid letter Q, T and P. Every event
        /// category IEN goes into a CAT= value, and grid-specific STATUS, STATE and TMFRAME parts
        /// are appended, each preceded by character 28. A part whose lookup row was not found is
        /// left out of the call.
        /// </summary>
        public void ResetCMETUserPrefs()
        {
            string rpcPanelParms = string.Empty;
            DataTable dtCMETEventsCategory = iCareUtilities.RPMSGetGlobalTable("EventsCategory", false);
            // The sort applies only to the DefaultView iterated below and fixes the order of the
            // IENs in the CAT= value.
            dtCMETEventsCategory.DefaultView.Sort = "Column1";
            if ((dtCMETEventsCategory.Rows.Count > 0))
            {
                rpcPanelParms = "CAT=";
                int intCategoryRowCount = 0;
                // Character 29 separates the category IENs. Example: three categories whose IENs
                // come out of the sorted view as 1, 2 and 3 give 'CAT=1', then '2' and '3' each
                // preceded by character 29.
                foreach (System.Data.DataRowView drv in dtCMETEventsCategory.DefaultView)
                {
                    if (intCategoryRowCount > 0)
                    {
                        rpcPanelParms = rpcPanelParms + (char)(29);
                    }
                    rpcPanelParms += iCareUtilities.RowToValStr(drv.Row, "IEN");
                    intCategoryRowCount += 1;
                }
            }
            // Only rows whose description is exactly '3 months' or 'Ever' are used; Q and T take
            // the 3 months code and P takes Ever.
            DataTable dtCMETTimeframe = iCareUtilities.RPMSGetGlobalTable("EventTrackingTimeframes", false);
            string strCMETThreeMonthTF = string.Empty;
            string strCMETEverTF = string.Empty;
            if ((dtCMETTimeframe.Rows.Count > 0))
            {
                foreach (System.Data.DataRow dr in dtCMETTimeframe.Rows)
                {
                    // Matched on the description text, so if a description repeats, the last
                    // matching row wins.
                    if (iCareUtilities.RowToValStr(dr, "REL_TF_DESC") == "3 months")
                    {
                        strCMETThreeMonthTF = "TMFRAME=" + iCareUtilities.RowToValStr(dr, "REL_TF_CODE");
                    }
                    else if (iCareUtilities.RowToValStr(dr, "REL_TF_DESC") == "Ever")
                    {
                        strCMETEverTF = "TMFRAME=" + iCareUtilities.RowToValStr(dr, "REL_TF_CODE");
                    }

                }
            }
            // Status and state codes are found by the display text in Column1: PENDING goes into
            // the Q call and OPEN into the T call; the P call sends neither.
            DataTable dtCMETStatus = iCareUtilities.RPMSGetGlobalTable("EventsStatus", false);
            string strCMETPendingStatus = string.Empty;
            if ((dtCMETStatus.Rows.Count > 0))
            {
                foreach (System.Data.DataRow dr in dtCMETStatus.Rows)
                {
                    if (iCareUtilities.RowToValStr(dr, "Column1") == "PENDING")
                    {
                        strCMETPendingStatus = "STATUS=" + iCareUtilities.RowToValStr(dr, "CODE");
                    }
                }
            }
            DataTable dtCMETState = iCareUtilities.RPMSGetGlobalTable("EventsState", false);
            string strCMETOpenState = string.Empty;
            if ((dtCMETState.Rows.Count > 0))
            {
                foreach (System.Data.DataRow dr in dtCMETState.Rows)
                {
                    if (iCareUtilities.RowToValStr(dr, "Column1") == "OPEN")
                    {
                        strCMETOpenState = "STATE=" + iCareUtilities.RowToValStr(dr, "CODE");
                    }
                }
            }

            // Example: with categories 1 and 2, a PENDING code and a 3 months code, the Q call is
            // 'BTPW SET CMET PREFS^Q^CAT=1', character 29, '2', then character 28 and 'STATUS='
            // plus the code, then character 28 and 'TMFRAME=' plus the code.
            string rpcPanelList = "BTPW SET CMET PREFS^Q^";
            if (rpcPanelParms.Length > 0)
            {
                rpcPanelList += rpcPanelParms;
            }
            if (strCMETPendingStatus.Length > 0)
            {
                rpcPanelList = rpcPanelList + (char)(28) + strCMETPendingStatus;
            }
            if (strCMETThreeMonthTF.Length > 0)
            {
                rpcPanelList = rpcPanelList + (char)(28) + strCMETThreeMonthTF;
            }
            // The reply must have at least one row with an integer RESULT, or the cast throws and
            // the remaining grids are not reset.
            int intPanelPrefResult = (int)Current.RPMSDataTable(rpcPanelList, "tmp_Events").Rows[0]["RESULT"];

            // The T grid uses the OPEN state in place of the pending status but the same
            // categories and 3 months timeframe.
            rpcPanelList = "BTPW SET CMET PREFS^T^";
            if (rpcPanelParms.Length > 0)
            {
                rpcPanelList += rpcPanelParms;
            }
            if (strCMETOpenState.Length > 0)
            {
                rpcPanelList = rpcPanelList + (char)(28) + strCMETOpenState;
            }
            if (strCMETThreeMonthTF.Length > 0)
            {
                rpcPanelList = rpcPanelList + (char)(28) + strCMETThreeMonthTF;
            }
            intPanelPrefResult = (int)Current.RPMSDataTable(rpcPanelList, "tmp_Events").Rows[0]["RESULT"];

            rpcPanelList = "BTPW SET CMET PREFS^P^";
            if (rpcPanelParms.Length > 0)
            {
                rpcPanelList += rpcPanelParms;
            }
            if (strCMETEverTF.Length > 0)
            {
                rpcPanelList = rpcPanelList + (char)(28) + strCMETEverTF;
            }
            intPanelPrefResult = (int)Current.RPMSDataTable(rpcPanelList, "tmp_Events").Rows[0]["RESULT"];
        }

        /// <summary>
        /// Sends the two IPC preference RPCs, PD and DP, each with a Y flag; both replies must
        /// carry an integer RESULT in their first row for the casts to succeed.
        /// </summary>
        public void ResetIPCUserPrefs()
        {
            string rpcIPCPDPrefs = "BQI SET IPC PREFS^PD^Y^";
            int intPDPrefResult = (int)Current.RPMSDataTable(rpcIPCPDPrefs, "tmp_Events").Rows[0]["RESULT"];

            string rpcIPCDPPrefs = "BQI SET IPC PREFS^DP^Y^";
            int intDPPrefResult = (int)Current.RPMSDataTable(rpcIPCDPPrefs, "tmp_Events").Rows[0]["RESULT"];
        }

        /// <summary>
        /// Acts only in InDevelopment mode; in Release it does nothing. The order matters: views
        /// are closed before preferences are reset, panels are deleted only after the user declines
        /// to keep them, and the last-login value is set to '@' last, after all other resets.
        /// </summary>
        public void ResetUser()
        {
            if ((this.AppMode == AppModeEnum.InDevelopment))
            {
                CloseAll();
                ResetUserPrefs();

                if (PanelsExist())
                {
                    if (MessageBox.Show("Do you wish to preserve the existing panels you own and are shared with you?", "RPMS iCare", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    {
                        DeletePanels();
                    }
                }


                string rpcReset = "BQI SET LAST LOGIN^@";
                Current.RPMSDataTable(rpcReset, "tmp_UserLogin");
            }

        }

        /// <summary>
        /// method to call out to the RPC's to reset user preferences to the out of the box settings
        /// </summary>
        public void ResetUserPrefs()
        {
            // Sends each out-of-the-box default in turn: four My Patients definitions with no
            // timeframe, four flag types with TMFRAME=T-1M, the Cover Sheet as the last viewed
            // patient tab, every community alert type offered by the server, the panel preference,
            // then CMET and IPC. Each reply is copied into a local DataSet after removing the
            // previous copy of the same name, so the set only ever holds the latest reply.
            DataSet dsAppDataSet = new DataSet();
            DataTable dt;
            int intPrefResult;

            //MY PATIENT
            string rpcParms = "MY PATIENTS-DPCP";
            string rpcTimeframeParms = "";
            string rpcSet;

            // Example: 'BQI SET USER MY PATIENTS DEF^MY PATIENTS-DPCP^' — the trailing caret ends
            // the empty timeframe piece.
            rpcSet = "BQI SET USER MY PATIENTS DEF^" + rpcParms + "^" + rpcTimeframeParms;
            dt = Current.RPMSDataTable(rpcSet, "tmp_UserPrefs");

            // A DataSet cannot hold two tables with the same name, so the older copy is removed
            // before the new one is added.
            if (dsAppDataSet.Tables.Contains("tmp_UserPrefs"))
            {
                dsAppDataSet.Tables.Remove("tmp_UserPrefs");
            }
            dsAppDataSet.Tables.Add(dt.Copy());
            // RESULT is read only when exactly one row came back, so an empty or multi-row reply
            // skips the read and does not throw here.
            if (dt.Rows.Count == 1)
            {
                intPrefResult = (int)dt.Rows[0]["RESULT"];
            }

            rpcParms = "MY PATIENTS-PRIMARY";
            rpcTimeframeParms = "";

            rpcSet = "BQI SET USER MY PATIENTS DEF^" + rpcParms + "^" + rpcTimeframeParms;
            dt = Current.RPMSDataTable(rpcSet, "tmp_UserPrefs");

            if (dsAppDataSet.Tables.Contains("tmp_UserPrefs"))
            {
                dsAppDataSet.Tables.Remove("tmp_UserPrefs");
            }
            dsAppDataSet.Tables.Add(dt.Copy());
            if (dt.Rows.Count == 1)
            {
                intPrefResult = (int)dt.Rows[0]["RESULT"];
            }

            rpcParms = "MY PATIENTS-PRIMARY/SECONDARY";
            rpcTimeframeParms = "";

            rpcSet = "BQI SET USER MY PATIENTS DEF^" + rpcParms + "^" + rpcTimeframeParms;
            dt = Current.RPMSDataTable(rpcSet, "tmp_UserPrefs");

            if (dsAppDataSet.Tables.Contains("tmp_UserPrefs"))
            {
                dsAppDataSet.Tables.Remove("tmp_UserPrefs");
            }
            dsAppDataSet.Tables.Add(dt.Copy());
            if (dt.Rows.Count == 1)
            {
                intPrefResult = (int)dt.Rows[0]["RESULT"];
            }

            rpcParms = "MY PATIENTS-CASE MANAGER";
            rpcTimeframeParms = "";

            rpcSet = "BQI SET USER MY PATIENTS DEF^" + rpcParms + "^" + rpcTimeframeParms;
            dt = Current.RPMSDataTable(rpcSet, "tmp_UserPrefs");

            if (dsAppDataSet.Tables.Contains("tmp_UserPrefs"))
            {
                dsAppDataSet.Tables.Remove("tmp_UserPrefs");
            }
            dsAppDataSet.Tables.Add(dt.Copy());
            if (dt.Rows.Count == 1)
            {
                intPrefResult = (int)dt.Rows[0]["RESULT"];
            }

            //FLAGS
            rpcParms = "ABNORMAL LAB";
            rpcTimeframeParms = "TMFRAME=T-1M";

            // Flag preferences use their own RPC but the same shape: RPC name, flag type, then
            // timeframe.
            rpcSet = "BQI SET FLAG PREFS^" + rpcParms + "^" + rpcTimeframeParms;
            dt = Current.RPMSDataTable(rpcSet, "tmp_UserPrefs");

            if (dsAppDataSet.Tables.Contains("tmp_UserPrefs"))
            {
                dsAppDataSet.Tables.Remove("tmp_UserPrefs");
            }
            dsAppDataSet.Tables.Add(dt.Copy());
            if (dt.Rows.Count == 1)
            {
                intPrefResult = (int)dt.Rows[0]["RESULT"];
            }

            rpcParms = "EMERGENCY ROOM VISIT";
            rpcTimeframeParms = "TMFRAME=T-1M";

            rpcSet = "BQI SET FLAG PREFS^" + rpcParms + "^" + rpcTimeframeParms;
            dt = Current.RPMSDataTable(rpcSet, "tmp_UserPrefs");

            if (dsAppDataSet.Tables.Contains("tmp_UserPrefs"))
            {
                dsAppDataSet.Tables.Remove("tmp_UserPrefs");
            }
            dsAppDataSet.Tables.Add(dt.Copy());
            if (dt.Rows.Count == 1)
            {
                intPrefResult = (int)dt.Rows[0]["RESULT"];
            }

            rpcParms = "UNANTICIPATED ER RETURN";
            rpcTimeframeParms = "TMFRAME=T-1M";

            rpcSet = "BQI SET FLAG PREFS^" + rpcParms + "^" + rpcTimeframeParms;
            dt = Current.RPMSDataTable(rpcSet, "tmp_UserPrefs");

            if (dsAppDataSet.Tables.Contains("tmp_UserPrefs"))
            {
                dsAppDataSet.Tables.Remove("tmp_UserPrefs");
            }
            dsAppDataSet.Tables.Add(dt.Copy());
            if (dt.Rows.Count == 1)
            {
                intPrefResult = (int)dt.Rows[0]["RESULT"];
            }

            rpcParms = "HOSPITAL ADMISSION";
            rpcTimeframeParms = "TMFRAME=T-1M";

            rpcSet = "BQI SET FLAG PREFS^" + rpcParms + "^" + rpcTimeframeParms;
            dt = Current.RPMSDataTable(rpcSet, "tmp_UserPrefs");

            if (dsAppDataSet.Tables.Contains("tmp_UserPrefs"))
            {
                dsAppDataSet.Tables.Remove("tmp_UserPrefs");
            }
            dsAppDataSet.Tables.Add(dt.Copy());
            if (dt.Rows.Count == 1)
            {
                intPrefResult = (int)dt.Rows[0]["RESULT"];
            }

            //LAST VIEWED PATIENT TAB
            DataTable dtTabLookup = iCareUtilities.RPMSGetGlobalTable("Tabs", false).Copy();
            // The global Tabs table is copied first so setting the row filter does not change the
            // DefaultView of the shared lookup table.
            dtTabLookup.DefaultView.RowFilter = "TAB_TYPE = 'Patient' AND TAB_NAME = 'Cover Sheet'";
            DataTable dtPatientTabLookup = dtTabLookup.DefaultView.ToTable();
            dtPatientTabLookup.TableName = "Patient Tab Lookup";
            string strPtViewIEN = string.Empty;
            // If no Cover Sheet patient tab is found, PTVIEW= is sent with an empty value.
            if ((dtPatientTabLookup.Rows.Count > 0))
            {
                strPtViewIEN = iCareUtilities.RowToValStr(dtPatientTabLookup.Rows[0], "IEN");
            }

            // Example: a Cover Sheet IEN of 5 gives 'BQI SET USER PREFS^L^PTVIEW=5'.
            rpcSet = "BQI SET USER PREFS^" + "L" + "^";
            rpcSet = rpcSet + "PTVIEW=" + strPtViewIEN;
            dt = Current.RPMSDataTable(rpcSet, "tmp_UserPrefs");

            if (dsAppDataSet.Tables.Contains("tmp_UserPrefs"))
            {
                dsAppDataSet.Tables.Remove("tmp_UserPrefs");
            }
            dsAppDataSet.Tables.Add(dt.Copy());
            if (dt.Rows.Count == 1)
            {
                intPrefResult = (int)dt.Rows[0]["RESULT"];
            }



            //COMMUNITY ALERTS
            string rpcGetLookups = "BQI GET COMM ALERTS VIEW";
            string ccrsLabel, rpcSetType, rpcStatus;
            // Each alert type from the server becomes one set call: RECOMMENDED types are switched
            // ON, OPTIONAL ones OFF, and any other display group is skipped. Example: a
            // RECOMMENDED row labelled X with timeframe T-7 gives 'BQI SET COMM ALERTS
            // VIEW^X^TMFRAME=T-7', then character 28 and 'STATUS=ON'.
            foreach (DataRow drowCCRS in Current.RPMSDataTable(rpcGetLookups, "tmp_UserCommAlertPrefs").Rows)
            {
                ccrsLabel = iCareUtilities.RowToValStr(drowCCRS, "DISPLAY_GROUP");
                if (ccrsLabel == "RECOMMENDED")
                {
                    rpcStatus = "ON";
                }
                else if (ccrsLabel == "OPTIONAL")
                {
                    rpcStatus = "OFF";
                }
                else
                {
                    continue;
                }

                rpcSetType = iCareUtilities.RowToValStr(drowCCRS, "LABEL");
                rpcTimeframeParms = "TMFRAME=" + iCareUtilities.RowToValStr(drowCCRS, "TMFRAME");
                rpcTimeframeParms = rpcTimeframeParms + (char)(28) + "STATUS=" + rpcStatus;

                rpcSet = "BQI SET COMM ALERTS VIEW^" + rpcSetType + "^" + rpcTimeframeParms;
                // These replies are kept only in dt; unlike the other preference calls they are
                // not copied into the local DataSet.
                dt = Current.RPMSDataTable(rpcSet, "tmp_UserPrefs");
            }

            //PANEL
            rpcSet = "BQI SET USER PREFS^" + "P" + "^";

            // The panel preference is sent as 'BQI SET USER PREFS^P^' with an empty value after
            // the P.
            dt = Current.RPMSDataTable(rpcSet, "tmp_UserPrefs");

            if (dsAppDataSet.Tables.Contains("tmp_UserPrefs"))
            {
                dsAppDataSet.Tables.Remove("tmp_UserPrefs");
            }
            dsAppDataSet.Tables.Add(dt.Copy());
            if (dt.Rows.Count == 1)
            {
                intPrefResult = (int)dt.Rows[0]["RESULT"];
            }

            //CMET
            ResetCMETUserPrefs();

            //IPC
            ResetIPCUserPrefs();

        }

        /// <summary>
        /// method to return a datatable generated from an rpc call
        /// </summary>
        /// <param name="strSQL"></param>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        public DataTable RPMSDataTable(String strSQL, String strTableName)
        {
            // Loops until a table is produced; a successful call renames the reply to strTableName
            // and returns it. An InvalidOperationException or IOException is treated as a lost
            // connection, and so is any other exception whose message mentions
            // BMXNetLib.ReceiveString, provided its inner exception, when present, mentions it
            // too. For a lost connection the user is told and, on OK, the process exits with code
            // 1. Every other exception is rethrown to the caller.
            DataTable dtResult = null;

            do
            {
                try
                {
                    DateTime dtmStart = DateTime.Now;
                    // Calls starting with these prefixes are left out of the call log; every other
                    // call is logged with its full text and the application context. The duration
                    // line below is written for all calls.
                    if ((!strSQL.StartsWith("BTPW SET NOTE")) && (!strSQL.StartsWith("BTPW BATCH NOTES")) && (!strSQL.StartsWith("BTPW SIGN TIU DOCUMENT")) && (!strSQL.StartsWith("BTPW TIU SIG VALIDATE"))
                        && (!strSQL.StartsWith("BUSA"))
                        )
                    {
                        LogService.LogInfo("RPC call: " + strSQL + " AppContext: " + RemoteSession.AppContext);
                    }
                    // The whole string, RPC name and caret-separated arguments together, is sent
                    // on the primary session.
                    dtResult = RemoteSession.TableFromCommand(strSQL);
                    dtResult.TableName = strTableName;
                    LogService.LogInfo(string.Format("Duration for RPC call was {0:###,##0}ms App Context: {1}", System.DateTime.Now.Subtract(dtmStart).TotalMilliseconds, RemoteSession.AppContext));
                }
                catch (System.InvalidOperationException)
                {
                    if (MessageBox.Show("It appears that the network connection to the server has been broken.  You will need to restart iCare to reestablish a connection." + "\n\niCare will now close.", "Network connection to server broken", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        System.Environment.Exit(1);
                    }
                    // Reached only if the dialog returns something other than OK; the same call is
                    // then made again by recursion.
                    dtResult = RPMSDataTable(strSQL, strTableName);
                }
                catch (System.IO.IOException)
                {
                    if (MessageBox.Show("It appears that the network connection to the server has been broken.  You will need to restart iCare to reestablish a connection." + "\n\niCare will now close.", "Network connection to server broken", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        System.Environment.Exit(1);
                    }
                    dtResult = RPMSDataTable(strSQL, strTableName);
                }
                catch (System.Exception ex3)
                {
                    LogService.LogInfo($"RPC Exception: " + strSQL + " AppContext: " + RemoteSession.AppContext);
                    if ((ex3.Message != null))
                    {
                        if (!ex3.Message.Contains("BMXNetLib.ReceiveString"))
                        {
                            throw;
                        }
                    }

                    if ((ex3.InnerException != null) && (ex3.InnerException.Message != null))
                    {
                        if (!ex3.InnerException.Message.Contains("BMXNetLib.ReceiveString"))
                        {
                            throw;
                        }
                    }

                    if (MessageBox.Show("It appears that the network connection to the server has been broken.  You will need to restart iCare to reestablish a connection." + "\n\niCare will now close.", "Network connection to server broken", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        System.Environment.Exit(1);
                    }
                    // Leaving dtResult null makes the do-while condition send the same call again.
                    dtResult = null;
                }
            } while (dtResult == null);
            return (dtResult);
        }

        /// <summary>
        /// Runs once after InitializeApp. An empty last-login date marks a first login: preferences
        /// are reset, the preferences dialog is shown (Cancel exits), the user version is saved,
        /// and if the My Patients definition has a row with both a source and parameters, a 'My
        /// Patients' panel is created, saved, set to status 2 and recorded in FirstPanel. Any other
        /// date only sets IsFirstLoginForToday. The last login is then stamped and the menus
        /// refreshed.
        /// </summary>
        public void UserLoginProcessing()
        {
            //BQI GET LAST LOGIN
            string rpcGetLastLogin = "BQI GET LAST LOGIN";



            DataTable dtLastLogin = Current.RPMSDataTable(rpcGetLastLogin, "tmp_UserLogin");
            DataRow drLastLogin = null;
            string strLastLoginDate = string.Empty;
            DataSet dsAppDataSet = new DataSet();

            // With no rows the date stays empty, so a missing reply is treated as a first login.
            if (dtLastLogin.Rows.Count > 0)
            {
                drLastLogin = dtLastLogin.Rows[0];
                strLastLoginDate = iCareUtilities.RowToValStr(drLastLogin, "LAST_LOG_DATETIME");
            }


            if (strLastLoginDate == "")
            {
                Current.ResetUserPrefs();

                // Cancel here ends the whole application before the user version is saved.
                DUserAppPrefs DUP = new DUserAppPrefs(true);
                if (DUP.ShowDialog() == DialogResult.Cancel)
                {
                    Current.ExitApp();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();

                try
                {
                    string rpcUser = string.Empty;
                    rpcUser = "BQI SET USER VERSION^";

                    // A RESULT other than 1 is reported to the user but does not stop the login.
                    if ((int)Current.RPMSDataTable(rpcUser, "tmp_UserVersionPrefs").Rows[0]["RESULT"] != 1)
                    {
                        MessageBox.Show("Error: Unable to save user version first time setup, please try again later.");
                    }
                }
                catch (System.Exception ex)
                {
                    throw ex;
                }

                string rpcGetMyPatientsDef = "BQI GET USER MY PATIENTS DEF";
                DataTable dtUserMyPatDef = Current.RPMSDataTable(rpcGetMyPatientsDef, "tmp_UserMyPatDef");

                bool blnReturnValue = false;
                string strSourceName;
                string strParms;
                // This loop only decides whether any row is usable, stopping at the first one with
                // both SOURCE_NAME and PARMS set.
                foreach (System.Data.DataRow drMyPatients in dtUserMyPatDef.Rows)
                {
                    strSourceName = iCareUtilities.RowToValStr(drMyPatients, "SOURCE_NAME");
                    strParms = iCareUtilities.RowToValStr(drMyPatients, "PARMS");
                    if ((strSourceName != string.Empty) && (strParms != string.Empty))
                    {
                        blnReturnValue = true;
                        break;
                    }
                }
                if (blnReturnValue)
                {
                    DMsgBox splashMsgBox = new DMsgBox("Creating a default 'My Patients' panel" + "\n\nPlease wait...");
                    splashMsgBox.Show();
                    Application.DoEvents();

                    //create a default panel that picks up the previously saved historical settings
                    PnlDocument paneldocMyPatients = new PnlDocument(System.Convert.ToInt32(Current.RemoteSession.User.Duz));
                    string strPanelName = "My Patients";
                    int UniqueInt = 0;
                    // Appends ' (n)' with n counting up from 1 until the name is free. Example: if
                    // 'My Patients' and 'My Patients (1)' both exist, the new panel is named 'My
                    // Patients (2)'.
                    while (!iCareUtilities.UniquePanelName(strPanelName))
                    {
                        UniqueInt += 1;
                        strPanelName = "My Patients" + " (" + UniqueInt.ToString() + ")";
                    }

                    paneldocMyPatients.PanelName = strPanelName;
                    paneldocMyPatients.PanelDesc = "Default panel based on My Patients definition for " + Current.RemoteSession.User.Name;
                    paneldocMyPatients.SourceType = "Y";
                    paneldocMyPatients.SourceName = "";
                    paneldocMyPatients.AutoPopulateFlag = "@";

                    rpcGetMyPatientsDef = "BQI GET USER MY PATIENTS DEF";
                    // The definition is fetched a second time and copied into a local DataSet
                    // under tmp_UserMyPatDef before its PARMS are scanned.
                    dtUserMyPatDef = Current.RPMSDataTable(rpcGetMyPatientsDef, "tmp_UserMyPatDef");
                    if (dsAppDataSet.Tables.Contains("tmp_UserMyPatDef"))
                    {
                        dsAppDataSet.Tables.Remove("tmp_UserMyPatDef");
                    }
                    dsAppDataSet.Tables.Add(dtUserMyPatDef.Copy());

                    foreach (System.Data.DataRow dr in dsAppDataSet.Tables["tmp_UserMyPatDef"].Rows)
                    {
                        if (iCareUtilities.RowToValStr(dr, "PARMS") != "")
                        {
                            // PARMS is split into name=value pieces; every PROV value that is
                            // non-empty and differs from the user's DUZ is added to the panel's
                            // share list with access RW. Example: with DUZ 42, pieces 'PROV=15',
                            // 'PROV=' and 'PROV=42' add one share row, for 15.
                            string[] sArray = iCareUtilities.ParseRPCstring(iCareUtilities.RowToValStr(dr, "PARMS"));
                            int intPos;
                            string strSearchVar;
                            string strSearchValue;
                            foreach (string s in sArray)
                            {
                                // intPos > 0 skips both pieces with no '=' and pieces that start
                                // with '='.
                                intPos = s.IndexOf("=");
                                if (intPos > 0)
                                {
                                    strSearchVar = s.Substring(0, intPos);
                                    strSearchValue = s.Substring(intPos + 1, s.Length - intPos - 1);

                                    if ((strSearchVar == "PROV") & (strSearchValue != "") & (strSearchValue != Current.RemoteSession.User.Duz))
                                    {
                                        // The share list is fetched once, on the first provider
                                        // found, so the new rows are built from that table's
                                        // columns; later providers reuse it.
                                        if (paneldocMyPatients.ShareList == null)
                                        {
                                            rpcGetMyPatientsDef = "BQI GET SHARE LIST BY PANEL";
                                            DataTable dtShareList = Current.RPMSDataTable(rpcGetMyPatientsDef, "ShareList");
                                            if (dtShareList != null)
                                            {
                                                paneldocMyPatients.ShareList = dtShareList;
                                            }
                                        }

                                        DataRow drAdd = paneldocMyPatients.ShareList.NewRow();
                                        drAdd["SHARE_DUZ"] = strSearchValue;
                                        drAdd["SHARE_ACCESS"] = "RW";
                                        paneldocMyPatients.ShareList.Rows.Add(drAdd);
                                        paneldocMyPatients.IsShareListDirty = true;
                                    }
                                }
                            }
                        }
                    }

                    paneldocMyPatients.IsDefDirty = true;
                    paneldocMyPatients.NeedsPopulate = true;
                    paneldocMyPatients.Save(false, false, true);

                    // Example: owner 42 and panel IEN 7 give 'BQI SET PANEL STATUS^42^7^2';
                    // DPanelViewClosed sends the same status 2 for a panel queued for
                    // repopulation.
                    string rpcSetPanelStatus = "BQI SET PANEL STATUS" + "^" + paneldocMyPatients.Owner + "^" + paneldocMyPatients.PanelIEN + "^2";
                    DataTable dtPanelStatus = Current.RPMSDataTable(rpcSetPanelStatus, "Result");
                    if (dtPanelStatus.Rows.Count > 0)
                    {
                        int intStatusResult = (int)dtPanelStatus.Rows[0]["RESULT"];
                    }
                    // (char)94 is the caret, so FirstPanel uses the same owner^IEN form as the RPC
                    // arguments.
                    FirstPanel = paneldocMyPatients.Owner.ToString() + (char)(94) + paneldocMyPatients.PanelIEN.ToString();
                }
                Cursor.Current = Cursors.Default;
            }

            else
            {
                // Only the date part is compared, so an earlier login today gives false and a
                // stored date on any other day gives true.
                if (drLastLogin != null && iCareUtilities.RowToValDT(drLastLogin, "LAST_LOG_DATETIME").Date != DateTime.Now.Date)
                {
                    DiCareMain.IsFirstLoginForToday = true;
                }
                else
                    DiCareMain.IsFirstLoginForToday = false;
            }

            //BQI SET LAST LOGIN
            string rpcSetLastLogin = "BQI SET LAST LOGIN^";
            // Stamped after the check above, so that check always reads the date left by the
            // previous session, not this one.
            DataTable dtLastLoginUpdate = Current.RPMSDataTable(rpcSetLastLogin, "tmp_UserLogin");

            DiCareMain.RefreshAvailableMenuItemsBasedonUserAccess();
        }
        private bool LoadGlobalRecordsets()
        {
            return (true);
        }

        /// <summary>
        /// Method to add iCare Main menu to Window List object of a document window
        /// </summary>
        public void AddDiCareMaintoOpenList()
        {
            // Adds the 'iCare Main' entry under key ICM to the main form's open-window list only,
            // and only if it is not there yet.
            ListTool listTool = (ListTool)DiCareMain.utbmDiCareMain.Tools["OpenWindowList"];
            if (!listTool.ListToolItems.Exists("ICM"))
            {
                ListToolItem listToolItem = listTool.ListToolItems.Add("ICM", "iCare Main");
                listToolItem.Appearance.Image = Properties.Resources.MAIN.ToBitmap();
            }
        }

        /// <summary>
        /// method to add an item to the WindowList object of the Main screen and all open document screens
        /// </summary>
        /// <param name="strPrefix"></param>
        /// <param name="strLabel"></param>
        /// <param name="strKey"></param>
        /// <param name="strDisplayText"></param>
        public void AddtoOpenList(string strPrefix, string strLabel, string strKey, string strDisplayText)
        {
            // Items are keyed by a three-letter prefix plus the caller's key (PNL plus panel ID,
            // PAT plus DFN, GLO plus title), which OpenFromWindowList and RemoveFromOpenList later
            // split and match. The item goes to the main form and each open panel and patient
            // view, each only when that key is absent, so a repeated call adds no duplicates.
            // Ampersands are doubled because a single one would be drawn as a mnemonic underline.
            ListTool listTool;
            ListToolItem listToolItem;

            listTool = (ListTool)DiCareMain.utbmDiCareMain.Tools["OpenWindowList"];
            if (!listTool.ListToolItems.Exists(strPrefix + strKey))
            {
                // Example: prefix PNL, label 'Panel: ', key 12 and name 'A & B' give key 'PNL12'
                // and text 'Panel: A && B'.
                listToolItem = listTool.ListToolItems.Add(strPrefix + strKey, strLabel + strDisplayText.Replace(@"&", @"&&"));
                switch (strPrefix)
                {
                    case "ICM":
                        listToolItem.Appearance.Image = Properties.Resources.MAIN.ToBitmap();
                        break;
                    case "PNL":
                        listToolItem.Appearance.Image = Properties.Resources.list_16_16;
                        break;
                    case "PAT":
                        listToolItem.Appearance.Image = Properties.Resources.PERSON.ToBitmap();
                        break;
                    case "GLO":
                        listToolItem.Appearance.Image = Properties.Resources.Help;
                        break;
                }
            }
            foreach (object oPanel in Current.Panel_views.Values)
            {
                DPanelView objPanel = (DPanelView)oPanel;
                //get the panel tab list
                listTool = (ListTool)objPanel.utbmPanelView.Tools["OpenWindowList"];
                if (!listTool.ListToolItems.Exists(strPrefix + strKey))
                {
                    listToolItem = listTool.ListToolItems.Add(strPrefix + strKey, strLabel + strDisplayText.Replace(@"&", @"&&"));
                    switch (strPrefix)
                    {
                        case "ICM":
                            listToolItem.Appearance.Image = Properties.Resources.MAIN.ToBitmap();
                            break;
                        case "PNL":
                            listToolItem.Appearance.Image = Properties.Resources.list_16_16;
                            break;
                        case "PAT":
                            listToolItem.Appearance.Image = Properties.Resources.PERSON.ToBitmap();
                            break;
                    }
                }
            }
            foreach (object oPatient in Current.Patient_views.Values)
            {
                DPatientView objPatient = (DPatientView)oPatient;
                listTool = (ListTool)objPatient.utbmPatientMain.Tools["OpenWindowList"];
                if (!listTool.ListToolItems.Exists(strPrefix + strKey))
                {
                    listToolItem = listTool.ListToolItems.Add(strPrefix + strKey, strLabel + strDisplayText.Replace(@"&", @"&&"));
                    switch (strPrefix)
                    {
                        case "ICM":
                            listToolItem.Appearance.Image = Properties.Resources.MAIN.ToBitmap();
                            break;
                        case "PNL":
                            listToolItem.Appearance.Image = Properties.Resources.list_16_16;
                            break;
                        case "PAT":
                            listToolItem.Appearance.Image = Properties.Resources.PERSON.ToBitmap();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Method to reactivate a form that is subordinate to a document window
        /// </summary>
        /// <param name="strKey"></param>
        public void OpenFromWindowList(string strKey)
        {
            // The first three characters of the key pick the window type and the rest identifies
            // it. Example: 'PAT1234' looks up the patient view with DFN 1234, sets it back to
            // Normal if minimized and activates it. An unknown prefix or a window that is no
            // longer registered does nothing.
            DPanelView DPView;
            DPatientView DPatView;
            DTextView DTxtView;

            var prefix = strKey.Substring(0, 3);
            switch (prefix)
            {
                case "ICM":
                    if (DiCareMain.WindowState == FormWindowState.Minimized)
                        DiCareMain.WindowState = FormWindowState.Normal;

                    DiCareMain.Activate();
                    break;

                case "PNL":
                    DPView = Current.GetPanelViewByPanelID(strKey.Substring(3, strKey.Length - 3));
                    if (DPView != null)
                    {
                        if (DPView.WindowState == FormWindowState.Minimized)
                            DPView.WindowState = FormWindowState.Normal;

                        DPView.Activate();
                    }

                    break;

                case "PAT":
                    // int.Parse throws if the part after PAT is not a whole number.
                    DPatView = Current.GetPatientViewByDFN(int.Parse(strKey.Substring(3, strKey.Length - 3)));
                    if (DPatView != null)
                    {
                        if (DPatView.WindowState == FormWindowState.Minimized)
                            DPatView.WindowState = FormWindowState.Normal;

                        DPatView.Activate();
                    }

                    break;

                case "GLO":
                    DTxtView = Current.GetGlossaryViewByName(strKey.Substring(3, strKey.Length - 3));
                    if (DTxtView != null)
                    {
                        if (DTxtView.WindowState == FormWindowState.Minimized)
                            DTxtView.WindowState = FormWindowState.Normal;

                        DTxtView.Activate();
                    }
                    break;

            } // end switch

        }

        /// <summary>
        /// method to refresh flag logical status within the local datatable and on the displays
        /// </summary>
        /// <param name="strFlagDefIEN"></param>
        /// <param name="strFlagIEN"></param>
        /// <param name="strDFN"></param>
        /// <param name="strFlagAction"></param>
        public void RefreshSessionFlags(string strFlagDefIEN, string strFlagIEN, string strDFN, string strFlagAction)
        {
            //get a reference to the local copy of the flag datatable
            DataTable dt = null;
            // Applies one flag change to every local copy that shows flags: the first Flags tab
            // with a bound table, the patient's own view if open, and each open panel's flags
            // grid, updating each status-bar count. It then syncs the FLAGS column of the panel
            // list from the server's list of panels holding the patient, and finally updates the
            // flag indicator on the open panels.
            DataView dv = null;
            foreach (Infragistics.Win.UltraWinTabbedMdi.MdiTab oTab in DiCareMain.ultraMDIDiCareMain.TabsFromKey("Flags"))
            {
                // The grid's DataSource must be a DataView; the table behind it is edited in
                // place, so other views bound to that table see the change too.
                dv = (DataView)((mdiAlerts)oTab.Form).ugdAlerts.DataSource;
                if (dv != null)
                {
                    dt = dv.Table;
                }
                if (dt != null)
                {
                    iCareUtilities.UpdateFlagRow(dt, strFlagDefIEN, strFlagIEN, strDFN, strFlagAction);
                    iCareUtilities.UpdateStatusBarRowCounts(((mdiAlerts)oTab.Form).ugdAlerts, ((mdiAlerts)oTab.Form).FlagStatusBar);
                    // Only the first Flags tab with a bound table is updated.
                    break;
                }
            }

            //refresh the patient detail window if it is open
            int intDFN = int.Parse(strDFN);
            DPatientView DPatView = GetPatientViewByDFN(intDFN);
            if (DPatView != null)
            {
                dt = null;
                dv = (DataView)DPatView.ugdAlerts.DataSource;
                if (dv != null)
                {
                    dt = dv.Table;
                }
                if (dt != null)
                {
                    iCareUtilities.UpdateFlagRow(dt, strFlagDefIEN, strFlagIEN, strDFN, strFlagAction);
                    iCareUtilities.UpdateStatusBarRowCounts(DPatView.ugdAlerts, DPatView.FlagStatusBar);
                }
            }

            //refresh any panel that is open
            foreach (DPanelView dpnl in Panel_views.Values)
            {
                dt = null;
                dv = (DataView)dpnl.ugdAlerts.DataSource;
                if (dv != null)
                {
                    dt = dv.Table;
                }
                if (dt != null)
                {
                    iCareUtilities.UpdateFlagRow(dt, strFlagDefIEN, strFlagIEN, strDFN, strFlagAction);
                    iCareUtilities.UpdateStatusBarRowCounts(dpnl.ugdAlerts, dpnl.FlagStatusBar);
                }
            }

            //get a list of the panels that the patient exists on so that the check mark symbol can be updated
            string rpcGetFlagIndByDFN = "BQI GET FLAG IND BY DFN" + "^" + strDFN;
            // Each returned row names a panel by OWNER and PANEL_IEN together with its
            // FLAG_INDICATOR; a panel-list row is written only when the indicator text differs
            // from its FLAGS cell.
            DataTable dtPanelsWithPatient = Current.RPMSDataTable(rpcGetFlagIndByDFN, "tmp_FlagInd");
            DataView dvPanels = null;
            DataTable dtPanelList = null;
            foreach (Infragistics.Win.UltraWinTabbedMdi.MdiTab panelListTab in DiCareMain.ultraMDIDiCareMain.TabsFromKey("PanelList"))
            {
                dvPanels = (DataView)((mdiPanelList)panelListTab.Form).ugdPanelList.DataSource;
                if (dvPanels != null)
                {
                    dtPanelList = dvPanels.Table;
                    break;
                }
            }
            if (dtPanelList != null)
            {
                foreach (System.Data.DataRow drWithPat in dtPanelsWithPatient.Rows)
                {
                    foreach (System.Data.DataRow drPanel in dtPanelList.Rows)
                    {
                        if ((iCareUtilities.RowToValStr(drWithPat, "OWNER") == iCareUtilities.RowToValStr(drPanel, "OWNER")) && (iCareUtilities.RowToValStr(drWithPat, "PANEL_IEN") == iCareUtilities.RowToValStr(drPanel, "PANEL_IEN")) && (iCareUtilities.RowToValStr(drWithPat, "FLAG_INDICATOR") != iCareUtilities.RowToValStr(drPanel, "FLAGS")))
                        {
                            // Y becomes YES and any other indicator an empty string. Example:
                            // indicator N on a row showing YES clears the cell.
                            drPanel["FLAGS"] = iCareUtilities.RowToValStr(drWithPat, "FLAG_INDICATOR") == "Y" ? "YES" : "";
                        }
                    }
                }
            }

            //if there are any panels open, also refresh the list of patients on the panel(s)
            if (Panel_views.Count > 0)
            {
                // (char)94 is the caret, so this builds 'BQI GET FLAGS^S^^^' followed by the DFN;
                // any returned row counts as the patient having a flag.
                string rpcGetFlagIndForPanel = "BQI GET FLAGS" + (char)94 + "S" + (char)94 + (char)94 + (char)94 + strDFN;
                bool blnPatHasFlag = Current.RPMSDataTable(rpcGetFlagIndForPanel, "tmp_PatFlags").Rows.Count > 0;

                foreach (DPanelView DPanView in Panel_views.Values)
                {
                    // A panel with a dirty patient list is always updated; any other panel is
                    // updated only when its PANEL_ID is among the panels the server returned.
                    if (DPanView.Panel.IsPatListDirty)
                    {
                        DPanView.UpdateFlagIndbyDFN(strDFN, blnPatHasFlag);
                    }
                    else
                    {
                        foreach (System.Data.DataRow dr in dtPanelsWithPatient.Rows)
                        {
                            if (DPanView.Panel.PanelID == iCareUtilities.RowToValStr(dr, "PANEL_ID"))
                            {
                                DPanView.UpdateFlagIndbyDFN(strDFN, blnPatHasFlag);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method to remove an object from the Window List object of a document window
        /// </summary>
        /// <param name="strKey"></param>
        public void RemoveFromOpenList(string strKey)
        {
            // Takes the full prefixed key, such as PNL12, and removes it from the main form's list
            // and each open panel and patient view's list. Any exception is swallowed, so a
            // failure part way through leaves the remaining lists as they were without telling the
            // user.
            ListTool listTool;
            try
            {
                listTool = (ListTool)DiCareMain.utbmDiCareMain.Tools["OpenWindowList"];
                if (listTool.ListToolItems.Exists(strKey))
                {
                    listTool.ListToolItems.Remove(listTool.ListToolItems[strKey]);
                }

                foreach (object oPanel in Current.Panel_views.Values)
                {
                    DPanelView objPanel = (DPanelView)oPanel;
                    listTool = (ListTool)objPanel.utbmPanelView.Tools["OpenWindowList"];
                    if (listTool.ListToolItems.Exists(strKey))
                    {
                        listTool.ListToolItems.Remove(listTool.ListToolItems[strKey]);
                    }
                }

                foreach (object oPatient in Current.Patient_views.Values)
                {
                    DPatientView objPatient = (DPatientView)oPatient;
                    listTool = (ListTool)objPatient.utbmPatientMain.Tools["OpenWindowList"];
                    if (listTool.ListToolItems.Exists(strKey))
                    {
                        listTool.ListToolItems.Remove(listTool.ListToolItems[strKey]);
                    }
                }
            }
            catch
            {
            }

        }


        /// <summary>
        /// Method to close all currently open document windows, dialog windows, etc. Normally called when an exit 
        /// request has been issued to the system
        /// </summary>
        private void CloseAll(string sMsg)
        {
            // An empty message is replaced by the default maintenance text; the dialog is modal,
            // so the views close only after the user acknowledges it.
            if (sMsg == "")
                sMsg = "iCare Shutting Down Immediately for Maintenance.";
            MessageBox.Show(sMsg, "RPMS iCare Administrator -- System Shutdown Notification", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            CloseAll();
        }

        private void CloseAll()
        {
            // Patient views close before panel views; both loops depend on each view's Closed
            // handler removing it from its hashtable.
            DPatientViewCloseAll();
            DPanelViewCloseAll();
        }

        /// <summary>
        /// method to see if a panel is locked or able to be read only
        /// </summary>
        /// <param name="strOwner"></param>
        /// <param name="strPanelIEN"></param>
        /// <param name="strPanelName"></param>
        /// <param name="bAllowReadOnly"></param>
        /// <returns></returns>
        public LockResultEnum AttemptPanelLock(String strOwner, String strPanelIEN, String strPanelName, bool bAllowReadOnly)
        {
            // LockPanel returns an empty string on success, 'Panel does not exist' for a deleted
            // panel, or the name of whoever holds the lock. A deleted panel returns Fail with no
            // further prompt, since LockPanel already warned. A held lock either offers read-only
            // mode, with No as the default button, or just reports the holder.
            string razMessage = LockPanel(strOwner, strPanelIEN);
            if (razMessage == "")
            {
                return LockResultEnum.Success;
            }
            else if (razMessage != "Panel does not exist")
            {
                if (bAllowReadOnly)
                {
                    // Ask if user would like to enter panel anyway in read-only mode
                    if (MessageBox.Show("Panel \"" + strPanelName + "\" is currently being edited by " + razMessage + ". " + "\n\nWould you like to open the panel in read-only mode?", "Panel locked", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        return LockResultEnum.AllowReadOnly;
                    }
                    else
                    {
                        return LockResultEnum.Fail;
                    }
                }
                else
                {
                    MessageBox.Show("Panel \"" + strPanelName + "\" is currently being edited by " + razMessage + ". " + "\n\nPlease try again after this user has finished editing the panel.");
                    return LockResultEnum.Fail;
                }
            }
            return LockResultEnum.Fail;
        }

        /// <summary>
        /// method to release exclusive rights to edit a panel
        /// </summary>
        /// <param name="strOwner"></param>
        /// <param name="strPanelIEN"></param>
        /// <param name="strPanelName"></param>
        /// <returns></returns>
        public bool AttemptPanelUnLock(string strOwner, string strPanelIEN, string strPanelName)
        {
            // Returns false after telling the user whenever the server did not confirm the
            // release.
            if (UnLockPanel(strOwner, strPanelIEN))
            {
                return true;
            }
            MessageBox.Show("A problem was encountered while trying to release the lock on panel \"" + strPanelName + "." + "\n\nPlease notify tech support of the problem.");
            return false;
        }


        /// <summary>
        /// method to display iCare lock timeout warning
        /// </summary>
        /// <returns></returns>
        public bool DisplayTimeoutWarning()
        {
            // The inactivity timer is paused while the countdown dialog is up. A DialogResult of
            // Abort re-enables the timer and returns false without locking; any other result calls
            // LockApp, which blocks until the unlock dialog closes, and returns true.
            DiCareMain.InactivityMonitor.Enabled = false;
            DAppTimeoutCountdown objtoNotify = new DAppTimeoutCountdown("iCare is about to lock based on user inactivity. " + "\n\nClick continue to resume use.");
            if (objtoNotify.ShowDialog() == DialogResult.Abort)
            {
                DiCareMain.InactivityMonitor.Enabled = true;
                return false;
            }
            else
            {
                LockApp();
                return true;
            }
        }

        /// <summary>
        /// method to adjust the Panel MRU List to reflect the recently added panel
        /// </summary>
        /// <param name="strPanelID"></param>
        /// <param name="strPanelName"></param>
        public void DPanelViewAddtoMRUList(string strPanelID, string strPanelName)
        {
            // A panel already listed is moved to the top. Otherwise items are removed from the
            // fifth position on before the new one is inserted at the top. Example: with five
            // items, the fifth is removed and the new panel inserted first, leaving five.
            ListTool listTool = (ListTool)DiCareMain.utbmDiCareMain.Tools["MRUList"];

            if (!listTool.ListToolItems.Exists(strPanelID))
            {
                if (listTool.ListToolItems.Count >= 5)
                {
                    for (int n = 5; n <= listTool.ListToolItems.Count; ++n)
                    {
                        listTool.ListToolItems.RemoveAt(n - 1);
                    }
                }
                listTool.ListToolItems.Insert(0, strPanelID, strPanelName);
            }
            else
            {
                listTool.ListToolItems.Remove(listTool.ListToolItems[strPanelID]);
                listTool.ListToolItems.Insert(0, strPanelID, strPanelName);
            }
        }

        /// <summary>
        /// Method to close all open panel views
        /// </summary>
        public void DPanelViewCloseAll()
        {
            // Closes one view per pass and then starts a fresh enumeration, because closing
            // removes the view from Panel_views through DPanelViewClosed and a Hashtable changed
            // during enumeration makes its enumerator throw. The 500-pass cap ends the loop if a
            // view stays registered after Close.
            int intIterate = 0;
            while (Panel_views.Count > 0 && intIterate++ < 500)
            {
                foreach (object p in Panel_views.Values)
                {
                    ((DPanelView)p).Close();
                    break;
                }
            }
        }

        /// <summary>
        /// Method to refresh all open panel views
        /// </summary>
        public void DPanelViewRefresh()
        {
            foreach (object p in Panel_views.Values)
            {
                ((DPanelView)p).RefreshView();
            }
        }

        /// <summary>
        /// method to return a reference to the subform that is open for a panel
        /// </summary>
        /// <param name="PanelID"></param>
        /// <returns></returns>
        public DPanelView GetPanelViewByPanelID(string PanelID)
        {
            // Returns the first registered view whose panel ID equals PanelID, or null if none
            // matches.
            var panel_views = Hashtable.Synchronized(Current.Panel_views);
            DPanelView match = null;
            foreach (DPanelView objDPV in panel_views.Values)
            {
                if (objDPV.Panel.PanelID == PanelID)
                {
                    match = objDPV;
                    break;
                }
            }
            if (match != null)
            {
                return match;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// method to lock access to iCare
        /// </summary>
        /// <returns></returns>
        public bool LockApp()
        {
            //New function for locking Windows boxes
            bLocked = true;
            // bLocked is set before the windows are handled and stays true while the modal unlock
            // dialog runs; only UnlockApp clears it on success. The same aliHwnd list given to
            // iCareUser32.LockiCare is later passed to UnlockApp. If the dialog closes with
            // anything other than OK, UnlockApp is not called and true is still returned.
            try
            {
                ArrayList aliHwnd = new ArrayList();
                bool blnReturnVale = true;

                iCareUser32.LockiCare(aliHwnd);
                Application.DoEvents();
                dul = new GalvoZa.iCare.DUnLock();
                dul.ShowDialog();

                if (dul.DialogResult == DialogResult.OK)
                {
                    UnlockApp(aliHwnd);
                }
                return blnReturnVale;
            }
            catch (System.Exception ex)
            {
                // On any exception the app is treated as not locked and false is returned.
                string strMessage = ex.Message;
                bLocked = false;
                return false;
            }
        }

        /// <summary>
        /// locks an iCare panel to provide exclusive editing ability
        /// </summary>
        /// <param name="strOwner"></param>
        /// <param name="strPanelIEN"></param>
        /// <returns></returns>
        public string LockPanel(string strOwner, string strPanelIEN)
        {
            // Sends 'BQI LOCK PANEL^owner^IEN', e.g. 'BQI LOCK PANEL^42^7'. RESULT 1 returns an
            // empty string; any other RESULT returns the NAME column, or '{Unspecified Person}' if
            // that is blank. A reply without exactly one row shows a message and returns an empty
            // string.
            try
            {
                string rpcLockPanel = "BQI LOCK PANEL" + "^" + strOwner + "^" + strPanelIEN;

                DataTable dtLockResult = Current.RPMSDataTable(rpcLockPanel, "LockResult");
                if (dtLockResult.Rows.Count == 1)
                {
                    if (iCareUtilities.RowToValInt(dtLockResult.Rows[0], "RESULT") == 1)
                    {
                        //success returns a value of 1
                        return "";
                    }
                    else
                    {
                        string razMessage = iCareUtilities.RowToValStr(dtLockResult.Rows[0], "NAME");
                        if (razMessage != "")
                        {
                            return razMessage;
                        }
                        else
                        {
                            return "{Unspecified Person}";
                        }
                    }

                }
                else
                {
                    MessageBox.Show("An invalid response was received from the server when attempting to lock this panel.  Please try again later, or contact technical support.");
                    return "";
                }
            }
            catch (System.Exception ex)
            {
                // The server's "Panel does not exist" error may be on the exception or its inner
                // exception, so both are checked. All other exceptions are reported as a failed lock.
                if ((ex.Message != null) && (ex.Message.Contains("Panel does not exist")))
                {
                    MessageBox.Show("Panel no longer exists.  Please refresh your panel list.");
                    return "Panel does not exist";
                }
                else if ((ex.InnerException != null) && (ex.InnerException.Message != null) && (ex.InnerException.Message.Contains("Panel does not exist")))
                {
                    MessageBox.Show("Panel no longer exists.  Please refresh your panel list.");
                    return "Panel does not exist";
                }
                else
                {
                    return "{Unspecified Person}";
                }
            }

        }

        /// <summary>
        /// method to lock a user record for editing
        /// </summary>
        /// <param name="strDUZ"></param>
        /// <returns></returns>
        public bool LockUserPreferenceEdit(string strDUZ)
        {
            // Returns true only for a single-row reply with RESULT 1. A refused lock, a malformed
            // reply or any exception returns false, and only the malformed reply is shown to the
            // user.
            try
            {
                string rpcLockUser = "BQI LOCK ICARE USER" + "^" + strDUZ;

                DataTable dtLockResult = Current.RPMSDataTable(rpcLockUser, "LockResult");
                if (dtLockResult.Rows.Count == 1)
                {
                    if ((iCareUtilities.RowToValInt(dtLockResult.Rows[0], "RESULT") == 1))
                    {
                        //success returns a value of 1
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
                else
                {
                    MessageBox.Show("An invalid response was received from the server when attempting to lock this user.  Please try again later, or contact technical support.");
                    return false;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Method to register a panel view with the iCareDocumentManager
        /// </summary>
        /// <param name="panelview"></param>
        /// <param name="paneldoc"></param>
        public void RegisterDPanelView(DPanelView panelview, PnlDocument paneldoc)
        {
            // Registers in a fixed order: hashtable entry keyed by the PnlDocument, the Closed
            // handler so closing unregisters and unlocks it, the MRU list, then a copy of each
            // item already in the main form's open-window list into the new view's own list, and
            // finally the view's own PNL entry in all lists through AddtoOpenList. Hashtable.Add
            // throws if the same document is already registered.
            Panel_views.Add(paneldoc, panelview);

            panelview.Closed += DPanelViewClosed;

            //Update the Panel List on the Main Form
            DPanelViewAddtoMRUList(paneldoc.PanelID, paneldoc.PanelName.Replace("&", "&&"));

            //Add window to open window collection in document
            foreach (Infragistics.Win.UltraWinToolbars.ListToolItem item in ((ListTool)DiCareMain.utbmDiCareMain.Tools["OpenWindowList"]).ListToolItems)
            {
                //Get the ListTool object from the document
                var lstTool = (ListTool)panelview.utbmPanelView.Tools["OpenWindowList"];
                // The new view's list is seeded from the main form's list, which holds entries for
                // the windows already open.
                ListToolItem lstItem = lstTool.ListToolItems.Add(item.Key.ToString(), item.Text);
                if ((object)lstItem != null)
                {
                    switch (item.Key.ToString().Substring(0, 3))
                    {
                        case "ICM":
                            lstItem.Appearance.Image = Properties.Resources.MAIN.ToBitmap();
                            break;
                        case "PNL":
                            lstItem.Appearance.Image = Properties.Resources.list_16_16;
                            break;
                        case "PAT":
                            lstItem.Appearance.Image = Properties.Resources.PERSON.ToBitmap();
                            break;
                    }
                }
            }
            AddtoOpenList("PNL", "Panel: ", paneldoc.PanelID, paneldoc.PanelName);
            LogService.LogInfo("DPanelView registered successfully with iCareDocumentManager.");
        }


        /// <summary>
        /// method to unlock the app when access is restored
        /// </summary>
        /// <param name="alHwnd"></param>
        /// <returns></returns>
        public bool UnlockApp(ArrayList alHwnd)
        {
            // Disposes the unlock dialog first, then hands the window list recorded by LockApp
            // back to iCareUser32.UnlockiCare and restarts the inactivity timer. If that throws,
            // the timer is still restarted but bLocked stays true.
            dul.Dispose();
            try
            {
                bool blnReturnValue = true;

                iCareUser32.UnlockiCare(alHwnd);
                DiCareMain.InactivityMonitor.Enabled = true;
                bLocked = false;

                return blnReturnValue;
            }
            catch
            {
                MessageBox.Show("Error unlocking iCare.");
                DiCareMain.InactivityMonitor.Enabled = true;
                return false;
            }
        }
        /// <summary>
        /// method to release access to edit a panel
        /// </summary>
        /// <param name="strOwner"></param>
        /// <param name="strPanelIEN"></param>
        /// <returns></returns>
        public bool UnLockPanel(string strOwner, string strPanelIEN)
        {
            // Sends 'BQI UNLOCK PANEL^owner^IEN' and returns true only for a single-row reply with
            // RESULT 1. In InDevelopment mode each failure is also logged and shown with its
            // RESULT, the missing rows or the exception text; in Release it returns false quietly
            // and AttemptPanelUnLock shows its general message.
            try
            {
                string rpcLockPanel = "BQI UNLOCK PANEL" + "^" + strOwner + "^" + strPanelIEN;

                DataTable dtLockResult = Current.RPMSDataTable(rpcLockPanel, "LockResult");
                if (dtLockResult.Rows.Count == 1)
                {
                    int intRpcResult; intRpcResult = iCareUtilities.RowToValInt(dtLockResult.Rows[0], "RESULT");
                    if ((intRpcResult == 1))
                    {
                        //success returns a value of 1
                        return true;
                    }
                    else
                    {
                        if (AppMode == AppModeEnum.InDevelopment)
                        {
                            LogService.LogInfo("iCareDocumentManager, UnLockPanel, Panel Unlock failed for panel ien =  " + strPanelIEN + ", RESULT = " + intRpcResult.ToString() + ".");
                            MessageBox.Show("iCareDocumentManager, UnLockPanel, Panel Unlock failed for panel ien =  " + strPanelIEN + ", RESULT = " + intRpcResult.ToString() + ".");
                        }
                        return false;
                    }

                }
                else
                {
                    if (AppMode == AppModeEnum.InDevelopment)
                    {
                        LogService.LogInfo("iCareDocumentManager, UnLockPanel, Panel Unlock failed for panel ien =  " + strPanelIEN + ", RPC no rows returned.");
                        MessageBox.Show("iCareDocumentManager, UnLockPanel, Panel Unlock failed for panel ien =  " + strPanelIEN + ", RPC no rows returned.");
                    }
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                if (AppMode == AppModeEnum.InDevelopment)
                {
                    // The outer message is used when present; the inner one is reported only when
                    // the outer message is null.
                    if ((ex.Message != null))
                    {
                        string strExceptionMessage;
                        strExceptionMessage = ex.Message;
                        LogService.LogInfo("iCareDocumentManager, UnLockPanel, Panel Unlock failed for panel ien =  " + strPanelIEN + ", Exception Message = " + strExceptionMessage + ".");
                        MessageBox.Show("iCareDocumentManager, UnLockPanel, Panel Unlock failed for panel ien =  " + strPanelIEN + ", Exception Messag = " + strExceptionMessage + ".");
                    }
                    else if ((ex.InnerException != null) && (ex.InnerException.Message != null))
                    {
                        string strExceptionMessage;
                        strExceptionMessage = ex.InnerException.Message;
                        LogService.LogInfo("iCareDocumentManager, UnLockPanel, Panel Unlock failed for panel ien =  " + strPanelIEN + ", Exception Message = " + strExceptionMessage + ".");
                        MessageBox.Show("iCareDocumentManager, UnLockPanel, Panel Unlock failed for panel ien =  " + strPanelIEN + ", Exception Messag = " + strExceptionMessage + ".");
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// method to unlock a user preference for editing
        /// </summary>
        /// <param name="strDUZ"></param>
        /// <returns></returns>
        public bool UnLockUserPreferenceEdit(string strDUZ)
        {
            // Same pattern as LockUserPreferenceEdit using BQI UNLOCK ICARE USER, but a malformed
            // reply returns false with no message.
            try
            {
                string rpcLockUser = "BQI UNLOCK ICARE USER" + "^" + strDUZ;

                DataTable dtLockResult = Current.RPMSDataTable(rpcLockUser, "LockResult");
                if (dtLockResult.Rows.Count == 1)
                {
                    if (iCareUtilities.RowToValInt(dtLockResult.Rows[0], "RESULT") == 1)
                    {
                        //success returns a value of 1
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// method to remove a reference to a panel from open document list
        /// </summary>
        /// <param name="PanelID"></param>
        public void UnregisterDPanelView(string PanelID)
        {
            // Unregisters without waiting for Closed: removes the PNL entry from all open-window
            // lists, drops the view from Panel_views, detaches DPanelViewClosed so a later close
            // does not run that cleanup again, and releases the lock unless ShareAccessLevel is R.
            // The break right after the removal is needed because the hashtable has changed and
            // the enumeration cannot go on.
            foreach (DPanelView d in Hashtable.Synchronized(Current.Panel_views).Values)
            {
                var w = d.Panel;
                if (w.PanelID == PanelID)
                {
                    RemoveFromOpenList("PNL" + w.PanelID);
                    Panel_views.Remove(w);
                    d.Closed -= DPanelViewClosed;
                    if (d.ShareAccessLevel != "R")
                    {
                        AttemptPanelUnLock(w.Owner.ToString(), w.PanelIEN.ToString(), w.PanelName);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// method called upon closing panel to refresh the panel list and perform subsequent panel locking / unlocking procedures
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DPanelViewClosed(object sender, System.EventArgs e)
        {
            // Handler for a panel view's Closed event, attached in RegisterDPanelView. It removes
            // the view and its list entry and tries to release the lock, which shows a message if
            // the server refuses. When the view asked for repopulation on exit, it sets panel
            // status 2 on the server and in the panel list's AUTO_STATUS column, then queues BQI
            // MANUAL POP through AsyncTableFromCommand, whose result is not awaited here.
            DPanelView DPV = (DPanelView)sender;
            Panel_views.Remove(DPV.Panel);

            RemoveFromOpenList("PNL" + DPV.Panel.PanelID);
            AttemptPanelUnLock(
                DPV.Panel.Owner.ToString(),
                DPV.Panel.PanelIEN.ToString(),
                DPV.Panel.PanelName);

            //this is supposed to clean up the "hourglass" mouse pointer issues when the panel view closes
            Application.DoEvents();

            if (DPV.AsyncRepopOnExit)
            {
                string rpcSetPanelStatus = "BQI SET PANEL STATUS";
                rpcSetPanelStatus = rpcSetPanelStatus + "^" + DPV.Panel.Owner.ToString();
                rpcSetPanelStatus = rpcSetPanelStatus + "^" + DPV.Panel.PanelIEN.ToString();
                rpcSetPanelStatus = rpcSetPanelStatus + "^2";
                DataTable dtPanelStatus = Current.RPMSDataTable(rpcSetPanelStatus, "Result");
                if (dtPanelStatus.Rows.Count > 0)
                {
                    int intStatusResult = (int)dtPanelStatus.Rows[0]["RESULT"];

                    // Only the first PanelList tab's table is updated, and within it only the
                    // first row whose PANEL_ID matches.
                    DataView dv = (DataView)((mdiPanelList)DiCareMain.ultraMDIDiCareMain.TabsFromKey("PanelList")[0].Form).ugdPanelList.DataSource;
                    if (dv != null)
                    {
                        foreach (DataRow dr in dv.Table.Rows)
                        {
                            if (iCareUtilities.RowToValStr(dr, "PANEL_ID") == DPV.Panel.PanelID.ToString())
                            {
                                dr["AUTO_STATUS"] = "2";
                                break;
                            }
                        }

                    }

                }

                rpcSetPanelStatus = "BQI MANUAL POP";
                rpcSetPanelStatus = rpcSetPanelStatus + "^" + DPV.Panel.Owner.ToString();
                rpcSetPanelStatus = rpcSetPanelStatus + "^" + DPV.Panel.PanelIEN.ToString();
                // Example: owner 42, IEN 7 and AsyncRepopKeepManual set give 'BQI MANUAL
                // POP^42^7^Y'; cleared gives 'N' in the last piece.
                rpcSetPanelStatus = rpcSetPanelStatus + "^" + (DPV.AsyncRepopKeepManual ? "Y" : "N");
                iCareCore.Logging.LogService.LogInfo("Async Job Scheduled: " + rpcSetPanelStatus);
                Current.RemoteSession.AsyncTableFromCommand(rpcSetPanelStatus);
            }

            LogService.LogInfo("iCareDocumentManager.DPanelViewClosed was called and view was removed.");

        }

        /// <summary>
        /// method to lock a patient to access exclusive editing functionality
        /// </summary>
        /// <param name="strRPC"></param>
        /// <param name="strDFN"></param>
        /// <param name="strEditType"></param>
        /// <param name="strEditIEN"></param>
        /// <returns></returns>
        public bool AttemptPatientLock(String strRPC, string strDFN, string strEditType, string strEditIEN)
        {
            // LockPatient returns an empty string for success; any other text is the server's
            // reason, shown to the user with a request to try again later.
            string razMessage = LockPatient(strRPC, strDFN, strEditType, strEditIEN);
            if (razMessage == "")
            {
                return true;
            }
            MessageBox.Show(razMessage + ". " + "\n\nPlease try again when this user has finished working on the patient.");
            return false;
        }
        /// <summary>
        /// method to release a lock on a patient record
        /// </summary>
        /// <param name="strRPC"></param>
        /// <param name="strDFN"></param>
        /// <param name="strEditType"></param>
        /// <param name="strEditIEN"></param>
        /// <returns></returns>
        public bool AttemptPatientUnLock(string strRPC, string strDFN, string strEditType, string strEditIEN)
        {
            if (UnLockPatient(strRPC, strDFN, strEditType, strEditIEN))
            {
                return true;
            }
            MessageBox.Show("A problem was encountered while trying to release the lock on patient." + "\n\nPlease notify tech support of the problem.");
            return false;
        }
        /// <summary>
        /// method to check whether a glossary document window is registered
        /// </summary>
        /// <param name="strGlossaryName"></param>
        /// <returns></returns>
        public bool CheckGlossaryViewRegistered(string strGlossaryName)
        {
            // Checks the same title key that RegisterGlossaryView uses.
            return Glossary_views.ContainsKey(strGlossaryName);
        }
        /// <summary>
        /// method to execute the RPC call to lock the patient
        /// </summary>
        /// <param name="strRPC"></param>
        /// <param name="strDFN"></param>
        /// <param name="strEditType"></param>
        /// <param name="strEditIEN"></param>
        /// <returns></returns>
        public string LockPatient(String strRPC, string strDFN, string strEditType, string strEditIEN)
        {
            // The RPC name comes from the caller, so one method serves every kind of patient lock;
            // the edit IEN piece is appended only when it is non-empty. Example: RPC 'X', DFN
            // 1234, type 'T' and no IEN give 'X^1234^T'. A single-row reply with RESULT 1 returns
            // an empty string, otherwise the MESSAGE text or '{Unspecified Lock Error}'. Unlike
            // UnLockPatient, exceptions from the call propagate.
            string rpcLockPatient = strRPC + "^" + strDFN + "^" + strEditType;
            if (strEditIEN.Length > 0)
            {
                rpcLockPatient = rpcLockPatient + "^" + strEditIEN;
            }

            DataTable dtLockResult = Current.RPMSDataTable(rpcLockPatient, "LockResult");
            if (dtLockResult.Rows.Count == 1)
            {
                if (iCareUtilities.RowToValInt(dtLockResult.Rows[0], "RESULT") == 1)
                {
                    //success returns a value of 1
                    return "";
                }
                else
                {
                    string razMessage = iCareUtilities.RowToValStr(dtLockResult.Rows[0], "MESSAGE");
                    if (razMessage != "")
                    {
                        return razMessage;
                    }
                    else
                    {
                        return "{Unspecified Lock Error}";
                    }
                }

            }
            else
            {
                MessageBox.Show("An invalid response was received from the server when attempting to lock this patient.  Please try again later, or contact technical support.");
                return "";
            }

        }

        /// <summary>
        /// Method to register glossary window with the iCareDocumentManager
        /// </summary>
        /// <param name="textview"></param>
        public void RegisterGlossaryView(DTextView textview)
        {
            // The window title is both the hashtable key and, with the GLO prefix, the list key,
            // so it must not change while the window is registered; DGlossaryViewClosed removes by
            // the title it has at close time.
            Glossary_views.Add(textview.Text, textview);
            textview.Closed += DGlossaryViewClosed;
            AddtoOpenList("GLO", "Glossary: ", textview.Text, textview.Text);
            LogService.LogInfo("Glossary registered successfully with iCareDocumentManager.");
        }

        /// <summary>
        /// method to start a new instance of a remote session object
        /// </summary>
        /// <param name="bOverrideMaxConnections"></param>
        /// <param name="objOwner"></param>
        /// <returns></returns>
        public RemoteSession AttemptNewConnection(Boolean bOverrideMaxConnections, System.Windows.Forms.IWin32Window objOwner)
        {
            // Hands out a pooled session when the pool has one free, the pool size having been set
            // from NUM_CONN during InitializeApp. Otherwise it warns the user and returns null, so
            // callers must check the result before use.
            if (Current.Framework.RemoteSessionPool.HasAvailableSession)
            {
                return Current.Framework.RemoteSessionPool.OpenSession();
            }
            else
            {
                MessageBox.Show(objOwner, "The maximum number of connections are in use.  " + MaxConcurrentConnections.ToString() + "" + "\n\nPlease wait for the other data to finish loading, and then try again.", "Maximum connections reached", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
        }

        /// <summary>
        /// method to close all open patient views
        /// </summary>
        public void DPatientViewCloseAll()
        {
            // Same close-one-then-re-enumerate loop as DPanelViewCloseAll, relying on
            // DPatientViewClosed to shrink Patient_views after each Close.
            while (Patient_views.Count > 0)
            {
                foreach (object p in Patient_views.Values)
                {
                    ((DPatientView)p).Close();
                    break;
                }
            }
        }

        /// <summary>
        /// method to refresh all open patient views
        /// </summary>
        public void DPatientViewRefresh()
        {
            foreach (object p in Patient_views.Values)
            {
                ((DPatientView)p).RefreshView();
            }
        }

        /// <summary>
        /// method to return a reference to a Glossary sub form
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public DTextView GetGlossaryViewByName(string strName)
        {
            // Matches on each window's current Text rather than on the hashtable key, and returns
            // null when none matches.
            var glossary_views = Current.Glossary_views;
            DTextView match = null;
            foreach (DTextView objDGV in glossary_views.Values)
            {
                if (objDGV.Text == strName)
                {
                    match = objDGV;
                    break;
                }
            }
            if (match != null)
            {
                return match;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// method to return a reference to a patient view
        /// </summary>
        /// <param name="intDFN"></param>
        /// <returns></returns>
        public DPatientView GetPatientViewByDFN(int intDFN)
        {
            // Linear scan of the open patient views by DFN; RegisterDPatientView admits at most
            // ten, so the scan stays short.
            var patient_views = Current.Patient_views;
            DPatientView match = null;
            foreach (DPatientView objDPV in patient_views.Values)
            {
                if (objDPV.Patient.DFN == intDFN)
                {
                    match = objDPV;
                    break;
                }
            }
            if (match != null)
            {
                return match;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Method to register a patient view with the iCareDocumentManager
        /// </summary>
        /// <param name="patientview"></param>
        /// <param name="ptdoc"></param>
        public void RegisterDPatientView(DPatientView patientview, GalvoZa.iCare.Model.PtDocument ptdoc)
        {
            // At most ten patient views may be registered; the eleventh is refused with a message
            // and the method returns without registering it or hooking its Closed event.
            if (Patient_views.Count >= 10)
            {
                MessageBox.Show("iCare allows a maximum of 10 patient records to be open at once.\nPlease close some of the open records before opening a new one.");
                return;
            }

            // Once registered, the view's Closed event removes it again through
            // DPatientViewClosed.
            Patient_views.Add(ptdoc, patientview);

            patientview.Closed += DPatientViewClosed;

            //Add window to open window collection in document
            foreach (Infragistics.Win.UltraWinToolbars.ListToolItem item in ((Infragistics.Win.UltraWinToolbars.ListTool)DiCareMain.utbmDiCareMain.Tools["OpenWindowList"]).ListToolItems)
            {
                var lstTool = (Infragistics.Win.UltraWinToolbars.ListTool)patientview.utbmPatientMain.Tools["OpenWindowList"];
                // As in RegisterDPanelView, the new view's list is seeded from the main form's
                // list before its own PAT entry is added everywhere.
                Infragistics.Win.UltraWinToolbars.ListToolItem lstItem = lstTool.ListToolItems.Add(item.Key.ToString(), item.Text);
                if ((object)lstItem != null)
                {
                    switch (item.Key.ToString().Substring(0, 3))
                    {
                        case "ICM":
                            lstItem.Appearance.Image = Properties.Resources.MAIN.ToBitmap();
                            break;
                        case "PNL":
                            lstItem.Appearance.Image = Properties.Resources.list_16_16;
                            break;
                        case "PAT":
                            lstItem.Appearance.Image = Properties.Resources.PERSON.ToBitmap();
                            break;
                    }
                }
            }
            AddtoOpenList("PAT", "Patient: ", ptdoc.DFN.ToString(), ptdoc.PatientName);
            LogService.LogInfo("DPatientView registered successfully with iCareDocumentManager.");
        }

        /// <summary>
        /// Method called when the Glossary Window closes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DGlossaryViewClosed(object sender, System.EventArgs e)
        {
            // Removes by the window's current title, used both as the hashtable key and, with the
            // GLO prefix, as the list key.
            DTextView DGV = (DTextView)sender;
            Glossary_views.Remove(DGV.Text);
            RemoveFromOpenList("GLO" + DGV.Text);
            LogService.LogInfo("iCareDocumentManager.DGlossaryViewClosed was called and view was removed.");
        }
        /// <summary>
        /// Method called when the patient view window closes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DPatientViewClosed(object sender, System.EventArgs e)
        {
            // Removes using the view's Patient object, which must be the PtDocument used as the
            // key at registration, and its DFN for the PAT list key; no lock is released here.
            DPatientView DPV = (DPatientView)sender;
            Patient_views.Remove(DPV.Patient);

            RemoveFromOpenList("PAT" + DPV.Patient.DFN.ToString());
            LogService.LogInfo("iCareDocumentManager.DPatientViewClosed was called and view was removed.");
        }

        /// <summary>
        /// method to remove override lock on a patient to release exclusive edit mode
        /// </summary>
        /// <param name="strRPC"></param>
        /// <param name="strDFN"></param>
        /// <param name="strEditType"></param>
        /// <param name="strEditIEN"></param>
        /// <returns></returns>
        public bool UnLockPatient(string strRPC, string strDFN, string strEditType, string strEditIEN)
        {
            // Same argument shape as LockPatient; returns true only for a single-row reply with
            // RESULT 1 and turns any exception into false.
            try
            {
                string rpcLockPatient = strRPC + "^" + strDFN + "^" + strEditType;
                if (strEditIEN.Length > 0)
                {
                    rpcLockPatient = rpcLockPatient + "^" + strEditIEN;
                }

                DataTable dtLockResult = Current.RPMSDataTable(rpcLockPatient, "LockResult");
                if (dtLockResult.Rows.Count == 1)
                {
                    if (iCareUtilities.RowToValInt(dtLockResult.Rows[0], "RESULT") == 1)
                    {
                        //success returns a value of 1
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// method to check and see if a user has any panels to determine what to do about starting with factory configured My Patients panel
        /// </summary>
        /// <returns></returns>
        private bool PanelsExist()
        {
            // True when BQI GET PANEL LIST returns any row; ResetUser uses it to decide whether to
            // ask about keeping the user's panels.
            try
            {
                bool blnReturnValue = false;

                string rpcGetPanelList = "BQI GET PANEL LIST";
                if (Current.RPMSDataTable(rpcGetPanelList, "tmp_PanelList").Rows.Count > 0)
                {
                    blnReturnValue = true;
                }

                return blnReturnValue;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Runs when a notification toast is clicked: focuses an already open notifications window
        /// if there is one, otherwise opens one through the main form.
        /// </summary>
        private static void ToastSelect(Object sender, ToastSelectEventArgs args)
        {
            Boolean blnFormShown = false;
            foreach (Form findform in Application.OpenForms)
            {
                if (findform.GetType() == typeof(DNotifications))
                {
                    blnFormShown = true;
                    findform.Focus();
                    break;
                }
            }
            if (!blnFormShown)
            {
                DiCareMain.ShowNotifications();
            }
        }


        /// <summary>
        /// Runs on the UI thread through BeginInvoke from EventServices_RpmsEvent. Reading Handle
        /// creates the main window's handle if it does not exist yet, before the toast is shown.
        /// </summary>
        private void DisplayNotificationToast(string strMsg)
        {
            if (DiCareMain != null)
            {
                var mainHandle = DiCareMain.Handle;
                var objToast = new DToast();
                DToast.ShowToast(strMsg, null, ToastSelect);
            }
        }

        /// <summary>
        /// method to refresh the panel list on the main window
        /// </summary>
        private void RefreshPanelList()
        {
            DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
        }

        private void ShowAdminMsg(string sMsg)
        {
            MessageBox.Show(sMsg, "Message from Scheduling/iCare Administrator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Handler for events polled on the primary session; the UI work it starts is queued with
        /// BeginInvoke. A BQI REFRESH PANEL LIST event refreshes the panel list when its detail is
        /// the user's DUZ followed by 0000 or matches a PANEL_ID already listed. A BQI NOTIFICATION
        /// RECEIVED event shows a toast when it is addressed to the current user. BSDX CALL
        /// WORKSTATIONS is answered with a workstation report.
        /// </summary>
        private void EventServices_RpmsEvent(object sender, RemoteEventArgs e)
        {
            // The tab collection is checked for null here; the form, grid and grid source are
            // checked next, and an unbound grid ends the refresh handling.
            if (e.EventType == "BQI REFRESH PANEL LIST" && DiCareMain != null && DiCareMain.ultraMDIDiCareMain.TabsFromKey("PanelList") != null)
            {
                var frm = (mdiPanelList)DiCareMain.ultraMDIDiCareMain.TabFromKey("PanelList").Form;
                if (frm == null || frm.ugdPanelList == null || frm.ugdPanelList.DataSource == null)
                {
                    return;
                }

                bool blnIsMyPanel = false;
                bool blnMyPanelsViewing = false;

                // Example: with DUZ 42 the detail '420000' matches, while '4200000' does not,
                // since dropping its last four characters leaves '420'.
                if (e.Details.EndsWith("0000") && e.Details.Substring(0, e.Details.Length - 4) == Current.RemoteSession.User.Duz)
                {
                    blnIsMyPanel = true;
                }

                if (!blnIsMyPanel)
                {
                    // The scan only sets the flag; it carries on through the remaining rows after
                    // a match.
                    foreach (DataRow dr in ((DataView)frm.ugdPanelList.DataSource).Table.Rows)
                    {
                        // Shared panel auto-refreshes
                        if (iCareUtilities.RowToValStr(dr, "PANEL_ID") == e.Details)
                        {
                            blnMyPanelsViewing = true;
                        }
                    }
                }

                if (blnMyPanelsViewing | blnIsMyPanel)
                {
                    RefreshPanelListDelegate RefreshPanels = RefreshPanelList;
                    // BeginInvoke queues the refresh on the panel-list form's thread and returns
                    // at once, so the event handler does not wait for it.
                    frm.BeginInvoke(RefreshPanels);
                }
            }
            if (e.EventType == "BQI NOTIFICATION RECEIVED")
            {
                string strJoinText = e.Details;
                string strUserDUZ = M.Piece(e.Details, "~", 1);
                string strMsg = M.Piece(e.Details, "~", 2);
                if ((strUserDUZ == Current.RemoteSession.User.Duz) && (DiCareMain != null))
                {
                    NewNotificationDelegate NewNotification = DisplayNotificationToast;
                    DiCareMain.BeginInvoke(NewNotification, strMsg) ;
                }
            }
            if (e.EventType == "BSDX CALL WORKSTATIONS")
            {
                string strTemp = "";
                string strDelim = "~";
                // The report joins the user name, the main form's ToString text, the product
                // version and the open panel count with '~' and is sent back as BSDX WORKSTATION
                // REPORT.
                strTemp = strTemp + Current.RemoteSession.User.Name + strDelim;
                strTemp = strTemp + DiCareMain.ToString() + strDelim;
                strTemp = strTemp + Application.ProductVersion + strDelim;
                strTemp = strTemp + Panel_views.Count.ToString();
                this.RemoteSession.EventServices.TriggerEvent("BSDX WORKSTATION REPORT", strTemp, true);
            }
            if (e.EventType == "BSDX ADMIN MESSAGE")
            {
                string strMsg = e.Details;
            }
            if (e.EventType == "BSDX ADMIN SHUTDOWN")
            {
                string strMsg = e.Details;
            }
        }

        /// <summary>
        /// Startup form used by ThreadStartHandler: a first login that creates a new connection.
        /// </summary>
        private void InitializeApp()
        {
            bLocked = false;

            InitializeApp(false, true);
        }

        private void InitializeApp(bool bReLogin, bool bIsFirstAttempt)
        {
            bLocked = false;

            InitializeApp(bReLogin, bIsFirstAttempt, true);
        }

        /// <summary>
        /// Shows the splash (hidden on re-login), builds a WinFramework with connection specs, logs
        /// in and asks for a division; only then, on re-login, it shuts down the old state before
        /// wiring the new primary session to this object's event handler. It then sets the BQIRPC
        /// context, checks the GUI version against the server, reads NUM_CONN into the session pool
        /// and, on re-login, restarts the main view. Failure paths call ExitApp or return; an
        /// exception offers a retry through a recursive re-login call.
        /// </summary>
        private void InitializeApp(bool bReLogin, bool bIsFirstAttempt, bool bCreateNewConnection)
        {
            GalvoZa.BMXNet.WinForm.LoginProcess objLoginProcess;

            bLocked = false;

            try
            {
                // A new splash is made on each call and the finally block disposes it, whichever
                // path is taken.
                m_ds = new DSplash();
                m_ds.Update();
                m_ds.SetStatus("Loading Configuration Settings...");
                m_ds.Update();
                if (!(bReLogin))
                {
                    // On first login the splash is shown and activated; on re-login it stays
                    // hidden but still receives status text and is passed as the owner of the
                    // login and division dialogs.
                    m_ds.Show();
                    m_ds.Activate();
                    m_ds.Update();

                }
                else
                {
                    m_ds.Visible = false;
                }

                m_ds.Update();

                var appsettings = ConfigurationManager.GetSection("iCare.exe.config");

                m_ds.SetStatus("Connecting to RPMS Server...");
                m_ds.Update();
                // Re-login builds the framework in a local and assigns this.Framework only after a
                // login through the dialog, while first login assigns it at once and can also try
                // the debug access/verify login in InDevelopment mode.
                if (bReLogin)
                {
                    GalvoZa.BMXNet.WinForm.WinFramework objNewFramework = WinFramework.CreateWithNetworkBroker(true);

                    new GalvoZa.BMXNet.WinForm.AboutDialog();

                    string strDebugPath = "";
                    bool blnGoodPath = true;
                    // A /configpath: argument, with quotes ignored, names a folder to load
                    // connection specs from. It is used only if the folder exists and its access
                    // rules can be read; otherwise the user is told and the default store is used.
                    foreach (string s in System.Environment.GetCommandLineArgs())
                    {
                        if (s.Replace(@"""", "").StartsWith("/configpath:"))
                        {
                            // Splitting with a limit of 2 keeps any later colons, so
                            // '/configpath:C:\cfg' yields 'C:\cfg'.
                            string opt = s.Split(new[] { ':' }, 2)[1];
                            if (opt.Length > 0)
                            {
                                strDebugPath = opt.Replace(@"""", "");
                                // now we need to do some smoke testing on the /configpath: string
                                if (System.IO.Directory.Exists(strDebugPath) == true)
                                {
                                    // path exists, do a deeper check to see if its access rules can be read
                                    try
                                    {
                                        System.IO.Directory.GetAccessControl(strDebugPath).GetAccessRules(true, true, typeof(NTAccount));
                                    }
                                    catch (PlatformNotSupportedException)
                                    {
                                        // Mono has no access rules to read: the folder is used as it is.
                                    }
                                    catch
                                    {
                                        // the specified folder cannot be used, we're going to ignore this /configpath: request
                                        MessageBox.Show("The specified command line parameter for the configpath does not seem have write permissions enabled for this user.  Parameter is being ignored.");
                                        blnGoodPath = false;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("The specified command line parameter for the configpath does not seem to exist.  Parameter is being ignored.");
                                    blnGoodPath = false;
                                }
                            }
                        }
                    }

                    if ((strDebugPath.Length > 0) & blnGoodPath)
                    {
                        objNewFramework.LoadConnectionSpecs(GalvoZa.BMXNet.WinForm.Configuration.LocalPersistentStore.CreateIn(strDebugPath, false));
                    }
                    else
                    {
                        // Without a usable configpath, specs come from the roaming ApplicationData
                        // store; if that holds none, the specs in the LocalApplicationData store
                        // are copied into it and saved, so later runs find them in the roaming
                        // store.
                        objNewFramework.LoadConnectionSpecs(GalvoZa.BMXNet.WinForm.Configuration.LocalPersistentStore.CreateIn(Environment.SpecialFolder.ApplicationData, "GalvoZa/iCare", false), "user");
                        if (objNewFramework.ConnectionSettings.ConnectionSpecs.Count <= 0)
                        {
                            GalvoZa.BMXNet.WinForm.WinFramework  fmwk =GalvoZa.BMXNet.WinForm.WinFramework.CreateWithNetworkBroker();
                            fmwk.LoadConnectionSpecs(GalvoZa.BMXNet.WinForm.Configuration.LocalPersistentStore.CreateIn(Environment.SpecialFolder.LocalApplicationData, "GalvoZa/iCare", false), "user");
                            foreach (GalvoZa.BMXNet.WinForm.Configuration.RpmsConnectionSpec connSpec in fmwk.ConnectionSettings.ConnectionSpecs)
                            {
                                if (connSpec != null)
                                {
                                    objNewFramework.ConnectionSettings.AddConnectionSpec(connSpec);
                                    objNewFramework.ConnectionSettings.Save();
                                }
                            }
                        }
                    }
                    if (objNewFramework.ConnectionSettings != null)
                    { foreach (GalvoZa.BMXNet.WinForm.Configuration.RpmsConnectionSpec connSpec in objNewFramework.ConnectionSettings.ConnectionSpecs)
                        {
                            // Every spec gets a 900000 ms (15 minute) receive timeout and a 40000
                            // ms (40 second) send timeout before any login is attempted.
                            connSpec.ReceiveTimeout = 900000;
                            connSpec.SendTimeout = 40000;
                        }
                    }

                    bool MitePurpleLockTheirSoulXXX = false;
                    string[] args = System.Environment.GetCommandLineArgs();
                    // A /lockedit argument, quotes ignored, sets MitePurpleLockTheirSoulXXX; its
                    // negation is passed to AttemptUserInputLogin.
                    foreach (string s in System.Environment.GetCommandLineArgs())
                    {
                        if (s.Replace(@"""", "") == "/lockedit")
                        {
                            MitePurpleLockTheirSoulXXX = true;
                        }
                    }

                    objLoginProcess = objNewFramework.CreateLoginProcess();

                    if (objLoginProcess.HasDefaultConnectionWithUseWindowsAuth && (Control.ModifierKeys != Keys.Shift) && !bReLogin)
                    {
                        if (objNewFramework.ConnectionSettings.DefaultConnectionSpec != null)
                        {
                            // the default timeouts are too short for the login sequence, so raise them
                            objNewFramework.ConnectionSettings.DefaultConnectionSpec.ReceiveTimeout = 900000;
                            objNewFramework.ConnectionSettings.DefaultConnectionSpec.SendTimeout = 40000;
                        }
                        objLoginProcess.AttemptWindowsAuthLogin(objNewFramework.ConnectionSettings.DefaultConnectionSpec);
                    }
                    // The login dialog is shown when no login was attempted or the attempt failed.
                    if (!objLoginProcess.WasLoginAttempted | !objLoginProcess.WasSuccessful)
                    {
                        objLoginProcess.AttemptUserInputLogin("iCare " + Application.ProductVersion + " Login", 3, !MitePurpleLockTheirSoulXXX, m_ds);
                        // A cancelled dialog returns without ExitApp, so this.Framework, the
                        // session and the open views are left as they were.
                        if (objLoginProcess.Cancel)
                        {
                            return;
                        }

                        this.Framework = objNewFramework;

                        if (objLoginProcess.ConnectionSpec != null)
                        {
                            // the default timeouts are too short for the login sequence, so raise them
                            objLoginProcess.ConnectionSpec.ReceiveTimeout = 900000;
                            objLoginProcess.ConnectionSpec.SendTimeout = 40000;
                        }
                    }
                    if (objLoginProcess.Cancel)
                    {
                        ExitApp();
                        return;
                    }
                    else if (objLoginProcess.WasSuccessful == false)
                    {
                        ExitApp();
                        return;
                    }
                }
                else
                {
                    // First login assigns the framework immediately, so later code such as ExitApp
                    // finds it even when the login then fails.
                    this.Framework = WinFramework.CreateWithNetworkBroker(true);
                    new GalvoZa.BMXNet.WinForm.AboutDialog();

                    string strDebugPath = "";
                    bool blnGoodPath = true;
                    foreach (string s in System.Environment.GetCommandLineArgs())
                    {
                        if (s.Replace(@"""", "").StartsWith("/configpath:"))
                        {
                            string opt = s.Split(new[] { ':' }, 2)[1];
                            if (opt.Length > 0)
                            {
                                strDebugPath = opt.Replace(@"""", "");
                                // now we need to do some smoke testing on the /configpath: string
                                if (System.IO.Directory.Exists(strDebugPath) == true)
                                {
                                    // path exists, do a deeper check to see if its access rules can be read
                                    try
                                    {
                                        System.IO.Directory.GetAccessControl(strDebugPath).GetAccessRules(true, true, typeof(NTAccount));
                                    }
                                    catch (PlatformNotSupportedException)
                                    {
                                        // Mono has no access rules to read: the folder is used as it is.
                                    }
                                    catch
                                    {
                                        // the specified folder cannot be used, we're going to ignore this /configpath: request
                                        MessageBox.Show("The specified command line parameter for the configpath does not seem have write permissions enabled for this user.  Parameter is being ignored.");
                                        blnGoodPath = false;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("The specified command line parameter for the configpath does not seem to exist.  Parameter is being ignored.");
                                    blnGoodPath = false;
                                }
                            }
                        }
                    }

                    if ((strDebugPath.Length > 0) & blnGoodPath)
                    {
                        this.Framework.LoadConnectionSpecs(GalvoZa.BMXNet.WinForm.Configuration.LocalPersistentStore.CreateIn(strDebugPath, false));
                    }
                    else
                    {
                        this.Framework.LoadConnectionSpecs(GalvoZa.BMXNet.WinForm.Configuration.LocalPersistentStore.CreateIn(Environment.SpecialFolder.ApplicationData, "GalvoZa/iCare", false), "user");
                        if (this.Framework.ConnectionSettings.ConnectionSpecs.Count <= 0)
                        {
                            GalvoZa.BMXNet.WinForm.WinFramework fmwk = GalvoZa.BMXNet.WinForm.WinFramework.CreateWithNetworkBroker();
                            fmwk.LoadConnectionSpecs(GalvoZa.BMXNet.WinForm.Configuration.LocalPersistentStore.CreateIn(Environment.SpecialFolder.LocalApplicationData, "GalvoZa/iCare", false), "user");
                            foreach (GalvoZa.BMXNet.WinForm.Configuration.RpmsConnectionSpec connSpec in fmwk.ConnectionSettings.ConnectionSpecs)
                            {
                                if (connSpec != null)
                                {
                                    this.Framework.ConnectionSettings.AddConnectionSpec(connSpec);
                                    this.Framework.ConnectionSettings.Save();
                                }
                            }
                        }
                    }
                    if (this.Framework.ConnectionSettings != null)
                    {
                        foreach (GalvoZa.BMXNet.WinForm.Configuration.RpmsConnectionSpec connSpec in this.Framework.ConnectionSettings.ConnectionSpecs)
                        {
                            connSpec.ReceiveTimeout = 900000;
                            connSpec.SendTimeout = 40000;
                        }
                    }


                    bool MitePurpleLockTheirSoulXXX = false;
                    string[] args = System.Environment.GetCommandLineArgs();
                    foreach (string s in System.Environment.GetCommandLineArgs())
                    {
                        if (s.Replace(@"""", "") == "/lockedit")
                        {
                            MitePurpleLockTheirSoulXXX = true;
                        }
                    }

                    objLoginProcess = Framework.CreateLoginProcess();

                    // Holding Shift at this moment skips Windows-authentication login and the
                    // debug login below, going straight to the login dialog.
                    if (objLoginProcess.HasDefaultConnectionWithUseWindowsAuth && (Control.ModifierKeys != Keys.Shift) && !bReLogin)

                    {
                        if (this.Framework.ConnectionSettings.DefaultConnectionSpec != null)
                        {
                            // the default timeouts are too short for the login sequence, so raise them
                            this.Framework.ConnectionSettings.DefaultConnectionSpec.ReceiveTimeout = 900000;
                            this.Framework.ConnectionSettings.DefaultConnectionSpec.SendTimeout = 40000;
                        }
                        objLoginProcess.AttemptWindowsAuthLogin(this.Framework.ConnectionSettings.DefaultConnectionSpec);
                    }
                    // In InDevelopment mode only, a missing or failed login is tried again with
                    // the debug access and verify codes from ProgramContext when they are set.
                    if (AppMode == AppModeEnum.InDevelopment)
                    {
                        if (!objLoginProcess.WasLoginAttempted | !objLoginProcess.WasSuccessful)
                        {
                            if ((Control.ModifierKeys != Keys.Shift))
                            {
                                if (!string.IsNullOrEmpty(ProgramContext.DebugAccess))
                                {
                                    objLoginProcess.AttemptAccessVerifyLogin(this.Framework.ConnectionSettings.DefaultConnectionSpec, ProgramContext.DebugAccess, ProgramContext.DebugVerify);
                                }
                            }
                        }
                    }
                    if (!objLoginProcess.WasLoginAttempted | !objLoginProcess.WasSuccessful)
                    {
                        objLoginProcess.AttemptUserInputLogin("iCare " + Application.ProductVersion + " Login", 3, !MitePurpleLockTheirSoulXXX, m_ds);

                        if (objLoginProcess.ConnectionSpec != null)
                        {
                            // the default timeouts are too short for the login sequence, so raise them
                            objLoginProcess.ConnectionSpec.ReceiveTimeout = 900000;
                            objLoginProcess.ConnectionSpec.SendTimeout = 40000;
                        }
                    }

                    if (objLoginProcess.Cancel)
                    {
                        ExitApp();
                        return;
                    }
                    else if (objLoginProcess.WasSuccessful == false)
                    {
                        ExitApp();
                        return;
                    }
                }
                var localSession = Framework.LocalSession;

                // Cancelling the division choice exits the app; the splash is the dialog owner.
                if (!this.Framework.AttemptUserInputSetDivision("Set Initial Division", (Form)m_ds))
                {
                    ExitApp();
                    return;
                }
                // iCareShutdown runs only here, after the new login and division have succeeded,
                // so a cancelled re-login leaves the old views and subscriptions untouched. It
                // still works on the old RemoteSession, which is replaced just below.
                if (bReLogin)
                {
                    iCareShutdown();
                }

                iCareCore.Logging.LogService.LogInfo("Primary Remote Session Established. ");

                RemoteSession = Framework.PrimaryRemoteSession;

                // The subscriptions themselves are made later, in ThreadStartHandler on first
                // login or in iCareRestart on re-login.
                RemoteSession.EventServices.RpmsEvent += this.EventServices_RpmsEvent;

                RemoteSession.EventServices.IsEventPollingEnabled = true;

                RemoteSession.ReceiveTimeout = 900000;
                RemoteSession.SendTimeout = 40000;

                LogService.LogInfo("Connection Details ***");
                LogService.LogInfo("  Server: " + Framework.Login.ConnectionSpec.Server.ToString());
                LogService.LogInfo("  Port: " + Framework.Login.ConnectionSpec.Port.ToString());
                LogService.LogInfo("  Namespace: " + Framework.Login.ConnectionSpec.NameSpace.ToString());
                LogService.LogInfo("  Username: " + RemoteSession.User.Name.ToString());
                LogService.LogInfo("  DUZ: " + RemoteSession.User.Duz.ToString());
                if ((RemoteSession.User.Division.Name != null))
                {
                    LogService.LogInfo("  Division Name: " + RemoteSession.User.Division.Name.ToString());
                }
                else
                {
                    LogService.LogInfo("  Division Name: null");
                }


                // The division IEN is logged as DUZ2 only when the local session's division has a
                // name.
                if ((Current.Framework.LocalSession.User.Division.Name != null))
                {
                    LogService.LogInfo("  DUZ2: " + Current.Framework.LocalSession.User.Division.Ien.ToString());
                }
                else
                {
                    LogService.LogInfo("  DUZ2: null");
                }

                GlobalDataSet = new DataSet("GlobalDataSet");

                if ((this.m_ds != null)) this.m_ds.SetStatus("Setting Application Context...");
                if ((this.m_ds != null)) this.m_ds.Update();
                try
                {
                    // Any failure to set BQIRPC as the context is reported as missing access and
                    // ends the login through ExitApp.
                    RemoteSession.AppContext = "BQIRPC";
                }
                catch
                {
                    MessageBox.Show("**** Missing access to BQIRPC." + "\n\nPlease have the site manager add BQIRPC to your secondary menu.", "iCare Missing Access", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    ExitApp();
                    return;
                }

                if ((this.m_ds != null)) this.m_ds.SetStatus("Getting Version Info...");
                if ((this.m_ds != null)) this.m_ds.Update();
                // The version table must have exactly one row; otherwise the splash is closed and
                // the app exits.
                DataTable dt = iCareUtilities.RPMSGetGlobalTable("Version Info", false);
                if ((dt.Rows.Count == 1))
                {
                    DataRow dr = dt.Rows[0];

                    string strMajVer = "";

                    strMajVer = iCareUtilities.RowToValStr(dr, "MAJ_VER");

                    string strRemoteGUIVersion = iCareUtilities.RowToValStr(dr, "GUI_TEST_VERSION");
                    strRemoteGUIVersion = strRemoteGUIVersion.Trim();

                    string strRemoteRPMSVersion = iCareUtilities.RowToValStr(dr, "RPMS_TEST_VERSION");
                    char[] delimitChars = { '.' };
                    var appVerArray = Application.ProductVersion.Split(delimitChars);
                    var strVersion =appVerArray[0]+ "." + appVerArray[1] + "." + appVerArray[2] + "." + appVerArray[3];
                    LogService.LogInfo("RPMS Server Version = " + strRemoteRPMSVersion);
                    LogService.LogInfo("GUI Client Version = " + strVersion);
                    if (strRemoteGUIVersion != strVersion)
                    {
                        string strMsg = "The version of the iCare GUI client that you are using does not match the version that the RPMS server is expecting." + "\n\n";
                        strMsg = strMsg + "The version of the iCare program that you are using is: " + strVersion + "" + "\n";
                        strMsg = strMsg + "The version that the server is expecting is: " + strRemoteGUIVersion + "" + "\n\n";
                        strMsg = strMsg + "Using a mismatched version can cause unexpected results, are you sure you want to continue?";
                        DialogResult drResult;
                        // On a mismatch, Release mode offers only another server: No exits, Yes
                        // closes the splash and runs InitializeApp again as a first login.
                        // InDevelopment continues silently when a debugger is attached and
                        // otherwise asks whether to go on.
                        if (this.AppMode != iCareDocumentManager.AppModeEnum.InDevelopment)
                        {
                            strMsg = "The version of the iCare GUI client that you are using does not match the version that the RPMS server is expecting." + "\n\n";
                            strMsg = strMsg + "The version of the iCare program that you are using is: " + strVersion + "" + "\n";
                            strMsg = strMsg + "The version that the server is expecting is: " + strRemoteGUIVersion + "" + "\n\n";
                            strMsg = strMsg + "Would you like to connect to a different RPMS server?";
                            drResult = MessageBox.Show(strMsg, "iCare Version Mismatch Notification", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                            if (drResult == DialogResult.No)
                            {
                                ExitApp();
                                return;
                            }
                            else
                            {
                                m_ds.Close();

                                InitializeApp(false, false, true);
                                return;
                            }
                        }

                        else if (this.AppMode == iCareDocumentManager.AppModeEnum.InDevelopment && Debugger.IsAttached)
                        {
                            drResult = DialogResult.Yes;
                        }

                        else
                        { 
                            drResult = MessageBox.Show(strMsg, "iCare Version Mismatch Notification - " + this.AppMode.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        }

                        if (drResult == DialogResult.No)
                        {
                            ExitApp();
                            return;
                        }
                        Application.DoEvents();
                    }
                }
                else
                {
                    MessageBox.Show("Unable to retrieve version information from the server.");
                    this.m_ds.Close();
                    ExitApp();
                    return;
                }

                if ((this.m_ds != null)) this.m_ds.SetStatus("Getting iCare Site Parameters...");
                if ((this.m_ds != null)) this.m_ds.Update();
                // NUM_CONN sets both MaxConcurrentConnections and the pool's MaxSessions, on which
                // AttemptNewConnection depends; a reply without exactly one row ends the login.
                DataTable dtSysParams = Current.RPMSDataTable("BQI GET SYSTEM PARAMETERS", "Site Params");
                if ((dtSysParams.Rows.Count == 1))
                {
                    DataRow dr = dtSysParams.Rows[0];

                    MaxConcurrentConnections = iCareUtilities.RowToValInt(dr, "NUM_CONN");

                    Current.Framework.RemoteSessionPool.MaxSessions = MaxConcurrentConnections;

                }
                else
                {
                    MessageBox.Show("Unable to retrieve system parameter information from the server.");
                    this.m_ds.Close();
                    ExitApp();
                    return;
                }



                if ((this.m_ds != null)) this.m_ds.SetStatus("Loading RPMS data tables...");
                if ((this.m_ds != null)) this.m_ds.Update();

                if (!(this.LoadGlobalRecordsets()))
                {
                    MessageBox.Show("Unable to create RPMS recordsets");
                    this.m_ds.Close();
                    return;
                }
                if (bReLogin)
                {
                    iCareRestart();
                }

            }
            catch (System.Exception ex)
            {
                // The inner message, when present, gets its own retry prompt before the prompt for
                // the outer message; Yes to either calls InitializeApp again as a re-login.
                if ((ex.InnerException != null) && (ex.InnerException.Message != null))
                {
                    if (MessageBox.Show("A problem was encountered while attempting to connect to the RPMS server: " + "\n" + ex.InnerException.Message + ". \n\nThis may indicate that the server that you are trying to connect to does not have iCare installed or configured properly." + "\n\nWould you like to retry using different server/login credentials?", "iCare", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        InitializeApp(true, false);
                    }
                }
                if ((ex.Message != null))
                {
                    if (MessageBox.Show("A problem was encountered while attempting to connect to the RPMS server: " + "\n" + ex.Message + ". \n\nThis may indicate that the server that you are trying to connect to does not have iCare installed or configured properly." + "\n\nWould you like to retry using different server/login credentials?", "iCare", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        InitializeApp(true, false);
                    }
                    else
                    {
                        ExitApp();
                    }
                }
                else
                {
                    ExitApp();
                }
            }
            finally
            {
                // Runs on every path, including the early returns and after any recursive call.
                m_ds.Dispose();
            }
        }

        /// <summary>
        /// Last handler for unhandled exceptions. ArgumentException and ArgumentNullException whose
        /// message, or inner message, starts with 'Age Filter:' are shown and the app keeps
        /// running. Types are compared exactly, which is why ArgumentNullException, a subclass of
        /// ArgumentException, has its own check. Everything else is logged with its full text,
        /// shown, optionally followed by the session log, and the process exits with code 1.
        /// </summary>
        public static void HandleUnhandledException(object o)
        {
            var ex = o as Exception;
            if (ex.GetType() == typeof(System.ArgumentException))
            {
                if (ex.Message != null && ex.Message.StartsWith("Age Filter:"))
                {
                    MessageBox.Show(ex.Message, "Problem filtering age column", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (ex.InnerException != null && ex.InnerException.Message != null && ex.InnerException.Message.StartsWith("Age Filter:"))
                {
                    MessageBox.Show(ex.InnerException.Message, "Problem filtering age column", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (ex.GetType() == typeof(System.ArgumentNullException))
            {
                if (ex.Message != null && ex.Message.StartsWith("Age Filter:"))
                {
                    MessageBox.Show(ex.Message, "Unknown Null Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (ex.InnerException != null && ex.InnerException.Message != null && ex.InnerException.Message.StartsWith("Age Filter:"))
                {
                    MessageBox.Show(ex.InnerException.Message, "Unknown Null Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Type, message, non-empty inner message and full text are logged before any dialog,
            // so the log holds the details however the user answers the prompts.
            if (ex != null)
            {
                LogService.LogInfo("Exception = " + ex.GetType()?.ToString());

                LogService.LogInfo("Message = " + ex.Message);

                if (ex.InnerException != null && ex.InnerException.Message != "")
                {
                    LogService.LogInfo("InnerException Message = " + ex.InnerException.Message.ToString());
                }

                LogService.LogInfo("FullText = " + ex.ToString());

                if (ex.InnerException != null && ex.InnerException.Message != "")
                { 
                    MessageBox.Show("An unhandled exception occurred and the application is shutting down." + "\n\n" + ex.Message + "\n\n" + ex.InnerException.Message);
                }
                else
                {
                    MessageBox.Show("An unhandled exception occurred and the application is shutting down." + "\n\n" + ex.Message);
                }

                // Yes opens the debug log viewer before the process exits.
                if (MessageBox.Show("Would you like to view the error detail and session log to assist support staff with troubleshooting this issue?" + "\n\n", "View additional error information?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    iCareUtilities.DisplayDebugLogText(null, "iCare Error Information:", true);
                }

            }
            else
            {
                LogService.LogInfo("Exception = " + o.GetType()?.ToString());
                LogService.LogInfo("FullText = " + o.ToString());
                MessageBox.Show("An unhandled exception occurred and the application is shutting down." + "\n\n" + o.ToString());
                if (MessageBox.Show("Would you like to view the error detail and session log to assist support staff with troubleshooting this issue?" + "\n\n", "View additional error information?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    iCareUtilities.DisplayDebugLogText(null, "iCare Error Information:", true);
                }
            }

            Environment.Exit(1);
        }

        /// <summary>
        /// Hooked to Application.ThreadException, which receives exceptions raised on the UI
        /// thread.
        /// </summary>
        private static void OnGuiUnhandedException(object sender, ThreadExceptionEventArgs e)
        {
            HandleUnhandledException(e.Exception);
        }

        /// <summary>
        /// Hooked to AppDomain.UnhandledException, whose ExceptionObject arrives as object and is
        /// cast inside HandleUnhandledException.
        /// </summary>
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            HandleUnhandledException(e.ExceptionObject);
        }



        /// <summary>
        /// Attached only when the first-chance logging argument is defined; logs each thrown
        /// exception, caught or not, at the extra debug level.
        /// </summary>
        private static void CurrentDomain_FirstChanceException(object sender, FirstChanceExceptionEventArgs e)
        {
            LogService.LogDebugExtra("First chance exception log: " + e.Exception.Unroll());
        }



        /// <summary>
        /// Entry point; the single-threaded apartment is what WinForms and the clipboard need. Any
        /// exception escaping startup or the message loop goes to HandleUnhandledException.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            try
            {
                ThreadStartHandler();
            }
            catch (System.Exception ex)
            {
                HandleUnhandledException(ex);
            }
        }

        /// <summary>
        /// Orders startup: services and lookups initialized, exception handlers attached, the
        /// single instance created in Release mode, then InitializeApp, UserLoginProcessing, main
        /// form setup and display, PostLoadInit, event subscriptions with polling, and finally
        /// Application.Run. If InitializeApp ended in ExitApp, blnAppExiting makes it skip
        /// everything after it.
        /// </summary>
        private static void ThreadStartHandler()
        {
            bool createdNew;
            Mutex objMutex = new Mutex(true, "iCare", out createdNew);

            ServicesInitialization.InitializeServices();
            LookupInitialization.InitializeTableLookups();

            if (CoreArguments.Logging.ArgLogFirstChanceExceptions.IsDefined)
            {
                AppDomain.CurrentDomain.FirstChanceException += CurrentDomain_FirstChanceException;
            }

            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
            Application.ThreadException += OnGuiUnhandedException;

            _current = new iCareDocumentManager();
            // The constructor leaves InDevelopment; startup always switches to Release here.
            _current.AppMode = iCareDocumentManager.AppModeEnum.Release;

            LogService.LogInfo("GUI Application Mode (AppMode) = " + _current.AppMode.ToString());

            DateTime dtmNow = DateTime.Now;
            LogService.LogInfo($"ThreadStartHandler starts at " + System.DateTime.Now.ToString());
            DateTime dtmLap = DateTime.Now;

            _current.InitializeApp();
            if (!_current.blnAppExiting)
            {
                // Durations use the ###,##0 format, so 1234.4 ms is logged as '1,234ms'.
                LogService.LogInfo($"InitializeApp duration {System.DateTime.Now.Subtract(dtmLap).TotalMilliseconds:###,##0}ms");
                dtmLap = DateTime.Now;
                _current.UserLoginProcessing();
                LogService.LogInfo($"UserLoginProcessing duration {System.DateTime.Now.Subtract(dtmLap).TotalMilliseconds:###,##0}ms");
                dtmLap = DateTime.Now;
                DiCareMain.InitializeForm(_current, null);
                LogService.LogInfo($"DiCareMain.InitializeForm duration {System.DateTime.Now.Subtract(dtmLap).TotalMilliseconds:###,##0}ms");
                // WindowMode places the form at the configured origin and size; otherwise it opens
                // maximized.
                if(ProgramContext.WindowMode==true)
                {
                    DiCareMain.Location = ProgramContext.WindowOrigin;
                    DiCareMain.Size = ProgramContext.WindowSize;
                }
                else
                {
                    DiCareMain.WindowState = FormWindowState.Maximized;
                }
                // The form is shown, painted and pumped once before PostLoadInit, so it is on
                // screen while that step runs.
                DiCareMain.Show();
                DiCareMain.Activate();
                DiCareMain.Invalidate(true);
                DiCareMain.Update();
                Application.DoEvents();
                dtmLap = DateTime.Now;
                DiCareMain.PostLoadInit();
                LogService.LogInfo($"DiCareMain.PostLoadInit duration {System.DateTime.Now.Subtract(dtmLap).TotalMilliseconds:###,##0}ms");

                // Subscriptions come after the main form is shown, because the event handler
                // queues its work on the main and panel-list forms with BeginInvoke, which needs
                // their window handles.
                _current.RemoteSession.EventServices.Subscribe("BQI REFRESH PANEL LIST");

                
                _current.RemoteSession.EventServices.Subscribe("BQI NOTIFICATION RECEIVED");

                _current.RemoteSession.EventServices.IsEventPollingEnabled = true;
                
                LogService.LogInfo("Application.Run starts at " + System.DateTime.Now.ToLongTimeString());
                LogService.LogInfo($"ThreadStartHandler duration {System.DateTime.Now.Subtract(dtmNow).TotalMilliseconds:###,##0}ms");
                GC.KeepAlive(objMutex);

                Application.Run(DiCareMain);
            }
        }

        /// <summary>
        /// Goes through each panel in the user's list, locking it first. Panels the user owns are
        /// deleted only when no filter panel refers to them; panels owned by others have the user
        /// removed from their share list with D and are then unlocked. The whole pass repeats while
        /// any owned panel was held back by filters, so once the panels that filter on it are gone,
        /// a later pass can delete it.
        /// </summary>
        private void DeletePanels()
        {
            bool blnRetryNeeded;
            bool blnFilterExists;


            do
            {
                blnRetryNeeded = false;
                blnFilterExists = false;
                string rpcGetPanelList;
                rpcGetPanelList = "BQI GET PANEL LIST";
                foreach (System.Data.DataRow drPanel in Current.RPMSDataTable(rpcGetPanelList, "tmp_PanelList").Rows)
                {
                    // Any non-empty result, including 'Panel does not exist', skips the panel and
                    // sets the retry notice.
                    if (Current.LockPanel(drPanel["OWNER"].ToString(), drPanel["PANEL_IEN"].ToString()) == "")
                    {
                        if (drPanel["OWNER"].ToString() == Current.RemoteSession.User.Duz.ToString())
                        {
                            rpcGetPanelList = "BQI GET FILTER PANELS";
                            rpcGetPanelList = rpcGetPanelList + (char)(94) + drPanel["OWNER"].ToString();
                            rpcGetPanelList = rpcGetPanelList + (char)(94) + drPanel["PANEL_IEN"].ToString();
                            // Example: owner 42 and IEN 7 give 'BQI GET FILTER PANELS^42^7'; an
                            // empty reply leads to 'BQI DELETE PANEL^42^7'.
                            if (Current.RPMSDataTable(rpcGetPanelList, "FilteredBy").Copy().Rows.Count == 0)
                            {
                                rpcGetPanelList = "BQI DELETE PANEL^";
                                rpcGetPanelList = rpcGetPanelList + drPanel["OWNER"].ToString() + "^";
                                rpcGetPanelList += drPanel["PANEL_IEN"].ToString();
                                Current.RPMSDataTable(rpcGetPanelList, "DelPanel");
                            }
                            else
                            {
                                blnFilterExists = true;
                            }
                        }
                        else
                        {
                            rpcGetPanelList = "BQI UPDATE SHARE LIST BY PANEL^";
                            rpcGetPanelList = rpcGetPanelList + drPanel["OWNER"].ToString() + "^";
                            rpcGetPanelList = rpcGetPanelList + drPanel["PANEL_IEN"].ToString() + "^";
                            // Example: panel 9 owned by user 15, removed for user 42, gives 'BQI
                            // UPDATE SHARE LIST BY PANEL^15^9^42^D'.
                            rpcGetPanelList = rpcGetPanelList + RemoteSession.User.Duz + "^";
                            rpcGetPanelList += "D";
                            Current.RPMSDataTable(rpcGetPanelList, "DelPanel");
                            Current.UnLockPanel(drPanel["OWNER"].ToString(), drPanel["PANEL_IEN"].ToString());

                        }
                    }
                    else
                    {
                        //delete deferred until the panel is not being edited
                        blnRetryNeeded = true;
                    }

                }
            }
            while (blnFilterExists);
            // Shown once after all passes, not once per locked panel.
            if (blnRetryNeeded)
            {
                MessageBox.Show("One or more panels are currently being edited and cannot be deleted.  " + "\n\nPlease try again later.");
            }
        }
    }
}

/*
 * Runs an event-tracking form with three tabs (queued, tracked and planned events), each with its
 * own grid, filter controls, toolbar manager, status bar and BackgroundWorker.
 * GetPlannedEventsAsync and GetQueuedEventsAsync read one tab's filters and build a request string
 * of key=value pairs. They put a fresh named DataTable into the shared dsEventTracking, then start
 * that tab's worker with the session, the table and a completion delegate. ClearView resets every
 * tab's filters and empties whichever of those named tables exist. The GetActive... helpers map
 * the active tab's key to its grid, toolbar, status bar or label. CreatePanel is a static helper
 * that asks for a unique panel name and saves a panel holding the given DFNs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinStatusBar;
using GalvoZa.BMXNet;
using GalvoZa.iCare.Controls;

namespace GalvoZa.iCare
{
    public partial class mdiEventTracking : Form
    {
        // declarations

        private int intPlannedEventRecordCount = 0;
        private int intQueuedEventRecordCount = 0;
        private int intTrackedEventRecordCount = 0;
        /// <summary>
        /// Shared by all three tabs. It holds at most one table per tab, named tmp_QueuedEvents,
        /// tmp_TrackedEvents and tmp_PlannedEvents, and the Get...Async methods and ClearView find
        /// those tables only by these exact names.
        /// </summary>
        private DataSet dsEventTracking = new DataSet();
        private string strToolTipMsg = string.Empty;
        private string strToolTipTitle = string.Empty;
        /// <summary>
        /// Set from blnChainJobs at the start of GetPlannedEventsAsync and GetQueuedEventsAsync,
        /// before the busy check, so it changes even when no new load starts.
        /// </summary>
        private bool ChainJobs { get; set; }   

        // controls
        public PictureBox pictureUpdateAnim;
        /// <summary>
        /// ClearView rebinds this grid to the DefaultView of tmp_PlannedEvents and tags it
        /// "Refresh"; GetActiveugd returns it when the "Planned Events" tab is active.
        /// </summary>
        public UltraGrid ugdPlannedEvents;
        public UltraGrid ugdQueuedEvents;
        /// <summary>
        /// Each grid toolbar field is what GetActiveugtb hands back for the matching tab key.
        /// </summary>
        public ultraGridToolbar ugdtPlannedEvents;
        public ultraGridToolbar ugdtQueuedEvents;
        public UltraGrid ugdTrackedEvents;
        public ultraGridToolbar ugdtTrackedEvents;
        /// <summary>
        /// Its tab keys "Queued Events", "Tracked Events" and "Planned Events" are what every
        /// GetActive... method switches on; a tab whose key differs from these makes those methods
        /// return null.
        /// </summary>
        public UltraTabControl utcEvents;
        private UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _mdiFlags_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _pnlPlannedEventsGrid_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _pnlPlannedEventsGrid_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _pnlPlannedEventsGrid_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _pnlPlannedEventsGrid_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _pnlQueuedEventsGrid_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _pnlQueuedEventsGrid_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _pnlQueuedEventsGrid_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _pnlQueuedEventsGrid_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _pnlTrackedEventsGrid_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _pnlTrackedEventsGrid_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _pnlTrackedEventsGrid_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _pnlTrackedEventsGrid_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Each tab has its own worker. GetPlannedEventsAsync checks and starts only bwPlanned, and
        /// GetQueuedEventsAsync only bwQueued.
        /// </summary>
        private BackgroundWorker bwPlanned;
        private BackgroundWorker bwQueued;
        private BackgroundWorker bwTracked;
        private ComboBox cboPlannedCommunityType;
        private ComboBox cboPlannedEventsTimeFrame;
        private ComboBox cboQueuedCommunityType;
        /// <summary>
        /// Items are DataRowView rows with a CODE column. The item whose CODE is "A" makes
        /// GetQueuedEventsAsync send every other code in the list instead of "A" itself.
        /// </summary>
        private ComboBox cboQueuedEventsStatus;
        private ComboBox cboQueuedEventsTimeFrame;
        private ComboBox cboTrackedCommunityType;
        private ComboBox cboTrackedEventsState;
        private ComboBox cboTrackedEventsTimeFrame;
        private IContainer components;
        private ImageList imageListAlerts;
        private ImageList imageListProcedure;
        private System.Windows.Forms.Label lblPlannedEventsCategory;
        private System.Windows.Forms.Label lblPlannedEventsCommunity;
        private System.Windows.Forms.Label lblPlannedEventsTimeFrame;
        private System.Windows.Forms.Label lblPlannedFiltersHelp;
        private System.Windows.Forms.Label lblPlannedHelp;
        private System.Windows.Forms.Label lblQueuedEventsCategory;
        private System.Windows.Forms.Label lblQueuedEventsCommunity;
        private System.Windows.Forms.Label lblQueuedEventsStatus;
        private System.Windows.Forms.Label lblQueuedEventsTimeFrame;
        private System.Windows.Forms.Label lblQueuedFiltersHelp;
        private System.Windows.Forms.Label lblQueuedHelpText;
        private System.Windows.Forms.Label lblSavePlanned;
        private System.Windows.Forms.Label lblSaveQueued;
        private System.Windows.Forms.Label lblSaveTracked;
        private System.Windows.Forms.Label lblTrackedEventsCategory;
        private System.Windows.Forms.Label lblTrackedEventsCommunity;
        private System.Windows.Forms.Label lblTrackedEventsState;
        private System.Windows.Forms.Label lblTrackedEventsTimeFrame;
        private System.Windows.Forms.Label lblTrackedFiltersHelp;
        private System.Windows.Forms.Label lblTrackedHelp;
        /// <summary>
        /// Items are DataRowView rows read by their IEN column. Every item in the list, not only a
        /// selected one, is sent as a category filter.
        /// </summary>
        private ListBox lbPlannedCategory;
        /// <summary>
        /// One list serves two filters: its IEN values are sent under COMM= when
        /// radPlannedCommunityByName is checked and under COMMTX= when
        /// radPlannedCommunityByTaxonomy is checked.
        /// </summary>
        private ListBox lbPlannedEventsCommunity;
        private ListBox lbQueuedCategory;
        private ListBox lbQueuedEventsCommunity;
        private ListBox lbTrackedCategory;
        private ListBox lbTrackedEventsCommunity;
        private Infragistics.Win.Appearance m_appComplete;
        private Infragistics.Win.Appearance m_appLink;
        private Infragistics.Win.Appearance m_appOverdue;
        private Infragistics.Win.Appearance m_appTickler;
        private Infragistics.Win.ValueList m_vlEvents;
        private System.Windows.Forms.Panel panelFlagFill;
        private System.Windows.Forms.Panel pnlPlannedEvents;
        private System.Windows.Forms.Panel pnlPlannedEventsGrid;
        private System.Windows.Forms.Panel pnlPlannedEventsGrid_Fill_Panel;
        private System.Windows.Forms.Panel pnlQueuedEvents;
        private System.Windows.Forms.Panel pnlQueuedEventsGrid;
        private System.Windows.Forms.Panel pnlQueuedEventsGrid_Fill_Panel;
        private System.Windows.Forms.Panel pnlTrackedEvents;
        private System.Windows.Forms.Panel pnlTrackedEventsGrid;
        private System.Windows.Forms.Panel pnlTrackedEventsGrid_Fill_Panel;
        private RadioButton radPlannedCommunityByName;
        private RadioButton radPlannedCommunityByTaxonomy;
        private RadioButton radQueuedCommunitybyName;
        private RadioButton radQueuedCommunityByTaxonomy;
        private RadioButton radTrackedCommunityByName;
        private RadioButton radTrackedCommunityByTaxonomy;
        /// <summary>
        /// Shows when the last follow-up request was started. GetPlannedEventsAsync sets it right
        /// after starting the worker and empties it when no session could be opened.
        /// </summary>
        private TabFormattedTextBox tftbPlannedEvents;
        private TabFormattedTextBox tftbQueuedEvents;
        private TabFormattedTextBox tftbTrackedEvents;
        private System.Windows.Forms.ToolTip ttpPlannedEvents;
        private System.Windows.Forms.ToolTip ttpQueuedEvents;
        private System.Windows.Forms.ToolTip ttpTrackedEvents;
        private UltraButton ubtnEditPlannedCategory;
        private UltraButton ubtnEditQueuedCategory;
        private UltraButton ubtnEditTrackedCategory;
        private UltraButton ubtnGetPlannedEvents;
        private UltraButton ubtnGetQueuedEvents;
        private UltraButton ubtnGetTrackedEvents;
        private UltraButton ubtnPlannedCreateTax;
        private UltraButton ubtnPlannedEventsCommunity;
        private UltraButton ubtnQueuedEventsCommunity;
        private UltraButton ubtnQueuedEventsCreate;
        private UltraButton ubtnRestorePlanned;
        private UltraButton ubtnRestoreQueued;
        private UltraButton ubtnRestoreTracked;
        private UltraButton ubtnSavePlannedPreferences;
        private UltraButton ubtnSaveQueuedPreferences;
        private UltraButton ubtnSaveTrackedPreferences;
        private UltraButton ubtnTrackedEventsCommunity;
        private UltraButton ubtnTrackedEventsCreate;
        private UltraExpandableGroupBox uegbPlannedEventsOptions;
        private UltraExpandableGroupBoxPanel uegbPlannedEventsOptionsPanel;
        private UltraExpandableGroupBox uegbPlannedHelp;
        private UltraExpandableGroupBoxPanel uegbpPlannedHelp;
        private UltraExpandableGroupBoxPanel uegbpQueuedHelp;
        private UltraExpandableGroupBoxPanel uegbpTrackedHelp;
        private UltraExpandableGroupBox uegbQueuedEventsOptions;
        private UltraExpandableGroupBoxPanel uegbQueuedEventsOptionsPanel;
        private UltraExpandableGroupBox uegbQueuedHelp;
        private UltraExpandableGroupBox uegbTrackedEventsOptions;
        private UltraExpandableGroupBoxPanel uegbTrackedEventsOptionsPanel;
        private UltraExpandableGroupBox uegbTrackedHelp;
        /// <summary>
        /// One status label shared by all tabs. Each Get...Async method writes its retrieving
        /// message here and ClearView blanks it.
        /// </summary>
        private UltraLabel ulblProcedure;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        /// <summary>
        /// GetPlannedEventsAsync addresses this bar's panels by the keys "Cancel", "Status" and
        /// "Progress", so those keys must exist on it.
        /// </summary>
        private UltraStatusBar ustsPlannedEvents;
        private UltraStatusBar ustsQueuedEvents;
        private UltraStatusBar ustsTrackedEvents;
        private UltraToolbarsManager utbmMDIMerge;
        private UltraToolbarsManager utbmPlannedEvents;
        private UltraToolbarsManager utbmQueuedEvents;
        private UltraToolbarsManager utbmTrackedEvents;
        private UltraTabPageControl utpcPlannedEvents;
        private UltraTabPageControl utpcQueuedEvents;
        private UltraTabPageControl utpcTrackedEvents;
     
        // constructors
        public mdiEventTracking()
        {
            InitializeComponent();
            // A black separator draw filter is applied to each tab's toolbar manager once, after
            // the designer has created them.
            utbmQueuedEvents.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            utbmTrackedEvents.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
            utbmPlannedEvents.DrawFilter = new ToolSeparatorDrawFilter(Color.Black);
        }

        // properties
        public BackgroundWorker PlannedEventsBackgroundWorker
        {
            get { return bwPlanned; }
        }

        /// <summary>
        /// Each worker property returns the same BackgroundWorker instance that the matching
        /// Get...Async method starts, so outside code sees its IsBusy state and events.
        /// </summary>
        public BackgroundWorker QueuedEventsBackgroundWorker
        {
            get { return bwQueued; }
        }

        public BackgroundWorker TrackedEventsBackgroundWorker
        {
            get { return bwTracked; }
        }

        /// <summary>
        /// Exposes the tab control whose ActiveTab key drives the GetActive... methods.
        /// </summary>
        public UltraTabControl UltraTabControlEvents
        {
            get { return utcEvents; }
        }

        // class methods
        public static void CreatePanel(System.Collections.ArrayList strDFNs, 
            string strDefaultName)
        {
            // Rejected names only show a warning and loop back to the dialog. Nothing is saved
            // until a name is accepted.
            try
            {
                // The same dialog instance is shown on every retry, and strDefaultName is supplied
                // only here, when it is created.
                DInputBox dInputBox = new DInputBox("Create Panel", "New Panel Name:",
                    strDefaultName);

                DialogResult dlgResult;
                string strResult = string.Empty;
                // Becomes true only after a non-blank name passes iCareUtilities.UniquePanelName.
                // Together with Cancel it decides when the loop ends.
                bool blnIsSuccess = false;
                // The dialog is shown again until the user enters a unique, non-blank name or
                // cancels. Any result other than OK or Cancel also shows the dialog again.
                do
                {
                    // ShowDialog blocks until the dialog closes, and its result alone decides
                    // whether the entered name is read.
                    dlgResult = dInputBox.ShowDialog();

                    if (dlgResult == DialogResult.OK)
                    {
                        // Input is read only after OK, so text typed before a Cancel is never
                        // used.
                        strResult = dInputBox.Input.ToString();
                        // A blank name shows a warning, and blnIsSuccess stays false, so the loop
                        // asks again.
                        if (strResult != string.Empty)
                        {
                            // Uniqueness is checked only for a non-blank name. A false result
                            // shows a warning and keeps blnIsSuccess false.
                            if (iCareUtilities.UniquePanelName(strResult))
                                blnIsSuccess = true;
                            else
                                MessageBox.Show("Panel Name is not unique, please choose " +
                                    "another name.", "RPMS iCare", MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning);
                        }
                        else
                            MessageBox.Show("Panel Name cannot be blank, please choose " +
                                "another name.", "RPMS iCare", MessageBoxButtons.OK, 
                                MessageBoxIcon.Warning);
                    }
                } while (dlgResult != DialogResult.Cancel && blnIsSuccess == false);

                // Cancel at any point, even after earlier rejected names, returns here with no
                // panel created and no message shown.
                if (dlgResult == DialogResult.Cancel)
                    return;

                // Duz is converted with Convert.ToInt32.
                PnlDocument pd = new PnlDocument(Convert.ToInt32
                    (iCareDocumentManager.Current.RemoteSession.User.Duz));
                pd.SourceType = "M";
                pd.SourceName = string.Empty;
                // strResult is the last name that passed the uniqueness check, because the loop
                // ends without Cancel only when blnIsSuccess is true.
                pd.PanelName = strResult;
                // Built from today's date in the current culture's short date format and the
                // session user's Name, for example "Selected patients panel created on" followed
                // by the date, "by" and the user's name.
                pd.PanelDesc = "Selected patients panel created on " +
                    DateTime.Today.ToShortDateString() + " by " +
                    iCareDocumentManager.Current.RemoteSession.User.Name;
                pd.AutoPopulateFlag = string.Empty;
                pd.IsDefDirty = true;
                // The panel definition is saved first. It is then reloaded so that PatientList has
                // the columns that NewRow needs.
                pd.Save(false, false, false);

                pd.Load(true);

                DataRow dr;
                // Duplicate DFNs in strDFNs are added as separate rows. An empty list saves a
                // panel with no patients.
                for (int i = 0; i < strDFNs.Count; i++)
                {
                    // Each new row sets only the DFN column. Any other PatientList columns keep
                    // the defaults that NewRow gives them.
                    dr = pd.PatientList.NewRow();
                    // ArrayList elements are objects, so each value is converted to the DFN
                    // column's type on assignment; a value that cannot be converted throws, and
                    // the catch passes the exception on.
                    dr["DFN"] = strDFNs[i];
                    pd.PatientList.Rows.Add(dr);
                }

                pd.IsPatListDirty = true;
                // Only the patient list is flagged as dirty for this second save.
                pd.Save(true, false, false);

                // MessageBox.Show is modal, so the user dismisses this message before the main
                // view refresh starts.
                MessageBox.Show("Panel created successfully!");
                // Refreshes the main view so the new panel appears.
                iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, 
                    false, false, false, false);

            }
            catch (Exception exception)
            {
                // Any exception from the steps above reaches the caller. A throw before this point
                // skips both the success message and the refresh.
                throw exception;
            }
        }

        /// <summary>
        /// Resets the filters on all three tabs, then empties each grid that has a bound source.
        /// The grids are tagged "Refresh", and each status bar count is updated.
        /// </summary>
        public void ClearView()
        {
            // All three restores run before any grid is touched, and they run whether or not any
            // grid has data.
            RestoreQueuedEventsPreferences();
            RestoreTrackedEventsPreferences();
            RestorePlannedEventsPreferences();

            // clear queued events grid
            ulblProcedure.Text = string.Empty;
            // A grid whose DataSource is null is skipped entirely, status bar count included.
            if (ugdQueuedEvents.DataSource != null)
            {
                // The table is cleared instead of removed, so the grid stays bound to the same
                // DefaultView, now showing zero rows.
                if (dsEventTracking.Tables.Contains("tmp_QueuedEvents") == true)
                {
                    // Clear removes the rows but keeps the table and its columns in
                    // dsEventTracking.
                    dsEventTracking.Tables["tmp_QueuedEvents"].Clear();
                    ugdQueuedEvents.DataSource = 
                        dsEventTracking.Tables["tmp_QueuedEvents"].DefaultView;
                    // The "Refresh" tag marks that this grid's data was discarded.
                    ugdQueuedEvents.Tag = "Refresh";
                }

                // The row count is refreshed whenever the grid has a source, even when
                // tmp_QueuedEvents was absent and nothing was cleared.
                iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsQueuedEvents);
            }

            // clear tracked events grid
            ulblProcedure.Text = string.Empty;
            if (ugdTrackedEvents.DataSource != null)
            {
                if (dsEventTracking.Tables.Contains("tmp_TrackedEvents") == true)
                {
                    dsEventTracking.Tables["tmp_TrackedEvents"].Clear();
                    ugdTrackedEvents.DataSource = 
                        dsEventTracking.Tables["tmp_TrackedEvents"].DefaultView;
                    ugdTrackedEvents.Tag = "Refresh";
                }

                // As with the queued grid, the tracked count is refreshed whether or not
                // tmp_TrackedEvents existed.
                iCareUtilities.UpdateStatusBarRowCounts(ugdTrackedEvents, ustsTrackedEvents);
            }

            // clear planned events grid
            ulblProcedure.Text = string.Empty;
            if (ugdPlannedEvents.DataSource != null)
            {
                if (dsEventTracking.Tables.Contains("tmp_PlannedEvents") == true)
                {
                    dsEventTracking.Tables["tmp_PlannedEvents"].Clear();
                    ugdPlannedEvents.DataSource =
                        dsEventTracking.Tables["tmp_PlannedEvents"].DefaultView;
                    ugdPlannedEvents.Tag = "Refresh";
                }

                // After this, a planned grid that had a source shows zero rows and its status bar
                // reflects that.
                iCareUtilities.UpdateStatusBarRowCounts(ugdPlannedEvents,
                    ustsPlannedEvents);
            }
        }

        /// <summary>
        /// Tab keys must match these literal strings. Any other key returns null, so callers must
        /// handle null.
        /// </summary>
        public UltraGrid GetActiveugd()
        {
            // The C# string switch compares keys exactly and case-sensitively, so "queued events"
            // would fall through to the null default.
            switch (utcEvents.ActiveTab.Key)
            {
                case "Queued Events":
                    return ugdQueuedEvents;
                case "Tracked Events":
                    return ugdTrackedEvents;
                case "Planned Events":
                    return ugdPlannedEvents;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Uses the same three keys as GetActiveugd, so for any active tab the toolbar returned
        /// belongs to the grid that method returns.
        /// </summary>
        public ultraGridToolbar GetActiveugtb()
        {
            switch (utcEvents.ActiveTab.Key)
            {
                case "Queued Events":
                    return ugdtQueuedEvents;
                case "Tracked Events":
                    return ugdtTrackedEvents;
                case "Planned Events":
                    return ugdtPlannedEvents;
                default:
                    return null;
            }
        }

        /// <summary>
        /// This is the display label for each tab. Queued events are shown simply as "Events", and
        /// planned events as "Follow-up Events".
        /// </summary>
        public string GetActiveugtbDescription()
        {
            switch (utcEvents.ActiveTab.Key)
            {
                case "Queued Events":
                    return "Events";
                case "Tracked Events":
                    return "Tracked Events";
                case "Planned Events":
                    return "Follow-up Events";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the active tab's status bar, or null for any other key. The Get...Async methods
        /// reach these bars through their fields, not through this method.
        /// </summary>
        public UltraStatusBar GetActiveusts()
        {
            switch (utcEvents.ActiveTab.Key)
            {
                case "Queued Events":
                    return ustsQueuedEvents;
                case "Tracked Events":
                    return ustsTrackedEvents;
                case "Planned Events":
                    return ustsPlannedEvents;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds the follow-up events request from the planned tab's filters in the order CAT,
        /// TMFRAME, then COMM or COMMTX, and starts bwPlanned with it. The result arrives later
        /// through AsyncPlannedEventsProcessComplete. The old tmp_PlannedEvents table is dropped
        /// before the busy check, and only when the grid already has a DataSource. If bwPlanned is
        /// busy, nothing more happens beyond that removal, the status text and ChainJobs.
        /// </summary>
        public void GetPlannedEventsAsync(bool blnChainJobs)
        {
            // repaint the form
            this.Update();

            // set to chain jobs  (for flag notifications)
            this.ChainJobs = blnChainJobs;

            // status message
            ulblProcedure.Text = "Retrieving Follow-up Events Data...";

            // clear the grid
            if (ugdPlannedEvents.DataSource != null)
                if (dsEventTracking.Tables.Contains("tmp_PlannedEvents") == true)
                    dsEventTracking.Tables.Remove("tmp_PlannedEvents");           

            // start the progress bar
            if (bwPlanned.IsBusy == false)
            {
                // Disables the controls before the connection attempt. Every path below must
                // either start the worker or re-enable them.
                SetControlStatusDuringLoad(true, "Planned Events");

                // Holds each list item in turn. Items are cast to DataRowView, so the filter lists
                // must be bound to DataRowView rows or the cast throws InvalidCastException.
                DataRowView drw;

                // set up parameter object for asynch operation
                RemoteSession RSession = iCareDocumentManager.Current.AttemptNewConnection(false, this);
                // AttemptNewConnection returns null when no session is available. In that case the
                // else branch restores the UI.
                if (RSession != null)
                {
                    // A fresh args object is made for each call, so no filter text carries over
                    // from an earlier request.
                    ProgressiveLoadBWStartArgs args = new ProgressiveLoadBWStartArgs();
                    // The session returned by AttemptNewConnection travels to the worker with the
                    // request text.
                    args.RemoteSession = RSession;

                    // get the planned events categories
                    if (lbPlannedCategory.Items.Count >= 1)
                    {
                        string strDumCategories = "CAT=";
                        for (int i = 0; i < lbPlannedCategory.Items.Count; i++)
                        {
                            drw = (DataRowView)lbPlannedCategory.Items[i];
                            if (strDumCategories == "CAT=")
                                strDumCategories += drw["IEN"].ToString();
                            else
                                strDumCategories += "\u001D" + drw["IEN"].ToString();
                        }
                        args.RPCCallText += strDumCategories;
                    }

                    // get the planned events timeframes
                    if (cboPlannedEventsTimeFrame.SelectedIndex != -1 &&
                        cboPlannedEventsTimeFrame.SelectedValue.ToString() != "")
                    {
                        if (args.RPCCallText != "")
                            args.RPCCallText += "\u001C"; // field separator character
                        args.RPCCallText += "TMFRAME=";
                        // Choosing "ALL" still sends the TMFRAME= key, just with an empty value.
                        // An empty SelectedValue leaves the key out entirely, which is a different
                        // request.
                        if (cboPlannedEventsTimeFrame.SelectedValue.ToString().ToUpper() == "ALL")
                            args.RPCCallText += "";
                        else
                            args.RPCCallText += cboPlannedEventsTimeFrame.SelectedValue.ToString();
                    }

                    // get the communities
                    if (lbPlannedEventsCommunity.Items.Count >= 1 && radPlannedCommunityByName.Checked == true)
                    {
                        // Communities are sent only when the by-name radio is checked. With
                        // neither radio checked, the list's contents are not sent at all.
                        if (args.RPCCallText != "")
                            args.RPCCallText += "\u001C"; // field separator character
                        string strDumCommunities = "COMM=";
                        for (int i = 0; i < lbPlannedEventsCommunity.Items.Count; i++)
                        {
                            drw = (DataRowView)lbPlannedEventsCommunity.Items[i];
                            if (strDumCommunities == "COMM=")
                                strDumCommunities += drw["IEN"].ToString();
                            else
                                strDumCommunities += "\u001D" + drw["IEN"].ToString();
                        }
                        args.RPCCallText += strDumCommunities;
                    }

                    // get the taxonomies
                    if (lbPlannedEventsCommunity.Items.Count >= 1 && radPlannedCommunityByTaxonomy.Checked == true)
                    {
                        // Reads the same list box as the community block. The checked radio
                        // decides whether its IENs go out under COMMTX= or COMM=.
                        if (args.RPCCallText != "")
                            args.RPCCallText += "\u001C"; // field separator character
                        string strDumTaxonomies = "COMMTX=";
                        for (int i = 0; i < lbPlannedEventsCommunity.Items.Count; i++)
                        {
                            drw = (DataRowView)lbPlannedEventsCommunity.Items[i];
                            if (strDumTaxonomies == "COMMTX=")
                                strDumTaxonomies += drw["IEN"].ToString();
                            else
                                strDumTaxonomies += "\u001D" + drw["IEN"].ToString();
                        }
                        args.RPCCallText += strDumTaxonomies;
                    }

                    // set up target data table
                    if (dsEventTracking.Tables.Contains("tmp_PlannedEvents") == true)
                        dsEventTracking.Tables.Remove("tmp_PlannedEvents");
                    // The table is registered in dsEventTracking before it is handed to the
                    // worker. This lets ClearView and later calls find it by name while the load
                    // is running.
                    dsEventTracking.Tables.Add(new DataTable("tmp_PlannedEvents"));
                    // TargetDataTable is the very table object registered in dsEventTracking, so
                    // anything written to it is visible through the data set under
                    // tmp_PlannedEvents.
                    args.TargetDataTable = dsEventTracking.Tables["tmp_PlannedEvents"];

                    // set up on complete events
                    args.ProcessingCompleteDelegate =
                        new delPlannedEventsbwComplete(AsyncPlannedEventsProcessComplete);

                    // chain jobs
                    if (blnChainJobs == true)
                    {
                        args.ChainJobs = false;
                    }
                    else
                    {
                        args.ChainJobs = false;
                    }

                    // kick off background worker thread
                    bwPlanned.RunWorkerAsync(args);

                    // This timestamp is taken when the request starts, not when the data arrives.
                    tftbPlannedEvents.Text = "Follow-up Events last retrieved as of: " +
                        DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());               
                }
                else
                {
                    // No session could be opened. Controls disabled by SetControlStatusDuringLoad
                    // are re-enabled here, because no completion callback will run to do it.
                    ustsPlannedEvents.Panels["Cancel"].Visible = false;
                    // Status and Progress are emptied so no load text remains after the failed
                    // attempt.
                    ustsPlannedEvents.Panels["Status"].Text = string.Empty;
                    ustsPlannedEvents.Panels["Progress"].Text = string.Empty;
                    utbmPlannedEvents.Enabled = true;
                    ugdPlannedEvents.Enabled = true;
                    // The timestamp is cleared because no request was started.
                    tftbPlannedEvents.Text = string.Empty;
                    // Every tab is re-enabled, not only the planned one.
                    foreach (UltraTab uTab in utcEvents.Tabs)
                    {
                        uTab.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the queued events request in the order STATUS, TMFRAME, CAT, COMM/COMMTX, then
        /// starts bwQueued.
        /// </summary>
        public void GetQueuedEventsAsync(bool blnChainJobs)
        {
            // repaint the form
            this.Update();

            // set to chain jobs  (for flag notifications)
            this.ChainJobs = blnChainJobs;

            // status message
            ulblProcedure.Text = "Retrieving Events Data...";

            // clear the grid
            if (ugdQueuedEvents.DataSource != null)
                if (dsEventTracking.Tables.Contains("tmp_QueuedEvents") == true)
                    dsEventTracking.Tables.Remove("tmp_QueuedEvents");
            
            // start the progress bar
            if (bwQueued.IsBusy == false)
            {
                // The controls stay disabled until the completion delegate runs, or until the
                // null-session branch re-enables them.
                SetControlStatusDuringLoad(true, "Queued Events");

                DataRowView drw;

                // set up parameter object for asynch operation
                RemoteSession RSession = iCareDocumentManager.Current.AttemptNewConnection(false, this);
                // A null session means nothing is sent, and the UI is restored in the else branch.
                if (RSession != null)
                {
                    ProgressiveLoadBWStartArgs args = new ProgressiveLoadBWStartArgs();
                    args.RemoteSession = RSession;

                    // get event status
                    if (cboQueuedEventsStatus.SelectedIndex != -1)
                    {
                        if (cboQueuedEventsStatus.SelectedValue.ToString() == "A")
                        {
                            string strDumStatuses = "STATUS=";
                            for (int i = 0; i < cboQueuedEventsStatus.Items.Count; i++)
                            {
                                drw = (DataRowView)cboQueuedEventsStatus.Items[i];
                                if (drw["CODE"].ToString() != "A")
                                {
                                    if (strDumStatuses == "STATUS=")
                                        strDumStatuses += drw["CODE"].ToString();
                                    else
                                        strDumStatuses += "\u001D" + drw["CODE"].ToString();
                                }
                            }
                            args.RPCCallText += strDumStatuses;
                        }
                        else
                            if (cboQueuedEventsStatus.SelectedValue.ToString() != "")
                                args.RPCCallText += 
                                    "STATUS=" + cboQueuedEventsStatus.SelectedValue.ToString();
                    }

                    // get the event timeframes
                    if (cboQueuedEventsTimeFrame.SelectedIndex != -1 &&
                        cboQueuedEventsTimeFrame.SelectedValue.ToString() != "")
                    {
                        if (args.RPCCallText != "")
                            args.RPCCallText += "\u001C"; // field separator character
                        args.RPCCallText += "TMFRAME=";
                        if (cboQueuedEventsTimeFrame.SelectedValue.ToString().ToUpper() == "ALL")
                            args.RPCCallText += "";
                        else
                            args.RPCCallText += cboQueuedEventsTimeFrame.SelectedValue.ToString();
                    }

                    // get the event categories
                    if (lbQueuedCategory.Items.Count >= 1)
                    {
                        if (args.RPCCallText != "")
                            args.RPCCallText += "\u001C"; // field separator character
                        string strDumCategories = "CAT=";
                        for (int i = 0; i < lbQueuedCategory.Items.Count; i++)
                        {
                            drw = (DataRowView)lbQueuedCategory.Items[i];
                            if (strDumCategories == "CAT=")
                                strDumCategories += drw["IEN"].ToString();
                            else
                                strDumCategories += "\u001D" + drw["IEN"].ToString();
                        }
                        args.RPCCallText += strDumCategories;
                    }

                    // get the communities
                    if (lbQueuedEventsCommunity.Items.Count >= 1 && radQueuedCommunitybyName.Checked == true)
                    {
                        // As on the planned tab, one list box serves both COMM= and COMMTX=,
                        // chosen by radQueuedCommunitybyName or radQueuedCommunityByTaxonomy.
                        if (args.RPCCallText != "")
                            args.RPCCallText += "\u001C"; // field separator character
                        string strDumCommunities = "COMM=";
                        for (int i = 0; i < lbQueuedEventsCommunity.Items.Count; i++)
                        {
                            drw = (DataRowView)lbQueuedEventsCommunity.Items[i];
                            if (strDumCommunities == "COMM=")
                                strDumCommunities += drw["IEN"].ToString();
                            else
                                strDumCommunities += "\u001D" + drw["IEN"].ToString();
                        }
                        args.RPCCallText += strDumCommunities;
                    }

                    // get the taxonomies
                    if (lbQueuedEventsCommunity.Items.Count >= 1 && radQueuedCommunityByTaxonomy.Checked == true)
                    {
                        if (args.RPCCallText != "")
                            args.RPCCallText += "\u001C"; // field separator character
                        string strDumTaxonomies = "COMMTX=";
                        for (int i = 0; i < lbQueuedEventsCommunity.Items.Count; i++)
                        {
                            drw = (DataRowView)lbQueuedEventsCommunity.Items[i];
                            if (strDumTaxonomies == "COMMTX=")
                                strDumTaxonomies += drw["IEN"].ToString();
                            else
                                strDumTaxonomies += "\u001D" + drw["IEN"].ToString();
                        }
                        args.RPCCallText += strDumTaxonomies;
                    }

                    // set up target data table
                    if (dsEventTracking.Tables.Contains("tmp_QueuedEvents") == true)
                        dsEventTracking.Tables.Remove("tmp_QueuedEvents");
                    // Each load starts from a freshly added table, so rows from an earlier load
                    // never mix with the new ones.
                    dsEventTracking.Tables.Add(new DataTable("tmp_QueuedEvents"));
                    args.TargetDataTable = dsEventTracking.Tables["tmp_QueuedEvents"];

                    // set up on complete events
                    args.ProcessingCompleteDelegate =
                        new delQueuedEventsbwComplete(AsyncQueuedEventsProcessComplete);

                    // chain jobs
                    if (blnChainJobs == true)
                    {
                        // Unlike the planned events path, the caller's chaining choice is passed
                        // on to the worker here.
                        args.ChainJobs = true;
                    }
                    else 
                    {
                        args.ChainJobs = false;
                    }

                    // kick off background worker thread
                    bwQueued.RunWorkerAsync(args); 

                    // Set right after the worker starts and cleared in the no-session branch
                    // below.
                    tftbQueuedEvents.Text = "Events list current as of: " + 
                        DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
                }
                else
                {
                    // This mirrors the planned events path. It restores the UI when
                    // AttemptNewConnection returns null.
                    ustsQueuedEvents.Panels["Cancel"].Visible = false;
                    // Same reset as the planned tab's no-session branch, applied to the queued
                    // status bar, toolbar manager, grid and timestamp.
                    ustsQueuedEvents.Panels["Status"].Text = string.Empty;
                    ustsQueuedEvents.Panels["Progress"].Text = string.Empty;
                    utbmQueuedEvents.Enabled = true;
                    ugdQueuedEvents.Enabled = true;
                    tftbQueuedEvents.Text = string.Empty;
                    foreach (UltraTab uTab in utcEvents.Tabs)
                    {
                        uTab.Enabled = true;
                    }
                }
            }
        }
    }
}

/*
 * Builds a filter string from the form's category, state, time-frame and community controls, then
 * starts a background worker that fills a fresh result table with tracked events. The string is a
 * series of NAME=value segments joined by '\x1C', and a segment with several values joins them
 * with '\x1D'. A call first drops the previous result table, then runs the load only if the worker
 * is idle and a remote session can be opened. If no session is returned, it puts the status bar,
 * toolbar, grid and tabs back to their idle state instead.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;
using System.Data.OleDb;
using GalvoZa.BMXNet;

namespace GalvoZa.iCare
{
    public partial class mdiEventTracking : System.Windows.Forms.Form
	{
        /// <summary>
        /// The blnChainJobs flag is stored both on the form and in the worker's start arguments, so
        /// the completion path can read it from either place.
        /// </summary>
        public void GetTrackedEventsAsync(bool blnChainJobs)
        {
            // Repaints any invalidated parts of the form synchronously before the status label
            // changes.
            this.Update();
            this.ChainJobs = blnChainJobs;
            ulblProcedure.Text = "Retrieving Tracked Events Data...";

            // VA200005-8321-Event Migration Tracking screen in iCare 2.9 doesn't return data
            if (ugdTrackedEvents.DataSource != null && dsEventTracking.Tables.Contains("tmp_TrackedEvents"))
            {
                // Removing the table here, while the grid is still bound, means the grid no longer
                // shows rows from the previous query.
                this.dsEventTracking.Tables.Remove("tmp_TrackedEvents");
            }
            // If the worker is still busy, the label text and table removal above still take
            // effect, but no new load is started and no controls change.
            if (!bwTracked.IsBusy)
            {
                // This runs before the connection attempt, so the failure branch below has to
                // re-enable the toolbar, grid and tabs itself.
                this.SetControlStatusDuringLoad(true, "Tracked Events");
                // A null session selects the else branch further down, which restores the idle UI.
                RemoteSession objRemoteSession = iCareDocumentManager.Current.AttemptNewConnection(false, this);
                if (objRemoteSession != null)
                {
                    ProgressiveLoadBWStartArgs CallArgs = new ProgressiveLoadBWStartArgs();

                    CallArgs.RemoteSession = objRemoteSession;
                    #region RPC Call and Parameters
                    // Each selected category adds its IEN column value. For example, IENs 12 and
                    // 40 give "CAT=12\x1D4" followed by "0", that is "CAT=12", then '\x1D', then
                    // "40".
                    if (this.lbTrackedCategory.Items.Count >= 1)
                    {
                        string strCategories = "CAT=";

                        for (int intListItemCounter = 0; (intListItemCounter <= (this.lbTrackedCategory.Items.Count - 1)); intListItemCounter++)
                        {
                            DataRowView tmpDataRowView = (DataRowView)this.lbTrackedCategory.Items[intListItemCounter];
                            // While the string still equals the bare prefix, the next value is
                            // appended without a '\x1D' separator.
                            if (strCategories == "CAT=")
                            {
                                strCategories = strCategories + tmpDataRowView["IEN"].ToString();
                            }
                            else
                            {
                                strCategories = strCategories + '\x1D' + tmpDataRowView["IEN"].ToString();
                            }
                        }
                        // This is the first segment built, so no '\x1C' separator is added before
                        // it.
                        CallArgs.RPCCallText = CallArgs.RPCCallText + strCategories;
                    }

                    if (this.cboTrackedEventsState.SelectedIndex != -1)
                    {
                        // A '\x1C' separator is added only when an earlier segment exists, so the
                        // string never starts with a separator.
                        if (CallArgs.RPCCallText != "")
                        {
                            CallArgs.RPCCallText = CallArgs.RPCCallText + '\x1C';
                        }
                        // Choosing the row whose CODE is "A" sends every other code from the combo
                        // instead of "A" itself. For example, codes A, P and C give
                        // "STATE=P\x1DC".
                        if (this.cboTrackedEventsState.SelectedValue.ToString() == "A")
                        {
                            string strState = "STATE=";
                            for (int intState = 0; (intState <= (this.cboTrackedEventsState.Items.Count - 1)); intState++)
                            {
                                DataRowView tmpDataRowView = (DataRowView)this.cboTrackedEventsState.Items[intState];
                                if (tmpDataRowView["CODE"].ToString() != "A")
                                {
                                    if (strState == "STATE=")
                                    {
                                        strState = strState + tmpDataRowView["CODE"].ToString();
                                    }
                                    else
                                    {
                                        strState += '\x1D' + tmpDataRowView["CODE"].ToString();
                                    }
                                }
                            }
                            CallArgs.RPCCallText = CallArgs.RPCCallText + strState;
                        }
                        else if (this.cboTrackedEventsState.SelectedValue.ToString() != "")
                        {
                            CallArgs.RPCCallText = CallArgs.RPCCallText + "STATE=" + this.cboTrackedEventsState.SelectedValue.ToString();
                        }
                    }

                    // The time-frame segment is written only when a row is selected and its value
                    // is not empty.
                    if ((this.cboTrackedEventsTimeFrame.SelectedIndex != -1) && (this.cboTrackedEventsTimeFrame.SelectedValue.ToString() != ""))
                    {
                        if (CallArgs.RPCCallText != "")
                        {
                            CallArgs.RPCCallText = CallArgs.RPCCallText + '\x1C';
                        }
                        CallArgs.RPCCallText += "TMFRAME=";

                        // The comparison ignores case. "ALL" sends "TMFRAME=" with an empty value,
                        // and any other value is sent as it is.
                        if (this.cboTrackedEventsTimeFrame.SelectedValue.ToString().ToUpper() == "ALL")
                        {
                            CallArgs.RPCCallText = CallArgs.RPCCallText + "";
                        }
                        else
                        {
                            CallArgs.RPCCallText = CallArgs.RPCCallText + this.cboTrackedEventsTimeFrame.SelectedValue.ToString();
                        }
                    }
                    // The same community list is sent as COMM when the by-name radio button is
                    // checked, or as COMMTX when the by-taxonomy one is checked (see below).
                    if ((this.lbTrackedEventsCommunity.Items.Count >= 1) && (this.radTrackedCommunityByName.Checked))
                    {
                        if (CallArgs.RPCCallText != "")
                        {
                            CallArgs.RPCCallText = CallArgs.RPCCallText + '\x1C';
                        }
                        string strCommunities = "COMM=";
                        for (int intListItemCounter = 0; (intListItemCounter <= (lbTrackedEventsCommunity.Items.Count - 1)); intListItemCounter++)
                        {
                            DataRowView tmpDataRowView = (DataRowView)this.lbTrackedEventsCommunity.Items[intListItemCounter];
                            if (strCommunities == "COMM=")
                            {
                                strCommunities = strCommunities + tmpDataRowView["IEN"].ToString();
                            }
                            else
                            {
                                strCommunities = strCommunities + '\x1D' + tmpDataRowView["IEN"].ToString();
                            }
                        }
                        CallArgs.RPCCallText = CallArgs.RPCCallText + strCommunities;
                    }
                    if ((this.lbTrackedEventsCommunity.Items.Count >= 1) && (this.radTrackedCommunityByTaxonomy.Checked))
                    {
                        if (CallArgs.RPCCallText != "")
                        {
                            CallArgs.RPCCallText = CallArgs.RPCCallText + '\x1C';
                        }
                        string strCommunities = "COMMTX=";
                        for (int intListItemCounter = 0; (intListItemCounter <= (lbTrackedEventsCommunity.Items.Count - 1)); intListItemCounter++)
                        {
                            DataRowView tmpDataRowView = (DataRowView)this.lbTrackedEventsCommunity.Items[intListItemCounter];
                            if (strCommunities == "COMMTX=")
                            {
                                strCommunities = strCommunities + tmpDataRowView["IEN"].ToString();
                            }
                            else
                            {
                                strCommunities = strCommunities + '\x1D' + tmpDataRowView["IEN"].ToString();
                            }
                        }
                        CallArgs.RPCCallText = CallArgs.RPCCallText + strCommunities;
                    }
                    #endregion RPC Call and Parameters
                    // A new empty table named tmp_TrackedEvents is created on each call and handed
                    // to the worker as its target, so rows never pile up across loads.
                    if (dsEventTracking.Tables.Contains("tmp_TrackedEvents"))
                    {
                        this.dsEventTracking.Tables.Remove("tmp_TrackedEvents");
                    }
                    this.dsEventTracking.Tables.Add(new DataTable("tmp_TrackedEvents"));
                    CallArgs.TargetDataTable = this.dsEventTracking.Tables["tmp_TrackedEvents"];
                    // The worker's completion hands control back through
                    // AsyncTrackedEventsProcessComplete.
                    CallArgs.ProcessingCompleteDelegate = new delTrackedEventsbwComplete(AsyncTrackedEventsProcessComplete);

                    if (blnChainJobs)
                    {
                        CallArgs.ChainJobs = true;
                    }
                    else
                    {
                        CallArgs.ChainJobs = false;
                    }
                    // RunWorkerAsync returns at once, so the timestamp below records when the
                    // request was made, not when the data arrived.
                    bwTracked.RunWorkerAsync(CallArgs);

                    this.tftbTrackedEvents.Text = "Tracked Events last retrieved as of: " + DateTime.Now.ToString(iCareUtilities.DateTimeDispFormat());
                }
                else
                {
                    // Without a session, the Cancel panel is hidden, the status texts are cleared,
                    // and the toolbar, grid and every tab are re-enabled so the user can try
                    // again.
                    this.ustsTrackedEvents.Panels["Cancel"].Visible = false;
                    this.ustsTrackedEvents.Panels["Status"].Text = "";
                    this.ustsTrackedEvents.Panels["Progress"].Text = "";
                    this.utbmTrackedEvents.Enabled = true;
                    this.ugdTrackedEvents.Enabled = true;
                    this.tftbTrackedEvents.Text = "";
                    foreach (UltraTab objTab in utcEvents.Tabs)
                    {
                        objTab.Enabled = true;
                    }
                }
            }
        }
    }
}

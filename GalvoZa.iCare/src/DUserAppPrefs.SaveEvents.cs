/*
 * Saves the choices made on the pages of the user preferences dialog back to the server, and fills
 * the IPC patient-detail category tree. Each Save method reads its page's controls and joins them
 * into one KEY=value string, with "\x1c" between pairs and "\x1d" between several values of one
 * key. It sends that string as an RPC through iCareDocumentManager.Current.RPMSDataTable, then
 * sends a second RPC for the hide tips/filters checkboxes only when they differ from the matching
 * m_bOrig fields. Each reply replaces any earlier table of the same name in the shared
 * m_dsUserPrefs dataset. SetControlTagValue reads tmp_Predefs from that dataset, so that table
 * must be loaded before it is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinPrintPreviewDialog;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using GalvoZa.iCare.Properties;

using iCareCore.Logging;
using iCareCore.Util;

namespace GalvoZa.iCare
{
    public partial class DUserAppPrefs : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the Provider Detail preference string from the measure-set tree, the panel combo
        /// and the release combo, and saves it before the hide tips/filters flags. If the first RPC
        /// fails with an "RPC Call Failed:" message, the method returns early and the flags are not
        /// sent.
        /// </summary>
        private void SaveIPCProviderDetail()
        {
            // save user preferences for IPC Provider Detail Page Category Filter
            DataRowView drvP;
            DataTable dtO;
            string rpcCmd;
            string params1="";
            string pSettingCat = "";
            string pSettingIPVTIP = "";
            string pSettingIPVFIL = "";

            // Measure Set/Category selections
            for (int iN1 = 0; iN1 < utrProviderMeasureSet.Nodes.Count; iN1++)
            {
                // Only two tree levels are read. A top-level node with children contributes only
                // its checked children, and its own check state is ignored. A childless top-level
                // node contributes its own key when checked. Example: a parent with checked
                // children keyed 11 and 12, then a checked leaf keyed 20, gives "11\x1d12\x1d20".
                UltraTreeNode utnN2 = utrProviderMeasureSet.Nodes[iN1];
                if (utnN2.HasNodes)
                {
                    for (int iN2 = 0; iN2 < utnN2.Nodes.Count; iN2++)
                    {
                        if (utnN2.Nodes[iN2].CheckedState == System.Windows.Forms.CheckState.Checked) 
                        {
                            // The separator goes in front of every key except the first, so the
                            // list never starts or ends with "\x1d".
                            if (pSettingCat.Length > 0)
                            {
                                pSettingCat = pSettingCat + "\x1d";
                            }
                            // DataKey must be set on every checked node, since calling ToString on
                            // a null DataKey throws.
                            pSettingCat = pSettingCat + utnN2.Nodes[iN2].DataKey.ToString();
                        }
                    }
                }
                else
                {
                    if (utnN2.CheckedState == System.Windows.Forms.CheckState.Checked)
                    {
                        if (pSettingCat.Length > 0)
                        {
                            pSettingCat = pSettingCat + "\x1d";
                        }
                        pSettingCat = pSettingCat + utnN2.DataKey.ToString();
                    }
                }
            }
            // CAT= is always written, even with nothing checked, in which case it is "CAT=" with
            // an empty value. params1 is therefore never empty after this, and the later "\x1c"
            // checks always add a separator.
            params1 = "CAT=" + pSettingCat;
            // A SelectedIndex of 0 sends no PANEL pair, the same as no selection (-1); only
            // indexes 1 and above are saved. The selected item must be a DataRowView with a
            // PANEL_IEN column for the cast and lookup to work.
            if (cbProvDetPanel.SelectedIndex > 0)
            {
                drvP = (DataRowView)cbProvDetPanel.SelectedItem;
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "PANEL=" + drvP["PANEL_IEN"].ToString();
            }
            // The same index rule applies to the release combo, whose SelectedValue is sent as
            // VERSION.
            if (cboIPCReleasesPanelDet.SelectedIndex > 0) 
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "VERSION=" + cboIPCReleasesPanelDet.SelectedValue.ToString();
            }           
            // save user settings
            rpcCmd = "BQI SET IPC PREFS^DP^Y^" + params1;
            // Only the first RPC sits in this try block. Failures in the tips/filters call further
            // down are not caught here and reach the caller.
            try
            {
                LogService.LogInfo("Saving User Preferences, IPC, Provider Detail with RPC call: " + rpcCmd);
                // The reply is requested as a table named tmp_Events; its first row's RESULT field
                // reports success as 1.
                dtO = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_Events");
                // DataSet.Tables.Add throws when a table with the same name is already present, so
                // the previous reply is removed first. As a result, tmp_Events always holds the
                // latest save reply.
                if (m_dsUserPrefs.Tables.IndexOf("tmp_Events") != -1) 
                {
                   m_dsUserPrefs.Tables.Remove("tmp_Events");
                }
                // A DataTable can belong to only one DataSet, so a copy is added and m_dsUserPrefs
                // owns that copy rather than the returned table.
                m_dsUserPrefs.Tables.Add(dtO.Copy());
                // The unboxing cast needs RESULT to be stored as Int32, and Rows[0] needs at least
                // one row. Either failure throws inside the try and, lacking the prefix, is
                // rethrown. A RESULT other than 1 only shows a message, and the method goes on to
                // the tips/filters step.
                if ((Int32)dtO.Rows[0]["RESULT"] != 1) 
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
            catch (Exception ex)
            {
                // "RPC Call Failed:" is 16 characters, so Substring(16) shows only the text after
                // the prefix. Example: "RPC Call Failed: timeout" shows " timeout". Returning here
                // skips the tips/filters save.
                if ((ex.Message != null) && ex.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show(ex.Message.Substring(16));
                    return;
                }
                else
                {
                    // The same prefix is also checked on the inner exception, so a wrapped failure
                    // gets the same message. Any other exception is rethrown by the bare throw,
                    // which keeps its original stack.
                    if ((ex.InnerException != null) && (ex.InnerException.Message != null) && ex.InnerException.Message.StartsWith("RPC Call Failed:"))
                    {
                        MessageBox.Show(ex.InnerException.Message.Substring(16));
                        return;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            // "H" means hide it
            pSettingIPVTIP = "S";
            pSettingIPVFIL = "S";
            // Each checkbox maps to a flag: checked sends "H", and unchecked keeps "S".
            if (chkProvDetTips.Checked) { pSettingIPVTIP = "H"; }
            if (chkProvDetFilters.Checked) { pSettingIPVFIL = "H"; }
            // The second RPC is sent only when at least one checkbox differs from the m_bOrig
            // value held for this page. Both flags are then sent together, so an unchanged flag is
            // resent with its current value.
            if ( (chkProvDetTips.Checked != m_bOrigIPCProvDetHideTips) ||
                 (chkProvDetFilters.Checked != m_bOrigIPCProvDetHideFilters) )
            {
                rpcCmd = "BQI SET USER PREFS^IR^";
                rpcCmd = rpcCmd + "IPVTIP=" + pSettingIPVTIP + "\x1c";
                rpcCmd = rpcCmd + "IPVFIL=" + pSettingIPVFIL;
                // The reply goes to tmp_UserPrefs and replaces any earlier copy in m_dsUserPrefs,
                // the same way as tmp_Events above.
                dtO = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_UserPrefs");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                }
                m_dsUserPrefs.Tables.Add(dtO.Copy());
                if ((Int32)dtO.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
        }
        
        /// <summary>
        /// Saves Team Aggregate version, view and timeframe in one RPC, then the hide tips/filters
        /// flags. Unlike the other pages, each value is read without checking for a selection. All
        /// three combos therefore need a selected item, because a null SelectedValue or
        /// SelectedItem throws before any RPC is sent.
        /// </summary>
        private void SaveIPCTeamAgg()
        {
            // save user preferences for IPC Team Aggregate Page Category Filter
            DataRowView drvP;
            DataTable dtO;
            string rpcCmd;
            string params1 = "";
            string pSettingVER = "";
            string pSettingVIEW = "";
            string pSettingTMFR = "";
            string pSettingIPVTIP = "";
            string pSettingIPVFIL = "";

            // save version, view, and timeframe for this tool

            pSettingVER = cboIPCReleasesTeamAgg.SelectedValue.ToString();
            // params1 starts with VERSION, so the following "\x1c" checks always add a separator.
            // Example: version v, view X and timeframe T give "VERSION=v\x1cVIEW=X\x1cTMFRAME=T".
            params1 = "VERSION=" + pSettingVER;

            // save view for this tool
            drvP = (DataRowView)cboTAView.SelectedItem;
            pSettingVIEW = drvP["VIEW"].ToString();
            if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
            params1 = params1 + "VIEW=" + pSettingVIEW;

            // save timeframe for this tool
            drvP = (DataRowView)cboTATimeframe.SelectedItem;
            // The timeframe is sent as the selected row's DESC text.
            pSettingTMFR = drvP["DESC"].ToString();
            if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
            params1 = params1 + "TMFRAME=" + pSettingTMFR;

            // save user settings
            rpcCmd = "BQI SET IPC PREFS^TA^Y^" + params1;
            try
            {
                LogService.LogInfo("Saving User Preferences, IPC, Team Agg with RPC call: " + rpcCmd);
                // Reply handling matches the Provider Detail save: tmp_Events is replaced, and a
                // RESULT of 1 means success.
                dtO = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_Events");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_Events") != -1) 
                {
                   m_dsUserPrefs.Tables.Remove("tmp_Events");
                }
                m_dsUserPrefs.Tables.Add(dtO.Copy());
                if ((Int32)dtO.Rows[0]["RESULT"] != 1) 
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
            catch (Exception ex)
            {
                // This uses the same 16-character "RPC Call Failed:" prefix as the Provider Detail
                // save. A match returns before the tips/filters flags are sent.
                if ((ex.Message != null) && ex.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show(ex.Message.Substring(16));
                    return;
                }
                else
                {
                    if ((ex.InnerException != null) && (ex.InnerException.Message != null) && ex.InnerException.Message.StartsWith("RPC Call Failed:"))
                    {
                        MessageBox.Show(ex.InnerException.Message.Substring(16));
                        return;
                    }
                    else
                    {
                        throw;
                    }
                }
            }

            // save HIDE Tips/Filters prefs since they new
            // "H" means hide it
            pSettingIPVTIP = "S";
            pSettingIPVFIL = "S";
            if (chkTeamAggTips.Checked) { pSettingIPVTIP = "H"; }
            if (chkTeamAggFilters.Checked) { pSettingIPVFIL = "H"; }
            // The flags are compared with the m_bOrigIPCTeamAgg fields and are sent as ITATIP and
            // ITAFIL under TA.
            if ((chkTeamAggTips.Checked != m_bOrigIPCTeamAggHideTips) ||
                 (chkTeamAggFilters.Checked != m_bOrigIPCTeamAggHideFilters))
            {
                rpcCmd = "BQI SET USER PREFS^TA^";
                rpcCmd = rpcCmd + "ITATIP=" + pSettingIPVTIP + "\x1c";
                rpcCmd = rpcCmd + "ITAFIL=" + pSettingIPVFIL;
                dtO = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_UserPrefs");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                }
                m_dsUserPrefs.Tables.Add(dtO.Copy());
                if ((Int32)dtO.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
        }

        /// <summary>
        /// Saves the CMET Panel Events filters. Every pair is optional, so params1 may end up
        /// empty, and the RPC is then sent with nothing after "PQ^". Pairs are added in this order:
        /// CAT, STATUS, TMFRAME, then either COMMTYP and COMM or COMMTX.
        /// </summary>
        private void SavePanelQueuedEvents()
        {
            // save user preferences for CMET Panel Events Page Category Filter
            DataRowView drvP;
            DataTable dtO;
            string rpcCmd;
            string params1 = "";
            string pSettingCat = "";
            string pSettingComm = "";
            string pSettingCMTIP = "";
            string pSettingCMFIL = "";

            // category settings
            if (lbPanelQueuedCategory.Items.Count >= 1)
            {
                // params1 is still empty here, so no separator is added; this check matters only
                // if the pairs are reordered.
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "CAT=";
                pSettingCat = "";
                for (int iN1 = 0; iN1 < lbPanelQueuedCategory.Items.Count; iN1++)
                {
                    drvP = (DataRowView)lbPanelQueuedCategory.Items[iN1];
                    // An empty pSettingCat marks the first item, and later IENs get a "\x1d" in
                    // front. Example: IENs 4, 9 and 15 give "CAT=4\x1d9\x1d15".
                    if (pSettingCat == "")
                    {
                        pSettingCat = drvP["IEN"].ToString();
                    }
                    else
                    {
                        pSettingCat = pSettingCat + "\x1d" + drvP["IEN"].ToString();
                    }
                }
                params1 = params1 + pSettingCat;
            }
            // Unlike the IPC combos, index 0 is saved here; only -1 (no selection) is skipped. The
            // status is sent as the row's Code column.
            if (cboPanelQueuedStatus.SelectedIndex != -1)
            {
                drvP = (DataRowView)cboPanelQueuedStatus.SelectedItem;
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "STATUS=" + drvP["Code"].ToString();
            }
            if (cboPanelQueuedTimeFrame.SelectedIndex != -1)
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "TMFRAME=" + cboPanelQueuedTimeFrame.SelectedValue.ToString();
            }
            // community and county(ies) settings
            if ((lbPanelQueuedCommunity.Items.Count >= 1) &&
                (radPanelQueuedCommunitybyName.Checked == true))
            {
                // Community by name writes two pairs. COMMTYP is "A" when the type combo's DESC is
                // exactly "All" and "O" for any other text, followed by COMM with the list's IENs.
                // The type combo must have a selection whenever this branch runs, or the
                // DataRowView access throws.
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                DataRowView drvType = (DataRowView)cboPanelQueuedCommunityType.SelectedItem;
                string t1 = drvType["DESC"].ToString();
                params1 = params1 + "COMMTYP=" + ((drvType["DESC"].ToString() == "All") ? "A" : "O");

                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "COMM=";
                pSettingComm = "";
                for (int iN1 = 0; iN1 < lbPanelQueuedCommunity.Items.Count; iN1++)
                {
                    drvP = (DataRowView)lbPanelQueuedCommunity.Items[iN1];
                    if (pSettingComm == "")
                    {
                        pSettingComm = drvP["IEN"].ToString();
                    }
                    else
                    {
                        pSettingComm = pSettingComm + "\x1d" + drvP["IEN"].ToString();
                    }
                }
                params1 = params1 + pSettingComm;
                // taxonomy
            }
            // The taxonomy branch sends the same list IENs under COMMTX, with no COMMTYP. Each
            // branch tests its own radio button, so with neither checked no community data is
            // saved, even when the list has entries.
            if ((lbPanelQueuedCommunity.Items.Count >= 1) &&
                (radPanelQueuedCommunityByTaxonomy.Checked == true))
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "COMMTX=";
                pSettingComm = "";
                for (int iN1 = 0; iN1 < lbPanelQueuedCommunity.Items.Count; iN1++)
                {
                    drvP = (DataRowView)lbPanelQueuedCommunity.Items[iN1];
                    if (pSettingComm == "")
                    {
                        pSettingComm = drvP["IEN"].ToString();
                    }
                    else
                    {
                        pSettingComm = pSettingComm + "\x1d" + drvP["IEN"].ToString();
                    }
                }
                params1 = params1 + pSettingComm;
            }
            // The CMET filters go through BTPW SET CMET PREFS with page code PQ, while the hide
            // flags below use BQI SET USER PREFS.
            rpcCmd = "BTPW SET CMET PREFS^PQ^" + params1;
            try
            {
                LogService.LogInfo("Saving User Preferences, CMET, Panel Events with RPC call: " + rpcCmd);
                dtO = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_Events");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_Events") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_Events");
                }
                m_dsUserPrefs.Tables.Add(dtO.Copy());
                if ((Int32)dtO.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
            catch (Exception ex)
            {
                // CMET failures use the shorter "RPC Failed:" prefix, which is 11 characters, so
                // Substring(11) drops exactly the prefix. A message starting with "RPC Call
                // Failed:" does not match and is rethrown.
                if ((ex.Message != null) && ex.Message.StartsWith("RPC Failed:"))
                {
                    MessageBox.Show(ex.Message.Substring(11));
                    return;
                }
                else
                {
                    if ((ex.InnerException != null) && (ex.InnerException.Message != null) && ex.InnerException.Message.StartsWith("RPC Failed:"))
                    {
                        MessageBox.Show(ex.InnerException.Message.Substring(11));
                        return;
                    }
                    else
                    {
                        throw;
                    }
                }
            }

            // save HIDE Tips/Filters prefs since they new
            // "H" means hide it
            pSettingCMTIP = "S";
            pSettingCMFIL = "S";
            if (chkPanelQueuedTips.Checked) { pSettingCMTIP = "H"; }
            if (chkPanelQueuedFilters.Checked) { pSettingCMFIL = "H"; }
            // The flags are compared with the m_bOrigCMETPanelEvents fields and are sent as PQTIP
            // and PQFIL under PQ.
            if ((chkPanelQueuedTips.Checked != m_bOrigCMETPanelEventsHideTips) ||
                 (chkPanelQueuedFilters.Checked != m_bOrigCMETPanelEventsHideFilters))
            {
                rpcCmd = "BQI SET USER PREFS^PQ^";
                rpcCmd = rpcCmd + "PQTIP=" + pSettingCMTIP + "\x1c";
                rpcCmd = rpcCmd + "PQFIL=" + pSettingCMFIL;
                dtO = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_UserPrefs");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                }
                m_dsUserPrefs.Tables.Add(dtO.Copy());
                if ((Int32)dtO.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
        }

        /// <summary>
        /// Saves the CMET Planned page filters the same way as the Panel Events save, but without a
        /// status pair: CAT, TMFRAME, then the community pairs, sent with page code P. No log line
        /// is written before this RPC.
        /// </summary>
        private void SavePlannedEvents()
        {
            // save user preferences for CMET Planned Page Category Filter
            DataRowView drvP;
            DataTable dtO;
            string rpcCmd;
            string params1 = "";
            string pSettingCat = "";
            string pSettingComm = "";
            string pSettingCMTIP = "";
            string pSettingCMFIL = "";

            // category settings
            if (lbPlannedCategory.Items.Count >= 1)
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "CAT=";
                pSettingCat = "";
                for (int iN1 = 0; iN1 < lbPlannedCategory.Items.Count; iN1++)
                {
                    drvP = (DataRowView)lbPlannedCategory.Items[iN1];
                    if (pSettingCat == "")
                    {
                        pSettingCat = drvP["IEN"].ToString();
                    }
                    else
                    {
                        pSettingCat = pSettingCat + "\x1d" + drvP["IEN"].ToString();
                    }
                }
                params1 = params1 + pSettingCat;
            }
            // With an empty category list this becomes the first pair, and the check keeps a
            // separator from leading the string. Example: no categories and timeframe value v give
            // "TMFRAME=v".
            if (cboPlannedTimeFrame.SelectedIndex != -1)
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "TMFRAME=" + cboPlannedTimeFrame.SelectedValue.ToString();
            }
            // community and county(ies) settings
            if ((lbPlannedCommunity.Items.Count >= 1) &&
                (radPlannedCommunitybyName.Checked == true))
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                DataRowView drvType = (DataRowView)cboPlannedCommunityType.SelectedItem;
                string t1 = drvType["DESC"].ToString();
                params1 = params1 + "COMMTYP=" + ((drvType["DESC"].ToString() == "All") ? "A" : "O");

                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "COMM=";
                pSettingComm = "";
                for (int iN1 = 0; iN1 < lbPlannedCommunity.Items.Count; iN1++)
                {
                    drvP = (DataRowView)lbPlannedCommunity.Items[iN1];
                    if (pSettingComm == "")
                    {
                        pSettingComm = drvP["IEN"].ToString();
                    }
                    else
                    {
                        pSettingComm = pSettingComm + "\x1d" + drvP["IEN"].ToString();
                    }
                }
                params1 = params1 + pSettingComm;
                // taxonomy
            }
            if ((lbPlannedCommunity.Items.Count >= 1) &&
                (radPlannedCommunityByTaxonomy.Checked == true))
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "COMMTX=";
                pSettingComm = "";
                for (int iN1 = 0; iN1 < lbPlannedCommunity.Items.Count; iN1++)
                {
                    drvP = (DataRowView)lbPlannedCommunity.Items[iN1];
                    if (pSettingComm == "")
                    {
                        pSettingComm = drvP["IEN"].ToString();
                    }
                    else
                    {
                        pSettingComm = pSettingComm + "\x1d" + drvP["IEN"].ToString();
                    }
                }
                params1 = params1 + pSettingComm;
            }
            try
            {
                rpcCmd = "BTPW SET CMET PREFS^P^" + params1;
                // The reply table, removal and RESULT check follow the same rules as in the other
                // saves; a failure returns before the flags are sent.
                dtO = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_Events");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_Events") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_Events");
                }
                m_dsUserPrefs.Tables.Add(dtO.Copy());
                if ((Int32)dtO.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
            catch (Exception ex)
            {
                if ((ex.Message != null) && ex.Message.StartsWith("RPC Failed:"))
                {
                    MessageBox.Show(ex.Message.Substring(11));
                    return;
                }
                else
                {
                    if ((ex.InnerException != null) && (ex.InnerException.Message != null) && ex.InnerException.Message.StartsWith("RPC Failed:"))
                    {
                        MessageBox.Show(ex.InnerException.Message.Substring(11));
                        return;
                    }
                    else
                    {
                        throw;
                    }
                }
            }

            // save HIDE Tips/Filters prefs since they new
            // "H" means hide it
            pSettingCMTIP = "S";
            pSettingCMFIL = "S";
            if (chkPlannedTips.Checked) { pSettingCMTIP = "H"; }
            if (chkPlannedFilters.Checked) { pSettingCMFIL = "H"; }
            // The Planned page checkboxes are compared with the m_bOrigCMETFollowup fields and are
            // sent as FLTIP and FLFIL under CF.
            if ((chkPlannedTips.Checked != m_bOrigCMETFollowupHideTips) ||
                 (chkPlannedFilters.Checked != m_bOrigCMETFollowupHideFilters))
            {
                rpcCmd = "BQI SET USER PREFS^CF^";
                rpcCmd = rpcCmd + "FLTIP=" + pSettingCMTIP + "\x1c";
                rpcCmd = rpcCmd + "FLFIL=" + pSettingCMFIL;
                dtO = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_UserPrefs");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                }
                m_dsUserPrefs.Tables.Add(dtO.Copy());
                if ((Int32)dtO.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
        }
        
        /// <summary>
        /// Saves the CMET Queued page filters with page code Q, sending the same pairs in the same
        /// order as the Panel Events save, from this page's own controls. The hide flags follow
        /// under CE.
        /// </summary>
        private void SaveQueuedEvents()
        {
            // save user preferences for CMET Queued Page Category Filter
            DataRowView drvP;
            DataTable dtO;
            string rpcCmd;
            string params1 = "";
            string pSettingCat = "";
            string pSettingComm = "";
            string pSettingCMTIP = "";
            string pSettingCMFIL = "";

            // category settings
            if (lbQueuedCategory.Items.Count >= 1)
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "CAT=";
                pSettingCat = "";
                for (int iN1 = 0; iN1 < lbQueuedCategory.Items.Count; iN1++)
                {
                    drvP = (DataRowView)lbQueuedCategory.Items[iN1];
                    if (pSettingCat == "")
                    {
                        pSettingCat = drvP["IEN"].ToString();
                    }
                    else
                    {
                        pSettingCat = pSettingCat + "\x1d" + drvP["IEN"].ToString();
                    }
                }
                params1 = params1 + pSettingCat;
            }
            // STATUS again comes from the Code column of the selected row, and index 0 counts as a
            // selection.
            if (cboQueuedStatus.SelectedIndex != -1)
            {
                drvP = (DataRowView)cboQueuedStatus.SelectedItem;
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "STATUS=" + drvP["Code"].ToString();
            }
            if (cboQueuedTimeFrame.SelectedIndex != -1)
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "TMFRAME=" + cboQueuedTimeFrame.SelectedValue.ToString();
            }
            // community and county(ies) settings
            if ((lbQueuedCommunity.Items.Count >= 1) &&
                (radQueuedCommunitybyName.Checked == true))
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                DataRowView drvType = (DataRowView)cboQueuedCommunityType.SelectedItem;
                string t1 = drvType["DESC"].ToString();
                params1 = params1 + "COMMTYP=" + ((drvType["DESC"].ToString() == "All") ? "A" : "O");

                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "COMM=";
                pSettingComm = "";
                for (int iN1 = 0; iN1 < lbQueuedCommunity.Items.Count; iN1++)
                {
                    drvP = (DataRowView)lbQueuedCommunity.Items[iN1];
                    if (pSettingComm == "")
                    {
                        pSettingComm = drvP["IEN"].ToString();
                    }
                    else
                    {
                        pSettingComm = pSettingComm + "\x1d" + drvP["IEN"].ToString();
                    }
                }
                params1 = params1 + pSettingComm;
                // taxonomy
            }
            // As on the other CMET pages, the name and taxonomy branches are kept apart only by
            // their radio buttons.
            if ((lbQueuedCommunity.Items.Count >= 1) &&
                (radQueuedCommunityByTaxonomy.Checked == true))
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "COMMTX=";
                pSettingComm = "";
                for (int iN1 = 0; iN1 < lbQueuedCommunity.Items.Count; iN1++)
                {
                    drvP = (DataRowView)lbQueuedCommunity.Items[iN1];
                    if (pSettingComm == "")
                    {
                        pSettingComm = drvP["IEN"].ToString();
                    }
                    else
                    {
                        pSettingComm = pSettingComm + "\x1d" + drvP["IEN"].ToString();
                    }
                }
                params1 = params1 + pSettingComm;
            }
            // save user settings
            rpcCmd = "BTPW SET CMET PREFS^Q^" + params1;
            try
            {
                LogService.LogInfo("Saving User Preferences, CMET, Queued Events with RPC call: " + rpcCmd);
                dtO = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_Events");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_Events") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_Events");
                }
                m_dsUserPrefs.Tables.Add(dtO.Copy());
                if ((Int32)dtO.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
            catch (Exception ex)
            {
                // The 11-character "RPC Failed:" prefix is stripped the same way as on the other
                // CMET pages.
                if ((ex.Message != null) && ex.Message.StartsWith("RPC Failed:"))
                {
                    MessageBox.Show(ex.Message.Substring(11));
                    return;
                }
                else
                {
                    if ((ex.InnerException != null) && (ex.InnerException.Message != null) && ex.InnerException.Message.StartsWith("RPC Failed:"))
                    {
                        MessageBox.Show(ex.InnerException.Message.Substring(11));
                        return;
                    }
                    else
                    {
                        throw;
                    }
                }
            }

            // save HIDE Tips/Filters prefs since they new
            // "H" means hide it
            pSettingCMTIP = "S";
            pSettingCMFIL = "S";
            if (chkQueuedTips.Checked) { pSettingCMTIP = "H"; }
            if (chkQueuedFilters.Checked) { pSettingCMFIL = "H"; }
            // The flags are compared with the m_bOrigCMETEvents fields and are sent as CMTIP and
            // CMFIL under CE.
            if ((chkQueuedTips.Checked != m_bOrigCMETEventsHideTips) ||
                 (chkQueuedFilters.Checked != m_bOrigCMETEventsHideFilters))
            {
                rpcCmd = "BQI SET USER PREFS^CE^";
                rpcCmd = rpcCmd + "CMTIP=" + pSettingCMTIP + "\x1c";
                rpcCmd = rpcCmd + "CMFIL=" + pSettingCMFIL;
                dtO = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_UserPrefs");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                }
                m_dsUserPrefs.Tables.Add(dtO.Copy());
                if ((Int32)dtO.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
        }

        /// <summary>
        /// Saves the CMET Tracked page filters with page code T. Unlike the Queued save, it sends
        /// STATE from the selected row's CODE column instead of STATUS, and it writes no log line
        /// before the RPC.
        /// </summary>
        private void SaveTrackedEvents()
        {
            // save user preferences for CMET Tracked Page Category Filter
            DataRowView drvP;
            DataTable dtO;
            string rpcCmd;
            string params1 = "";
            string pSettingCat = "";
            string pSettingComm = "";
            string pSettingCMTIP = "";
            string pSettingCMFIL = "";

            // category settings
            if (lbTrackedCategory.Items.Count >= 1)
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "CAT=";
                pSettingCat = "";
                for (int iN1 = 0; iN1 < lbTrackedCategory.Items.Count; iN1++)
                {
                    drvP = (DataRowView)lbTrackedCategory.Items[iN1];
                    if (pSettingCat == "")
                    {
                        pSettingCat = drvP["IEN"].ToString();
                    }
                    else
                    {
                        pSettingCat = pSettingCat + "\x1d" + drvP["IEN"].ToString();
                    }
                }
                params1 = params1 + pSettingCat;
            }
            // Only -1 is skipped, so the first state in the combo is saved like any other.
            if (cboTrackedState.SelectedIndex != -1)
            {
                drvP = (DataRowView)cboTrackedState.SelectedItem;
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "STATE=" + drvP["CODE"].ToString();
            }
            if (cboTrackedTimeFrame.SelectedIndex != -1)
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "TMFRAME=" + cboTrackedTimeFrame.SelectedValue.ToString();
            }
            // community and county(ies) settings
            if ((lbTrackedCommunity.Items.Count >= 1) &&
                (radTrackedCommunitybyName.Checked == true))
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                DataRowView drvType = (DataRowView)cboTrackedCommunityType.SelectedItem;
                string t1 = drvType["DESC"].ToString();
                params1 = params1 + "COMMTYP=" + ((drvType["DESC"].ToString() == "All") ? "A" : "O");

                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "COMM=";
                pSettingComm = "";
                for (int iN1 = 0; iN1 < lbTrackedCommunity.Items.Count; iN1++)
                {
                    drvP = (DataRowView)lbTrackedCommunity.Items[iN1];
                    if (pSettingComm == "")
                    {
                        pSettingComm = drvP["IEN"].ToString();
                    }
                    else
                    {
                        pSettingComm = pSettingComm + "\x1d" + drvP["IEN"].ToString();
                    }
                }
                params1 = params1 + pSettingComm;
                // taxonomy
            }
            if ((lbTrackedCommunity.Items.Count >= 1) &&
                (radTrackedCommunityByTaxonomy.Checked == true))
            {
                if (params1.ToString() != "") { params1 = params1 + "\x1c"; }
                params1 = params1 + "COMMTX=";
                pSettingComm = "";
                for (int iN1 = 0; iN1 < lbTrackedCommunity.Items.Count; iN1++)
                {
                    drvP = (DataRowView)lbTrackedCommunity.Items[iN1];
                    if (pSettingComm == "")
                    {
                        pSettingComm = drvP["IEN"].ToString();
                    }
                    else
                    {
                        pSettingComm = pSettingComm + "\x1d" + drvP["IEN"].ToString();
                    }
                }
                params1 = params1 + pSettingComm;
            }
            try
            {
                rpcCmd = "BTPW SET CMET PREFS^T^" + params1;
                dtO = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_Events");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_Events") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_Events");
                }
                m_dsUserPrefs.Tables.Add(dtO.Copy());
                if ((Int32)dtO.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
            catch (Exception ex)
            {
                if ((ex.Message != null) && ex.Message.StartsWith("RPC Failed:"))
                {
                    MessageBox.Show(ex.Message.Substring(11));
                    return;
                }
                else
                {
                    if ((ex.InnerException != null) && (ex.InnerException.Message != null) && ex.InnerException.Message.StartsWith("RPC Failed:"))
                    {
                        MessageBox.Show(ex.InnerException.Message.Substring(11));
                        return;
                    }
                    else
                    {
                        throw;
                    }
                }
            }

            // save HIDE Tips/Filters prefs since they new
            // "H" means hide it
            pSettingCMTIP = "S";
            pSettingCMFIL = "S";
            if (chkTrackedTips.Checked) { pSettingCMTIP = "H"; }
            if (chkTrackedFilters.Checked) { pSettingCMFIL = "H"; }
            // The flags are compared with the m_bOrigCMETTracked fields and are sent as TRTIP and
            // TRFIL under CT.
            if ((chkTrackedTips.Checked != m_bOrigCMETTrackedHideTips) ||
                 (chkTrackedFilters.Checked != m_bOrigCMETTrackedHideFilters))
            {
                rpcCmd = "BQI SET USER PREFS^CT^";
                rpcCmd = rpcCmd + "TRTIP=" + pSettingCMTIP + "\x1c";
                rpcCmd = rpcCmd + "TRFIL=" + pSettingCMFIL;
                dtO = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_UserPrefs");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_UserPrefs") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_UserPrefs");
                }
                m_dsUserPrefs.Tables.Add(dtO.Copy());
                if ((Int32)dtO.Rows[0]["RESULT"] != 1)
                {
                    MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                }
            }
        }

        /// <summary>
        /// Clears the error text that errDUserAppPrefs shows for the control that raised the event.
        /// sender must be a Control, or the cast throws.
        /// </summary>
        private void SetControlFocus(object sender, EventArgs e)
        {
            errDUserAppPrefs.SetError((Control)sender, string.Empty);
        }

        /// <summary>
        /// Looks up the limits and default for one parameter of a predefined definition. It finds
        /// the definition's IEN by name in tmp_Predefs, fetches that definition's parameter list
        /// from the server, and copies the fields the switch selects. If no name matches, no RPC is
        /// made, and the returned ParamSettings has dflt, lower and upper left as its constructor
        /// sets them.
        /// </summary>
        private ParamSettings SetControlTagValue(string strSourceName, string strParamName)
        {
            string pMinVal = "";
            string pMaxVal = "";
            string pDefaultVal = "";
            string pPredefIEN = "";
            ParamSettings myParams;
            myParams = new ParamSettings();
            // get predefined definition ien first
            foreach (DataRow drPre in m_dsUserPrefs.Tables["tmp_Predefs"].Rows)
            {
                // The first row whose PREDEF_NAME equals strSourceName wins. tmp_Predefs must
                // already be in m_dsUserPrefs, or the Rows access throws.
                if (iCareUtilities.RowToValStr(drPre, "PREDEF_NAME") == strSourceName)
                {
                    pPredefIEN = iCareUtilities.RowToValStr(drPre, "PREDEF_IEN");
                    break;
                }
            }
            if (pPredefIEN != "")
            {
                string rpcCmd = "BQI GET PREDEF PARAM LIST^" + pPredefIEN;
                // The parameter list replaces any earlier tmp_PredefParams table, so that table
                // only ever holds the list of the last definition looked up.
                DataTable dtOut = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_PredefParams");
                if (m_dsUserPrefs.Tables.IndexOf("tmp_PredefParams") != -1)
                {
                    m_dsUserPrefs.Tables.Remove("tmp_PredefParams");
                }
                m_dsUserPrefs.Tables.Add(dtOut.Copy());

                foreach (DataRow drPreP in m_dsUserPrefs.Tables["tmp_PredefParams"].Rows)
                {
                    // Only the first row with a matching PARAM_NAME is used; the break at the end
                    // of this block stops the scan.
                    if (iCareUtilities.RowToValStr(drPreP, "PARAM_NAME") == strParamName)
                    {
                        // The switch tests the same name as strParamName, so the result depends on
                        // which parameter was asked for. Example: "VISITS" and "TMFRAME" fill
                        // default, lower and upper; "PROV" fills only the default; any other name
                        // leaves all three as empty strings.
                        switch (iCareUtilities.RowToValStr(drPreP, "PARAM_NAME"))
                        {
                            case "TMFRAME":
                                pMinVal = iCareUtilities.RowToValStr(drPreP, "PARAM_LOWER");
                                pMaxVal = iCareUtilities.RowToValStr(drPreP, "PARAM_UPPER");
                                pDefaultVal = iCareUtilities.RowToValStr(drPreP, "PARAM_DEFAULT");
                                break;
                            case "PROV":
                                pDefaultVal = iCareUtilities.RowToValStr(drPreP, "PARAM_DEFAULT");
                                break;
                            case "VISITS":
                                pDefaultVal = iCareUtilities.RowToValStr(drPreP, "PARAM_DEFAULT");
                                pMinVal = iCareUtilities.RowToValStr(drPreP, "PARAM_LOWER");
                                pMaxVal = iCareUtilities.RowToValStr(drPreP, "PARAM_UPPER");
                                break;
                            default:
                                break;
                        }
                        break;
                    }
                }
                // When the definition exists but the parameter is not in its list, these
                // assignments still run and set all three fields to empty strings.
                myParams.dflt = pDefaultVal;
                myParams.lower = pMinVal;
                myParams.upper = pMaxVal;
            }
            return myParams;
        }

        /// <summary>
        /// Rebuilds the patient-detail measure-set tree from the categories of the selected IPC
        /// release. CAT1 values become top-level nodes and CAT2 values their children, each keyed
        /// by its text, and a node's DataKey holds the category IEN. After building, parents with
        /// children get checkboxes, the tree is expanded, and the node for each row is checked.
        /// </summary>
        private void UpdateIPCPatientDetail()
        {
            // Get PD Categories
            string pChoice = "";
            // cboIPCReleasesPatDet needs a selection, because its SelectedValue is the argument of
            // the categories RPC.
            pChoice = "BQI GET IPC CATEGORIES^" + cboIPCReleasesPatDet.SelectedValue.ToString();
            DataTable dtOut = iCareDocumentManager.Current.RPMSDataTable(pChoice, "tmp_IPCPDCategories");
            // Setting IEN as the primary key requires unique IEN values, so a reply with duplicate
            // IENs throws here. CaseSensitive makes string comparisons in this table
            // case-sensitive.
            dtOut.CaseSensitive = true;
            DataColumn[] key = new DataColumn[1];
            DataColumn passColumn = dtOut.Columns["IEN"];
            key[0] = passColumn;
            dtOut.PrimaryKey = key;

            // Clearing first removes the nodes of an earlier release before the new ones are
            // added.
            utrPatientMeasureSet.Nodes.Clear();
            foreach (DataRowView drChild in dtOut.DefaultView)
            {
                // add/create cat1, add/create cat2, set checkbox, also set datakey/id to ien for cat1 or cat2 leaf
                string pCatIEN = iCareUtilities.RowToValStr(drChild.Row, "IEN");
                string pCat1 = iCareUtilities.RowToValStr(drChild.Row, "CAT1");
                string pCat2 = iCareUtilities.RowToValStr(drChild.Row, "CAT2");
                // Rows with an empty CAT1 add no node.
                if (pCat1.Length > 0)
                {
                    // Top-level nodes are found by key, so repeated CAT1 values share one node.
                    if (utrPatientMeasureSet.Nodes.IndexOf(pCat1) == -1)
                    {
                        utrPatientMeasureSet.Nodes.Add(pCat1);
                        utrPatientMeasureSet.Nodes[pCat1].Override.NodeStyle = NodeStyle.Standard;
                    }
                    if (pCat2.Length > 0)
                    {
                        // create parents - cat1 and cat2
                        if (utrPatientMeasureSet.Nodes[pCat1].Nodes.IndexOf(pCat2) == -1)
                        {
                            // A leaf is created only the first time a CAT1/CAT2 pair appears, so a
                            // repeated pair keeps the IEN of the first row.
                            utrPatientMeasureSet.Nodes[pCat1].Nodes.Add(pCat2);
                            utrPatientMeasureSet.Nodes[pCat1].Nodes[pCat2].Override.NodeStyle = NodeStyle.Standard;
                            utrPatientMeasureSet.Nodes[pCat1].Nodes[pCat2].DataKey = pCatIEN;
                        }
                    }
                    else
                    {
                        // A row with CAT1 but no CAT2 writes its IEN onto the top-level node, and
                        // if several such rows share a CAT1, the last one's IEN stays. Example:
                        // rows (A, none, 5) and (A, none, 8) leave DataKey 8.
                        utrPatientMeasureSet.Nodes[pCat1].DataKey = pCatIEN;
                    }
                }
            }
            // instead of combo checklist, create a tree with cat1 as parents, cat2 as children
            for (int iN1 = 0; iN1 < utrPatientMeasureSet.Nodes.Count; iN1++)
            {
                UltraTreeNode utnN2 = utrPatientMeasureSet.Nodes[iN1];
                // Only top-level nodes that gained children get checkbox style; childless ones
                // keep the Standard style set above.
                if (utnN2.HasNodes)
                {
                    utnN2.Override.NodeStyle = NodeStyle.CheckBox;
                    utnN2.Override.ReserveCheckBoxSpace = DefaultableBoolean.True;
                }
            }
            utrPatientMeasureSet.ExpandAll();

            // The node for each row is checked, so a freshly built tree starts with all its
            // categories selected; a null lookup skips the row.
            foreach (DataRow drC in dtOut.Rows)
            {
                string pCat1 = iCareUtilities.RowToValStr(drC, "CAT1");
                string pCat2 = iCareUtilities.RowToValStr(drC, "CAT2");
                UltraTreeNode utnN2 = utrPatientMeasureSet.GetNodeByKey(pCat1);
                if (utnN2 != null)
                {
                    if (pCat2.Length > 0)
                    {
                        // The child is found because the build loop added each non-empty CAT2
                        // under its CAT1; the checked state then goes on that leaf instead of the
                        // parent.
                        int iNodeIndex = utnN2.Nodes.IndexOf(pCat2);
                        utnN2 = utnN2.Nodes[iNodeIndex];
                    }
                    utnN2.CheckedState = System.Windows.Forms.CheckState.Checked;
                }
            }
        }
    }
}

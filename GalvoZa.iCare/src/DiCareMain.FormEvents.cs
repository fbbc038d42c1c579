/*
 * Handles the main MDI window's events. The recently-used panel menu is filled from a backend
 * query: each saved panel id is matched against the grid on the panel list form, and ids that no
 * longer match are removed when picked. The copy, export and print handlers each write an audit
 * entry, and for patient-category grids that entry lists the ids of the selected patients. Help is
 * chosen either from the active tab's key or from a topic name. When the form closes, the MRU list
 * is saved in FormClosing before FormClosed calls ExitApp, because WinForms raises FormClosing
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.XPath;
using Infragistics.Win;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabbedMdi;
using GalvoZa.iCare.Controls;
using System.Timers;

namespace GalvoZa.iCare
{
    public partial class DiCareMain : System.Windows.Forms.Form 
    {
        private void LoadMRUPanelList()
        {
            // The backend query returns the saved MRU panels in the first row's PANEL_ID_LIST
            // column. Only that row is read.
            string sqlQueryStr = "BQI GET MRU PANELS";
            DataTable dataTableMRU = iCareDocumentManager.Current.RPMSDataTable(sqlQueryStr, "tmp_MRUPanels");
            // An empty result leaves the MRU menu unchanged.
            if (dataTableMRU.Rows.Count > 0)
            {
                // The ids are separated by the 0x1D character. For example, "12\x1D7" gives the
                // ids "12" and "7", which are added in that order.
                string[] aMRUPanelIds = iCareUtilities.RowToValStr(dataTableMRU.Rows[0], "PANEL_ID_LIST").Split('\x1D');
                foreach (String strPanelId in aMRUPanelIds)
                {
                    // Each id is checked against the grid on the form in the first tab of the
                    // first tab group, which the code casts to mdiPanelList. This check means only
                    // panels the user can still see are offered.
                    UltraGridRow ugPanelId = ((mdiPanelList)ultraMDIDiCareMain.TabGroups[0].Tabs[0].Form).GetPanelListRowbyPanelID(strPanelId);
                    if (ugPanelId != null)
                    {
                        string strPanelName = iCareUtilities.UGCToStr(ugPanelId, "PANEL_NAME");
                        // Doubling "&" stops the toolbar from treating it as a keyboard mnemonic,
                        // so a name like "A&B" shows as "A&B" and does not underline B.
                        iCareDocumentManager.Current.DPanelViewAddtoMRUList(strPanelId, strPanelName.Replace("&", "&&"));
                    }
                    else { break; }
                }
            }
        }

        /// <summary>
        /// Opens a panel chosen from the MRU menu. If the panel is gone, it tells the user and
        /// drops that menu entry.
        /// </summary>
        private void OpenMRUPanel(string strPanelID)
        {
            // The lookup uses the same positional tab as LoadMRUPanelList, so the check matches
            // the one used when the menu was built.
            UltraGridRow ugPanelId = ((mdiPanelList)ultraMDIDiCareMain.TabGroups[0].Tabs[0].Form).GetPanelListRowbyPanelID(strPanelID);
            if (ugPanelId != null)
            {
                ((mdiPanelList)ultraMDIDiCareMain.TabGroups["Main"].Tabs["PanelList"].Form).OpenPanelbyPanelID(strPanelID, ugPanelId);
            }
            else
            {
                // No match means the panel was deleted or is no longer shared with this user. The
                // message is shown before the entry is removed.
                MessageBox.Show("The recently used panel that you have " +
                        "chosen has either been deleted, or is no longer shared " +
                        "with you.", "Recently opened panel not found");
                ((ListTool)utbmDiCareMain.Tools["MRUList"]).ListToolItems.Remove(((ListTool)utbmDiCareMain.Tools["MRUList"]).ListToolItems[strPanelID]);
            }
        }

        /// <summary>
        /// Rebuilds the MRU menu from the backend by clearing every item and then reloading.
        /// </summary>
        private void RefreshMRUPanelList()
        {
            ListTool listtool = (ListTool)iCareDocumentManager.DiCareMain.utbmDiCareMain.Tools["MRUList"];

            if (listtool.ListToolItems.Count >= 0)
            {
                // The loop removes items from the last index down to zero, so each remaining index
                // stays valid while earlier items are still present.
                for (int intCnt = listtool.ListToolItems.Count - 1; intCnt >= 0; --intCnt)
                {
                    listtool.ListToolItems.RemoveAt(intCnt);
                }
            }
            // Reloading after the clear keeps LoadMRUPanelList's additions from piling on top of
            // old entries.
            LoadMRUPanelList();
        }

        //=============public subroutines===============
        public void DisplayCommunityAlertsGlossaryHelp()
        {
            System.Windows.Forms.Help.ShowHelp(this, hlpCommAlerts.HelpNamespace, "Introduction.htm");
        }

        /// <summary>
        /// Audits a copy of grid rows to the clipboard. The sender must be an ultraGridToolbar,
        /// because its selected rows are read.
        /// </summary>
        public void Notification_OnCopyAudit( object sender, CopyAuditEventArgs e )
        {
            ultraGridToolbar ugt = ( ultraGridToolbar )sender;
            // The source text ends with the description of the active toolbar, so the log shows
            // which grid was copied.
            string strSource = "iCare Copy Rows to Clipboard. iCare Main, " + GetActiveugtbDescription();
            string strEntities = string.Empty;
            string strCat = GetActiveugtbCat();
            // An empty category from the active toolbar falls back to "O", so the log call always
            // gets a category.
            if ( strCat == string.Empty ) strCat = "O";
            string strEventType = "C";
            
            // PATIENT SAFETY AUDITING - Patient Safety audit must have a delimited list of patient identifiers for all patients whose information was disclosed.
            bool bEntityRecorded = false;
            // Patient ids are gathered only for category "P" or "p". For any other category the
            // entity list stays empty.
            if ( strCat.ToUpper() == "P" )
            {
                foreach ( UltraGridRow ugr in ugt.ultraGridBinding.Selected.Rows )
                {
                    // The flag is reset for each row, so the HIDE_DFN fallback is decided per row
                    // and not per selection.
                    bEntityRecorded = false;
                    if ( ugr.Band.Columns.Exists("DFN") )
                    {
                        if ( strEntities.Length > 0 )
                        {
                            strEntities = strEntities + "\u001C" + iCareUtilities.UGCToStr( ugr, "DFN" );
                        }
                        else
                        {
                            strEntities = iCareUtilities.UGCToStr( ugr, "DFN" );
                        }
                        bEntityRecorded = true;
                    }

                    if ( ! bEntityRecorded )
                    {
                        // HIDE_DFN is read only when the row's band has no DFN column. A row with
                        // neither column adds nothing.
                        if ( ugr.Band.Columns.Exists( "HIDE_DFN" ) )
                        {
                            if ( strEntities.Length > 0 )
                            {
                                strEntities = strEntities + "\u001C" + iCareUtilities.UGCToStr( ugr, "HIDE_DFN" );
                            }
                            else
                            {
                                strEntities = iCareUtilities.UGCToStr( ugr, "HIDE_DFN" );
                            }
                            bEntityRecorded = true;
                        }
                    }
                }
            }
            // end PATIENT SAFETY specific code block
            iCareUtilities.WriteToAuditLog( strCat, strEventType, strSource, strEntities );
        }

        /// <summary>
        /// Audits an export of the selected grid rows to Excel. It builds the same category, source
        /// and patient id list as the copy handler, and the event type is also "C".
        /// </summary>
        public void Notification_OnExportAudit( object sender, ExportAuditEventArgs e )
        {
            ultraGridToolbar ugt = ( ultraGridToolbar )sender;
            string strSource = "iCare export to Excel. iCare Main, " + GetActiveugtbDescription();
            string strEntities = string.Empty;
            string strCat = GetActiveugtbCat();
            if ( strCat == string.Empty ) strCat = "O";
            string strEventType = "C";

            // PATIENT SAFETY AUDITING - Patient Safety audit must have a delimited list of patient identifiers for all patients whose information was disclosed.
            bool bEntityRecorded = false;
            if ( strCat.ToUpper() == "P" )
            {
                foreach ( UltraGridRow ugr in ugt.ultraGridBinding.Selected.Rows )
                {
                    bEntityRecorded = false;
                    if ( ugr.Band.Columns.Exists("DFN") )
                    {
                        if ( strEntities.Length > 0 )
                        {
                            strEntities = strEntities + "\u001C" + iCareUtilities.UGCToStr( ugr, "DFN" );
                        }
                        else
                        {
                            strEntities = iCareUtilities.UGCToStr( ugr, "DFN" );
                        }
                        bEntityRecorded = true;
                    }

                    if ( !bEntityRecorded )
                    {
                        if ( ugr.Band.Columns.Exists( "HIDE_DFN" ) )
                        {
                            if ( strEntities.Length > 0 )
                            {
                                strEntities = strEntities + "\u001C" + iCareUtilities.UGCToStr( ugr, "HIDE_DFN" );
                            }
                            else
                            {
                                strEntities = iCareUtilities.UGCToStr( ugr, "HIDE_DFN" );
                            }
                            bEntityRecorded = true;
                        }
                    }
                }
            }
            // end PATIENT SAFETY specific code block
            iCareUtilities.WriteToAuditLog( strCat, strEventType, strSource, strEntities );
        }

        /// <summary>
        /// Audits printing of the grid. The id-gathering rules match the copy and export handlers,
        /// but the event type is "P".
        /// </summary>
        public void Notification_OnPrintAudit( object sender, PrintAuditEventArgs e )
        {
            ultraGridToolbar ugt = ( ultraGridToolbar )sender;
            string strSource = "iCare Print. iCare Main, " + GetActiveugtbDescription();
            string strEntities = string.Empty;
            string strCat = GetActiveugtbCat();
            if ( strCat == string.Empty ) strCat = "O";
            string strEventType = "P";

            // PATIENT SAFETY AUDITING - Patient Safety audit must have a delimited list of patient identifiers for all patients whose information was disclosed.
            bool bEntityRecorded = false;
            // For patient grids, each selected row adds its DFN, or its HIDE_DFN if there is no
            // DFN column, to the delimited list.
            if ( strCat.ToUpper() == "P" )
            {
                foreach ( UltraGridRow ugr in ugt.ultraGridBinding.Selected.Rows )
                {
                    bEntityRecorded = false;
                    if ( ugr.Band.Columns.Exists("DFN") )
                    {
                        if ( strEntities.Length > 0 )
                        {
                            strEntities = strEntities + "\u001C" + iCareUtilities.UGCToStr( ugr, "DFN" );
                        }
                        else
                        {
                            strEntities = iCareUtilities.UGCToStr( ugr, "DFN" );
                        }
                        bEntityRecorded = true;
                    }

                    if ( !bEntityRecorded )
                    {
                        if ( ugr.Band.Columns.Exists( "HIDE_DFN" ) )
                        {
                            if ( strEntities.Length > 0 )
                            {
                                strEntities = strEntities + "\u001C" + iCareUtilities.UGCToStr( ugr, "HIDE_DFN" );
                            }
                            else
                            {
                                strEntities = iCareUtilities.UGCToStr( ugr, "HIDE_DFN" );
                            }
                            bEntityRecorded = true;
                        }
                    }
                }
            }
            // end PATIENT SAFETY specific code block
            iCareUtilities.WriteToAuditLog( strCat, strEventType, strSource, strEntities );
        }

        /// <summary>
        /// Logs that the inactivity monitor has reactivated. A failure while logging is caught and
        /// logged again rather than passed to the monitor.
        /// </summary>
        private static void inactivityMonitor_Reactivated(object sender, EventArgs e)
        {
            try
            {
                iCareCore.Logging.LogService.LogInfo("Event 'Reactivated' occured (synchronized call)");
            }
            catch (Exception exc)
            {
                iCareCore.Logging.LogService.LogInfo("Exception occured: " + exc.Message);
            }
        }
        private void DiCareMain_FormClosed( object sender, FormClosedEventArgs e )
        {
            // FormClosed comes after FormClosing, so the MRU list is already saved when the
            // application exits here.
            iCareDocumentManager.Current.ExitApp();
        }

        private void DiCareMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The MRU list must be saved here, while the form's tools and panel data are still
                // available.
                SaveMRUPanelList();
            }
            catch ( Exception exc )
            {
                // A failure while saving is rethrown to the caller and is not swallowed by this
                // handler.
                throw exc;
            }
        }

        private void DiCareMain_HelpRequested( object sender, System.Windows.Forms.HelpEventArgs hlpevent )
        {
            // F1 help uses the active tab to pick the help file, in the same way as
            // DisplayiCareHelp.
            DisplayiCareHelp();
        }

        private void DiCareMain_KeyPress( object sender, KeyPressEventArgs e )
        {
            int intKeyChar = e.KeyChar;
        }

        private void DiCareMain_KeyUp( object sender, KeyEventArgs e )
        {
            // When the released key has value 44, a print-screen audit entry is written with
            // category "O", event type "C" and no patient ids.
            if ( e.KeyValue == 44 )
            {
                // WRITE AUDIT EVENT
                iCareUtilities.WriteToAuditLog( "O", "C", "iCare Print Screen, iCare Main ", "" );
            }
        }

        private void DiCareMain_Load(object sender, EventArgs e)
        {
            // Moves the window 10 pixels right and 10 pixels down from where it started.
            SetDesktopLocation(DesktopLocation.X + 10, DesktopLocation.Y + 10);
        }

        /// <summary>
        /// Shows the help file that matches the active MDI tab's key. A tab key not listed here
        /// opens no help.
        /// </summary>
        private void DisplayiCareHelp()
        {
            if ( ultraMDIDiCareMain.ActiveTab.Key.ToString() == "PanelList" )
            {
                System.Windows.Forms.Help.ShowHelp(this, hlpPanelList.HelpNamespace, "System_Navigation.htm");
            }
            else if ( ultraMDIDiCareMain.ActiveTab.Key.ToString() == "CommunityAlerts" )
            {
                System.Windows.Forms.Help.ShowHelp(this, hlpCommAlerts.HelpNamespace, "Introduction.htm");
            }
            else if ( ultraMDIDiCareMain.ActiveTab.Key.ToString() == "CMET" )
            {
                // CMET and IPC pass an empty topic to the help call, while the other tabs name a
                // starting page.
                System.Windows.Forms.Help.ShowHelp(this, hlpCMET.HelpNamespace, "");
            }
            else if ( ultraMDIDiCareMain.ActiveTab.Key.ToString() == "National Measures" )
            {
                System.Windows.Forms.Help.ShowHelp(this, hlpNatlMeasures.HelpNamespace, "Natl_Measures_Window_no.htm");
            }
            else if ( ultraMDIDiCareMain.ActiveTab.Key.ToString() == "IPC" )
            {
                System.Windows.Forms.Help.ShowHelp(this, hlpIPC.HelpNamespace, "");
            }
        }

        /// <summary>
        /// Shows help for a named area. The name must match a case label exactly, and any other
        /// string opens nothing.
        /// </summary>
        private void DisplayiCareHelpByTopic(string strType)
        {
            switch (strType)
            {
                case "CMET":
                    System.Windows.Forms.Help.ShowHelp(this, hlpCMET.HelpNamespace, "");
                    break;
                case "HIV/AIDS Management":
                    System.Windows.Forms.Help.ShowHelp(this, hlpHIVAIDS.HelpNamespace, "intro.htm");
                    break;
                case "Improving Patient Care":
                    System.Windows.Forms.Help.ShowHelp(this, hlpIPC.HelpNamespace, "");
                    break;
                case "National Measures":
                    System.Windows.Forms.Help.ShowHelp(this, hlpNatlMeasures.HelpNamespace, "Natl_Measures_Window_no.htm");
                    break;
                case "Panel Definition":
                    // Panel Definition calls the overload without a topic argument, unlike the
                    // other cases here.
                    System.Windows.Forms.Help.ShowHelp(this, hlpPanelDefinition.HelpNamespace);
                    break;
                case "Panel List":
                    System.Windows.Forms.Help.ShowHelp(this, hlpPanelList.HelpNamespace, "System_Navigation.htm");
                    break;
                case "Panel View":
                    System.Windows.Forms.Help.ShowHelp(this, hlpPanelView.HelpNamespace, "");
                    break;
                case "Patient Record":
                    System.Windows.Forms.Help.ShowHelp(this, hlpPatientRecord.HelpNamespace, "System_Navigation.htm");
                    break;
                case "Taxonomy Maintenance":
                    System.Windows.Forms.Help.ShowHelp(this, hlpTaxMaint.HelpNamespace, "");
                    break;
            }
        }

        /// <summary>
        /// Runs when the inactivity timer fires. It logs the event and asks DocManager to show the
        /// timeout warning.
        /// </summary>
        private void inactivityMonitor_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                iCareCore.Logging.LogService.LogInfo("Event 'Elapsed' occured (synchronized call)");
                DocManager.DisplayTimeoutWarning();
            }
            catch (Exception exc)
            {
                // Failures, including one from showing the warning, are only logged, so an
                // exception does not leave this timer handler.
                iCareCore.Logging.LogService.LogInfo("Exception occured: " + exc.Message);
            }
        }

        private void ultraMDIDiCareMain_TabDisplayed(object sender, MdiTabEventArgs e)
        {
        }

        private void utbmDiCareMain_BeforeShortcutKeyProcessed( object sender, BeforeShortcutKeyProcessedEventArgs e )
        {
            // the line of code below is to prevent the user from deleting the search box on the main tool bars,
            // by having focus in the text box when they hit the delete key, which otherwise would delete the control
            if ( e.Tool.ShortcutResolved == System.Windows.Forms.Shortcut.Del && ((TextBoxTool)iCareDocumentManager.DiCareMain.utbmDiCareMain.Tools["txtPatientSearch"]).IsInEditMode )
            {
                // Cancelling the shortcut only while the search box is being edited lets Delete
                // act normally everywhere else.
                e.Cancel = true;
            }
        }
    }
}

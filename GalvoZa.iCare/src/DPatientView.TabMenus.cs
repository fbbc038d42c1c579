/*
 * Drives the patient view's toolbars tab by tab. One method turns the main toolbar's tools on or
 * off and shows or hides them by key. The per-tab ToolClick handlers switch on the clicked tool's
 * key and pass the selected grid rows and the current Patient.DFN to document retrieval and
 * printing, family history editing, CMET event actions and the background jobs dialog. Two
 * shortcut handlers read the selected tab of utcPatientView to cancel F3/F4 and Delete outside
 * their own tabs. After each queued or tracked event action, the matching status bar row counts
 * are recomputed from the grid.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;

using Infragistics.Shared;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;

using GalvoZa.iCare.Authorization;

using Infragistics.Documents.Excel;

namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {
        #region "Tab related menu options"
        //-- displays the correct menu options based on the tab passed in
        private void UpdateTabRelatedMenuOptions(bool bPrint, bool bResetView, bool bFlags, bool bToolsTable, bool bToolsTableSearch, bool bToolsFind, bool bReminders, bool bDxTags, bool bRegisters, 
            bool bPCC, bool bToolsRefresh, bool bTxPrompts, bool bToolsGlossary, bool bProbList, bool bNotes, bool bFamilyHX, bool bEventTracking, bool bNationalMeasures)
        {
            //-- Print
            utbmPatientMain.Tools["Print"].SharedProps.Enabled = bPrint;
            // Print, Print Preview and Page Setup all follow the one bPrint flag, and only their
            // Enabled state is set, so they stay visible when disabled.
            utbmPatientMain.Tools["Print Preview"].SharedProps.Enabled = bPrint;
            utbmPatientMain.Tools["Page Setup"].SharedProps.Enabled = bPrint;

            //-- Reset View
            utbmPatientMain.Tools["Reset View"].SharedProps.Enabled = bResetView;
            // Only Visible stays tied to bResetView, because Enabled for this same tool is
            // assigned again further down from bToolsTable.
            utbmPatientMain.Tools["Reset View"].SharedProps.Visible = bResetView;

            //-- Flags
            utbmPatientMain.Tools["Flags"].SharedProps.Enabled = bFlags;
            utbmPatientMain.Tools["Flags"].SharedProps.Visible = bFlags;

            //-- Utility Table related options
            utbmPatientMain.Tools["GridPrint"].SharedProps.Enabled = bToolsTable;
            utbmPatientMain.Tools["GridExcelExport"].SharedProps.Enabled = bToolsTable;
            utbmPatientMain.Tools["GridCopy"].SharedProps.Enabled = bToolsTable;
            // Because this assignment comes after the bResetView one, Reset View's Enabled state
            // ends up equal to bToolsTable; for example bResetView true with bToolsTable false
            // leaves the tool visible but disabled.
            utbmPatientMain.Tools["Reset View"].SharedProps.Enabled = bToolsTable;
            utbmPatientMain.Tools["GridPrint"].SharedProps.Visible = bToolsTable;
            utbmPatientMain.Tools["GridExcelExport"].SharedProps.Visible = bToolsTable;
            utbmPatientMain.Tools["GridCopy"].SharedProps.Visible = bToolsTable;

            //-- Utility Table related options - Search
            utbmPatientMain.Tools["GridSearch"].SharedProps.Enabled = bToolsTableSearch;
            // Search is controlled separately from the other grid tools, so a tab can offer print,
            // export and copy without search.
            utbmPatientMain.Tools["GridSearch"].SharedProps.Visible = bToolsTableSearch;

            //-- Utility Find related options
            utbmPatientMain.Tools["Find"].SharedProps.Enabled = bToolsFind;
            utbmPatientMain.Tools["Find"].SharedProps.Visible = bToolsFind;

            //-- Utility Refresh related options
            utbmPatientMain.Tools["Refresh Tab"].SharedProps.Enabled = bToolsRefresh;
            utbmPatientMain.Tools["Refresh Tab"].SharedProps.Visible = bToolsRefresh;

            //-- Utility Glossary related options
            utbmPatientMain.Tools["Glossary"].SharedProps.Enabled = bToolsGlossary;
            utbmPatientMain.Tools["Glossary"].SharedProps.Visible = bToolsGlossary;

            //-- Reminders related options
            utbmPatientMain.Tools["Reminders"].SharedProps.Enabled = bReminders;
            utbmPatientMain.Tools["Reminders"].SharedProps.Visible = bReminders;

            //-- Diagnostic Tag related options   
            utbmPatientMain.Tools["Diagnostic Tags"].SharedProps.Enabled = bDxTags;
            utbmPatientMain.Tools["Diagnostic Tags"].SharedProps.Visible = bDxTags;

            //-- Register related options
            utbmPatientMain.Tools["Registers"].SharedProps.Enabled = bRegisters;
            utbmPatientMain.Tools["Registers"].SharedProps.Visible = bRegisters;

            //-- PCC related options 
            utbmPatientMain.Tools["PCC"].SharedProps.Enabled = bPCC;
            utbmPatientMain.Tools["PCC"].SharedProps.Visible = bPCC;

            //-- Treatment Prompts related options 
            utbmPatientMain.Tools["Treatment Prompts"].SharedProps.Enabled = bTxPrompts;
            utbmPatientMain.Tools["Treatment Prompts"].SharedProps.Visible = bTxPrompts;

            //-- Problem List related options 
            utbmPatientMain.Tools["Problem List"].SharedProps.Enabled = bProbList;
            utbmPatientMain.Tools["Problem List"].SharedProps.Visible = bProbList;

            //-- Notes related options 
            utbmPatientMain.Tools["Notes"].SharedProps.Enabled = bNotes;
            utbmPatientMain.Tools["Notes"].SharedProps.Visible = bNotes;

            //-- Family History related options 
            utbmPatientMain.Tools["Family HX"].SharedProps.Enabled = bFamilyHX;
            utbmPatientMain.Tools["Family HX"].SharedProps.Visible = bFamilyHX;

            //-- CMET related options 
            utbmPatientMain.Tools["CMET"].SharedProps.Enabled = bEventTracking;
            utbmPatientMain.Tools["CMET"].SharedProps.Visible = bEventTracking;

            //-- National Measures related options 
            utbmPatientMain.Tools["National Measures"].SharedProps.Enabled = bNationalMeasures;
            utbmPatientMain.Tools["National Measures"].SharedProps.Visible = bNationalMeasures;
        }

        #endregion

        #region "Document Tab related"

        #region Documents Tab Menu Options
        /// <summary>
        /// Handles the Documents tab toolbar by switching on the tool key; keys that match no case
        /// do nothing.
        /// </summary>
        private void utbmDocuments_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Reset View":
                    ResetDocumentsView();
                    break;
                case "Refresh":
                    // The grid's Tag is set to "Refresh" before RefreshDocumentTab runs, so it
                    // already holds that value while the tab reloads.
                    ugdDocuments.Tag = "Refresh";
                    RefreshDocumentTab();
                    // Control.Update repaints any invalidated parts of the form right away instead
                    // of waiting for the next paint message.
                    this.Update();
                    break;
                case "View Multiple Notes":
                    {//VIEW MULTIPLE NOTES
                        string str = "";
                        // The selected rows are used in grid selection order, and the notes are
                        // joined into one text block for a single viewer.
                        if (ugdDocuments.Selected.Rows.Count >= 1)
                        { // Just to be sure one row was selected
                            for (int i = 0; i < ugdDocuments.Selected.Rows.Count; i++)
                            {
                                // TIUDA is the note identifier appended after the caret in the
                                // "BQI GET TIU DOC TEXT" command, so each selected note costs one
                                // server round trip.
                                String docIEN = iCareUtilities.UGCToStr(ugdDocuments.Selected.Rows[i], "TIUDA");
                                String strCommand = "BQI GET TIU DOC TEXT^" + docIEN;
                                System.Data.DataTable oDT = iCareDocumentManager.Current.RPMSDataTable(strCommand, "tmp_Document");
                                // A blank line separates notes but is not added before the first;
                                // three notes give text1, blank line, text2, blank line, text3.
                                if (i > 0)
                                {
                                    str += "\n\n";
                                }
                                // Only REPORT_TEXT from the first row of each returned table is
                                // appended.
                                str += iCareUtilities.RowToValStr(oDT.Rows[0], "REPORT_TEXT");
                            }
                            DTextView oView = new DTextView("View Notes", str, false);
                            // The audit category, description and patient DFN detail are set
                            // before ShowDialog so they are in place when the modal viewer opens.
                            oView.AuditCategory = "P";
                            oView.AuditDescription = "iCare, Patient View, View TIU Note ";
                            oView.AuditDetail = this.Patient.DFN.ToString();
                            oView.ShowDialog(this);
                        }
                        else
                        {
                            // With no selection, nothing is fetched and only this prompt appears.
                            MessageBox.Show(this, "Please select at least one note to view.", "RPMS iCare");
                        }
                    }
                    break;
                case "Print Notes":
                    {   //Print Multiple Notes
                        //Get the IEN Value for each TIU Primary Note and put it into an ArrayList
                        ArrayList TIUDAs = new ArrayList();
                        if (ugdDocuments.Selected.Rows.Count >= 1)

                        {
                            // A one-column DFN table is built next to the TIUDA list, and both go
                            // to the print routine together.
                            bool recordAdded = false;
                            string tempPatientIEN = String.Empty;
                            DataTable tempDataTable = new DataTable();
                            tempDataTable.Columns.Add("DFN");
                            tempDataTable.AcceptChanges();
                            for (int i = 0; i < ugdDocuments.Selected.Rows.Count; i++)
                            {
                                // Every selected row adds its TIUDA, even when no DFN row is added
                                // for it. The two lists can then differ in length: five selected
                                // notes with one lacking both DFN and HIDE_DFN give five TIUDAs
                                // but four DFN rows.
                                TIUDAs.Add(iCareUtilities.UGCToStr(ugdDocuments.Selected.Rows[i], "TIUDA"));

                                // Both values are reset for each row, so a result from the
                                // previous row cannot carry over.
                                recordAdded = false;
                                tempPatientIEN = String.Empty;
                            
                                tempPatientIEN = iCareUtilities.UGCToStr(ugdDocuments.Selected.Rows[i], "DFN");
                                // The visible DFN column is tried first, and HIDE_DFN is read only
                                // when DFN comes back empty.
                                if (tempPatientIEN.Length > 0)
                                {
                                    DataRow tempRow = tempDataTable.NewRow();
                                    tempRow["DFN"] = tempPatientIEN;
                                    //Add the rows info in the DataTable Internally
                                    tempDataTable.AcceptChanges();
                                    tempDataTable.Rows.Add(tempRow);

                                    recordAdded = true;
                                }

                                // This fallback runs only when the DFN column gave an empty
                                // string, so at most one DFN row is added per selected note.
                                if (!recordAdded)
                                {
                                    tempPatientIEN = iCareUtilities.UGCToStr(ugdDocuments.Selected.Rows[i], "HIDE_DFN");
                                    if (tempPatientIEN.Length > 0)
                                    {
                                        DataRow tempRow = tempDataTable.NewRow();
                                        tempRow["DFN"] = tempPatientIEN;
                                        //Add the rows info in the DataTable Internally
                                        tempDataTable.AcceptChanges();
                                        tempDataTable.Rows.Add(tempRow);
                                        recordAdded = true;
                                    }
                                }
                            }
                            // The DFN table and the TIUDA list go to the print routine in the same
                            // selection order in which they were filled.
                            CMETUtilities.PrintCmetTiuNotes(tempDataTable, TIUDAs);
                        }
                        else
                        {
                            MessageBox.Show(this, "Please select at least one note to print.", "RPMS iCare");
                        }
                    }
                    break;
            }
        }
        #endregion
        #endregion

        #region "Family History Tab related"

        #region Family History Tab Menu Options
        /// <summary>
        /// Each Family History menu key maps to one helper, and unrecognised keys are ignored.
        /// </summary>
        private void utbmFamilyHistory_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Add Family History":
                    AddFamHx();
                    break;
                case "Edit Family History":
                    EditFamHx();
                    break;
                case "Delete Family History":
                    DeleteFamHx();
                    break;
                case "Reassign Condition":
                    ReassignFamHxCond();
                    break;
            }
        }

        #endregion
        #endregion

        #region "Flags Tab related"

        #region Flags Tab Menu Options
        /// <summary>
        /// Only F3 and F4 are checked here; any other shortcut passes through untouched.
        /// </summary>
        private void utbmFlags_BeforeShortcutKeyProcessed(object sender, Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventArgs e)
        {
            if (e.Tool.ShortcutResolved == Shortcut.F3 || e.Tool.ShortcutResolved == Shortcut.F4)
            {
                // Make sure actions only occur in the Alerts/Flags tab
                if (utcPatientView.SelectedTab.Key != "Alerts")
                {
                    // Cancelling stops the toolbar from running the F3/F4 tool when any tab other
                    // than "Alerts" is selected.
                    e.Cancel = true;
                }
            }
        }
        #endregion
        #endregion

        #region "Past Events Tab related"

        #region Past Events Tab Menu Options
        /// <summary>
        /// Only "Background Jobs" is handled here; the using block disposes the dialog once its
        /// modal session closes.
        /// </summary>
        private void utbmPastEvents_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Background Jobs":
                    using (DBackProcProperties oFrm = new DBackProcProperties())
                    {                        
                        oFrm.ShowDialog();
                    }
                    break;
            }
        }
        #endregion
        #endregion

        #region "Patient Search related"

        #region PatientSearch
        private void utbmPatientMain_BeforeShortcutKeyProcessed(object sender, Infragistics.Win.UltraWinToolbars.BeforeShortcutKeyProcessedEventArgs e)
        {
            // Delete is the only shortcut handled here.
            if (e.Tool.ShortcutResolved == Shortcut.Del) //if delete key is pressed
            {
                // The Delete tool runs only when the search box is not being edited and the
                // "Problems" tab is selected; failing either condition cancels it.
                if (((TextBoxTool)utbmPatientMain.Tools["txtPatientSearch"]).IsInEditMode == true ||
                    utcPatientView.SelectedTab.Key != "Problems") //and if Patient Search textbox is in edit mode OR the Problems tab is not selected
                {
                    e.Cancel = true; //do not process the delete shortcut
                }
            }
        }
        #endregion

        #endregion

        #region "Planned Events Tab related"

        #region Planned Events Tab Menu Options
        /// <summary>
        /// Handles the Planned Events toolbar: it opens a CMET worksheet for one selected event or
        /// shows the background jobs dialog.
        /// </summary>
        private void utbmPlannedEvents_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Open CMET Worksheet": //Open C.M.E.T Worksheet
                    // Exactly one row must be selected. Zero rows, or two or more, lead to the
                    // message below.
                    if (ugdPlannedEvents.Selected.Rows.Count == 1)
                    {
                        // For planned events the worksheet is keyed by the HIDE_PREVIOUS_EVENT
                        // column, whereas the tracked events tab uses HIDE_CMET_IEN.
                        string TrackEvent = iCareUtilities.UGCToStr(ugdPlannedEvents.Selected.Rows[0], "HIDE_PREVIOUS_EVENT");
                        int DFN = Patient.DFN;
                        // The return value is not used here, so the planned events grid is not
                        // updated after the worksheet closes.
                        CMETUtilities.CMETWorksheet(TrackEvent, DFN, "", "", CMETCalledFrom.PatientView);
                    }
                    else
                    {
                        MessageBox.Show("Please select only one event and try again");
                    }
                    break;

                case "Background Jobs":
                    using (DBackProcProperties oFrm = new DBackProcProperties())
                    {
                        oFrm.ShowDialog();
                    }
                    break;
            }
        }
        #endregion

        #endregion

        #region "Queued Events Tab related"

        #region Queued Events Tab Menu Options
        /// <summary>
        /// Handles the Queued Events toolbar. Accept, Not Accept and Pending each pass the whole
        /// grid with the patient's DFN and name to a CMET routine, then recompute the status bar
        /// counts.
        /// </summary>
        private void utbmQueuedEvents_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Accept": //Accept
                    CMETUtilities.TrackEvent(ugdQueuedEvents, CMETCalledFrom.PatientView, "", Patient.DFN.ToString(), Patient.PatientName.ToString(), "", "");
                    // The counts are recomputed right after the CMET call, so the status bar
                    // matches the grid's rows once the action finishes.
                    iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsQueuedEvents);
                    break;

                case "Not Accept": //Not Accept
                    CMETUtilities.NotTrackedEvent(ugdQueuedEvents, CMETCalledFrom.PatientView, "", Patient.DFN.ToString(), Patient.PatientName.ToString(), "", "");
                    iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsQueuedEvents);
                    break;

                case "Pending": //Pending
                    CMETUtilities.PendEvent(ugdQueuedEvents, CMETCalledFrom.PatientView, "", Patient.DFN.ToString(), Patient.PatientName.ToString(), "", "");
                    iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsQueuedEvents);
                    break;

                case "Add Manual Event":
                    //Check to make sure user has Editor or Package Manager key
                    if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
                    {
                        // A user holding neither the Editor key nor the Package Manager key sees
                        // this message, and the case ends before the cursor changes or any event
                        // is added.
                        MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        break;
                    }
                    // The wait cursor is set before AddManualEvent and set again afterwards, so it
                    // stays in place through RefreshQueuedEvents.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    //Go directly into the CMET Wizard patient selection dialog, passing in the patient's IEN (DFN)
                    CMETUtilities.AddManualEvent(Patient.DFN);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // The queued grid is reloaded after a manual add, which differs from the other
                    // actions on this tab that only recount the status bar.
                    RefreshQueuedEvents();
                    break;

                case "Background Jobs": //Background Jobs
                    using (DBackProcProperties oFrm = new DBackProcProperties())
                    {
                        oFrm.ShowDialog();
                    }
                    break;
            }
        }
        #endregion

        #endregion

        #region "Tracked Events Tab related"
        #region Tracked Events Tab Menu Options
        /// <summary>
        /// Handles the Tracked Events toolbar: it reopens or closes the selected events, shows the
        /// background jobs dialog, or opens a single event's CMET worksheet.
        /// </summary>
        private void utbmTrackedEvents_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Open": //Open
                    // ilstPatientView is passed along with the grid, the patient DFN and the
                    // patient name; the status bar counts are recomputed afterwards as on the
                    // queued tab.
                    CMETUtilities.ReopenEvent(ugdTrackedEvents, CMETCalledFrom.PatientView, ilstPatientView, "", Patient.DFN.ToString(), Patient.PatientName.ToString(), "", "");
                    iCareUtilities.UpdateStatusBarRowCounts(ugdTrackedEvents, ustsTrackedEvents);
                    break;

                case "Close": //Close
                    CMETUtilities.CloseEvent(ugdTrackedEvents, CMETCalledFrom.PatientView, ilstPatientView, "", Patient.DFN.ToString(), Patient.PatientName.ToString(), "", "");
                    iCareUtilities.UpdateStatusBarRowCounts(ugdTrackedEvents, ustsTrackedEvents);
                    break;

                case "Background Jobs": //Background Jobs
                    using (DBackProcProperties oFrm = new DBackProcProperties())
                    {
                        oFrm.ShowDialog();
                    }
                    break;

                case "Open CMET Worksheet": //Open C.M.E.T Worksheet
                    // Any selection count other than exactly one, including several rows, shows
                    // the "No events have been selected" message.
                    if (ugdTrackedEvents.Selected.Rows.Count == 1)
                    {
                        string TrackEvent = iCareUtilities.UGCToStr(ugdTrackedEvents.Selected.Rows[0], "HIDE_CMET_IEN");
                        // The DFN is turned into a string and parsed back to an int before being
                        // passed to the worksheet.
                        int DFN = Convert.ToInt32(Patient.DFN.ToString());

                        // The selected grid row is updated only when CMETWorksheet returns true;
                        // on false the row is left as it was.
                        if (CMETUtilities.CMETWorksheet(TrackEvent, DFN, "", "", CMETCalledFrom.PatientView))
                        {
                            CMETUtilities.UpdateTrackedEventsGrid(ugdTrackedEvents.Selected.Rows[0], CMETCalledFrom.PatientView, ilstPatientView, TrackEvent, "", "", Patient.DFN.ToString());
                        }
                    }
                    else
                    {
                        MessageBox.Show("No events have been selected.  Please select an event and try again");
                    }
                    break;
            }
        }
        #endregion

        #endregion
    }
}

/*
 * Handles the patient record form's events: the main menu bar, the form's load, closing, help, key
 * and resize events, the time-frame and filter combos of the tabs, and the reminder group
 * checklist. A main menu click is dispatched by its tool key, and most tab menu items go through
 * ForwardToolClick to the click handler of that tab's own toolbar, sometimes under a different
 * key, so the menu and the toolbar run the same code. Every reload marks the grid's Tag as
 * "Refresh" and then calls that grid's Refresh method. The combo and checklist handlers do nothing
 * until their grid has a DataSource, which leaves the first load to the Refresh methods. Closing
 * with unsaved register data is cancelled; otherwise the register lock is released.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare.Documentation;
using GalvoZa.iCare.Documentation.Glossaries;

namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {
        #region Main menu

        /// <summary>
        /// The record's menu bar. File, Tools, Edit, Window and Help work on the form and on the
        /// grid of the active tab; the tab menus (Flags, Problem List, PCC, Diagnostic Tags,
        /// Registers, Notes, Family HX, CMET ...) run the same action as the tool of that tab's
        /// own toolbar.
        /// </summary>
        private void utbmPatientMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Any exception from a dialog, a forwarded handler or a refresh ends up here and is
            // shown as a warning box, so it never escapes the click event.
            try
            {
                string strKey = e.Tool.Key;
                // Web link tools carry their target in the key after the "WebLinks" prefix, and
                // only that remainder is passed to Process.Start; such keys never reach the
                // switch.
                if (strKey.StartsWith("WebLinks"))
                {
                    System.Diagnostics.Process.Start(strKey.Substring("WebLinks".Length));
                    return;
                }

                // Null when the active tab has no grid toolbar, so every case that uses it either
                // checks for null or uses the null-conditional call.
                GalvoZa.iCare.Controls.ultraGridToolbar ugtb = GetActiveugtb();
                switch (strKey)
                {
                    #region File
                    case "New Panel":
                        iCareDocumentManager.DiCareMain.CreateNewPanel();
                        break;
                    case "Page Setup":
                        // Without a grid there is no print document to set up, so the click is
                        // dropped silently.
                        if (ugtb == null) return;
                        pageSetupDialogHS.Document = ugtb.PrintDocument;
                        pageSetupDialogHS.ShowDialog(this);
                        break;
                    case "Print":
                    case "Print Preview":
                        // Printing tries three targets in order: the active grid, then the reports
                        // of the Summ/Supp tab, then the register main text box when it is the
                        // active rich text box; if none applies, nothing is printed.
                        if (ugtb != null)
                        {
                            // Print goes straight to the printer dialog; Print Preview previews.
                            ugtb.PrintUG(strKey == "Print");
                        }
                        else if (utcPatientView.ActiveTab.Key == "Summ/Supp")
                        {
                            // The same key, "Print" or "Print Preview", is passed on, so the
                            // reports toolbar decides between printing and previewing.
                            ForwardToolClick(utbmGenReports, strKey, utbmGenReports_ToolClick);
                        }
                        else if (GetActivertbp() == rtbpRegMain && rtbpRegMain != null)
                        {
                            ForwardToolClick(utbmRegMain, strKey, utbmRegData_ToolClick);
                        }
                        break;
                    case "Background Jobs":
                        // The using block disposes the dialog once its modal loop returns.
                        using (DBackProcProperties dlg = new DBackProcProperties())
                        {
                            dlg.ShowDialog(this);
                        }
                        break;
                    case "Close":
                        Close();
                        break;
                    #endregion

                    #region Tools
                    case "Quick Patient Search":
                        // An empty string opens the quick search without any search text.
                        iCareDocumentManager.DiCareMain.QuickSearch(string.Empty, this);
                        break;
                    case "btnPatientSearchGo":
                        // The text comes from the search box tool of the same menu bar; empty text
                        // gets a prompt instead of a search.
                        string strSearchText = ((TextBoxTool)utbmPatientMain.Tools["txtPatientSearch"]).Text;
                        if (strSearchText != string.Empty)
                        {
                            iCareDocumentManager.DiCareMain.QuickSearch(strSearchText, this);
                        }
                        else
                        {
                            MessageBox.Show(this, "Please enter search text, before clicking the Find button.");
                        }
                        break;
                    case "Glossary":
                    case "Reset View":
                        // Both keys are handed unchanged, sender included, to the grid toolbar
                        // handler ugdt_ToolClick, which acts on the active grid.
                        ugdt_ToolClick(sender, e);
                        break;
                    case "Refresh Tab":
                        RefreshActiveTab(sender);
                        break;
                    case "GridSearch":
                        // These grid tools do nothing at all when the active tab has no grid
                        // toolbar.
                        ugtb?.FindInUG();
                        break;
                    case "GridExcelExport":
                        ugtb?.ExportUG();
                        break;
                    case "GridPrint":
                        ugtb?.PrintUG();
                        break;
                    case "GridCopy":
                        ugtb?.CopySelectedRows();
                        break;
                    case "Find":
                        // Find prefers the active rich text box, and only when there is none does
                        // it search the grid.
                        RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtbp = GetActivertbp();
                        if (rtbp != null)
                        {
                            m_dstSearchText.ShowMe(rtbp);
                        }
                        else
                        {
                            ugtb?.FindInUG();
                        }
                        break;
                    case "User Preferences...":
                        menuToolsUserPrefs_Click(sender, EventArgs.Empty);
                        break;
                    case "View iCare Log":
                        iCareUtilities.DisplayDebugLogText(this, Text + " - iCare Application Log", false);
                        break;
                    #endregion

                    #region Edit
                    case "Select All":
                        if (ugtb == null) return;
                        // Only rows that pass the filter and are not group-by headers are added,
                        // and AddRange keeps any rows already selected.
                        ugtb.ultraGridBinding.Selected.Rows.AddRange(ugtb.ultraGridBinding.Rows.GetFilteredInNonGroupByRows());
                        break;
                    case "Deselect All":
                        if (ugtb == null) return;
                        ugtb.ultraGridBinding.Selected.Rows.Clear();
                        break;
                    #endregion

                    #region Window
                    case "OpenWindowList":
                        // The cast assumes this tool is a list tool; a click with no selected item
                        // does nothing.
                        ListToolItem item = ((ListTool)e.Tool).SelectedItem;
                        if (item != null)
                        {
                            // Opened after the click is finished, as the main window does.
                            string strWindowKey = item.Key;
                            // The key is copied to a local, so the deferred call opens the window
                            // chosen at click time.
                            BeginInvoke((MethodInvoker)(() => iCareDocumentManager.Current.OpenFromWindowList(strWindowKey)));
                        }
                        break;
                    #endregion

                    #region Help
                    case "iCare Help":
                        ShowPatientViewHelp();
                        break;
                    case "iCareHelpByTopicCMET":
                        DisplayiCareHelpByTopic("CMET");
                        break;
                    case "iCareHelpByTopicNationalMeasures":
                        DisplayiCareHelpByTopic("National Measures");
                        break;
                    case "iCareHelpByTopiciCare":
                        DisplayiCareHelpByTopic("iCare");
                        break;
                    case "HIV/AIDS Management":
                        DisplayiCareHelpByTopic("HIV/AIDS Management");
                        break;
                    case "HMS Help":
                        // Opens the intro.htm page inside the help namespace of hlpHIVAIDS, not
                        // the topic help used above.
                        Help.ShowHelp(this, hlpHIVAIDS.HelpNamespace, "intro.htm");
                        break;
                    case "Treatment Prompts Glossary":
                        iCareUtilities.DisplayTxPromptsHelp();
                        break;
                    case "Diagnostic Tag Glossary":
                        DocumentationService.ShowDocumentation<GlossaryDxTag>(this);
                        break;
                    case "GPRA Glossary":
                        DocumentationService.ShowDocumentation<GlossaryGPRA>(this);
                        break;
                    case "Reminders Glossary":
                        DocumentationService.ShowDocumentation<GlossaryReminders>(this);
                        break;
                    case "CMET Glossary":
                        DocumentationService.ShowDocumentation<GlossaryCMET>(this);
                        break;
                    case "Asthma Glossary":
                        DocumentationService.ShowDocumentation<GlossaryAsthma>(this);
                        break;
                    case "HMS Register Glossary":
                        DocumentationService.ShowDocumentation<GlossaryHMSRegister>(this);
                        break;
                    case "DM Audit Glossary":
                        DocumentationService.ShowDocumentation<GlossaryDMAudit>(this);
                        break;
                    case "About iCare":
                        iCareDocumentManager.DiCareMain.ShowAboutBox();
                        break;
                    #endregion

                    #region Tab menus
                    case "Clear":
                    case "Show":
                        // Showing or clearing a flag can change the rows of the flags grid, so its
                        // status bar counts are updated afterwards.
                        ActUponSelectedFlag(strKey);
                        iCareUtilities.UpdateStatusBarRowCounts(ugdAlerts, ustsFlags);
                        break;

                    case "Recalc":
                        // Recalc acts by the active tab; on any tab not listed here it does
                        // nothing.
                        switch (utcPatientView.ActiveTab.Key)
                        {
                            case "Reminders":
                                RecalcReminders();
                                break;
                            case "Diagnostic Tags":
                                RecalcDxTags();
                                break;
                            case "Treatment Prompts":
                                RecalcTxPrompts();
                                break;
                            case "Patient GPRA":
                                RecalcGPRA();
                                break;
                            case "Registers":
                                ForwardToolClick(utbmRegReminders, "Recalc", utbmRegReminders_ToolClick);
                                break;
                        }
                        break;

                    case "Accept":
                    case "Not Accept":
                    case "Propose":
                    case "Add":
                        // The diagnostic tag menu items go to that toolbar under the same key,
                        // while Activity is sent as "History".
                        ForwardToolClick(utbmDiagCat, strKey, utbmDiagCat_ToolClick);
                        break;
                    case "Activity":
                        ForwardToolClick(utbmDiagCat, "History", utbmDiagCat_ToolClick);
                        break;

                    case "RegEnterData":
                        // The Registers menu keys are renamed to the register toolbar's keys:
                        // RegEnterData to "Enter", RegAddTag to "Add Tag", RegAcceptTag to
                        // "Accept"; Save and Refresh go to the main register data toolbar instead.
                        ForwardToolClick(utbmRegisters, "Enter", utbmRegisters_ToolClick);
                        break;
                    case "RegAddTag":
                        ForwardToolClick(utbmRegisters, "Add Tag", utbmRegisters_ToolClick);
                        break;
                    case "RegAcceptTag":
                        ForwardToolClick(utbmRegisters, "Accept", utbmRegisters_ToolClick);
                        break;
                    case "RegSave":
                        ForwardToolClick(utbmRegMain, "Save", utbmRegData_ToolClick);
                        break;
                    case "RegRefresh":
                        ForwardToolClick(utbmRegMain, "Refresh", utbmRegData_ToolClick);
                        break;

                    case "Add Event":
                    case "Graph It!":
                    case "Add Chart Review":
                        ForwardToolClick(utbmPCC, strKey, utbmPCC_ToolClick);
                        break;

                    case "Add Problem":
                    case "Edit Problem":
                    case "Delete Problem":
                    case "Problem List Reviewed":
                    case "No Active Problems":
                        ForwardToolClick(utbmProbList, strKey, utbmProbList_ToolClick);
                        break;

                    case "View Multiple Notes":
                    case "Print Notes":
                        ForwardToolClick(utbmDocuments, strKey, utbmDocuments_ToolClick);
                        break;

                    case "Add Family HX":
                        // The menu says "Family HX" but the family history toolbar's keys spell
                        // out "Family History", so each key is rewritten.
                        ForwardToolClick(utbmFamilyHistory, "Add Family History", utbmFamilyHistory_ToolClick);
                        break;
                    case "Edit Family HX":
                        ForwardToolClick(utbmFamilyHistory, "Edit Family History", utbmFamilyHistory_ToolClick);
                        break;
                    case "Delete Family HX":
                        ForwardToolClick(utbmFamilyHistory, "Delete Family History", utbmFamilyHistory_ToolClick);
                        break;
                    case "Reassign Condition":
                        ForwardToolClick(utbmFamilyHistory, strKey, utbmFamilyHistory_ToolClick);
                        break;

                    case "Track Event":
                        // Queued event items are renamed to that toolbar's keys: Track Event to
                        // "Accept", Don't Track Event to "Not Accept", Pend Event to "Pending".
                        ForwardToolClick(utbmQueuedEvents, "Accept", utbmQueuedEvents_ToolClick);
                        break;
                    case "Don't Track Event":
                        ForwardToolClick(utbmQueuedEvents, "Not Accept", utbmQueuedEvents_ToolClick);
                        break;
                    case "Pend Event":
                        ForwardToolClick(utbmQueuedEvents, "Pending", utbmQueuedEvents_ToolClick);
                        break;
                    case "Add Manual Event":
                        ForwardToolClick(utbmQueuedEvents, strKey, utbmQueuedEvents_ToolClick);
                        break;
                    case "Reopen Event":
                        // Reopen Event and Close Event become "Open" and "Close" on the tracked
                        // events toolbar.
                        ForwardToolClick(utbmTrackedEvents, "Open", utbmTrackedEvents_ToolClick);
                        break;
                    case "Close Event":
                        ForwardToolClick(utbmTrackedEvents, "Close", utbmTrackedEvents_ToolClick);
                        break;
                    case "Open CMET Worksheet":
                        ForwardToolClick(utbmTrackedEvents, strKey, utbmTrackedEvents_ToolClick);
                        break;
                    case "Open CMET Worksheet Planned":
                        ForwardToolClick(utbmPlannedEvents, strKey, utbmPlannedEvents_ToolClick);
                        break;
                    #endregion

                    // Any other key is forwarded only when its tool has a Tag; a tool without one
                    // is ignored.
                    default:
                        // A register report of Care Mgmt > Main > Reports carries its report row in its Tag.
                        if (e.Tool.SharedProps.Tag != null)
                        {
                            ForwardToolClick(utbmRegMain, strKey, utbmRegData_ToolClick);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs a tab toolbar's click handler for one of its tools, as if that tool was clicked.
        /// </summary>
        private static void ForwardToolClick(UltraToolbarsManager utbm, string strKey, ToolClickEventHandler handler)
        {
            // If the target toolbar has the tool, the real tool goes to the handler with its Tag
            // and state; if not, a new ButtonTool that carries only the key is used, which is
            // enough for handlers that switch on Key. The toolbar manager is the sender, and null
            // is passed as the event args' second argument.
            ToolBase tool = utbm.Tools.Exists(strKey) ? utbm.Tools[strKey] : new ButtonTool(strKey);
            handler(utbm, new ToolClickEventArgs(tool, null));
        }

        /// <summary>
        /// Tools - Refresh Tab: reloads the grids of the active tab. Cover sheet, snapshot, the
        /// reports and the register form are reloaded here; every other tab as its grid toolbar's
        /// Refresh does it.
        /// </summary>
        private void RefreshActiveTab(object sender)
        {
            // The tabs listed here load several grids through their own Refresh methods; any other
            // tab goes through the generic grid toolbar Refresh.
            switch (utcPatientView.ActiveTab.Key)
            {
                case "Cover Sheet":
                    // All six cover sheet grids are marked before RefreshCoverSheet runs, so each
                    // of them is reloaded, not just the visible one.
                    ugdRecentVisits.Tag = "Refresh";
                    ugdSchedAppts.Tag = "Refresh";
                    ugdProviders.Tag = "Refresh";
                    ugdInsurance.Tag = "Refresh";
                    ugdPanels.Tag = "Refresh";
                    ugdRegisters.Tag = "Refresh";
                    RefreshCoverSheet();
                    break;
                case "Patient Snapshot":
                    ugdCMET.Tag = "Refresh";
                    ugdReproductiveFactors.Tag = "Refresh";
                    ugdSnapDiagTags.Tag = "Refresh";
                    ugdFamilyHistory.Tag = "Refresh";
                    ugdLastMeasurements.Tag = "Refresh";
                    ugdLastRoutineEvents.Tag = "Refresh";
                    RefreshSnapshot();
                    break;
                case "Summ/Supp":
                    ForwardToolClick(utbmGenReports, "Refresh", utbmGenReports_ToolClick);
                    break;
                case "Registers":
                    // Only the Main sub-tab of Registers reloads through the register data
                    // toolbar; its other sub-tabs use the grid toolbar.
                    if (utcRegisters.SelectedTab.Key == "Main")
                    {
                        ForwardToolClick(utbmRegMain, "Refresh", utbmRegData_ToolClick);
                    }
                    else
                    {
                        ugdt_ToolClick(sender, new ToolClickEventArgs(new ButtonTool("Refresh"), null));
                    }
                    break;
                default:
                    // A throwaway ButtonTool keyed "Refresh" is enough here because ugdt_ToolClick
                    // is only given the key.
                    ugdt_ToolClick(sender, new ToolClickEventArgs(new ButtonTool("Refresh"), null));
                    break;
            }
        }

        /// <summary>
        /// Help button of the edit forms (DGenEdit) opened from the record: the help of the
        /// focused owned form, as F1 gives it.
        /// </summary>
        private void DGenEdit_UltraToolbarMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Only the help tool is handled here; the edit form's other tools are ignored.
            if (e.Tool.Key == "iCare Help")
            {
                ShowPatientViewHelp();
            }
        }

        #endregion

        #region Form events

        private void DPatientView_Load(object sender, EventArgs e)
        {
            // The first visit to each of these tabs expands its group boxes (RefreshCoverSheet,
            // RefreshSnapshot), which clear the tag again.
            utcPatientView.Tabs["Cover Sheet"].Tag = "Initializing";
            utcPatientView.Tabs["Patient Snapshot"].Tag = "Initializing";

            // RefreshTxPrompts sends the filter's choice on the first load: the short list.
            cboBPPromptFilter.SelectedIndex = 0;
        }

        /// <summary>
        /// Closing with unsaved register data asks first (as leaving the Registers tab does) and
        /// is cancelled when the user keeps the data; otherwise the register lock is released.
        /// </summary>
        private void DPatientView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is checked only for the Registers tab, on its Main sub-tab, with a register
            // chosen, the text box hidden and the data panel enabled; in every other state the
            // form closes with no prompt and no unlock.
            if (utcPatientView.SelectedTab == null || utcPatientView.SelectedTab.Key != "Registers")
            {
                return;
            }
            if (utcRegisters.SelectedTab == null || utcRegisters.SelectedTab.Key != "Main" || cboRegisters.SelectedIndex == -1)
            {
                return;
            }
            if (rtbpRegMain.Visible || !pnlRegDataFill.Enabled)
            {
                return;
            }

            // EndEdit commits the edit still pending in the binding source, so the unsaved data
            // check also sees the field being typed in.
            bsRegData.EndEdit();
            // Any result other than false cancels the close, so the form stays open with the
            // register data in place and the lock is not released.
            if (UnSavedDataExists() != false)
            {
                e.Cancel = true;
                return;
            }

            // The selected register row supplies the REGISTER value that is sent with the unlock.
            DataRowView rv = (DataRowView)cboRegisters.SelectedItem;
            if (rv != null && m_dsPatientView.Tables.Contains("RegisterData") && m_dsPatientView.Tables["RegisterData"].Rows.Count > 0)
            {
                // The record's IEN is read from the first RegisterData row; an empty BKMIENS is
                // sent as "0", so a register with no saved record still unlocks with IEN "0".
                string strIEN = iCareUtilities.RowToValStr(m_dsPatientView.Tables["RegisterData"].Rows[0], "BKMIENS");
                if (strIEN.Length == 0)
                {
                    strIEN = "0";
                }
                // The unlock is sent with the patient's DFN, the register and the IEN worked out
                // above.
                iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK PATIENT BY REGISTER", Patient.DFN.ToString(), rv["REGISTER"].ToString(), strIEN);
            }
        }

        private void DPatientView_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowPatientViewHelp();
            // Marking the event handled keeps the help request from being passed on.
            hlpevent.Handled = true;
        }

        private void DPatientView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the patient search box is handled by utbmPatientMain_ToolKeyPress; it must
            // not also press the form's buttons.
            if (e.KeyChar == '\r' && ((TextBoxTool)utbmPatientMain.Tools["txtPatientSearch"]).IsInEditMode)
            {
                // A handled Enter is not processed any further by the form.
                e.Handled = true;
            }
        }

        private void DPatientView_KeyUp(object sender, KeyEventArgs e)
        {
            // Each screen capture of a record is audited.
            if (e.KeyCode == Keys.PrintScreen)
            {
                // The audit entry records the print screen together with the patient's DFN.
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Patient View ", Patient.DFN.ToString());
            }
        }

        private void DPatientView_ResizeBegin(object sender, EventArgs e)
        {
            // Layout is suspended for the whole drag and resumed in ResizeEnd.
            SuspendLayout();
            DPatientView_Fill_Panel.SuspendLayout();
        }

        private void DPatientView_ResizeEnd(object sender, EventArgs e)
        {
            // The panel is resumed before the form, the reverse of ResizeBegin, and both lay out
            // again at once because true is passed.
            DPatientView_Fill_Panel.ResumeLayout(true);
            ResumeLayout(true);
        }

        #endregion

        #region Tab combos

        private void cboBPPromptFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Before the first load RefreshTxPrompts reads the filter itself.
            if (ugdTxPrompts.DataSource == null)
            {
                return;
            }
            // Update repaints the form's invalid areas at once, so the new choice shows before the
            // reload runs.
            Update();
            ugdTxPrompts.Tag = "Refresh";
            RefreshTxPrompts();
        }

        private void cboConsultsTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Binding the list in RefreshConsults also raises this; that first load is its own.
            if (ugdConsults.DataSource == null)
            {
                return;
            }
            Update();
            ugdConsults.Tag = "Refresh";
            RefreshConsults();
        }

        private void cboOrdersTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Before the first load of the orders grid, RefreshOrders reads the time frame itself.
            if (ugdOrders.DataSource == null)
            {
                return;
            }
            Update();
            ugdOrders.Tag = "Refresh";
            RefreshOrders();
        }

        private void cboDocumentTimeFrame_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the combo's Tag is set, a change of selection is ignored as well as before the
            // first load.
            if (cboDocumentTimeFrame.Tag != null || ugdDocuments.DataSource == null)
            {
                return;
            }
            Update();
            ugdDocuments.Tag = "Refresh";
            RefreshDocumentTab();
        }

        private void cboPastEventsCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ugdPastEvents.DataSource == null)
            {
                return;
            }
            // "Open" shows the events still open and "Close" the closed ones, by the STATE of
            // each event history row (BTPW GET PATIENT EVENT HISTORY).
            m_dsPatientView.Tables["tmp_dtPastEvents"].DefaultView.RowFilter = "STATE = '" + (cboPastEventsCategory.Text == "Open" ? "OPEN" : "CLOSED") + "'";
            // The filter changes the visible rows, so the status bar counts are updated.
            iCareUtilities.UpdateStatusBarRowCounts(ugdPastEvents, ustsPastEvents);
        }

        #endregion

        #region Reminder groups

        private void clstClinicalGroup_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Checks made while RefreshReminders fills the list are not user choices.
            if (clstClinicalGroup.Tag != null || ugdReminders.DataSource == null)
            {
                return;
            }
            // CheckedItems changes only after this event, so the grid is refiltered afterwards.
            BeginInvoke((MethodInvoker)ApplyReminderGroups);
        }

        private void clstClinicalGroup_SelectedValueChanged(object sender, EventArgs e)
        {
            // Repaints the list at once, so the new selection shows right away.
            clstClinicalGroup.Update();
        }

        private void clstClinicalGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies the checked groups again.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                // No check is pending here, so the groups are applied at once rather than
                // deferred.
                ApplyReminderGroups();
            }
        }

        /// <summary>
        /// Reloads the reminders with the groups now checked; RefreshReminders builds the filter.
        /// </summary>
        private void ApplyReminderGroups()
        {
            // Before the first reminders load there is nothing to filter.
            if (ugdReminders.DataSource == null)
            {
                return;
            }
            ugdReminders.Tag = "Refresh";
            RefreshReminders();
        }

        #endregion
    }
}

/*
 * Handles the panel view's form, toolbar, tab, filter-control and grid events. Clicks on the
 * per-tab toolbars pass through ForwardTabToolClick, which maps their keys to the main menu's
 * keys, and then through ClickMainTool into utbmPanelView_ToolClick, so one handler acts on every
 * tool. The background worker bw1 is shared state: while it is busy, tab changes are cancelled and
 * the status bar's Cancel panel can stop it. A grid's Tag serves as a load marker: a grid with no
 * DataSource, no Tag or the Tag "Refresh" is loaded again when its tab is shown. The queued events
 * filter lists are bound to tables in m_dsPanelView that are rebuilt after each choice.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalvoZa.iCare.Authorization;
using GalvoZa.iCare.Layout;
using iCareCore.Logging;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace GalvoZa.iCare
{
    public partial class DPanelView : Form
    {
        #region Form

        private void DPanelView_Load(object sender, EventArgs e)
        {
            UpdateWindowTitle();
        }

        private void DPanelView_KeyUp(object sender, KeyEventArgs e)
        {
            // A screen print of patient data is audited.
            if (e.KeyCode == Keys.PrintScreen)
            {
                // Nothing here cancels the key; the handler only adds an audit record tied to
                // Panel.PanelID.
                iCareUtilities.WriteToAuditLog("P", "C", "iCare Print Screen, Panel View ", Panel.PanelID);
            }
        }

        private void DPanelView_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowPanelViewHelp();
            // Marking the request handled keeps WinForms from passing it on to the parent control,
            // so only the panel view help opens.
            hlpevent.Handled = true;
        }

        /// <summary>
        /// The hidden Cancel button is the Esc key of the view: it closes it (the close asks to
        /// save changes).
        /// </summary>
        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ubtnProperties_Click(object sender, EventArgs e)
        {
            PanelProperties();
        }

        private void _DPanelView_Toolbars_Dock_Area_Top_Click(object sender, EventArgs e)
        {
            // A click on the empty part of the menu bar gives the view the focus.
            Select();
        }

        /// <summary>
        /// "Cancel" stops the load in progress; "Restart" loads the tab again.
        /// </summary>
        private void ustsPanelView_ButtonClick(object sender, PanelEventArgs e)
        {
            // The status bar panel keyed "Cancel" serves as two buttons, and its Text decides
            // which one: "Restart" reloads the tab, and any other text cancels. Clicks on other
            // panels are ignored.
            if (e.Panel.Key != "Cancel")
            {
                return;
            }
            if (e.Panel.Text == "Restart")
            {
                // A restart while bw1 is still running is ignored, so a second load never starts
                // on top of one in progress.
                if (!bw1.IsBusy)
                {
                    // Going through ClickMainTool runs the same path as the menu's Refresh Tab.
                    // Because no original args are passed, nothing happens if the main menu lacks
                    // that key.
                    ClickMainTool("Refresh Tab", null);
                }
            }
            else if (bw1.IsBusy)
            {
                // CancelAsync only requests a stop, and the worker ends when it checks for
                // cancellation. The status text stays "Cancelling..." until the worker finishes.
                bw1.CancelAsync();
                ustsPanelView.Panels["Status"].Text = "Cancelling...";
            }
        }

        #endregion

        #region Toolbars

        /// <summary>
        /// Runs a main menu tool by key; a key the main menu lacks runs with the tool clicked.
        /// </summary>
        private void ClickMainTool(string strKey, ToolClickEventArgs eOriginal)
        {
            // The lookup is in the main menu's tool collection only.
            if (utbmPanelView.Tools.Exists(strKey))
            {
                // Fresh args are built around the main menu's own tool instance, so the handler
                // sees that tool's key and shared properties rather than the tab toolbar's copy.
                utbmPanelView_ToolClick(utbmPanelView, new ToolClickEventArgs(utbmPanelView.Tools[strKey], null));
            }
            else if (eOriginal != null)
            {
                // Fallback: the original args carry the tab toolbar's tool itself, so a tool found
                // only on a tab still reaches the main handler.
                utbmPanelView_ToolClick(utbmPanelView, eOriginal);
            }
        }

        /// <summary>
        /// The tab toolbars carry the main menu's tools; the few whose keys differ are mapped to
        /// the main menu's key for the tab.
        /// </summary>
        private void ForwardTabToolClick(ToolClickEventArgs e, string strLayoutKey, string strEventsKind)
        {
            // The key starts as the tab tool's key and stays unchanged when no case below matches.
            string strKey = e.Tool.Key;
            switch (strKey)
            {
                case "Refresh":
                case "Register Refresh":
                case "Register Reminders Refresh":
                    strKey = "Refresh Tab";
                    break;
                case "Layout":
                    strKey = strLayoutKey;
                    break;
                case "Update":
                    strKey = "Register Update";
                    break;
                case "Pending":
                    strKey = "Pend Event";
                    break;
                case "Diagnostic Tags Help":
                    strKey = "Diagnostic Tag Glossary";
                    break;
                case "Add":
                    // The result depends on the tab shown. On the Diagnostic Tags tab "Add"
                    // becomes "DT Add Tag"; on any other tab it becomes "Add Patient".
                    strKey = utcPanelView.ActiveTab.Key == "Diagnostic Tags" ? "DT Add Tag" : "Add Patient";
                    break;
                case "Remove":
                    strKey = "Remove Patient";
                    break;
                case "CopyGPRAPatients":
                    strKey = "Copy Patient(s)";
                    break;
                case "Batch Process":
                    // Only the kind "Tracked" gives "Tracked Batch Process". Every other kind,
                    // including the empty string passed by most tabs, gives "Queued Batch
                    // Process".
                    strKey = strEventsKind == "Tracked" ? "Tracked Batch Process" : "Queued Batch Process";
                    break;
                case "Accept":
                    // Accept and Not Accept are remapped only on the queued events tab. Elsewhere
                    // they keep their own key and are handled by the test below.
                    if (strEventsKind == "Queued") strKey = "Track Event";
                    break;
                case "Not Accept":
                    if (strEventsKind == "Queued") strKey = "Don't Track Event";
                    break;
            }

            // A tool the main menu does not carry (a register report) keeps its own Tag.
            if (strKey == e.Tool.Key && (!utbmPanelView.Tools.Exists(strKey) || e.Tool.SharedProps.Tag != null))
            {
                utbmPanelView_ToolClick(utbmPanelView, e);
                return;
            }
            ClickMainTool(strKey, e);
        }

        private void utbmAlerts_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The empty layout key means "Layout" maps to an empty key. ClickMainTool then runs
            // the original args unless the main menu has a tool with an empty key.
            ForwardTabToolClick(e, string.Empty, string.Empty);
        }

        private void utbmConsults_ToolClick(object sender, ToolClickEventArgs e)
        {
            ForwardTabToolClick(e, "Consults Layout", string.Empty);
        }

        private void utbmDefinitionDetails_ToolClick(object sender, ToolClickEventArgs e)
        {
            ForwardTabToolClick(e, "Definition Details Layout", string.Empty);
        }

        private void utbmDiagnosticTags_ToolClick(object sender, ToolClickEventArgs e)
        {
            ForwardTabToolClick(e, string.Empty, string.Empty);
        }

        private void utbmGPRAAgg_ToolClick(object sender, ToolClickEventArgs e)
        {
            ForwardTabToolClick(e, string.Empty, string.Empty);
        }

        private void utbmGPRA_ToolClick(object sender, ToolClickEventArgs e)
        {
            ForwardTabToolClick(e, "GPRA Layout", string.Empty);
        }

        private void utbmRemindersAgg_ToolClick(object sender, ToolClickEventArgs e)
        {
            ForwardTabToolClick(e, string.Empty, string.Empty);
        }

        private void utbmTrackedEvents_ToolClick(object sender, ToolClickEventArgs e)
        {
            // "Tracked" is the only kind that sends Batch Process to the tracked variant and
            // leaves Accept and Not Accept unmapped.
            ForwardTabToolClick(e, "Tracked Events Layout", "Tracked");
        }

        private void utbmPlannedEvents_ToolClick(object sender, ToolClickEventArgs e)
        {
            ForwardTabToolClick(e, "Planned Events Layout", string.Empty);
        }

        private void utbmMyMeasures_ToolClick(object sender, ToolClickEventArgs e)
        {
            ForwardTabToolClick(e, "My Measures Layout", string.Empty);
        }

        private void utbmOrders_ToolClick(object sender, ToolClickEventArgs e)
        {
            ForwardTabToolClick(e, "Orders Layout", string.Empty);
        }

        private void utbmQueuedEvents_ToolClick(object sender, ToolClickEventArgs e)
        {
            // "Queued" maps Accept and Not Accept to Track Event and Don't Track Event.
            ForwardTabToolClick(e, "Queued Events Layout", "Queued");
        }

        private void utbmReferrals_ToolClick(object sender, ToolClickEventArgs e)
        {
            ForwardTabToolClick(e, "Referrals Layout", string.Empty);
        }

        private void utbmRegisterReminders_ToolClick(object sender, ToolClickEventArgs e)
        {
            ForwardTabToolClick(e, string.Empty, string.Empty);
        }

        private void utbmRegisterSpecificData_ToolClick(object sender, ToolClickEventArgs e)
        {
            ForwardTabToolClick(e, "Register Layout", string.Empty);
        }

        private void utbmReminders_ToolClick(object sender, ToolClickEventArgs e)
        {
            ForwardTabToolClick(e, "Reminders Layout", string.Empty);
        }

        /// <summary>
        /// While the patient search box is edited, Ctrl+C, Ctrl+X and Ctrl+V edit its text instead
        /// of copying, cutting or pasting patients.
        /// </summary>
        private void utbmPanelView_BeforeShortcutKeyProcessed(object sender, BeforeShortcutKeyProcessedEventArgs e)
        {
            // The cast assumes the tool "txtPatientSearch" exists and is a TextBoxTool; a missing
            // tool or another tool type throws. When the box is not being edited, every shortcut
            // runs as usual.
            if (!((TextBoxTool)utbmPanelView.Tools["txtPatientSearch"]).IsInEditMode)
            {
                return;
            }
            switch (e.Tool.Key)
            {
                case "Copy Patient(s)":
                case "Cut Patient(s)":
                case "Paste Patient(s)":
                    // Only the three patient clipboard tools are stopped. Any other shortcut still
                    // runs its tool while the box is being edited.
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Enter in the patient search box finds the text in the tab shown.
        /// </summary>
        private void utbmPanelView_ToolKeyDown(object sender, ToolKeyEventArgs e)
        {
            if (e.Tool.Key == "txtPatientSearch" && e.KeyCode == Keys.Enter)
            {
                // Marking the key handled keeps Enter from being processed further once the search
                // has been started.
                e.Handled = true;
                PanelQuickSearch(false);
            }
        }

        /// <summary>
        /// The Mail Merge window's Instructions tool shows the mail merge glossary.
        /// </summary>
        private void ToolBarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Any tool other than Instructions on these toolbars is ignored here.
            if (e.Tool.Key != "Instructions")
            {
                return;
            }
            // The sender is the toolbars manager of the window that raised the click. If that
            // manager is not docked in a DGridView, the glossary text is empty and the dialog is
            // owned by this view instead.
            UltraToolbarsManager utbm = (UltraToolbarsManager)sender;
            DGridView dGridView = utbm.DockWithinContainer as DGridView;
            string strText = dGridView == null ? string.Empty : dGridView.GlossaryText;
            using (DTextView tv = new DTextView("RPMS iCare - Mail Merge Instructions", strText, false))
            {
                // ShowDialog does not dispose the form when it closes, so the using block releases
                // the dialog afterwards.
                tv.ShowDialog(dGridView ?? (IWin32Window)this);
            }
        }

        /// <summary>
        /// A context menu opened over a row that is not selected acts on that row alone.
        /// </summary>
        private static void SelectRowUnderMouse(UltraGrid ugd, BeforeToolDropdownEventArgs e)
        {
            // The selection changes only when the menu was opened from this grid; menus opened
            // from anywhere else leave it untouched.
            if (e.SourceControl != ugd)
            {
                return;
            }
            // The cursor's screen position is converted to grid client coordinates and hit-tested
            // against the grid's UI element tree.
            UIElement uiElement = ugd.DisplayLayout.UIElement.ElementFromPoint(ugd.PointToClient(Cursor.Position));
            if (uiElement != null)
            {
                // Passing true also searches parent elements, so a hit on a cell or a row selector
                // still yields its row.
                UltraGridRow row = (UltraGridRow)uiElement.GetContext(typeof(UltraGridRow), true);
                // A row that is already selected keeps the current selection, so a menu opened
                // over one of several selected rows acts on all of them.
                if (row != null && !row.Selected)
                {
                    ugd.Selected.Rows.Clear();
                    ugd.ActiveRow = row;
                    row.Selected = true;
                    // Making the row the pivot item sets it as the anchor for a later Shift-click
                    // range selection.
                    ugd.SetPivotItem(row, false);
                }
            }
        }

        private void Flags_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            SelectRowUnderMouse(ugdAlerts, e);
            // The flag actions are enabled after the selection is fixed, so the menu items match
            // the row now under the mouse.
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmAlerts);
        }

        private void Patients_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            SelectRowUnderMouse(ugdPatients, e);
        }

        #endregion

        #region Tabs

        /// <summary>
        /// No other tab is chosen while a tab change or a load is in progress. The layout is
        /// suspended until the change handler resumes it.
        /// </summary>
        private void utcPanelView_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            // The cancel returns before SuspendLayout, so layout is suspended only when the change
            // actually goes ahead. Each suspension needs the matching resume in the change
            // handler.
            if (TabChangeProcessing || bw1.IsBusy)
            {
                e.Cancel = true;
                return;
            }
            utcPanelView.SuspendLayout();
        }

        private void utcRegister_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            // The register sub-tabs are also locked while bw1 is busy. Unlike the main tabs, they
            // suspend no layout.
            if (bw1.IsBusy)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Loads the register sub-tab chosen, when a register is chosen and the grid is not loaded.
        /// </summary>
        private void utcRegister_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // With no tab or no register chosen (index -1), nothing loads and the status bar is
            // left as it is.
            if (e.Tab == null || cboRegisters.SelectedIndex == -1)
            {
                return;
            }
            if (e.Tab.Key == "Main")
            {
                // A reload happens when the grid was never bound, has no Tag, or was marked
                // "Refresh". Any other Tag counts as loaded and current, so only the status bar is
                // updated.
                if (ugdRegisterMain.DataSource == null || ugdRegisterMain.Tag == null || ugdRegisterMain.Tag.ToString() == "Refresh")
                {
                    RefreshRegisterMain();
                }
                // The layout type comes from the chosen register's REGISTER column through
                // TitleToViewLayoutType; the reminders sub-tab reports Unknown instead.
                iCareUtilities.UpdateStatusBarLayout(((DataRowView)cboRegisters.SelectedItem)["REGISTER"].ToString().TitleToViewLayoutType(), Panel, ustsPanelView);
                iCareUtilities.UpdateStatusBarRowCounts(ugdRegisterMain, ustsPanelView);
            }
            else
            {
                // Every key other than "Main" is treated as the register reminders sub-tab.
                if (ugdRegisterReminders.DataSource == null || ugdRegisterReminders.Tag == null || ugdRegisterReminders.Tag.ToString() == "Refresh")
                {
                    RefreshRegisterReminders();
                }
                iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.Unknown, Panel, ustsPanelView);
                iCareUtilities.UpdateStatusBarRowCounts(ugdRegisterReminders, ustsPanelView);
            }
        }

        private void utcEventTrackingOptions_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            if (bw1.IsBusy)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Loads the CMET list chosen when it is not loaded yet or was marked for refresh.
        /// </summary>
        private void utcEventTrackingOptions_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // These sub-tabs load only while the main CMET tab is shown, so a sub-tab change made
            // while another main tab is shown loads nothing.
            if (e.Tab == null || utcPanelView.SelectedTab == null || utcPanelView.SelectedTab.Key != "CMET")
            {
                return;
            }
            // A key other than the three below does nothing and leaves the status bar unchanged.
            switch (e.Tab.Key)
            {
                case "Queued Events":
                    if (ugdQueuedEvents.DataSource == null || ugdQueuedEvents.Tag == null || ugdQueuedEvents.Tag.ToString() == "Refresh")
                    {
                        RefreshQueuedEvents();
                    }
                    iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsPanelView);
                    iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.CMETQueuedEvents, Panel, ustsPanelView);
                    break;
                case "Tracked Events":
                    if (ugdTrackedEvents.DataSource == null || ugdTrackedEvents.Tag == null || ugdTrackedEvents.Tag.ToString() == "Refresh")
                    {
                        RefreshTrackedEvents();
                    }
                    iCareUtilities.UpdateStatusBarRowCounts(ugdTrackedEvents, ustsPanelView);
                    iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.CMETTrackedEvents, Panel, ustsPanelView);
                    break;
                case "Planned Events":
                    if (ugdPlannedEvents.DataSource == null || ugdPlannedEvents.Tag == null || ugdPlannedEvents.Tag.ToString() == "Refresh")
                    {
                        RefreshPlannedEvents();
                    }
                    iCareUtilities.UpdateStatusBarRowCounts(ugdPlannedEvents, ustsPanelView);
                    iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.CMETPlannedEvents, Panel, ustsPanelView);
                    break;
            }
        }

        #endregion

        #region Combos and lists

        private void cboFlagView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After the filter is applied, the selection is reset and the first row is selected
            // when the grid has rows. This way the flag actions and counts reflect the new filter
            // rather than a row chosen under the old one.
            SetPanelFlagFilter();
            ugdAlerts.Selected.Rows.Clear();
            if (ugdAlerts.Rows.Count > 0)
            {
                SelectFirstRow(ugdAlerts);
            }
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmAlerts);
            iCareUtilities.UpdateStatusBarRowCounts(ugdAlerts, ustsPanelView);
        }

        /// <summary>
        /// Loads the definition details of the group chosen. While the combo is being bound
        /// ("Initializing") only a single group loads at once; the first real choice clears the
        /// marker.
        /// </summary>
        private void cboDefinitionDetailsGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means nothing is chosen, so nothing loads.
            if (cboDefinitionDetailsGroup.SelectedIndex == -1)
            {
                return;
            }
            // The marker is cleared on the first choice with an index, so for this and every later
            // choice the combo's Tag is null when the details load.
            if (cboDefinitionDetailsGroup.Tag != null && cboDefinitionDetailsGroup.Tag.ToString() == "Initializing")
            {
                cboDefinitionDetailsGroup.Tag = null;
            }

            // Each group has its own columns, so the reset snapshot of the previous group is
            // dropped.
            if (ugdDefinitionDetails.Layouts.Exists("DesignTime"))
            {
                ugdDefinitionDetails.Layouts.Remove(ugdDefinitionDetails.Layouts["DesignTime"]);
            }
            RefreshDefinitionDetails();
        }

        /// <summary>
        /// Choosing tags in the list reloads the diagnostic tags for the tags checked.
        /// </summary>
        private void clbTags_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A choice made with nothing selected, or while bw1 is busy, is dropped and not
            // queued; a second load never starts over a running one.
            if (clbTags.SelectedIndex == -1 || bw1.IsBusy)
            {
                return;
            }
            // This is the same "Refresh" marker the tab handlers test. It is set before the call
            // so the grid counts as stale.
            ugdDiagnosticTags.Tag = "Refresh";
            RefreshDiagnosticTags();
        }

        #endregion

        #region Queued events filters

        private void ubtnGetQueuedEvents_Click(object sender, EventArgs e)
        {
            RefreshQueuedEvents();
        }

        /// <summary>
        /// Puts the saved queued events filters back into the filter controls without loading.
        /// </summary>
        private void ubtnRestoreQueued_Click(object sender, EventArgs e)
        {
            // The previous Tag is kept so it can be restored after the call.
            object oTag = ugdQueuedEvents.Tag;
            ugdQueuedEvents.Tag = "Initializing";
            try
            {
                RefreshQueuedEvents();
            }
            finally
            {
                // The finally block restores the grid's earlier marker even if the refresh throws,
                // so a "Refresh" or loaded state is not lost.
                ugdQueuedEvents.Tag = oTag;
            }
        }

        /// <summary>
        /// Saves the queued events filters as the user's default for panels (preference type PQ,
        /// the one RefreshQueuedEvents reads).
        /// </summary>
        private void ubtnSaveQueuedPreferences_Click(object sender, EventArgs e)
        {
            string strParms = string.Empty;
            strParms = AppendEventParm(strParms, "CAT", ListBoxIENs(lbQueuedCategory));
            // Both checks must pass: a combo with no choice, or with no value behind its choice,
            // adds no STATUS.
            if (cboQueuedEventsStatus.SelectedIndex != -1 && cboQueuedEventsStatus.SelectedValue != null)
            {
                strParms = AppendEventParm(strParms, "STATUS", cboQueuedEventsStatus.SelectedValue.ToString());
            }
            if (cboQueuedEventsTimeFrame.SelectedIndex != -1 && cboQueuedEventsTimeFrame.SelectedValue != null)
            {
                strParms = AppendEventParm(strParms, "TMFRAME", cboQueuedEventsTimeFrame.SelectedValue.ToString());
            }
            string strCommunities = ListBoxIENs(lbQueuedEventsCommunity);
            // With an empty community list, none of COMMTYP, COMM or COMMTX is sent.
            if (strCommunities.Length > 0)
            {
                if (radQueuedCommunitybyName.Checked)
                {
                    // With no community type chosen, the table name is empty. It maps to "C", like
                    // every type other than AllCommunities.
                    string strTable = cboQueuedCommunityType.SelectedItem == null ? string.Empty : ((DataRowView)cboQueuedCommunityType.SelectedItem)["TABLE"].ToString();
                    strParms = AppendEventParm(strParms, "COMMTYP", strTable == "AllCommunities" ? "A" : "C");
                    strParms = AppendEventParm(strParms, "COMM", strCommunities);
                }
                else
                {
                    // In taxonomy mode the IENs go under COMMTX and no type is sent.
                    strParms = AppendEventParm(strParms, "COMMTX", strCommunities);
                }
            }

            // With no filters set, the command ends right after the last caret.
            string rpcCmd = "BTPW SET CMET PREFS^PQ^" + strParms;
            LogService.LogInfo("Saving User Preferences, CMET, Panel Events with RPC call: " + rpcCmd);
            DataTable dtResult = iCareDocumentManager.Current.RPMSDataTable(rpcCmd, "tmp_Events");
            // The save counts as successful only when the first result row has RESULT equal to 1;
            // no rows or any other value shows the error.
            if (dtResult.Rows.Count == 0 || iCareUtilities.RowToValInt(dtResult.Rows[0], "RESULT") != 1)
            {
                MessageBox.Show(this, "Error: Unable to save user preferences, please try again later.");
                return;
            }
            MessageBox.Show(this, "The Events filters were saved as your default.", "RPMS iCare");
        }

        private static string AppendEventParm(string strParms, string strName, string strValue)
        {
            // An empty value leaves out both name and value, so "NAME=" pairs with nothing after
            // them are never sent.
            if (strValue.Length == 0)
            {
                return strParms;
            }
            if (strParms.Length > 0)
            {
                strParms += "\u001C";
            }
            return strParms + strName + "=" + strValue;
        }

        /// <summary>
        /// The IENs of all items of a filter list, joined by GS.
        /// </summary>
        private static string ListBoxIENs(ListBox lb)
        {
            string strIENs = string.Empty;
            // Items that are not DataRowView are skipped. An empty list returns the empty string,
            // which AppendEventParm then leaves out.
            foreach (object oItem in lb.Items)
            {
                DataRowView drv = oItem as DataRowView;
                if (drv == null)
                {
                    continue;
                }
                strIENs += (strIENs.Length == 0 ? "" : "\u001D") + drv["IEN"].ToString();
            }
            return strIENs;
        }

        /// <summary>
        /// Chooses the event categories of the filter.
        /// </summary>
        private void ubtnEditQueuedCategory_Click(object sender, EventArgs e)
        {
            // The current IENs are passed to the dialog as its preselection. The cast assumes
            // every item is a DataRowView, unlike ListBoxIENs, which skips other items.
            string[] arSelected = new string[lbQueuedCategory.Items.Count];
            for (int i = 0; i < lbQueuedCategory.Items.Count; i++)
            {
                arSelected[i] = ((DataRowView)lbQueuedCategory.Items[i])["IEN"].ToString();
            }
            using (DValAddRemove editForm = new DValAddRemove("EventsCategory", arSelected))
            {
                // Closing the dialog any other way than OK leaves the list as it was.
                if (editForm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The category table is copied into the dataset on first use and reused after
                // that, so edits here never touch the shared global table.
                if (m_dsPanelView.Tables.IndexOf("EventsCategory") == -1)
                {
                    m_dsPanelView.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventsCategory", false).Copy());
                }
                // The list is unbound before its table is removed from the dataset, so it is never
                // bound to a table that no longer belongs to it.
                lbQueuedCategory.DataSource = null;
                if (m_dsPanelView.Tables.IndexOf("SelectedQueuedCategory") != -1)
                {
                    m_dsPanelView.Tables.Remove("SelectedQueuedCategory");
                }
                // Clone copies the schema, primary key included, but no rows. Rows.Find needs that
                // primary key on EventsCategory; IENs it cannot find are skipped.
                DataTable tbl = m_dsPanelView.Tables["EventsCategory"].Clone();
                tbl.TableName = "SelectedQueuedCategory";
                m_dsPanelView.Tables.Add(tbl);
                // GetUpperBound(0) is the length minus one, so an empty selection imports nothing
                // and leaves the list empty.
                for (int i = 0; i <= editForm.SelectedArray.GetUpperBound(0); i++)
                {
                    DataRow selectedRow = m_dsPanelView.Tables["EventsCategory"].Rows.Find(editForm.SelectedArray[i].ToString());
                    if (selectedRow != null)
                    {
                        tbl.ImportRow(selectedRow);
                    }
                }
                // The display shows Column1 and the value is IEN; IEN is the column that
                // ListBoxIENs and the preselection read back.
                lbQueuedCategory.DisplayMember = "Column1";
                lbQueuedCategory.ValueMember = "IEN";
                lbQueuedCategory.DataSource = tbl.DefaultView;
                lbQueuedCategory.ClearSelected();
            }
        }

        /// <summary>
        /// Chooses the communities (by name, of the type in the combo) or community taxonomies of
        /// the filter. Creating a taxonomy is offered once more than one community is chosen.
        /// </summary>
        private void ubtnQueuedEventsCommunity_Click(object sender, EventArgs e)
        {
            string[] arSelected = new string[lbQueuedEventsCommunity.Items.Count];
            for (int i = 0; i < lbQueuedEventsCommunity.Items.Count; i++)
            {
                arSelected[i] = ((DataRowView)lbQueuedEventsCommunity.Items[i])["IEN"].ToString();
            }

            if (radQueuedCommunitybyName.Checked)
            {
                // With no community type chosen, the dialog opens on the "Communities" table.
                string strTableName = cboQueuedCommunityType.SelectedItem == null ? "Communities" : ((DataRowView)cboQueuedCommunityType.SelectedItem)["TABLE"].ToString();
                // The dialog also gets the combo's whole type table, so the user can switch
                // community type inside it.
                using (DValAddRemove editForm = new DValAddRemove(strTableName, (DataTable)cboQueuedCommunityType.DataSource, arSelected))
                {
                    if (editForm.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    // If the user switched type in the dialog, the combo is moved to the row whose
                    // TABLE matches. The loop does not stop at the first match, so the last match
                    // wins; if no row matches, the index is left as it was.
                    if (strTableName != editForm.TableName)
                    {
                        strTableName = editForm.TableName;
                        // The combo's Tag holds "Synchronizing" only while its index is set here,
                        // and it is cleared right after.
                        cboQueuedCommunityType.Tag = "Synchronizing";
                        for (int i = 0; i < cboQueuedCommunityType.Items.Count; i++)
                        {
                            if (((DataRowView)cboQueuedCommunityType.Items[i])["TABLE"].ToString() == strTableName)
                            {
                                cboQueuedCommunityType.SelectedIndex = i;
                            }
                        }
                        cboQueuedCommunityType.Tag = null;
                    }
                    FillSelectedList(strTableName, "SelectedQueuedCommunity", editForm.SelectedArray, "Column1");
                    // The create button is enabled only for two or more communities, and only this
                    // by-name path updates it.
                    ubtnQueuedEventsCreate.Enabled = m_dsPanelView.Tables["SelectedQueuedCommunity"].Rows.Count > 1;
                }
            }
            else
            {
                using (DValAddRemove editForm = new DValAddRemove("CommunityTaxonomies", arSelected))
                {
                    if (editForm.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    // In taxonomy mode the list shows COMM_TAX_NAME, and the create button keeps
                    // its current state.
                    FillSelectedList("CommunityTaxonomies", "SelectedQueuedCommunityTaxonomy", editForm.SelectedArray, "COMM_TAX_NAME");
                }
            }
        }

        /// <summary>
        /// Shows in the community list the rows of a table whose IENs were chosen.
        /// </summary>
        private void FillSelectedList(string strTableName, string strSelectedTable, string[] arSelected, string strDisplayMember)
        {
            // Both community modes fill the same list box, so it shows whichever of communities or
            // taxonomies was filled last.
            if (m_dsPanelView.Tables.IndexOf(strTableName) == -1)
            {
                m_dsPanelView.Tables.Add(iCareUtilities.RPMSGetGlobalTable(strTableName, false).Copy());
            }
            lbQueuedEventsCommunity.DataSource = null;
            if (m_dsPanelView.Tables.IndexOf(strSelectedTable) != -1)
            {
                m_dsPanelView.Tables.Remove(strSelectedTable);
            }
            DataTable tbl = m_dsPanelView.Tables[strTableName].Clone();
            tbl.TableName = strSelectedTable;
            m_dsPanelView.Tables.Add(tbl);
            // As with categories, Rows.Find needs a primary key on the source table, and unknown
            // IENs are skipped.
            for (int i = 0; i <= arSelected.GetUpperBound(0); i++)
            {
                DataRow selectedRow = m_dsPanelView.Tables[strTableName].Rows.Find(arSelected[i]);
                if (selectedRow != null)
                {
                    tbl.ImportRow(selectedRow);
                }
            }
            lbQueuedEventsCommunity.DisplayMember = strDisplayMember;
            lbQueuedEventsCommunity.ValueMember = "IEN";
            lbQueuedEventsCommunity.DataSource = tbl.DefaultView;
            lbQueuedEventsCommunity.ClearSelected();
        }

        /// <summary>
        /// Creates a community taxonomy from the communities chosen and filters on it from then
        /// on.
        /// </summary>
        private void ubtnQueuedEventsCreate_Click(object sender, EventArgs e)
        {
            // Either key is enough. With neither, only the message shows and nothing else changes.
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            using (DGenEditForm editTaxForm = new DGenEditForm())
            {
                editTaxForm.Text = "Create/Update Community Taxonomy";
                editTaxForm.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
                editTaxForm.GenEditControl.ExternalRPCText.FormType = "Community Taxonomy";
                editTaxForm.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Community Taxonomy^O";
                editTaxForm.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE COMM TAXONOMY";
                editTaxForm.GenEditControl.FormDataTable = null;
                // InitializeForm runs after FormDataTable is set to null and before the first row
                // is written below; the preset relies on this call having produced a table with a
                // row.
                editTaxForm.GenEditControl.InitializeForm();

                string strCommunities = ListBoxIENs(lbQueuedEventsCommunity);
                if (strCommunities.Length > 0)
                {
                    // The list's IENs, joined as ListBoxIENs joins them, are preset into AMQQCOMM.
                    // With an empty list the field keeps whatever InitializeForm put there.
                    editTaxForm.GenEditControl.FormDataTable.Rows[0]["AMQQCOMM"] = strCommunities;
                }

                // Only Cancel stops here; any other result is taken as a saved taxonomy.
                if (editTaxForm.ShowDialog(this) == DialogResult.Cancel)
                {
                    return;
                }

                // The name read back from AMQQTNAR is used below to find the new taxonomy.
                string strTaxName = iCareUtilities.RowToValStr(editTaxForm.GenEditControl.FormDataTable.Rows[0], "AMQQTNAR");
                MessageBox.Show("Community Taxonomy, " + strTaxName + ", successfully saved.\nThe filter definition will be updated to reflect the use of a taxonomy\nrather than a list of communities.", "Community Taxonomy");

                if (m_dsPanelView.Tables.IndexOf("CommunityTaxonomies") != -1)
                {
                    m_dsPanelView.Tables.Remove("CommunityTaxonomies");
                }
                // The taxonomy table is fetched again, with true as the second argument unlike the
                // cached reads elsewhere. This copy replaces the dataset's copy, so the new
                // taxonomy is found in it.
                m_dsPanelView.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies", true).Copy());
                radQueuedCommunityByTaxonomy.Checked = true;

                string strIEN = string.Empty;
                // The match is on the exact name and the first match wins. If none matches, strIEN
                // stays empty and the list is filled with no rows.
                foreach (DataRow row in m_dsPanelView.Tables["CommunityTaxonomies"].Rows)
                {
                    if (iCareUtilities.RowToValStr(row, "COMM_TAX_NAME") == strTaxName)
                    {
                        strIEN = iCareUtilities.RowToValStr(row, "IEN");
                        break;
                    }
                }
                FillSelectedList("CommunityTaxonomies", "SelectedQueuedCommunityTaxonomy", strIEN.Length > 0 ? new string[] { strIEN } : new string[0], "COMM_TAX_NAME");
            }
        }

        /// <summary>
        /// A collapsed filter box shows its header down its side, an open one across its top.
        /// </summary>
        private void uegbQueuedEventsOptions_ExpandedStateChanging(object sender, CancelEventArgs e)
        {
            // The changing event fires before the change, so Expanded still holds the old state.
            // False means the box is opening: the header goes across the top in regular 8.25 pt.
            // Otherwise it is collapsing: the header runs up the left side in bold 10.25 pt.
            if (uegbQueuedEventsOptions.Expanded == false)
            {
                uegbQueuedEventsOptions.HeaderPosition = GroupBoxHeaderPosition.TopCenter;
                uegbQueuedEventsOptions.VerticalTextOrientation = GroupBoxVerticalTextOrientation.Horizontal;
                uegbQueuedEventsOptions.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
            }
            else
            {
                uegbQueuedEventsOptions.HeaderPosition = GroupBoxHeaderPosition.MiddleLeft;
                uegbQueuedEventsOptions.VerticalTextOrientation = GroupBoxVerticalTextOrientation.VerticalBottomToTop;
                uegbQueuedEventsOptions.Font = new Font("Microsoft Sans Serif", 10.25f, FontStyle.Bold);
            }
        }

        #endregion

        #region Grids

        /// <summary>
        /// The cell under the mouse in a grid, or null.
        /// </summary>
        private static UltraGridCell CellUnderMouse(UltraGrid ugd)
        {
            // Before the grid has been laid out there is no UI element to hit-test, so null is
            // returned instead of throwing.
            if (ugd.DisplayLayout.UIElement == null)
            {
                return null;
            }
            UIElement uiElement = ugd.DisplayLayout.UIElement.ElementFromPoint(ugd.PointToClient(Cursor.Position));
            // Over a header, a row selector or empty space there is no cell context, so the result
            // is null.
            return uiElement == null ? null : uiElement.GetContext(typeof(UltraGridCell), true) as UltraGridCell;
        }

        /// <summary>
        /// A double click on a cell with linked detail shows the detail; on a row with a visit,
        /// the visit; otherwise the patient's record opens.
        /// </summary>
        private void ugd_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            UltraGrid ugd = (UltraGrid)sender;
            UltraGridCell ugCell = CellUnderMouse(ugd);
            // A column ABC counts as a link when the band also has ABC_HIDDEN and this row's
            // ABC_HIDDEN value is not empty. The row check makes sure the cell under the mouse
            // belongs to the row double-clicked.
            if (ugCell != null && ugCell.Row == e.Row && e.Row.Band.Columns.Exists(ugCell.Column.Key + "_HIDDEN")
                && iCareUtilities.UGCToStr(e.Row, ugCell.Column.Key + "_HIDDEN").Length > 0)
            {
                ViewLinkDetail(ugCell);
                return;
            }
            // A link comes first: a row with both a link and a visit shows the visit only when the
            // click was not on the linked cell.
            if (e.Row.Band.Columns.Exists("HIDE_VISIT_IEN") && iCareUtilities.UGCToStr(e.Row, "HIDE_VISIT_IEN").Length > 0)
            {
                ViewSelectedVisit(ugd);
                return;
            }
            // The fallback opens the selected patients, not only e.Row. Since a click selects its
            // row in ugd_BeforeCellActivate, the row double-clicked is among them.
            OpenSelectedPatients(ugd);
        }

        /// <summary>
        /// A double click on the result of a queued event shows the result; elsewhere the
        /// patient's record opens.
        /// </summary>
        private void ugdQueuedEvents_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            UltraGridCell ugCell = CellUnderMouse(ugdQueuedEvents);
            // Only the result column opens the result, and only when BTPWQRES_HIDDEN has a value;
            // everywhere else the patient opens.
            if (ugCell != null && ugCell.Column.Key == "BTPWQRES" && iCareUtilities.UGCToStr(e.Row, "BTPWQRES_HIDDEN").Length > 0)
            {
                ViewSelectedResult(ugdQueuedEvents);
                return;
            }
            OpenSelectedPatients(ugdQueuedEvents);
        }

        private void ugdTrackedEvents_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            UltraGridCell ugCell = CellUnderMouse(ugdTrackedEvents);
            // The tracked grid follows the same rule, using BTPWTRES and BTPWTRES_HIDDEN.
            if (ugCell != null && ugCell.Column.Key == "BTPWTRES" && iCareUtilities.UGCToStr(e.Row, "BTPWTRES_HIDDEN").Length > 0)
            {
                ViewSelectedResult(ugdTrackedEvents);
                return;
            }
            OpenSelectedPatients(ugdTrackedEvents);
        }

        /// <summary>
        /// Event rows: the sensitive mark on the name and the event icons for CHECK, N/A and
        /// TICKLER.
        /// </summary>
        private void ugdQueuedEvents_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            InitializeEventRow(e);
        }

        private void ugdTrackedEvents_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            InitializeEventRow(e);
        }

        private void InitializeEventRow(InitializeRowEventArgs e)
        {
            // Rows being initialized again after a refresh are skipped, so the image and value
            // lists are set once per row.
            if (e.ReInitialize)
            {
                return;
            }
            // Both columns must exist and SENS_FLAG must be exactly "Y". The mark is image 5 of
            // imageListAlerts.
            if (e.Row.Cells.Exists("PATIENT_NAME") && e.Row.Cells.Exists("SENS_FLAG") && iCareUtilities.UGCToStr(e.Row, "SENS_FLAG") == "Y")
            {
                e.Row.Cells["PATIENT_NAME"].Appearance.Image = imageListAlerts.Images[5];
                e.Row.Cells["PATIENT_NAME"].Appearance.ImageVAlign = VAlign.Middle;
            }
            // Without m_vlEvents, no event text is mapped to icons.
            if (m_vlEvents == null)
            {
                return;
            }
            foreach (UltraGridCell cell in e.Row.Cells)
            {
                // The value list is set on the column, so once one row shows CHECK or TICKLER the
                // whole column uses m_vlEvents. Columns that already have a value list are left
                // alone.
                if (cell.Column.ValueList == null && (cell.Text == "CHECK" || cell.Text == "TICKLER"))
                {
                    cell.Column.ValueList = m_vlEvents;
                }
            }
        }

        /// <summary>
        /// An aggregate result below its goal shows in bold red.
        /// </summary>
        private void ugdGPRAAgg_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Both the result and the goal columns must exist, and rows being initialized again
            // keep the appearance they already have.
            if (e.ReInitialize || !e.Row.Cells.Exists("PERCENT") || !e.Row.Cells.Exists("YEAR_CURRENT"))
            {
                return;
            }
            decimal decPercent;
            decimal decGoal;
            // TrimEnd removes trailing percent signs. Example: "45.2%" against a goal of "50%"
            // compares 45.2 with 50 and marks the cell. A result equal to the goal, or text that
            // does not parse such as a blank, keeps the default look.
            if (decimal.TryParse(e.Row.Cells["PERCENT"].Text.TrimEnd('%'), out decPercent)
                && decimal.TryParse(e.Row.Cells["YEAR_CURRENT"].Text.TrimEnd('%'), out decGoal)
                && decPercent < decGoal)
            {
                e.Row.Cells["PERCENT"].Appearance.ForeColor = Color.Red;
                e.Row.Cells["PERCENT"].Appearance.FontData.Bold = DefaultableBoolean.True;
            }
        }

        /// <summary>
        /// Tag and status codes show by name: the tag's name is also the key its patients are
        /// locked by. DIAG_CAT_IEN, which the designer band lacks, is read, not shown: the band
        /// shows the tag as TAG_NAME.
        /// </summary>
        private void ugdDiagnosticTags_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // With no bands bound yet there is nothing to map.
            if (ugdDiagnosticTags.DisplayLayout.Bands.Count == 0)
            {
                return;
            }
            UltraGridBand band = ugdDiagnosticTags.DisplayLayout.Bands[0];
            // The value list is built only when the column has none, so later layout events reuse
            // it. IEN values map to the text in Column1.
            if (band.Columns.Exists("DIAG_CAT_IEN") && band.Columns["DIAG_CAT_IEN"].ValueList == null)
            {
                band.Columns["DIAG_CAT_IEN"].ValueList = CodeValueList(iCareUtilities.RPMSGetGlobalTable("DxCats", false), "IEN", "Column1");
                band.Columns["DIAG_CAT_IEN"].Hidden = true;
            }
            if (band.Columns.Exists("STATUS") && band.Columns["STATUS"].ValueList == null)
            {
                // Status codes map through CODE to Column1, and the column stays visible.
                band.Columns["STATUS"].ValueList = CodeValueList(iCareUtilities.RPMSGetGlobalTable("TagStatuses", false), "CODE", "Column1");
            }
        }

        private static ValueList CodeValueList(DataTable dt, string strValueColumn, string strTextColumn)
        {
            ValueList vl = new ValueList();
            foreach (DataRow dr in dt.Rows)
            {
                // Each row becomes one item: its value comes from the value column and its display
                // text from the text column. Duplicate values are added as they are.
                vl.ValueListItems.Add(iCareUtilities.RowToValStr(dr, strValueColumn), iCareUtilities.RowToValStr(dr, strTextColumn));
            }
            return vl;
        }

        /// <summary>
        /// Register data is changed through Register Update, not in the grid.
        /// </summary>
        private void ugdRegisterSpecificData_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Every attempt to edit a cell is cancelled, whatever the cell.
            e.Cancel = true;
        }

        private void ugd_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            UpdateColOrder((UltraGrid)sender);
        }

        /// <summary>
        /// The indicator columns stay fixed at the left.
        /// </summary>
        private void ugd_BeforeColPosChanged(object sender, BeforeColPosChangedEventArgs e)
        {
            UltraGrid ugd = (UltraGrid)sender;
            UltraGridCell ugCell = CellUnderMouse(ugd);
            // The test is on the cell under the mouse when the move starts: it is cancelled when
            // the cursor is over a FLAG_INDICATOR or TICKLER_INDICATOR cell.
            if (ugCell != null && (ugCell.Column.Key == "FLAG_INDICATOR" || ugCell.Column.Key == "TICKLER_INDICATOR"))
            {
                e.Cancel = true;
            }
        }

        private void ugd_AfterSortChange(object sender, BandEventArgs e)
        {
            UpdateSortOrder((UltraGrid)sender);
        }

        private void ugd_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Filtering updates the status bar through the shared handler.
            iCareUtilities.AfterRowFilterChanged_Common((UltraGrid)sender, ustsPanelView);
        }

        private void ugd_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            UltraGrid ugd = (UltraGrid)sender;
            iCareUtilities.UpdateStatusBarRowCounts(ugd, ustsPanelView);
            // The alerts grid also updates its flag actions on every selection change, to keep
            // them matched to the selected flags.
            if (ugd == ugdAlerts)
            {
                iCareUtilities.EnableFlagActions(ugdAlerts, utbmAlerts);
            }
        }

        /// <summary>
        /// Cells are not activated: a click selects the whole row.
        /// </summary>
        private void ugd_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            UltraGrid ugd = (UltraGrid)sender;
            // Activation is always cancelled. The selection changes only on a plain click on an
            // unselected row, so Ctrl and Shift multi-select, and clicks inside the current
            // selection, keep the grid's own behavior.
            e.Cancel = true;
            if (!e.Cell.Row.Selected && (ModifierKeys & (Keys.Control | Keys.Shift)) == Keys.None)
            {
                ugd.Selected.Rows.Clear();
                e.Cell.Row.Selected = true;
                ugd.SetPivotItem(e.Cell.Row, false);
            }
        }

        private void ugd_BeforeCustomFilterDialog(object sender, BeforeCustomRowFilterDialogEventArgs e)
        {
            if (sender != null)
            {
                iCareUtilities.ugd_BeforeCustomFilterDialog_Common((UltraGrid)sender, e);
            }
        }

        /// <summary>
        /// A column with a value list offers no "(Custom)" filter.
        /// </summary>
        private void ugd_BeforeRowFilterDropDown(object sender, BeforeRowFilterDropDownEventArgs e)
        {
            // Only columns with a value list lose the option. Only the first item whose DataValue
            // text is "(Custom)" is removed.
            if (e.Column.ValueList != null)
            {
                for (int i = 0; i < e.ValueList.ValueListItems.Count; i++)
                {
                    if (e.ValueList.ValueListItems[i].DataValue.ToString() == "(Custom)")
                    {
                        e.ValueList.ValueListItems.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        private void ugdReminders_BeforeRowFilterDropDown(object sender, BeforeRowFilterDropDownEventArgs e)
        {
            // The reminders grid applies the same rule.
            ugd_BeforeRowFilterDropDown(sender, e);
        }

        /// <summary>
        /// The Delete key removes patients only from the patient list, asking first.
        /// </summary>
        private void ugd_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // The grid's own prompt and delete are always cancelled. Only the patient grid acts on
            // the Delete key; in every other grid it does nothing.
            e.DisplayPromptMsg = false;
            e.Cancel = true;
            if (sender == ugdPatients)
            {
                RemoveSelectedPatients(true, ugdPatients);
            }
        }

        private void ugd_AfterRowInsert(object sender, RowEventArgs e)
        {
            // Row inserts, binding context changes and layout initialization all refresh the
            // status bar for the grid that raised them.
            ugd_UpdateStatusBar(sender);
        }

        private void ugd_BindingContextChanged(object sender, EventArgs e)
        {
            ugd_UpdateStatusBar(sender);
        }

        private void ugd_Enter(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Entering a grid runs the shared enter handling; a null sender is skipped.
                iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
            }
        }

        private void ugd_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ugd_UpdateStatusBar(sender);
        }

        #endregion
    }
}

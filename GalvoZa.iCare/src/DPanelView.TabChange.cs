/*
 * Handles a switch between the top-level tabs of the panel view form by first setting the status
 * bar to a loading or idle state, then bringing the chosen tab's grid up to date. The first switch
 * only decides whether a load seems to be under way: it checks whether the tab's grid is bound but
 * disabled. The second switch does the per-tab work, mostly in one order: set menu options, show
 * the wait cursor, save and reload a dirty patient list behind a wait message, refresh the grid
 * when needed, then update the status bar. TabChangeProcessing is set true at the start and
 * cleared in each case's finally block or in the default branch, and the shared dmb message box is
 * disposed on entry and again after each case's work.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;

using System.Data;

using BMX;
using RegisterRadioButtonProperties;
using Infragistics.Win.UltraWinTree;
using GalvoZa.iCare.Layout;
using System.Drawing.Imaging;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Documents.Excel;
using Infragistics.Shared;


namespace GalvoZa.iCare
{
public partial class DPanelView : Form
{
    #region UltraTabControl Methods and Event Handlers
    /// <summary>
    /// Runs when utcPanelView's selected tab changes; e.Tab.Key picks the case in both switches.
    /// Keys that no case of the second switch lists reach its default branch, which only clears
    /// TabChangeProcessing. Whichever case runs, the method ends by restoring the tab order and
    /// resuming layout on utcPanelView.
    /// </summary>
    private void utcPanelView_SelectedTabChanged(System.Object sender, SelectedTabChangedEventArgs e)
    {
		// Leaves before touching any control while the form is being disposed; on this early
		// return TabChangeProcessing and the status bar are left as they were.
		if (this.Disposing || this == null)
			return;

		// Disposes any wait message box left over from an earlier call before a case below may
		// create a new one; the null-conditional makes this a no-op when none exists.
		dmb?.Dispose();
		// Becomes true only when this call saved and reloaded the patient list; most cases then
		// reload their own grid even if its Tag does not ask for it.
		bool fRefreshedPatList = false;
        // Set before either switch runs and cleared in every case's finally block or in default,
        // so other handlers can tell that a tab switch is still being processed.
        TabChangeProcessing = true;
        // Only the Diagnostic Tags and RegisterReminders keys clear this, and it matters only in
        // the idle branch below, where it hides the Layout panel of the status bar.
        bool fShowLayout = true;
        // True when the selected tab's grid already has a data source but is disabled, which this
        // code treats as a load still in progress.
        bool fReload = false;
        string key = e.Tab.Key.ToString();

        // This pass reads grid state and sets flags only; nothing is fetched. The keys
        // QueuedEvents, TrackedEvents, PlannedEvents and RegisterReminders match no case in the
        // second switch, so for them only the status bar is set here.
        switch (key)
        {
            // Example: ugdAlerts bound and disabled gives fReload true, so the status bar shows
            // "Loading Data..." with a Restart button; if it is unbound or enabled, fReload stays
            // false and the idle state is shown.
            case "Alerts": // Alerts tab
                if (ugdAlerts.DataSource != null && !ugdAlerts.Enabled)
                    fReload = true;
                break;
            case "Orders":// Orders tab
                if (ugdOrders.DataSource != null && !ugdOrders.Enabled)
                    fReload = true;
                break;
            case "Patient List":// Patient list tab
                if (ugdPatients.DataSource != null && !ugdPatients.Enabled)
                    fReload = true;
                break;
            case "QueuedEvents":// Queued Events tab, CMET
                if (ugdQueuedEvents.DataSource != null && !ugdQueuedEvents.Enabled)
                    fReload = true;
                break;
            case "GPRA Agg":
                if (ugdGPRAAgg.DataSource != null && !ugdGPRAAgg.Enabled)
                    fReload = true;
                break;
            case "Consults":
                if (ugdConsults.DataSource != null && !ugdConsults.Enabled)
                    fReload = true;
                break;
            case "Referrals":
                if (ugdReferrals.DataSource != null && !ugdReferrals.Enabled)
                    fReload = true;
                break;
            case "Reminders":
                if (ugdReminders.DataSource != null && !ugdReminders.Enabled)
                    fReload = true;
                break;
            case "Registers":
                if (ugdRegisterMain.DataSource != null && !ugdRegisterMain.Enabled)
                    fReload = true;
                break;
            case "TrackedEvents":// Tracked Events tab, CMET
                if (ugdTrackedEvents.DataSource != null && !ugdTrackedEvents.Enabled)
                    fReload = true;
                break;
            case "PlannedEvents":// Planned Events tab, CMET
                if (ugdPlannedEvents.DataSource != null && !ugdPlannedEvents.Enabled)
                    fReload = true;
                break;
            case "GPRA":// GPRA tab
                if (ugdGPRA.DataSource != null && !ugdGPRA.Enabled)
                    fReload = true;
                break;
            case "Diagnostic Tags":// Diagnostic Tags tab
                if (ugdDiagnosticTags.DataSource != null && !ugdDiagnosticTags.Enabled)
                    fReload = true;
                // The Layout panel is hidden for this tab even when no load is pending; in the
                // loading branch it is hidden anyway.
                fShowLayout = false;
                break;
            case "RegisterReminders":
                if (ugdRegisterReminders.DataSource != null && !ugdRegisterReminders.Enabled)
                    fReload = true;
                fShowLayout = false;
                break;
            case "Definition Details":
                if (ugdDefinitionDetails.DataSource != null && !ugdDefinitionDetails.Enabled)
                {
                    fReload = true;
                }
                break;
        }

        // Both branches set the same six status bar properties, so nothing from the previously
        // selected tab carries over.
        if (fReload)
        {
            ustsPanelView.Panels["Layout"].Visible = false;
            ustsPanelView.Panels["Status"].Text = "Loading Data...";
            uprgPanelView.Visible = true;
            ustsPanelView.Panels["Progress"].Visible = true;
            // While a load looks active, the Cancel panel is relabelled "Restart" and shown.
            ustsPanelView.Panels["Cancel"].Text = "Restart";
            ustsPanelView.Panels["Cancel"].Visible = true;
        }
        else
        {
            // Only in the idle branch does fShowLayout decide whether the Layout panel is shown.
            ustsPanelView.Panels["Layout"].Visible = fShowLayout;
            ustsPanelView.Panels["Status"].Text = "";
            uprgPanelView.Visible = false;
            ustsPanelView.Panels["Progress"].Visible = false;
            ustsPanelView.Panels["Cancel"].Text = "Cancel";
            ustsPanelView.Panels["Cancel"].Visible = false;
        }

        // Reads the same key again; e.Tab is not reassigned between the two switches.
        key = e.Tab.Key.ToString();

        // The per-tab refresh. A grid's Tag of null means it has never been loaded, and "Refresh"
        // marks it stale. For any other Tag, most cases reload only when the patient list was
        // reloaded during this call.
        switch (key)
        {
            case "Alerts": // Alerts tab
		        try
		        {
			        // Here the menu options are set inside the try, so an exception from this call
			        // is still followed by the finally cleanup; most cases make this call before
			        // the try.
			        UpdateTabRelatedMenuOptions(true, true, true, false, true, true, PanelViewTabs.Flags);

			        // Shows the wait cursor and repaints the form at once, because the work below
			        // runs on the UI thread and blocks painting until it returns.
			        Cursor.Current = Cursors.WaitCursor;
			        this.Update();

			        // When the patient list is dirty, a wait box is shown and forced to paint,
			        // since the UI thread stays busy. The panel is then saved and the
			        // last-populated info, this view and the main window are refreshed. Setting
			        // fRefreshedPatList makes the grid below reload too.
			        if (Panel.IsPatListDirty)
			        {
				        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
				        dmb.Show();
				        dmb.Refresh();
				        dmb.Update();
				        Panel.Save(true, true, false, false);
				        RefreshLastPopulated();
				        RefreshView();
				        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
				        fRefreshedPatList = true;
			        }

			        if (ugdAlerts.Tag == null || ugdAlerts.Tag.ToString() == "Refresh")
			        {
				        // The flag view combo is bound only once, to the FlagViewOptions table,
				        // showing FLAG_VIEW_DESC and using FLAG_VIEW_CODE as the value; later full
				        // refreshes reuse that binding.
				        if (cboFlagView.DataSource == null)
				        {
					        DataTable dtFlagOpts = iCareUtilities.RPMSGetGlobalTable("FlagViewOptions", false);

					        cboFlagView.DisplayMember = "FLAG_VIEW_DESC";
					        cboFlagView.ValueMember = "FLAG_VIEW_CODE";
					        cboFlagView.DataSource = dtFlagOpts.DefaultView;
				        }
				        // On every full refresh the first flag view option is selected before
				        // RefreshFlags runs; a reload caused only by the patient list keeps the
				        // current selection.
				        cboFlagView.SelectedIndex = 0;
				        RefreshFlags();
			        }
			        else
			        {
				        if (fRefreshedPatList)
				        {
					        RefreshFlags();
				        }
			        }

			        // Row counts are read after any refresh, so they match the grid as reloaded;
			        // this tab reports ViewLayoutType.Unknown for the layout panel.
			        iCareUtilities.UpdateStatusBarRowCounts(ugdAlerts, ustsPanelView);
			        iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.Unknown, Panel, ustsPanelView);
		        }
		        finally
		        {
			        // Runs even when a refresh throws, so the wait box is closed, the cursor
			        // restored and TabChangeProcessing cleared on every exit from this case.
			        dmb?.Dispose();
			        Cursor.Current = Cursors.Default;
			        TabChangeProcessing = false;
		        }
                break;

            case "Orders":// Orders tab
		        UpdateTabRelatedMenuOptions(true, true, true, false, true, true, PanelViewTabs.Orders);

		        try
		        {
			        Cursor.Current = Cursors.WaitCursor;
			        this.Update();

                    // Captures IsOrdersLayoutDirty before the save and reload steps and writes it
                    // back after them, so those steps leave the flag as it was on entry. If an
                    // exception escapes first, the flag is not written back.
                    var fRestoreIsOrdersLayoutDirty = Panel.IsOrdersLayoutDirty;

                    if (Panel.IsPatListDirty)
			        {
				        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
				        dmb.Show();
				        dmb.Refresh();
				        dmb.Update();
				        Panel.Save(true, true, false, false);
				        RefreshLastPopulated();
				        RefreshView();
				        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
				        fRefreshedPatList = true;
			        }

			        if (ugdOrders.Tag == null || ugdOrders.Tag.ToString() == "Refresh")
			        {
				        RefreshOrders();
			        }
			        else
			        {
				        if (fRefreshedPatList)
				        {
					        RefreshOrders();
				        }
			        }

                    // Restored before the status bar updates, after all refresh calls have run.
                    Panel.IsOrdersLayoutDirty = fRestoreIsOrdersLayoutDirty;

					iCareUtilities.UpdateStatusBarRowCounts(ugdOrders, ustsPanelView);
			        iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.Orders, Panel, ustsPanelView);
		        }
		        finally
		        {
			        dmb?.Dispose();
			        Cursor.Current = Cursors.Default;
			        TabChangeProcessing = false;
		        }
		        break;

            case "Consults":
		        UpdateTabRelatedMenuOptions(true, true, true, false, true, true, PanelViewTabs.Consults);

		        try
		        {
			        Cursor.Current = Cursors.WaitCursor;
			        this.Update();

                    // Same capture and restore as the Orders case, applied to
                    // IsConsultsLayoutDirty.
                    var fRestoreIsConsultsLayoutDirty = Panel.IsConsultsLayoutDirty;

                    if (Panel.IsPatListDirty)
                    {
				        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
				        dmb.Show();
				        dmb.Refresh();
				        dmb.Update();
				        Panel.Save(true, true, false, false);
				        RefreshLastPopulated();
				        RefreshView();
				        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
				        fRefreshedPatList = true;
			        }

			        if (ugdConsults.Tag == null || ugdConsults.Tag.ToString() == "Refresh")
			        {
				        RefreshConsults();
			        }
			        else
			        {
				        if (fRefreshedPatList)
				        {
					        RefreshConsults();
				        }
			        }

                    Panel.IsConsultsLayoutDirty = fRestoreIsConsultsLayoutDirty;

                    iCareUtilities.UpdateStatusBarRowCounts(ugdConsults, ustsPanelView);
			        iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.Consults, Panel, ustsPanelView);
		        }
		        finally
		        {
			        dmb?.Dispose();
			        Cursor.Current = Cursors.Default;
			        TabChangeProcessing = false;
		        }
                break;

            case "GPRA Agg":
		        // No layout-dirty flag is saved for this tab, and the status bar layout is set to
		        // Unknown afterwards.
		        UpdateTabRelatedMenuOptions(true, true, false, true, true, true, PanelViewTabs.NationalAgg);

		        try
		        {
			        Cursor.Current = Cursors.WaitCursor;
			        this.Update();

			        if (Panel.IsPatListDirty)
			        {
				        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
				        dmb.Show();
				        dmb.Refresh();
				        dmb.Update();
				        Panel.Save(true, true, false, false);
				        RefreshLastPopulated();
				        RefreshView();
				        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
				        fRefreshedPatList = true;
			        }

			        if (ugdGPRAAgg.Tag == null || ugdGPRAAgg.Tag.ToString() == "Refresh")
			        {
				        RefreshGPRAAgg();
			        }
			        else
			        {
				        if (fRefreshedPatList)
				        {
					        RefreshGPRAAgg();
				        }
			        }

			        iCareUtilities.UpdateStatusBarRowCounts(ugdGPRAAgg, ustsPanelView);
			        iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.Unknown, Panel, ustsPanelView);
		        }
		        finally
		        {
			        dmb?.Dispose();
			        Cursor.Current = Cursors.Default;
			        TabChangeProcessing = false;
		        }
                break;

            case "Referrals":
		        UpdateTabRelatedMenuOptions(true, true, true, false, true, true, PanelViewTabs.Referrals);

		        try
		        {
			        Cursor.Current = Cursors.WaitCursor;
			        this.Update();

                    // Same capture and restore as the Orders case, for IsReferralsLayoutDirty.
                    var fRestoreIsReferralsLayoutDirty = Panel.IsReferralsLayoutDirty;

                    if (Panel.IsPatListDirty)
                    {
				        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
				        dmb.Show();
				        dmb.Refresh();
				        dmb.Update();
				        Panel.Save(true, true, false, false);
				        RefreshLastPopulated();
				        RefreshView();
				        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
				        fRefreshedPatList = true;
			        }

			        if (ugdReferrals.Tag == null || ugdReferrals.Tag.ToString() == "Refresh")
			        {
				        RefreshReferrals();
			        }
			        else
			        {
				        if (fRefreshedPatList)
				        {
					        RefreshReferrals();
				        }
			        }

                    Panel.IsReferralsLayoutDirty = fRestoreIsReferralsLayoutDirty;

                    iCareUtilities.UpdateStatusBarRowCounts(ugdReferrals, ustsPanelView);
			        iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.Referrals, Panel, ustsPanelView);
		        }
		        finally
		        {
			        dmb?.Dispose();
			        Cursor.Current = Cursors.Default;
			        TabChangeProcessing = false;
		        }
                break;

            case "Reminders":
		        UpdateTabRelatedMenuOptions(true, true, true, true, true, true, PanelViewTabs.Reminders);

		        try
		        {
			        Cursor.Current = Cursors.WaitCursor;
			        this.Update();

                    // Captures IsRemindersLayoutDirty for restoring once RefreshReminders and the
                    // patient list steps are done.
                    var fRestoreIsRemindersLayoutDirty = Panel.IsRemindersLayoutDirty;

                    if (Panel.IsPatListDirty)
			        {
				        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
				        dmb.Show();
				        dmb.Refresh();
				        dmb.Update();
				        Panel.Save(true, true, false, false);
				        RefreshLastPopulated();
				        RefreshView();
				        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
				        fRefreshedPatList = true;
			        }

			        if (ugdReminders.Tag == null || ugdReminders.Tag.ToString() == "Refresh")
			        {
				        RefreshReminders();
			        }
			        else
			        {
				        if (fRefreshedPatList)
				        {
					        RefreshReminders();
				        }
			        }

                    Panel.IsRemindersLayoutDirty = fRestoreIsRemindersLayoutDirty;

                    iCareUtilities.UpdateStatusBarRowCounts(ugdReminders, ustsPanelView);
			        iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.Reminders, Panel, ustsPanelView);
		        }
		        finally
		        {
			        dmb?.Dispose();
			        Cursor.Current = Cursors.Default;
			        TabChangeProcessing = false;
		        }
                break;

            // Like most cases, this path uses try/finally, so an exception still resets the wait
            // cursor and TabChangeProcessing and disposes dmb.
            case "Registers":
		        UpdateTabRelatedMenuOptions(true, true, true, true, true, true, PanelViewTabs.Registers);

		        try
		        {
                // Captured before the wait cursor is shown; it is written back only if the whole
                // try body completes.
                var fRestoreIsRegisterMainLayoutDirty = Panel.IsRegisterMainLayoutDirty;

                Cursor.Current = Cursors.WaitCursor;
				this.Update();

				if (Panel.IsPatListDirty)
                {
					dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
					dmb.Show();
					dmb.Refresh();
					dmb.Update();
					// Passes three arguments to Panel.Save, where most cases here pass four.
					Panel.Save(true, true, false);
					RefreshLastPopulated();
					RefreshView();
					iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
					fRefreshedPatList = true;
				}

				// First visit only: builds the care management groups and binds the register
				// combo. The Tag is "Initializing" while the data source is set and is then
				// cleared. SelectedIndex -1 leaves no register chosen, so the register grids are
				// not loaded here.
				if (cboRegisters.DataSource == null)
                {
					// Called before the binding below reads
					// m_dsPanelView.Tables["CareMgmtGroups"].
					_initCareMgtmGroupsTable();
					cboRegisters.Tag = "Initializing"; // Do this to suppress "tag=='Refresh'" behavior in the Register ComboBoxes' SelectedIndexChanged event handlers.

					cboRegisters.DisplayMember = "LAYOUT";
					cboRegisters.ValueMember = "IEN";
					cboRegisters.DataSource = m_dsPanelView.Tables["CareMgmtGroups"].DefaultView;
					cboRegisters.Tag = null;
					cboRegisters.SelectedIndex = -1;

                    iCareUtilities.UpdateStatusBarRowCounts(ugdRegisterMain, ustsPanelView);
					iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.Unknown, Panel, ustsPanelView);
				}
                else
                {
					// Later visits set the layout to Unknown first; it is replaced by the selected
					// register's layout only when the Main grid is already loaded.
					iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.Unknown, Panel, ustsPanelView);

					// Grid work happens only when a register is chosen and a sub-tab is selected;
					// otherwise only the Unknown layout set above is shown.
					if (cboRegisters.SelectedIndex != -1 && utcRegister.SelectedTab != null)
					{
						if (utcRegister.SelectedTab.Key.ToString() == "Main")
                        {
                            // Reloads when the grid is unbound, has never been loaded, or is
                            // marked stale; fRefreshedPatList is not consulted on this path.
                            if (ugdRegisterMain.DataSource == null || ugdRegisterMain.Tag == null || ugdRegisterMain.Tag.ToString() == "Refresh")
                            {
								    RefreshRegisterMain();
							}
							else
                            {
								// Takes the REGISTER column of the selected combo row and turns
								// that title into a ViewLayoutType, so the layout panel names the
								// register being shown.
								iCareUtilities.UpdateStatusBarLayout(((DataRowView)cboRegisters.SelectedItem)["REGISTER"].ToString().TitleToViewLayoutType(), Panel, ustsPanelView);
							}
							iCareUtilities.UpdateStatusBarRowCounts(ugdRegisterMain, ustsPanelView);
						}
						else // "Reminders"
						{
							// Any sub-tab key other than "Main" is handled as the register
							// reminders grid, with the same three reload conditions.
							if (ugdRegisterReminders.DataSource == null || ugdRegisterReminders.Tag == null || ugdRegisterReminders.Tag.ToString() == "Refresh")
								RefreshRegisterReminders();

               iCareUtilities.UpdateStatusBarRowCounts(ugdRegisterReminders, ustsPanelView);
						}
					}
				}

				// Puts back the value captured at the start of the try, whatever the refresh steps
				// did to it.
				Panel.IsRegisterMainLayoutDirty = fRestoreIsRegisterMainLayoutDirty;
		        }
		        finally
		        {
			        dmb?.Dispose();
			        Cursor.Current = Cursors.Default;
			        TabChangeProcessing = false;
		        }
                break;

            case "GPRA":
		        // Menu options for the GPRA tab; the measures layout type is reported after the
		        // grid refresh.
		        UpdateTabRelatedMenuOptions(true, true, true, true, true, true, PanelViewTabs.NationalMeasures);

		        try
		        {
			        Cursor.Current = Cursors.WaitCursor;
			        this.Update();

                    // Same capture and restore as the Orders case, for IsGPRALayoutDirty.
                    var fRestoreIsGPRALayoutDirty = Panel.IsGPRALayoutDirty;

                    if (Panel.IsPatListDirty)
			        {
				        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
				        dmb.Show();
				        dmb.Refresh();
				        dmb.Update();
				        Panel.Save(true, true, false, false);
				        RefreshLastPopulated();
				        RefreshView();
				        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
				        fRefreshedPatList = true;
			        }

			        if (ugdGPRA.Tag == null || ugdGPRA.Tag.ToString() == "Refresh")
			        {
				        RefreshGPRA();
			        }
			        else
			        {
				        if (fRefreshedPatList)
				        {
					        RefreshGPRA();
				        }
			        }

                    Panel.IsGPRALayoutDirty = fRestoreIsGPRALayoutDirty;

                    iCareUtilities.UpdateStatusBarRowCounts(ugdGPRA, ustsPanelView);
			        iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.GPRA, Panel, ustsPanelView);
		        }
		        finally
		        {
			        dmb?.Dispose();
			        Cursor.Current = Cursors.Default;
			        TabChangeProcessing = false;
		        }
                break;

            // In this case the menu update, wait cursor and patient list save run before the try,
            // so only the sub-tab work below is covered by the finally block.
            case "CMET":
		        UpdateTabRelatedMenuOptions(true, true, true, false, true, true, PanelViewTabs.CMET);

		        Cursor.Current = Cursors.WaitCursor;
		        this.Update();

		        if (Panel.IsPatListDirty)
                {
			        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
			        dmb.Show();
			        dmb.Refresh();
			        dmb.Update();
			        Panel.Save(true, true, false);
			        RefreshLastPopulated();
			        RefreshView();
			        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
			        fRefreshedPatList = true;
		        }

                try
                {
			        Cursor.Current = Cursors.WaitCursor;
			        this.Update();

			        // Three separate checks on the selected event-tracking sub-tab; the key is one
			        // value, so at most one block runs. Each block re-selects the tab that is
			        // already selected, reloads its grid if needed and updates the status bar with
			        // that sub-tab's layout type.
			        if (utcEventTrackingOptions.SelectedTab.Key.ToString() == "Queued Events")
                    {
                        utcEventTrackingOptions.SelectedTab = utcEventTrackingOptions.Tabs["Queued Events"];
                        // Reloads when the queued events grid is unbound or its Tag is "Refresh";
                        // fRefreshedPatList is not checked for the event grids.
                        if (ugdQueuedEvents.DataSource == null || ugdQueuedEvents.Tag.ToString() == "Refresh")
				        {
					        RefreshQueuedEvents();
				        }
				        iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsPanelView);
				        iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.CMETQueuedEvents, Panel, ustsPanelView);
			        }

			        if (utcEventTrackingOptions.SelectedTab.Key.ToString() == "Tracked Events")
			        {
                        utcEventTrackingOptions.SelectedTab = utcEventTrackingOptions.Tabs["Tracked Events"];
                        if (ugdTrackedEvents.DataSource == null || ugdTrackedEvents.Tag.ToString() == "Refresh")
				        {
					        RefreshTrackedEvents();
				        }
				        iCareUtilities.UpdateStatusBarRowCounts(ugdTrackedEvents, ustsPanelView);
				        iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.CMETTrackedEvents, Panel, ustsPanelView);
			        }

			        if (utcEventTrackingOptions.SelectedTab.Key.ToString() == "Planned Events")
			        {
                        utcEventTrackingOptions.SelectedTab = utcEventTrackingOptions.Tabs["Planned Events"];
                        if (ugdPlannedEvents.DataSource == null || ugdPlannedEvents.Tag.ToString() == "Refresh")
				        {
					        RefreshPlannedEvents();
				        }
				        iCareUtilities.UpdateStatusBarRowCounts(ugdPlannedEvents, ustsPanelView);
				        iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.CMETPlannedEvents, Panel, ustsPanelView);
			        }
		        }
		        finally
		        {
			        dmb?.Dispose();
			        Cursor.Current = Cursors.Default;
			        TabChangeProcessing = false;
		        }
                break;

            // The patient grid's first load selects all patients, and a reload after a patient
            // list save keeps existing selections, as the comments below say.
            case "Patient List":// The Patient List (Census List in the documentation) tab
		        try
		        {
			        UpdateTabRelatedMenuOptions(true, true, true, false, true, true, PanelViewTabs.Patient);

			        Cursor.Current = Cursors.WaitCursor;
			        this.Update();

			        if (Panel.IsPatListDirty)
			        {
				        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
				        dmb.Show();
				        dmb.Refresh();
				        dmb.Update();
				        Panel.Save(true, true, false, false);
				        RefreshLastPopulated();
				        RefreshView();
				        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
				        fRefreshedPatList = true;
			        }

			        if (ugdPatients.Tag == null || ugdPatients.Tag.ToString() == "Refresh")
			        {
				        // We call RefreshPatientList(true) because it is the first time, meaning
				        // all patients should default to being selected...
				        RefreshPatientList(true);
			        }
			        else
			        {
				        if (fRefreshedPatList)
				        {
					        // We call RefreshPatientList(false) because it is not the first time,
					        // meaning selected patients should retain their status, even though
					        // the patient list has been refreshed with other factors
					        RefreshPatientList(false);
				        }
			        }

			        // Counts are taken after RefreshPatientList, so they match the selection state
			        // it set.
			        iCareUtilities.UpdateStatusBarRowCounts(ugdPatients, ustsPanelView);
			        iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.PatientList, Panel, ustsPanelView);
		        }
		        finally
		        {
			        dmb?.Dispose();
			        Cursor.Current = Cursors.Default;
			        TabChangeProcessing = false;
		        }
                break;

            // Unlike most cases, only a null Tag or a patient list reload during this call leads
            // to RefreshRemindersAgg; a Tag of "Refresh" alone does not.
            case "Reminders Agg":
		        UpdateTabRelatedMenuOptions(true, true, false, true, true, true, PanelViewTabs.RemindersAgg);

		        try
		        {
			        Cursor.Current = Cursors.WaitCursor;
			        this.Update();

			        if (Panel.IsPatListDirty)
			        {
				        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
				        dmb.Show();
				        dmb.Refresh();
				        dmb.Update();
				        Panel.Save(true, true, false, false);
				        RefreshLastPopulated();
				        RefreshView();
				        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
				        fRefreshedPatList = true;
			        }

			        if (ugdRemindersAgg.Tag == null)
			        {
				        RefreshRemindersAgg();
			        }
			        else
			        {
				        if (fRefreshedPatList)
				        {
					        RefreshRemindersAgg();
				        }
			        }

			        iCareUtilities.UpdateStatusBarRowCounts(ugdRemindersAgg, ustsPanelView);
			        iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.Unknown, Panel, ustsPanelView);
		        }
		        finally
		        {
			        dmb?.Dispose();
			        Cursor.Current = Cursors.Default;
			        TabChangeProcessing = false;
		        }
                break;

            case "My Measures":
		        UpdateTabRelatedMenuOptions(true, true, true, true, true, true, PanelViewTabs.MyMeasures);

		        try
		        {
			        Cursor.Current = Cursors.WaitCursor;
				    this.Update();
				    // Captured after the form repaint; restored once RefreshMyMeasures and any
				    // patient list reload have finished.
				    var fRestoreIsMeasuresLayoutDirty = Panel.IsMeasuresLayoutDirty;

                    if (Panel.IsPatListDirty)
			        {
				        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
				        dmb.Show();
				        dmb.Refresh();
				        dmb.Update();
				        Panel.Save(true, true, false, false);
				        RefreshLastPopulated();
				        RefreshView();
				        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
				        fRefreshedPatList = true;
			        }

			        if (ugdMyMeasures.Tag == null || ugdMyMeasures.Tag.ToString() == "Refresh")
			        {
				        RefreshMyMeasures();
			        }
			        else
			        {
				        if (fRefreshedPatList)
				        {
					        RefreshMyMeasures();
				        }
			        }

					Panel.IsMeasuresLayoutDirty = fRestoreIsMeasuresLayoutDirty;

					iCareUtilities.UpdateStatusBarRowCounts(ugdMyMeasures, ustsPanelView);
			        iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.Unknown, Panel, ustsPanelView);
		        }
		        finally
		        {
			        dmb?.Dispose();
			        Cursor.Current = Cursors.Default;
			        TabChangeProcessing = false;
		        }
                break;

            // The same steps as the GPRA Agg case, with its own grid; no layout-dirty flag is
            // kept.
            case "Diagnostic Tags":
		        UpdateTabRelatedMenuOptions(true, true, true, true, true, true, PanelViewTabs.DiagnosticTags);

		        try
		        {
			        Cursor.Current = Cursors.WaitCursor;
			        this.Update();

			        if (Panel.IsPatListDirty)
			        {
				        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
				        dmb.Show();
				        dmb.Refresh();
				        dmb.Update();
				        Panel.Save(true, true, false, false);
				        RefreshLastPopulated();
				        RefreshView();
				        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
				        fRefreshedPatList = true;
			        }

			        if (ugdDiagnosticTags.Tag == null || ugdDiagnosticTags.Tag.ToString() == "Refresh")
			        {
				        RefreshDiagnosticTags();
			        }
			        else
			        {
				        if (fRefreshedPatList)
				        {
					        RefreshDiagnosticTags();
				        }
			        }

			        iCareUtilities.UpdateStatusBarRowCounts(ugdDiagnosticTags, ustsPanelView);
			        iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.Unknown, Panel, ustsPanelView);
		        }
		        finally
		        {
			        dmb?.Dispose();
			        Cursor.Current = Cursors.Default;
			        TabChangeProcessing = false;
		        }
                break;

            case "Definition Details":
		        UpdateTabRelatedMenuOptions(true, true, true, false, true, true, PanelViewTabs.DefinitionDetails);

		        try
		        {
                // Same capture and restore as the Orders case, for IsDefinitionDetailsLayoutDirty.
                var fRestoreIsDefinitionDetailsLayoutDirty = Panel.IsDefinitionDetailsLayoutDirty;

				Cursor.Current = Cursors.WaitCursor;
		        this.Update();

				if (Panel.IsPatListDirty)
				{
					dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
					dmb.Show();
					dmb.Refresh();
					dmb.Update();
					Panel.Save(true, true, false);
					RefreshLastPopulated();
					RefreshView();
					iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
					fRefreshedPatList = true;
				}

                // First visit only. The groups table is fetched from RPMS only when m_dsPanelView
                // does not have it yet, so a rebinding reuses the cached table.
                if (cboDefinitionDetailsGroup.DataSource == null)
                {
                    if (m_dsPanelView.Tables.IndexOf("DefinitionDetailsGroups") == -1)
                    {
                        // Builds the request from the command name, Panel.Owner and Panel.PanelIEN
                        // joined by "^". Example: Owner 12 and PanelIEN 3 give "BQI GET MATCH
                        // CRITERIA DROP^12^3".
                        string vv = "BQI GET MATCH CRITERIA DROP^" + Panel.Owner + "^" + Panel.PanelIEN;

                        var xx = iCareDocumentManager.Current.RPMSDataTable(vv, "DefinitionDetailsGroups");

                        // Adding the result to the form's data set is what the IndexOf check above
                        // and the lookups below, by the name DefinitionDetailsGroups, depend on.
                        m_dsPanelView.Tables.Add(xx);
                    }

					cboDefinitionDetailsGroup.Tag = "Initializing"; // Do this to suppress "tag=='Refresh'" behavior in the cboDefinitionDetailsGroup Command Event's SelectedIndexChanged.
                    cboDefinitionDetailsGroup.DisplayMember = "NAME";
                    cboDefinitionDetailsGroup.ValueMember = "IEN";

                    // With exactly one row, the source is bound with the selection handler
                    // attached and the Tag left at "Initializing".
                    if (m_dsPanelView.Tables["DefinitionDetailsGroups"].Rows.Count == 1) // Allow us to trigger the initial refresh.
                        cboDefinitionDetailsGroup.DataSource = m_dsPanelView.Tables["DefinitionDetailsGroups"].DefaultView;
                    else
                    {
                        // With any other row count, the handler is detached so binding raises no
                        // handling in it. It is reattached before the Tag is cleared and
                        // SelectedIndex is set to -1, which leaves no group chosen.
                        cboDefinitionDetailsGroup.SelectedIndexChanged -= cboDefinitionDetailsGroup_SelectedIndexChanged;
                        cboDefinitionDetailsGroup.DataSource = m_dsPanelView.Tables["DefinitionDetailsGroups"].DefaultView;
                        cboDefinitionDetailsGroup.SelectedIndexChanged += cboDefinitionDetailsGroup_SelectedIndexChanged;

						cboDefinitionDetailsGroup.Tag = null;
						cboDefinitionDetailsGroup.SelectedIndex = -1;
                    }
					iCareUtilities.UpdateStatusBarRowCounts(ugdDefinitionDetails, ustsPanelView);
                }

				// Sets the layout to Unknown; the else branch below replaces it with the selected
				// group's layout when the grid needs no reload.
				iCareUtilities.UpdateStatusBarLayout(ViewLayoutType.Unknown, Panel, ustsPanelView);

				// Reloads when the grid has never been loaded or is marked stale.
				// fRefreshedPatList is not checked here, so a patient list reload alone does not
				// reload this grid.
				if (ugdDefinitionDetails.Tag == null || ugdDefinitionDetails.Tag.ToString() == "Refresh")
				{
					RefreshDefinitionDetails();
				}
				else
				{
                    // Converts the selected group's IEN value with MnemonicToViewLayoutType to
                    // choose the layout panel text.
                    iCareUtilities.UpdateStatusBarLayout(((DataRowView)cboDefinitionDetailsGroup.SelectedItem)["IEN"].ToString().MnemonicToViewLayoutType(), Panel, ustsPanelView);
                }
				Panel.IsDefinitionDetailsLayoutDirty = fRestoreIsDefinitionDetailsLayoutDirty;

				// Counts are read again after any refresh; on a first visit they were already read
				// once inside the binding block.
				iCareUtilities.UpdateStatusBarRowCounts(ugdDefinitionDetails, ustsPanelView);
		        }
		        finally
		        {
			        dmb?.Dispose();
			        Cursor.Current = Cursors.Default;
			        TabChangeProcessing = false;
		        }
                break;

            // Keys without a case here still show the status bar state set by the first switch;
            // only the processing flag is cleared.
            default:
                TabChangeProcessing = false;
                break;
        }

        // Runs after every case, including default, so the tab order and layout are restored
        // whichever tab was chosen.
        utcPanelView.RestoreTabOrder();
		utcPanelView.ResumeLayout();
	}
    #endregion
}
}

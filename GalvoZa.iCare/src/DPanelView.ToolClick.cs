/*
 * Routes toolbar and menu clicks on the panel view form to the matching action, chosen by the
 * clicked tool's key, with a prefix rule ahead of the switch and a fallback rule at its end. Many
 * commands share one flow: if the panel's patient list has unsaved manual edits, a wait box is
 * shown and the panel is saved and redisplayed, both here and in the main window, before the
 * requested step runs. Layout commands then open a DViewLayout dialog. Only when it returns OK do
 * they drop the grid's "DesignTime" layout snapshot and refresh that tab; Reset View later reloads
 * that snapshot to put a grid's layout back. Row commands pick a grid from the active tab and its
 * nested register or CMET sub-tab. Mail Merge gathers distinct DFN values from the selected rows,
 * fetches data and glossary text through RPMSDataTable, and shows them in a DGridView.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using System.Drawing.Drawing2D;

using GalvoZa.iCare.Authorization;
using GalvoZa.iCare.Layout;
using GalvoZa.iCare.Documentation;
using GalvoZa.iCare.Documentation.Glossaries;

using DocumentationService = GalvoZa.iCare.Documentation.DocumentationService;
using GalvoZa.iCare.iCareBackProcess;
namespace GalvoZa.iCare
{
    public partial class DPanelView : Form
    {
        /// <summary>
        /// The switch compares keys by exact, case-sensitive string equality. A key that differs by
        /// case or spacing from every case label falls through to the default branch, which acts
        /// only on tools whose SharedProps.Tag is set.
        /// </summary>
        private void utbmPanelView_ToolClick(object sender, ToolClickEventArgs e)
        {
            // These locals are declared once here because all switch sections share one scope. m
            // is reused by each layout-dialog case, vType by the register, definition-details,
            // CMET-layout and Reset View cases, drv and drvStr wherever the selected register row
            // is read, and pLine and dt by Mail Merge.
            string pLine = string.Empty;

            DataTable dt;
            DViewLayout m;

            // ugTmp stays null unless Reset View matches the selected tab to a grid; Reset View
            // returns at once when it is still null.
            UltraGrid ugTmp = null;

            DataRowView drv;
            string drvStr = string.Empty;
            // Unknown is the starting layout type, so cases that find no matching tab leave vType
            // at Unknown.
            ViewLayoutType vType = ViewLayoutType.Unknown;

            // Keys beginning with WebLinks are handled before the switch because their suffix
            // varies per tool and cannot match a fixed case label. Replace strips every occurrence
            // of "WebLinks", not only the prefix, and hands the remainder to Process.Start, so a
            // key "WebLinksX" launches "X".
            if (e.Tool.Key.StartsWith("WebLinks"))
            {
                Process.Start(e.Tool.Key.Replace("WebLinks", ""));
                return;
            }

            string toolkey = e.Tool.Key;

            switch (toolkey)
            {

                // ButtonTool1 launches whatever text the tool currently shows as its resolved
                // caption, so changing that caption changes what Process.Start opens.
                case "ButtonTool1":
                    Process.Start(e.Tool.CaptionResolved);
                    return;

                // Share Panel writes pending manual patient-list edits before ModifyOpenPanel is
                // called with "Sharing", so the panel being modified already holds those edits.
                case "Share Panel":

                    // IsPatListDirty marks manual edits to the patient list, and this
                    // save-and-refresh block recurs ahead of most panel and layout commands below.
                    // The DMsgBox is kept in the form's dmb field. Show followed by Refresh and
                    // Update forces it to paint at once, because Save runs on the UI thread and
                    // would otherwise keep the box from drawing until the message loop resumes.
                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        // Only the first flag of the four-argument Save is set in all of these
                        // blocks. RefreshLastPopulated, this form's RefreshView and the main
                        // window's RefreshView then run so that both windows redraw from the saved
                        // panel.
                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }
                    ModifyOpenPanel("Sharing");
                    break;

                // Each CMET action passes the grid it acts on plus the panel owner and IEN as
                // strings. It then recounts that same grid's rows into the status bar, so the
                // counts shown match the grid after the action.
                case "Track Event":
                    CMETUtilities.TrackEvent(ugdQueuedEvents, CMETCalledFrom.PanelView, string.Empty, string.Empty, string.Empty, Panel.Owner.ToString(), Panel.PanelIEN.ToString());
                    iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsPanelView);
                    break;

                // Don't Track Event works on the queued-events grid the same way Track Event does;
                // only the CMETUtilities method differs.
                case "Don't Track Event":
                    CMETUtilities.NotTrackedEvent(ugdQueuedEvents, CMETCalledFrom.PanelView, string.Empty, string.Empty, string.Empty, Panel.Owner.ToString(), Panel.PanelIEN.ToString());
                    iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsPanelView);
                    break;

                // Close Event acts on the tracked-events grid and, unlike the queued-event
                // actions, also receives imageListPanelView.
                case "Close Event":
                    CMETUtilities.CloseEvent(ugdTrackedEvents, CMETCalledFrom.PanelView, imageListPanelView, string.Empty, string.Empty, string.Empty, Panel.Owner.ToString(), Panel.PanelIEN.ToString());
                    iCareUtilities.UpdateStatusBarRowCounts(ugdTrackedEvents, ustsPanelView);
                    break;

                // Both batch cases call CMETBatchProcess with the same arguments except the grid:
                // queued events here and tracked events in the next case.
                case "Queued Batch Process":
                    CMETUtilities.CMETBatchProcess(ugdQueuedEvents, CMETCalledFrom.PanelView, imageListPanelView, string.Empty, string.Empty, true, Panel.Owner.ToString(), Panel.PanelIEN.ToString());
                    iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsPanelView);
                    break;

                case "Tracked Batch Process":
                    CMETUtilities.CMETBatchProcess(ugdTrackedEvents, CMETCalledFrom.PanelView, imageListPanelView, string.Empty, string.Empty, true, Panel.Owner.ToString(), Panel.PanelIEN.ToString());
                    iCareUtilities.UpdateStatusBarRowCounts(ugdTrackedEvents, ustsPanelView);
                    break;

                case "GPRA Layout":


                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }
                    // Only the first layout of the GPRA type is examined. If it has unsaved
                    // changes its TemplateName is cleared, and either way the loop stops, so later
                    // layouts of the same type are never touched and a panel with no GPRA layout
                    // passes through unchanged.
                    foreach (PnlLayout l in Panel.Layouts)
                    {
                        if (l.LayoutType == ViewLayoutType.GPRA)
                        {
                            if (l.IsLayoutDirty == false)
                                break;
                            l.TemplateName = string.Empty;
                            break;
                        }
                    }
                    // DViewLayout edits the layout of this type on Panel. Any result other than OK
                    // returns from the handler, so neither the snapshot removal nor the grid
                    // refresh happens.
                    m = new DViewLayout(ViewLayoutType.GPRA, Panel);
                    if (m.ShowDialog(this) != DialogResult.OK)
                        return;

                    // DesignTime is the snapshot that Reset View reloads. Removing it after a
                    // layout change means Reset View no longer restores the columns from before
                    // the dialog, and Reset View does nothing for a grid that has no snapshot.
                    if (ugdGPRA.Layouts.Exists("DesignTime"))
                    {
                        ugdGPRA.Layouts.Remove(ugdGPRA.Layouts["DesignTime"]);
                    }
                    RefreshGPRA();



                    break;

                // The Orders, Consults, Referrals and Reminders layout cases repeat the GPRA
                // sequence step for step. They differ only in layout type, grid and refresh call.
                case "Orders Layout":
                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }
                    foreach (PnlLayout l in Panel.Layouts)
                    {
                        if (l.LayoutType == ViewLayoutType.Orders)
                        {
                            if (l.IsLayoutDirty == false)
                                break;
                            l.TemplateName = string.Empty;
                            break;
                        }
                    }
                    m = new DViewLayout(ViewLayoutType.Orders, Panel);
                    if (m.ShowDialog(this) != DialogResult.OK)
                        return;

                    if (ugdOrders.Layouts.Exists("DesignTime"))
                    {
                        ugdOrders.Layouts.Remove(ugdOrders.Layouts["DesignTime"]);
                    }
                    RefreshOrders();
                    break;

                case "Consults Layout":
                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }
                    foreach (PnlLayout l in Panel.Layouts)
                    {
                        if (l.LayoutType == ViewLayoutType.Consults)
                        {
                            if (l.IsLayoutDirty == false)
                                break;
                            l.TemplateName = string.Empty;
                            break;
                        }
                    }
                    m = new DViewLayout(ViewLayoutType.Consults, Panel);
                    if (m.ShowDialog(this) != DialogResult.OK)
                        return;

                    if (ugdConsults.Layouts.Exists("DesignTime"))
                    {
                        ugdConsults.Layouts.Remove(ugdConsults.Layouts["DesignTime"]);
                    }
                    RefreshConsults();
                    break;

                case "Referrals Layout":
                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }
                    foreach (PnlLayout l in Panel.Layouts)
                    {
                        if (l.LayoutType == ViewLayoutType.Referrals)
                        {
                            if (l.IsLayoutDirty == false)
                                break;
                            l.TemplateName = string.Empty;
                            break;
                        }
                    }
                    m = new DViewLayout(ViewLayoutType.Referrals, Panel);
                    if (m.ShowDialog(this) != DialogResult.OK)
                        return;

                    if (ugdReferrals.Layouts.Exists("DesignTime"))
                    {
                        ugdReferrals.Layouts.Remove(ugdReferrals.Layouts["DesignTime"]);
                    }
                    RefreshReferrals();
                    break;

                case "Reminders Layout":
                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }
                    foreach (PnlLayout l in Panel.Layouts)
                    {
                        if (l.LayoutType == ViewLayoutType.Reminders)
                        {
                            if (l.IsLayoutDirty == false)
                                break;
                            l.TemplateName = string.Empty;
                            break;
                        }
                    }
                    m = new DViewLayout(ViewLayoutType.Reminders, Panel);
                    if (m.ShowDialog(this) != DialogResult.OK)
                        return;

                    if (ugdReminders.Layouts.Exists("DesignTime"))
                    {
                        ugdReminders.Layouts.Remove(ugdReminders.Layouts["DesignTime"]);
                    }
                    RefreshReminders();
                    break;

                // Register Layout takes its layout type from the register chosen in cboRegisters
                // rather than from a fixed type. Its wait-box wording differs from the
                // patient-list cases, but the save steps are the same.
                case "Register Layout":
                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating Main.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }
                    vType = ViewLayoutType.Unknown;
                    // The selected item must be a DataRowView for the register chosen in
                    // cboRegisters. Its REGISTER column is read through RowToValStr and turned
                    // into a layout type by TitleToViewLayoutType, and DViewLayout opens with
                    // whatever type that returns.
                    drv = (System.Data.DataRowView)this.cboRegisters.SelectedItem;
                    drvStr = iCareUtilities.RowToValStr(drv.Row, "REGISTER");
                    vType = ViewLayoutTypeExtensions.TitleToViewLayoutType(drvStr);
                    // As in the fixed-type cases, only the first matching layout has its
                    // TemplateName cleared, and only when that layout is dirty.
                    foreach (PnlLayout l in Panel.Layouts)
                    {
                        if (l.LayoutType == vType)
                        {
                            if (l.IsLayoutDirty == false)
                                break;
                            l.TemplateName = string.Empty;
                            break;
                        }
                    }
                    m = new DViewLayout(vType, Panel);
                    if (m.ShowDialog(this) != DialogResult.OK)
                        return;

                    // The register main grid's snapshot is dropped, and RefreshRegisterMain runs,
                    // only after an OK from the dialog.
                    if (ugdRegisterMain.Layouts.Exists("DesignTime"))
                        ugdRegisterMain.Layouts.Remove(ugdRegisterMain.Layouts["DesignTime"]);

                    RefreshRegisterMain();
                    break;

                case "Register Update":
                    // Register Update reads both the REGISTER and LAYOUT columns of the selected
                    // register row. It passes them, with the items currently selected in the
                    // register main grid, to UpdateRegData and does no dirty-list save first.
                    drv = (System.Data.DataRowView)this.cboRegisters.SelectedItem;
                    drvStr = iCareUtilities.RowToValStr(drv.Row, "REGISTER");
                    string layoutStr = iCareUtilities.RowToValStr(drv.Row, "LAYOUT");
                    UpdateRegData(ugdRegisterMain.Selected, drvStr, layoutStr);
                    break;

                case "Definition Details Layout":
                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating Main.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }
                    vType = ViewLayoutType.Unknown;
                    // The layout type comes from the IEN column of the group selected in
                    // cboDefinitionDetailsGroup, passed through MnemonicToViewLayoutType. The rest
                    // follows the register layout steps, ending with a refresh of the definition
                    // details grid.
                    vType = ViewLayoutTypeExtensions.MnemonicToViewLayoutType(((System.Data.DataRowView)(this.cboDefinitionDetailsGroup.SelectedItem))["IEN"].ToString());
                    foreach (PnlLayout l in Panel.Layouts)
                    {
                        if (l.LayoutType == vType)
                        {
                            if (l.IsLayoutDirty == false)
                                break;
                            l.TemplateName = string.Empty;
                            break;
                        }
                    }
                    m = new DViewLayout(vType, Panel);
                    if (m.ShowDialog(this) != DialogResult.OK)
                        return;

                    if (ugdDefinitionDetails.Layouts.Exists("DesignTime"))
                        ugdDefinitionDetails.Layouts.Remove(ugdDefinitionDetails.Layouts["DesignTime"]);

                    RefreshDefinitionDetails();
                    break;

                case "Add Patient":
                    // Add Patient routes by the active top-level tab. The Patient List tab uses
                    // the parameterless overload with no refresh here, while each other listed tab
                    // passes its own grid and then refreshes that tab. Tabs with no case, such as
                    // Alerts, GPRA Agg, Reminders Agg or CMET, do nothing.
                    switch (utcPanelView.ActiveTab.Key)
                    {
                        case "Patient List":
                            AddSelectedPatients();
                            break;

                        case "GPRA":
                            AddSelectedPatients(ugdGPRA);
                            RefreshGPRA();
                            break;

                        case "Consults":
                            AddSelectedPatients(ugdConsults);
                            RefreshConsults();
                            break;

                        case "Orders":
                            AddSelectedPatients(ugdOrders);
                            RefreshOrders();
                            break;

                        case "Referrals":
                            AddSelectedPatients(ugdReferrals);
                            RefreshReferrals();
                            break;

                        case "Reminders":
                            AddSelectedPatients(ugdReminders);
                            RefreshReminders();
                            break;

                        case "Diagnostic Tags":
                            AddSelectedPatients(ugdDiagnosticTags);
                            RefreshDiagnosticTags();
                            break;

                        case "Registers":
                            // Registers has its own nested tab control, so the register sub-tab
                            // chooses between the main and reminders grids; any other sub-tab key
                            // does nothing.
                            switch (this.utcRegister.ActiveTab.Key)
                            {
                                case "Main":
                                    AddSelectedPatients(ugdRegisterMain);
                                    RefreshRegisterMain();
                                    break;
                                case "Reminders":
                                    AddSelectedPatients(ugdRegisterReminders);
                                    RefreshRegisterReminders();
                                    break;
                            }
                            break;

                        case "Definition Details":
                            AddSelectedPatients(ugdDefinitionDetails);
                            RefreshDefinitionDetails();
                            break;
                    }
                    break;

                case "Create Register":
                    // Create Register acts only when the Patient List tab is active, and it always
                    // uses the patients grid.
                    if (utcPanelView.ActiveTab.Key == "Patient List")
                    {
                        CreateRegister(ugdPatients);
                    }
                    break;

                case "View Layout":

                    // View Layout edits the patient-list layout. Unlike the other layout cases,
                    // after OK it replaces this form's Panel with the Panel object held by the
                    // dialog.
                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }
                    foreach (PnlLayout l in Panel.Layouts)
                    {
                        if (l.LayoutType == ViewLayoutType.PatientList)
                        {
                            if (l.IsLayoutDirty == false)
                                break;
                            l.TemplateName = string.Empty;
                            break;
                        }
                    }
                    m = new DViewLayout(ViewLayoutType.PatientList, Panel);
                    if (m.ShowDialog(this) != DialogResult.OK)
                        return;
                    Panel = m.Panel;
                    // When AsyncRepopOnExit is set, the main window is refreshed and this form
                    // closes instead of redrawing its own grid. The break after Close keeps the
                    // rest of the case from running on a closing form.
                    if (AsyncRepopOnExit)
                    {
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                        this.Close();
                        break;
                    }

                    // The old snapshot is removed first so that the check below captures a new one
                    // from the layout produced by the refresh steps.
                    if (ugdPatients.Layouts.Exists("DesignTime"))
                    {
                        ugdPatients.Layouts.Remove(ugdPatients.Layouts["DesignTime"]);
                    }

                    // RefreshViewDisplay, LoadPatients and RefreshPatientList(true) run in that
                    // order, so the patients are reloaded before the grid is rebuilt.
                    RefreshViewDisplay();
                    Panel.LoadPatients();
                    RefreshPatientList(true);
                    // If a refresh step already stored a DesignTime snapshot, it is kept.
                    // Otherwise the current DisplayLayout, with all property categories, is saved
                    // as the snapshot that Reset View will later restore.
                    if (ugdPatients.Layouts.Exists("DesignTime"))
                        break;
                    ugdPatients.Layouts.Add("DesignTime");
                    ugdPatients.Layouts["DesignTime"].Load(ugdPatients.DisplayLayout, PropertyCategories.All);


                    break;
                case "About iCare":
                    // About iCare, New Panel and User Preferences hand the work to the main window
                    // object held by iCareDocumentManager.
                    iCareDocumentManager.DiCareMain.ShowAboutBox();
                    break;

                case "New Panel":
                    iCareDocumentManager.DiCareMain.CreateNewPanel();
                    break;

                case "Refresh Tab":
                    // Refresh Tab reloads only the selected tab. It goes by SelectedTab keys,
                    // where Add Patient and the other row commands go by ActiveTab.
                    switch (utcPanelView.SelectedTab.Key.ToString())
                    {
                        case "Patient List":
                            // A manually edited patient list triggers a three-way prompt. Yes
                            // saves and refreshes the main window, No discards the edits by
                            // clearing the dirty flag, and Cancel returns before anything is
                            // refreshed.
                            if (Panel.IsPatListDirty)
                            {
                                DialogResult saveAnswer = MessageBox.Show(this, "You have modified your patient list manually, do you wish to save your changes before refreshing?", "RPMS iCare", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                                if (saveAnswer == DialogResult.Yes)
                                {
                                    Panel.Save(true, false, false, false);
                                    RefreshLastPopulated();
                                    iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                                }
                                else if (saveAnswer == DialogResult.No)
                                {
                                    Panel.IsPatListDirty = false;
                                }
                                else
                                {
                                    return;
                                }
                            }
                            // Past the prompt, the list is set to null and RefreshView is called,
                            // whether the answer was Yes or No or the list was never dirty.
                            Panel.PatientList = null;
                            RefreshView();
                            break;
                        case "Alerts":
                            RefreshFlags();
                            break;
                        case "GPRA":
                            RefreshGPRA();
                            break;
                        case "GPRA Agg":
                            RefreshGPRAAgg();
                            break;
                        case "Consults":
                            RefreshConsults();
                            break;
                        case "Orders":
                            RefreshOrders();
                            break;
                        case "Referrals":
                            RefreshReferrals();
                            break;
                        case "Reminders":
                            // Only the Reminders grid has its Tag set to "Refresh" before its
                            // refresh call; the other tabs call their refresh methods directly.
                            ugdReminders.Tag = "Refresh";
                            RefreshReminders();
                            break;
                        case "Reminders Agg":
                            RefreshRemindersAgg();
                            break;
                        case "Diagnostic Tags":
                            RefreshDiagnosticTags();
                            break;
                        case "Registers":
                            // For Registers and CMET, only the grid of the selected sub-tab is
                            // refreshed, and an unmatched sub-tab key refreshes nothing.
                            switch (this.utcRegister.SelectedTab.Key.ToString())
                            {
                                case "Main":
                                    RefreshRegisterMain();
                                    break;
                                case "Reminders":
                                    RefreshRegisterReminders();
                                    break;
                            }
                            break;
                        case "Definition Details":
                            RefreshDefinitionDetails();
                            break;
                        case "CMET":
                            switch (this.utcEventTrackingOptions.SelectedTab.Key.ToString())
                            {
                                case "Queued Events":
                                    RefreshQueuedEvents();
                                    break;
                                case "Tracked Events":
                                    RefreshTrackedEvents();
                                    break;
                                case "Planned Events":
                                    RefreshPlannedEvents();
                                    break;
                            }
                            break;
                    }
                    break;

                case "Reset View":
                    // Reset View works in two passes. The first picks the grid behind the selected
                    // tab and sub-tab and reloads its DesignTime snapshot. The second marks the
                    // matching layout as clean and reports the layout type to the status bar.
                    // statusBar is a local alias for ustsPanelView.
                    UltraStatusBar statusBar = ustsPanelView;
                    switch (utcPanelView.SelectedTab.Key.ToString())
                    {
                        case "Patient List":
                            ugTmp = ugdPatients;
                            break;
                        case "Alerts":
                            ugTmp = ugdAlerts;
                            break;
                        case "GPRA":
                            ugTmp = ugdGPRA;
                            break;
                        case "GPRA Agg":
                            ugTmp = ugdGPRAAgg;
                            break;
                        case "Consults":
                            ugTmp = ugdConsults;
                            break;
                        case "Orders":
                            ugTmp = ugdOrders;
                            break;
                        case "Referrals":
                            ugTmp = ugdReferrals;
                            break;
                        case "Reminders":
                            ugTmp = ugdReminders;
                            break;
                        case "Reminders Agg":
                            ugTmp = ugdRemindersAgg;
                            break;
                        case "Diagnostic Tags":
                            ugTmp = ugdDiagnosticTags;
                            break;
                        case "Registers":
                            switch (this.utcRegister.SelectedTab.Key.ToString())
                            {
                                case "Main":
                                    ugTmp = ugdRegisterMain;
                                    break;
                                case "Reminders":
                                    ugTmp = ugdRegisterReminders;
                                    break;
                            }
                            break;
                        case "CMET":
                            switch (this.utcEventTrackingOptions.SelectedTab.Key.ToString())
                            {
                                case "Queued Events":
                                    ugTmp = ugdQueuedEvents;
                                    break;
                                case "Tracked Events":
                                    ugTmp = ugdTrackedEvents;
                                    break;
                                case "Planned Events":
                                    ugTmp = ugdPlannedEvents;
                                    break;
                            }
                            break;
                        case "Definition Details":
                            ugTmp = ugdDefinitionDetails;
                            break;
                    }

                    // If no grid matches the tab, or the grid never took a snapshot, the command
                    // ends with no change and no dirty flags cleared.
                    if (ugTmp == null)
                        return;
                    if (!ugTmp.Layouts.Exists("DesignTime"))
                        return;

                    // Loading with PropertyCategories.All copies every saved category of the
                    // snapshot back into the live DisplayLayout. The row counts are then
                    // recomputed for the reset grid.
                    ugTmp.DisplayLayout.Load(ugTmp.Layouts["DesignTime"], PropertyCategories.All);
                    if (statusBar != null)
                        iCareUtilities.UpdateStatusBarRowCounts(ugTmp, statusBar);

                    vType = ViewLayoutType.Unknown;
                    // The second switch maps the tab to a layout type and clears the panel's own
                    // dirty flag for that tab. Tabs without a case here, such as Alerts, GPRA Agg,
                    // Reminders Agg and Diagnostic Tags, leave vType as Unknown. So does the
                    // register Reminders sub-tab. In that case the loop below clears the first
                    // layout whose type is Unknown, if the panel has one.
                    switch (utcPanelView.SelectedTab.Key.ToString())
                    {
                        case "Patient List":
                            vType = ViewLayoutType.PatientList;
                            Panel.IsLayoutDirty = false;
                            break;
                        case "GPRA":
                            vType = ViewLayoutType.GPRA;
                            Panel.IsGPRALayoutDirty = false;
                            break;
                        case "Consults":
                            vType = ViewLayoutType.Consults;
                            Panel.IsConsultsLayoutDirty = false;
                            break;
                        case "Orders":
                            vType = ViewLayoutType.Orders;
                            Panel.IsOrdersLayoutDirty = false;
                            break;
                        case "Referrals":
                            vType = ViewLayoutType.Referrals;
                            Panel.IsReferralsLayoutDirty = false;
                            break;
                        case "Reminders":
                            vType = ViewLayoutType.Reminders;
                            Panel.IsRemindersLayoutDirty = false;
                            break;
                        case "Registers":
                            if (this.utcRegister.SelectedTab.Key.ToString() == "Main")
                            {
                                // Here a missing register selection is tolerated: drvStr stays
                                // empty and that empty string is what TitleToViewLayoutType
                                // receives.
                                drv = (System.Data.DataRowView)this.cboRegisters.SelectedItem;

                                drvStr = string.Empty;
                                if (drv != null)
                                    drvStr = iCareUtilities.RowToValStr(drv.Row, "REGISTER");

                                vType = ViewLayoutTypeExtensions.TitleToViewLayoutType(drvStr);
                                Panel.IsRegisterMainLayoutDirty = false;
                            }
                            break;
                        case "Definition Details":
                            vType = ViewLayoutTypeExtensions.MnemonicToViewLayoutType(((System.Data.DataRowView)(this.cboDefinitionDetailsGroup.SelectedItem))["IEN"].ToString());
                            Panel.IsDefinitionDetailsLayoutDirty = false;
                            break;
                        case "CMET":
                            switch (this.utcEventTrackingOptions.SelectedTab.Key.ToString())
                            {
                                case "Queued Events":
                                    vType = ViewLayoutType.CMETQueuedEvents;
                                    Panel.IsCMETQueuedEventsLayoutDirty = false;
                                    break;
                                case "Tracked Events":
                                    vType = ViewLayoutType.CMETTrackedEvents;
                                    Panel.IsCMETTrackedEventsLayoutDirty = false;
                                    break;
                                case "Planned Events":
                                    vType = ViewLayoutType.CMETPlannedEvents;
                                    Panel.IsCMETPlannedEventsLayoutDirty = false;
                                    break;
                            }
                            break;
                    }

                    // Only the first layout whose type equals vType has its dirty flag cleared.
                    foreach (PnlLayout l in Panel.Layouts)
                    {
                        if (l.LayoutType == vType)
                        {
                            l.IsLayoutDirty = false;
                            break;
                        }
                    }

                    // UpdateStatusBarLayout receives the resolved type, which is Unknown when no
                    // tab case matched.
                    iCareUtilities.UpdateStatusBarLayout(vType, Panel, ustsPanelView);


                    break;

                case "Save":
                    // Save writes the panel only when something is dirty: either the manual
                    // patient list or any layout in Panel.Layouts. When nothing is dirty, nothing
                    // is saved, refreshed or snapshotted.
                    try
                    {
                        bool layoutDirty = false;
                        // The scan stops at the first dirty layout, since one is enough to trigger
                        // the save.
                        foreach (PnlLayout l in Panel.Layouts)
                        {
                            if (l.IsLayoutDirty)
                            {
                                layoutDirty = true;
                                break;
                            }
                        }

                        // The non-short-circuit | evaluates both bools; with plain bool operands
                        // it gives the same result as ||.
                        if (Panel.IsPatListDirty | layoutDirty)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            // This three-argument Save overload differs from the four-argument one
                            // used by the other cases.
                            Panel.Save(true, false, false);
                            RefreshLastPopulated();
                            // After saving, the non-patient-list tabs are reset. The snapshots of
                            // the patients, reminders, GPRA and register main grids are removed,
                            // while the other grids keep theirs.
                            ResetNonPatientListTabs();

                            if (ugdPatients.Layouts.Exists("DesignTime"))
                                ugdPatients.Layouts.Remove(ugdPatients.Layouts["DesignTime"]);
                            if (ugdReminders.Layouts.Exists("DesignTime"))
                                ugdReminders.Layouts.Remove(ugdReminders.Layouts["DesignTime"]);
                            if (ugdGPRA.Layouts.Exists("DesignTime"))
                                ugdGPRA.Layouts.Remove(ugdGPRA.Layouts["DesignTime"]);
                            if (ugdRegisterMain.Layouts.Exists("DesignTime"))
                                ugdRegisterMain.Layouts.Remove(ugdRegisterMain.Layouts["DesignTime"]);

                            // Only the selected tab is refreshed now. The Patient List branch also
                            // takes a fresh DesignTime snapshot, but only when the grid is bound
                            // to a data source and has no snapshot, so a snapshot is never taken
                            // from an unbound grid.
                            switch (utcPanelView.SelectedTab.Key.ToString())
                            {
                                case "Patient List":
                                    RefreshViewDisplay();
                                    RefreshPatientList(true);
                                    if (ugdPatients.DataSource != null && !ugdPatients.Layouts.Exists("DesignTime"))
                                    {
                                        ugdPatients.Layouts.Add("DesignTime");
                                        ugdPatients.Layouts["DesignTime"].Load(ugdPatients.DisplayLayout, PropertyCategories.All);
                                    }
                                    break;
                                case "Alerts":
                                    RefreshFlags();
                                    break;
                                case "GPRA":
                                    RefreshGPRA();
                                    break;
                                case "GPRA Agg":
                                    RefreshGPRAAgg();
                                    break;
                                case "Consults":
                                    RefreshConsults();
                                    break;
                                case "Orders":
                                    RefreshOrders();
                                    break;
                                case "Referrals":
                                    RefreshReferrals();
                                    break;
                                case "Reminders":
                                    RefreshReminders();
                                    break;
                                case "Reminders Agg":
                                    RefreshRemindersAgg();
                                    break;
                                case "Diagnostic Tags":
                                    RefreshDiagnosticTags();
                                    break;
                                case "Registers":
                                    // The Registers and CMET branches check SelectedTab for null
                                    // before reading its key. For Registers, any sub-tab key other
                                    // than Main refreshes the reminders grid.
                                    if ((this.utcRegister.SelectedTab) != null)
                                    {
                                        if (this.utcRegister.SelectedTab.Key.ToString() == "Main")
                                            RefreshRegisterMain();
                                        else
                                            RefreshRegisterReminders();
                                    }
                                    break;
                                case "Definition Details":
                                    RefreshDefinitionDetails();
                                    break;
                                case "CMET":
                                    if ((this.utcEventTrackingOptions.SelectedTab) != null)
                                    {
                                        if (this.utcEventTrackingOptions.SelectedTab.Key.ToString() == "Queued Events")
                                            RefreshQueuedEvents();
                                        if (this.utcEventTrackingOptions.SelectedTab.Key.ToString() == "Tracked Events")
                                            RefreshTrackedEvents();
                                        if (this.utcEventTrackingOptions.SelectedTab.Key.ToString() == "Planned Events")
                                            RefreshPlannedEvents();
                                    }
                                    break;
                            }

                            // The main window refresh runs last, after this form's tab has been
                            // redrawn.
                            iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                        }
                    }
                    finally
                    {
                        // The finally block restores the default cursor even if Save or a refresh
                        // throws, and it also runs when nothing was dirty.
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                    }
                    break;

                case "Repopulate":
                    // Repopulate saves manual patient-list edits first, so RepopulateOpenPanel
                    // starts from the stored panel.
                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }
                    RepopulateOpenPanel();
                    break;
                case "Select All":
                    // Select All adds to the selection every row of the active grid that passes
                    // its filters and is not a group-by row. Rows hidden by a filter stay
                    // unselected.
                    GetActiveugtb().ultraGridBinding.Selected.Rows.AddRange(GetActiveugtb().ultraGridBinding.Rows.GetFilteredInNonGroupByRows());
                    break;

                case "Deselect All":
                    // Deselect All empties the active grid's selected-row collection.
                    GetActiveugtb().ultraGridBinding.Selected.Rows.Clear();
                    break;

                // These keys break at once and do nothing here. Listing them keeps them out of the
                // default branch, which reads the tool's SharedProps.Tag as a DataRow.
                case "Copy Panel":
                case "Patient Search Label":
                case "Delete Selected Panels":
                case "Panel":
                case "Tools":
                case "File":
                case "View":
                case "Help":
                case "txtPatientSearch":
                case "Spacer":
                case "Patient":
                case "My Measures Layout":
                    break;

                case "Open Selected Panels":
                    MessageBox.Show(this, "TODO:  Implement panel list selector dialog here", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case "Quick Patient Search":
                    // The toolbar search command and the search box's Go button share
                    // PanelQuickSearch and differ only in the flag they pass.
                    PanelQuickSearch(true);
                    break;

                case "btnPatientSearchGo":
                    PanelQuickSearch(false);
                    break;

                case "Clear":
                    // Clear and Show each pass their own key text to ActUponSelectedFlag.
                    ActUponSelectedFlag("Clear");
                    break;

                case "Show":
                    ActUponSelectedFlag("Show");
                    break;

                case "Close":
                    this.Close();
                    break;

                case "Properties":
                    PanelProperties();
                    break;

                case "Page Setup":
                    // Page Setup edits the active grid's print document, and each run first resets
                    // its margins to 75 hundredths of an inch (0.75 inch) on every side, so the
                    // dialog opens with those margins rather than a previous choice. Cancel ends
                    // the command without applying anything.
                    if (GetActiveugtb() == null) return;

                    pageSetupDialog1.Document = GetActiveugtb().PrintDocument;

                    pageSetupDialog1.Document.DefaultPageSettings.Margins.Top = 75;
                    pageSetupDialog1.Document.DefaultPageSettings.Margins.Left = 75;
                    pageSetupDialog1.Document.DefaultPageSettings.Margins.Bottom = 75;
                    pageSetupDialog1.Document.DefaultPageSettings.Margins.Right = 75;

                    if (pageSetupDialog1.ShowDialog() == DialogResult.Cancel)
                        return;
                    // The active grid is looked up again after the modal dialog closes; a null
                    // result ends the command before any settings are applied.
                    if (GetActiveugtb() == null) return;

                    // The accepted page settings are assigned to all fourteen listed grid print
                    // documents, so the choice holds for those other grids too, not only the one
                    // that was active.
                    ugdtAlerts.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                    ugdtDefinitionDetails.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                    ugdtDiagnosticTags.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                    ugdtGPRA.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                    ugdtGPRAAgg.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                    ugdtMyMeasures.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                    ugdtPatients.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                    ugdtPlannedEvents.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                    ugdtQueuedEvents.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                    ugdtRegisterMain.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                    ugdtRegisterReminders.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                    ugdtReminders.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                    ugdtRemindersAgg.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;
                    ugdtTrackedEvents.PrintDocument.DefaultPageSettings = pageSetupDialog1.PageSettings;

                    break;
                case "GridSearch":
                    // Each grid command looks up the active grid and stops when there is none.
                    // Print calls PrintUG(true), while GridPrint and Print Preview both call the
                    // parameterless PrintUG.
                    if (GetActiveugtb() == null) return;
                    GetActiveugtb().FindInUG();
                    break;
                case "GridPrint":
                    if (GetActiveugtb() == null) return;
                    GetActiveugtb().PrintUG();
                    break;
                case "GridCopy":
                    if (GetActiveugtb() == null) return;
                    GetActiveugtb().CopySelectedRows();
                    break;
                case "Print":
                    if (GetActiveugtb() == null) return;
                    GetActiveugtb().PrintUG(true);
                    break;
                case "Print Preview":
                    if (GetActiveugtb() == null) return;

                    GetActiveugtb().PrintUG();
                    break;
                case "GridExcelExport":
                    if (GetActiveugtb() == null) return;
                    GetActiveugtb().ExportUG();
                    break;

                // help
                case "iCareHelpByTopicCMET":
                    // The help-by-topic cases pass a fixed topic name to DisplayiCareHelpByTopic;
                    // the HIV/AIDS Management key passes its own key text as the topic.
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
                    // HMS Help opens the intro.htm page inside the help namespace set on
                    // hlpHIVAIDS, rather than going through DisplayiCareHelpByTopic.
                    Help.ShowHelp(this, hlpHIVAIDS.HelpNamespace, "intro.htm");
                    break;


                case "iCareHelpByTopicPanelView":
                    DisplayiCareHelpByTopic("Panel View");
                    break;

                case "iCare Help":
                    ShowPanelViewHelp();
                    break;

                case "Asthma Glossary":
                    // Each glossary key opens one documentation type through DocumentationService.
                    // GPRA Help and GPRA Glossary both open GlossaryGPRA, and Treatment Prompts
                    // Glossary goes through iCareUtilities instead.
                    DocumentationService.ShowDocumentation<GlossaryAsthma>();
                    break;

                case "CMET Glossary":
                    DocumentationService.ShowDocumentation<GlossaryCMET>();
                    break;

                case "COPD Glossary":
                    DocumentationService.ShowDocumentation<GlossaryCOPD>();
                    break;

                case "Diabetes Glossary":
                    DocumentationService.ShowDocumentation<GlossaryDiabetes>();
                    break;

                case "DM Audit Glossary":
                    DocumentationService.ShowDocumentation<GlossaryDMAudit>();
                    break;

                case "Diagnostic Tag Glossary":
                    DocumentationService.ShowDocumentation<GlossaryDxTag>();
                    break;
                case "COVID Glossary":
                    DocumentationService.ShowDocumentation<GlossaryCOVID>();
                    break;
                case "Hep C Glossary":
                    DocumentationService.ShowDocumentation<GlossaryHepC>();
                    break;

                case "HMS Register Glossary":
                    DocumentationService.ShowDocumentation<GlossaryHMSRegister>();
                    break;

                case "GPRA Help":
                    DocumentationService.ShowDocumentation<GlossaryGPRA>();
                    break;

                case "GPRA Glossary":
                    DocumentationService.ShowDocumentation<GlossaryGPRA>();
                    break;

                case "Immunizations Glossary":
                    DocumentationService.ShowDocumentation<GlossaryImmunizations>();
                    break;

                case "Pain Management (HOPE)":
                    DocumentationService.ShowDocumentation<GlossaryPain>();
                    break;

                case "Prenatal Glossary":
                    DocumentationService.ShowDocumentation<GlossaryPrenatal>();
                    break;

                case "Reminders Help":
                    DocumentationService.ShowDocumentation<GlossaryReminders>();
                    break;

                case "Suicide Glossary":
                    DocumentationService.ShowDocumentation<GlossarySuicide>();
                    break;

                case "My Measures Help":
                    DocumentationService.ShowDocumentation<GlossaryMyMeasures>();
                    break;

                case "Treatment Prompts Glossary":
                    iCareUtilities.DisplayTxPromptsHelp();
                    break;

                case "Mail Merge":

                    // Get information needed for the export
                    //  1.  The patient info for all the selected patients
                    //  2.  The export layout for the mail merge option
                    //  3.  The invocation string for the export in the glossary for that wp
                    bool PatientInfo1 = false;
                    // mmGridBase is the grid whose selected rows feed the export. It stays null
                    // for tabs with no case here, such as My Measures, and the whole export is
                    // then skipped without a message.
                    UltraGrid mmGridBase = null;
                    int lp;

                    ArrayList DFNs;
                    bool bFound;
                    string DFNList;

                    // RPCName is the request text for the glossary lookup, which runs only after
                    // patient data comes back. The TEXT column of the first row it returns becomes
                    // the export form's GlossaryText.
                    string RPCName = "BQI GET MAIL MERGE GLOSSARY";





                    // PatientInfo1 is set to true only for the three CMET event grids. It decides
                    // below whether each row's patient key is read from the HIDE_DFN column or
                    // from the DFN column.
                    switch (utcPanelView.SelectedTab.Key.ToString())
                    {
                        case "Patient List":
                            mmGridBase = ugdPatients;
                            PatientInfo1 = false;
                            break;
                        case "Alerts":
                            mmGridBase = ugdAlerts;
                            PatientInfo1 = false;
                            break;
                        case "GPRA":
                            mmGridBase = ugdGPRA;
                            PatientInfo1 = false;
                            break;
                        case "GPRA Agg":
                            mmGridBase = ugdGPRAAgg;
                            PatientInfo1 = false;
                            break;
                        case "Consults":
                            mmGridBase = ugdConsults;
                            PatientInfo1 = false;
                            break;
                        case "Orders":
                            mmGridBase = ugdOrders;
                            PatientInfo1 = false;
                            break;
                        case "Referrals":
                            mmGridBase = ugdReferrals;
                            PatientInfo1 = false;
                            break;
                        case "Reminders":
                            mmGridBase = ugdReminders;
                            PatientInfo1 = false;
                            break;
                        case "Reminders Agg":
                            mmGridBase = ugdRemindersAgg;
                            PatientInfo1 = false;
                            break;
                        case "Diagnostic Tags":
                            mmGridBase = ugdDiagnosticTags;
                            PatientInfo1 = false;
                            break;
                        case "Registers":
                            // The two register sub-tabs are matched with separate if statements; a
                            // sub-tab key other than Main or Reminders leaves mmGridBase null.
                            if (this.utcRegister.SelectedTab.Key.ToString() == "Main")
                            {
                                mmGridBase = ugdRegisterMain;
                                PatientInfo1 = false;
                            }
                            if (this.utcRegister.SelectedTab.Key.ToString() == "Reminders")
                            {
                                mmGridBase = ugdRegisterReminders;
                                PatientInfo1 = false;
                            }
                            break;
                        case "Definition Details":
                            mmGridBase = ugdDefinitionDetails;
                            PatientInfo1 = false;
                            break;
                        case "CMET":
                            switch (this.utcEventTrackingOptions.SelectedTab.Key.ToString())
                            {
                                case "Queued Events":
                                    mmGridBase = ugdQueuedEvents;
                                    PatientInfo1 = true;
                                    break;
                                case "Tracked Events":
                                    mmGridBase = ugdTrackedEvents;
                                    PatientInfo1 = true;
                                    break;
                                case "Planned Events":
                                    mmGridBase = ugdPlannedEvents;
                                    PatientInfo1 = true;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }

                    // 1.  Get the patient info

                    if (mmGridBase != null)

                    {
                        // At least one selected row is required. With none, a message is shown and
                        // break ends the Mail Merge case.
                        if (mmGridBase.Selected.Rows.Count <= 0)
                        {
                            MessageBox.Show("Mail Merge Export requires at least 1 patient be selected.");
                            break;
                        }

                        // DFNs collects each patient key once, in the order first seen among the
                        // selected rows.
                        DFNs = new System.Collections.ArrayList();

                        if (PatientInfo1)
                        {
                            // The inner loop is a linear duplicate check: bFound starts true and
                            // turns false when the row's key is already in DFNs. For selected rows
                            // with keys 5, 7 and 5, the list becomes 5, 7.
                            foreach (UltraGridRow row in mmGridBase.Selected.Rows)
                            {
                                bFound = true;
                                for (lp = 0; lp <= DFNs.Count - 1; lp++)
                                {
                                    if (DFNs[lp].ToString() == iCareUtilities.UGCToStr(row, "HIDE_DFN"))
                                    {
                                        bFound = false;
                                        break;
                                    }
                                }
                                if (bFound)
                                {
                                    DFNs.Add(iCareUtilities.UGCToStr(row, "HIDE_DFN"));
                                }
                            }
                        }
                        else
                        {
                            // The same duplicate filtering is applied here, reading the DFN column
                            // for the non-CMET grids.
                            foreach (UltraGridRow row in mmGridBase.Selected.Rows)
                            {
                                bFound = true;
                                for (lp = 0; lp <= DFNs.Count - 1; lp++)
                                {
                                    if (DFNs[lp].ToString() == iCareUtilities.UGCToStr(row, "DFN"))
                                    {
                                        bFound = false;
                                        break;
                                    }
                                }
                                if (bFound)
                                {
                                    DFNs.Add(iCareUtilities.UGCToStr(row, "DFN"));
                                }
                            }
                        }

                        // The keys are joined with the \x1C character between them and none at
                        // either end. Keys 5 and 7 give "5\x1C7", and a single key gives that key
                        // alone.
                        DFNList = string.Empty;
                        for (lp = 0; lp <= DFNs.Count - 1; lp++)
                        {
                            if (DFNList == string.Empty)
                            {

                                DFNList = DFNs[lp].ToString();
                            }
                            else
                            {
                                DFNList = DFNList + "\x1C" + DFNs[lp];
                            }
                        }


                        pLine = string.Empty;
                        // The request text places the fixed list name and three carets ahead of
                        // the joined keys, and "tmp_Item" is passed as the second argument of
                        // RPMSDataTable.
                        pLine = "BQI MAIL MERGE LIST^^^" + DFNList;

                        try
                        {
                            dt = iCareDocumentManager.Current.RPMSDataTable(pLine, "tmp_Item");
                        }
                        catch (Exception ex)
                        {
                            // A failure whose message starts with "RPC Call Failed:" is shown to
                            // the user with that 16-character prefix cut off by Substring(16), and
                            // the handler returns; "RPC Call Failed: timeout" shows " timeout".
                            // The inner exception's message is checked the same way. Any other
                            // exception is rethrown with throw; so its stack trace is kept.
                            if (ex.Message != null && ex.Message.StartsWith("RPC Call Failed:"))
                            {
                                MessageBox.Show(ex.Message.Substring(16));
                                return;
                            }

                            if (ex.InnerException != null && ex.InnerException.Message != null && ex.InnerException.Message.StartsWith("RPC Call Failed:"))
                            {
                                MessageBox.Show(ex.InnerException.Message.Substring(16));
                                return;
                            }

                            throw;
                        }


                        // An empty result skips the glossary lookup and the export form and shows
                        // a No Data Available message instead.
                        if (dt.Rows.Count > 0)
                        {
                            // 2.  Get the glossary for the mm invocation

                            string gPattern = string.Empty;
                            DataTable gTable;

                            // The glossary lookup has no catch of its own, so its exceptions leave
                            // the handler. When it returns no rows, gPattern stays empty.
                            gTable = iCareDocumentManager.Current.RPMSDataTable(RPCName, "tmp_Item");

                            if (gTable.Rows.Count > 0)
                            {
                                gPattern = gTable.Rows[0]["TEXT"].ToString();
                            }

                            // Form creation


                            DGridView dGridView = new DGridView();
                            // The DGridView is disposed in finally once ShowDialog returns or a
                            // setup step throws, because a form shown modally is not disposed when
                            // it closes.
                            try
                            {
                                // The export form is titled Mail Merge Export and is told to drop
                                // the header and underlines; the same text is set as its
                                // PrintExcelTitle.
                                dGridView.Text = "Mail Merge Export";
                                dGridView.PreventHeader = true;
                                dGridView.RemoveUnderlines = true;
                                dGridView.PrintExcelTitle = "Mail Merge Export";

                                // A Mail Merge popup menu is registered with the form's main menu
                                // manager so that it can later be inserted into the File menu by
                                // its key.
                                PopupMenuTool pMenu1 = new PopupMenuTool("Mail Merge");
                                pMenu1.SharedProps.Caption = "Mail Merge";
                                dGridView.MainMenuToolBarManager.Tools.Add(pMenu1);

                                PopupMenuTool tMenu1;

                                // The form's main menu manager must already hold a tool keyed
                                // File, and the cast requires that tool to be a PopupMenuTool.
                                tMenu1 = (PopupMenuTool)(dGridView.MainMenuToolBarManager.Tools["File"]);

                                // An Instructions button showing image and text, with the envelope
                                // bitmap and Ctrl+I, is created for the form's toolbar manager.
                                // The image list and the Fuchsia transparent color are set on that
                                // manager so the bitmap's Fuchsia pixels draw as transparent.
                                ButtonTool bTool1 = new ButtonTool("Instructions");
                                bTool1.SharedProps.Caption = "Instructions";
                                bTool1.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
                                bTool1.SharedProps.AppearancesSmall.Appearance.Image = imageListPanelView.Images["envelope.bmp"];
                                dGridView.ToolBarManager.ImageListSmall = imageListPanelView;
                                dGridView.ToolBarManager.ImageTransparentColor = Color.Fuchsia;
                                bTool1.SharedProps.Shortcut = Shortcut.CtrlI;
                                dGridView.ToolBarManager.Tools.Add(bTool1);

                                // Do the same for the menus
                                bTool1 = new ButtonTool("Instructions");
                                // A second ButtonTool with the same key, caption, image and
                                // shortcut is built for the main menu manager, which gets its own
                                // image list and transparent color as well.
                                bTool1.SharedProps.Caption = "Instructions";
                                bTool1.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;

                                bTool1.SharedProps.AppearancesSmall.Appearance.Image = imageListPanelView.Images["envelope.bmp"];
                                dGridView.MainMenuToolBarManager.ImageListSmall = imageListPanelView;
                                dGridView.MainMenuToolBarManager.ImageTransparentColor = Color.Fuchsia;
                                bTool1.SharedProps.Shortcut = Shortcut.CtrlI;
                                dGridView.MainMenuToolBarManager.Tools.Add(bTool1);

                                // insert mail merge tool button as first item
                                dGridView.ToolBarManager.Toolbars[0].Tools.InsertTool(0, "Instructions");
                                // The Instructions tool is inserted first on the form's first
                                // toolbar and added to the Mail Merge popup, and the popup is then
                                // placed first in the File menu. These calls name tools by key, so
                                // they rely on the registrations made above.
                                pMenu1.Tools.AddTool("Instructions");
                                tMenu1.Tools.InsertTool(0, "Mail Merge");


                                // attach tool click event handler to form
                                dGridView.ToolBarManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(ToolBarManager_ToolClick);
                                // Clicks from either manager on the export form go to
                                // ToolBarManager_ToolClick on this form, not to this handler.
                                dGridView.MainMenuToolBarManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(ToolBarManager_ToolClick);

                                // The glossary text and the data table are assigned before
                                // InitializeForm. The form is then shown modally, and this handler
                                // waits until it closes.
                                dGridView.GlossaryText = gPattern;
                                dGridView.FormDataTable = dt;
                                dGridView.InitializeForm();
                                dGridView.ShowDialog();
                            }
                            finally
                            {
                                if (dGridView != null)
                                    dGridView.Dispose();
                            }
                        }
                        else
                        {
                            // This message is reached when the mail merge list request returns
                            // zero rows.
                            MessageBox.Show("No Data Available", "RPMS iCare");
                        }



                    }
                    break;

                case "Edit Panel Properties":
                    // Edit Panel Properties and Panel Properties run the same steps: save manual
                    // list edits, then call ModifyOpenPanel with an empty string instead of the
                    // "Sharing" value used by Share Panel.
                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }
                    ModifyOpenPanel(string.Empty);
                    break;

                case "Panel Properties":
                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating the patient list.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }
                    ModifyOpenPanel(string.Empty);
                    break;

                case "Open Patient":
                    // Open Patient acts only when the Patient List tab is selected, and it opens
                    // the patients grid's selection.
                    if (utcPanelView.SelectedTab.Key.ToString() == "Patient List")
                    {
                        OpenSelectedPatients(ugdPatients);
                    }
                    break;

                case "Add Manual Event":
                    // The user must hold at least one of the two keys checked through AuthService.
                    // Otherwise a message is shown and nothing else happens.
                    if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
                    {
                        MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // The wait cursor is set before the patient selection dialog is created and
                    // shown.
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    int iDFN = 0;
                    ArrayList dfns;
                    // do a dview patient popup 
                    DSelectPatient sel = new DSelectPatient(true);
                    // Any dialog result other than OK returns at once.
                    if (sel.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                        return;

                    dfns = sel.DFNs;
                    // An event is added only when exactly one patient comes back; zero or several
                    // selections leave iDFN at 0. The cast unboxes the list entry, so that entry
                    // must be a boxed int.
                    if (dfns.Count == 1)
                    {
                        iDFN = (int)dfns[0];

                    }
                    // A DFN of 0 means no single patient was chosen, and AddManualEvent is
                    // skipped.
                    if (iDFN != 0)
                    {
                        CMETUtilities.AddManualEvent(iDFN);
                    }
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    break;

                case "Planned Events Layout":
                    // The three CMET layout cases follow the fixed-type layout steps, each with
                    // its own wait text, event layout type, grid and refresh call.
                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating CMET Planned Events.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }

                    vType = ViewLayoutType.CMETPlannedEvents;
                    foreach (PnlLayout l in Panel.Layouts)
                    {
                        if (l.LayoutType == vType)
                        {
                            if (l.IsLayoutDirty == false)
                                break;
                            l.TemplateName = string.Empty;
                            break;
                        }
                    }
                    m = new DViewLayout(vType, Panel);
                    if (m.ShowDialog(this) != DialogResult.OK)
                        return;

                    if (ugdPlannedEvents.Layouts.Exists("DesignTime"))
                        ugdPlannedEvents.Layouts.Remove(ugdPlannedEvents.Layouts["DesignTime"]);

                    RefreshPlannedEvents();
                    break;
                case "Queued Events Layout":
                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating CMET Events.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }

                    vType = ViewLayoutType.CMETQueuedEvents;
                    foreach (PnlLayout l in Panel.Layouts)
                    {
                        if (l.LayoutType == vType)
                        {
                            if (l.IsLayoutDirty == false)
                                break;
                            l.TemplateName = string.Empty;
                            break;
                        }
                    }
                    m = new DViewLayout(vType, Panel);
                    if (m.ShowDialog(this) != DialogResult.OK)
                        return;

                    if (ugdQueuedEvents.Layouts.Exists("DesignTime"))
                        ugdQueuedEvents.Layouts.Remove(ugdQueuedEvents.Layouts["DesignTime"]);

                    RefreshQueuedEvents();
                    break;
                case "Tracked Events Layout":
                    if (Panel.IsPatListDirty)
                    {
                        dmb = new DMsgBox("Updating CMET Tracked Events.\n\nPlease wait.");
                        dmb.Show();
                        dmb.Refresh();
                        dmb.Update();

                        Panel.Save(true, false, false, false);

                        RefreshLastPopulated();
                        RefreshView();
                        iCareDocumentManager.DiCareMain.RefreshView(true, false, false, false, false, false, false, false);
                    }

                    vType = ViewLayoutType.CMETTrackedEvents;
                    foreach (PnlLayout l in Panel.Layouts)
                    {
                        if (l.LayoutType == vType)
                        {
                            if (l.IsLayoutDirty == false)
                                break;
                            l.TemplateName = string.Empty;
                            break;
                        }
                    }
                    m = new DViewLayout(vType, Panel);
                    if (m.ShowDialog(this) != DialogResult.OK)
                        return;

                    if (ugdTrackedEvents.Layouts.Exists("DesignTime"))
                        ugdTrackedEvents.Layouts.Remove(ugdTrackedEvents.Layouts["DesignTime"]);

                    RefreshTrackedEvents();

                    break;

                case "Pend Event":
                    // Pend Event acts on the queued-events grid and then recounts that grid's
                    // rows.
                    CMETUtilities.PendEvent(ugdQueuedEvents, CMETCalledFrom.PanelView, string.Empty, string.Empty, string.Empty, Panel.Owner.ToString(), Panel.PanelIEN.ToString());
                    iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsPanelView);

                    break;

                case "Reopen Event":
                    // Reopen Event acts on the tracked-events grid and, like Close Event, also
                    // takes the image list.
                    CMETUtilities.ReopenEvent(ugdTrackedEvents, CMETCalledFrom.PanelView, imageListPanelView, string.Empty, string.Empty, string.Empty, Panel.Owner.ToString(), Panel.PanelIEN.ToString());
                    iCareUtilities.UpdateStatusBarRowCounts(ugdTrackedEvents, ustsPanelView);
                    break;
                case "Open CMET Worksheet":
                    // Exactly one tracked event must be selected. The worksheet opens with the
                    // row's HIDE_CMET_IEN and HIDE_DFN values, and only a true result from
                    // CMETWorksheet updates that grid row in place.
                    if (ugdTrackedEvents.Selected.Rows.Count == 1)
                    {
                        if (CMETUtilities.CMETWorksheet(iCareUtilities.UGCToStr(ugdTrackedEvents.Selected.Rows[0], "HIDE_CMET_IEN"), iCareUtilities.UGCToInt(ugdTrackedEvents.Selected.Rows[0], "HIDE_DFN"), Panel.Owner.ToString(), Panel.PanelIEN.ToString(), CMETCalledFrom.PanelView))
                        {
                            CMETUtilities.UpdateTrackedEventsGrid(ugdTrackedEvents.Selected.Rows[0], CMETCalledFrom.PanelView, imageListPanelView, iCareUtilities.UGCToStr(ugdTrackedEvents.Selected.Rows[0], "HIDE_CMET_IEN"), Panel.Owner.ToString(), Panel.PanelIEN.ToString(), iCareUtilities.UGCToInt(ugdTrackedEvents.Selected.Rows[0], "HIDE_DFN").ToString());
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please select only one event and try again");
                    }
                    break;

                case "Follow-up Open CMET Worksheet":
                    // The follow-up worksheet opens the event named by the planned row's
                    // HIDE_PREVIOUS_EVENT column. Its result is ignored, so the planned-events
                    // grid is not updated here.
                    if (ugdPlannedEvents.Selected.Rows.Count == 1)
                    {
                        CMETUtilities.CMETWorksheet(iCareUtilities.UGCToStr(ugdPlannedEvents.Selected.Rows[0], "HIDE_PREVIOUS_EVENT"), iCareUtilities.UGCToInt(ugdPlannedEvents.Selected.Rows[0], "HIDE_DFN"), Panel.Owner.ToString(), Panel.PanelIEN.ToString(), CMETCalledFrom.PanelView);
                    }
                    else
                    {
                        MessageBox.Show("Please select only one event and try again");
                    }
                    break;
                case "User Preferences...":
                    iCareDocumentManager.DiCareMain.OpenUserPreferences();
                    break;

                case "iCare Online Help":

                    // Online help opens a fixed web address through Process.Start.
                    Process.Start("http://www.healthportal.example/iCare/index.cfm?module=dsp_icare_enduser_support");
                    break;

                case "Copy Patient(s)":
                    // Copy Patient(s) routes by ActiveTab. Unlike Add Patient and Remove Patient,
                    // it also covers My Measures and the CMET sub-tabs, while Alerts and the
                    // aggregate tabs copy nothing.
                    switch (utcPanelView.ActiveTab.Key)
                    {
                        case "Patient List":
                            CopySelectedPatientsToClipboard(ugdPatients);
                            break;
                        case "GPRA":
                            CopySelectedPatientsToClipboard(ugdGPRA);
                            break;
                        case "Consults":
                            CopySelectedPatientsToClipboard(ugdConsults);
                            break;
                        case "Orders":
                            CopySelectedPatientsToClipboard(ugdOrders);
                            break;
                        case "Referrals":
                            CopySelectedPatientsToClipboard(ugdReferrals);
                            break;
                        case "Reminders":
                            CopySelectedPatientsToClipboard(ugdReminders);
                            break;
                        case "My Measures":
                            CopySelectedPatientsToClipboard(ugdMyMeasures);
                            break;
                        case "Diagnostic Tags":
                            CopySelectedPatientsToClipboard(ugdDiagnosticTags);
                            break;
                        case "Registers":
                            switch (utcRegister.ActiveTab.Key)
                            {
                                case "Main":
                                    CopySelectedPatientsToClipboard(ugdRegisterMain);
                                    break;

                                case "Reminders":
                                    CopySelectedPatientsToClipboard(ugdRegisterReminders);
                                    break;
                            }
                            break;
                        case "CMET":
                            switch (utcEventTrackingOptions.ActiveTab.Key)
                            {
                                case "Queued Events":
                                    CopySelectedPatientsToClipboard(ugdQueuedEvents);
                                    break;
                                case "Tracked Events":
                                    CopySelectedPatientsToClipboard(ugdTrackedEvents);
                                    break;
                                case "Planned Events":
                                    CopySelectedPatientsToClipboard(ugdPlannedEvents);
                                    break;
                            }
                            break;
                        case "Definition Details":
                            CopySelectedPatientsToClipboard(ugdDefinitionDetails);
                            break;
                    }
                    break;

                case "Remove Patient":
                    // Remove Patient passes true as the first argument and refreshes each non-list
                    // tab after the removal; the Patient List branch does no refresh here.
                    switch (utcPanelView.ActiveTab.Key)
                    {
                        case "Patient List":
                            RemoveSelectedPatients(true, ugdPatients);
                            break;
                        case "GPRA":
                            RemoveSelectedPatients(true, ugdGPRA);
                            RefreshGPRA();
                            break;
                        case "Consults":
                            RemoveSelectedPatients(true, ugdConsults);
                            RefreshConsults();
                            break;
                        case "Orders":
                            RemoveSelectedPatients(true, ugdOrders);
                            RefreshOrders();
                            break;
                        case "Referrals":
                            RemoveSelectedPatients(true, ugdReferrals);
                            RefreshReferrals();
                            break;
                        case "Reminders":
                            RemoveSelectedPatients(true, ugdReminders);
                            RefreshReminders();
                            break;
                        case "Diagnostic Tags":
                            RemoveSelectedPatients(true, ugdDiagnosticTags);
                            RefreshDiagnosticTags();
                            break;
                        case "Registers":
                            switch (this.utcRegister.ActiveTab.Key)
                            {
                                case "Main":
                                    RemoveSelectedPatients(true, ugdRegisterMain);
                                    RefreshRegisterMain();
                                    break;
                                case "Reminders":
                                    RemoveSelectedPatients(true, ugdRegisterReminders);
                                    RefreshRegisterReminders();
                                    break;
                            }
                            break;
                        case "Definition Details":
                            RemoveSelectedPatients(true, ugdDefinitionDetails);
                            RefreshDefinitionDetails();
                            break;
                    }
                    break;

                case "Paste Patient(s)":
                    // Paste runs only for Ctrl+V, when the patient search box is not in edit mode
                    // and the Patient List tab is active. Pressing Ctrl+V while typing in the
                    // search box is therefore never turned into a patient paste.
                    if (e.Tool.ShortcutResolved == Shortcut.CtrlV && !((TextBoxTool)utbmPanelView.Tools["txtPatientSearch"]).IsInEditMode && utcPanelView.ActiveTab.Key == "Patient List")
                    {
                        PastePatientsFromClipboard();
                    }
                    break;

                case "Cut Patient(s)":
                    // Cut acts only on the Patient List tab. It copies the selected patients
                    // before removing them, so the clipboard gets the rows first, and it passes
                    // false to RemoveSelectedPatients where Remove Patient passes true.
                    if (utcPanelView.ActiveTab.Key == "Patient List")
                    {
                        CopySelectedPatientsToClipboard(ugdPatients);
                        RemoveSelectedPatients(false, ugdPatients);
                    }
                    break;

                case "DT Accept":
                case "Accept":
                    // Each diagnostic-tag action has two keys, one with the DT prefix and one
                    // without, that share a branch. The letter passed is A for Accept, N for Not
                    // Accept and P for Propose. The Diagnostic Tags tab uses UpdateDxTag, the
                    // register Main sub-tab uses UpdateCareMgmtDxTag, and other tabs do nothing.
                    switch (utcPanelView.ActiveTab.Key)
                    {
                        case "Diagnostic Tags":

                            UpdateDxTag(ugdDiagnosticTags.Selected, "A");
                            break;
                        case "Registers":
                            if (utcRegister.ActiveTab.Key == "Main")
                            {
                                UpdateCareMgmtDxTag(ugdRegisterMain.Selected, "A");
                            }
                            break;
                    }
                    break;

                case "DT Not Accept":
                case "Not Accept":
                    switch (utcPanelView.ActiveTab.Key)
                    {
                        case "Diagnostic Tags":
                            UpdateDxTag(ugdDiagnosticTags.Selected, "N");
                            break;
                        case "Registers":
                            if (utcRegister.ActiveTab.Key == "Main")
                            {
                                UpdateCareMgmtDxTag(ugdRegisterMain.Selected, "N");
                            }
                            break;
                    }
                    break;

                case "DT Propose":
                case "Propose":
                    switch (utcPanelView.ActiveTab.Key)
                    {
                        case "Diagnostic Tags":
                            UpdateDxTag(ugdDiagnosticTags.Selected, "P");
                            break;
                        case "Registers":
                            if (utcRegister.ActiveTab.Key == "Main")
                            {
                                UpdateCareMgmtDxTag(ugdRegisterMain.Selected, "P");
                            }
                            break;
                    }
                    break;

                case "DT Add Tag":
                case "Add Tag":
                    // Add Tag follows the same tab split, with AddDxTag for Diagnostic Tags and
                    // AddCareMgmtDxTag for the register Main sub-tab.
                    switch (utcPanelView.ActiveTab.Key)
                    {
                        case "Diagnostic Tags":
                            AddDxTag(ugdDiagnosticTags.Selected);
                            break;
                        case "Registers":
                            if (utcRegister.ActiveTab.Key == "Main")
                            {
                                AddCareMgmtDxTag(ugdRegisterMain.Selected);
                            }
                            break;
                    }
                    break;

                case "Activity":
                    // The history view needs exactly one selected diagnostic tag row. Its title
                    // combines PATIENT_NAME and HRN, with line breaks in HRN turned into commas:
                    // name "X" and HRN "123\n456" give "X (123,456)".
                    if (this.ugdDiagnosticTags.Selected.Rows.Count == 1)
                    {
                        UltraGridRow ug = ugdDiagnosticTags.Selected.Rows[0];
                        DTagHistory dTagHistory = new DTagHistory(iCareUtilities.UGCToStr(ug, "DFN"), string.Empty, iCareUtilities.UGCToStr(ug, "PATIENT_NAME") + " (" + iCareUtilities.UGCToStr(ug, "HRN").Replace("\n", ",") + ")");
                        dTagHistory.ShowDialog(this);
                    }
                    else
                    {
                        MessageBox.Show("Operation Cancelled - Only select one patient at a time to view history");
                    }

                    break;

                case "Update Provider":
                    // Update Provider always works on the patients grid's selection, whatever tab
                    // is active.
                    UpdateProvider(ugdPatients.Selected);
                    break;

                case "OpenWindowList":
                    // Update repaints this form first. BeginInvoke then posts
                    // OpenSelectedWindowFromList, with the selected list item's key, to the main
                    // window's message queue, so the switch runs after this handler returns rather
                    // than inside it.
                    this.Update();
                    string lawItemTag = ((ListTool)e.Tool).SelectedItem.Key;

                    iCareDocumentManager.DiCareMain.BeginInvoke(new delOpenWindowFromList(iCareDocumentManager.DiCareMain.OpenSelectedWindowFromList), lawItemTag);

                    break;

                case "Background Jobs":

                    // The using block disposes the background jobs dialog once it closes.
                    using (DBackProcProperties props = new DBackProcProperties())
                    {
                        props.ShowDialog();
                    }
                    break;

                case "Note Process":
                    // Note Process covers the same tabs as Copy Patient(s), except that it adds
                    // Alerts and leaves out My Measures.
                    switch (utcPanelView.ActiveTab.Key)
                    {
                        case "Patient List":
                            NoteProcess(ugdPatients);
                            break;
                        case "Alerts":
                            NoteProcess(ugdAlerts);
                            break;
                        case "GPRA":
                            NoteProcess(ugdGPRA);
                            break;
                        case "Consults":
                            NoteProcess(ugdConsults);
                            break;
                        case "Orders":
                            NoteProcess(ugdOrders);
                            break;
                        case "Referrals":
                            NoteProcess(ugdReferrals);
                            break;
                        case "Reminders":
                            NoteProcess(ugdReminders);
                            break;
                        case "Diagnostic Tags":
                            NoteProcess(ugdDiagnosticTags);
                            break;
                        case "Registers":
                            switch (this.utcRegister.ActiveTab.Key)
                            {
                                case "Main":
                                    NoteProcess(ugdRegisterMain);
                                    break;
                                case "Reminders":
                                    NoteProcess(ugdRegisterReminders);
                                    break;
                            }
                            break;
                        case "Definition Details":
                            NoteProcess(ugdDefinitionDetails);
                            break;
                        case "CMET":
                            switch (utcEventTrackingOptions.ActiveTab.Key)
                            {
                                case "Queued Events":
                                    NoteProcess(ugdQueuedEvents);
                                    break;
                                case "Tracked Events":
                                    NoteProcess(ugdTrackedEvents);
                                    break;
                                case "Planned Events":
                                    NoteProcess(ugdPlannedEvents);
                                    break;
                            }
                            break;
                    }
                    break;

                case "Glossary":
                    // Glossary picks the documentation from the selected tab, and the GPRA and
                    // Reminders tabs share one glossary with their aggregate tabs.
                    switch (utcPanelView.SelectedTab.Key.ToString())
                    {
                        case "GPRA":
                        case "GPRA Agg":
                            DocumentationService.ShowDocumentation<GlossaryGPRA>();
                            break;

                        case "Reminders":
                        case "Reminders Agg":
                            DocumentationService.ShowDocumentation<GlossaryReminders>();
                            break;
                        case "Diagnostic Tags":
                            DocumentationService.ShowDocumentation<GlossaryDxTag>();
                            break;
                        case "Registers":
                            switch (this.utcRegister.SelectedTab.Key.ToString())
                            {
                                case "Main":
                                    // For the register Main sub-tab, the glossary follows the
                                    // selected register's REGISTER value, matched exactly and
                                    // case-sensitively, so only the listed spellings open a
                                    // glossary ("DIABETES" is matched in capitals). A missing
                                    // selection gives an empty string that matches no case, and a
                                    // null value ends the branch early.
                                    drv = ((System.Data.DataRowView)(this.cboRegisters.SelectedItem));

                                    if (drv != null)
                                        drvStr = iCareUtilities.RowToValStr(drv.Row, "REGISTER");
                                    else
                                        drvStr = string.Empty;

                                    if (drvStr == null)
                                        break;
                                    switch (drvStr)
                                    {
                                        case "Asthma":
                                            DocumentationService.ShowDocumentation<GlossaryAsthma>();
                                            break;
                                        case "COPD":
                                            DocumentationService.ShowDocumentation<GlossaryCOPD>();
                                            break;
                                        case "Prenatal":
                                            DocumentationService.ShowDocumentation<GlossaryPrenatal>();
                                            break;
                                        case "DIABETES":
                                            DocumentationService.ShowDocumentation<GlossaryDiabetes>();
                                            break;
                                        case "DM Audit":
                                            DocumentationService.ShowDocumentation<GlossaryDMAudit>();
                                            break;
                                        case "Immunizations":
                                            DocumentationService.ShowDocumentation<GlossaryImmunizations>();
                                            break;
                                        case "COVID":
                                            DocumentationService.ShowDocumentation<GlossaryCOVID>();
                                            break;
                                        case "HIV Management System":
                                            DocumentationService.ShowDocumentation<GlossaryHMSRegister>();
                                            break;
                                        case "Hep C":
                                            DocumentationService.ShowDocumentation<GlossaryHepC>();
                                            break;
                                        case "Pain Management":
                                            DocumentationService.ShowDocumentation<GlossaryPain>();
                                            break;
                                        case "Suicide Management":
                                            DocumentationService.ShowDocumentation<GlossarySuicide>();
                                            break;
                                    }
                                    break;
                                case "Reminders":
                                    DocumentationService.ShowDocumentation<GlossaryReminders>();
                                    break;
                            }
                            break;
                    }
                    break;

                default:
                    // The default branch handles tools whose SharedProps.Tag is set, and it casts
                    // that Tag to a DataRow that DisplayReport receives. Tools without a Tag do
                    // nothing, and a Tag of another type makes the cast throw.
                    if ((e.Tool.SharedProps.Tag) != null)
                    {
                        DataRow tag = (DataRow)e.Tool.SharedProps.Tag;

                        string reportDFNs = string.Empty;
                        // Report patients always come from the register main grid's selection,
                        // whatever tab is active. Keys are joined with \x1C between them, so rows
                        // with DFN 12 and 34 give "12\x1C34".
                        foreach (UltraGridRow row in ugdRegisterMain.Selected.Rows)
                        {
                            if (reportDFNs.Length > 0)
                                reportDFNs = reportDFNs + "\x1C";
                            reportDFNs = reportDFNs + iCareUtilities.UGCToStr(row, "DFN");
                        }
                        // With no selected rows the report is not run, and the user is asked to
                        // select patients instead.
                        if (reportDFNs.Length > 0)
                        {
                            DisplayReport(reportDFNs, tag);
                        }
                        else
                        {
                            MessageBox.Show("Please select one or more patients for the report.");
                        }
                    }

                    break;
            }

        }


    }

}

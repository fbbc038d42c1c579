/*
 * Event handlers for a window with three grids of events: queued, tracked and planned. Each grid
 * has its own status bar, tool tip field, tool bar, filter panel and background worker. Grid
 * events style a row once when it is first created, keep the status-bar row counts current, turn
 * every cell click into a whole-row selection, and show per-cell tool tips that a hidden companion
 * column can suppress. Tool bar and menu clicks go through keyed switches into a few actions that
 * call CMETUtilities on a grid and then recount its rows. An action that changes another tab's
 * data marks that grid's Tag "Refresh", and the tab-change handler reloads any grid that is
 * unbound, untagged or marked.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.iCare.Authorization;
using GalvoZa.iCare.Documentation;
using GalvoZa.iCare.Documentation.Glossaries;

namespace GalvoZa.iCare
{
    public partial class mdiEventTracking : Form
    {
        #region Grid events

        private void ugdQueuedEvents_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Recounts once the layout is set, so the status bar matches the newly bound rows; the
            // same call follows selection changes and actions.
            iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsQueuedEvents);
        }

        private void ugdQueuedEvents_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // ReInitialize is true when an existing row is refreshed, so the styling below is
            // applied only when the row is first created and refreshes leave its appearance as it
            // was.
            if (!e.ReInitialize)
            {
                // Queued rows get only the sensitive-patient mark; tracked and planned rows also
                // get status images.
                MarkSensitivePatient(e.Row);
            }
        }

        private void ugdQueuedEvents_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsQueuedEvents);
        }

        private void ugdQueuedEvents_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // SelectWholeRow cancels the activation, so a click selects the row instead of
            // entering the cell.
            SelectWholeRow(ugdQueuedEvents, e);
        }

        private void ugdQueuedEvents_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Opens the patients of the grid's selected rows rather than a single row taken from
            // the event arguments.
            OpenSelectedEventsPatients(ugdQueuedEvents);
        }

        private void ugdQueuedEvents_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // The grid is passed with its own status bar, as in every other handler of this grid.
            iCareUtilities.AfterRowFilterChanged_Common(ugdQueuedEvents, ustsQueuedEvents);
        }

        private void ugdQueuedEvents_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // Only the RESULT cell is checked here; its tip is suppressed when the row's
            // HIDE_RESULT value is empty.
            ShowGridToolTip(ref ttpQueuedEvents, (UltraGrid)sender, e, new string[] { "RESULT" }, new string[] { "HIDE_RESULT" });
        }

        private void ugdQueuedEvents_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            // Only leaving a cell drops the tip; moving over header parts keeps it, and leaving
            // the grid entirely is handled by MouseLeave.
            if ((e.Element is CellUIElement) || (e.Element is MergedCellUIElement))
            {
                DropToolTip(ref ttpQueuedEvents);
            }
        }

        private void ugdQueuedEvents_MouseLeave(object sender, EventArgs e)
        {
            // DropToolTip disposes the tip and nulls the field, so the next hover creates a fresh
            // one in ShowGridToolTip.
            DropToolTip(ref ttpQueuedEvents);
        }

        /// <summary>
        /// The findings, follow-ups and notifications columns show their CHECK/N/A/TICKLER codes
        /// through the shared value list.
        /// </summary>
        private void ugdTrackedEvents_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdTrackedEvents, ustsTrackedEvents);

            // Only these three columns receive the shared list m_vlEvents; every other column
            // shows its raw value.
            string[] arColumns = new string[] { "FINDINGS", "FOLLOW_UPS", "NOTIFICATIONS" };
            for (int i = 0; i < arColumns.Length; i++)
            {
                // Exists lets a layout without the column pass without changes.
                if (e.Layout.Bands[0].Columns.Exists(arColumns[i]))
                {
                    // A column that already has a ValueList keeps it, so repeated InitializeLayout
                    // calls never reassign the list.
                    if (e.Layout.Bands[0].Columns[arColumns[i]].ValueList == null)
                    {
                        e.Layout.Bands[0].Columns[arColumns[i]].ValueList = m_vlEvents;
                    }
                }
            }
        }

        /// <summary>
        /// An overdue event shows the warning image, a closed one the completed image.
        /// </summary>
        private void ugdTrackedEvents_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (!e.ReInitialize)
            {
                MarkSensitivePatient(e.Row);
                // Both tests compare the UGCToStr text exactly: only "Y" marks overdue and only
                // "CLOSED" marks complete, so values such as "y" or "Closed" leave the cell plain.
                if (e.Row.Cells.Exists("OVERDUE") && iCareUtilities.UGCToStr(e.Row, "OVERDUE") == "Y")
                {
                    // Every overdue cell is given the same m_appOverdue object, and every closed
                    // cell the same m_appComplete object.
                    e.Row.Cells["OVERDUE"].Appearance = m_appOverdue;
                }
                if (e.Row.Cells.Exists("STATE") && iCareUtilities.UGCToStr(e.Row, "STATE") == "CLOSED")
                {
                    e.Row.Cells["STATE"].Appearance = m_appComplete;
                }
            }
        }

        private void ugdTrackedEvents_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdTrackedEvents, ustsTrackedEvents);
        }

        private void ugdTrackedEvents_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            SelectWholeRow(ugdTrackedEvents, e);
        }

        private void ugdTrackedEvents_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            OpenSelectedEventsPatients(ugdTrackedEvents);
        }

        private void ugdTrackedEvents_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            iCareUtilities.AfterRowFilterChanged_Common(ugdTrackedEvents, ustsTrackedEvents);
        }

        private void ugdTrackedEvents_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            ShowGridToolTip(ref ttpTrackedEvents, (UltraGrid)sender, e,
                new string[] { "RESULT", "FINDINGS", "FOLLOW_UPS", "NOTIFICATIONS", "INTERPRETATION" },
                new string[] { "HIDE_RESULT", "HIDE_FINDINGS", "HIDE_FOLLOW_UPS", "HIDE_NOTIFICATIONS", "HIDE_INTERPRETATION" });
        }

        private void ugdTrackedEvents_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if ((e.Element is CellUIElement) || (e.Element is MergedCellUIElement))
            {
                DropToolTip(ref ttpTrackedEvents);
            }
        }

        private void ugdTrackedEvents_MouseLeave(object sender, EventArgs e)
        {
            DropToolTip(ref ttpTrackedEvents);
        }

        private void ugdPlannedEvents_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // ORDERED displays "Y" as "Yes" and an empty value as "No".
            if (e.Layout.Bands[0].Columns.Exists("ORDERED"))
            {
                if (e.Layout.Bands[0].Columns["ORDERED"].ValueList == null)
                {
                    // Reuses a list named ORDERED when the layout already holds one, so a repeated
                    // InitializeLayout never adds a second list with that key.
                    ValueList values = e.Layout.ValueLists.Exists("ORDERED") ? e.Layout.ValueLists["ORDERED"] : e.Layout.ValueLists.Add("ORDERED");
                    // Items are added only to an empty list, so a reused list is not filled twice.
                    if (values.ValueListItems.Count == 0)
                    {
                        values.ValueListItems.Add("Y", "Yes");
                        values.ValueListItems.Add("", "No");
                    }
                    e.Layout.Bands[0].Columns["ORDERED"].ValueList = values;
                }
            }

            iCareUtilities.UpdateStatusBarRowCounts(ugdPlannedEvents, ustsPlannedEvents);
        }

        /// <summary>
        /// A follow-up whose planned date has come shows the warning image.
        /// </summary>
        private void ugdPlannedEvents_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (!e.ReInitialize)
            {
                MarkSensitivePatient(e.Row);
                // Rows with an empty date are skipped before UGCToDT is called, so a row without a
                // planned date is never marked.
                if (e.Row.Cells.Exists("PLANNED_EVNT_DATE") && iCareUtilities.UGCToStr(e.Row, "PLANNED_EVNT_DATE") != "")
                {
                    // The comparison includes the time of day. A planned date of today with no
                    // time part is therefore marked as soon as the day has begun.
                    if (iCareUtilities.UGCToDT(e.Row, "PLANNED_EVNT_DATE") <= DateTime.Now)
                    {
                        e.Row.Cells["PLANNED_EVNT_DATE"].Appearance = m_appOverdue;
                    }
                }
            }
        }

        private void ugdPlannedEvents_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            SelectWholeRow(ugdPlannedEvents, e);
        }

        /// <summary>
        /// A double-click on the preceding event opens the patient on the tracked event it came
        /// from; anywhere else it opens the patient on the follow-up.
        /// </summary>
        private void ugdPlannedEvents_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // DoubleClickRow does not say which column was hit, so the element under the current
            // cursor position is looked up instead.
            UIElement objUI = ugdPlannedEvents.DisplayLayout.UIElement.ElementFromPoint(ugdPlannedEvents.PointToClient(Cursor.Position));
            if (objUI != null)
            {
                UltraGridColumn objColumn = (UltraGridColumn)objUI.GetContext(typeof(UltraGridColumn), true);
                // Only the PRECEDING_EVENT column leads to the preceding event.
                if (objColumn != null && objColumn.Key == "PRECEDING_EVENT")
                {
                    OpenPrecedingEvent(ugdPlannedEvents);
                    return;
                }
            }
            // Control reaches this line when the cursor is over no element or over any other
            // column.
            OpenSelectedEventsPatients(ugdPlannedEvents);
        }

        private void ugdPlannedEvents_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // PRECEDING_EVENT is paired with HIDE_PRVEVT by position, not by a name built from its
            // key, so the two arrays must be kept in step.
            ShowGridToolTip(ref ttpPlannedEvents, (UltraGrid)sender, e,
                new string[] { "RESULT", "PRECEDING_EVENT" }, new string[] { "HIDE_RESULT", "HIDE_PRVEVT" });
        }

        private void ugdPlannedEvents_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if ((e.Element is CellUIElement) || (e.Element is MergedCellUIElement))
            {
                DropToolTip(ref ttpPlannedEvents);
            }
        }

        private void ugdPlannedEvents_MouseLeave(object sender, EventArgs e)
        {
            DropToolTip(ref ttpPlannedEvents);
        }

        private void MarkSensitivePatient(UltraGridRow ugr)
        {
            // The flag must be exactly "Y". The image goes on the PATIENT_NAME cell, and a grid
            // without that column leaves the row unchanged.
            if (ugr.Cells.Exists("PATIENT_NAME") && iCareUtilities.UGCToStr(ugr, "SENS_FLAG") == "Y")
            {
                // The image is taken by key from imageListAlerts and centred vertically in the
                // cell.
                ugr.Cells["PATIENT_NAME"].Appearance.Image = imageListAlerts.Images["RestrictedPermission_document.bmp"];
                ugr.Cells["PATIENT_NAME"].Appearance.ImageVAlign = VAlign.Middle;
            }
        }

        /// <summary>
        /// Cells are never activated: a click selects the whole row and makes it the pivot.
        /// </summary>
        private static void SelectWholeRow(UltraGrid ugd, CancelableCellEventArgs e)
        {
            // Cancelling keeps the cell from becoming active.
            e.Cancel = true;
            // The selection is cleared first, so a click selects one row and drops the rows
            // selected before it.
            ugd.Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            // Makes this row the pivot, the anchor from which a later range selection extends.
            ugd.SetPivotItem(e.Cell.Row, false);
        }

        /// <summary>
        /// Shows the help of the header or the text of the cell under the mouse. A cell whose
        /// hidden companion column (arHideKeys, same position as arCellKeys) is empty shows none.
        /// </summary>
        private void ShowGridToolTip(ref ToolTip ttp, UltraGrid ugData, UIElementEventArgs e, string[] arCellKeys, string[] arHideKeys)
        {
            // e.Element can be any part of the grid; off a cell this gives null and control goes
            // to the header branch.
            UltraGridCell objCell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            Infragistics.Win.UltraWinGrid.ColumnHeader objHeader = null;
            if (objCell != null)
            {
                string strKey = objCell.Column.Key;
                for (int i = 0; i < arCellKeys.Length; i++)
                {
                    // Each pair is matched by index i, so arCellKeys and arHideKeys must have the
                    // same length and order. The hide test runs only when the band has the hidden
                    // column, so a missing column never suppresses a tip. Example: hovering RESULT
                    // in a row whose HIDE_RESULT is empty clears the tip and returns.
                    if (strKey == arCellKeys[i] && ugData.Rows.Band.Columns.IndexOf(arHideKeys[i]) != -1
                        && iCareUtilities.UGCToStr(objCell.Row, arHideKeys[i]) == string.Empty)
                    {
                        ClearToolTipMsg(ttp, ugData);
                        return;
                    }
                }
            }
            else
            {
                // The types are compared exactly, so only these two header elements clear the tip:
                // the fixed-header indicator and the filter drop-down button.
                if (e.Element.GetType() == typeof(FixedHeaderIndicatorUIElement) || e.Element.GetType() == typeof(FilterDropDownButtonUIElement))
                {
                    ClearToolTipMsg(ttp, ugData);
                    return;
                }
                objHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                // An element that is neither a cell nor a header returns without touching the
                // current tip.
                if (objHeader == null)
                {
                    return;
                }
            }

            if (objCell != null)
            {
                // The title and message applied below come from the fields strToolTipTitle and
                // strToolTipMsg, which are read after this call.
                CreateToolTipMsg(true, objCell, ugData);
            }
            else
            {
                CreateToolTipMsg(false, objHeader, ugData);
            }

            // ttp is passed by ref, so a tip created here is stored in the caller's field and
            // reused until DropToolTip disposes it.
            if (ttp == null)
            {
                ttp = new ToolTip();
            }
            ttp.ToolTipTitle = strToolTipTitle;
            // The tip is attached to the whole grid, not to one cell, so each hover replaces its
            // text.
            ttp.SetToolTip(ugData, strToolTipMsg);
            // The delays are in milliseconds: the tip appears 100 ms after a hover and stays up to
            // 32 seconds.
            ttp.AutoPopDelay = 32000;
            ttp.InitialDelay = 100;
            ttp.ReshowDelay = 100;
        }

        private void DropToolTip(ref ToolTip ttp)
        {
            if (ttp != null)
            {
                // Clears the text set for this form, disposes the tip, and then nulls the caller's
                // field through ref. A second call therefore does nothing.
                ttp.SetToolTip(this, string.Empty);
                ttp.Dispose();
                ttp = null;
            }
        }

        #endregion

        #region Tool bar events

        /// <summary>
        /// Events tab tool bar: Track, Don't Track and Pend act on the selected queued events.
        /// </summary>
        private void utbmQueuedEvents_ToolClick(object sender, ToolClickEventArgs e)
        {
            // This tool bar's keys are mapped to the names QueuedEventAction switches on: "Accept"
            // to "Track", "Not Accept" to "Don't Track" and "Pending" to "Pend". Keys that are not
            // listed are ignored.
            switch (e.Tool.Key)
            {
                case "Accept":
                    QueuedEventAction("Track");
                    break;
                case "Not Accept":
                    QueuedEventAction("Don't Track");
                    break;
                case "Pending":
                    QueuedEventAction("Pend");
                    break;
                case "Add Manual Event":
                    AddManualEvent();
                    break;
                case "Batch Process":
                    // On this tab, batch processing always uses the queued grid and its status
                    // bar.
                    BatchProcess(ugdQueuedEvents, ustsQueuedEvents);
                    break;
                case "Create Panel":
                    CreatePanelFromSelected(ugdQueuedEvents);
                    break;
                case "Background Jobs":
                    ShowBackgroundJobs();
                    break;
                case "GPRA Help":
                    // "GPRA Help" opens the same GlossaryCMET documentation as "Glossary" does on
                    // the menus.
                    DocumentationService.ShowDocumentation<GlossaryCMET>();
                    break;
            }
        }

        /// <summary>
        /// Tracked Events tab tool bar: "Open" reopens the selected closed event.
        /// </summary>
        private void utbmTrackedEvents_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Open":
                    // "Open" is mapped to "Reopen", the name TrackedEventAction expects.
                    TrackedEventAction("Reopen");
                    break;
                case "Close":
                    TrackedEventAction("Close");
                    break;
                case "Batch Process":
                    BatchProcess(ugdTrackedEvents, ustsTrackedEvents);
                    break;
                case "Open CMET Worksheet":
                    OpenTrackedWorksheet();
                    break;
                case "Create Panel":
                    CreatePanelFromSelected(ugdTrackedEvents);
                    break;
                case "Background Jobs":
                    ShowBackgroundJobs();
                    break;
                case "GPRA Help":
                    DocumentationService.ShowDocumentation<GlossaryCMET>();
                    break;
            }
        }

        private void utbmPlannedEvents_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Open CMET Worksheet":
                    // The planned tab has no event actions; its worksheet is the one of the event
                    // being followed.
                    OpenFollowupWorksheet();
                    break;
                case "Create Panel":
                    CreatePanelFromSelected(ugdPlannedEvents);
                    break;
                case "Background Jobs":
                    ShowBackgroundJobs();
                    break;
                case "GPRA Help":
                    DocumentationService.ShowDocumentation<GlossaryCMET>();
                    break;
            }
        }

        /// <summary>
        /// Main window menu and context menus of the CMET window. Keys shared by the three tabs
        /// act on the tab that is shown.
        /// </summary>
        private void utbmMDIMerge_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The shown tab's grid is read once before the switch. Only Batch Process, Create
            // Panel and Mail Merge use it.
            UltraGrid ugd = GetActiveugd();
            switch (e.Tool.Key)
            {
                case "Track":
                case "Don't Track":
                case "Pend":
                    // Menu keys already match the action names, so they are passed on unchanged.
                    QueuedEventAction(e.Tool.Key);
                    break;
                case "Reopen":
                case "Close":
                    TrackedEventAction(e.Tool.Key);
                    break;
                case "Add Manual Event":
                    AddManualEvent();
                    break;
                case "Batch Process":
                    // Any tab other than Tracked Events, including Planned Events, batch-processes
                    // the queued grid.
                    if (ugd == ugdTrackedEvents)
                    {
                        BatchProcess(ugdTrackedEvents, ustsTrackedEvents);
                    }
                    else
                    {
                        BatchProcess(ugdQueuedEvents, ustsQueuedEvents);
                    }
                    break;
                case "Open CMET Worksheet":
                    // These two worksheet keys always use the tracked and planned grids, whichever
                    // tab is shown.
                    OpenTrackedWorksheet();
                    break;
                case "Follow-up Open CMET Worksheet":
                    OpenFollowupWorksheet();
                    break;
                case "Create Panel":
                    // The active grid is checked for null before it is acted on.
                    if (ugd != null)
                    {
                        CreatePanelFromSelected(ugd);
                    }
                    break;
                case "Refresh":
                    RefreshActiveTab();
                    break;
                case "Reset View":
                    ResetActiveView();
                    break;
                case "Mail Merge":
                    if (ugd != null)
                    {
                        MailMergeExport(ugd);
                    }
                    break;
                case "Glossary":
                    DocumentationService.ShowDocumentation<GlossaryCMET>();
                    break;
            }
        }

        private void ugdtQueuedEvents_ToolClick(object sender, ToolClickEventArgs e)
        {
            // All three grid tool bars share GridToolbarClick, each passing its own grid.
            GridToolbarClick(e.Tool.Key, ugdQueuedEvents);
        }

        private void ugdtTrackedEvents_ToolClick(object sender, ToolClickEventArgs e)
        {
            GridToolbarClick(e.Tool.Key, ugdTrackedEvents);
        }

        private void ugdtPlannedEvents_ToolClick(object sender, ToolClickEventArgs e)
        {
            GridToolbarClick(e.Tool.Key, ugdPlannedEvents);
        }

        /// <summary>
        /// The grid tool bars export, print and copy by themselves; the tools added in
        /// InitializeForm are handled here.
        /// </summary>
        private void GridToolbarClick(string strKey, UltraGrid ugd)
        {
            switch (strKey)
            {
                case "Refresh":
                    // Refresh and Reset View act on the shown tab rather than on the ugd passed
                    // in; only Mail Merge uses ugd.
                    RefreshActiveTab();
                    break;
                case "Reset View":
                    ResetActiveView();
                    break;
                case "Mail Merge":
                    MailMergeExport(ugd);
                    break;
                case "Glossary":
                    DocumentationService.ShowDocumentation<GlossaryCMET>();
                    break;
            }
        }

        /// <summary>
        /// Static so the mail merge window does not keep this form alive; only "Instructions" is
        /// acted on.
        /// </summary>
        private static void ToolBarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Every other tool of that tool bar manager is ignored here.
            if (e.Tool.Key == "Instructions")
            {
                // Fetches the instructions through "BQI GET MAIL MERGE GLOSSARY" into a table
                // named tmp_Item; an empty result shows nothing.
                DataTable dt = iCareDocumentManager.Current.RPMSDataTable("BQI GET MAIL MERGE GLOSSARY", "tmp_Item");
                if (dt.Rows.Count > 0)
                {
                    // Only the TEXT value of the first row is shown, in a modal text window.
                    DTextView ms = new DTextView("RPMS iCare - Mail Merge Instructions", dt.Rows[0]["TEXT"].ToString(), true);
                    // The cursor is set back to the default before the modal dialog opens.
                    Cursor.Current = Cursors.Default;
                    ms.ShowDialog();
                }
            }
        }

        private void QueuedEvents_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            // Runs before a context menu drops down, so the menu acts on the row under the mouse.
            SelectRowUnderMouse(ugdQueuedEvents, e);
        }

        private void TrackedEvents_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            SelectRowUnderMouse(ugdTrackedEvents, e);
        }

        private void PlannedEvents_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            SelectRowUnderMouse(ugdPlannedEvents, e);
        }

        /// <summary>
        /// A context menu opened over a row that is not selected acts on that row alone; inside
        /// the selection it keeps the whole selection.
        /// </summary>
        private void SelectRowUnderMouse(UltraGrid ugd, BeforeToolDropdownEventArgs e)
        {
            // The same manager can open menus over other controls; those leave this grid's
            // selection alone.
            if (e.SourceControl != ugd)
            {
                return;
            }
            // The cursor position is converted to grid coordinates to find the element under the
            // mouse.
            UIElement uiElement = ugd.DisplayLayout.UIElement.ElementFromPoint(ugd.PointToClient(Cursor.Position));
            if (uiElement != null)
            {
                UltraGridRow row = (UltraGridRow)uiElement.GetContext(typeof(UltraGridRow), true);
                // A header or empty area yields no row and changes nothing. A row that is already
                // selected keeps the whole selection, so the menu acts on all of it.
                if (row != null && !row.Selected)
                {
                    ugd.Selected.Rows.Clear();
                    // Sets the active row, the selection and the pivot, matching what
                    // SelectWholeRow does on a click.
                    ugd.ActiveRow = row;
                    row.Selected = true;
                    ugd.SetPivotItem(row, false);
                }
            }
        }

        #endregion

        #region Event actions

        /// <summary>
        /// The status filter is handed on: under "A" (all) an updated row stays in the list,
        /// otherwise it leaves it.
        /// </summary>
        private void QueuedEventAction(string strAction)
        {
            // Convert.ToString turns a null SelectedValue into an empty string.
            string strStatus = Convert.ToString(cboQueuedEventsStatus.SelectedValue);
            switch (strAction)
            {
                case "Track":
                    // All three calls receive the queued grid, iCareMain as caller and the status
                    // filter. An action not listed calls nothing, but the counts are still
                    // refreshed.
                    CMETUtilities.TrackEvent(ugdQueuedEvents, CMETCalledFrom.iCareMain, strStatus, string.Empty, string.Empty, string.Empty, string.Empty);
                    break;
                case "Don't Track":
                    CMETUtilities.NotTrackedEvent(ugdQueuedEvents, CMETCalledFrom.iCareMain, strStatus, string.Empty, string.Empty, string.Empty, string.Empty);
                    break;
                case "Pend":
                    CMETUtilities.PendEvent(ugdQueuedEvents, CMETCalledFrom.iCareMain, strStatus, string.Empty, string.Empty, string.Empty, string.Empty);
                    break;
            }
            // Recounts after the action, so the status bar reflects the grid as it now stands.
            iCareUtilities.UpdateStatusBarRowCounts(ugdQueuedEvents, ustsQueuedEvents);
            // A tracked event now belongs on the Tracked Events tab.
            if (strAction == "Track" && ugdTrackedEvents.DataSource != null)
            {
                // Only a grid that is already bound is marked; an unbound grid loads anyway the
                // first time its tab is shown, because its DataSource is null.
                ugdTrackedEvents.Tag = "Refresh";
            }
        }

        private void TrackedEventAction(string strAction)
        {
            // The state filter is passed to both calls, as the status filter is for queued events.
            string strState = Convert.ToString(cboTrackedEventsState.SelectedValue);
            switch (strAction)
            {
                case "Reopen":
                    // Reopen and Close also receive imageListProcedure, which the queued actions
                    // do not.
                    CMETUtilities.ReopenEvent(ugdTrackedEvents, CMETCalledFrom.iCareMain, imageListProcedure, strState, string.Empty, string.Empty, string.Empty, string.Empty);
                    break;
                case "Close":
                    CMETUtilities.CloseEvent(ugdTrackedEvents, CMETCalledFrom.iCareMain, imageListProcedure, strState, string.Empty, string.Empty, string.Empty, string.Empty);
                    break;
            }
            iCareUtilities.UpdateStatusBarRowCounts(ugdTrackedEvents, ustsTrackedEvents);
            // Closing an event may plan follow-ups.
            if (ugdPlannedEvents.DataSource != null)
            {
                // The planned grid is marked after Reopen as well as Close, and after any other
                // action string.
                ugdPlannedEvents.Tag = "Refresh";
            }
        }

        private void BatchProcess(UltraGrid ugd, UltraStatusBar usts)
        {
            // Works on whichever grid the caller chose; the status bar then recounts that same
            // grid.
            CMETUtilities.CMETBatchProcess(ugd, CMETCalledFrom.iCareMain, imageListProcedure, string.Empty, string.Empty, true, string.Empty, string.Empty);
            iCareUtilities.UpdateStatusBarRowCounts(ugd, usts);
        }

        /// <summary>
        /// Adds a manual event for one patient picked in the patient search, then reloads the
        /// Events list so that it shows.
        /// </summary>
        private void AddManualEvent()
        {
            // Either key is enough; a user with neither sees the message and no dialog opens.
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            // The using block disposes DSelectPatient whether or not it is confirmed.
            using (DSelectPatient sel = new DSelectPatient(true))
            {
                if (sel.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // Zero or several picked patients are refused; exactly one DFN goes on.
                if (sel.DFNs.Count != 1)
                {
                    MessageBox.Show("Please select one patient.", "RPMS iCare");
                    return;
                }
                // Convert.ToInt32 turns the picked DFN into the number AddManualEvent takes.
                CMETUtilities.AddManualEvent(Convert.ToInt32(sel.DFNs[0]));
            }
            // Runs only when an event was added and after the dialog is disposed; both early
            // returns skip the reload.
            GetQueuedEventsAsync(false);
        }

        private void OpenTrackedWorksheet()
        {
            // A worksheet opens for exactly one selected row; no rows or several rows show the
            // message.
            if (ugdTrackedEvents.Selected.Rows.Count != 1)
            {
                MessageBox.Show("Please select only one event and try again");
                return;
            }
            UltraGridRow ugr = ugdTrackedEvents.Selected.Rows[0];
            // HIDE_CMET_IEN identifies the event and HIDE_DFN the patient; both are read from
            // hidden columns of the row.
            string strIEN = iCareUtilities.UGCToStr(ugr, "HIDE_CMET_IEN");
            // The row is updated in place only when CMETWorksheet returns true; otherwise the grid
            // stays as it was.
            if (CMETUtilities.CMETWorksheet(strIEN, iCareUtilities.UGCToInt(ugr, "HIDE_DFN"), string.Empty, string.Empty, CMETCalledFrom.iCareMain))
            {
                CMETUtilities.UpdateTrackedEventsGrid(ugr, CMETCalledFrom.iCareMain, imageListProcedure, strIEN, string.Empty, string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// A follow-up opens the worksheet of the event it follows.
        /// </summary>
        private void OpenFollowupWorksheet()
        {
            if (ugdPlannedEvents.Selected.Rows.Count != 1)
            {
                MessageBox.Show("Please select only one event and try again");
                return;
            }
            UltraGridRow ugr = ugdPlannedEvents.Selected.Rows[0];
            // HIDE_PREVIOUS_EVENT supplies the IEN of the event being followed, so the worksheet
            // opened is that event's.
            CMETUtilities.CMETWorksheet(iCareUtilities.UGCToStr(ugr, "HIDE_PREVIOUS_EVENT"), iCareUtilities.UGCToInt(ugr, "HIDE_DFN"), string.Empty, string.Empty, CMETCalledFrom.iCareMain);
        }

        /// <summary>
        /// New panel of the distinct patients of the selected events.
        /// </summary>
        private void CreatePanelFromSelected(UltraGrid ugd)
        {
            // An empty selection is refused before any panel is built.
            if (ugd.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Please select at least one patient in the table to include in the panel.");
                return;
            }
            // DFNs are kept as strings and compared by Contains, so a patient on several selected
            // events is listed once. Example: rows with DFNs 12, 12 and 40 give the list 12, 40.
            ArrayList alDFNs = new ArrayList();
            foreach (UltraGridRow ugr in ugd.Selected.Rows)
            {
                string strDFN = iCareUtilities.UGCToStr(ugr, "HIDE_DFN");
                // Rows with an empty HIDE_DFN are skipped.
                if (strDFN.Length > 0 && !alDFNs.Contains(strDFN))
                {
                    alDFNs.Add(strDFN);
                }
            }
            // The panel name joins the shown tab's description with the current date and time,
            // formatted in the current culture.
            CreatePanel(alDFNs, "CMET " + GetActiveugtbDescription() + " Patients - " + DateTime.Now.ToString());
        }

        private static void ShowBackgroundJobs()
        {
            // The dialog is modal and is disposed when it closes.
            using (DBackProcProperties oFrm = new DBackProcProperties())
            {
                oFrm.ShowDialog();
            }
        }

        private void RefreshActiveTab()
        {
            // Each case must match a tab key exactly; any other key loads nothing. Every load is
            // started with false.
            switch (utcEvents.ActiveTab.Key)
            {
                case "Queued Events":
                    GetQueuedEventsAsync(false);
                    break;
                case "Tracked Events":
                    GetTrackedEventsAsync(false);
                    break;
                case "Planned Events":
                    GetPlannedEventsAsync(false);
                    break;
            }
        }

        private void ResetActiveView()
        {
            UltraGrid ugd = GetActiveugd();
            // Only a grid holding a saved layout named DesignTime can be reset; otherwise nothing
            // happens.
            if (ugd != null && ugd.Layouts.Exists("DesignTime"))
            {
                // Loads every property category the saved layout holds into the display layout.
                ugd.DisplayLayout.Load(ugd.Layouts["DesignTime"], PropertyCategories.All);
                // Recounts, because the restored layout can change which rows are visible.
                iCareUtilities.UpdateStatusBarRowCounts(ugd, GetActiveusts());
            }
        }

        /// <summary>
        /// Community taxonomy form: a taxonomy groups at least two communities.
        /// </summary>
        private void GenEditControl_BeforeSaveClick(object sender, CancelEventArgs e)
        {
            // The handler is attached in ultraButton1_Click; sender is the DGenEdit whose save is
            // pending.
            DGenEdit dg = (DGenEdit)sender;
            // With no data, no rows or no AMQQCOMM column, the save goes ahead unchecked.
            if (dg.FormDataTable == null || dg.FormDataTable.Rows.Count == 0 || !dg.FormDataTable.Columns.Contains("AMQQCOMM"))
            {
                return;
            }
            string strCommunities = iCareUtilities.RowToValStr(dg.FormDataTable.Rows[0], "AMQQCOMM");
            int intCount = 0;
            // AMQQCOMM holds IENs joined by the \x1D character. Empty pieces from leading,
            // trailing or doubled separators are not counted. Example: "5\x1D\x1D9" splits into
            // "5", "" and "9" and counts 2.
            foreach (string strIEN in strCommunities.Split('\x1D'))
            {
                if (strIEN.Length > 0)
                {
                    intCount++;
                }
            }
            if (intCount < 2)
            {
                MessageBox.Show("A community taxonomy needs at least two communities.", "Community Taxonomy", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting Cancel stops the save.
                e.Cancel = true;
            }
        }

        #endregion

        #region Filter panel events

        private void ubtnGetQueuedEvents_Click(object sender, EventArgs e)
        {
            // The Get buttons reload with false, just like Refresh.
            GetQueuedEventsAsync(false);
        }

        private void ubtnGetTrackedEvents_Click(object sender, EventArgs e)
        {
            GetTrackedEventsAsync(false);
        }

        private void ubtnGetPlannedEvents_Click(object sender, EventArgs e)
        {
            GetPlannedEventsAsync(false);
        }

        private void ubtnEditQueuedCategory_Click(object sender, EventArgs e)
        {
            // Each tab keeps its chosen categories under its own table name in dsEventTracking.
            EditCategories(lbQueuedCategory, "SelectedQueuedCategory");
        }

        private void ubtnEditTrackedCategory_Click(object sender, EventArgs e)
        {
            EditCategories(lbTrackedCategory, "SelectedTrackedCategory");
        }

        private void ubtnEditPlannedCategory_Click(object sender, EventArgs e)
        {
            EditCategories(lbPlannedCategory, "SelectedPlannedCategory");
        }

        private void ubtnEditQueuedCategory_MouseHover(object sender, EventArgs e)
        {
            // The edit buttons share their tab's tool tip field with the grid, so the grid's
            // DropToolTip also removes this tip.
            ShowButtonToolTip(ref ttpQueuedEvents, (Control)sender);
        }

        private void ubtnEditTrackedCategory_MouseHover(object sender, EventArgs e)
        {
            ShowButtonToolTip(ref ttpTrackedEvents, (Control)sender);
        }

        private void ubtnEditPlannedCategory_MouseHover(object sender, EventArgs e)
        {
            ShowButtonToolTip(ref ttpPlannedEvents, (Control)sender);
        }

        private void ShowButtonToolTip(ref ToolTip ttp, Control ctl)
        {
            // Creates the tip on first use, as ShowGridToolTip does; the title is cleared so a
            // title left by a grid tip does not appear over the button text.
            if (ttp == null)
            {
                ttp = new ToolTip();
            }
            ttp.ToolTipTitle = string.Empty;
            ttp.SetToolTip(ctl, "Add or remove event categories");
        }

        /// <summary>
        /// The picked event categories replace the list; cancelling leaves it as it was.
        /// </summary>
        private void EditCategories(ListBox lbCategory, string strSelectedTable)
        {
            // The IENs now listed become the dialog's preselected values; every item must be a
            // DataRowView with an IEN column.
            string[] arSelected = new string[lbCategory.Items.Count];
            for (int i = 0; i < lbCategory.Items.Count; i++)
            {
                arSelected[i] = ((DataRowView)lbCategory.Items[i])["IEN"].ToString();
            }
            using (DValAddRemove editForm = new DValAddRemove("EventsCategory", arSelected))
            {
                if (editForm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The full category table is copied in on first use; later edits reuse it without
                // fetching it again.
                if (!dsEventTracking.Tables.Contains("EventsCategory"))
                {
                    dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("EventsCategory", false).Copy());
                }
                // The list is unbound first, so the old table can be removed while nothing is
                // bound to it.
                lbCategory.DataSource = null;
                if (dsEventTracking.Tables.Contains(strSelectedTable))
                {
                    dsEventTracking.Tables.Remove(strSelectedTable);
                }
                // Clone copies the columns but no rows; ImportRow then adds only the chosen
                // categories.
                DataTable tbl = dsEventTracking.Tables["EventsCategory"].Clone();
                tbl.TableName = strSelectedTable;
                dsEventTracking.Tables.Add(tbl);
                for (int i = 0; i <= editForm.SelectedArray.GetUpperBound(0); i++)
                {
                    // Rows.Find needs a primary key on the category table; IENs it cannot find are
                    // skipped.
                    DataRow selectedRow = dsEventTracking.Tables["EventsCategory"].Rows.Find(editForm.SelectedArray[i].ToString());
                    if (selectedRow != null)
                    {
                        tbl.ImportRow(selectedRow);
                    }
                }
                // Column1 is displayed and IEN serves as the value.
                lbCategory.DisplayMember = "Column1";
                lbCategory.ValueMember = "IEN";
                lbCategory.DataSource = tbl.DefaultView;
                // Nothing is left selected after rebinding.
                lbCategory.ClearSelected();
            }
        }

        private void cboQueuedCommunityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CommunityTypeChanged(cboQueuedCommunityType, lbQueuedEventsCommunity, ubtnQueuedEventsCreate);
        }

        private void cboTrackedCommunityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CommunityTypeChanged(cboTrackedCommunityType, lbTrackedEventsCommunity, ubtnTrackedEventsCreate);
        }

        private void cboPlannedCommunityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The planned tab passes ubtnPlannedCreateTax as its create button.
            CommunityTypeChanged(cboPlannedCommunityType, lbPlannedEventsCommunity, ubtnPlannedCreateTax);
        }

        /// <summary>
        /// A community type chosen by the user empties the list, whose communities came from the
        /// other table. Changes made by code carry a Tag and are left alone.
        /// </summary>
        private static void CommunityTypeChanged(ComboBox cboCommunityType, ListBox lbCommunity, UltraButton ubtnCreate)
        {
            // A non-null Tag marks a change made by code, which leaves the list intact.
            if (cboCommunityType.Tag != null)
            {
                return;
            }
            // DataSource is cleared before Items, because the items of a bound ListBox cannot be
            // cleared.
            lbCommunity.DataSource = null;
            lbCommunity.Items.Clear();
            // With the list empty there is nothing to build a taxonomy from.
            ubtnCreate.Enabled = false;
        }

        private void radQueuedCommunitybyName_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons of a tab call the same method and pass the by-name button, so the
            // method can read which mode is on.
            CommunityModeChanged((RadioButton)sender, radQueuedCommunitybyName, cboQueuedCommunityType, lbQueuedEventsCommunity, ubtnQueuedEventsCreate);
        }

        private void radQueuedCommunityByTaxonomy_CheckedChanged(object sender, EventArgs e)
        {
            CommunityModeChanged((RadioButton)sender, radQueuedCommunitybyName, cboQueuedCommunityType, lbQueuedEventsCommunity, ubtnQueuedEventsCreate);
        }

        private void radTrackedCommunityByName_CheckedChanged(object sender, EventArgs e)
        {
            CommunityModeChanged((RadioButton)sender, radTrackedCommunityByName, cboTrackedCommunityType, lbTrackedEventsCommunity, ubtnTrackedEventsCreate);
        }

        private void radTrackedCommunityByTaxonomy_CheckedChanged(object sender, EventArgs e)
        {
            CommunityModeChanged((RadioButton)sender, radTrackedCommunityByName, cboTrackedCommunityType, lbTrackedEventsCommunity, ubtnTrackedEventsCreate);
        }

        private void radPlannedCommunityByName_CheckedChanged(object sender, EventArgs e)
        {
            CommunityModeChanged((RadioButton)sender, radPlannedCommunityByName, cboPlannedCommunityType, lbPlannedEventsCommunity, ubtnPlannedCreateTax);
        }

        private void radPlannedCommunityByTaxonomy_CheckedChanged(object sender, EventArgs e)
        {
            CommunityModeChanged((RadioButton)sender, radPlannedCommunityByName, cboPlannedCommunityType, lbPlannedEventsCommunity, ubtnPlannedCreateTax);
        }

        /// <summary>
        /// Switching between communities and taxonomies empties the list, whose IENs belong to the
        /// other kind; the community type applies to communities by name only.
        /// </summary>
        private static void CommunityModeChanged(RadioButton radSender, RadioButton radByName, ComboBox cboCommunityType,
            ListBox lbCommunity, UltraButton ubtnCreate)
        {
            // CheckedChanged also fires for the button being turned off; only the newly checked
            // one acts, so the list is cleared once per switch.
            if (!radSender.Checked)
            {
                return;
            }
            // A community type can be chosen only in by-name mode.
            cboCommunityType.Enabled = radByName.Checked;
            lbCommunity.DataSource = null;
            lbCommunity.Items.Clear();
            ubtnCreate.Enabled = false;
        }

        private void ubtnPlannedCreateTax_Click(object sender, EventArgs e)
        {
            // Forwards to ubtnPlannedEventsCreate_Click with the same sender and arguments.
            ubtnPlannedEventsCreate_Click(sender, e);
        }

        /// <summary>
        /// Tracked Events version of taxonomy creation: the listed communities become a community
        /// taxonomy and the filter switches to it.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // The same two-key check as in AddManualEvent.
            if (AuthService.CurrentUserHasEditorKey == false && AuthService.CurrentUserHasPackageManagerKey == false)
            {
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.", "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            DGenEditForm editTaxForm = new DGenEditForm();
            editTaxForm.Text = "Create/Update Community Taxonomy";
            // The form adds or edits one record through the RPC names set below; BeforeSaveClick
            // runs the two-community check before the save.
            editTaxForm.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
            editTaxForm.GenEditControl.ExternalRPCText.FormType = "Community Taxonomy";
            editTaxForm.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Community Taxonomy^O";
            editTaxForm.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE COMM TAXONOMY";
            editTaxForm.GenEditControl.BeforeSaveClick += this.GenEditControl_BeforeSaveClick;
            // FormDataTable is cleared before InitializeForm, which must leave a first row for the
            // next step to fill.
            editTaxForm.GenEditControl.FormDataTable = null;
            editTaxForm.GenEditControl.InitializeForm();
            // Prefills AMQQCOMM with the IENs now in the tracked community list, as built by
            // ListIENs.
            editTaxForm.GenEditControl.FormDataTable.Rows[0]["AMQQCOMM"] = ListIENs(lbTrackedEventsCommunity);

            // Only Cancel aborts; any other result is treated as saved.
            if (editTaxForm.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }

            // AMQQTNAR holds the saved taxonomy's name, which is used below to find it in the
            // refetched table.
            string taxName = iCareUtilities.RowToValStr(editTaxForm.GenEditControl.FormDataTable.Rows[0], "AMQQTNAR");
            MessageBox.Show("Community Taxonomy, " + taxName + ", successfully saved.\nThe filter definition will be updated to reflect the use of a taxonomy\nrather than a list of communities.",
                "Community Taxonomy");

            if (dsEventTracking.Tables.Contains("CommunityTaxonomies"))
            {
                dsEventTracking.Tables.Remove("CommunityTaxonomies");
            }
            // The taxonomy table is fetched again and copied, so it now includes the taxonomy just
            // saved.
            dsEventTracking.Tables.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies", true).Copy());
            // Checking this radio button runs CommunityModeChanged, which clears the list; the
            // list is rebound at the end.
            radTrackedCommunityByTaxonomy.Checked = true;

            if (!dsEventTracking.Tables.Contains("SelectedTrackedCommunityTaxonomy"))
            {
                DataTable newTbl = dsEventTracking.Tables["CommunityTaxonomies"].Clone();
                newTbl.TableName = "SelectedTrackedCommunityTaxonomy";
                dsEventTracking.Tables.Add(newTbl);
            }
            // Any taxonomy chosen earlier is removed. Only the first row whose COMM_TAX_NAME
            // equals the saved name exactly is imported; if none matches, the list stays empty.
            dsEventTracking.Tables["SelectedTrackedCommunityTaxonomy"].Rows.Clear();
            foreach (DataRow row in dsEventTracking.Tables["CommunityTaxonomies"].Rows)
            {
                if (iCareUtilities.RowToValStr(row, "COMM_TAX_NAME") == taxName)
                {
                    dsEventTracking.Tables["SelectedTrackedCommunityTaxonomy"].ImportRow(row);
                    break;
                }
            }
            // The list is bound after its table has been filled.
            lbTrackedEventsCommunity.DataSource = dsEventTracking.Tables["SelectedTrackedCommunityTaxonomy"].DefaultView;
            lbTrackedEventsCommunity.DisplayMember = "COMM_TAX_NAME";
            lbTrackedEventsCommunity.ValueMember = "IEN";
        }

        private void ustsQueuedEvents_ButtonClick(object sender, PanelEventArgs e)
        {
            // Each status bar cancels only its own tab's worker.
            CancelLoad(e, bwQueued);
        }

        private void ustsTrackedEvents_ButtonClick(object sender, PanelEventArgs e)
        {
            CancelLoad(e, bwTracked);
        }

        private void ustsPlannedEvents_ButtonClick(object sender, PanelEventArgs e)
        {
            CancelLoad(e, bwPlanned);
        }

        private void CancelLoad(PanelEventArgs e, BackgroundWorker bw)
        {
            // Only the panel keyed "Cancel" acts, and only while that worker is running.
            if (e.Panel.Key == "Cancel" && bw.IsBusy)
            {
                if (MessageBox.Show("Are you sure you want to cancel loading this data?", "Cancel display of data?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // CancelAsync only requests cancellation; the worker stops when it checks
                    // CancellationPending.
                    bw.CancelAsync();
                }
            }
        }

        /// <summary>
        /// Shows the selected tab's menu on the main window and loads the tab the first time it is
        /// shown, or after it was marked "Refresh".
        /// </summary>
        private void utcEvents_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (utcEvents.SelectedTab == null)
            {
                return;
            }
            string strTabKey = utcEvents.SelectedTab.Key;
            string[] arTabKeys = new string[] { "Queued Events", "Tracked Events", "Planned Events" };
            for (int i = 0; i < arTabKeys.Length; i++)
            {
                // Tools keyed with the tab names are shown and enabled only for the selected tab.
                utbmMDIMerge.Tools[arTabKeys[i]].SharedProps.Visible = (arTabKeys[i] == strTabKey);
                utbmMDIMerge.Tools[arTabKeys[i]].SharedProps.Enabled = (arTabKeys[i] == strTabKey);
            }

            // When the main window is absent or blocks tab loading, the menus still change but no
            // data loads.
            if (iCareDocumentManager.DiCareMain == null || iCareDocumentManager.DiCareMain.blnPreventTabLoading)
            {
                return;
            }

            UltraGrid ugd = GetActiveugd();
            // Loads when the grid was never bound, when it has no Tag yet, or when an action on
            // another tab marked it "Refresh". RefreshActiveTab reads the tab key again to choose
            // the load.
            if (ugd != null && (ugd.DataSource == null || ugd.Tag == null || ugd.Tag.ToString() == "Refresh"))
            {
                RefreshActiveTab();
            }
        }

        private void mdiEventTracking_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancellation is requested for every busy worker; the form does not wait for them to
            // stop.
            if (bwQueued.IsBusy)
            {
                bwQueued.CancelAsync();
            }
            if (bwTracked.IsBusy)
            {
                bwTracked.CancelAsync();
            }
            if (bwPlanned.IsBusy)
            {
                bwPlanned.CancelAsync();
            }
        }

        /// <summary>
        /// KeyPreview is on, so Enter anywhere on the form opens the selected events' patients.
        /// </summary>
        private void mdiEventTracking_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character the Enter key produces.
            if (e.KeyChar == '\r')
            {
                UltraGrid ugd = GetActiveugd();
                if (ugd != null && ugd.Selected.Rows.Count > 0)
                {
                    OpenSelectedEventsPatients(ugd);
                    // Enter is marked handled only when patients were opened; otherwise it goes on
                    // to the focused control.
                    e.Handled = true;
                }
            }
        }

        #endregion
    }
}

/*
 * Handles the patient view's grid events, keeping each Infragistics grid's display in step with
 * what the user does to it. Row initialization marks overdue reminders and fits columns to their
 * contents. Selection, filter and sort events refresh the row counts on each grid's paired status
 * bar, or reapply group-by and merged-cell formatting through iCareUtilities. Cell activation is
 * turned into whole-row selection. Each tool tip handler first builds text into the shared
 * strToolTipTitle and strToolTipMsg fields, then creates a ToolTip held in a form field that the
 * matching leave handler disposes and nulls. Entering and leaving a grid also switches menu
 * options through UpdateTabRelatedMenuOptions, depending on the active tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;

namespace GalvoZa.iCare
{
    public partial class DPatientView : Form
    {
        #region Event handlers

        #region ug events

        /// <summary>
        /// Marks a reminder row as due and fits the columns to their contents, but only on a row's
        /// first initialization. When the grid reinitializes an existing row (ReInitialize true),
        /// nothing is changed, so the images and widths set earlier stay as they were.
        /// </summary>
        private void ugdReminders_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.ReInitialize == false)
            {
                #region Warning Color

                // The && short-circuits, so REM_DUE is read as a date only when its text is not
                // empty. A due date on or before today counts: with today being the 10th, a due
                // date of the 10th or the 9th shows the warning icon, and the 11th does not.
                if (iCareUtilities.UGCToStr(e.Row, "REM_DUE") != string.Empty && iCareUtilities.UGCToDT(e.Row, "REM_DUE") <= DateTime.Today)
                {
                    // The same warning image goes on both the OVERDUE and REM_DUE cells, centered
                    // vertically so it lines up with the cell text.
                    e.Row.Cells["OVERDUE"].Appearance.Image = ilstPatientView.Images["warning.bmp"];
                    e.Row.Cells["OVERDUE"].Appearance.ImageVAlign = VAlign.Middle;
                    e.Row.Cells["REM_DUE"].Appearance.Image = ilstPatientView.Images["warning.bmp"];
                    e.Row.Cells["REM_DUE"].Appearance.ImageVAlign = VAlign.Middle;
                }
                else
                {
                    // Both images are set to null explicitly, so a row with an empty or future due
                    // date shows no icon in either cell.
                    e.Row.Cells["OVERDUE"].Appearance.Image = null;
                    e.Row.Cells["REM_DUE"].Appearance.Image = null;
                }

                #endregion

                // Every visible column is refitted each time any row initializes, so the sizing
                // work grows with the number of rows loaded. REM_NEXT is never autosized here and
                // keeps whatever width it already has.
                foreach (UltraGridCell lgdc in e.Row.Cells)
                {
                    if (!lgdc.Column.Hidden)
                    {
                        if (lgdc.Column.Key.ToString() != "REM_NEXT")
                        {
                            lgdc.Column.PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
                        }

                        // REM_DUE has just been autosized, because its key is not REM_NEXT, and is
                        // then widened by one icon width to leave room for the warning image. The
                        // autosize sets the width afresh before the addition, so the extra room
                        // does not pile up from row to row. For example, a column fitted to 80
                        // pixels with 16-pixel images ends at 96 after every row, not 96, 112,
                        // 128.
                        if (lgdc.Column.Key.ToString() == "REM_DUE")
                        {
                            int IconSize = ilstPatientView.ImageSize.Width;
                            lgdc.Column.Width = lgdc.Column.Width + IconSize;
                        }
                    }
                }
            }
        }

        #region Start: Same for both 508 and non-508 version

        /// <summary>
        /// Fits each visible column of the treatment prompts grid to its visible rows on a row's
        /// first initialization, leaving REMARK at its current width. Reinitialized rows are
        /// skipped, as in the reminders grid.
        /// </summary>
        private void ugdTxPrompts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.ReInitialize == false)
            {
                foreach (UltraGridCell lgdc in e.Row.Cells)
                {
                    if (!lgdc.Column.Hidden && lgdc.Column.Key.ToString() != "REMARK")
                    {
                        lgdc.Column.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                    }
                }
            }
        }

        /// <summary>
        /// The flag actions on both toolbar managers, the flags one and the main patient one, are
        /// enabled or disabled from the current ugdAlerts selection before the row counts on
        /// ustsFlags are refreshed.
        /// </summary>
        private void ugdAlerts_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmFlags);
            iCareUtilities.EnableFlagActions(ugdAlerts, utbmPatientMain);
            iCareUtilities.UpdateStatusBarRowCounts(ugdAlerts, ustsFlags);
        }

        /// <summary>
        /// The tag actions on both toolbar managers are driven by the grid that raised the event,
        /// while the counts shown on ustsDxTagFactors are read from ugdDxTagFactors.
        /// </summary>
        private void ugdDiagnosisCategories_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            iCareUtilities.EnableTagActions((UltraGrid)sender, utbmDiagCat);
            iCareUtilities.EnableTagActions((UltraGrid)sender, utbmPatientMain);
            iCareUtilities.UpdateStatusBarRowCounts(ugdDxTagFactors, ustsDxTagFactors);
        }

        private void ugdFamilyHistoryTab_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // The row counts are refreshed on every selection change, before any of the column
            // checks below.
            iCareUtilities.UpdateStatusBarRowCounts(ugdFamilyHistoryTab, ustsFamilyHistoryTab);

            if (ugdFamilyHistoryTab.Selected.Rows.Count > 0)
            {
                if (this.ugdFamilyHistoryTab.DisplayLayout.Bands[0].Columns.IndexOf("FHRIEN") != -1)
                {
                    string sRelLocalIEN = string.Empty;

                    foreach (UltraGridRow ugdRow in ugdFamilyHistoryTab.Selected.Rows)
                    {
                        if (sRelLocalIEN.Length == 0)
                        {
                            sRelLocalIEN = iCareUtilities.UGCToStr(ugdRow, "FHRIEN");
                        }
                        else if (sRelLocalIEN != iCareUtilities.UGCToStr(ugdRow, "FHRIEN"))
                        {
                            break;
                        }
                    }
                }

                if (this.ugdFamilyHistoryTab.DisplayLayout.Bands[0].Columns.IndexOf("FHCIEN") != -1)
                {
                    foreach (UltraGridRow ugdRow in ugdFamilyHistoryTab.Selected.Rows)
                    {
                        if (iCareUtilities.UGCToStr(ugdRow, "FHCIEN").Length == 0)
                        {
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each of the following selection handlers only refreshes the row counts on the status bar
        /// paired with its grid.
        /// </summary>
        private void ugdPatientGPRA_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdPatientGPRA, ustsPatientGPRA);
        }

        private void ugdPCC_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdPCC, ustsPCC);
        }

        private void ugdProblemList_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdProblemList, ustsProblemList);
        }

        private void ugdRefs_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdRefs, ustsRefs);
        }

        private void ugdRegReminders_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdRegReminders, ustsRegReminders);
        }

        private void ugdReminders_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdReminders, ustsReminders);
        }

        /// <summary>
        /// Filtering changes how many rows are visible, so these handlers refresh the same grid and
        /// status bar pairs as the selection handlers above.
        /// </summary>
        private void ugdAlerts_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdAlerts, ustsFlags);
        }

        private void ugdDiagnosisCategories_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdDxTagFactors, ustsDxTagFactors);
        }

        private void ugdPatientGPRA_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdPatientGPRA, ustsPatientGPRA);
        }

        private void ugdProblemList_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdProblemList, ustsProblemList);
        }

        private void ugdRefs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdRefs, ustsRefs);
        }

        private void ugdRegReminders_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdRegReminders, ustsRegReminders);
        }

        private void ugdReminders_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(ugdReminders, ustsReminders);
        }

        private void ugdCommunityAlerts_AfterSortChange(object sender, BandEventArgs e)
        {
        }

        /// <summary>
        /// Each sort handler with a body reapplies group-by formatting to its own grid through
        /// SetUGGroupByFormat once the sort order has changed. The ugdDiagnosisCategories handler
        /// formats ugdDxTagFactors rather than the sender.
        /// </summary>
        private void ugdDiagnosisCategories_AfterSortChange(object sender, BandEventArgs e)
        {
            iCareUtilities.SetUGGroupByFormat(ugdDxTagFactors);
        }

        private void ugdDxCats_AfterSortChange(object sender, BandEventArgs e)
        {
        }

        private void ugdFamilyHistory_AfterSortChange(object sender, BandEventArgs e)
        {
            iCareUtilities.SetUGGroupByFormat(ugdFamilyHistory);
        }

        private void ugdLastMeasurements_AfterSortChange(object sender, BandEventArgs e)
        {
            iCareUtilities.SetUGGroupByFormat(ugdLastMeasurements);
        }

        private void ugdLastRoutineEvents_AfterSortChange(object sender, BandEventArgs e)
        {
            iCareUtilities.SetUGGroupByFormat(ugdLastRoutineEvents);
        }

        private void ugdPatAllergies_AfterSortChange(object sender, BandEventArgs e)
        {
            iCareUtilities.SetUGGroupByFormat(ugdPatAllergies);
        }

        private void ugdPatTreatmentPrompts_AfterSortChange(object sender, BandEventArgs e)
        {
        }

        private void ugdSnapDiagTags_AfterSortChange(object sender, BandEventArgs e)
        {
            iCareUtilities.SetUGGroupByFormat(ugdSnapDiagTags);
        }

        #endregion End: Same for both 508 and non-508 version

        /// <summary>
        /// Shared handler for column moves. SetUGMergeColFormat is called with 1 for every grid
        /// except ugdReminders and ugdRegReminders, which this step leaves untouched. The grid is
        /// identified by its Name string, so a renamed grid falls into the general case.
        /// </summary>
        private void ugd_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            if (((UltraGrid)sender).Name != "ugdReminders" && ((UltraGrid)sender).Name != "ugdRegReminders")
            {
                iCareUtilities.SetUGMergeColFormat((UltraGrid)sender, 1);
            }

            // In ugdPCC, adjacent cells of LAB_DATE, PAR_PANEL_NAME and SUB_PANEL_NAME with the
            // same text are always merged, and the merged text is drawn within the visible part of
            // the block. These settings are applied after the general merge call, so they take
            // effect whatever that call set. Each column is checked with Exists before the indexer
            // is used, so a layout lacking one of them skips only that column.
            if (((UltraGrid)sender).Name == "ugdPCC")
            {
                if (ugdPCC.Rows.Band.Columns.Exists("LAB_DATE"))
                {
                    UltraGridColumn dateCol = ugdPCC.Rows.Band.Columns["LAB_DATE"];
                    dateCol.MergedCellContentArea = MergedCellContentArea.VisibleRect;
                    dateCol.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameText;
                    dateCol.MergedCellStyle = MergedCellStyle.Always;
                }

                if (ugdPCC.Rows.Band.Columns.Exists("PAR_PANEL_NAME"))
                {
                    UltraGridColumn panelCol = ugdPCC.Rows.Band.Columns["PAR_PANEL_NAME"];
                    panelCol.MergedCellContentArea = MergedCellContentArea.VisibleRect;
                    panelCol.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameText;
                    panelCol.MergedCellStyle = MergedCellStyle.Always;
                }

                if (ugdPCC.Rows.Band.Columns.Exists("SUB_PANEL_NAME"))
                {
                    UltraGridColumn subPanelCol = ugdPCC.Rows.Band.Columns["SUB_PANEL_NAME"];
                    subPanelCol.MergedCellContentArea = MergedCellContentArea.VisibleRect;
                    subPanelCol.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameText;
                    subPanelCol.MergedCellStyle = MergedCellStyle.Always;
                }
            }
        }

        /// <summary>
        /// Shared filter handler that finds the status bar paired with the sending grid by its Name
        /// property. A grid whose name matches no case, for example after a rename in the designer,
        /// leaves stsPanel null, and that null is passed on unchanged to
        /// AfterRowFilterChanged_Common.
        /// </summary>
        private void ugd_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            UltraGrid ugd = (UltraGrid)sender;
            UltraStatusBar stsPanel = null;
            switch (ugd.Name)
            {
                case ("ugdProblemList"):
                    stsPanel = ustsProblemList;
                    break;
                case ("ugdAlerts"):
                    stsPanel = ustsFlags;
                    break;
                case ("ugdReminders"):
                    stsPanel = ustsReminders;
                    break;
                case ("ugdPatientGPRA"):
                    stsPanel = ustsPatientGPRA;
                    break;
                case ("ugdRefs"):
                    stsPanel = ustsRefs;
                    break;
                case ("ugdPCC"):
                    stsPanel = ustsPCC;
                    break;
                case ("ugdDxTagFactors"):
                    stsPanel = ustsDxTagFactors;
                    break;
                case ("ugdRegReminders"):
                    stsPanel = ustsRegReminders;
                    break;
                case ("ugdFamilyHistoryTab"):
                    stsPanel = ustsFamilyHistoryTab;
                    break;
                case ("ugdQueuedEvents"):
                    stsPanel = ustsQueuedEvents;
                    break;
                case ("ugdTrackedEvents"):
                    stsPanel = ustsTrackedEvents;
                    break;
                case ("ugdPlannedEvents"):
                    stsPanel = ustsPlannedEvents;
                    break;
                case ("ugdPastEvents"):
                    stsPanel = ustsPastEvents;
                    break;
            }

            iCareUtilities.AfterRowFilterChanged_Common(ugd, stsPanel);
        }

        /// <summary>
        /// Applies the same merge formatting as ugd_AfterColPosChanged, step for step, after a
        /// sort; a change to one handler should be mirrored in the other so moves and sorts leave
        /// the grid looking alike.
        /// </summary>
        private void ugd_AfterSortChange(object sender, BandEventArgs e)
        {
            if (((UltraGrid)sender).Name != "ugdReminders" && ((UltraGrid)sender).Name != "ugdRegReminders")
            {
                iCareUtilities.SetUGMergeColFormat((UltraGrid)sender, 1);
            }

            if (((UltraGrid)sender).Name == "ugdPCC")
            {
                if (ugdPCC.Rows.Band.Columns.Exists("LAB_DATE"))
                {
                    UltraGridColumn dateCol = ugdPCC.Rows.Band.Columns["LAB_DATE"];
                    dateCol.MergedCellContentArea = MergedCellContentArea.VisibleRect;
                    dateCol.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameText;
                    dateCol.MergedCellStyle = MergedCellStyle.Always;
                }

                if (ugdPCC.Rows.Band.Columns.Exists("PAR_PANEL_NAME"))
                {
                    UltraGridColumn panelCol = ugdPCC.Rows.Band.Columns["PAR_PANEL_NAME"];
                    panelCol.MergedCellContentArea = MergedCellContentArea.VisibleRect;
                    panelCol.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameText;
                    panelCol.MergedCellStyle = MergedCellStyle.Always;
                }

                if (ugdPCC.Rows.Band.Columns.Exists("SUB_PANEL_NAME"))
                {
                    UltraGridColumn subPanelCol = ugdPCC.Rows.Band.Columns["SUB_PANEL_NAME"];
                    subPanelCol.MergedCellContentArea = MergedCellContentArea.VisibleRect;
                    subPanelCol.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameText;
                    subPanelCol.MergedCellStyle = MergedCellStyle.Always;
                }
            }
        }

        /// <summary>
        /// Turns any attempt to activate a cell into whole-row selection. Cancelling keeps the cell
        /// out of edit mode, clearing first leaves exactly one selected row, and the clicked row is
        /// then made the pivot for later range selection.
        /// </summary>
        private void ugd_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            e.Cancel = true;//prevent cell from going into edit mode
            ((UltraGrid)sender).Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            ((UltraGrid)sender).SetPivotItem(e.Cell.Row, false);
        }

        private void ugd_BeforeCustomFilterDialog(object sender, BeforeCustomRowFilterDialogEventArgs e)
        {
            // The cast and the shared filter dialog setup run only when a sender is present.
            if (sender != null)
            {
                iCareUtilities.ugd_BeforeCustomFilterDialog_Common((UltraGrid)sender, e);
            }
        }

        private void ugd_BeforeRowFilterDropDown(object sender, BeforeRowFilterDropDownEventArgs e)
        {
            // Removes the "(Custom)" entry from the filter drop-down, but only when the column has
            // a value list of its own. The break stops the scan at the first match, so at most one
            // entry is removed, and no index is read after RemoveAt has shifted the later items
            // down by one.
            if ((object)e.Column.ValueList != null)
            {
                for (int i = 0; i < e.ValueList.ValueListItems.Count; i++)
                {
                    if (e.ValueList.ValueListItems[i].DataValue.ToString() == "(Custom)")
                    {
                        //remove "custom" list item
                        e.ValueList.ValueListItems.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        #region Tool tips

        /// <summary>
        /// Mouse Enter event handler for grid cells to display a tool tip
        /// for the cell under the mouse.
        /// </summary>
        /// <param name="sender">Object which fired the event.</param>
        /// <param name="e">Event arguments.</param>
        private void ugd_ColumnSize_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // if not a cell or merged cell, return
            if (!(e.Element is CellUIElement || e.Element is MergedCellUIElement))
            {
                return;
            }

            // get the cell
            UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            // CreateToolTipMsg is called before the tool tip is built because strToolTipTitle and
            // strToolTipMsg are read right after it. A new ToolTip is created on every enter and
            // stored in ttpCoverSheet, where the leave handler finds it to dispose.
            if (cell != null)
            {
                CreateToolTipMsg(((UltraGrid)sender).Name, cell);
                ttpCoverSheet = new ToolTip
                {
                    ToolTipTitle = strToolTipTitle
                };
                ttpCoverSheet.SetToolTip((UltraGrid)sender, strToolTipMsg);
                // The delays are in milliseconds: the tip stays up for 32 seconds and waits 100 ms
                // before it first appears or reappears.
                ttpCoverSheet.AutoPopDelay = 32000;
                ttpCoverSheet.InitialDelay = 100;
                ttpCoverSheet.ReshowDelay = 100;
            }
        }

        /// <summary>
        /// Mouse Leave event handler for grid cells to set the tool tip to a blank string
        /// and dispose of the tool tip instance.
        /// </summary>
        /// <param name="sender">Object which fired the event.</param>
        /// <param name="e">Event arguments.</param>
        private void ugd_ColumnSize_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            // if not a cell or merged cell, return
            if (!(e.Element is CellUIElement || e.Element is MergedCellUIElement))
            {
                return;
            }

            // clear the tool tip and dispose of it
            if (ttpCoverSheet != null)
            {
                // Disposing and nulling the field lets the next enter build a fresh tool tip with
                // new text. The null check makes a leave with no tip in place do nothing.
                ttpCoverSheet.SetToolTip(this, string.Empty);
                ttpCoverSheet.Dispose();
                ttpCoverSheet = null;
            }
        }

        /// <summary>
        /// Follows the same steps as ugd_ColumnSize_MouseEnterElement and shares the ttpCoverSheet
        /// field, so a tip created by either enter handler is disposed by either leave handler.
        /// </summary>
        private void ugd_Common_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // if not a cell or merged cell, return
            if (!(e.Element is CellUIElement || e.Element is MergedCellUIElement))
            {
                return;
            }

            // get the cell
            UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            if (cell != null)
            {
                CreateToolTipMsg(((UltraGrid)sender).Name, cell);
                ttpCoverSheet = new ToolTip
                {
                    ToolTipTitle = strToolTipTitle
                };
                ttpCoverSheet.SetToolTip((UltraGrid)sender, strToolTipMsg);
                ttpCoverSheet.AutoPopDelay = 32000;
                ttpCoverSheet.InitialDelay = 100;
                ttpCoverSheet.ReshowDelay = 100;
            }
        }

        /// <summary>
        /// Only leaving a cell or merged cell disposes the tip; leaving headers or other elements
        /// keeps it alive.
        /// </summary>
        private void ugd_Common_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            // if not a cell or merged cell, return
            if (!(e.Element is CellUIElement || e.Element is MergedCellUIElement))
            {
                return;
            }

            // clear the tool tip and dispose of it
            if (ttpCoverSheet != null)
            {
                ttpCoverSheet.SetToolTip(this, string.Empty);
                ttpCoverSheet.Dispose();
                ttpCoverSheet = null;
            }
        }
        #endregion

        /// <summary>
        /// Shared enter handler. When ugdPatAllergies gets focus, ugdtPatAllergies is darkened and
        /// the menu options are set with the first and fourth flags true. For any other grid the
        /// normal color is restored, and the same flags are set only on the Cover Sheet and Patient
        /// Snapshot tabs; entering ugdBarriers leaves the menu as it was.
        /// </summary>
        private void ugd_Enter(object sender, EventArgs e)
        {
            iCareUtilities.ugd_Enter_Common((UltraGrid)sender);

            if ((UltraGrid)sender == ugdPatAllergies)
            {
                ugdtPatAllergies.BackColor = SystemColors.ControlDark;
                // Refresh redraws the control at once so the color change shows without waiting
                // for the next paint.
                ugdtPatAllergies.Refresh();
                UpdateTabRelatedMenuOptions(true, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
            }
            else
            {
                ugdtPatAllergies.BackColor = SystemColors.Control;
                ugdtPatAllergies.Refresh();
                if (utcPatientView.ActiveTab.Key == "Cover Sheet" && (UltraGrid)sender != ugdPatAllergies && (UltraGrid)sender != ugdBarriers)
                {
                    UpdateTabRelatedMenuOptions(true, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
                }
                if (utcPatientView.ActiveTab.Key == "Patient Snapshot" && (UltraGrid)sender != ugdPatAllergies && (UltraGrid)sender != ugdBarriers)
                {
                    UpdateTabRelatedMenuOptions(true, false, false, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
                }
            }
        }

        /// <summary>
        /// On leaving the allergies grid, ugdtPatAllergies returns to its normal color. On the
        /// Cover Sheet and Patient Snapshot tabs every menu flag is cleared whichever grid was
        /// left, so the options set on enter last only while a grid there has focus.
        /// </summary>
        private void ugd_Leave(object sender, EventArgs e)
        {
            iCareUtilities.ugd_Leave_Common((UltraGrid)sender);

            if ((UltraGrid)sender == ugdPatAllergies && ugdtPatAllergies != null)
            {
                ugdtPatAllergies.BackColor = SystemColors.Control;
                ugdtPatAllergies.Refresh();
            }
            if (utcPatientView.ActiveTab.Key == "Cover Sheet")
            {
                UpdateTabRelatedMenuOptions(false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
            }
            if (utcPatientView.ActiveTab.Key == "Patient Snapshot")
            {
                UpdateTabRelatedMenuOptions(false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
            }
        }


        /// <summary>
        /// Used for masterview grids - Results (DoubleClickRow) event handler.
        /// </summary>
        /// <param name="sender">Object which fired the event.</param>
        /// <param name="e">Event arguments.</param>
        private void ugd_Results_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Passes the double-clicked grid itself, so one handler can serve every result grid
            // wired to it.
            ViewSelectedResultVisit((UltraGrid)sender);
        }

        #endregion ug events

        #region MouseEnterElement, MouseLeaveElement Handle for Cover Sheet

        /// <summary>
        /// Mouse Enter event handler for the ugdPatientGPRA to display a tool tip
        /// for the TEXT cell under the mouse.
        /// </summary>
        /// <param name="sender">Object which fired the event.</param>
        /// <param name="e">Event arguments.</param>
        private void ugdPatientGPRA_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // if not a cell, return
            if (!(e.Element is CellUIElement))
            {
                return;
            }

            // get the cell
            UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            // Only plain cells count here, not merged ones, and a tip is built only over the TEXT
            // column. CreateGPRAAggToolTipMsg fills the shared title and message fields before
            // they are read below, and the tip is attached to ugdPatientGPRA by name.
            if (cell != null && cell.Column.Key == "TEXT")
            {
                CreateGPRAAggToolTipMsg(cell);
                ttpGPRA = new ToolTip
                {
                    ToolTipTitle = strToolTipTitle
                };
                ttpGPRA.SetToolTip(ugdPatientGPRA, strToolTipMsg);
                ttpGPRA.AutoPopDelay = 32000;
                ttpGPRA.InitialDelay = 100;
                ttpGPRA.ReshowDelay = 100;
            }
        }

        /// <summary>
        /// Mouse Leave event handler for the ugdPatientGPRA to set the tool tip to a blank string
        /// and dispose of the tool tip instance.
        /// </summary>
        /// <param name="sender">Object which fired the event.</param>
        /// <param name="e">Event arguments.</param>
        private void ugdPatientGPRA_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            // if not a cell, return
            if (!(e.Element is CellUIElement))
            {
                return;
            }

            // clear the tool tip and dispose of it
            if (ttpGPRA != null)
            {
                // The GPRA tip is disposed on leaving any plain cell, not only a TEXT cell. The
                // null check keeps cells that never got a tip from failing.
                ttpGPRA.SetToolTip(this, string.Empty);
                ttpGPRA.Dispose();
                ttpGPRA = null;
            }
        }

        /// <summary>
        /// Mouse Enter event handler for the ugdPCC to display a tool tip which
        /// displays the measurement information for the selected measurement.
        /// </summary>
        /// <param name="sender">Object which fired the event.</param>
        /// <param name="e">Event arguments.</param>
        private void ugdPCC_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // if not a cell or merged cell, return
            if (!(e.Element is CellUIElement || e.Element is MergedCellUIElement))
            {
                return;
            }

            // get the cell
            UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            // Unlike the GPRA grid, merged cells are accepted here, so a tip is built for any
            // cell, including the merged date and panel blocks of ugdPCC. CreatePCCToolTipMsg runs
            // first because the shared title and message fields are read right after it.
            if (cell != null)
            {
                CreatePCCToolTipMsg(cell);
                ttpPCC = new ToolTip
                {
                    ToolTipTitle = strToolTipTitle
                };
                // The tip is attached to the sending grid, with the same 32-second display and 100
                // ms delays as the other grid tips.
                ttpPCC.SetToolTip((UltraGrid)sender, strToolTipMsg);
                ttpPCC.AutoPopDelay = 32000;
                ttpPCC.InitialDelay = 100;
                ttpPCC.ReshowDelay = 100;
            }
        }

        /// <summary>
        /// Mouse Leave event handler for the ugdPCC to set the tool tip to a blank string
        /// and dispose of the tool tip instance.
        /// </summary>
        /// <param name="sender">Object which fired the event.</param>
        /// <param name="e">Event arguments.</param>
        private void ugdPCC_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            // if not a cell or merged cell, return
            if (!(e.Element is CellUIElement || e.Element is MergedCellUIElement))
            {
                return;
            }

            // clear the tool tip and dispose of it
            if (ttpPCC != null)
            {
                // Disposing and clearing ttpPCC lets the next enter build a tip for the cell then
                // under the pointer.
                ttpPCC.SetToolTip(this, string.Empty);
                ttpPCC.Dispose();
                ttpPCC = null;
            }
        }

        private void ugdRegReminders_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // if not a cell, return
            if (!(e.Element is CellUIElement))
            {
                return;
            }

            // get the cell
            UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            // Both reminder grids share the ttpReminders field and build a tip only over the
            // REM_DESC column of a plain cell. CreateReminderToolTipMsg fills the shared title and
            // message fields before they are read.
            if (cell != null && cell.Column.Key == "REM_DESC")
            {
                CreateReminderToolTipMsg(cell);
                ttpReminders = new ToolTip
                {
                    ToolTipTitle = strToolTipTitle
                };
                ttpReminders.SetToolTip(ugdRegReminders, strToolTipMsg);
                ttpReminders.AutoPopDelay = 32000;
                ttpReminders.InitialDelay = 100;
                ttpReminders.ReshowDelay = 100;
            }
        }

        private void ugdRegReminders_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            // if not a cell, return
            if (!(e.Element is CellUIElement))
            {
                return;
            }

            // clear the tool tip and dispose of it
            if (ttpReminders != null)
            {
                // Disposes whichever reminder tip ttpReminders holds, so a tip created from either
                // reminder grid is released here.
                ttpReminders.SetToolTip(this, string.Empty);
                ttpReminders.Dispose();
                ttpReminders = null;
            }
        }

        private void ugdReminders_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // if not a cell, return
            if (!(e.Element is CellUIElement))
            {
                return;
            }

            // get the cell
            UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
            // Same steps as the ugdRegReminders handler, but the tip is attached to ugdReminders
            // and stored in the shared ttpReminders field.
            if (cell != null && cell.Column.Key == "REM_DESC")
            {
                CreateReminderToolTipMsg(cell);
                ttpReminders = new ToolTip
                {
                    ToolTipTitle = strToolTipTitle
                };
                ttpReminders.SetToolTip(ugdReminders, strToolTipMsg);
                ttpReminders.AutoPopDelay = 32000;
                ttpReminders.InitialDelay = 100;
                ttpReminders.ReshowDelay = 100;
            }
        }
        #endregion MouseEnterElement, MouseLeaveElement Handle for Cover Sheet
        #endregion Event handlers
    }
}

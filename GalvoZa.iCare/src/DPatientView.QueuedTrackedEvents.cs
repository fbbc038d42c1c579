/*
 * Handles mouse, selection and toolbar events for the queued-events, tracked-events and allergies
 * grids of the patient view form, and also guards the Delete shortcut and updates diagnostic tag
 * status. Row initialization styles non-empty EVNT_DATE and RESULT cells as links, and the
 * double-click handlers treat an underlined cell as such a link, opening the visit or result
 * behind it. Hover handlers compose a tooltip and show it from the form's shared strToolTipTitle
 * and strToolTipMsg fields, through one ToolTip per grid held in a field. The leave handlers
 * dispose that ToolTip and set the field to null, so the next hover creates a new one. Tag updates
 * show the DTagReason dialog for the current patient and flag the tag grids for refresh when it
 * returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using GalvoZa.iCare.Model;
using System.Drawing;

namespace GalvoZa.iCare {
    #region "DPatientView"
    public partial class DPatientView : System.Windows.Forms.Form {
        #region UltraGrid Events

        #region "ugdQueuedEvents"
        #region ugdQueuedEvents_AfterSelectChange
        /// <summary>
        /// Keeps the status bar's row counts in step with the selection; InitializeLayout makes the
        /// same call so the counts are right before anything is selected.
        /// </summary>
        private void ugdQueuedEvents_AfterSelectChange(object sender, AfterSelectChangeEventArgs e) {
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdQueuedEvents, this.ustsQueuedEvents);
        }
        #endregion ugdQueuedEvents_AfterSelectChange

        #region ugdQueuedEvents_DoubleClickRow
        /// <summary>
        /// Opens the visit or result for the cell under the cursor, but only when that cell was
        /// underlined by InitializeRow; double-clicks anywhere else in the row do nothing.
        /// </summary>
        private void ugdQueuedEvents_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
            //Get UIElement under mouse
            UIElement objUI;
            // The event supplies the row but not the column, so the cursor's screen position is
            // converted to grid client coordinates and hit-tested to find the element, and from it
            // the column.
            objUI = ((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(((UltraGrid)sender).PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y)));

            if (objUI != null) {
                UltraGridColumn objColumn;
                // Passing true to GetContext also searches the parent elements' contexts, so a
                // click on text drawn inside a cell still yields that cell's column.
                objColumn = (UltraGridColumn)objUI.GetContext(typeof(UltraGridColumn), true);
                if (objColumn != null) {
                    if (objColumn.Key == "EVNT_DATE") {
                        // The underline is the link marker set in InitializeRow; a row whose
                        // EVNT_DATE was empty never got it, so nothing opens.
                        if (e.Row.Cells["EVNT_DATE"].Appearance.FontData.Underline == Infragistics.Win.DefaultableBoolean.True) {
                            ViewSelectedEventVisit((UltraGrid)sender);
                        }
                    } else if (objColumn.Key == "RESULT") {
                        if (e.Row.Cells["RESULT"].Appearance.FontData.Underline == Infragistics.Win.DefaultableBoolean.True) {
                            ViewSelectedResult((UltraGrid)sender);
                        }
                    }
                }
            }
        }
        #endregion ugdQueuedEvents_DoubleClickRow

        #region ugdQueuedEvents_InitializeLayout
        private void ugdQueuedEvents_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdQueuedEvents, this.ustsQueuedEvents);
        }
        #endregion ugdQueuedEvents_InitializeLayout

        #region ugdQueuedEvents_InitializeRow
        /// <summary>
        /// Styling runs only on a row's first initialization (ReInitialize false); a row
        /// initialized again keeps the link styling it got the first time, even if its value has
        /// changed since.
        /// </summary>
        private void ugdQueuedEvents_InitializeRow(object sender, InitializeRowEventArgs e) {
            if (e.ReInitialize == false) {
                // A non-empty value turns the cell into a link, with underlined text and a hand
                // cursor; DoubleClickRow checks that underline later.
                if (iCareUtilities.UGCToStr(e.Row, "EVNT_DATE") != string.Empty) {
                    e.Row.Cells["EVNT_DATE"].Appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
                    e.Row.Cells["EVNT_DATE"].Appearance.Cursor = Cursors.Hand;
                }
                if (iCareUtilities.UGCToStr(e.Row, "RESULT") != "") {
                    e.Row.Cells["RESULT"].Appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
                    e.Row.Cells["RESULT"].Appearance.Cursor = Cursors.Hand;
                }
            }
        }
        #endregion ugdPatView_QueuedEvents_InitializeRow

        #region ugdQueuedEvents_MouseEnterElement
        /// <summary>
        /// Decides for each element the mouse enters whether to show, keep or clear the grid's
        /// tooltip, then loads the ToolTip with the composed title and message.
        /// </summary>
        private void ugdQueuedEvents_MouseEnterElement(object sender, UIElementEventArgs e) {
            bool blnCell = false;
            bool blnColumnHeader = false;
            UltraGridCell objCell = null;
            Infragistics.Win.UltraWinGrid.ColumnHeader objHeader = null;
            UltraGrid ugData = (UltraGrid)sender;

            // Both flags are set to true here, so the element is first checked for a cell context
            // and only falls back to a column header when it has none.
            blnCell = true;
            blnColumnHeader = true;

            if (blnCell == true) {
                objCell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                if (objCell != null) {
                    // For a RESULT cell, a HIDE_RESULT column, if the band has one, decides
                    // whether there is anything to show: an empty value in this row clears the
                    // tooltip and stops. Example: a row with an empty HIDE_RESULT gets no tooltip
                    // over RESULT; if the band has no HIDE_RESULT column, the cell goes on to
                    // CreateToolTipMsg.
                    if (((UltraGridColumn)objCell.Column).Key.ToString() == "RESULT") {
                        if (ugData.Rows.Band.Columns.IndexOf("HIDE_" + ((UltraGridColumn)objCell.Column).Key.ToString()) != -1) {
                            if (iCareUtilities.UGCToStr(objCell.Row, "HIDE_" + ((UltraGridColumn)objCell.Column).Key.ToString()) == string.Empty) {
                                ClearToolTipMsg(this.ttpQueuedEvents, ugData);
                                return;
                            }
                        }
                    }
                } else {
                    if (blnColumnHeader == true) {
                        // A plain header element falls through to the header lookup, while the
                        // fixed-header indicator and the filter drop-down button clear the tooltip
                        // and stop.
                        if (e.Element.GetType() == typeof(HeaderUIElement)) {
                        } else if (e.Element.GetType() == typeof(FixedHeaderIndicatorUIElement) || e.Element.GetType() == typeof(FilterDropDownButtonUIElement)) {
                            ClearToolTipMsg(this.ttpQueuedEvents, ugData);
                            return;
                        }

                        objHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                        // An element with neither a cell nor a column header context returns here
                        // and leaves the current tooltip as it is.
                        if (objHeader == null) {
                            return;
                        }
                    } else {
                        ClearToolTipMsg(this.ttpQueuedEvents, ugData);
                        return;
                    }
                }
            } else {
                if (blnColumnHeader == true) {
                    if (e.Element.GetType() == typeof(HeaderUIElement)) {
                    } else if (e.Element.GetType() == typeof(FilterCellUIElement) || e.Element.GetType() == typeof(CellUIElement)) {
                        ClearToolTipMsg(this.ttpQueuedEvents, ugData);
                        return;
                    }

                    objHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                    if (objHeader == null) {
                        return;
                    }
                } else {
                    ClearToolTipMsg(this.ttpQueuedEvents, ugData);
                    return;
                }
            }

            // The first argument to CreateToolTipMsg is true for a cell and false for a header,
            // since !blnCell is false on this path.
            if (blnCell == true) {
                if (objCell != null) {
                    CreateToolTipMsg(blnCell, objCell, ugData);
                } else if (objHeader != null) {
                    CreateToolTipMsg(!(blnCell), objHeader, ugData);
                }
            } else {
                if (blnColumnHeader == true && objHeader != null) {
                    CreateToolTipMsg(blnCell, objHeader, ugData);
                }
            }

            // The ToolTip is created on demand because both leave handlers dispose it and set the
            // field to null.
            if (this.ttpQueuedEvents == null) {
                this.ttpQueuedEvents = new System.Windows.Forms.ToolTip();
            }
            this.ttpQueuedEvents.ToolTipTitle = strToolTipTitle;
            this.ttpQueuedEvents.SetToolTip(ugData, this.strToolTipMsg);
            // Delays are in milliseconds: the tip appears 100 ms after hovering and stays up to
            // 32000 ms, about 32 seconds.
            this.ttpQueuedEvents.AutoPopDelay = 32000;
            this.ttpQueuedEvents.InitialDelay = 100;
            this.ttpQueuedEvents.ReshowDelay = 100;
        }
        #endregion ugdQueuedEvents_MouseEnterElement

        #region ugdQueuedEvents_MouseLeave
        /// <summary>
        /// Leaving the whole grid disposes the tooltip and nulls the field, so the next
        /// MouseEnterElement builds a new one.
        /// </summary>
        private void ugdQueuedEvents_MouseLeave(object sender, EventArgs e) {
            if (this.ttpQueuedEvents != null) {
                this.ttpQueuedEvents.SetToolTip(this, string.Empty);
                this.ttpQueuedEvents.Dispose();
                this.ttpQueuedEvents = null;
            }
        }
        #endregion ugdQueuedEvents_MouseLeave

        #region ugdQueuedEvents_MouseLeaveElement
        private void ugdQueuedEvents_MouseLeaveElement(object sender, UIElementEventArgs e) {
            // Only leaving a cell, plain or merged, removes the tooltip; moving between header
            // parts keeps it until the next enter event replaces or clears it.
            if ((e.Element is CellUIElement) || (e.Element is MergedCellUIElement)) {
                if (this.ttpQueuedEvents != null) {
                    this.ttpQueuedEvents.SetToolTip(this, string.Empty);
                    this.ttpQueuedEvents.Dispose();
                    this.ttpQueuedEvents = null;
                }
            }
        }
        #endregion ugdQueuedEvents_MouseLeaveElement
        #endregion "ugdQueuedEvents"

        #region "ugdPatAllergies"
        /// <summary>
        /// Entering ugdtPatAllergies hands the focus to the ugdPatAllergies grid.
        /// </summary>
        private void ugdtPatAllergies_Enter(object sender, EventArgs e) {
            ((Control)this.ugdPatAllergies).Focus();
        }

        private void ugdtPatAllergies_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
            string strValue = string.Empty;
            Controls.ultraGridToolbar ugdToolbar = ugdtPatAllergies;;

            // PrepareAllergiesGrid runs before the tool and ResetAllergiesGrid after it, for every
            // key, including keys the switch ignores.
            PrepareAllergiesGrid();
            switch (e.Tool.Key) {
                case "Export":
                    ugdToolbar.ExportUG();
                    break;
                case "Print":
                    ugdToolbar.PrintUG();
                    break;
                case "Copy Selected Rows":
                    ugdToolbar.CopySelectedRows();
                    break;
            }
            ResetAllergiesGrid();

        }
        #endregion "ugdPatAllergies"

        #region "ugdTrackedEvents"
        #region ugdTrackedEvents_AfterSelectChange
        /// <summary>
        /// Same row-count refresh as the queued grid, here for the tracked-events status bar.
        /// </summary>
        private void ugdTrackedEvents_AfterSelectChange(object sender, AfterSelectChangeEventArgs e) {
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdTrackedEvents, this.ustsTrackedEvents);
        }
        #endregion ugdTrackedEvents_AfterSelectChange

        #region ugdTrackedEvents_DoubleClickRow
        /// <summary>
        /// Link handling matches the queued grid, but each link opens and returns; any other
        /// double-click opens the CMET worksheet for the selected event.
        /// </summary>
        private void ugdTrackedEvents_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
            //Get UIElement under mouse
            UIElement objUI;
            objUI = ((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(((UltraGrid)sender).PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y)));

            if (objUI != null) {
                UltraGridColumn objColumn;
                objColumn = (UltraGridColumn)objUI.GetContext(typeof(UltraGridColumn), true);
                if (objColumn != null) {
                    if (objColumn.Key == "EVNT_DATE") {
                        if (e.Row.Cells["EVNT_DATE"].Appearance.FontData.Underline == Infragistics.Win.DefaultableBoolean.True) {
                            ViewSelectedEventVisit((UltraGrid)sender);
                            return;
                        }
                    } else if (objColumn.Key == "RESULT") {
                        if (e.Row.Cells["RESULT"].Appearance.FontData.Underline == Infragistics.Win.DefaultableBoolean.True) {
                            ViewSelectedResult((UltraGrid)sender);
                            return;
                        }
                    }
                }
            }

            // Exactly one selected row is required; zero rows or several rows show the message and
            // stop.
            if (this.ugdTrackedEvents.Selected.Rows.Count != 1) {
                MessageBox.Show("No events have been selected.  Please select an event and try again");
                return;
            }
            //Determine Event Type
            string strCMET_PX_IEN = iCareUtilities.UGCToStr(this.ugdTrackedEvents.Selected.Rows[0], "HIDE_CMET_IEN");
            // Convert.ToInt32 throws FormatException if the DFN text is not a whole number, and
            // OverflowException if it exceeds the Int32 range.
            int intDFN = Convert.ToInt32(this.Patient.DFN.ToString());

            bool blnRetVal;
            // The selected row is updated through CMETUtilities only when the worksheet returns
            // true, using the same HIDE_CMET_IEN value and patient DFN.
            blnRetVal = CMETUtilities.CMETWorksheet(strCMET_PX_IEN, intDFN, string.Empty, string.Empty, CMETCalledFrom.PatientView);
            if (blnRetVal) {
                CMETUtilities.UpdateTrackedEventsGrid(this.ugdTrackedEvents.Selected.Rows[0], CMETCalledFrom.PatientView, this.ilstPatientView, strCMET_PX_IEN, string.Empty, string.Empty, this.Patient.DFN.ToString());
            }
        }
        #endregion ugdTrackedEvents_DoubleClickRow

        #region ugdTrackedEvents_InitializeLayout
        private void ugdTrackedEvents_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdTrackedEvents, this.ustsTrackedEvents);

            // FINDINGS, FOLLOW_UPS and NOTIFICATIONS share the m_vlEvents value list, which maps
            // stored cell values to display items. Each column is skipped if absent, and a list
            // already in place is kept, so later layout runs do not replace it.
            if (e.Layout.Bands[0].Columns.Exists("FINDINGS") == true) {
                if (e.Layout.Bands[0].Columns["FINDINGS"].ValueList == null) {
                    e.Layout.Bands[0].Columns["FINDINGS"].ValueList = this.m_vlEvents;
                }
            }

            if (e.Layout.Bands[0].Columns.Exists("FOLLOW_UPS") == true) {
                if (e.Layout.Bands[0].Columns["FOLLOW_UPS"].ValueList == null) {
                    e.Layout.Bands[0].Columns["FOLLOW_UPS"].ValueList = this.m_vlEvents;
                }
            }

            if (e.Layout.Bands[0].Columns.Exists("NOTIFICATIONS") == true) {
                if (e.Layout.Bands[0].Columns["NOTIFICATIONS"].ValueList == null) {
                    e.Layout.Bands[0].Columns["NOTIFICATIONS"].ValueList = this.m_vlEvents;
                }
            }
        }
        #endregion ugdTrackedEvents_InitializeLayout

        #region ugdTrackedEvents_InitializeRow
        private void ugdTrackedEvents_InitializeRow(object sender, InitializeRowEventArgs e) {
            // Link cells get the shared m_appLink appearance object. DoubleClickRow tests the cell
            // appearance's Underline, so m_appLink must have Underline set to True for these cells
            // to open anything.
            if (e.ReInitialize == false) {
                string strVisitIEN = string.Empty;
                // The Exists checks let layouts without these columns pass without looking up
                // Cells by a missing key.
                if (e.Row.Cells.Exists("EVNT_DATE")) {
                    if (iCareUtilities.UGCToStr(e.Row, "EVNT_DATE").Length > 0) {
                        e.Row.Cells["EVNT_DATE"].Appearance = m_appLink;
                    }
                }
                if (e.Row.Cells.Exists("RESULT")) {
                    if (iCareUtilities.UGCToStr(e.Row, "RESULT").Length > 0) {
                        e.Row.Cells["RESULT"].Appearance = m_appLink;
                    }
                }
            }
        }
        #endregion ugdTrackedEvents_InitializeRow

        #region ugdTrackedEvents_MouseEnterElement
        private void ugdTrackedEvents_MouseEnterElement(object sender, UIElementEventArgs e) {
            bool blnCell = false;
            bool blnColumnHeader = false;
            UltraGridCell objCell = null;
            Infragistics.Win.UltraWinGrid.ColumnHeader objHeader = null;
            UltraGrid ugData = (UltraGrid)sender;

            blnCell = true;
            blnColumnHeader = true;

            if (blnCell == true) {
                objCell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                if (objCell != null) {
                    // RESULT, FINDINGS, FOLLOW_UPS, NOTIFICATIONS and INTERPRETATION all follow
                    // the same rule: if the band has a HIDE_ column for it and this row's value
                    // there is empty, the tooltip is cleared and nothing is shown. Cells in other
                    // columns go straight to CreateToolTipMsg.
                    if (((UltraGridColumn)objCell.Column).Key.ToString() == "RESULT") {
                        if (ugData.Rows.Band.Columns.IndexOf("HIDE_" + ((UltraGridColumn)objCell.Column).Key.ToString()) != -1) {
                            if (iCareUtilities.UGCToStr(objCell.Row, "HIDE_" + ((UltraGridColumn)objCell.Column).Key.ToString()) == string.Empty) {
                                ClearToolTipMsg(this.ttpTrackedEvents, ugData);
                                return;
                            }
                        }
                    } else if (((UltraGridColumn)objCell.Column).Key.ToString() == "FINDINGS") {
                        if (ugData.Rows.Band.Columns.IndexOf("HIDE_" + ((UltraGridColumn)objCell.Column).Key.ToString()) != -1) {
                            if (iCareUtilities.UGCToStr(objCell.Row, "HIDE_" + ((UltraGridColumn)objCell.Column).Key.ToString()) == string.Empty) {
                                ClearToolTipMsg(this.ttpTrackedEvents, ugData);
                                return;
                            }
                        }
                    } else if (((UltraGridColumn)objCell.Column).Key.ToString() == "FOLLOW_UPS") {
                        if (ugData.Rows.Band.Columns.IndexOf("HIDE_" + ((UltraGridColumn)objCell.Column).Key.ToString()) != -1) {
                            if (iCareUtilities.UGCToStr(objCell.Row, "HIDE_" + ((UltraGridColumn)objCell.Column).Key.ToString()) == string.Empty) {
                                ClearToolTipMsg(this.ttpTrackedEvents, ugData);
                                return;
                            }
                        }
                    } else if (((UltraGridColumn)objCell.Column).Key.ToString() == "NOTIFICATIONS") {
                        if (ugData.Rows.Band.Columns.IndexOf("HIDE_" + ((UltraGridColumn)objCell.Column).Key.ToString()) != -1) {
                            if (iCareUtilities.UGCToStr(objCell.Row, "HIDE_" + ((UltraGridColumn)objCell.Column).Key.ToString()) == string.Empty) {
                                ClearToolTipMsg(this.ttpTrackedEvents, ugData);
                                return;
                            }
                        }
                    } else if (((UltraGridColumn)objCell.Column).Key.ToString() == "INTERPRETATION") {
                        if (ugData.Rows.Band.Columns.IndexOf("HIDE_" + ((UltraGridColumn)objCell.Column).Key.ToString()) != -1) {
                            if (iCareUtilities.UGCToStr(objCell.Row, "HIDE_" + ((UltraGridColumn)objCell.Column).Key.ToString()) == string.Empty) {
                                ClearToolTipMsg(this.ttpTrackedEvents, ugData);
                                return;
                            }
                        }
                    }
                } else {
                    // Header handling matches the queued grid: the fixed-header indicator and the
                    // filter button clear the tooltip, and plain headers fall through to the
                    // header lookup.
                    if (blnColumnHeader == true) {
                        if (e.Element.GetType() == typeof(HeaderUIElement)) {
                        } else if (e.Element.GetType() == typeof(FixedHeaderIndicatorUIElement) || e.Element.GetType() == typeof(FilterDropDownButtonUIElement)) {
                            ClearToolTipMsg(this.ttpTrackedEvents, ugData);
                            return;
                        }

                        objHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                        if (objHeader == null) {
                            return;
                        }
                    } else {
                        ClearToolTipMsg(this.ttpTrackedEvents, ugData);
                        return;
                    }
                }
            } else {
                if (blnColumnHeader == true) {
                    if (e.Element.GetType() == typeof(HeaderUIElement)) {
                    } else if (e.Element.GetType() == typeof(FilterCellUIElement) || e.Element.GetType() == typeof(CellUIElement)) {
                        ClearToolTipMsg(this.ttpTrackedEvents, ugData);
                        return;
                    }

                    objHeader = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                    if (objHeader == null) {
                        return;
                    }
                } else {
                    ClearToolTipMsg(this.ttpTrackedEvents, ugData);
                    return;
                }
            }

            if (blnCell == true) {
                if (objCell != null) {
                    CreateToolTipMsg(blnCell, objCell, ugData);
                } else if (objHeader != null) {
                    CreateToolTipMsg(!(blnCell), objHeader, ugData);
                }
            } else {
                if (blnColumnHeader == true && objHeader != null) {
                    CreateToolTipMsg(blnCell, objHeader, ugData);
                }
            }

            // Created on demand, because the leave handlers below dispose the ToolTip and null the
            // field.
            if (this.ttpTrackedEvents == null) {
                this.ttpTrackedEvents = new System.Windows.Forms.ToolTip();
            }
            this.ttpTrackedEvents.ToolTipTitle = strToolTipTitle;
            this.ttpTrackedEvents.SetToolTip(ugData, this.strToolTipMsg);
            this.ttpTrackedEvents.AutoPopDelay = 32000;
            this.ttpTrackedEvents.InitialDelay = 100;
            this.ttpTrackedEvents.ReshowDelay = 100;
        }
        #endregion ugdTrackedEvents_MouseEnterElement

        #region ugdTrackedEvents_MouseLeave
        /// <summary>
        /// Leaving the grid disposes the tracked-events tooltip and nulls the field for the next
        /// hover.
        /// </summary>
        private void ugdTrackedEvents_MouseLeave(object sender, EventArgs e) {
            if (this.ttpTrackedEvents != null) {
                this.ttpTrackedEvents.SetToolTip(this, string.Empty);
                this.ttpTrackedEvents.Dispose();
                this.ttpTrackedEvents = null;
            }
        }
        #endregion ugdTrackedEvents_MouseLeave

        #region ugdTrackedEvents_MouseLeaveElement
        /// <summary>
        /// Only cell elements remove the tooltip here, as in the queued grid.
        /// </summary>
        private void ugdTrackedEvents_MouseLeaveElement(object sender, UIElementEventArgs e) {
            if ((e.Element is CellUIElement) || (e.Element is MergedCellUIElement)) {
                if (this.ttpTrackedEvents != null) {
                    this.ttpTrackedEvents.SetToolTip(this, string.Empty);
                    this.ttpTrackedEvents.Dispose();
                    this.ttpTrackedEvents = null;
                }
            }
        }
        #endregion ugdTrackedEvents_MouseLeaveElement
        #endregion "ugdTrackedEvents"
        #endregion UltraGrid Events

        #region UltraToolBarManager
        #region UltraToolBarManager Events
        /// <summary>
        /// Decides whether the Delete shortcut reaches its tool. While the patient search box is in
        /// edit mode, Del is cancelled so it only edits the text. Otherwise Del is allowed only on
        /// the Problems and Registers tabs, and on Registers only while the MultipleItemEditor's
        /// grid has focus. Example: Del on the Registers tab with focus outside that grid is
        /// cancelled.
        /// </summary>
        private void UltraToolBarManager_BeforeShortcutKeyProcessed(object sender, BeforeShortcutKeyProcessedEventArgs e) {
            if (e.Tool.ShortcutResolved == System.Windows.Forms.Shortcut.Del) {
                if (((TextBoxTool)this.utbmPatientMain.Tools["txtPatientSearch"]).IsInEditMode) {
                    e.Cancel = true;
                } else {
                    if ((this.utcPatientView.SelectedTab.Key != "Problems") && (this.utcPatientView.SelectedTab.Key != "Registers")) {
                        e.Cancel = true;
                        return;
                    }
                    if ((this.utcPatientView.SelectedTab.Key == "Registers")) {
                        // The sender's DockWithinContainer is cast to the MultipleItemEditor whose
                        // grid focus is checked.
                        Controls.MultipleItemEditor objMIE = ((sender as UltraToolbarsManager).DockWithinContainer as Controls.MultipleItemEditor);
                        if (((UltraGrid)objMIE.UltraGrid).Focused == false) {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        #endregion UltraToolBarManager Events

        #region "Private Routines"
        #region UpdateAssocDxTag
        /// <summary>
        /// Shows DTagReason for the current patient with the tag IEN, the target status and the
        /// current status, and flags the tag grids and refreshes the register toolbar on OK. The
        /// unlock in finally uses the DxTagName the dialog exposes; if that is empty, or the dialog
        /// throws before it is read, no unlock call is made.
        /// </summary>
        private void UpdateAssocDxTag(string strDxTagIEN, string strDxTagStatusCode, string strCurrentStatusCode) {
            string strPatDxTagIEN = string.Empty;
            string strPatientDFN = this.Patient.DFN.ToString();

            try {
                // The dialog takes a patient table; this one has the DFN and PATIENT_NAME string
                // columns and a single row for the current patient.
                DataTable dtbl = new DataTable { Columns = { "DFN", "PATIENT_NAME" } };
                DataRow drow = dtbl.NewRow();
                drow["DFN"] = strPatientDFN;
                drow["PATIENT_NAME"] = this.Patient.PatientName;
                dtbl.Rows.Add(drow);

                DTagReason dlgTagReason = new DTagReason(dtbl, strDxTagIEN, strDxTagStatusCode, strCurrentStatusCode);
                if (dlgTagReason.ShowDialog(this) == DialogResult.OK) {
                    // Setting Tag to "Refresh" flags both tag grids for reloading, while
                    // RefreshRegisterToolbar runs at once.
                    this.ugdDxTagFactors.Tag = "Refresh";
                    this.ugdSnapDiagTags.Tag = "Refresh";
                    this.RefreshRegisterToolbar();
                }
                strPatDxTagIEN = dlgTagReason.DxTagName;
            } finally {
                //Patient Unlock
                if (strPatDxTagIEN.Length > 0) {
                    iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK PATIENT BY DX TAG", strPatientDFN, strPatDxTagIEN, string.Empty);
                }
            }
        }
        #endregion UpdateAssocDxTag

        #region UpdateDxTag
        /// <summary>
        /// Changes the status of one diagnostic tag: checks the selection, locks the patient by
        /// tag, validates the change, asks for a reason through DTagReason and refreshes on OK.
        /// </summary>
        private void UpdateDxTag(Infragistics.Win.UltraWinGrid.Selected ugSelected, string strNewStatus) {
            // Exactly one selected row is needed; more than one, or none, cancels with its own
            // message before any lock is attempted.
            if (ugSelected.Rows.Count > 1) {
                MessageBox.Show("Operation Cancelled - Update only one diagnostic tag at a time");
                return;
            }
            if (ugSelected.Rows.Count == 0) {
                MessageBox.Show("Operation Cancelled - No diagnostic tag is selected");
                return;
            }

            //Get Diagnostic Tag Info
            UltraGridRow ugrData = ugSelected.Rows[0];
            string strCurrentStatus = iCareUtilities.UGCToStr(ugrData, "STATUS");
            // Choosing the status the tag already has cancels early: when STATUS equals
            // strNewStatus, nothing would change.
            if (strCurrentStatus == strNewStatus) {
                MessageBox.Show("Operation Cancelled - Diagnostic tag is already in the selected status");
                return;
            }

            //Get Patient DFN
            string strDFN = this.Patient.DFN.ToString();

            //Get Patient Name
            string strPatientName = this.Patient.PatientName;

            // The same column supplies two values: the cell's display Text names the tag in the
            // lock and unlock calls, while the UGCToStr value is passed as the IEN to validation
            // and to the dialog.
            string strDiagTagName = ugrData.Cells["DIAG_CAT_IEN"].Text;
            string strPatDxTagIEN = iCareUtilities.UGCToStr(ugrData, "DIAG_CAT_IEN");

            // The finally block calls AttemptPatientUnLock with the same tag name whichever path
            // the try block takes.
            try {
                //Patient Lock
                if (iCareDocumentManager.Current.AttemptPatientLock("BQI LOCK PATIENT BY DX TAG", strDFN, strDiagTagName, string.Empty)) {
                    // Validation runs only after the lock is obtained, so a refused lock skips
                    // validation and the dialog without any message here.
                    if (ValidateTagStatusUpdate(strDFN, strPatDxTagIEN, strNewStatus)) {
                        DataTable dtbl = new DataTable { Columns = { "DFN", "PATIENT_NAME" } };
                        DataRow drow = dtbl.NewRow();
                        drow["DFN"] = strDFN;
                        drow["PATIENT_NAME"] = strPatientName;
                        dtbl.Rows.Add(drow);

                        DTagReason dlgTagReason = new DTagReason(dtbl, strPatDxTagIEN, strNewStatus, strCurrentStatus);
                        if (dlgTagReason.ShowDialog(this) == DialogResult.OK) {
                            // Unlike UpdateAssocDxTag, this path reloads the tags at once with
                            // RefreshDxTags and flags the two grids, and it does not refresh the
                            // register toolbar.
                            this.ugdDxTagFactors.Tag = "Refresh";
                            this.RefreshDxTags();
                            this.ugdSnapDiagTags.Tag = "Refresh";
                        }
                    }
                }
            } finally {
                //Patient Unlock
                iCareDocumentManager.Current.AttemptPatientUnLock("BQI UNLOCK PATIENT BY DX TAG", strDFN, strDiagTagName, string.Empty);
            }
        }
        #endregion UpdateDxTag
        #endregion "Private Routines"

        #endregion UltraToolBarManager
    }
    #endregion "DPatientView"
}

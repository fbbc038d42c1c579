/*
 * Handles row, mouse, selection and layout events for the patient view's grids: the CMET,
 * historical, last-routine, planned and past event grids, plus consults, orders, documents and
 * problem list. InitializeRow handlers mark clickable cells by underlining them and setting a hand
 * cursor. The CMET and historical DoubleClickRow handlers open a detail view only when the cursor
 * is over that column and its cell carries the underline, so the two sides must agree on column
 * keys. MouseEnterElement handlers build a tooltip for the hovered cell or header through
 * CreateToolTipMsg and show it with a ToolTip kept in a form field. The leave handlers dispose
 * that ToolTip and null the field, so the next hover creates a fresh one. Selection and layout
 * handlers keep each grid's status bar in step through a shared helper.
 */
#region " Using Statements "
using GalvoZa.iCare.Model;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;
#endregion

namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {
        #region " Event Handlers "
        /// <summary>
        /// Opens the selected visit only when the double-click lands on the PROC_DATE column and
        /// that cell was underlined by ugdCMET_InitializeRow; a double-click elsewhere on the row
        /// does nothing. The event does not carry the clicked column, so the column is found from
        /// the current cursor position.
        /// </summary>
        private void ugdCMET_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            UIElement element;
            UltraGrid ugdGrid = (UltraGrid)sender;
            UltraGridColumn col;

            // Cursor.Position is in screen coordinates; PointToClient converts it to the grid's
            // client coordinates, which ElementFromPoint works in. No element may be found at that
            // point, hence the null check.
            element = ((Infragistics.Win.UltraWinGrid.UltraGridBase)ugdGrid).DisplayLayout.UIElement.ElementFromPoint(
                ((Control)ugdGrid).PointToClient(
                new Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y)));
            if (element != null)
            {
                // Asks the element, and with true the elements around it, for a column context, so
                // a point inside a cell's text still resolves to the cell's column.
                col = (UltraGridColumn)element.GetContext(typeof(UltraGridColumn), true);
                if (col != null)
                {
                    // The underline marks a non-empty PROC_DATE; an empty date cell has underline
                    // False and is ignored here.
                    if (col.Key == "PROC_DATE" && e.Row.Cells["PROC_DATE"].Appearance.FontData.Underline == DefaultableBoolean.True)
                    {
                        ViewSelectedEventVisit(ugdGrid);
                    }
                }
            }

        }

        private void ugdCMET_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Runs on every row initialization, re-initializations included, and sets each appearance
        /// both ways, so a cell whose value turns empty loses its underline or image again. Each
        /// block is skipped when its column is absent from the row.
        /// </summary>
        private void ugdCMET_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (e.Row.Cells.Exists("PROC_DATE"))
            {
                // A non-empty PROC_DATE becomes a link, with underline plus hand cursor, and
                // ugdCMET_DoubleClickRow later tests that underline.
                if (iCareUtilities.UGCToStr(e.Row, "PROC_DATE") != string.Empty)
                {
                    e.Row.Cells["PROC_DATE"].Appearance.FontData.Underline = DefaultableBoolean.True;
                    e.Row.Cells["PROC_DATE"].Appearance.Cursor = System.Windows.Forms.Cursors.Hand;
                }
                else
                {
                    e.Row.Cells["PROC_DATE"].Appearance.FontData.Underline = DefaultableBoolean.False;
                    e.Row.Cells["PROC_DATE"].Appearance.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }

            // The HIDE_FINDINGS value picks the image for the FINDINGS cell; FINDINGS itself is
            // read without an Exists check, so a row that has HIDE_FINDINGS must also have
            // FINDINGS.
            if (e.Row.Cells.Exists("HIDE_FINDINGS"))
            {
                if (iCareUtilities.UGCToStr(e.Row, "HIDE_FINDINGS") != "")
                {
                    string strHideFlag = iCareUtilities.UGCToStr(e.Row, "HIDE_FINDINGS");
                    // The three prefix tests are separate ifs checked in order, not else-ifs. A
                    // value such as CHECK1 sets image 22 of ilstPatientView, while a non-empty
                    // value matching none of TICKLER, CHECK or BLANK leaves the cell's current
                    // image as it was.
                    if (strHideFlag.StartsWith("TICKLER"))
                    {
                        e.Row.Cells["FINDINGS"].Appearance.Image = ilstPatientView.Images[33];
                        e.Row.Cells["FINDINGS"].Appearance.ImageVAlign = VAlign.Middle;
                    }
                    if (strHideFlag.StartsWith("CHECK"))
                    {
                        e.Row.Cells["FINDINGS"].Appearance.Image = ilstPatientView.Images[22];
                        e.Row.Cells["FINDINGS"].Appearance.ImageVAlign = VAlign.Middle;
                    }
                    if (strHideFlag.StartsWith("BLANK"))
                    {
                        e.Row.Cells["FINDINGS"].Appearance.Image = null;
                    }
                }
                else
                {
                    // An empty flag clears any image left from an earlier initialization of this
                    // row.
                    e.Row.Cells["FINDINGS"].Appearance.Image = null;
                }
            }

            // Same prefix rules as the findings block, from HIDE_FOLLOW_UPS to the FOLLOW_UPS
            // cell, which must exist whenever the flag column does.
            if (e.Row.Cells.Exists("HIDE_FOLLOW_UPS"))
            {
                if (iCareUtilities.UGCToStr(e.Row, "HIDE_FOLLOW_UPS") != "")
                {
                    string strHideFlag = iCareUtilities.UGCToStr(e.Row, "HIDE_FOLLOW_UPS");
                    if (strHideFlag.StartsWith("TICKLER"))
                    {
                        e.Row.Cells["FOLLOW_UPS"].Appearance.Image = ilstPatientView.Images[33];
                        e.Row.Cells["FOLLOW_UPS"].Appearance.ImageVAlign = VAlign.Middle;
                    }
                    if (strHideFlag.StartsWith("CHECK"))
                    {
                        e.Row.Cells["FOLLOW_UPS"].Appearance.Image = ilstPatientView.Images[22];
                        e.Row.Cells["FOLLOW_UPS"].Appearance.ImageVAlign = VAlign.Middle;
                    }
                    if (strHideFlag.StartsWith("BLANK"))
                    {
                        e.Row.Cells["FOLLOW_UPS"].Appearance.Image = null;
                    }
                }
                else
                {
                    e.Row.Cells["FOLLOW_UPS"].Appearance.Image = null;
                }
            }

            // Same prefix rules again, from HIDE_NOTIFICATIONS to the NOTIFICATIONS cell.
            if (e.Row.Cells.Exists("HIDE_NOTIFICATIONS"))
            {
                if (iCareUtilities.UGCToStr(e.Row, "HIDE_NOTIFICATIONS") != "")
                {
                    string strHideFlag = iCareUtilities.UGCToStr(e.Row, "HIDE_NOTIFICATIONS");
                    if (strHideFlag.StartsWith("TICKLER"))
                    {
                        e.Row.Cells["NOTIFICATIONS"].Appearance.Image = ilstPatientView.Images[33];
                        e.Row.Cells["NOTIFICATIONS"].Appearance.ImageVAlign = VAlign.Middle;
                    }
                    if (strHideFlag.StartsWith("CHECK"))
                    {
                        e.Row.Cells["NOTIFICATIONS"].Appearance.Image = ilstPatientView.Images[22];
                        e.Row.Cells["NOTIFICATIONS"].Appearance.ImageVAlign = VAlign.Middle;
                    }
                    if (strHideFlag.StartsWith("BLANK"))
                    {
                        e.Row.Cells["NOTIFICATIONS"].Appearance.Image = null;
                    }
                }
                else
                {
                    e.Row.Cells["NOTIFICATIONS"].Appearance.Image = null;
                }
            }
        }

        /// <summary>
        /// Builds and shows a tooltip when the pointer enters a data cell of the CMET grid.
        /// Anything that is not a CellUIElement or MergedCellUIElement returns at once, before any
        /// clearing, so entering a header or other element leaves the current tooltip unchanged.
        /// </summary>
        private void ugdCMET_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (!(e.Element is CellUIElement) && !(e.Element is MergedCellUIElement))
            {
                return;
            }

            bool bMsgforCell = false;
            bool bMsgforCol = false;
            UltraGridCell colCell = null;
            ColumnHeader colCol = null;
            // sender is cast to UltraGrid, so this handler may only be attached to an UltraGrid or
            // the cast throws InvalidCastException.
            UltraGrid ugdTemp = (UltraGrid)sender;

            // With bMsgforCell set to true and bMsgforCol to false, control takes the else branch
            // of the if below, and a missing cell context clears the tooltip and returns.
            bMsgforCell = true;
            bMsgforCol = false;

            if (!bMsgforCell)
            {
                if (bMsgforCol)
                {
                    if (e.Element.GetType() != typeof(HeaderUIElement))
                    {
                        if (e.Element.GetType() == typeof(FilterCellUIElement) || e.Element.GetType() == typeof(CellUIElement))
                        {
                            ClearToolTipMsg(ttpSnapshotCMET, ugdTemp);
                            return;
                        }
                    }

                    colCol = e.Element.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                    if (colCol == null)
                        return;
                }
                else
                {
                    ClearToolTipMsg(ttpSnapshotCMET, ugdTemp);
                    return;
                }
            }
            else
            {
                colCell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                if (colCell != null)
                {
                    // For FINDINGS, FOLLOW_UPS and NOTIFICATIONS the companion column name is
                    // built by prefixing HIDE_, so FOLLOW_UPS gives HIDE_FOLLOW_UPS. When that
                    // column exists in the root band and is empty for this row, the tooltip is
                    // cleared and nothing new is shown, in line with InitializeRow showing no
                    // image there. When the companion column is absent, the cell falls through and
                    // gets a tooltip.
                    if (colCell.Column.Key.ToString() == "FINDINGS")
                    {
                        if (ugdTemp.Rows.Band.Columns.IndexOf("HIDE_" + colCell.Column.Key.ToString()) != -1)
                        {
                            if (iCareUtilities.UGCToStr(colCell.Row, "HIDE_" + colCell.Column.Key.ToString()) == string.Empty)
                            {
                                ClearToolTipMsg(ttpSnapshotCMET, ugdTemp);
                                return;
                            }
                        }
                    }

                    if (colCell.Column.Key.ToString() == "FOLLOW_UPS")
                    {
                        if (ugdTemp.Rows.Band.Columns.IndexOf("HIDE_" + colCell.Column.Key.ToString()) != -1)
                        {
                            if (iCareUtilities.UGCToStr(colCell.Row, "HIDE_" + colCell.Column.Key.ToString()) == string.Empty)
                            {
                                ClearToolTipMsg(ttpSnapshotCMET, ugdTemp);
                                return;
                            }
                        }
                    }

                    if (colCell.Column.Key.ToString() == "NOTIFICATIONS")
                    {
                        if (ugdTemp.Rows.Band.Columns.IndexOf("HIDE_" + colCell.Column.Key.ToString()) != -1)
                        {
                            if (iCareUtilities.UGCToStr(colCell.Row, "HIDE_" + colCell.Column.Key.ToString()) == string.Empty)
                            {
                                ClearToolTipMsg(ttpSnapshotCMET, ugdTemp);
                                return;
                            }
                        }
                    }
                }
                else if (bMsgforCol)
                {
                    if (e.Element.GetType() != typeof(HeaderUIElement))
                    {
                        if (e.Element.GetType() == typeof(FixedHeaderIndicatorUIElement) || e.Element.GetType() == typeof(FilterDropDownButtonUIElement))
                        {
                            ClearToolTipMsg(ttpSnapshotCMET, ugdTemp);
                            return;
                        }
                    }

                    colCol = e.Element.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                    if (colCol == null)
                        return;
                }
                else
                {
                    ClearToolTipMsg(ttpSnapshotCMET, ugdTemp);
                    return;
                }
            }

            // On the path this handler takes, colCell is non-null by this point, so the cell
            // overload of CreateToolTipMsg runs.
            if (bMsgforCell)
            {
                if (colCell != null)
                    CreateToolTipMsg(bMsgforCell, colCell, ugdTemp);
                else if (colCol != null)
                    CreateToolTipMsg(!bMsgforCell, colCol, ugdTemp);
            }
            else if (bMsgforCol)
            {
                if (colCol != null)
                    CreateToolTipMsg(bMsgforCell, colCol, ugdTemp);
            }

            // The ToolTip is created here when missing because the leave handlers dispose it and
            // null the field. strToolTipTitle and strToolTipMsg are read after the
            // CreateToolTipMsg call, so the tip shows what those fields hold at that point.
            // AutoPopDelay 32000 keeps it up for 32 seconds, and the 100 ms initial and reshow
            // delays make it appear almost at once when moving between cells.
            if (ttpSnapshotCMET == null)
                ttpSnapshotCMET = new ToolTip();
            ttpSnapshotCMET.ToolTipTitle = strToolTipTitle;
            ttpSnapshotCMET.SetToolTip(ugdTemp, strToolTipMsg);
            ttpSnapshotCMET.AutoPopDelay = 32000;
            ttpSnapshotCMET.InitialDelay = 100;
            ttpSnapshotCMET.ReshowDelay = 100;
        }

        /// <summary>
        /// Only leaving a cell or merged cell drops the tooltip; disposing it and nulling the field
        /// means the next ugdCMET_MouseEnterElement starts from a new instance.
        /// </summary>
        private void ugdCMET_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (!(e.Element is CellUIElement) && !(e.Element is MergedCellUIElement))
            {
                return;
            }

            if (ttpSnapshotCMET != null)
            {
                ttpSnapshotCMET.SetToolTip(this, string.Empty);
                ttpSnapshotCMET.Dispose();
                ttpSnapshotCMET = null;
            }
        }

        /// <summary>
        /// Selection changes and layout initialization both pass the grid and its own status bar to
        /// iCareUtilities.UpdateStatusBarRowCounts, so the counts are refreshed when data is first
        /// laid out and again whenever the selection moves.
        /// </summary>
        private void ugdConsults_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdConsults, this.ustsConsults);
        }

        private void ugdConsults_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The consults layout also applies SetUGMergeColFormat to the grid on every layout
            // initialization.
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdConsults, this.ustsConsults);
            iCareUtilities.SetUGMergeColFormat(this.ugdConsults, 1);
        }

        private void ugdDocuments_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdDocuments, this.ustsDocuments);
        }

        /// <summary>
        /// Shows the text of every selected document in one dialog, not just the double-clicked
        /// row. The wait cursor is set before the per-row lookups, which run one after another.
        /// </summary>
        private void ugdDocuments_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            string strNote = "";

            // With no selected rows the message box below is shown and no query is made.
            if (this.ugdDocuments.Selected.Rows.Count >= 1)
            {
                for (int iCount = 0; iCount < this.ugdDocuments.Selected.Rows.Count; iCount++)
                {
                    // Each selected row's TIUDA value is appended after a caret to the command
                    // name, giving one query per document; only the first row of each returned
                    // table is read, from its REPORT_TEXT column.
                    string strTIUDA = iCareUtilities.UGCToStr(this.ugdDocuments.Selected.Rows[iCount], "TIUDA");
                    string strQuery = "BQI GET TIU DOC TEXT^" + strTIUDA;

                    DataTable dtTemp = iCareDocumentManager.Current.RPMSDataTable(strQuery,
                        "tmp_Document");

                    // Texts are joined by a blank line: with two selected documents A and B the
                    // result is A, two newlines, then B, with no separator before the first.
                    if (iCount > 0)
                        strNote += "\n\n";

                    strNote += iCareUtilities.RowToValStr(dtTemp.Rows[0], "REPORT_TEXT");
                }

                // The dialog title comes from the double-clicked row, e.Row, while the body holds
                // the text of all selected rows.
                DTextView frmTextView = new DTextView(iCareUtilities.UGCToStr(e.Row, "TITLE")
                    , strNote, false);

                // Add Audit Category and Description
                frmTextView.AuditCategory = "P";
                frmTextView.AuditDescription = "iCare, Patient View, View TIU Note ";
                frmTextView.AuditDetail = Patient.DFN.ToString();

                // ShowDialog with this form as owner blocks until the viewer closes, and the audit
                // properties are set before it so they are in place while the dialog runs.
                frmTextView.ShowDialog(this);
            }
            else
            {
                MessageBox.Show(this, "Document information not found for the selected item."
                    , "RPMS iCare"
                    );
            }
        }

        /// <summary>
        /// Mirrors ugdCMET_DoubleClickRow for the RESULT column: the column under the cursor must
        /// be RESULT and its cell underlined, which ugdHistorical_InitializeRow does for non-empty
        /// results, before ViewSelectedResult is called.
        /// </summary>
        private void ugdHistorical_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            UIElement element;
            UltraGrid ugdGrid = (UltraGrid)sender;
            UltraGridColumn col;

            element = ((Infragistics.Win.UltraWinGrid.UltraGridBase)ugdGrid).DisplayLayout.UIElement.ElementFromPoint(
                ((Control)ugdGrid).PointToClient(
                new Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y)));
            if (element != null)
            {
                col = (UltraGridColumn)element.GetContext(typeof(UltraGridColumn), true);
                if (col != null)
                {
                    if (col.Key == "RESULT" && e.Row.Cells["RESULT"].Appearance.FontData.Underline == DefaultableBoolean.True)
                    {
                        ViewSelectedResult(ugdGrid);
                    }
                }
            }
        }

        /// <summary>
        /// Formats RESULT only on a row's first initialization; when e.ReInitialize is true the
        /// earlier appearance is kept, so a changed result is not re-evaluated here. Empty results
        /// stay plain and are therefore ignored by the double-click handler.
        /// </summary>
        private void ugdHistorical_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (!e.ReInitialize && iCareUtilities.UGCToStr(e.Row, "RESULT") != "")
            {
                e.Row.Cells["RESULT"].Appearance.FontData.Underline = DefaultableBoolean.True;
                e.Row.Cells["RESULT"].Appearance.Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void ugdLastRoutineEvents_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// LASTDATE becomes a link only when both LASTDATE and VISIT_IEN are non-empty, and only on
        /// first initialization; a date without a visit stays plain.
        /// </summary>
        private void ugdLastRoutineEvents_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (!e.ReInitialize && iCareUtilities.UGCToStr(e.Row, "LASTDATE") != string.Empty && iCareUtilities.UGCToStr(e.Row, "VISIT_IEN") != string.Empty)
            {
                e.Row.Cells["LASTDATE"].Appearance.FontData.Underline = DefaultableBoolean.True;
                e.Row.Cells["LASTDATE"].Appearance.Cursor = System.Windows.Forms.Cursors.Hand;
            }

        }

        private void ugdOrders_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdOrders, this.ustsOrders);
        }

        private void ugdOrders_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Same status bar pairing as consults, and the merge column format is applied to the
            // orders grid as well.
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdOrders, this.ustsOrders);
            iCareUtilities.SetUGMergeColFormat(this.ugdOrders, 1);
        }

        private void ugdPastEvents_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdPastEvents, this.ustsPastEvents);
        }

        private void ugdPastEvents_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Unlike consults and orders, the past events layout only refreshes the status bar.
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdPastEvents, this.ustsPastEvents);
        }

        /// <summary>
        /// Same tooltip flow as ugdCMET_MouseEnterElement but with the ttpPastEvents field; the
        /// only column with a suppression rule is RESULT, which gets no tooltip when HIDE_RESULT
        /// exists and is empty for the row.
        /// </summary>
        private void ugdPastEvents_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (!(e.Element is CellUIElement) && !(e.Element is MergedCellUIElement))
            {
                return;
            }

            bool bMsgforCell = false;
            bool bMsgforCol = false;
            UltraGridCell colCell = null;
            ColumnHeader colCol = null;
            UltraGrid ugdTemp = (UltraGrid)sender;

            bMsgforCell = true;
            bMsgforCol = false;

            if (!bMsgforCell)
            {
                if (bMsgforCol)
                {
                    if (e.Element.GetType() != typeof(HeaderUIElement))
                    {
                        if (e.Element.GetType() == typeof(FilterCellUIElement) || e.Element.GetType() == typeof(CellUIElement))
                        {
                            ClearToolTipMsg(ttpPastEvents, ugdTemp);
                            return;
                        }
                    }

                    colCol = e.Element.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                    if (colCol == null)
                        return;
                }
                else
                {
                    ClearToolTipMsg(ttpPastEvents, ugdTemp);
                    return;
                }
            }
            else
            {
                colCell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                if (colCell != null)
                {
                    if (colCell.Column.Key.ToString() == "RESULT")
                    {
                        if (ugdTemp.Rows.Band.Columns.IndexOf("HIDE_" + colCell.Column.Key.ToString()) != -1)
                        {
                            if (iCareUtilities.UGCToStr(colCell.Row, "HIDE_" + colCell.Column.Key.ToString()) == string.Empty)
                            {
                                ClearToolTipMsg(ttpPastEvents, ugdTemp);
                                return;
                            }
                        }
                    }
                }
                else if (bMsgforCol)
                {
                    if (e.Element.GetType() != typeof(HeaderUIElement))
                    {
                        if (e.Element.GetType() == typeof(FixedHeaderIndicatorUIElement) || e.Element.GetType() == typeof(FilterDropDownButtonUIElement))
                        {
                            ClearToolTipMsg(ttpPastEvents, ugdTemp);
                            return;
                        }
                    }

                    colCol = e.Element.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                    if (colCol == null)
                        return;
                }
                else
                {
                    ClearToolTipMsg(ttpPastEvents, ugdTemp);
                    return;
                }
            }

            if (bMsgforCell)
            {
                if (colCell != null)
                    CreateToolTipMsg(bMsgforCell, colCell, ugdTemp);
                else if (colCol != null)
                    CreateToolTipMsg(!bMsgforCell, colCol, ugdTemp);
            }
            else if (bMsgforCol)
            {
                if (colCol != null)
                    CreateToolTipMsg(bMsgforCell, colCol, ugdTemp);
            }

            if (ttpPastEvents == null)
                ttpPastEvents = new ToolTip();
            ttpPastEvents.ToolTipTitle = strToolTipTitle;
            ttpPastEvents.SetToolTip(ugdTemp, strToolTipMsg);
            ttpPastEvents.AutoPopDelay = 32000;
            ttpPastEvents.InitialDelay = 100;
            ttpPastEvents.ReshowDelay = 100;
        }

        /// <summary>
        /// Fires when the pointer leaves the whole grid, whatever element it was over, and disposes
        /// the tooltip the same way the element-level handler does.
        /// </summary>
        private void ugdPastEvents_MouseLeave(object sender, System.EventArgs e)
        {
            if (ttpPastEvents != null)
            {
                ttpPastEvents.SetToolTip(this, string.Empty);
                ttpPastEvents.Dispose();
                ttpPastEvents = null;
            }
        }

        /// <summary>
        /// Non-cell elements are ignored, so the tooltip stays while the pointer moves over other
        /// parts of the grid until the next cell enter replaces it or the grid's MouseLeave
        /// disposes it.
        /// </summary>
        private void ugdPastEvents_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (!(e.Element is CellUIElement) && !(e.Element is MergedCellUIElement))
            {
                return;
            }

            if (ttpPastEvents != null)
            {
                ttpPastEvents.SetToolTip(this, string.Empty);
                ttpPastEvents.Dispose();
                ttpPastEvents = null;
            }
        }

        private void ugdPlannedEvents_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            iCareUtilities.UpdateStatusBarRowCounts(this.ugdPlannedEvents, this.ustsPlannedEvents);
        }

        /// <summary>
        /// Opens the CMET worksheet for the single selected row; zero or several selected rows show
        /// the message instead. The row's HIDE_PREVIOUS_EVENT value and the patient's DFN are
        /// passed along with two empty strings and CMETCalledFrom.PatientView.
        /// </summary>
        private void ugdPlannedEvents_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (ugdPlannedEvents.Selected.Rows.Count == 1)
            {
                string PREVIOUS_EVENT = iCareUtilities.UGCToStr(ugdPlannedEvents.Selected.Rows[0], "HIDE_PREVIOUS_EVENT");
                // The DFN goes through its string form into Convert.ToInt32, which throws
                // FormatException for a non-numeric string and OverflowException beyond Int32
                // range.
                int intDfn = Convert.ToInt32(Patient.DFN.ToString());
                CMETUtilities.CMETWorksheet(PREVIOUS_EVENT, intDfn, string.Empty, string.Empty, CMETCalledFrom.PatientView);
            }
            else
                System.Windows.Forms.MessageBox.Show("No events have been selected.  Please select an event and try again");

        }

        /// <summary>
        /// Attaches a value list named ORDERED to the ORDERED column so a stored Y displays as Yes
        /// and an empty value as No. The list is only added when the column has none yet, so a
        /// later layout pass keeps the existing list instead of building another under the same
        /// key.
        /// </summary>
        private void ugdPlannedEvents_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            if (e.Layout.Bands[0].Columns.Exists("ORDERED"))
            {
                if (e.Layout.Bands[0].Columns["ORDERED"].ValueList == null)
                {
                    ValueList values = e.Layout.ValueLists.Add("ORDERED");
                    values.ValueListItems.Add("Y", "Yes");
                    values.ValueListItems.Add("", "No");
                    e.Layout.Bands[0].Columns["ORDERED"].ValueList = values;
                }
            }

            iCareUtilities.UpdateStatusBarRowCounts(this.ugdPlannedEvents, this.ustsPlannedEvents);
        }

        /// <summary>
        /// On first initialization only, a planned date at or before DateTime.Now, time of day
        /// included, gets image 16 of ilstPatientView; empty and future dates get none. A date of
        /// yesterday qualifies, while one a minute from now does not.
        /// </summary>
        private void ugdPlannedEvents_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (!e.ReInitialize)
            {
                if (iCareUtilities.UGCToStr(e.Row, "PLANNED_EVNT_DATE") != "")
                {
                    if (iCareUtilities.UGCToDT(e.Row, "PLANNED_EVNT_DATE") <= System.DateTime.Now)
                    {
                        e.Row.Cells["PLANNED_EVNT_DATE"].Appearance.Image = ilstPatientView.Images[16];
                        e.Row.Cells["PLANNED_EVNT_DATE"].Appearance.ImageVAlign = VAlign.Middle;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other two enter handlers, this one has no up-front element filter and sets
        /// both bMsgforCell and bMsgforCol, so headers get tooltips too. With no cell context the
        /// header path runs: a fixed-header indicator or filter drop-down button clears the
        /// tooltip; otherwise the column header context is looked up, and when none is found the
        /// method returns leaving the current tooltip in place.
        /// </summary>
        private void ugdPlannedEvents_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            bool bMsgforCell = false;
            bool bMsgforCol = false;
            UltraGridCell colCell = null;
            ColumnHeader colCol = null;
            UltraGrid ugdTemp = (UltraGrid)sender;

            bMsgforCell = true;
            bMsgforCol = true;

            if (!bMsgforCell)
            {
                if (bMsgforCol)
                {
                    if (e.Element.GetType() != typeof(HeaderUIElement))
                    {
                        if (e.Element.GetType() == typeof(FilterCellUIElement) || e.Element.GetType() == typeof(CellUIElement))
                        {
                            ClearToolTipMsg(ttpPlannedEvents, ugdTemp);
                            return;
                        }
                    }

                    colCol = e.Element.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                    if (colCol == null)
                        return;
                }
                else
                {
                    ClearToolTipMsg(ttpPlannedEvents, ugdTemp);
                    return;
                }
            }
            else
            {
                colCell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                if (colCell != null)
                {
                    if (colCell.Column.Key.ToString() == "RESULT")
                    {
                        if (ugdTemp.Rows.Band.Columns.IndexOf("HIDE_" + colCell.Column.Key.ToString()) != -1)
                        {
                            if (iCareUtilities.UGCToStr(colCell.Row, "HIDE_" + colCell.Column.Key.ToString()) == string.Empty)
                            {
                                ClearToolTipMsg(ttpPlannedEvents, ugdTemp);
                                return;
                            }
                        }
                    }

                    // PRECEDING_EVENT is checked against the fixed column name HIDE_PRVEVT rather
                    // than the HIDE_ plus key pattern used for RESULT.
                    if (colCell.Column.Key.ToString() == "PRECEDING_EVENT")
                    {
                        if (ugdTemp.Rows.Band.Columns.IndexOf("HIDE_PRVEVT") != -1)
                        {
                            if (iCareUtilities.UGCToStr(colCell.Row, "HIDE_PRVEVT") == string.Empty)
                            {
                                ClearToolTipMsg(ttpPlannedEvents, ugdTemp);
                                return;
                            }
                        }
                    }
                }
                else if (bMsgforCol)
                {
                    if (e.Element.GetType() != typeof(HeaderUIElement))
                    {
                        if (e.Element.GetType() == typeof(FixedHeaderIndicatorUIElement) || e.Element.GetType() == typeof(FilterDropDownButtonUIElement))
                        {
                            ClearToolTipMsg(ttpPlannedEvents, ugdTemp);
                            return;
                        }
                    }

                    colCol = e.Element.GetContext(typeof(ColumnHeader)) as ColumnHeader;
                    if (colCol == null)
                        return;
                }
                else
                {
                    ClearToolTipMsg(ttpPlannedEvents, ugdTemp);
                    return;
                }
            }

            // With a cell, the cell overload runs; with only a header, CreateToolTipMsg receives
            // !bMsgforCell, which is false here.
            if (bMsgforCell)
            {
                if (colCell != null)
                    CreateToolTipMsg(bMsgforCell, colCell, ugdTemp);
                else if (colCol != null)
                    CreateToolTipMsg(!bMsgforCell, colCol, ugdTemp);
            }
            else if (bMsgforCol)
            {
                if (colCol != null)
                    CreateToolTipMsg(bMsgforCell, colCol, ugdTemp);
            }

            if (ttpPlannedEvents == null)
                ttpPlannedEvents = new ToolTip();
            ttpPlannedEvents.ToolTipTitle = strToolTipTitle;
            ttpPlannedEvents.SetToolTip(ugdTemp, strToolTipMsg);
            ttpPlannedEvents.AutoPopDelay = 32000;
            ttpPlannedEvents.InitialDelay = 100;
            ttpPlannedEvents.ReshowDelay = 100;
        }

        private void ugdPlannedEvents_MouseLeave(object sender, System.EventArgs e)
        {
            if (ttpPlannedEvents != null)
            {
                ttpPlannedEvents.SetToolTip(this, string.Empty);
                ttpPlannedEvents.Dispose();
                ttpPlannedEvents = null;
            }
        }

        /// <summary>
        /// Leaving a header does not dispose the tooltip, since only cell and merged cell elements
        /// pass the check; ugdPlannedEvents_MouseLeave covers leaving the grid.
        /// </summary>
        private void ugdPlannedEvents_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (!(e.Element is CellUIElement) && !(e.Element is MergedCellUIElement))
            {
                return;
            }

            if (ttpPlannedEvents != null)
            {
                ttpPlannedEvents.SetToolTip(this, string.Empty);
                ttpPlannedEvents.Dispose();
                ttpPlannedEvents = null;
            }
        }

        /// <summary>
        /// Each newly inserted problem list row is auto-sized right after insertion so its height
        /// fits its content.
        /// </summary>
        private void ugdProblemList_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            e.Row.PerformAutoSize();
        }

        #endregion
    }
}

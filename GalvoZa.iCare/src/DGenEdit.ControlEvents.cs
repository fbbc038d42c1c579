/*
 * Handles the layout, button, grid and group-box events of the generic edit control. Each layout
 * step targets LayoutControl when it is set and tblpGenEditPanel otherwise. Resizing saves and
 * clears the AutoScroll flags, places the splitter below the edit panel, shares the leftover
 * height among the MultipleItemEditor grids, and then restores the flags. The Apply buttons commit
 * the form into the grid through ApplyFormToGrid and then add and commit a row on bsGenEdit.
 * Row-activation events toggle IsBoundRecordChanging, and row deactivation either blocks the move
 * or commits pending edits first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;



namespace GalvoZa.iCare
{
    public partial class DGenEdit : UserControl
    {
        void DGenEdit_Resize(object sender, EventArgs e)
        {
            // The four AutoScroll flags are captured here and written back at the end of the
            // method, so a resize leaves each panel's scroll setting as it found it.
            bool p1as = scGenEdit.Panel1.AutoScroll;
            bool p2as = scGenEdit.Panel2.AutoScroll;

            bool sp = pnlSpacer.AutoScroll;

            bool lpas;

            // The same choice is repeated at every step: LayoutControl when it is not null,
            // otherwise the table layout panel.
            if (LayoutControl == null)
                lpas = tblpGenEditPanel.AutoScroll;

            else
                lpas = LayoutControl.AutoScroll;

            scGenEdit.Panel1.AutoScroll = false;
            scGenEdit.Panel2.AutoScroll = false;

            pnlSpacer.AutoScroll = false;

            if (LayoutControl == null)
                tblpGenEditPanel.AutoScroll = false;

            else
                LayoutControl.AutoScroll = false;

            // Separator and splitter sizing only runs when the control sits in a form that is not
            // minimized.
            if ((this.ParentForm != null) &&
                (this.ParentForm.WindowState != FormWindowState.Minimized))
            {
                if (LayoutControl == null)
                {
                    // The separator is looked up by name and may be absent, so the width is set
                    // only when the lookup finds it.
                    Label lblEventSep
                        = (Label)tblpGenEditPanel.Controls["lblEventSep"];
                    
                    if (lblEventSep != null)
                        lblEventSep.Width = tblpGenEditPanel.Width;

                    tblpGenEditPanel.Update();
                }

                this.Update();

                // In the multiple-record modes the splitter sits just below the edit area. For
                // example, a panel height of 300 and a button panel of 40 give a distance of 364.
                if ((FormEditMode == FormEditModes.MultipleRecordAddEdit)
                    || (FormEditMode == FormEditModes.MultipleRecordEditOnly))
                {
                    if (LayoutControl == null)
                    {
                        scGenEdit.SplitterDistance = tblpGenEditPanel.Height
                            + pnlButtons.Height + 24;
                    }
                    else
                    {
                        scGenEdit.SplitterDistance = LayoutControl.Height
                            + pnlButtons.Height + 24;
                    }
                }
            }

            if (LayoutControl == null)
            {
                // The type check is an exact match, so subclasses of MultipleItemEditor are not
                // counted, and hidden editors are skipped.
                int iVisibleGridCount = 0;

                foreach (Control c in tblpGenEditPanel.Controls)
                {
                    if ((c.GetType() == typeof(iCare.Controls.MultipleItemEditor))
                        && (((Controls.MultipleItemEditor)c).Visible))
                    {
                        iVisibleGridCount++;
                    }
                }

                int iNewGridHeight = 0;
                int iRemainingHeight = 0;

                if (iVisibleGridCount > 0)
                {
                    // Below the splitter, 80 pixels are reserved and the rest is split evenly. For
                    // example, a height of 700 with the splitter at 364 leaves 256, so two visible
                    // grids get 128 each. At 10 or less, iNewGridHeight stays 0 and each editor
                    // drops to its minimum height.
                    iRemainingHeight = this.Height
                        - scGenEdit.SplitterDistance - 80;

                    if (iRemainingHeight > 10)
                        iNewGridHeight = iRemainingHeight / iVisibleGridCount;

                    // This loop resizes every MultipleItemEditor, hidden ones included, while the
                    // divisor above counts only visible ones.
                    foreach (Control c in tblpGenEditPanel.Controls)
                    {
                        if (c.GetType() == typeof(iCare.Controls.MultipleItemEditor))
                        {
                            Controls.MultipleItemEditor mie
                                = (Controls.MultipleItemEditor)c;

                            mie.Size = new Size(mie.Size.Width,
                                mie.MinimumSize.Height
                                + iNewGridHeight);

                            mie.UltraGrid.DisplayLayout.Scrollbars = Scrollbars.Automatic;
                        }
                    }
                }
            }

            scGenEdit.Panel1.AutoScroll = p1as;
            scGenEdit.Panel2.AutoScroll = p2as;

            pnlSpacer.AutoScroll = sp;

            if (LayoutControl == null)
                tblpGenEditPanel.AutoScroll = lpas;

            else
                LayoutControl.AutoScroll = lpas;
        }

        void DGenEdit_ResizeBegin(object sender, EventArgs e)
        {
            // Layout stays suspended until DGenEdit_ResizeEnd resumes both this control and the
            // active layout container.
            this.SuspendLayout();

            if (LayoutControl == null)
                tblpGenEditPanel.SuspendLayout();

            else
                LayoutControl.SuspendLayout();
        }

        void DGenEdit_ResizeEnd(object sender, EventArgs e)
        {
            this.ResumeLayout(true);

            if (LayoutControl == null)
            {
                tblpGenEditPanel.ResumeLayout(true);

                // Unlike the Resize handler, this lookup searches the control's own Controls
                // collection rather than the table panel's.
                Label lblEventSep
                    = (Label)this.Controls["lblEventSep"];

                if (lblEventSep != null)
                    lblEventSep.Width = tblpGenEditPanel.Width;

                // In every mode except report parameter entry, the splitter is moved to the edit
                // area's height plus the button panel plus 24.
                if (FormEditMode != FormEditModes.ReportParameterEntry)
                {
                    scGenEdit.SplitterDistance = tblpGenEditPanel.Height
                        + pnlButtons.Height + 24;
                }
            }
            else
            {
                LayoutControl.ResumeLayout(true);

                if (FormEditMode != FormEditModes.ReportParameterEntry)
                {
                    scGenEdit.SplitterDistance = LayoutControl.Height
                        + pnlButtons.Height + 24;
                }
            }
        }

        void ubtnApply_Click(object sender, EventArgs e)
        {
            // When ApplyFormToGrid returns false, the click does nothing at all.
            if (ApplyFormToGrid())
            {
                // For report parameters, a BeforeSaveClick handler can cancel; otherwise the
                // parent form closes with OK. Without a parent form, execution falls through to
                // the row-adding steps below.
                if (FormEditMode == FormEditModes.ReportParameterEntry)
                {
                    if (this.ParentForm != null)
                    {
                        CancelEventArgs cancelArgs
                            = new CancelEventArgs();

                        this.OnBeforeSaveClick(cancelArgs);

                        if (cancelArgs.Cancel)
                            return;

                        this.ParentForm.DialogResult = DialogResult.OK;
                        this.ParentForm.Close();
                        return;
                    }
                }
                else if (FormEditMode == FormEditModes.SingleRecordAddEdit)
                {
                    CancelEventArgs cancelArgs
                        = new CancelEventArgs();

                    this.OnBeforeSaveClick(cancelArgs);

                    if (cancelArgs.Cancel)
                        return;

                    if (!this.ValidateChildren())
                        return;

                    Save(true);

                    if (this.ParentForm != null)
                    {
                        this.ParentForm.DialogResult = DialogResult.OK;
                        this.ParentForm.Close();
                        return;
                    }
                }

                // In the edit-only mode no blank row is added, and EndEdit just commits the
                // current row.
                if (FormEditMode != FormEditModes.MultipleRecordEditOnly)
                    bsGenEdit.AddNew();

                bsGenEdit.EndEdit();

                // The band's sort is re-applied so the committed row moves to its sorted position.
                this.ugdGenEdit.Rows.Band.SortedColumns.RefreshSort(false);

                // The modified flag is cleared before the buttons are refreshed, so their state
                // reflects a committed record.
                IsCurrentRecordModified = false;

                UpdateEditWindowButtons();
            }
        }

        void ubtnApplyAndAdd_Click(object sender, EventArgs e)
        {
            if (ApplyFormToGrid())
            {
                // Unlike Apply, this button adds a row whatever the edit mode is.
                bsGenEdit.AddNew();
                bsGenEdit.EndEdit();

                this.ugdGenEdit.Rows.Band.SortedColumns.RefreshSort(false);

                IsCurrentRecordModified = false;

                UpdateEditWindowButtons();
            }
        }

        void ubtnCancel_Click(object sender, EventArgs e)
        {
            // Without a parent form, Cancel has no effect.
            if (this.ParentForm != null)
            {
                this.ParentForm.DialogResult = DialogResult.Cancel;
                this.ParentForm.Close();
            }
        }

        void ugdGenEdit_AfterRowActivate(object sender, EventArgs e)
        {
            // Paired with BeforeRowActivate: that handler sets IsBoundRecordChanging to true and
            // this one clears it once the new row is active. Both resume the binding source if it
            // is suspended.
            if (bsGenEdit.IsBindingSuspended)
                bsGenEdit.ResumeBinding();

            this.IsBoundRecordChanging = false;
        }

        void ugdGenEdit_BeforeCellActivate(object sender,
            CancelableCellEventArgs e)
        {
            UltraGrid ug = (UltraGrid)sender;

            // Cell activation is always cancelled. A click instead selects only that row and makes
            // it the pivot for range selection.
            e.Cancel = true;

            ug.Selected.Rows.Clear();

            e.Cell.Row.Selected = true;
            ((ISelectionManager)ug).SetPivotItem(e.Cell.Row, false);
        }

        void ugdGenEdit_BeforeRowActivate(object sender,
            Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            if (this.bsGenEdit.IsBindingSuspended)
                this.bsGenEdit.ResumeBinding();

            this.IsBoundRecordChanging = true;
        }

        void ugdGenEdit_BeforeRowDeactivate(object sender,
            CancelEventArgs e)
        {
            // There are three outcomes. False lets the row change with nothing to do. Null cancels
            // the deactivation so the current row stays active. True commits the form through
            // ApplyFormToGrid before the move.
            bool? bUncommitted = this.UncommittedDataExists();

            if (bUncommitted != false)
            {
                if (bUncommitted == null)
                {
                    e.Cancel = true;
                    return;
                }

                // Commit any changes that remain.
                ApplyFormToGrid();
            }
        }

        void ugdGenEdit_Enter(object sender, EventArgs e)
        {
            iCareUtilities.ugd_Enter_Common((UltraGrid)sender);
        }

        void ugdGenEdit_InitializeRow(object sender,
            Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // A row is shown only when its VALIDATED value is exactly "Y"; any other value hides
            // it.
            if (iCareUtilities.UGCToStr(e.Row, "VALIDATED") != "Y")
                e.Row.Hidden = true;

            else
                e.Row.Hidden = false;
        }

        void ugdGenEdit_Leave(object sender, EventArgs e)
        {
            iCareUtilities.ugd_Leave_Common((UltraGrid)sender);
        }

        void DBUltraExpandableGroupBox_ExpandedStateChanged(
            object sender, EventArgs e)
        {
            int iNewHeight = 24;

            DBUltraExpandableGroupBox TempCtrl
                = (DBUltraExpandableGroupBox)sender;

            // Expanded, the box fits its first child plus 24 pixels for the header. The box needs
            // at least one child control. Collapsed, the box shrinks to the 24 pixel header
            // height.
            if (TempCtrl.Expanded == true)
                iNewHeight
                    = iNewHeight + TempCtrl.Panel.Controls[0].Size.Height;

            else
                iNewHeight = 24;

            // The new height is applied and the box is redrawn straight away.
            TempCtrl.Height = iNewHeight;
            TempCtrl.Refresh();
        }

        void bsGenEdit_DataError(object sender,
            BindingManagerDataErrorEventArgs e)
        {
            string mess = string.Empty;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only when disposing is true are the designer components released, and the base class
            // is disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}

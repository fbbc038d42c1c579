/*
 * Handles mouse, resize and grid events for the patient view form. Hover handlers write the shared
 * strToolTipTitle and strToolTipMsg fields into ToolTip objects held in fields; some do so only
 * while a matching tab in utcPatientView is hidden. Size changes stretch a split container to fill
 * its panel, then walk nested split containers and flip each expandable group box twice so it lays
 * out again at the new size. Grid handlers for grids placed two levels inside a MultipleItemEditor
 * compare a row's owner column with the session user's Duz, and then skip edit mode or cancel the
 * edit or delete when the two differ.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using BMXNet;
using Microsoft.Win32;
using Infragistics.Win.Misc;
using GalvoZa.iCare.Controls;

namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {
        #region Reminder Area Code

        /// <summary>
        /// Only leaving a cell dismisses the reminder tooltip; leaving headers or other grid
        /// elements keeps it. Because the field is nulled after disposal, a second leave passes the
        /// null check and does nothing, and the next tooltip needs a new ToolTip instance.
        /// </summary>
        private void ugdReminders_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            // Bail out if the mouse is not leaving a cell ui element.
            if ((e.Element is Infragistics.Win.UltraWinGrid.CellUIElement) == false)
                return;

            // Dismiss the ToolTip.
            if (ttpReminders != null)
            {
                ttpReminders.SetToolTip(this, string.Empty);
                ttpReminders.Dispose();
                ttpReminders = null;
            }
        }

        private void lblHRNData_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is built on each hover and bound to the hovered label, with the
            // label's full text as the message. AutoPopDelay of 32000 ms keeps it up for 32
            // seconds, and the 100 ms delays make it appear almost at once.
            ttpHRNs = new ToolTip();
            ttpHRNs.ToolTipTitle = "HRNs";
            ttpHRNs.SetToolTip((Label)sender, ((Label)sender).Text);
            ttpHRNs.AutoPopDelay = 32000;
            ttpHRNs.InitialDelay = 100;
            ttpHRNs.ReshowDelay = 100;
        }

        #endregion

        #region Patient Snapshot Area Code
        private void ubtnCMET_MouseHover(object sender, EventArgs e)
        {
            // The tooltip is set only while the CMET tab is hidden. When the tab is visible
            // nothing changes, so whatever tooltip text was bound to this button earlier stays
            // bound.
            if (utcPatientView.Tabs["CMET"].Visible == false)
            {
                // Set ToolTip Title and Message
                strToolTipTitle = "CMET Details not available.";
                strToolTipMsg = "CMET tab is currently set to hidden in User Preferences.";

                // Instantiate and Intialize ToolTipControl if it isn't already
                if (ttpSnapShot == null)
                    ttpSnapShot = new ToolTip();

                // Setup tooltip and assign values
                ttpSnapShot.ToolTipTitle = strToolTipTitle;
                // ttpSnapShot is shared by the CMET, Diagnostic Tags and Family History buttons.
                // SetToolTip keeps a separate message for each control, but the title belongs to
                // the whole ToolTip, so each hover sets the title again before the text appears.
                ttpSnapShot.SetToolTip((UltraButton)sender, strToolTipMsg);
                // The delays are in milliseconds: 20000 keeps the text up for 20 seconds, and 100
                // shows it about a tenth of a second after hovering.
                ttpSnapShot.AutoPopDelay = 20000;
                ttpSnapShot.InitialDelay = 100;
                ttpSnapShot.ReshowDelay = 100;
            }
            else
                return;
        }

        /// <summary>
        /// Unlike the other snapshot buttons, this tooltip is set on every hover, whatever the
        /// tabs' visibility. CreatePatientListToolTipMsg runs before the shared strToolTipTitle and
        /// strToolTipMsg fields are read below, so the tooltip shows those fields as that call
        /// leaves them.
        /// </summary>
        private void ubtnCommunity_MouseHover(object sender, EventArgs e)
        {
            //Create Tool Tip's Message
            CreatePatientListToolTipMsg(lblCommunityData.Text);

            // Instantiate and Intialize ToolTipControl if it isn't already
            if (ttpDemographics == null)
                ttpDemographics = new ToolTip();

            // Setup tooltip and assign values
            ttpDemographics.ToolTipTitle = strToolTipTitle;
            ttpDemographics.SetToolTip((UltraButton)sender, strToolTipMsg);
            ttpDemographics.AutoPopDelay = 20000;
            ttpDemographics.InitialDelay = 100;
            ttpDemographics.ReshowDelay = 100;
        }

        private void ubtnDXTags_MouseHover(object sender, EventArgs e)
        {
            // Same pattern as the CMET button: the tab is looked up by the key "Diagnostic Tags",
            // and the tooltip is set only while that tab is hidden.
            if (utcPatientView.Tabs["Diagnostic Tags"].Visible == false)
            {
                // Set ToolTip Title and Message
                strToolTipTitle = "Active Diagnostic Tags History Details not available.";
                strToolTipMsg = "Diagnostics Tags tab is currently set to hidden in User Preferences.";

                // Instantiate and Intialize ToolTipControl if it isn't already
                if (ttpSnapShot == null)
                    ttpSnapShot = new ToolTip();

                // Setup tooltip and assign values
                ttpSnapShot.ToolTipTitle = strToolTipTitle;
                ttpSnapShot.SetToolTip((UltraButton)sender, strToolTipMsg);
                ttpSnapShot.AutoPopDelay = 20000;
                ttpSnapShot.InitialDelay = 100;
                ttpSnapShot.ReshowDelay = 100;
            }
            else
                return;
        }

        private void ubtnFamHXDetails_MouseHover(object sender, EventArgs e)
        {
            // Same pattern for the "Family History" tab. The tooltip goes through the shared
            // ttpSnapShot instance.
            if (utcPatientView.Tabs["Family History"].Visible == false)
            {
                // Set ToolTip Title and Message
                strToolTipTitle = "Family History Details not available.";
                strToolTipMsg = "Family History tab is currently set to hidden in User Preferences.";

                // Instantiate and Intialize ToolTipControl if it isn't already
                if (ttpSnapShot == null)
                    ttpSnapShot = new ToolTip();

                // Setup tooltip and assign values
                ttpSnapShot.ToolTipTitle = strToolTipTitle;
                ttpSnapShot.SetToolTip((UltraButton)sender, strToolTipMsg);
                ttpSnapShot.AutoPopDelay = 20000;
                ttpSnapShot.InitialDelay = 100;
                ttpSnapShot.ReshowDelay = 100;
            }
            else
                return;
        }

        private void pnlPatientSnapshot_Fill_Panel_SizeChanged(object sender, EventArgs e)
        {
            // splSnapShot is resized to the fill panel's client area first. The group boxes
            // refreshed below then lay out against the new size.
            splSnapShot.Size = pnlPatientSnapshot_Fill_Panel.ClientSize;

            foreach (Control c in this.pnlPatientSnapshot_Fill_Panel.Controls)
            {
                // The exact type is compared, so a subclass of SplitContainer is not matched. Only
                // direct children are visited here; deeper split containers are reached through
                // the recursion in RefreshSplitterPanel.
                if (c.GetType() == typeof(SplitContainer))
                    RefreshSplitContainer((SplitContainer)c);
            }
        }

        /// <summary>
        /// Refreshes both panels with layout suspended, so that the panels' changes lead to one
        /// layout pass instead of many. Together with RefreshSplitterPanel it recurses through any
        /// depth of nested split containers.
        /// </summary>
        private void RefreshSplitContainer(SplitContainer splCtrl)
        {
            try
            {
                splCtrl.SuspendLayout();
                RefreshSplitterPanel(splCtrl.Panel1);
                RefreshSplitterPanel(splCtrl.Panel2);
            }

            finally
            {
                // Placed in finally so layout resumes even if refreshing a panel throws. Passing
                // true also runs any layout that was held back.
                splCtrl.ResumeLayout(true);
            }
        }

        private void RefreshSplitterPanel(SplitterPanel spnlCtrl)
        {
            try
            {
                spnlCtrl.SuspendLayout();

                foreach (Control c1 in spnlCtrl.Controls)
                {
                    // Only UltraExpandableGroupBox of that exact type is refreshed. Any other
                    // control, apart from a nested SplitContainer, is left untouched.
                    if (c1.GetType() == typeof(Infragistics.Win.Misc.UltraExpandableGroupBox))
                    {
                        Infragistics.Win.Misc.UltraExpandableGroupBox ug1 = (Infragistics.Win.Misc.UltraExpandableGroupBox)c1;

                        try
                        {
                            ug1.SuspendLayout();
                            // Flipping Expanded twice leaves it as it was. For example, expanded
                            // becomes collapsed and then expanded again, so the box goes through a
                            // collapse and expand at the panel's current size.
                            ug1.Expanded = !ug1.Expanded;
                            ug1.Expanded = !ug1.Expanded;
                        }
                        finally
                        {
                            ug1.ResumeLayout(true);
                        }
                    }
                    else if (c1.GetType() == typeof(SplitContainer))
                        RefreshSplitContainer((SplitContainer)c1);
                }
            }

            finally
            {
                spnlCtrl.ResumeLayout(true);
            }
        }
        #endregion

        #region Cover Sheet Panel Code
        private void utpcCoverSheet_Fill_Panel_SizeChanged(object sender, EventArgs e)
        {
            // Same sequence as the snapshot panel: splCoverSheet is sized to the fill panel's
            // client area, and then each direct SplitContainer child is refreshed.
            splCoverSheet.Size = utpcCoverSheet_Fill_Panel.ClientSize;

            foreach (Control c in utpcCoverSheet_Fill_Panel.Controls)
            {
                if (c.GetType() == typeof(SplitContainer))
                    RefreshSplitContainer((SplitContainer)c);
            }
        }

        private void splCoverSheet_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }

        private void splSnapShot_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }
        #endregion

        #region Grid Events
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            UltraGrid ug = sender as UltraGrid;
            UltraGridRow activeRow = e.Cell.Row;
            UltraGridColumn activeCol = e.Cell.Column;

            MultipleItemEditor mgrid = ug.Parent.Parent as MultipleItemEditor;
            // Only the editor named BQIHRTA gets this rule, and only when the edited column is
            // BKMHTAST. Every other edit returns here unchanged.
            if (mgrid.Name != "BQIHRTA") return;

            if (activeCol.Key != "BKMHTAST") return;

            // For example, "N" enables BKMHTNAR and selects it for entry. Any other value, such as
            // "Y", clears BKMHTNAR to null and disables it, so an old entry cannot remain after
            // the value moves away from "N".
            if (e.Cell.Value.ToString() != "N")
            {
                activeRow.Cells["BKMHTNAR"].Value = null;
                activeRow.Cells["BKMHTNAR"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            }
            else
            {
                activeRow.Cells["BKMHTNAR"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                activeRow.Cells["BKMHTNAR"].Selected = true;
            }
            return;
        }

        /// <summary>
        /// Runs after a row becomes active. The row is selected, and edit mode starts on its first
        /// visible cell only when the row's owner column is empty or equals the current user's Duz.
        /// </summary>
        private void UltraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            UltraGrid ug = sender as UltraGrid;
            MultipleItemEditor mie = ug.Parent.Parent as MultipleItemEditor;
            UltraGridRow activeRow = ug.ActiveRow;

            DataRow dr = ((DataRowView)activeRow.ListObject).Row;
            if (dr == null) return;

            // Selection happens before the owner check. Another user's row is still highlighted;
            // it just is not put into edit mode.
            ug.ActiveRow.Selected = true;
            // Only the first owner column present in band 0 is checked, in the order BKMHTAWH,
            // BKMHCWHO, BKMHSWHO. For example, if both BKMHTAWH and BKMHCWHO exist, BKMHCWHO is
            // ignored. An empty owner value lets anyone edit, and a value of "12" against a Duz of
            // "34" stops here.
            if (ug.DisplayLayout.Bands[0].Columns.IndexOf("BKMHTAWH") != -1)
            {
                if (iCareUtilities.RowToValStr(dr, "BKMHTAWH").Length > 0)
                {
                    if (iCareUtilities.RowToValStr(dr, "BKMHTAWH") != DocManager.RemoteSession.User.Duz) return;
                }
            }
            else
            {
                if (ug.DisplayLayout.Bands[0].Columns.IndexOf("BKMHCWHO") != -1)
                {
                    if (iCareUtilities.RowToValStr(dr, "BKMHCWHO").Length > 0)
                    {
                        if (iCareUtilities.RowToValStr(dr, "BKMHCWHO") != DocManager.RemoteSession.User.Duz) return;
                    }
                }
                else
                {
                    if (ug.DisplayLayout.Bands[0].Columns.IndexOf("BKMHSWHO") != -1)
                    {
                        if (iCareUtilities.RowToValStr(dr, "BKMHSWHO").Length > 0)
                        {
                            if (iCareUtilities.RowToValStr(dr, "BKMHSWHO") != DocManager.RemoteSession.User.Duz) return;
                        }
                    }
                }
            }

            if (activeRow.Band.Columns.Count > 0)
            {
                // Cells are scanned in column index order, and the first one whose column is not
                // hidden is activated. For example, with column 0 hidden and column 1 visible,
                // cell 1 gets focus.
                for (int i = 0; i < activeRow.Band.Columns.Count; i++)
                {
                    if (activeRow.Cells[i].Column.Hidden == false)
                    {
                        activeRow.Cells[i].Activate();
                        break;
                    }
                }

                // Edit mode is requested on the editor's UltraGrid with neither Shift nor Ctrl
                // treated as pressed, so the cell activated above opens for typing.
                mie.UltraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
            }
        }

        /// <summary>
        /// Same first-visible-cell activation and edit mode as row activation. No owner check is
        /// made for a newly inserted row.
        /// </summary>
        private void UltraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            UltraGrid ug = sender as UltraGrid;
            MultipleItemEditor mie = ug.Parent.Parent as MultipleItemEditor;
            UltraGridRow activeRow = e.Row;
            if (((DataRowView)activeRow.ListObject).Row == null) return;

            if (activeRow.Band.Columns.Count > 0)
            {
                for (int i = 0; i < activeRow.Band.Columns.Count; i++)
                {
                    if (activeRow.Cells[i].Column.Hidden == false)
                    {
                        activeRow.Cells[i].Activate();
                        break;
                    }
                }

                mie.UltraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
            }
        }

        /// <summary>
        /// Activating a cell is refused for rows owned by someone else. The user sees a message,
        /// and e.Cancel keeps the cell from activating. The same column precedence and empty-owner
        /// rule apply as in UltraGrid_AfterRowActivate.
        /// </summary>
        private void UltraGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            UltraGrid ug = sender as UltraGrid;
            MultipleItemEditor mie = ug.Parent.Parent as MultipleItemEditor;
            UltraGridRow gr = e.Cell.Row;

            // A row whose list object gives no DataRow is allowed through without any owner check.
            DataRow dr = ((DataRowView)gr.ListObject).Row;
            if (dr == null) return;

            if (ug.DisplayLayout.Bands[0].Columns.IndexOf("BKMHTAWH") != -1)
            {
                if (iCareUtilities.RowToValStr(dr, "BKMHTAWH").Length > 0)
                {
                    if (iCareUtilities.RowToValStr(dr, "BKMHTAWH") != DocManager.RemoteSession.User.Duz)
                    {
                        MessageBox.Show("Users may only edit their own entries");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            else
            {
                if (ug.DisplayLayout.Bands[0].Columns.IndexOf("BKMHCWHO") != -1)
                {
                    if (iCareUtilities.RowToValStr(dr, "BKMHCWHO").Length > 0)
                    {
                        if (iCareUtilities.RowToValStr(dr, "BKMHCWHO") != DocManager.RemoteSession.User.Duz)
                        {
                            MessageBox.Show("Users may only edit their own entries");
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                else
                {
                    if (ug.DisplayLayout.Bands[0].Columns.IndexOf("BKMHSWHO") != -1)
                    {
                        if (iCareUtilities.RowToValStr(dr, "BKMHSWHO").Length > 0)
                        {
                            if (iCareUtilities.RowToValStr(dr, "BKMHSWHO") != DocManager.RemoteSession.User.Duz)
                            {
                                MessageBox.Show("Users may only edit their own entries");
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
        }

        private void UltraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            UltraGrid ug = sender as UltraGrid;
            MultipleItemEditor mie = ug.Parent.Parent as MultipleItemEditor;

            // A delete is cancelled silently when the grid does not have focus. Only deletes made
            // while the user is working in the grid reach the owner check.
            if (ug.Focused == false)
            {
                e.Cancel = true;
                return;
            }

            // Every selected row's owner is checked, so a multi-row delete is cancelled if any
            // row belongs to another user.
            foreach (UltraGridRow row in e.Rows)
            {
                DataRow dr = ((DataRowView)row.ListObject).Row;
                // Rows without a DataRow are skipped rather than cancelling the whole delete.
                if (dr == null) continue;

                // The same owner-column precedence applies per row. The first failing row shows
                // one message and cancels the delete, and later rows are not examined.
                if (ug.DisplayLayout.Bands[0].Columns.IndexOf("BKMHTAWH") != -1)
                {
                    if (iCareUtilities.RowToValStr(dr, "BKMHTAWH").Length > 0)
                    {
                        if (iCareUtilities.RowToValStr(dr, "BKMHTAWH") != DocManager.RemoteSession.User.Duz)
                        {
                            MessageBox.Show("Users may only delete their own entries");
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                else
                {
                    if (ug.DisplayLayout.Bands[0].Columns.IndexOf("BKMHCWHO") != -1)
                    {
                        if (iCareUtilities.RowToValStr(dr, "BKMHCWHO").Length > 0)
                        {
                            if (iCareUtilities.RowToValStr(dr, "BKMHCWHO") != DocManager.RemoteSession.User.Duz)
                            {
                                MessageBox.Show("Users may only delete their own entries");
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (ug.DisplayLayout.Bands[0].Columns.IndexOf("BKMHSWHO") != -1)
                        {
                            if (iCareUtilities.RowToValStr(dr, "BKMHSWHO").Length > 0)
                            {
                                if (iCareUtilities.RowToValStr(dr, "BKMHSWHO") != DocManager.RemoteSession.User.Duz)
                                {
                                    MessageBox.Show("Users may only delete their own entries");
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        private void DPatientView_Resize(object sender, EventArgs e)
        {
            // After the form is resized, the selected tab can end up scrolled out of the tab
            // strip. EnsureTabInView brings it back, and only when it is actually out of view.
            if (utcPatientView.SelectedTab != null && utcPatientView.SelectedTab.IsInView == false)
            {
                utcPatientView.SelectedTab.EnsureTabInView();
            }
        }

        #region March 2020 Reminder Area Code Changes
        private void pnlRegDataFill_Resize(object sender, EventArgs e)
        {
        }
        #endregion
    }
}

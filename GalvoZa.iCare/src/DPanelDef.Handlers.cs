/*
 * Reacts to the user's edits in the panel definition dialog's parameter sections and keeps their
 * controls consistent. Almost every handler ends by calling panelIsDefDirty, so the definition is
 * known to have changed. Lookup data is fetched from RPMS on first need and kept in the shared
 * _tableCache, so later drop-downs and selection dialogs reuse the same tables. Combos are bound
 * lazily, on first drop-down and only while their DataSource is still null. Parameter lists are
 * edited through EditSelectionList, which rebuilds a cached selection table from the dialog's
 * choice and rebinds the list to it. Date ranges are made consistent when a date editor is left,
 * through LeaveRangeStart and LeaveRangeEnd; for inpatient and ER visits, the group of other
 * criteria is then enabled only while some admit or discharge range is set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using GalvoZa.iCare.PanelDef;
using static GalvoZa.iCare.Util.WinformsHelper;

namespace GalvoZa.iCare
{
    /// <summary>
    /// DPanelDef's event handlers for the inpatient, ER, reminders, appointment, register, QMan and
    /// EHR Personal List parameters and for the birth month filter.
    /// </summary>
    public partial class DPanelDef
    {
        #region Shared

        /// <summary>
        /// Shared SelectedIndexChanged handler for combos that need nothing more than marking the
        /// definition as changed.
        /// </summary>
        private void cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Lets the user pick the rows of a lookup table for a parameter list: the list's current
        /// IENs are preselected, and the chosen rows go into the cached selection table the list
        /// shows.
        /// </summary>
        private void EditSelectionList(object sender, EventArgs e, string source, string selectedTableName, ListBox lst)
        {
            // The global table is fetched only on first use and cached as a copy. Every list
            // drawing on the same source shares one table and one RPMS call; for example, the
            // attending and nurse lists both read "Users".
            if (!_tableCache.Contains(source))
            {
                _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(source, false).Copy());
            }
            // The cached table becomes dtSource, which the other overload searches for the chosen
            // IENs. The source name still goes along, so the dialog is built from it.
            EditSelectionList(sender, e, source, _tableCache[source], selectedTableName, lst);
        }

        /// <summary>
        /// source names a global table for the dialog; with null it offers dtSource's rows.
        /// </summary>
        private void EditSelectionList(object sender, EventArgs e, string source, DataTable dtSource, string selectedTableName, ListBox lst)
        {
            // The list's current IENs are read from the DataRowView items it is bound to and
            // handed to the dialog as its preselection. An empty list gives an empty array, so
            // nothing is preselected.
            string[] selectedItems = new string[lst.Items.Count];
            for (int i = 0; i < lst.Items.Count; i++)
            {
                DataRow row = ((DataRowView)lst.Items[i]).Row;
                selectedItems[i] = row["IEN"].ToString();
            }

            // The using block disposes the dialog on every path, including the early return on
            // cancel.
            using (DValAddRemove dlg = source != null ? new DValAddRemove(source, selectedItems) : new DValAddRemove(dtSource, selectedItems))
            {
                // Cancelling or closing the dialog leaves the list and its cached selection
                // untouched and does not mark the definition dirty.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // The selection table is made once per name, as an empty clone of the source's
                // schema. It is renamed to selectedTableName and its view is sorted by the display
                // column, so the list shows rows alphabetically whatever order the dialog returns
                // them in.
                if (!_tableCache.Contains(selectedTableName))
                {
                    DataTable dtSelected = dtSource.Clone();
                    dtSelected.TableName = selectedTableName;
                    dtSelected.DefaultView.Sort = "Column1";
                    _tableCache.Add(dtSelected);
                }

                // Rebuilt from scratch so the list holds exactly the dialog's choice; IENs that are
                // not in the source table are skipped.
                _tableCache[selectedTableName].Rows.Clear();
                // GetUpperBound(0) is the last index, so an empty choice gives -1, the loop never
                // runs and the list ends up empty. Rows.Find searches by the source table's
                // primary key; for example, a choice of "12" and "40" imports the source rows
                // keyed "12" and "40".
                for (int i = 0; i <= dlg.SelectedArray.GetUpperBound(0); i++)
                {
                    DataRow foundRow = dtSource.Rows.Find(dlg.SelectedArray[i].ToString());
                    if (foundRow != null)
                    {
                        _tableCache[selectedTableName].ImportRow(foundRow);
                    }
                }

                // Rebinding to the view shows the new rows. Setting Visible, a white background
                // and an empty error text resets any state left on the list by an earlier
                // validation error.
                ValueListBinding.Bind(lst, _tableCache[selectedTableName].DefaultView);
                lst.DisplayMember = "Column1";
                lst.ValueMember = "IEN";
                lst.Visible = true;
                lst.BackColor = Color.White;
                errDPanelDef.SetError(lst, string.Empty);

                // The definition is marked dirty on every OK, even when the choice matches the
                // earlier one.
                panelIsDefDirty(sender, e, true);
            }
        }

        /// <summary>
        /// Binds a timeframe combo to its cached range table the first time it drops down.
        /// </summary>
        private void BindTimeframeCombo(ComboBox cbo, string tableName)
        {
            try
            {
                // The wait cursor covers the possible RPMS fetch, and the finally block restores
                // it even when the fetch throws.
                Cursor.Current = Cursors.WaitCursor;

                if (!_tableCache.Contains(tableName))
                {
                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableName, false).Copy());
                }

                // Each combo is bound only once, so later drop-downs keep its current selection
                // instead of resetting it.
                if (cbo.DataSource == null)
                {
                    // Each combo gets its own copy, so its view and current row are its own.
                    DataTable dtRanges = _tableCache[tableName].Copy();
                    cbo.DataSource = dtRanges.DefaultView;
                    cbo.DisplayMember = "Column1";
                    cbo.ValueMember = "IEN";
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets a date range's start when it is left: with the range's end empty or before the
        /// start, the end is set to the start. blnNoFuture refuses a start after today.
        /// </summary>
        private void LeaveRangeStart(UltraDateTimeEditor udtFrom, UltraDateTimeEditor udtTo, bool blnNoFuture)
        {
            // An empty start is left as it is. Clearing a start is handled by the ValueChanged
            // handlers, which also clear the end.
            if (udtFrom.Value == null)
            {
                return;
            }
            DateTime from = Convert.ToDateTime(udtFrom.Value);
            // Example with blnNoFuture set: a start of tomorrow shows the warning and becomes
            // today, and the end comparison below then uses today.
            if (blnNoFuture && from > DateTime.Today)
            {
                MessageBox.Show(this, "Future dates cannot be entered here",
                    "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                udtFrom.Value = Convert.ToDateTime(DateTime.Today);
                from = DateTime.Today;
            }

            // Example: a start of 10 March with an end of 1 March, or with no end, sets the end to
            // 10 March. An end on or after the start is kept.
            if (udtTo.Value == null || from > Convert.ToDateTime(udtTo.Value))
            {
                udtTo.Value = udtFrom.Value;
            }
        }

        /// <summary>
        /// Checks a date range's end when it is left: an end before the start is refused with a
        /// message and set to the start; an end with no start also becomes the start.
        /// blnNoFuture refuses an end after today.
        /// </summary>
        private void LeaveRangeEnd(UltraDateTimeEditor udtFrom, UltraDateTimeEditor udtTo, bool blnNoFuture)
        {
            // Leaving an empty end copies the start into it, so a range with a start always gets
            // an end. With both empty, nothing changes.
            if (udtTo.Value == null)
            {
                if (udtFrom.Value != null)
                {
                    udtTo.Value = udtFrom.Value;
                }
                return;
            }

            DateTime to = Convert.ToDateTime(udtTo.Value);
            // The future check runs before the order check, so an end of tomorrow first becomes
            // today and is then compared with the start.
            if (blnNoFuture && to > DateTime.Today)
            {
                MessageBox.Show(this, "Future dates cannot be entered here",
                    "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                udtTo.Value = Convert.ToDateTime(DateTime.Today);
                to = DateTime.Today;
            }

            // Example: a start of 10 March with an end of 5 March shows the message and sets the
            // end to 10 March. With no start, an end of 5 March also fills the start, giving a
            // one-day range.
            if (udtFrom.Value == null)
            {
                udtFrom.Value = udtTo.Value;
            }
            else if (to < Convert.ToDateTime(udtFrom.Value))
            {
                MessageBox.Show(this, "The end date cannot be before the start date.",
                    "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                udtTo.Value = udtFrom.Value;
            }
        }

        #endregion Shared

        #region Inpatient

        /// <summary>
        /// The other inpatient criteria are offered while an admit or discharge date or timeframe
        /// is set, as for the ER visits.
        /// </summary>
        private void UpdateInpatientOtherEnabled()
        {
            bool enabled = true;
            // Index 0 and -1 both count as no timeframe, so the combo's first row stands for none.
            // The nested tests disable the group only when all four are unset: the admit
            // timeframe, the admit dates, the discharge timeframe and the discharge dates. This
            // runs from Leave handlers, so the group catches up with the values only once focus
            // moves on.
            if (cboInpatientAdmitTimeframe.SelectedIndex == 0 || cboInpatientAdmitTimeframe.SelectedIndex == -1)
            {
                if (udtInpatientAdmitDateFrom.Value == null && udtInpatientAdmitDateTo.Value == null)
                {
                    if (cboInpatientDischargeTimeframe.SelectedIndex == 0 || cboInpatientDischargeTimeframe.SelectedIndex == -1)
                    {
                        if (udtInpatientDischargeDateFrom.Value == null && udtInpatientDischargeDateTo.Value == null)
                        {
                            enabled = false;
                        }
                    }
                }
            }
            ugbInpatientOther.Enabled = enabled;
        }

        /// <summary>
        /// Toggling current inpatients only marks the definition changed; it has no effect on which
        /// controls are enabled.
        /// </summary>
        private void chkInpatientCurrent_CheckedChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void radInpatientAdmitByDate_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires for the button losing its check, so only the newly checked
            // button changes the controls. Both calls still mark the definition dirty.
            if (radInpatientAdmitByDate.Checked)
            {
                udtInpatientAdmitDateFrom.Enabled = true;
                lblInpatientAdmitTo.Enabled = true;
                udtInpatientAdmitDateTo.Enabled = true;

                cboInpatientAdmitTimeframe.Enabled = false;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void radInpatientAdmitByTimeframe_CheckedChanged(object sender, EventArgs e)
        {
            // The partner of the by-date button: only one of the date editors or the timeframe
            // combo is enabled at a time.
            if (radInpatientAdmitByTimeframe.Checked)
            {
                udtInpatientAdmitDateFrom.Enabled = false;
                lblInpatientAdmitTo.Enabled = false;
                udtInpatientAdmitDateTo.Enabled = false;

                cboInpatientAdmitTimeframe.Enabled = true;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void radInpatientDischargeByDate_CheckedChanged(object sender, EventArgs e)
        {
            if (radInpatientDischargeByDate.Checked)
            {
                udtInpatientDischargeDateFrom.Enabled = true;
                lblInpatientDischargeTo.Enabled = true;
                udtInpatientDischargeDateTo.Enabled = true;

                cboInpatientDischargeTimeframe.Enabled = false;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void radInpatientDischargeByTimeframe_CheckedChanged(object sender, EventArgs e)
        {
            if (radInpatientDischargeByTimeframe.Checked)
            {
                udtInpatientDischargeDateFrom.Enabled = false;
                lblInpatientDischargeTo.Enabled = false;
                udtInpatientDischargeDateTo.Enabled = false;

                cboInpatientDischargeTimeframe.Enabled = true;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void cboInpatientAdmitTimeframe_DropDown(object sender, EventArgs e)
        {
            // The admit timeframe combo is bound on first drop-down from the cached
            // "InpatientAdmitRanges" table.
            BindTimeframeCombo(cboInpatientAdmitTimeframe, "InpatientAdmitRanges");
        }

        private void cboInpatientAdmitTimeframe_Leave(object sender, EventArgs e)
        {
            // Leaving a timeframe combo re-checks whether any admit or discharge criterion is
            // still set.
            UpdateInpatientOtherEnabled();
        }

        private void cboInpatientAdmitTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void cboInpatientDischargeTimeframe_DropDown(object sender, EventArgs e)
        {
            // The discharge timeframe combo has its own range table, "InpatientDischargeRanges",
            // cached separately from the admit ranges.
            BindTimeframeCombo(cboInpatientDischargeTimeframe, "InpatientDischargeRanges");
        }

        private void cboInpatientDischargeTimeframe_Leave(object sender, EventArgs e)
        {
            UpdateInpatientOtherEnabled();
        }

        private void cboInpatientDischargeTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void udtInpatientAdmitDateFrom_Leave(object sender, EventArgs e)
        {
            // The range is made consistent first, so UpdateInpatientOtherEnabled sees the adjusted
            // dates. Passing true refuses admit dates after today.
            LeaveRangeStart(udtInpatientAdmitDateFrom, udtInpatientAdmitDateTo, true);
            UpdateInpatientOtherEnabled();
        }

        private void udtInpatientAdmitDateFrom_ValueChanged(object sender, EventArgs e)
        {
            // Clearing From also clears To, so the range is not left with only an end date.
            if (udtInpatientAdmitDateFrom.Value == null)
            {
                udtInpatientAdmitDateTo.Value = null;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void udtInpatientAdmitDateTo_Leave(object sender, EventArgs e)
        {
            // The end is checked against the start, clamped to today, and then the other-criteria
            // group is re-evaluated.
            LeaveRangeEnd(udtInpatientAdmitDateFrom, udtInpatientAdmitDateTo, true);
            UpdateInpatientOtherEnabled();
        }

        private void udtInpatientAdmitDateTo_ValueChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void udtInpatientDischargeDateFrom_Leave(object sender, EventArgs e)
        {
            // Discharge dates follow the same rules as admit dates, future dates refused included.
            LeaveRangeStart(udtInpatientDischargeDateFrom, udtInpatientDischargeDateTo, true);
            UpdateInpatientOtherEnabled();
        }

        private void udtInpatientDischargeDateFrom_ValueChanged(object sender, EventArgs e)
        {
            // As with the admit range, clearing the discharge start also clears its end.
            if (udtInpatientDischargeDateFrom.Value == null)
            {
                udtInpatientDischargeDateTo.Value = null;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void udtInpatientDischargeDateTo_Leave(object sender, EventArgs e)
        {
            // The end is made consistent with the start before the group state is updated.
            LeaveRangeEnd(udtInpatientDischargeDateFrom, udtInpatientDischargeDateTo, true);
            UpdateInpatientOtherEnabled();
        }

        private void udtInpatientDischargeDateTo_ValueChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void ubtnEditAttending_Click(object sender, EventArgs e)
        {
            // "Users" also feeds the nurse list and the reminders provider combo. The attending
            // and nurse lists share that one cached table but keep separate selection tables.
            EditSelectionList(sender, e, "Users", "SelectedInpatientProviders", lstAttendings);
        }

        private void ubtnEditNurses_Click(object sender, EventArgs e)
        {
            EditSelectionList(sender, e, "Users", "SelectedInpatientNurses", lstNurses);
        }

        private void ubtnEditAdmitType_Click(object sender, EventArgs e)
        {
            // Each lookup list pairs a global source table with its own selection table name; for
            // example, admit types use "InpatientAdmitTypes" and "SelectedInpatientAdmitTypes".
            EditSelectionList(sender, e, "InpatientAdmitTypes", "SelectedInpatientAdmitTypes", lstAdmitTypes);
        }

        private void ubtnEditDisposition_Click(object sender, EventArgs e)
        {
            EditSelectionList(sender, e, "InpatientDischargeTypes", "SelectedInpatientDischargeTypes", lstDispositionTypes);
        }

        private void ubtnEditWard_Click(object sender, EventArgs e)
        {
            EditSelectionList(sender, e, "Wards", "SelectedWards", lstWards);
        }

        private void ubtnEditSpecialty_Click(object sender, EventArgs e)
        {
            EditSelectionList(sender, e, "FTSpecialties", "SelectedFTSpecialties", lstSpecialties);
        }

        #endregion Inpatient

        #region ER visits

        /// <summary>
        /// The rule of the ER date handlers: the other ER criteria are offered while an admit or
        /// discharge date or timeframe is set.
        /// </summary>
        private void UpdateEROtherEnabled()
        {
            bool enabled = true;
            // Same rule as the inpatient group, here on the ER admit and discharge controls. The
            // other ER criteria are disabled only when neither timeframe is past row 0 and all
            // four dates are empty.
            if (cboERAdmitTimeframe.SelectedIndex == 0 || cboERAdmitTimeframe.SelectedIndex == -1)
            {
                if (udtERAdmitDateFrom.Value == null && udtERAdmitRangeDateTo.Value == null)
                {
                    if (cboERDischargeRangeTimeframe.SelectedIndex == 0 || cboERDischargeRangeTimeframe.SelectedIndex == -1)
                    {
                        if (udtERDischargeRangeDateFrom.Value == null && udtERDischargeRangeDateTo.Value == null)
                        {
                            enabled = false;
                        }
                    }
                }
            }
            ugbEROther.Enabled = enabled;
        }

        private void chkERCurrent_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling current ER visits only marks the definition changed.
            panelIsDefDirty(sender, e, true);
        }

        private void radERAdmitRangeByDate_CheckedChanged(object sender, EventArgs e)
        {
            // Only the button being checked changes which controls are enabled; its partner's
            // event handles the reverse case.
            if (radERAdmitRangeByDate.Checked)
            {
                udtERAdmitDateFrom.Enabled = true;
                lblERAdmitTo.Enabled = true;
                udtERAdmitRangeDateTo.Enabled = true;

                cboERAdmitTimeframe.Enabled = false;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void radERAdmitRangeByTimeframe_CheckedChanged(object sender, EventArgs e)
        {
            if (radERAdmitRangeByTimeframe.Checked)
            {
                udtERAdmitDateFrom.Enabled = false;
                lblERAdmitTo.Enabled = false;
                udtERAdmitRangeDateTo.Enabled = false;

                cboERAdmitTimeframe.Enabled = true;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void radERDischargeRangeByDate_CheckedChanged(object sender, EventArgs e)
        {
            // The discharge range follows the same date-or-timeframe switch as the admit range.
            if (radERDischargeRangeByDate.Checked)
            {
                udtERDischargeRangeDateFrom.Enabled = true;
                lblERDischargeTo.Enabled = true;
                udtERDischargeRangeDateTo.Enabled = true;

                cboERDischargeRangeTimeframe.Enabled = false;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void radERDischargeRangeByTimeframe_CheckedChanged(object sender, EventArgs e)
        {
            if (radERDischargeRangeByTimeframe.Checked)
            {
                udtERDischargeRangeDateFrom.Enabled = false;
                lblERDischargeTo.Enabled = false;
                udtERDischargeRangeDateTo.Enabled = false;

                cboERDischargeRangeTimeframe.Enabled = true;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void cboERAdmitTimeframe_DropDown(object sender, EventArgs e)
        {
            // ER admit and discharge ranges use their own cached tables, separate from the
            // inpatient ones.
            BindTimeframeCombo(cboERAdmitTimeframe, "ERAdmitRanges");
        }

        private void cboERAdmitTimeframe_Leave(object sender, EventArgs e)
        {
            // Leaving either ER timeframe combo re-checks whether the other ER criteria should be
            // offered.
            UpdateEROtherEnabled();
        }

        private void cboERAdmitTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void cboERDischargeRangeTimeframe_DropDown(object sender, EventArgs e)
        {
            BindTimeframeCombo(cboERDischargeRangeTimeframe, "ERDischargeRanges");
        }

        private void cboERDischargeRangeTimeframe_Leave(object sender, EventArgs e)
        {
            UpdateEROtherEnabled();
        }

        private void cboERDischargeRangeTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void ubtnEditDischargeType_Click(object sender, EventArgs e)
        {
            // ER discharge types are picked from "ERDischargeTypes" into their own selection
            // table.
            EditSelectionList(sender, e, "ERDischargeTypes", "SelectedERDischargeTypes", lstDischargeTypes);
        }

        #endregion ER visits

        #region Reminders

        private void radReminders_CheckedChanged(object sender, EventArgs e)
        {
            // Only the button that becomes checked lays out the section. Unchecking it just marks
            // the definition dirty below.
            if (radReminders.Checked)
            {
                // DeferRefresh holds the splitter's redraw until the using block ends, so the
                // panel swap and the resizing appear at once.
                using (DeferRefresh(splParameters))
                {
                    uegbParameters.Enabled = true;
                    uegbParameters.Expanded = true;
                    uegbParameters.Text = "Reminders Parameters";
                    // Among the Panel children of uegbpParameters, only pnlReminders stays
                    // visible, docked at the top. Children that are not Panels are left alone.
                    foreach (Control c in uegbpParameters.Controls)
                    {
                        if (c.GetType() == typeof(Panel))
                        {
                            if (c.Name == "pnlReminders")
                            {
                                c.Visible = true;
                                c.Dock = DockStyle.Top;
                            }
                            else
                            {
                                c.Visible = false;
                            }
                        }
                    }
                    // The expander is sized to the reminders panel plus 24 for its header. The
                    // splitter is moved to match, so Panel2 gets the remaining height.
                    uegbParameters.Height = pnlReminders.Height + 24;
                    splParameters.SplitterDistance = uegbParameters.Height;

                    // The reminders themselves are chosen in the Reminder filter, whose control
                    // writes this source's parameters, so it is built now.
                    if (uegbReminders.Panel.Controls.Count == 0)
                    {
                        InitExpanderContent(uegbReminders, typeof(FilterReminders));
                    }

                    // The filters checkbox is shown. If it is unchecked, the filter group is
                    // collapsed and disabled. If it is checked but BuildFilterList("All") returns
                    // "None", the checkbox is cleared.
                    chkFilters2.Visible = true;
                    if (!chkFilters2.Checked)
                    {
                        uegbFilters.Expanded = false;
                        uegbFilters.Enabled = false;
                    }
                    else if (BuildFilterList("All") == "None")
                    {
                        chkFilters2.Checked = false;
                    }

                    // The filter group is sized to the total of its nine sub-groups plus 24,
                    // capped at Panel2's height. For example, sub-groups summing to 600 give 624,
                    // which becomes 400 in a Panel2 that is 400 high.
                    int tot = uegbPatientFilters.Height + uegbPCCFilters.Height
                        + uegbProblemFilters.Height + uegbPOVFilters.Height
                        + uegbReminders.Height + uegbVisitFilters.Height
                        + uegbOrdersFilters.Height + uegbNotesFilters.Height
                        + uegbOtherFilters.Height + 24;
                    if (splParameters.Panel2.Height < tot)
                    {
                        uegbFilters.Height = splParameters.Panel2.Height;
                    }
                    else
                    {
                        uegbFilters.Height = tot;
                    }
                }
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// The reminders range is by date or by timeframe; only this radio button reports the
        /// change, for both states.
        /// </summary>
        private void radRemindersByTimeframe_CheckedChanged(object sender, EventArgs e)
        {
            // The date editors and their label are enabled exactly when the timeframe combo is
            // not.
            bool byTimeframe = radRemindersByTimeframe.Checked;
            udtRemindersDateFrom.Enabled = !byTimeframe;
            lblRemindersTo.Enabled = !byTimeframe;
            udtRemindersDateTo.Enabled = !byTimeframe;
            cboRemindersTimeframe.Enabled = byTimeframe;

            panelIsDefDirty(sender, e, true);
        }

        private void cboRemindersTimeframe_DropDown(object sender, EventArgs e)
        {
            // The reminders timeframe combo is filled from the cached "PrimaryRanges" table.
            BindTimeframeCombo(cboRemindersTimeframe, "PrimaryRanges");
        }

        private void cboRemindersTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void cboRemindersProvider_DropDown(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The same cached "Users" table serves the attending and nurse lists.
                if (!_tableCache.Contains("Users"))
                {
                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("Users", false).Copy());
                }

                if (cboRemindersProvider.DataSource == null)
                {
                    // A copy takes the blank "no provider" row, so the cached table stays as it is.
                    DataTable dtUsers = _tableCache["Users"].Copy();
                    // The blank row has IEN "0". Sorted by Column1, its empty name comes first, so
                    // the first item means no provider.
                    DataRow drBlank = dtUsers.NewRow();
                    drBlank["Column1"] = "";
                    drBlank["IEN"] = "0";
                    dtUsers.Rows.Add(drBlank);
                    dtUsers.DefaultView.Sort = "Column1";
                    cboRemindersProvider.DataSource = dtUsers.DefaultView;
                    cboRemindersProvider.DisplayMember = "Column1";
                    cboRemindersProvider.ValueMember = "IEN";
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void cboRemindersProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void udtRemindersDateFrom_Leave(object sender, EventArgs e)
        {
            // Passing false lets the reminders range include dates after today.
            LeaveRangeStart(udtRemindersDateFrom, udtRemindersDateTo, false);
        }

        private void udtRemindersDateFrom_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the start clears the end too, so the range is never left with only an end
            // date.
            if (udtRemindersDateFrom.Value == null)
            {
                udtRemindersDateTo.Value = null;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void udtRemindersDateTo_Leave(object sender, EventArgs e)
        {
            // The end is checked against the start, with future dates allowed.
            LeaveRangeEnd(udtRemindersDateFrom, udtRemindersDateTo, false);
        }

        private void udtRemindersDateTo_ValueChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        #endregion Reminders

        #region Scheduled appointments

        private void udtApptDtFrom2_Leave(object sender, EventArgs e)
        {
            // Appointment ranges may reach past today, so future dates are not refused here.
            LeaveRangeStart(udtApptDtFrom2, udtApptDtTo2, false);
        }

        private void udtApptDtFrom2_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the appointment start also clears its end.
            if (udtApptDtFrom2.Value == null)
            {
                udtApptDtTo2.Value = null;
            }
            panelIsDefDirty(sender, e, true);
        }

        private void udtApptDtTo2_Leave(object sender, EventArgs e)
        {
            LeaveRangeEnd(udtApptDtFrom2, udtApptDtTo2, false);
        }

        private void udtApptDtTo2_ValueChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// The locations are clinics or stop codes, as the "by" option says; both fill the same
        /// list.
        /// </summary>
        private void ubtnSchedEdit2_Click(object sender, EventArgs e)
        {
            // The source is chosen from the by-stop-code option at the moment the button is
            // pressed. Both sources fill "SchedApptsParams", so the list holds whichever rows were
            // chosen last.
            string source = radByStopCode2.Checked ? "ClinicStops" : "HospitalLocations";
            EditSelectionList(sender, e, source, "SchedApptsParams", lstSchedApptsParams2);
        }

        private void ubtnSchedEdit2_Enter(object sender, EventArgs e)
        {
            // The missing-location error is shown on the list, not on the button.
            ClearErrorOnControl(lstSchedApptsParams2, e);
        }

        private void ubtnApptStatusEdit_Click(object sender, EventArgs e)
        {
            // Appointment statuses come from "ApptTypes" and have their own selection table.
            EditSelectionList(sender, e, "ApptTypes", "SelectedApptTypes", lstSchedApptStatuses);
        }

        #endregion Scheduled appointments

        #region Register

        /// <summary>
        /// Binds the register list the first time it is needed, with a blank first row for no
        /// register.
        /// </summary>
        private void cboRegister2_DropDown(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The register list comes from the "BQI GET REGISTER LIST" RPMS call and is cached
                // as a copy under "Registers".
                if (!_tableCache.Contains("Registers"))
                {
                    _tableCache.Add(iCareDocumentManager.Current.RPMSDataTable("BQI GET REGISTER LIST", "Registers").Copy());
                }

                if (cboRegister2.DataSource == null)
                {
                    DataTable dtRegisters = _tableCache["Registers"].Copy();
                    // The blank row with REG_IEN "0" sorts first by REG_NAME, so index 0 means no
                    // register. The Leave and SelectedIndexChanged handlers rely on this.
                    DataRow drBlank = dtRegisters.NewRow();
                    drBlank["REG_NAME"] = "";
                    drBlank["REG_IEN"] = "0";
                    dtRegisters.Rows.Add(drBlank);
                    dtRegisters.DefaultView.Sort = "REG_NAME";
                    cboRegister2.DataSource = dtRegisters.DefaultView;
                    cboRegister2.DisplayMember = "REG_NAME";
                    cboRegister2.ValueMember = "REG_IEN";
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void cboRegister2_Enter(object sender, EventArgs e)
        {
            ClearErrorOnControl(sender, e);
            // Binding on entry lets the user pick a register from the keyboard without first
            // opening the list.
            if (cboRegister2.DataSource == null)
            {
                cboRegister2_DropDown(sender, e);
            }
        }

        private void cboRegister2_Leave(object sender, EventArgs e)
        {
            // Both no selection and the blank row count as missing. The error stays until it is
            // cleared on entry or a real register is selected.
            if (cboRegister2.SelectedIndex == -1 || cboRegister2.SelectedIndex == 0)
            {
                errDPanelDef.SetError(cboRegister2, "Please select a register.");
            }
        }

        /// <summary>
        /// A register with sub registers ("SUB_REG" Y) offers them, and one with statuses
        /// ("STATUS" Y) offers its statuses; both lists are fetched for the chosen register.
        /// </summary>
        private void cboRegister2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only rows past the blank one count as a register. With the blank row or nothing
            // chosen, drv is null, sRegister is empty and both sub lists are hidden.
            DataRowView drv = cboRegister2.SelectedIndex > 0 ? (DataRowView)cboRegister2.SelectedItem : null;
            string sRegister = drv == null ? string.Empty : drv["REG_IEN"].ToString();

            bool blnSubRegisters = drv != null && drv["SUB_REG"].ToString() == "Y";
            if (blnSubRegisters)
            {
                // Sub registers are fetched per register by appending its IEN after "^". The added
                // blank row sorts first and is selected at index 0, so no sub register is chosen
                // at the start; the sub register name itself is the stored value.
                DataTable dtSubRegisters = iCareDocumentManager.Current.RPMSDataTable("BQI GET SUBREGISTER LIST^" + sRegister, "SubRegisters").Copy();
                DataRow drBlank = dtSubRegisters.NewRow();
                drBlank["SUBREG_NAME"] = "";
                dtSubRegisters.Rows.Add(drBlank);
                dtSubRegisters.DefaultView.Sort = "SUBREG_NAME";
                cboSubRegister2.DataSource = dtSubRegisters.DefaultView;
                cboSubRegister2.DisplayMember = "SUBREG_NAME";
                cboSubRegister2.ValueMember = "SUBREG_NAME";
                cboSubRegister2.SelectedIndex = 0;
            }
            else
            {
                // Without sub registers the combo is unbound and any error on it is cleared, so
                // the hidden combo keeps no stale value or error.
                cboSubRegister2.DataSource = null;
                errDPanelDef.SetError(cboSubRegister2, string.Empty);
            }
            lblSubRegister2.Visible = blnSubRegisters;
            cboSubRegister2.Visible = blnSubRegisters;

            bool blnStatuses = drv != null && drv["STATUS"].ToString() == "Y";
            if (blnStatuses)
            {
                // The key on IEN is what Rows.Find in EditSelectionList matches the chosen codes
                // against. CaseSensitive keeps codes that differ only in case apart.
                DataTable dtStatuses = iCareDocumentManager.Current.RPMSDataTable("BQI GET REGISTER STATUS^" + sRegister, "RegisterStatuses");
                // The same shape InitDefinition2Tab gives the statuses: IEN, Column1, keyed on IEN.
                dtStatuses.CaseSensitive = true;
                dtStatuses.Columns["STATUS_CODE"].ColumnName = "IEN";
                dtStatuses.Columns["STATUS_NAME"].ColumnName = "Column1";
                dtStatuses.PrimaryKey = new DataColumn[] { dtStatuses.Columns["IEN"] };
                _tableCache.Add(dtStatuses);

                // A new, empty "RegStatParams" selection table is built with the statuses' schema,
                // so each chosen register starts with no statuses selected.
                DataTable dtSelected = dtStatuses.Clone();
                dtSelected.DefaultView.Sort = "Column1";
                dtSelected.TableName = "RegStatParams";
                _tableCache.Add(dtSelected);

                lstRegisterStatus2.DisplayMember = "Column1";
                lstRegisterStatus2.ValueMember = "IEN";
                ValueListBinding.Bind(lstRegisterStatus2, dtSelected.DefaultView);
            }
            else
            {
                // Without statuses, the selection is dropped from the cache and the list is
                // unbound.
                _tableCache.Remove("RegStatParams");
                ValueListBinding.Bind(lstRegisterStatus2, null);
            }
            lblRegisterStatus2.Visible = blnStatuses;
            lstRegisterStatus2.Visible = blnStatuses;
            ubtnRegisterStatusEdit2.Visible = blnStatuses;

            // The register error is cleared only when a real register is chosen. Choosing the
            // blank row leaves any earlier error in place.
            if (drv != null)
            {
                errDPanelDef.SetError(cboRegister2, string.Empty);
            }
            panelIsDefDirty(sender, e, true);
        }

        private void ubtnRegisterStatusEdit2_Click(object sender, EventArgs e)
        {
            // The edit button does nothing until some register's statuses are in the cache under
            // this name.
            if (!_tableCache.Contains("RegisterStatuses"))
            {
                return;
            }
            // A null source makes the dialog offer the cached status rows rather than a global
            // table.
            EditSelectionList(sender, e, null, _tableCache["RegisterStatuses"], "RegStatParams", lstRegisterStatus2);
        }

        #endregion Register

        #region QMan template

        /// <summary>
        /// Binds the user's QMan templates the first time the list is opened.
        /// </summary>
        private void ucboQMan_BeforeDropDown(object sender, CancelEventArgs e)
        {
            // Templates are fetched only on the first open; later opens keep the bound list and
            // its selection.
            if (ucboQMan.DataSource != null)
            {
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The RPMS result is copied before sorting, so the sort applies to this combo's
                // own table.
                DataTable dtTemplates = iCareDocumentManager.Current.RPMSDataTable("BQI GET QMAN TEMPLATES", "QManTemplates").Copy();
                dtTemplates.DefaultView.Sort = "QMAN_TEMPLATE_NAME";
                ucboQMan.DataSource = dtTemplates.DefaultView;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ucboQMan_Enter(object sender, EventArgs e)
        {
            // Entering the combo clears any error shown on it, such as a missing template.
            ClearErrorOnControl(sender, e);
        }

        private void ucboQMan_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // Every template row selection marks the definition dirty.
            panelIsDefDirty(sender, e, true);
        }

        #endregion QMan template

        #region EHR Personal List

        private void ubtnEditEHRPersonalList_Click(object sender, EventArgs e)
        {
            // EHR personal lists are picked from the "EHRPersonalList" global table into their own
            // selection table.
            EditSelectionList(sender, e, "EHRPersonalList", "SelectedEHRPersonalLists", lstEHRPersonalLists);
        }

        #endregion EHR Personal List

        #region Birth month

        /// <summary>
        /// Binds the twelve months the first time the list is opened; the value kept is the
        /// month's number.
        /// </summary>
        private void cboByBirthMonth_DropDown(object sender, EventArgs e)
        {
            // The months are built locally, with no RPMS call, and only once.
            if (cboByBirthMonth.DataSource != null)
            {
                return;
            }
            DataTable dtMonths = new DataTable("BirthMonths");
            dtMonths.Columns.Add("IEN", typeof(string));
            dtMonths.Columns.Add("Column1", typeof(string));
            for (int i = 1; i <= 12; i++)
            {
                // InvariantCulture gives the same month names and digits whatever the machine's
                // culture. For example, i = 3 adds IEN "3" with that month's name.
                dtMonths.Rows.Add(i.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(i));
            }
            cboByBirthMonth.DataSource = dtMonths.DefaultView;
            cboByBirthMonth.DisplayMember = "Column1";
            cboByBirthMonth.ValueMember = "IEN";
            // Binding a data source selects its first row, so the selection is cleared to leave no
            // month chosen until the user picks one.
            cboByBirthMonth.SelectedIndex = -1;
        }

        private void cboByBirthMonth_Leave(object sender, EventArgs e)
        {
            // An empty month while a DMON filter exists means the filter is being removed.
            if (cboByBirthMonth.SelectedIndex == -1 && Panel.Filters["DMON"] != null)
            {
                panelIsDefDirty(sender, e, true);
            }
        }

        private void cboByBirthMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a month clears any error shown on the combo before the definition is marked
            // dirty.
            errDPanelDef.SetError(cboByBirthMonth, string.Empty);
            panelIsDefDirty(sender, e, true);
        }

        #endregion Birth month
    }
}

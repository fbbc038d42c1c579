/*
 * Event handlers for the parameter and filter area of the panel definition form: the ER visit
 * parameter panel, the discharge acuity and visit type pickers, ER admit and discharge date
 * ranges, and the age, date of birth, gender, communication, language and reminder filters. Most
 * handlers end by calling panelIsDefDirty so that any edit marks the definition as changed. Lookup
 * tables are loaded on first use into the shared _tableCache, keyed by table name, and reused
 * afterwards. Expander "Changing" handlers begin a draw deferral and the matching "Changed"
 * handlers end it, both skipped while m_bInitializing is set.
 */
using System;
using System.Windows.Forms;

using GalvoZa.iCare.PanelDef;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using GalvoZa.iCare.Util;
using static GalvoZa.iCare.Util.WinformsHelper;
using System.Data;
using System.Drawing;
using System.Linq;

using BMXNet;
using GalvoZa.iCare.Common.Classes;

namespace GalvoZa.iCare
{
    public partial class DPanelDef : Form, IPanelDefHost, ISetError
    {
        /// <summary>
        /// Only when the ER visits option becomes checked is the parameters group rebuilt around
        /// pnlER and the filters group resized. The dirty flag is set on both check and uncheck.
        /// </summary>
        private void radERVisits_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radERVisits.Checked)
            {
                // All layout changes below run inside the DeferRefresh scope on splParameters,
                // which the using block disposes at its end even if a step throws.
                using (DeferRefresh(this.splParameters))
                {

                    this.uegbParameters.Enabled = true;
                    this.uegbParameters.Expanded = true;
                    this.uegbParameters.Text = "ER Visits Parameters";

                    // Only direct children whose exact runtime type is Panel are shown or hidden,
                    // because GetType() is compared with typeof(Panel) rather than tested with
                    // "is". Subclasses of Panel and other control types keep their current
                    // visibility. pnlER is shown and docked to the top, and every other Panel is
                    // hidden.
                    foreach (Control ctrl in uegbpParameters.Controls)
                    {
                        if (ctrl.GetType() == typeof(Panel))
                        {
                            if (ctrl.Name == "pnlER")
                            {
                                ctrl.Visible = true;
                                ctrl.Dock = DockStyle.Top;
                            }
                            else ctrl.Visible = false;
                        }
                    }

                    // The group is made 24 units taller than pnlER, and the splitter distance
                    // follows it so Panel2 starts right below the parameters. For example, a pnlER
                    // height of 120 gives a group height of 144 and a splitter distance of 144.
                    this.uegbParameters.Height = pnlER.Height + 24;
                    this.splParameters.SplitterDistance = this.uegbParameters.Height;

                    // When chkFilters2 is unchecked, the filters group is collapsed and disabled.
                    // When it is checked but BuildFilterList("All") reports "None", the box is
                    // unchecked so its state matches the absence of any filters.
                    this.chkFilters2.Visible = true;
                    if (chkFilters2.Checked == false)
                    {
                        this.uegbFilters.Expanded = false;
                        this.uegbFilters.Enabled = false;
                    }
                    else
                    {
                        if (BuildFilterList("All") == "None")
                        {
                            this.chkFilters2.Checked = false;
                        }
                    }

                    // tot is the combined height of the nine filter group boxes plus 24. The
                    // filters group takes that height, capped at Panel2's height. For example,
                    // boxes summing to 500 give tot 524; if Panel2 is 400 high, the group gets
                    // 400.
                    int tot = uegbPatientFilters.Height 
                        + uegbPCCFilters.Height
                        + uegbProblemFilters.Height + uegbPOVFilters.Height
                        + uegbReminders.Height + uegbVisitFilters.Height
                        + uegbOrdersFilters.Height + uegbNotesFilters.Height
                        + uegbOtherFilters.Height + 24;

                    if (splParameters.Panel2.Height < tot)
                    {
                        this.uegbFilters.Height = splParameters.Panel2.Height;
                    }
                    else this.uegbFilters.Height = tot;
                }
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Sends the IENs of the rows now in lstDischargeAcuities to DValAddRemove. If the dialog
        /// returns OK, the list is rebuilt from the cached source table using the IDs the dialog
        /// returned. Any other result leaves the list and the cache untouched.
        /// </summary>
        private void ubtnEditDischargeAcuities_Click(System.Object sender, System.EventArgs e)
        {
            string source = "";

            source = "ERDischargeAcuities";

            // Each list item must be a DataRowView with an IEN column; the direct cast throws for
            // any other item type. An empty list sends an empty array.
            string[] selectedItems = new string[lstDischargeAcuities.Items.Count];
            for (int i = 0; i < lstDischargeAcuities.Items.Count; i++)
            {
                DataRow row = ((DataRowView)lstDischargeAcuities.Items[i]).Row;
                selectedItems[i] = row["IEN"].ToString();
            }

            using (DValAddRemove dlg = new DValAddRemove(source, selectedItems))
            {

                DialogResult dr = dlg.ShowDialog(this);
                if (dr == DialogResult.OK)
                {
                    // The source table is fetched only once and stored as a copy, so later clicks
                    // reuse the cached rows.
                    if (!_tableCache.Contains(source))
                    {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(source, false).Copy());
                    }
                    // Clone copies only the schema, so the selection table starts empty but keeps
                    // the same columns as the source table.
                    if (!_tableCache.Contains("SelectedERDischargeAcuities"))
                    {
                        DataTable srcTable = _tableCache[source].Clone();
                        srcTable.TableName = "SelectedERDischargeAcuities";
                        _tableCache.Add(srcTable);
                    }

                    // Clearing before importing makes the list show exactly the dialog's latest
                    // selection, not a merge with earlier picks.
                    _tableCache["SelectedERDischargeAcuities"].Rows.Clear();

                    // GetUpperBound(0) is inclusive, so the loop visits every element of
                    // SelectedArray. Rows.Find looks rows up by primary key and throws if the
                    // source table has none. An ID that matches no row is skipped without notice.
                    for (int i = 0; i <= dlg.SelectedArray.GetUpperBound(0); i++)
                    {
                        DataRow foundRow =
                          _tableCache[source].Rows.Find(dlg.SelectedArray[i].ToString());
                        if (foundRow != null)
                        {
                            _tableCache["SelectedERDischargeAcuities"].ImportRow(foundRow);
                        }
                    }

                    // The list binds to the selection table's DefaultView, showing Column1 and
                    // using IEN as its value. Visible and the white background are set whenever a
                    // selection is applied.
                    ValueListBinding.Bind(lstDischargeAcuities, _tableCache["SelectedERDischargeAcuities"].DefaultView);
                    lstDischargeAcuities.DisplayMember = "Column1";
                    lstDischargeAcuities.ValueMember = "IEN";
                    lstDischargeAcuities.Visible = true;
                    lstDischargeAcuities.BackColor = Color.White;

                    panelIsDefDirty(sender, e, true);
                }
            }
        }

        /// <summary>
        /// Same flow as the discharge acuity editor, using the ERVisitTypes source, the
        /// SelectedERVisitTypes cache entry and lstVisitTypes.
        /// </summary>
        private void ubtnEditVisitType_Click(System.Object sender, System.EventArgs e)
        {
            string source = "";
            
            source = "ERVisitTypes";

            string[] selectedItems = new string[lstVisitTypes.Items.Count];
            for (int i = 0; i < lstVisitTypes.Items.Count; i++)
            {
                DataRow row = ((DataRowView)lstVisitTypes.Items[i]).Row;
                selectedItems[i] = row["IEN"].ToString();
            }

            using (DValAddRemove dlg = new DValAddRemove(source, selectedItems))
            {

                DialogResult dr = dlg.ShowDialog(this);
                if (dr == DialogResult.OK)
                {
                    if (!_tableCache.Contains(source))
                    {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(source, false).Copy());
                    }
                    if (!_tableCache.Contains("SelectedERVisitTypes"))
                    {
                        DataTable srcTable = _tableCache[source].Clone();
                        srcTable.TableName = "SelectedERVisitTypes";
                        _tableCache.Add(srcTable);
                    }

                    _tableCache["SelectedERVisitTypes"].Rows.Clear();

                    for (int i = 0; i <= dlg.SelectedArray.GetUpperBound(0); i++)
                    {
                        DataRow foundRow =
                          _tableCache[source].Rows.Find(dlg.SelectedArray[i].ToString());
                        if (foundRow != null)
                        {
                            _tableCache["SelectedERVisitTypes"].ImportRow(foundRow);
                        }
                    }

                    ValueListBinding.Bind(lstVisitTypes, _tableCache["SelectedERVisitTypes"].DefaultView);
                    lstVisitTypes.DisplayMember = "Column1";
                    lstVisitTypes.ValueMember = "IEN";
                    lstVisitTypes.Visible = true;
                    lstVisitTypes.BackColor = Color.White;

                    panelIsDefDirty(sender, e, true);
                }
            }
        }

        /// <summary>
        /// On leaving the admit start date, a future date is replaced by today after a warning. The
        /// end date is then raised to the start if it is earlier, or set to the start if it is
        /// empty. For example, start day 10 and end day 5 become 10 to 10. With a start date
        /// present, ugbEROther is enabled.
        /// </summary>
        private void udtERAdmitDateFrom_Leave(object sender, System.EventArgs e)
        {
            if (udtERAdmitDateFrom.Value != null)
            {
                DateTime from = Convert.ToDateTime(udtERAdmitDateFrom.Value);
                if (from > DateTime.Today)
                {
                    MessageBox.Show(this, "Future dates cannot be entered here",
                        "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    udtERAdmitDateFrom.Value = Convert.ToDateTime(DateTime.Today);
                }

                if (udtERAdmitRangeDateTo.Value != null)
                {
                    DateTime to = Convert.ToDateTime(udtERAdmitRangeDateTo.Value);
                    if (from > to)
                    {
                        udtERAdmitRangeDateTo.Value = udtERAdmitDateFrom.Value;
                    }
                }
                else
                {
                    udtERAdmitRangeDateTo.Value = udtERAdmitDateFrom.Value;
                }

                this.ugbEROther.Enabled = true;
            }
            else
            {
                // ugbEROther is disabled only when both timeframe combos are at index 0 or -1 and
                // all four ER date editors are empty. Any one value in any of them keeps it
                // enabled. The same test appears in each ER date Leave handler.
                bool enabled = true;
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
                this.ugbEROther.Enabled = enabled;
            }
        }

        /// <summary>
        /// Clearing the start date also clears the end date, so no end date is left standing alone.
        /// The dirty flag is set in either case.
        /// </summary>
        private void udtERAdmitDateFrom_ValueChanged(System.Object sender, System.EventArgs e)
        {
            if (udtERAdmitDateFrom.Value == null)
            {
                udtERAdmitRangeDateTo.Value = null;
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// On leaving the admit end date with a start date present: an empty end takes the start, a
        /// future end becomes today after a warning, and an end before the start is reset to the
        /// start after a warning. Only one warning can appear per leave, because the future check
        /// and the order check are in exclusive branches.
        /// </summary>
        private void udtERAdmitRangeDateTo_Leave(object sender, System.EventArgs e)
        {
            if (udtERAdmitDateFrom.Value != null)
            {
                if (udtERAdmitRangeDateTo.Value == null)
                {
                    Convert.ToDateTime(udtERAdmitRangeDateTo.Value);
                    udtERAdmitRangeDateTo.Value = udtERAdmitDateFrom.Value;
                }
                else
                {
                    DateTime to = Convert.ToDateTime(udtERAdmitRangeDateTo.Value);
                    if (to > DateTime.Today)
                    {
                        MessageBox.Show(this, "Future dates cannot be entered here",
                            "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        udtERAdmitRangeDateTo.Value = Convert.ToDateTime(DateTime.Today);
                    }
                    else
                    {
                        DateTime from = Convert.ToDateTime(udtERAdmitDateFrom.Value);
                        if (to < from)
                        {
                            MessageBox.Show(this, "The end date cannot be before the start date.",
                                "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            udtERAdmitRangeDateTo.Value = udtERAdmitDateFrom.Value;
                        }
                    }
                }

                this.ugbEROther.Enabled = true;
            }
            else if (udtERAdmitRangeDateTo.Value != null)
            {
                if (Convert.ToDateTime(udtERAdmitRangeDateTo.Value) > DateTime.Today)
                {
                    MessageBox.Show(this, "Future dates cannot be entered here",
                        "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    udtERAdmitRangeDateTo.Value = Convert.ToDateTime(DateTime.Today);
                }
                udtERAdmitDateFrom.Value = udtERAdmitRangeDateTo.Value;

                this.ugbEROther.Enabled = true;
            }
            else
            {
                bool enabled = true;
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
                this.ugbEROther.Enabled = enabled;
            }
        }

        /// <summary>
        /// Only sets the dirty flag; range checks run when the editor loses focus.
        /// </summary>
        private void udtERAdmitRangeDateTo_ValueChanged(System.Object sender, System.EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Discharge counterpart of the admit start date handler. A future start becomes today, and
        /// an empty or earlier end date takes the start. With no start date, the shared rule
        /// decides whether ugbEROther stays enabled.
        /// </summary>
        private void udtERDischargeRangeDateFrom_Leave(object sender, System.EventArgs e)
        {
            if (udtERDischargeRangeDateFrom.Value != null)
            {
                DateTime from = Convert.ToDateTime(udtERDischargeRangeDateFrom.Value);
                if (from > DateTime.Today)
                {
                    MessageBox.Show(this, "Future dates cannot be entered here",
                        "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    udtERDischargeRangeDateFrom.Value = Convert.ToDateTime(DateTime.Today);
                }

                if (udtERDischargeRangeDateTo.Value != null)
                {
                    DateTime to = Convert.ToDateTime(udtERDischargeRangeDateTo.Value);
                    if (from > to)
                    {
                        udtERDischargeRangeDateTo.Value = udtERDischargeRangeDateFrom.Value;
                    }
                }
                else
                {
                    udtERDischargeRangeDateTo.Value = udtERDischargeRangeDateFrom.Value;
                }

                this.ugbEROther.Enabled = true;
            }
            else
            {
                bool enabled = true;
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
                this.ugbEROther.Enabled = enabled;
            }
        }

        /// <summary>
        /// Clearing the discharge start date also clears its end date before the dirty flag is set.
        /// </summary>
        private void udtERDischargeRangeDateFrom_ValueChanged(object sender, System.EventArgs e)
        {
            if (udtERDischargeRangeDateFrom.Value == null)
            {
                udtERDischargeRangeDateTo.Value = null;
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Discharge counterpart of the admit end date handler. An end date entered alone is capped
        /// at today and then copied into the start date.
        /// </summary>
        private void udtERDischargeRangeDateTo_Leave(object sender, System.EventArgs e)
        {
            if (udtERDischargeRangeDateFrom.Value != null)
            {
                if (udtERDischargeRangeDateTo.Value == null)
                {
                    Convert.ToDateTime(udtERDischargeRangeDateTo.Value);
                    udtERDischargeRangeDateTo.Value = udtERDischargeRangeDateFrom.Value;
                }
                else
                {
                    DateTime to = Convert.ToDateTime(udtERDischargeRangeDateTo.Value);
                    if (to > DateTime.Today)
                    {
                        MessageBox.Show(this, "Future dates cannot be entered here",
                            "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        udtERDischargeRangeDateTo.Value = Convert.ToDateTime(DateTime.Today);
                    }
                    else
                    {
                        DateTime from = Convert.ToDateTime(udtERDischargeRangeDateFrom.Value);
                        if (to < from)
                        {
                            MessageBox.Show(this, "The end date cannot be before the start date.",
                                "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            udtERDischargeRangeDateTo.Value = udtERDischargeRangeDateFrom.Value;
                        }
                    }
                }

                this.ugbEROther.Enabled = true;
            }
            else if (udtERDischargeRangeDateTo.Value != null)
            {
                if (Convert.ToDateTime(udtERDischargeRangeDateTo.Value) > DateTime.Today)
                {
                    MessageBox.Show(this, "Future dates cannot be entered here",
                        "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    udtERDischargeRangeDateTo.Value = Convert.ToDateTime(DateTime.Today);

                }
                udtERDischargeRangeDateFrom.Value = udtERDischargeRangeDateTo.Value;

                this.ugbEROther.Enabled = true;
            }
            else
            {
                bool enabled = true;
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
                this.ugbEROther.Enabled = enabled;
            }
        }

        private void udtERDischargeRangeDateTo_ValueChanged(object sender, System.EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Shared handler for the filter expanders. On the first expansion of an expander whose
        /// panel has no controls, the control type for the filter name comes from
        /// FilterNames.FindFilterType, and InitExpanderContent fills the panel. If no type is
        /// found, the panel stays empty and the lookup is tried again on the next expansion.
        /// </summary>
        void uegbAnyFilter_ExpandedStateChanged(object sender, System.EventArgs e)
        {
            UltraExpandableGroupBox expander = (UltraExpandableGroupBox)sender;
            try
            {
                string filter = this.GetFilterName(expander);
                if (expander.Expanded && expander.Panel.Controls.Count == 0)
                {
                    Type ctrlType = FilterNames.FindFilterType(filter);
                    if (ctrlType != null) this.InitExpanderContent(expander, ctrlType);
                }

                // During initialization the handler stops after creating content. Resizing and
                // PopulateFilterName are skipped, and the finally block also skips ending the
                // deferral, matching the begin that ExpandedStateChanging skipped.
                if (m_bInitializing) return;

                // An expanded filter group resizes itself. In every other case, an expander nested
                // in another expandable group box's panel has that outer group box resized to fit.
                // An expander not inside such a panel triggers no resize.
                if (IsFilterGroup(filter) && expander.Expanded)
                {
                    this.ResizeGroupContainer(expander);
                }
                else
                {
                    UltraExpandableGroupBoxPanel pnl = expander.Parent as UltraExpandableGroupBoxPanel;
                    if (pnl != null)
                    {
                        UltraExpandableGroupBox parent = (UltraExpandableGroupBox)pnl.Parent;
                        this.ResizeGroupContainer(parent); //needed to resize if not a group
                    }
                }

                this.PopulateFilterName(expander);
            }
            finally
            {
                // Ends the draw deferral on uegbFilters begun in
                // uegbAnyFilter_ExpandedStateChanging. Being in a finally block, it runs even if
                // content creation or resizing throws.
                if (!m_bInitializing)
                {
                    StaticDeferrals.EndDrawDeferral(this.uegbFilters);
                }
            }
        }

        void uegbAnyFilter_ExpandedStateChanging(object sender, EventArgs e)
        {
            if (!m_bInitializing)
            {
                StaticDeferrals.BeginDrawDeferral(this.uegbFilters);
            }
        }

        /// <summary>
        /// When the filters group collapses while ad hoc mode or chkFilters2 is checked, its
        /// caption becomes "Filters - " followed by the BuildFilterList("All") summary. On
        /// expanding, it goes back to "Filters". Neither option checked leaves the caption
        /// unchanged.
        /// </summary>
        private void uegbFilters_ExpandedStateChanged(object sender, EventArgs e)
        {
            if (!this.uegbFilters.Expanded)
            {
                if (this.radAdHoc2.Checked == true || this.chkFilters2.Checked == true)
                    this.uegbFilters.Text = "Filters - " + this.BuildFilterList("All");
            }
            else
            {
                if (this.radAdHoc2.Checked == true || this.chkFilters2.Checked == true)
                    this.uegbFilters.Text = "Filters";
            }
            // Same height rule as in radERVisits_CheckedChanged: the nine filter box heights plus
            // 24, capped at the height of splParameters.Panel2.
            int tot = uegbPatientFilters.Height +
                uegbVisitFilters.Height +
                uegbProblemFilters.Height + uegbPOVFilters.Height + uegbPCCFilters.Height + uegbOtherFilters.Height + uegbOrdersFilters.Height + uegbNotesFilters.Height + uegbReminders.Height +
                24;

            if (this.splParameters.Panel2.Height < tot) this.uegbFilters.Height = this.splParameters.Panel2.Height;
            else this.uegbFilters.Height = tot;

            // Ends the deferral on splParameters begun in uegbFilters_ExpandedStateChanging. Both
            // are skipped during initialization.
            if (!m_bInitializing)
            {
                StaticDeferrals.EndDrawDeferral(this.splParameters);
            }
        }
        private void uegbFilters_ExpandedStateChanging(object sender, EventArgs e)
        {
            if (!m_bInitializing)
            {
                StaticDeferrals.BeginDrawDeferral(this.splParameters);
            }
        }


        private void cboAgeFromType2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// A qualifier at index -1 or 0 means no age filter. In that case the from and to ages and
        /// the unit are cleared, and the to fields are hidden.
        /// </summary>
        private void cboAgeQual2_Leave(System.Object sender, System.EventArgs e)
        {
            if (cboAgeQual2.SelectedIndex == -1 || cboAgeQual2.SelectedIndex == 0)
            {
                txtAgeFrom2.Text = "";
                lblAgeTo2.Visible = false;
                txtAgeTo2.Text = "";
                txtAgeTo2.Visible = false;
                cboAgeFromType2.SelectedIndex = -1;
            };

            // An empty qualifier while the panel already holds an AGE filter marks the definition
            // dirty, so clearing the age filter counts as a change.
            if (cboAgeQual2.Text == string.Empty && this.Panel.Filters["AGE"] != null)
            {
                panelIsDefDirty(sender, e, true);
            }

        }

        private void cboAgeQual2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
            // Only the exact item texts "in range (inclusive)" and "out of range (exclusive)" show
            // the second age. Any other item, or no selection, hides the to fields and clears
            // their text.
            if (cboAgeQual2.SelectedItem != null && (cboAgeQual2.SelectedItem.ToString() == "in range (inclusive)" || cboAgeQual2.SelectedItem.ToString() == "out of range (exclusive)"))
            {
                lblAgeTo2.Visible = true;
                txtAgeTo2.Visible = true;
            }
            else
            {
                lblAgeTo2.Visible = false;
                txtAgeTo2.Text = "";
                txtAgeTo2.Visible = false;
            };
            if (cboAgeQual2.SelectedIndex == -1 || cboAgeQual2.SelectedIndex == 0)
            {
                txtAgeFrom2.Text = "";
                cboAgeFromType2.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Switches between three exclusive age criteria. When age is checked, only the age
        /// qualifier, ages and units are enabled. When DOB is checked, only the two birth date
        /// editors are enabled. Otherwise, only the birth month combo is enabled. The dirty flag is
        /// set after each switch.
        /// </summary>
        private void radByAge_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radByAge.Checked)
            {
                cboAgeQual2.Enabled = true;
                txtAgeFrom2.Enabled = true;
                cboAgeFromType2.Enabled = true;

                txtAgeTo2.Enabled = true;
                cboAgeToType2.Enabled = true;

                udtDOBFrom.Enabled = false;
                udtDOBTo.Enabled = false;

                cboByBirthMonth.Enabled = false;

            }
            else if (radByDOB.Checked)
            {
                cboAgeQual2.Enabled = false;
                txtAgeFrom2.Enabled = false;
                cboAgeFromType2.Enabled = false;

                txtAgeTo2.Enabled = false;
                cboAgeToType2.Enabled = false;

                udtDOBFrom.Enabled = true;
                udtDOBTo.Enabled = true;

                cboByBirthMonth.Enabled = false;

            }
            else
            {
                cboAgeQual2.Enabled = false;
                txtAgeFrom2.Enabled = false;
                cboAgeFromType2.Enabled = false;

                txtAgeTo2.Enabled = false;
                cboAgeToType2.Enabled = false;

                udtDOBFrom.Enabled = false;
                udtDOBTo.Enabled = false;

                cboByBirthMonth.Enabled = true;
            };
            panelIsDefDirty(sender, e, true);
        }


        /// <summary>
        /// A non-empty from age is parsed with Convert.ToInt16, which throws on text that is not a
        /// whole number or on values outside -32768 to 32767. When the to age is visible, an empty
        /// to age or one below the from age is set to the from age. For example, from 40 and to 18
        /// becomes 40 to 40.
        /// </summary>
        private void txtAgeFrom2_Leave(System.Object sender, System.EventArgs e)
        {
            if (txtAgeFrom2.Text != null && txtAgeFrom2.Text != "")
            {
                if (txtAgeTo2.Visible)
                {
                    errDPanelDef.SetError(txtAgeTo2, string.Empty);

                    string strAgeFrom = txtAgeFrom2.Text;
                    Int16 iAgeFrom = System.Convert.ToInt16(strAgeFrom);

                    Int16 iAgeTo;
                    if (txtAgeTo2.Text != null && txtAgeTo2.Text != "")
                    {
                        iAgeTo = Convert.ToInt16(txtAgeTo2.Text);
                        if (iAgeFrom > iAgeTo)
                            txtAgeTo2.Text = strAgeFrom;
                    }
                    else txtAgeTo2.Text = strAgeFrom;
                }
                // If no unit is chosen, the first unit in cboAgeFromType2 is selected, and the
                // error on the from age is cleared.
                if (cboAgeFromType2.SelectedIndex == -1)
                {
                    cboAgeFromType2.SelectedIndex = 0;
                }
                errDPanelDef.SetError(txtAgeFrom2, string.Empty);
            }
            else if (cboAgeQual2.SelectedIndex != -1 && cboAgeQual2.SelectedIndex != 0)
            {
                errDPanelDef.SetError(txtAgeFrom2, "Please enter a valid age value.");
                cboAgeFromType2.SelectedIndex = -1;
            }


        }

        private void txtAgeFrom2_TextChanged(object sender, System.EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }
    
        /// <summary>
        /// Only sets or clears the error on txtAgeTo2 and never changes the values. For example,
        /// from 40 and to 18 shows the "Enter Younger Age First" error. An empty to age always sets
        /// the required-value error. A filled to age with an empty from age leaves the existing
        /// error as it is.
        /// </summary>
        private void txtAgeTo2_Leave(System.Object sender, System.EventArgs e)
        {
            string StrAge = txtAgeFrom2.Text;
            if (txtAgeTo2.Text != null && txtAgeTo2.Text != "")
            {
                Int16 iAgeTo = System.Convert.ToInt16(txtAgeTo2.Text);
                if (txtAgeFrom2.Text != null && txtAgeFrom2.Text != "")
                {
                    Int16 iAgeFrom = System.Convert.ToInt16(StrAge);
                    if (iAgeFrom > iAgeTo)
                    {
                        errDPanelDef.SetError(txtAgeTo2, "Invalid Age Range:  Enter Younger Age First.");
                    }
                    else errDPanelDef.SetError(txtAgeTo2, string.Empty);
                }
            }
            else
            {
                errDPanelDef.SetError(txtAgeTo2, "Age To must be populated based on the selected Age Qualifier.");
            }
        }

        private void txtAgeTo2_TextChanged(object sender, System.EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        #region Date of Birth control methods
        /// <summary>
        /// With a start date of birth, an empty end date or one earlier than the start is set to
        /// the start date. Clearing the start date also clears the end date. Unlike the ER ranges,
        /// no future-date check is made here.
        /// </summary>
        private void udtDOBFrom_Leave(object sender, System.EventArgs e)
        {
            if (udtDOBFrom.Value != null) //CR7869 Always sets the To date =From if DOBTo == null
            {
                if (udtDOBTo.Value != null)
                {
                    DateTime from = Convert.ToDateTime(udtDOBFrom.Value);
                    DateTime to = Convert.ToDateTime(udtDOBTo.Value);
                    if (from > to)
                    {
                        udtDOBTo.Value = udtDOBFrom.Value;
                    }
                }
                else
                {
                    Convert.ToDateTime(udtDOBTo.Value);
                    udtDOBTo.Value = udtDOBFrom.Value;
                }
            }
            else
            {
                udtDOBTo.Value = null;
            }
        }

        private void udtDOBFrom_ValueChanged(System.Object sender, System.EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// An empty end date is first filled from the start date, so the order check below always
        /// sees both values when a start exists. An end date before the start brings up a warning
        /// and is reset to the start. An end date with no start date is left as entered.
        /// </summary>
        private void udtDOBTo_Leave(object sender, System.EventArgs e)
        {
            if (udtDOBFrom.Value != null && udtDOBTo.Value == null)
            {
                Convert.ToDateTime(udtDOBTo.Value);
                udtDOBTo.Value = udtDOBFrom.Value;
            }

            if (udtDOBFrom.Value != null && udtDOBTo.Value != null)
            {
                DateTime to = Convert.ToDateTime(udtDOBTo.Value);
                DateTime from = Convert.ToDateTime(udtDOBFrom.Value);
                if (to < from)
                {
                    MessageBox.Show(this, "The Date of Birth end date cannot be before the start date.",
                        "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    udtDOBTo.Value = udtDOBFrom.Value;
                }
            }
        }

        private void udtDOBTo_ValueChanged(System.Object sender, System.EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }
        #endregion

        #region Gender control methods
        /// <summary>
        /// On the first open, the sex table is fetched into the cache, and the combo is bound once
        /// while its DataSource is still null. The bound copy gets a blank row with CODE "0" so the
        /// filter can be left empty; the cached table never holds that row. Sorting by Column1
        /// places the blank first, because an empty string sorts before any other text. The cursor
        /// is reset in the finally block even if the fetch throws.
        /// </summary>
        private void cboGender2_DropDown(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (!this._tableCache.Contains("PatRegSexes"))
                {
                    this._tableCache.Add(iCareUtilities.RPMSGetGlobalTable("PatRegSexes", false).Copy());
                }

                if (cboGender2.DataSource == null)
                {
                    DataTable dt = _tableCache["PatRegSexes"].Copy();
                    DataRow drBlank = dt.NewRow();
                    drBlank["Column1"] = "";
                    drBlank["CODE"] = "0";
                    dt.Rows.Add(drBlank);
                    dt.DefaultView.Sort = "Column1";
                    cboGender2.DataSource = dt.DefaultView;
                    cboGender2.DisplayMember = "Column1";
                    cboGender2.ValueMember = "CODE";
                };
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            };
        }

        /// <summary>
        /// Leaving the combo with empty text while the panel already holds a SEX filter marks the
        /// definition dirty, so removing the filter is recorded.
        /// </summary>
        private void cboGender2_Leave(System.Object sender, System.EventArgs e)
        {
            if (cboGender2.Text == string.Empty && this.Panel.Filters["SEX"] != null)
            {
                panelIsDefDirty(sender, e, true);
            }
        }

        private void cboGender2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }
        #endregion

        #region Preferred Comm Method control methods
        /// <summary>
        /// Same lazy binding as the gender combo, for the PrefCommMethods table keyed by CODE. The
        /// sort set on the cached table's DefaultView does not carry to the bound copy, so the
        /// copy's view is sorted separately.
        /// </summary>
        private void cboPrefCommMethod_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (!this._tableCache.Contains("PrefCommMethods"))
                {
                    this._tableCache.Add(iCareUtilities.RPMSGetGlobalTable("PrefCommMethods", false).Copy());
                    this._tableCache["PrefCommMethods"].DefaultView.Sort = "Column1";
                }

                if (cboPrefCommMethod.DataSource == null)
                {
                    DataTable dt = _tableCache["PrefCommMethods"].Copy();
                    DataRow drBlank = dt.NewRow();
                    drBlank["Column1"] = "";
                    drBlank["CODE"] = "0";
                    dt.Rows.Add(drBlank);
                    dt.DefaultView.Sort = "Column1";
                    cboPrefCommMethod.DataSource = dt.DefaultView;
                    cboPrefCommMethod.DisplayMember = "Column1";
                    cboPrefCommMethod.ValueMember = "CODE";
                };
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            };
        }

        private void cboPrefCommMethod_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }
        #endregion

        #region Preferred Language control methods
        /// <summary>
        /// Same lazy binding as the gender combo, but the PrefLanguages table is keyed by IEN, so
        /// the blank row's "0" goes into IEN.
        /// </summary>
        private void cboPrefLanguage_DropDown(System.Object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (!this._tableCache.Contains("PrefLanguages"))
                {
                    this._tableCache.Add(iCareUtilities.RPMSGetGlobalTable("PrefLanguages", false).Copy());
                    this._tableCache["PrefLanguages"].DefaultView.Sort = "Column1";
                }

                if (cboPrefLanguage.DataSource == null)
                {
                    DataTable dt = _tableCache["PrefLanguages"].Copy();
                    DataRow drBlank = dt.NewRow();
                    drBlank["Column1"] = "";
                    drBlank["IEN"] = "0";
                    dt.Rows.Add(drBlank);
                    dt.DefaultView.Sort = "Column1";
                    cboPrefLanguage.DataSource = dt.DefaultView;
                    cboPrefLanguage.DisplayMember = "Column1";
                    cboPrefLanguage.ValueMember = "IEN";
                };
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            };
        }

        private void cboPrefLanguage_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }
        #endregion

        #region Reminders control methods
        /// <summary>
        /// The reminder filter combos have no checks of their own; each change only marks the
        /// definition dirty.
        /// </summary>
        private void cboDueTimeframe_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void cboReminders_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void cboRemindersMinNumOfVisits_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }
        #endregion

    }
}

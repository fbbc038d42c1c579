/*
 * Edits the patient-category part of a panel definition: Living, Inactive and Deceased check
 * boxes, a date-of-death range, and a list of chosen causes of death. The Deceased box enables or
 * disables the date and cause-of-death controls as a group, and each check or date change marks
 * the definition dirty through panelIsDefDirty. InitFilterValues2 loads saved LIV, DEC, INAC,
 * DECFDT, DECTDT and DECCOD filters into the controls, and UpdateFilters2 writes the controls back
 * into them. Both the Edit button and loading build a SelectedCausesOfDeath table in the inherited
 * _tableCache from a cached copy of CausesOfDeath, then bind the list to it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef
{
    public partial class FilterCategory : PanelDefFilterBase, IPatientFilter
    {
        #region Form
        /// <summary>
        /// Builds the controls but sets no Inactive tooltip, unlike the host constructor below.
        /// </summary>
        public FilterCategory()
        {
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }
       
        /// <summary>
        /// The host goes to the base constructor, and the tooltip call then reaches it through
        /// _host.
        /// </summary>
        public FilterCategory(IPanelDefHost host) : base(host)
        {
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);

            const string iTip = "'Inactive' patients are patients for whom all HRNs (health record numbers) have been inactivated through registration." +
                                "\nIf any HRN is still active, this patient is not considered to be inactive.";
            _host.SetAgeTooltip(chkInactive, iTip);
        }
        #endregion

        #region Event Handlers
        private void chkDeceased_CheckedChanged(object sender, EventArgs e)
        {
            // The four date and cause controls follow the Deceased box, so dates and causes can be
            // edited only while it is checked. Unchecking disables them but keeps their values.
            if (chkDeceased.Checked)
            {
                udtDeceasedAsOf.Enabled = true;
                udtDeceasedAsOfThru.Enabled = true;
                ubtnEditCauseOfDeath.Enabled = true;
                lstCausesOfDeath.Enabled = true;
            }
            else
            {
                udtDeceasedAsOf.Enabled = false;
                udtDeceasedAsOfThru.Enabled = false;
                ubtnEditCauseOfDeath.Enabled = false;
                lstCausesOfDeath.Enabled = false;
            }

            panelIsDefDirty(sender, e, true);
        }

        private void chkInactive_CheckedChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void chkLiving_CheckedChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void ubtnEditCauseOfDeath_Click(object sender, EventArgs e)
        {
            string dtype = "";
            dtype = "CausesOfDeath";
            // Collects the IEN of each listed row so the dialog opens with the current selection.
            // An empty list gives an empty array.
            var currentlySelected = new string[lstCausesOfDeath.Items.Count];
            for (var i = 0; i < lstCausesOfDeath.Items.Count; i++)
            {
                var row = ((DataRowView)lstCausesOfDeath.Items[i]).Row;
                currentlySelected[i] = row["IEN"].ToString();
            }
            var SelectCOD = new DValAddRemove(dtype, currentlySelected);
            try
            {
                // On Cancel the list and cache stay unchanged, and the finally block still
                // disposes the dialog.
                if (SelectCOD.ShowDialog(this) != DialogResult.OK) return;
                // The lookup table is fetched and copied only on first use. Later clicks and
                // InitFilterValues2 reuse the cached copy.
                if (!_tableCache.Contains(dtype)) _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(dtype, false).Copy());
                if (!_tableCache.Contains("SelectedCausesOfDeath"))
                {
                    // Clone copies only the schema, so the selected table starts empty with the
                    // same columns and key.
                    var newTable = _tableCache[dtype].Clone();
                    newTable.TableName = "SelectedCausesOfDeath";
                    _tableCache.Add(newTable);
                }
                // Clearing first makes the dialog's selection replace the previous list instead of
                // adding to it.
                _tableCache["SelectedCausesOfDeath"].Rows.Clear();
                for (var i = 0; i <= SelectCOD.SelectedArray.GetUpperBound(0); i++)
                {
                    // Rows.Find matches on the cached table's primary key. Selected IENs that are
                    // not found are dropped without notice.
                    var row = _tableCache[dtype].Rows.Find(SelectCOD.SelectedArray[i].ToString());
                    if (row != null) _tableCache["SelectedCausesOfDeath"].ImportRow(row);
                }
                // The list shows Column1 and carries IEN as its value, which UpdateFilters2 later
                // reads from each row.
                ValueListBinding.Bind(lstCausesOfDeath, _tableCache["SelectedCausesOfDeath"].DefaultView);
                lstCausesOfDeath.DisplayMember = "Column1";
                lstCausesOfDeath.ValueMember = "IEN";
                lstCausesOfDeath.Visible = true;
                panelIsDefDirty(sender, e, true);
            }
            finally
            {
                SelectCOD?.Dispose();
            }
        }

        private void udtDeceasedAsOf_Leave(object sender, EventArgs e)
        {
            // Keeps the range ordered when the start date loses focus. A start after the end moves
            // the end to the start (start 5 Mar, end 1 Mar gives end 5 Mar). An empty end is
            // copied from the start, and a cleared start also clears the end.
            if (udtDeceasedAsOf.Value != null)
            {
                if (udtDeceasedAsOfThru.Value != null)
                {
                    var date1 = Convert.ToDateTime(udtDeceasedAsOf.Value);
                    var date2 = Convert.ToDateTime(udtDeceasedAsOfThru.Value);
                    if (date1 > date2) udtDeceasedAsOfThru.Value = udtDeceasedAsOf.Value;
                }
                else
                {
                    Convert.ToDateTime(udtDeceasedAsOfThru.Value);
                    udtDeceasedAsOfThru.Value = udtDeceasedAsOf.Value;
                }
            }
            else
            {
                udtDeceasedAsOfThru.Value = null;
            }
        }

        private void udtDeceasedAsOf_ValueChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void udtDeceasedAsOfThru_Leave(object sender, EventArgs e)
        {
            // When the end date loses focus with a start set, an empty end takes the start date.
            if ((udtDeceasedAsOf.Value != null) && (udtDeceasedAsOfThru.Value == null))
            {
                Convert.ToDateTime(udtDeceasedAsOfThru.Value);
                udtDeceasedAsOfThru.Value = udtDeceasedAsOf.Value;
            }

            // Runs after the step above may have filled the end; equal dates pass. An end earlier
            // than the start (end 1 Mar, start 5 Mar) shows a warning and resets the end to 5 Mar.
            if ((udtDeceasedAsOf.Value != null) && (udtDeceasedAsOfThru.Value != null))
            {
                var date1 = Convert.ToDateTime(udtDeceasedAsOfThru.Value);
                var date2 = Convert.ToDateTime(udtDeceasedAsOf.Value);
                if (date1 < date2)
                {
                    MessageBox.Show(this, "The deceased end date cannot be before the start date.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    udtDeceasedAsOfThru.Value = udtDeceasedAsOf.Value;
                }
            }
        }

        private void udtDeceasedAsOfThru_ValueChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }
        #endregion

        #region Filter Methods
        /// <summary>
        /// Builds a comma-separated summary in fixed order. For example, Living and Deceased with
        /// two causes gives "Living, Deceased, Causes of Death", and nothing set gives "None". DOD
        /// depends only on the start date, and the date and list are counted even while disabled.
        /// </summary>
        public string GetFilterList()
        {
            var returnText = string.Empty;

            if (chkLiving.Checked)
            {
                returnText = "Living";
            }
            if (chkInactive.Checked)
            {
                if (returnText.Length > 0) returnText += ", ";
                returnText += "Inactive";
            }
            if (chkDeceased.Checked)
            {
                if (returnText.Length > 0) returnText += ", ";
                returnText += "Deceased";
            }
            if (udtDeceasedAsOf.Value != null)
            {
                if (returnText.Length > 0) returnText += ", ";
                returnText += "DOD";
            }
            if (lstCausesOfDeath.Items.Count > 0)
            {
                if (returnText.Length > 0) returnText += ", ";
                returnText += (lstCausesOfDeath.Items.Count == 1) ? "Cause of Death" : "Causes of Death";
            }

            if (returnText.Length == 0) returnText = "None";
            return returnText;
        }

        /// <summary>
        /// Always reports zero indexed filters, with returnValue set to true.
        /// </summary>
        public int GetIndexedFiltersCount(out bool returnValue)
        {
            returnValue = true;
            return 0;
        }

        /// <summary>
        /// Returns only the first match in priority order. Any checked box gives "Category" even
        /// when dates or causes are set, and null means nothing is set.
        /// </summary>
        public string GetPatientFilterListText()
        {
            // The filter parameters should be returned whether the panel def is locked or not.
            if (chkLiving.Checked || chkDeceased.Checked || chkInactive.Checked) return "Category";
            if (udtDeceasedAsOf.Value != null) return "DOD";
            if (lstCausesOfDeath.Items.Count > 0)
            {
                return (lstCausesOfDeath.Items.Count == 1) ? "Cause of Death" : "Causes of Death";
            }

            return null;
        }

        /// <summary>
        /// Filters with other names are ignored. Each of the three flags reads only its first
        /// value, and anything but "Y" unchecks the box. Setting Checked can raise the
        /// CheckedChanged handlers above, which enable controls and mark the definition dirty.
        /// </summary>
        public void InitFilterValues2(PnlFilters filters)
        {
            DataTable cachedTable = null;
            DataRow row;
            foreach (PnlFilter f in filters)
                switch (f.FilterName)
                {
                    case "DEC":
                        if (f.FilterValues[0] == "Y")
                            chkDeceased.Checked = true;
                        else
                            chkDeceased.Checked = false;
                        break;
                    case "LIV":
                        if (f.FilterValues[0] == "Y")
                            chkLiving.Checked = true;
                        else
                            chkLiving.Checked = false;
                        break;
                    case "INAC":
                        if (f.FilterValues[0] == "Y")
                            chkInactive.Checked = true;
                        else
                            chkInactive.Checked = false;
                        break;
                    case "DECFDT":
                        // Convert.ToDateTime parses the stored string. Setting Value raises
                        // ValueChanged, which marks the definition dirty.
                        udtDeceasedAsOf.Value = Convert.ToDateTime(f.FilterValues[0]);
                        break;
                    case "DECTDT":
                        udtDeceasedAsOfThru.Value = Convert.ToDateTime(f.FilterValues[0]);
                        break;
                    case "DECCOD":
                        // Same cache steps as the Edit button, but each stored value is looked up
                        // as an IEN.
                        if (!_tableCache.Contains("CausesOfDeath")) _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("CausesOfDeath", false).Copy());
                        if (!_tableCache.Contains("SelectedCausesOfDeath"))
                        {
                            cachedTable = _tableCache["CausesOfDeath"].Clone();
                            cachedTable.TableName = "SelectedCausesOfDeath";
                            _tableCache.Add(cachedTable);
                        }
                        _tableCache["SelectedCausesOfDeath"].Rows.Clear();
                        for (var r = 0; r < f.FilterValues.Count; r++)
                        {
                            row = _tableCache["CausesOfDeath"].Rows.Find(f.FilterValues[r]);
                            if (row != null) _tableCache["SelectedCausesOfDeath"].ImportRow(row);
                        }
                        ValueListBinding.Bind(lstCausesOfDeath, _tableCache["SelectedCausesOfDeath"].DefaultView);
                        lstCausesOfDeath.DisplayMember = "Column1";
                        lstCausesOfDeath.ValueMember = "IEN";
                        lstCausesOfDeath.Visible = true;
                        // The list is enabled here directly, not through the Deceased box, so
                        // UpdateFilters2 will write these causes back.
                        lstCausesOfDeath.Enabled = true;
                        break;
                }
        }

        // Obtain data entered in GUI so it can be saved in the panel def.
        public void UpdateFilters2(PnlFilters filters)
        {
            // If the grandparent container is disabled, the filters are returned untouched.
            var f = Parent?.Parent;
            if ((f != null) && !f.Enabled) return;

            // GetOrAdd clears existing values, so each save replaces them. The three flags are
            // always written as Y or N.
            var liv = GetOrAdd(filters, "LIV");
            var dec = GetOrAdd(filters, "DEC");
            var inac = GetOrAdd(filters, "INAC");

            liv.FilterValues.Add(chkLiving.Checked ? "Y" : "N");
            dec.FilterValues.Add(chkDeceased.Checked ? "Y" : "N");
            inac.FilterValues.Add(chkInactive.Checked ? "Y" : "N");

            // Dates are written only while the start-date editor is enabled, that is, while
            // Deceased is checked. Each date is formatted with FormatDTforRPC.
            if (udtDeceasedAsOf.Enabled)
            {
                if (udtDeceasedAsOf.Value != null)
                {
                    var decfdt = GetOrAdd(filters, "DECFDT");
                    decfdt.FilterValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtDeceasedAsOf.Value));
                }
                if (udtDeceasedAsOfThru.Value != null)
                {
                    var dectdt = GetOrAdd(filters, "DECTDT");
                    dectdt.FilterValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtDeceasedAsOfThru.Value));
                }
            }

            // Writes one DECCOD value per listed row, taken from its IEN column.
            if (lstCausesOfDeath.Enabled && (lstCausesOfDeath.Items.Count != 0))
            {
                GetOrAdd(filters, "DECCOD");
                foreach (DataRowView row in lstCausesOfDeath.Items) filters["DECCOD"].FilterValues.Add(row["IEN"].ToString());
            }
        }
        #endregion

        #region Misc Methods
        /// <summary>
        /// Returns the named filter, creating and adding it if missing. The existing object is
        /// reused, and with clearValues true (the default) its values are emptied first.
        /// </summary>
        private PnlFilter GetOrAdd(PnlFilters filters, string name, bool clearValues = true)
        {
            var filter = filters[name];
            if (filter == null)
            {
                filter = new PnlFilter(name);
                filters.Add(filter);
            }
            if (clearValues) filter.FilterValues.Clear();
            return filter;
        }
        #endregion
    }
}

/*
 * Builds a filter panel for immunization criteria and converts between its controls and a
 * PnlFilters collection of named string-list filters. InitFilterValues2 fills the controls from
 * saved filters, and UpdateFilters2 writes them back under the same names. A date range or
 * timeframe must be set first, which enables pnlImmunizations. Inside it, radio buttons pick one
 * mode (vaccine group, taxonomy or vaccine name), and their handlers clear the other modes. Lookup
 * and selection tables are shared through _tableCache under fixed names and loaded only when first
 * needed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using Elmera.iCare.UI;

namespace GalvoZa.iCare.PanelDef
{
    /// <summary>
    /// A filter panel for selecting Pt Immunizations criteria
    /// </summary>
    public class FilterImmunizations : PanelDefFilterBase, IPccFilter
    {
        #region Constructors
        /// <summary>
        /// Instantiate the panel
        /// </summary>
        public FilterImmunizations()
        {
            // Builds the child controls first, so they already exist when
            // SetBackgroundForDesignOrRun is handed this panel.
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }
        /// <summary>
        /// Instantiate the panel with a host
        /// </summary>
        /// <param name="host"></param>
        public FilterImmunizations(IPanelDefHost host) :
            base(host)
        {
            // Same order as the parameterless constructor; the host passed to the base is what
            // later calls reach through _host.
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the total number of entries across the three lists as text, or "None" when
        /// pnlImmunizations is disabled or all three lists are empty. For example, 2 vaccine groups
        /// and 0 in the other lists give "2". The taxonomy items list is counted as well, so
        /// choosing a taxonomy with 5 items gives "5".
        /// </summary>
        public string GetFilterList()
        {
            int intFilterCount = 0;
            string strFilterList = string.Empty;

            if (pnlImmunizations.Enabled)
            {
                if ((lstSelectedVaccineGroups.Items.Count > 0) ||
                    (lstSelectedImmunizations.Items.Count > 0) ||
                    (lstImmunizationsTaxItems.Items.Count > 0))
                {
                    intFilterCount += 1;
                    // The sum of all three lists is reported, not which one is in use. The modes
                    // clear each other's tables, so normally only one list has entries.
                    strFilterList = (lstSelectedVaccineGroups.Items.Count + lstSelectedImmunizations.Items.Count + lstImmunizationsTaxItems.Items.Count).ToString();
                }
            }

            // intFilterCount can only be 0 or 1 here, so it just records whether any list had
            // entries.
            if(intFilterCount == 0)
            {
                strFilterList = "None";
            }

            return strFilterList;
        }

        /// <summary>
        /// Validates the chosen mode and returns 0 or 1: one indexed filter when the active mode
        /// has a selection. returnValue turns false, and the control gets an error message through
        /// _host.SetError, when a date range or timeframe is set but the active mode has nothing
        /// chosen. With no range or timeframe at all, it returns 0 with returnValue true and leaves
        /// the error messages alone.
        /// </summary>
        public int GetIndexedFiltersCount(out bool returnValue)
        {
	        returnValue = true;
            int count = 0;

            // && binds tighter than ||, so this reads as (both dates set) or (a timeframe past the
            // first entry selected). Index 0 of the timeframe combo is treated as no timeframe
            // throughout this class.
            if (udtImmunizationsDateFrom.Value != null && udtImmunizationsDateTo.Value != null ||
                cboImmunizationsTimeframe.SelectedIndex > 0)
            {
                // Only the checked mode is validated. If no radio in the panel is checked, the
                // count stays 0.
                if (radImmunizationsByName.Checked)
                {
                    if (lstSelectedImmunizations.Items.Count > 0)
                    {
                        ++count;
                        // A successful check passes an empty message for the control, replacing
                        // any earlier warning set by the else branch.
                        _host.SetError(lstSelectedImmunizations, "");
                    }
                    else
                    {
                        _host.SetError(lstSelectedImmunizations, "Please select at least one Immunization item.");
                        returnValue = false;
                    }
                }
                else if (radImmunizationsByTaxonomy.Checked)
                {
                    // a Taxonomy has been selected
                    if (cboImmunizationsTaxonomies.SelectedIndex > 0)
                    {
                        ++count;
                        _host.SetError(cboImmunizationsTaxonomies, "");
                    }
                    else
                    {
                        _host.SetError(cboImmunizationsTaxonomies, "Please select an Immunization Taxonomy.");
                        returnValue = false;
                    }
                }
                else if (radImmunizationsVacGrp.Checked)
                {
                    if (lstSelectedVaccineGroups.Items.Count > 0)
                    {
                        ++count;
                        _host.SetError(lstSelectedVaccineGroups, "");
                    }
                    else
                    {
                        _host.SetError(lstSelectedVaccineGroups, "Please select at least one Vaccine Group item.");
                        returnValue = false;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Returns a singular or plural label, or null when the panel is disabled or all lists are
        /// empty. The singular form is chosen whenever any single list has exactly one entry. For
        /// example, 1 vaccine group plus 3 immunizations still gives "Immunization".
        /// </summary>
        public string GetPccFilterListText()
        {
            if (pnlImmunizations.Enabled)
            {
                if ((lstImmunizationsTaxItems.Items.Count > 0) ||
                    (lstSelectedVaccineGroups.Items.Count > 0) ||
                    (lstSelectedImmunizations.Items.Count > 0))
                {
                    if ((lstImmunizationsTaxItems.Items.Count == 1) ||
                            (lstSelectedVaccineGroups.Items.Count == 1) ||
                            (lstSelectedImmunizations.Items.Count == 1))
                    {
                        return "Immunization";
                    }
                    else
                    {
                        return "Immunizations";
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Initialize this filter panel from a set of filters
        /// </summary>
        /// <param name="filters">filters that describe this panel</param>
        public void InitFilterValues2(PnlFilters filters)
        {
            foreach (PnlFilter filter in filters)
            {
                switch (filter.FilterName)
                {
                    case "VACFROM":
                        radImmunizationsByDate.Checked = true;
                        // Only the first value is read. Convert.ToDateTime throws a
                        // FormatException if the stored text is not a parseable date.
                        udtImmunizationsDateFrom.Value = Convert.ToDateTime(filter.FilterValues[0]);
                        // Enabled directly, because the Leave handlers that normally enable the
                        // panel do not run when values are set in code.
                        pnlImmunizations.Enabled = true;
                        break;
                    case "VACTHRU":
                        radImmunizationsByDate.Checked = true;
                        udtImmunizationsDateTo.Value = Convert.ToDateTime(filter.FilterValues[0]);
                        pnlImmunizations.Enabled = true;
                        break;
                    case "VACRANGE":
                        radImmunizationsByTimeframe.Checked = true;
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // Loads the range lookup into the cache on first use. The same lazy
                            // load is repeated in cboImmunizationsTimeframe_DropDown, so the combo
                            // can be filled here before the user has ever opened it.
                            if (!_tableCache.Contains("ImmunizationsRanges"))
                            {
                                _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ImmunizationsRanges").Copy());

                                _tableCache["ImmunizationsRanges"].DefaultView.Sort = "Column1";
                            }

                            if (cboImmunizationsTimeframe.DataSource == null)
                            {
                                // The combo is bound to a copy, so the view and selection of the
                                // cached table are not shared with the combo.
                                DataTable tbl = _tableCache["ImmunizationsRanges"].Copy();
                                cboImmunizationsTimeframe.DataSource = tbl.DefaultView;
                                cboImmunizationsTimeframe.DisplayMember = "Column1";
                                cboImmunizationsTimeframe.ValueMember = "IEN";
                            }
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }

                        // Matches on the display text in Column1, the same text UpdateFilters2
                        // saves for VACRANGE. The first match wins, and if nothing matches the
                        // selection is left as it was.
                        for (int i = 0; i < cboImmunizationsTimeframe.Items.Count; ++i)
                        {
                            if (((DataRowView)cboImmunizationsTimeframe.Items[i])["Column1"].ToString() == filter.FilterValues[0])
                            {
                                cboImmunizationsTimeframe.SelectedIndex = i;
                                break;
                            }
                        }
                        pnlImmunizations.Enabled = true;
                        break;
                    case "VACNOT":
                        // Any value other than "Y" leaves the NOT box in its current state rather
                        // than unchecking it.
                        if (filter.FilterValues[0] == "Y")
                        {
                            chkImmunizationsNOTOperator.Checked = true;
                        }
                        break;
                    case "VACGRP":
                        radImmunizationsVacGrp.Checked = true;
                        // The master vaccine group table is cached once. SelectedVaccineGroups is
                        // cloned from it, so it has the same columns and key but no rows.
                        if (!_tableCache.Contains("ImmunizationsVaccineGroups"))
                        {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ImmunizationsVaccineGroups").Copy());
                        }

                        if (!_tableCache.Contains("SelectedVaccineGroups"))
                        {
                            DataTable newTable = _tableCache["ImmunizationsVaccineGroups"].Clone();
                            newTable.TableName = "SelectedVaccineGroups";
                            _tableCache.Add(newTable);
                        }
                        // Rows are cleared before importing, so calling this twice does not
                        // duplicate the saved groups.
                        _tableCache["SelectedVaccineGroups"].Rows.Clear();

                        for (int i = 0; i < filter.FilterValues.Count; ++i)
                        {
                            // Rows.Find looks up by primary key, so the cached table must have one
                            // (Copy keeps the key of its source). Saved IDs that are no longer in
                            // the table are skipped without notice.
                            DataRow foundRow = _tableCache["ImmunizationsVaccineGroups"].Rows.Find(filter.FilterValues[i]);
                            if (foundRow != null)
                            {
                                _tableCache["SelectedVaccineGroups"].ImportRow(foundRow);
                            }
                        }

                        ValueListBinding.Bind(lstSelectedVaccineGroups, _tableCache["SelectedVaccineGroups"].DefaultView);
                        lstSelectedVaccineGroups.DisplayMember = "Column1";
                        lstSelectedVaccineGroups.ValueMember = "IEN";

                        // The AND option only makes sense with two or more groups. A later VAGOP
                        // entry checks the box, and enables it even if fewer rows were found.
                        if (_tableCache["SelectedVaccineGroups"].Rows.Count > 1)
                            chkImmVacGrpOperator.Enabled = true;
                        break;
                    case "VACC":
                        radImmunizationsByName.Checked = true;
                        // Same load, clone, clear and import sequence as VACGRP, applied to the
                        // vaccine name tables.
                        if (!_tableCache.Contains("Immunizations"))
                        {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("Immunizations").Copy());
                        }

                        if (!_tableCache.Contains("SelectedImmunizations"))
                        {
                            DataTable newTable = _tableCache["Immunizations"].Clone();
                            newTable.TableName = "SelectedImmunizations";
                            _tableCache.Add(newTable);
                        }
                        _tableCache["SelectedImmunizations"].Rows.Clear();

                        for (int i = 0; i < filter.FilterValues.Count; ++i)
                        {
                            DataRow foundRow = _tableCache["Immunizations"].Rows.Find(filter.FilterValues[i]);
                            if (foundRow != null)
                            {
                                _tableCache["SelectedImmunizations"].ImportRow(foundRow);
                            }
                        }

                        ValueListBinding.Bind(lstSelectedImmunizations, _tableCache["SelectedImmunizations"].DefaultView);
                        lstSelectedImmunizations.DisplayMember = "Column1";
                        lstSelectedImmunizations.ValueMember = "IEN";
                        if (_tableCache["SelectedImmunizations"].Rows.Count > 1)
                            chkImmunizationsOperator.Enabled = true;
                        break;
                    case "VAGOP":        // vaccine group operator
                        // Only "&" is acted on; any other value leaves the AND box unchanged.
                        // UpdateFilters2 writes VAGOP only as "&", so its absence means the
                        // default OR.
                        if (filter.FilterValues[0] == "&")
                        {
                            chkImmVacGrpOperator.Enabled = true;
                            chkImmVacGrpOperator.Checked = true;
                        }
                        break;
                    case "VACOP":        // immunizations operator
                        if (filter.FilterValues[0] == "&")
                        {
                            chkImmunizationsOperator.Enabled = true;
                            chkImmunizationsOperator.Checked = true;
                        }
                        break;
                    case "VACTX":       // immunizations taxonomy
                        radImmunizationsByTaxonomy.Checked = true;
                        // Matches the stored TAXONOMY_IEN against each bound row. There is no
                        // break, so the last matching row is selected. Selecting it fires
                        // cboImmunizationsTaxonomies_SelectedIndexChanged, which loads that
                        // taxonomy's items. If the combo has not been bound yet, the loop finds no
                        // items.
                        for (int i = 0; i < cboImmunizationsTaxonomies.Items.Count; ++i)
                        {
                            if (((DataRowView)cboImmunizationsTaxonomies.Items[i])["TAXONOMY_IEN"].ToString() == filter.FilterValues[0])
                            {
                                cboImmunizationsTaxonomies.SelectedIndex = i;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Collect the filter state of this panel
        /// </summary>
        /// <param name="filters">where to save the filters that describe this panel</param>
        public void UpdateFilters2(PnlFilters filters)
        {
            // if "By Date" is checked
            if (radImmunizationsByDate.Checked)
            {
                // Either date may be written on its own. A range with only one end set saves just
                // that end.
                if (udtImmunizationsDateFrom.Value != null)
                {
                    PnlFilter filter = new PnlFilter("VACFROM", new string[] { });
                    filters.Add(filter);
                    filters["VACFROM"].FilterValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtImmunizationsDateFrom.Value));
                }

                if (udtImmunizationsDateTo.Value != null)
                {
                    PnlFilter filter = new PnlFilter("VACTHRU", new string[] { });
                    filters.Add(filter);
                    filters["VACTHRU"].FilterValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtImmunizationsDateTo.Value));
                }
            }

            // if "By Timeframe" is checked
            else
            {
                if (cboImmunizationsTimeframe.SelectedIndex != -1 &&
                    cboImmunizationsTimeframe.SelectedIndex != 0)
                {
                    DataRowView view = (DataRowView)cboImmunizationsTimeframe.SelectedItem;

                    PnlFilter filter = new PnlFilter("VACRANGE", new string[] { });
                    filters.Add(filter);
                    filters["VACRANGE"].FilterValues.Add(view["Column1"].ToString());
                }
            }

            if (pnlImmunizations.Enabled)
            {
                // if the negation option is checked
                if (chkImmunizationsNOTOperator.Checked)
                {
                    PnlFilter filter = new PnlFilter("VACNOT", new string[] { });
                    filters.Add(filter);
                    filters["VACNOT"].FilterValues.Add("Y");
                }

                if (chkImmVacGrpOperator.Enabled &&
                    chkImmVacGrpOperator.Checked)
                {
                    PnlFilter filter = new PnlFilter("VAGOP", new string[] { });
                    filters.Add(filter);
                    filters["VAGOP"].FilterValues.Add("&");
                }

                if (chkImmunizationsOperator.Enabled &&
                    chkImmunizationsOperator.Checked)
                {
                    PnlFilter filter = new PnlFilter("VACOP", new string[] { });
                    filters.Add(filter);
                    filters["VACOP"].FilterValues.Add("&");
                }

                // Exactly one selection filter is written, picked by the checked mode. The final
                // else also covers taxonomy mode. Items are saved by their IEN column, which
                // InitFilterValues2 looks up with Rows.Find.
                if (radImmunizationsByName.Checked)
                {
                    if (lstSelectedImmunizations.Items.Count > 0)
                    {
                        PnlFilter filter = new PnlFilter("VACC", new string[] { });
                        filters.Add(filter);
                        foreach (DataRowView view in lstSelectedImmunizations.Items)
                        {
                            filters["VACC"].FilterValues.Add(view["IEN"].ToString());
                        }
                    }
                }
                else if (radImmunizationsVacGrp.Checked)
                {
                    if (lstSelectedVaccineGroups.Items.Count > 0)
                    {
                        PnlFilter filter = new PnlFilter("VACGRP", new string[] { });
                        filters.Add(filter);
                        foreach (DataRowView view in lstSelectedVaccineGroups.Items)
                        {
                            filters["VACGRP"].FilterValues.Add(view["IEN"].ToString());
                        }
                    }
                }
                else
                {
                    // Both -1 (nothing selected) and 0 (the blank row) mean no taxonomy, so VACTX
                    // is skipped.
                    if (cboImmunizationsTaxonomies.SelectedIndex != -1)
                    {
                        if (cboImmunizationsTaxonomies.SelectedIndex != 0)
                        {
                            DataRowView view = (DataRowView)cboImmunizationsTaxonomies.SelectedItem;

                            PnlFilter filter = new PnlFilter("VACTX", new string[] { });
                            filters.Add(filter);
                            filters["VACTX"].FilterValues.Add(view["TAXONOMY_IEN"].ToString());
                        }
                    }
                }
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// On a real taxonomy choice, fetches its member items through an RPC string of the form
        /// "BQI GET TAXONOMY ITEMS^" plus the taxonomy IEN, and shows them in
        /// lstImmunizationsTaxItems. The first result table is cached as is. Later results are
        /// copied into that same cached table, so the table keeps its identity in the cache.
        /// Choosing index 0 or nothing empties the items.
        /// </summary>
        private void cboImmunizationsTaxonomies_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboImmunizationsTaxonomies.SelectedIndex != -1 &&
                cboImmunizationsTaxonomies.SelectedIndex != 0)
            {
                _host.SetError(cboImmunizationsTaxonomies, "");

                DataRowView view = (DataRowView)cboImmunizationsTaxonomies.SelectedItem;
                string strIEN = view["TAXONOMY_IEN"].ToString();
                string strRPCcall = "BQI GET TAXONOMY ITEMS^" + strIEN;
                DataTable tbl = iCareDocumentManager.Current.RPMSDataTable(strRPCcall, "Immunizations_Tax_Items");
                if (!_tableCache.Contains("Immunizations_Tax_Items"))
                {
                    _tableCache.Add(tbl);
                }
                else
                {
                    // AcceptChanges after the import sets every imported row to unchanged,
                    // whatever row state it carried from the RPC table.
                    _tableCache["Immunizations_Tax_Items"].Rows.Clear();
                    foreach (DataRow row in tbl.Rows)
                    {
                        _tableCache["Immunizations_Tax_Items"].ImportRow(row);
                    }
                    _tableCache["Immunizations_Tax_Items"].AcceptChanges();
                }
                lstImmunizationsTaxItems.DisplayMember = "IVAL_DESC";
                ValueListBinding.Bind(lstImmunizationsTaxItems, _tableCache["Immunizations_Tax_Items"]);
                // The list uses SelectionMode.None, so this only makes sure no items show as
                // selected after rebinding.
                lstImmunizationsTaxItems.SelectedItems.Clear();
            }
            else
            {
                if (_tableCache.Contains("Immunizations_Tax_Items"))
                {
                    _tableCache["Immunizations_Tax_Items"].Rows.Clear();
                }
            }

            // Runs for every selection change, including index changes made in code by the radio
            // handlers and InitFilterValues2.
            this.panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Fills the timeframe combo the first time it is opened, with the same code path as the
        /// VACRANGE case in InitFilterValues2. A combo that is already bound is left alone.
        /// </summary>
        private void cboImmunizationsTimeframe_DropDown(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!_tableCache.Contains("ImmunizationsRanges"))
                {
                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ImmunizationsRanges").Copy());
                }

                if (cboImmunizationsTimeframe.DataSource == null)
                {
                    DataTable tbl = _tableCache["ImmunizationsRanges"].Copy();
                    cboImmunizationsTimeframe.DataSource = tbl.DefaultView;
                    cboImmunizationsTimeframe.DisplayMember = "Column1";
                    cboImmunizationsTimeframe.ValueMember = "IEN";
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The timeframe choice controls access to the selection part. A real range enables
        /// pnlImmunizations. Index 0 or no selection disables it and resets the three selection
        /// controls' error messages, so warnings from GetIndexedFiltersCount don't remain on
        /// disabled controls.
        /// </summary>
        private void cboImmunizationsTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.panelIsDefDirty(sender, e, true);

            if (cboImmunizationsTimeframe.SelectedIndex != -1 &&
                cboImmunizationsTimeframe.SelectedIndex != 0)
            {
                pnlImmunizations.Enabled = true;
            }
            else
            {
                pnlImmunizations.Enabled = false;

                _host.SetError(lstSelectedVaccineGroups, "");
                _host.SetError(cboImmunizationsTaxonomies, "");
                _host.SetError(lstSelectedImmunizations, "");
            }
        }

        /// <summary>
        /// Makes NOT exclusive with both AND options. When NOT is unchecked, each AND box is
        /// enabled again only if its list has two or more entries, so its earlier checked state is
        /// not restored.
        /// </summary>
        private void chkImmunizationsNOTOperator_CheckedChanged(object sender, EventArgs e)
        {
            if (chkImmunizationsNOTOperator.Checked)
            {
                chkImmVacGrpOperator.Checked = false;
                chkImmVacGrpOperator.Enabled = false;
                chkImmunizationsOperator.Checked = false;
                chkImmunizationsOperator.Enabled = false;
            }
            else
            {
                if (lstSelectedVaccineGroups.Items.Count > 1)
                    chkImmVacGrpOperator.Enabled = true;

                if (lstSelectedImmunizations.Items.Count > 1)
                    chkImmunizationsOperator.Enabled = true;
            }

            this.panelIsDefDirty(sender, e, true);
        }

        private void chkImmunizationsOperator_CheckedChanged(object sender, EventArgs e)
        {
            this.panelIsDefDirty(sender, e, true);
        }

        private void chkImmVacGrpOperator_CheckedChanged(object sender, EventArgs e)
        {
            this.panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Switches the range to dates. The timeframe combo is disabled and, when bound, reset to
        /// index 0, which fires its SelectedIndexChanged handler. The panel then stays disabled
        /// until a date editor's Leave handler finds a date.
        /// </summary>
        private void radImmunizationsByDate_CheckedChanged(object sender, EventArgs e)
        {
            if (radImmunizationsByDate.Checked)
            {
                udtImmunizationsDateFrom.Enabled = true;
                lblImmunizationsDateTo.Enabled = true;
                udtImmunizationsDateTo.Enabled = true;

                cboImmunizationsTimeframe.Enabled = false;
                if (cboImmunizationsTimeframe.DataSource != null)
                {
                    cboImmunizationsTimeframe.SelectedIndex = 0;
                }
                pnlImmunizations.Enabled = false;
            }
            this.panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Makes vaccine name the active mode. Both the name and group selections are emptied,
        /// including the name list being switched to. The taxonomy combo goes back to the blank
        /// row, which empties the taxonomy items. Only the group AND box is reset here;
        /// chkImmunizationsOperator keeps its state until the list is edited.
        /// </summary>
        private void radImmunizationsByName_CheckedChanged(object sender, EventArgs e)
        {
            if (radImmunizationsByName.Checked)
            {
                ubtnEditImmunizations.Enabled = true;
                lstSelectedImmunizations.Enabled = true;
                lstSelectedImmunizations.ClearSelected();
                if (_tableCache.Contains("SelectedImmunizations"))
                {
                    _tableCache["SelectedImmunizations"].Rows.Clear();
                }

                ubtnEditImmVacGrp.Enabled = false;
                lstSelectedVaccineGroups.Enabled = false;
                lstSelectedVaccineGroups.ClearSelected();
                if (_tableCache.Contains("SelectedVaccineGroups"))
                {
                    _tableCache["SelectedVaccineGroups"].Rows.Clear();
                }
                chkImmVacGrpOperator.Checked = false;
                chkImmVacGrpOperator.Enabled = false;

                // Setting index 0 fires cboImmunizationsTaxonomies_SelectedIndexChanged, which
                // also clears the taxonomy item rows before the explicit clear below.
                if (cboImmunizationsTaxonomies.DataSource != null)
                {
                    cboImmunizationsTaxonomies.SelectedIndex = 0;
                }
                cboImmunizationsTaxonomies.Enabled = false;
                lstImmunizationsTaxItems.Enabled = false;
                if (_tableCache.Contains("Immunizations_Tax_Items"))
                {
                    _tableCache["Immunizations_Tax_Items"].Clear();
                }
            }
            this.panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Makes taxonomy the active mode. On first use, binds the taxonomy combo to a copy of the
        /// cached taxonomy table with one extra row (empty name, IEN "0"). Both vaccine selections
        /// and both AND boxes are cleared, because the taxonomy mode uses neither.
        /// </summary>
        private void radImmunizationsByTaxonomy_CheckedChanged(object sender, EventArgs e)
        {
            if (radImmunizationsByTaxonomy.Checked)
            {
                cboImmunizationsTaxonomies.Enabled = true;
                lblImmunizationsSelectedTaxIncl.Enabled = true;
                lstImmunizationsTaxItems.Enabled = true;
                if (cboImmunizationsTaxonomies.DataSource == null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (!_tableCache.Contains("ImmunizationsTaxonomies"))
                        {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ImmunizationsTaxonomies").Copy());
                            _tableCache["ImmunizationsTaxonomies"].DefaultView.Sort = "TAXONOMY_NAME";
                        }

                        DataTable tbl = _tableCache["ImmunizationsTaxonomies"].Copy();
                        // The added row goes into the copy only, so the cached
                        // ImmunizationsTaxonomies table never holds the placeholder.
                        DataRow row = tbl.NewRow();
                        row["TAXONOMY_NAME"] = "";
                        row["TAXONOMY_IEN"] = "0";

                        tbl.Rows.Add(row);
                        // The sort is ascending by name, so the empty-named row sorts ahead of
                        // named rows and becomes index 0, the value the rest of the class treats
                        // as no taxonomy.
                        tbl.DefaultView.Sort = "TAXONOMY_NAME";

                        cboImmunizationsTaxonomies.DataSource = tbl.DefaultView;
                        cboImmunizationsTaxonomies.DisplayMember = "TAXONOMY_NAME";
                        cboImmunizationsTaxonomies.ValueMember = "TAXONOMY_IEN";

                        // Binding may leave no selection. Forcing index 0 gives the combo a
                        // defined starting state, and this also fires its SelectedIndexChanged
                        // handler.
                        if (cboImmunizationsTaxonomies.SelectedIndex == -1)
                        {
                            cboImmunizationsTaxonomies.SelectedIndex = 0;
                        }
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }

                ubtnEditImmVacGrp.Enabled = false;
                lstSelectedVaccineGroups.Enabled = false;
                lstSelectedVaccineGroups.ClearSelected();
                if (_tableCache.Contains("SelectedVaccineGroups"))
                {
                    _tableCache["SelectedVaccineGroups"].Rows.Clear();
                }

                ubtnEditImmunizations.Enabled = false;
                lstSelectedImmunizations.Enabled = false;
                lstSelectedImmunizations.ClearSelected();
                if (_tableCache.Contains("SelectedImmunizations"))
                {
                    _tableCache["SelectedImmunizations"].Rows.Clear();
                }
                chkImmVacGrpOperator.Checked = false;
                chkImmVacGrpOperator.Enabled = false;
                chkImmunizationsOperator.Checked = false;
                chkImmunizationsOperator.Enabled = false;
            }
            this.panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Switches the range to a preset timeframe. The date editors are disabled and their values
        /// replaced, and the panel stays disabled until
        /// cboImmunizationsTimeframe_SelectedIndexChanged sees a real range.
        /// </summary>
        private void radImmunizationsByTimeframe_CheckedChanged(object sender, EventArgs e)
        {
            if (radImmunizationsByTimeframe.Checked)
            {
                cboImmunizationsTimeframe.Enabled = true;
                udtImmunizationsDateFrom.Enabled = false;
                lblImmunizationsDateTo.Enabled = false;
                udtImmunizationsDateTo.Enabled = false;

                udtImmunizationsDateFrom.Value = "";
                udtImmunizationsDateTo.Value = "";

                pnlImmunizations.Enabled = false;
            }

            this.panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Makes vaccine group the active mode. The group list is emptied, the taxonomy combo
        /// returns to the blank row, and the name list and its AND box are cleared and disabled.
        /// </summary>
        private void radImmunizationsVacGrp_CheckedChanged(object sender, EventArgs e)
        {
            if (radImmunizationsVacGrp.Checked)
            {
                ubtnEditImmVacGrp.Enabled = true;
                lstSelectedVaccineGroups.Enabled = true;
                lstSelectedVaccineGroups.ClearSelected();
                if (_tableCache.Contains("SelectedVaccineGroups"))
                {
                    _tableCache["SelectedVaccineGroups"].Rows.Clear();
                }

                if (cboImmunizationsTaxonomies.DataSource != null)
                {
                    cboImmunizationsTaxonomies.SelectedIndex = 0;
                }
                cboImmunizationsTaxonomies.Enabled = false;
                lstImmunizationsTaxItems.Enabled = false;
                if (_tableCache.Contains("Immunizations_Tax_Items"))
                {
                    _tableCache["Immunizations_Tax_Items"].Clear();
                }

                ubtnEditImmunizations.Enabled = false;
                lstSelectedImmunizations.Enabled = false;
                lstSelectedImmunizations.ClearSelected();
                if (_tableCache.Contains("SelectedImmunizations"))
                {
                    _tableCache["SelectedImmunizations"].Rows.Clear();
                }

                chkImmunizationsOperator.Checked = false;
                chkImmunizationsOperator.Enabled = false;
            }
            this.panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Opens the add/remove dialog seeded with the IENs now listed. On OK, rebuilds
        /// SelectedImmunizations from the dialog's SelectedArray. The AND box is enabled for two or
        /// more items and is unchecked and disabled for zero or one. For example, picking 3
        /// vaccines enables AND, and then reducing to 1 unchecks it. Cancel leaves the list and the
        /// dirty state untouched.
        /// </summary>
        private void ubtnEditImmunizations_Click(object sender, EventArgs e)
        {
            string strTableName = "";
            strTableName = "Immunizations";

            // get the currently selected items
            string[] strCurrentSelection = new string[lstSelectedImmunizations.Items.Count];
            // The IEN column is the key both the dialog and Rows.Find work with, so the current
            // selection is passed as IENs, not display text.
            for (int i = 0; i < lstSelectedImmunizations.Items.Count; ++i)
            {
                DataRow row = ((DataRowView)lstSelectedImmunizations.Items[i]).Row;
                strCurrentSelection[i] = row["IEN"].ToString();
            }

            using (DValAddRemove frmDValAddRemove = new DValAddRemove(strTableName, strCurrentSelection, true))
            {

                if (frmDValAddRemove.ShowDialog(this) == DialogResult.OK)
                {
                    _host.SetError(lstSelectedImmunizations, "");

                    if (!_tableCache.Contains(strTableName))
                    {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(strTableName).Copy());
                    }

                    if (!_tableCache.Contains("SelectedImmunizations"))
                    {
                        DataTable tblCopy = _tableCache[strTableName].Clone();
                        tblCopy.TableName = "SelectedImmunizations";
                        _tableCache.Add(tblCopy);
                    }

                    _tableCache["SelectedImmunizations"].Rows.Clear();
                    // GetUpperBound(0) is the last index, so the loop covers every element. IDs
                    // not found in the cached master table are dropped.
                    for (int i = 0; i <= frmDValAddRemove.SelectedArray.GetUpperBound(0); ++i)
                    {
                        DataRow foundRow = _tableCache[strTableName].Rows.Find(frmDValAddRemove.SelectedArray[i].ToString());
                        if (foundRow != null)
                        {
                            _tableCache["SelectedImmunizations"].ImportRow(foundRow);
                        }
                    }

                    ValueListBinding.Bind(lstSelectedImmunizations, _tableCache["SelectedImmunizations"].DefaultView);
                    lstSelectedImmunizations.DisplayMember = "Column1";
                    lstSelectedImmunizations.ValueMember = "IEN";
                    // The list is shown after each successful edit, since it is the only place the
                    // chosen items appear.
                    lstSelectedImmunizations.Visible = true;

                    if (_tableCache["SelectedImmunizations"].Rows.Count > 0)
                    {
                        if (_tableCache["SelectedImmunizations"].Rows.Count > 1)
                        {
                            chkImmunizationsOperator.Enabled = true;
                        }
                        else
                        {
                            chkImmunizationsOperator.Checked = false;
                            chkImmunizationsOperator.Enabled = false;
                        }
                    }
                    else
                    {
                        chkImmunizationsOperator.Checked = false;
                        chkImmunizationsOperator.Enabled = false;
                    }

                    this.panelIsDefDirty(sender, e, true);
                }
            }
        }

        /// <summary>
        /// Same flow as ubtnEditImmunizations_Click for vaccine groups, using the dialog
        /// constructor without the extra flag, with chkImmVacGrpOperator enabled only for two or
        /// more groups.
        /// </summary>
        private void ubtnEditImmVacGrp_Click(object sender, EventArgs e)
        {
            string strTableName = "";
            strTableName = "ImmunizationsVaccineGroups";

            // get the currently selected items
            string[] strCurrentSelection = new string[lstSelectedVaccineGroups.Items.Count];
            for (int i = 0; i < lstSelectedVaccineGroups.Items.Count; ++i)
            {
                DataRow row = ((DataRowView)lstSelectedVaccineGroups.Items[i]).Row;
                strCurrentSelection[i] = row["IEN"].ToString();
            }

            using (DValAddRemove frmDValAddRemove = new DValAddRemove(strTableName, strCurrentSelection))
            {

                if (frmDValAddRemove.ShowDialog(this) == DialogResult.OK)
                {
                    _host.SetError(lstSelectedVaccineGroups, "");

                    if (!_tableCache.Contains(strTableName))
                    {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(strTableName).Copy());
                    }

                    if (!_tableCache.Contains("SelectedVaccineGroups"))
                    {
                        DataTable tblCopy = _tableCache[strTableName].Clone();
                        tblCopy.TableName = "SelectedVaccineGroups";
                        _tableCache.Add(tblCopy);
                    }

                    _tableCache["SelectedVaccineGroups"].Rows.Clear();
                    for (int i = 0; i <= frmDValAddRemove.SelectedArray.GetUpperBound(0); ++i)
                    {
                        DataRow foundRow = _tableCache[strTableName].Rows.Find(frmDValAddRemove.SelectedArray[i].ToString());
                        if (foundRow != null)
                        {
                            _tableCache["SelectedVaccineGroups"].ImportRow(foundRow);
                        }
                    }

                    ValueListBinding.Bind(lstSelectedVaccineGroups, _tableCache["SelectedVaccineGroups"].DefaultView);
                    lstSelectedVaccineGroups.DisplayMember = "Column1";
                    lstSelectedVaccineGroups.ValueMember = "IEN";
                    lstSelectedVaccineGroups.Visible = true;

                    if (_tableCache["SelectedVaccineGroups"].Rows.Count > 0)
                    {
                        if (_tableCache["SelectedVaccineGroups"].Rows.Count > 1)
                        {
                            chkImmVacGrpOperator.Enabled = true;
                        }
                        else
                        {
                            chkImmVacGrpOperator.Checked = false;
                            chkImmVacGrpOperator.Enabled = false;
                        }
                    }
                    else
                    {
                        chkImmVacGrpOperator.Checked = false;
                        chkImmVacGrpOperator.Enabled = false;
                    }

                    this.panelIsDefDirty(sender, e, true);
                }
            }
        }

        /// <summary>
        /// Checks the start date when focus leaves its editor. A future date is reset to today
        /// after a warning. An end date that is empty or earlier than the start is set to the
        /// start. The panel is enabled whenever a start date exists. NewAdtD keeps the date as
        /// typed, so with a future start and an earlier end, the end is set to the already-clamped
        /// start.
        /// </summary>
        private void udtImmunizationsDateFrom_Leave(object sender, EventArgs e)
        {
            if (udtImmunizationsDateFrom.Value != null)
            {
                DateTime NewAdtD = Convert.ToDateTime(udtImmunizationsDateFrom.Value);
                if (NewAdtD > DateTime.Today)
                {
                    MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    udtImmunizationsDateFrom.Value = System.Convert.ToDateTime(DateTime.Today);
                }

                // The end date is not checked for being in the future here;
                // udtImmunizationsDateTo_Leave does that check.
                if (udtImmunizationsDateTo.Value != null)
                {
                    DateTime ImmToD = System.Convert.ToDateTime(udtImmunizationsDateTo.Value);
                    if (NewAdtD > ImmToD)
                    {
                        udtImmunizationsDateTo.Value = udtImmunizationsDateFrom.Value;
                    }
                }
                else
                {
                    udtImmunizationsDateTo.Value = udtImmunizationsDateFrom.Value;
                }

                pnlImmunizations.Enabled = true;
            }
            else
            {
                // With no start date the selection part is disabled and its three error messages
                // are reset, as in the timeframe handler.
                pnlImmunizations.Enabled = false;
                _host.SetError(lstSelectedVaccineGroups, "");
                _host.SetError(cboImmunizationsTaxonomies, "");
                _host.SetError(lstSelectedImmunizations, "");
            }
        }

        /// <summary>
        /// Clearing the start date also clears the end date, so an end date cannot remain on its
        /// own from this editor.
        /// </summary>
        private void udtImmunizationsDateFrom_ValueChanged(object sender, EventArgs e)
        {
            if (udtImmunizationsDateFrom.Value == null)
            {
                udtImmunizationsDateTo.Value = null;
            }

            this.panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Checks the end date when focus leaves its editor. If there is a start date, an empty end
        /// copies it, a future end becomes today, and an end before the start becomes the start. If
        /// there is no start date, the end (clamped to today if in the future) is copied into the
        /// start, so both ends are always set together. For example, with no start and an end 3
        /// days ahead, both become today.
        /// </summary>
        private void udtImmunizationsDateTo_Leave(object sender, EventArgs e)
        {
            if (udtImmunizationsDateFrom.Value != null)
            {
                if (udtImmunizationsDateTo.Value == null)
                {
                    udtImmunizationsDateTo.Value = udtImmunizationsDateFrom.Value;
                }
                else
                {
                    DateTime ImmToD = Convert.ToDateTime(udtImmunizationsDateTo.Value);
                    if (ImmToD > DateTime.Today)
                    {
                        MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        udtImmunizationsDateTo.Value = System.Convert.ToDateTime(DateTime.Today);
                    }
                    else
                    {
                        DateTime ImmFromD = Convert.ToDateTime(udtImmunizationsDateFrom.Value);
                        // This check runs only when the end was not in the future. A future end is
                        // clamped to today without being compared with the start.
                        if (ImmToD < ImmFromD)
                        {
                            MessageBox.Show(this, "The end date cannot be before the start date.", "RPMS iCare",
                                             MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            udtImmunizationsDateTo.Value = udtImmunizationsDateFrom.Value;
                        }
                    }
                }
                pnlImmunizations.Enabled = true;
            }
            else
            {
                if (udtImmunizationsDateTo.Value != null)
                {
                    DateTime ImmToD = Convert.ToDateTime(udtImmunizationsDateTo.Value);
                    if (ImmToD > DateTime.Today)
                    {
                        MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        udtImmunizationsDateTo.Value = System.Convert.ToDateTime(DateTime.Today);
                    }
                    udtImmunizationsDateFrom.Value = udtImmunizationsDateTo.Value;
                    pnlImmunizations.Enabled = true;
                }
                else
                {
                    pnlImmunizations.Enabled = false;
                    _host.SetError(lstSelectedVaccineGroups, "");
                    _host.SetError(cboImmunizationsTaxonomies, "");
                    _host.SetError(lstSelectedImmunizations, "");
                }
            }
        }

        private void udtImmunizationsDateTo_ValueChanged(object sender, EventArgs e)
        {
            this.panelIsDefDirty(sender, e, true);
        }
        #endregion

        #region Windows Designer generated code

        /// <summary>
        /// Holds designer components so that Dispose can release them; Dispose checks it for null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cboImmunizationsTaxonomies;
        private System.Windows.Forms.ComboBox cboImmunizationsTimeframe;
        private System.Windows.Forms.CheckBox chkImmunizationsNOTOperator;
        private System.Windows.Forms.CheckBox chkImmunizationsOperator;
        private System.Windows.Forms.CheckBox chkImmVacGrpOperator;
        private System.Windows.Forms.Label lblImmunizationsDateTo;
        private System.Windows.Forms.Label lblImmunizationsNOTHelpText;
        private System.Windows.Forms.Label lblImmunizationsSelectedTaxIncl;
        /// <summary>
        /// Shows the items of the chosen taxonomy, bound to the cached Immunizations_Tax_Items
        /// table. It is counted by GetFilterList and GetPccFilterListText but never written to the
        /// filters.
        /// </summary>
        private System.Windows.Forms.ListBox lstImmunizationsTaxItems;
        private System.Windows.Forms.ListBox lstSelectedImmunizations;
        private System.Windows.Forms.ListBox lstSelectedVaccineGroups;
        /// <summary>
        /// Contains the NOT box and all three selection modes. Its Enabled state gates both
        /// UpdateFilters2 and the summary methods, and the range handlers switch it on and off.
        /// </summary>
        private System.Windows.Forms.Panel pnlImmunizations;
        private System.Windows.Forms.RadioButton radImmunizationsByDate;
        private System.Windows.Forms.RadioButton radImmunizationsByName;
        private System.Windows.Forms.RadioButton radImmunizationsByTaxonomy;
        /// <summary>
        /// Once checked, this radio hands the range over to cboImmunizationsTimeframe, whose index
        /// 0 counts as no timeframe.
        /// </summary>
        private System.Windows.Forms.RadioButton radImmunizationsByTimeframe;
        private System.Windows.Forms.RadioButton radImmunizationsVacGrp;
        private Infragistics.Win.Misc.UltraButton ubtnEditImmunizations;
        private Infragistics.Win.Misc.UltraButton ubtnEditImmVacGrp;
        /// <summary>
        /// Value is null when no date is entered; the handlers in this class test for that null
        /// rather than a default date.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtImmunizationsDateFrom;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtImmunizationsDateTo;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpImmunizations;
        private Infragistics.Win.Misc.UltraGroupBox ugbImmunizationsRange;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method
        /// with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pnlImmunizations = new System.Windows.Forms.Panel();
            lblImmunizationsNOTHelpText = new System.Windows.Forms.Label();
            chkImmunizationsNOTOperator = new System.Windows.Forms.CheckBox();
            radImmunizationsVacGrp = new System.Windows.Forms.RadioButton();
            chkImmVacGrpOperator = new System.Windows.Forms.CheckBox();
            ubtnEditImmVacGrp = new Infragistics.Win.Misc.UltraButton();
            lstSelectedVaccineGroups = new System.Windows.Forms.ListBox();
            lstImmunizationsTaxItems = new System.Windows.Forms.ListBox();
            lblImmunizationsSelectedTaxIncl = new System.Windows.Forms.Label();
            cboImmunizationsTaxonomies = new System.Windows.Forms.ComboBox();
            radImmunizationsByTaxonomy = new System.Windows.Forms.RadioButton();
            radImmunizationsByName = new System.Windows.Forms.RadioButton();
            chkImmunizationsOperator = new System.Windows.Forms.CheckBox();
            ubtnEditImmunizations = new Infragistics.Win.Misc.UltraButton();
            lstSelectedImmunizations = new System.Windows.Forms.ListBox();
            ugbImmunizationsRange = new Infragistics.Win.Misc.UltraGroupBox();
            udtImmunizationsDateTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            udtImmunizationsDateFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            cboImmunizationsTimeframe = new System.Windows.Forms.ComboBox();
            radImmunizationsByTimeframe = new System.Windows.Forms.RadioButton();
            radImmunizationsByDate = new System.Windows.Forms.RadioButton();
            lblImmunizationsDateTo = new System.Windows.Forms.Label();
            pnlImmunizations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ugbImmunizationsRange)).BeginInit();
            ugbImmunizationsRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(udtImmunizationsDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(udtImmunizationsDateFrom)).BeginInit();
            base.SuspendLayout();
            pnlImmunizations.Controls.Add(lblImmunizationsNOTHelpText);
            pnlImmunizations.Controls.Add(chkImmunizationsNOTOperator);
            pnlImmunizations.Controls.Add(radImmunizationsVacGrp);
            pnlImmunizations.Controls.Add(chkImmVacGrpOperator);
            pnlImmunizations.Controls.Add(ubtnEditImmVacGrp);
            pnlImmunizations.Controls.Add(lstSelectedVaccineGroups);
            pnlImmunizations.Controls.Add(lstImmunizationsTaxItems);
            pnlImmunizations.Controls.Add(lblImmunizationsSelectedTaxIncl);
            pnlImmunizations.Controls.Add(cboImmunizationsTaxonomies);
            pnlImmunizations.Controls.Add(radImmunizationsByTaxonomy);
            pnlImmunizations.Controls.Add(radImmunizationsByName);
            pnlImmunizations.Controls.Add(chkImmunizationsOperator);
            pnlImmunizations.Controls.Add(ubtnEditImmunizations);
            pnlImmunizations.Controls.Add(lstSelectedImmunizations);
            pnlImmunizations.Dock = System.Windows.Forms.DockStyle.Top;
            pnlImmunizations.Enabled = false;
            pnlImmunizations.Location = new System.Drawing.Point(0, 60);
            pnlImmunizations.Name = "pnlImmunizations";
            pnlImmunizations.Size = new System.Drawing.Size(791, 304);
            pnlImmunizations.TabIndex = 2;
            lblImmunizationsNOTHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            lblImmunizationsNOTHelpText.Location = new System.Drawing.Point(455, 7);
            lblImmunizationsNOTHelpText.Name = "lblImmunizationsNOTHelpText";
            lblImmunizationsNOTHelpText.Size = new System.Drawing.Size(394, 16);
            lblImmunizationsNOTHelpText.TabIndex = 134;
            lblImmunizationsNOTHelpText.Text = "***Excludes immmunizations from Panel View - Definition Details tab";
            chkImmunizationsNOTOperator.AutoSize = true;
            chkImmunizationsNOTOperator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkImmunizationsNOTOperator.Location = new System.Drawing.Point(8, 7);
            chkImmunizationsNOTOperator.Name = "chkImmunizationsNOTOperator";
            chkImmunizationsNOTOperator.Size = new System.Drawing.Size(405, 17);
            chkImmunizationsNOTOperator.TabIndex = 133;
            chkImmunizationsNOTOperator.Text = "Patient(s) did NOT have the following immunization(s) during the selected range?";
            chkImmunizationsNOTOperator.UseVisualStyleBackColor = true;
            chkImmunizationsNOTOperator.CheckedChanged += new System.EventHandler(chkImmunizationsNOTOperator_CheckedChanged);
            radImmunizationsVacGrp.AutoSize = true;
            radImmunizationsVacGrp.Checked = true;
            radImmunizationsVacGrp.Location = new System.Drawing.Point(13, 64);
            radImmunizationsVacGrp.Name = "radImmunizationsVacGrp";
            radImmunizationsVacGrp.Size = new System.Drawing.Size(111, 17);
            radImmunizationsVacGrp.TabIndex = 121;
            radImmunizationsVacGrp.TabStop = true;
            radImmunizationsVacGrp.Text = "By Vaccine Group";
            radImmunizationsVacGrp.CheckedChanged += new System.EventHandler(radImmunizationsVacGrp_CheckedChanged);
            chkImmVacGrpOperator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkImmVacGrpOperator.Enabled = false;
            chkImmVacGrpOperator.Location = new System.Drawing.Point(80, 116);
            chkImmVacGrpOperator.Name = "chkImmVacGrpOperator";
            chkImmVacGrpOperator.Size = new System.Drawing.Size(56, 32);
            chkImmVacGrpOperator.TabIndex = 123;
            chkImmVacGrpOperator.Text = "Use AND?";
            chkImmVacGrpOperator.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            chkImmVacGrpOperator.UseVisualStyleBackColor = true;
            chkImmVacGrpOperator.CheckedChanged += new System.EventHandler(chkImmVacGrpOperator_CheckedChanged);
            ubtnEditImmVacGrp.Location = new System.Drawing.Point(81, 87);
            ubtnEditImmVacGrp.Name = "ubtnEditImmVacGrp";
            ubtnEditImmVacGrp.Size = new System.Drawing.Size(55, 23);
            ubtnEditImmVacGrp.TabIndex = 122;
            ubtnEditImmVacGrp.Text = "Edit";
            ubtnEditImmVacGrp.Click += new System.EventHandler(ubtnEditImmVacGrp_Click);
            lstSelectedVaccineGroups.Location = new System.Drawing.Point(145, 68);
            lstSelectedVaccineGroups.Name = "lstSelectedVaccineGroups";
            lstSelectedVaccineGroups.SelectionMode = System.Windows.Forms.SelectionMode.None;
            lstSelectedVaccineGroups.Size = new System.Drawing.Size(267, 82);
            lstSelectedVaccineGroups.TabIndex = 124;
            lstSelectedVaccineGroups.TabStop = false;
            lstImmunizationsTaxItems.BackColor = System.Drawing.SystemColors.Window;
            lstImmunizationsTaxItems.Enabled = false;
            lstImmunizationsTaxItems.Location = new System.Drawing.Point(441, 64);
            lstImmunizationsTaxItems.Name = "lstImmunizationsTaxItems";
            lstImmunizationsTaxItems.SelectionMode = System.Windows.Forms.SelectionMode.None;
            lstImmunizationsTaxItems.Size = new System.Drawing.Size(306, 95);
            lstImmunizationsTaxItems.TabIndex = 120;
            lblImmunizationsSelectedTaxIncl.AutoSize = true;
            lblImmunizationsSelectedTaxIncl.Location = new System.Drawing.Point(438, 35);
            lblImmunizationsSelectedTaxIncl.Name = "lblImmunizationsSelectedTaxIncl";
            lblImmunizationsSelectedTaxIncl.Size = new System.Drawing.Size(149, 13);
            lblImmunizationsSelectedTaxIncl.TabIndex = 119;
            lblImmunizationsSelectedTaxIncl.Text = "Taxonomy Selection Includes:";
            cboImmunizationsTaxonomies.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cboImmunizationsTaxonomies.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboImmunizationsTaxonomies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboImmunizationsTaxonomies.Enabled = false;
            cboImmunizationsTaxonomies.Location = new System.Drawing.Point(145, 33);
            cboImmunizationsTaxonomies.Name = "cboImmunizationsTaxonomies";
            cboImmunizationsTaxonomies.Size = new System.Drawing.Size(267, 21);
            cboImmunizationsTaxonomies.TabIndex = 118;
            cboImmunizationsTaxonomies.Tag = "";
            cboImmunizationsTaxonomies.SelectedIndexChanged += new System.EventHandler(cboImmunizationsTaxonomies_SelectedIndexChanged);
            radImmunizationsByTaxonomy.AutoSize = true;
            radImmunizationsByTaxonomy.Location = new System.Drawing.Point(13, 33);
            radImmunizationsByTaxonomy.Name = "radImmunizationsByTaxonomy";
            radImmunizationsByTaxonomy.Size = new System.Drawing.Size(89, 17);
            radImmunizationsByTaxonomy.TabIndex = 117;
            radImmunizationsByTaxonomy.Text = "By Taxonomy";
            radImmunizationsByTaxonomy.CheckedChanged += new System.EventHandler(radImmunizationsByTaxonomy_CheckedChanged);
            radImmunizationsByName.AutoSize = true;
            radImmunizationsByName.Location = new System.Drawing.Point(13, 174);
            radImmunizationsByName.Name = "radImmunizationsByName";
            radImmunizationsByName.Size = new System.Drawing.Size(110, 17);
            radImmunizationsByName.TabIndex = 129;
            radImmunizationsByName.Text = "By Vaccine Name";
            radImmunizationsByName.CheckedChanged += new System.EventHandler(radImmunizationsByName_CheckedChanged);
            chkImmunizationsOperator.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkImmunizationsOperator.Enabled = false;
            chkImmunizationsOperator.Location = new System.Drawing.Point(80, 226);
            chkImmunizationsOperator.Name = "chkImmunizationsOperator";
            chkImmunizationsOperator.Size = new System.Drawing.Size(56, 32);
            chkImmunizationsOperator.TabIndex = 131;
            chkImmunizationsOperator.Text = "Use AND?";
            chkImmunizationsOperator.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            chkImmunizationsOperator.UseVisualStyleBackColor = true;
            chkImmunizationsOperator.CheckedChanged += new System.EventHandler(chkImmunizationsOperator_CheckedChanged);
            ubtnEditImmunizations.Enabled = false;
            ubtnEditImmunizations.Location = new System.Drawing.Point(81, 197);
            ubtnEditImmunizations.Name = "ubtnEditImmunizations";
            ubtnEditImmunizations.Size = new System.Drawing.Size(55, 23);
            ubtnEditImmunizations.TabIndex = 130;
            ubtnEditImmunizations.Text = "Edit";
            ubtnEditImmunizations.Click += new System.EventHandler(ubtnEditImmunizations_Click);
            lstSelectedImmunizations.Enabled = false;
            lstSelectedImmunizations.Location = new System.Drawing.Point(145, 178);
            lstSelectedImmunizations.Name = "lstSelectedImmunizations";
            lstSelectedImmunizations.SelectionMode = System.Windows.Forms.SelectionMode.None;
            lstSelectedImmunizations.Size = new System.Drawing.Size(267, 82);
            lstSelectedImmunizations.TabIndex = 132;
            lstSelectedImmunizations.TabStop = false;
            ugbImmunizationsRange.Controls.Add(udtImmunizationsDateTo);
            ugbImmunizationsRange.Controls.Add(udtImmunizationsDateFrom);
            ugbImmunizationsRange.Controls.Add(cboImmunizationsTimeframe);
            ugbImmunizationsRange.Controls.Add(radImmunizationsByTimeframe);
            ugbImmunizationsRange.Controls.Add(radImmunizationsByDate);
            ugbImmunizationsRange.Controls.Add(lblImmunizationsDateTo);
            ugbImmunizationsRange.Dock = System.Windows.Forms.DockStyle.Top;
            ugbImmunizationsRange.Location = new System.Drawing.Point(0, 0);
            ugbImmunizationsRange.Name = "ugbImmunizationsRange";
            ugbImmunizationsRange.Size = new System.Drawing.Size(791, 60);
            ugbImmunizationsRange.TabIndex = 1;
            ugbImmunizationsRange.Text = "Range";
            udtImmunizationsDateTo.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            udtImmunizationsDateTo.Location = new System.Drawing.Point(209, 18);
            udtImmunizationsDateTo.Name = "udtImmunizationsDateTo";
            udtImmunizationsDateTo.NullText = "(none)";
            udtImmunizationsDateTo.Size = new System.Drawing.Size(88, 21);
            udtImmunizationsDateTo.TabIndex = 3;
            udtImmunizationsDateTo.Value = null;
            udtImmunizationsDateTo.ValueChanged += new System.EventHandler(udtImmunizationsDateTo_ValueChanged);
            udtImmunizationsDateTo.Leave += new System.EventHandler(udtImmunizationsDateTo_Leave);
            udtImmunizationsDateFrom.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            udtImmunizationsDateFrom.Location = new System.Drawing.Point(85, 18);
            udtImmunizationsDateFrom.Name = "udtImmunizationsDateFrom";
            udtImmunizationsDateFrom.NullText = "(none)";
            udtImmunizationsDateFrom.Size = new System.Drawing.Size(88, 21);
            udtImmunizationsDateFrom.TabIndex = 1;
            udtImmunizationsDateFrom.Value = null;
            udtImmunizationsDateFrom.ValueChanged += new System.EventHandler(udtImmunizationsDateFrom_ValueChanged);
            udtImmunizationsDateFrom.Leave += new System.EventHandler(udtImmunizationsDateFrom_Leave);
            cboImmunizationsTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cboImmunizationsTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboImmunizationsTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboImmunizationsTimeframe.Enabled = false;
            cboImmunizationsTimeframe.Location = new System.Drawing.Point(412, 19);
            cboImmunizationsTimeframe.Name = "cboImmunizationsTimeframe";
            cboImmunizationsTimeframe.Size = new System.Drawing.Size(133, 21);
            cboImmunizationsTimeframe.TabIndex = 5;
            cboImmunizationsTimeframe.Tag = "VTMFRAME";
            cboImmunizationsTimeframe.DropDown += new System.EventHandler(cboImmunizationsTimeframe_DropDown);
            cboImmunizationsTimeframe.SelectedIndexChanged += new System.EventHandler(cboImmunizationsTimeframe_SelectedIndexChanged);
            radImmunizationsByTimeframe.AutoSize = true;
            radImmunizationsByTimeframe.Location = new System.Drawing.Point(317, 20);
            radImmunizationsByTimeframe.Name = "radImmunizationsByTimeframe";
            radImmunizationsByTimeframe.Size = new System.Drawing.Size(89, 17);
            radImmunizationsByTimeframe.TabIndex = 4;
            radImmunizationsByTimeframe.Text = "By Timeframe";
            radImmunizationsByTimeframe.CheckedChanged += new System.EventHandler(radImmunizationsByTimeframe_CheckedChanged);
            radImmunizationsByDate.AutoSize = true;
            radImmunizationsByDate.Checked = true;
            radImmunizationsByDate.Location = new System.Drawing.Point(16, 20);
            radImmunizationsByDate.Name = "radImmunizationsByDate";
            radImmunizationsByDate.Size = new System.Drawing.Size(63, 17);
            radImmunizationsByDate.TabIndex = 0;
            radImmunizationsByDate.TabStop = true;
            radImmunizationsByDate.Text = "By Date";
            radImmunizationsByDate.CheckedChanged += new System.EventHandler(radImmunizationsByDate_CheckedChanged);
            lblImmunizationsDateTo.Location = new System.Drawing.Point(187, 22);
            lblImmunizationsDateTo.Name = "lblImmunizationsDateTo";
            lblImmunizationsDateTo.Size = new System.Drawing.Size(16, 16);
            lblImmunizationsDateTo.TabIndex = 2;
            lblImmunizationsDateTo.Text = "to";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(pnlImmunizations);
            base.Controls.Add(ugbImmunizationsRange);
            base.Name = "FilterImmunizations";
            base.Size = new System.Drawing.Size(791, 331);
            pnlImmunizations.ResumeLayout(false);
            pnlImmunizations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ugbImmunizationsRange)).EndInit();
            ugbImmunizationsRange.ResumeLayout(false);
            ugbImmunizationsRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(udtImmunizationsDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(udtImmunizationsDateFrom)).EndInit();
            base.ResumeLayout(false);
        }
        #endregion
    }
}

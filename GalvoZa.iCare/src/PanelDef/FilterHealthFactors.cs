/*
 * Lets the user build the health-factor part of a panel definition: a range given either as a
 * from/to date pair or as a picked timeframe, plus an optional health-factor selection by
 * taxonomy, by category or by name, with NOT and AND switches. The range controls gate the rest:
 * pnlHealthFactors stays disabled until a date is entered or a non-blank timeframe is picked, and
 * the selection is skipped by GetFilterList, GetPccFilterListText and UpdateFilters2 while it is
 * disabled. InitFilterValues2 reads saved PnlFilter entries (HFFROM, HFTHRU, HFRANGE, HFACT, HFTX,
 * HFCAT, HFNOT, HFOP, HFCOP) into the controls, and UpdateFilters2 writes the same names back from
 * them. Lookup tables and the current per-mode selections live in the shared _tableCache under
 * fixed names, and the radio handlers empty the cached selections of the modes being left.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef
{
    public partial class FilterHealthFactors : PanelDefFilterBase, IPccFilter
    {
        /// <summary>
        /// Parameterless form used when no host is passed; the other constructor hands the
        /// IPanelDefHost to the base class, whose _host is used for SetError calls below.
        /// </summary>
        public FilterHealthFactors() : base()
        {
            InitializeComponent(); SetBackgroundForDesignOrRun(this);
        }
        public FilterHealthFactors(IPanelDefHost host) : base(host)
        {
            InitializeComponent(); SetBackgroundForDesignOrRun(this);
        }
        /// <summary>
        /// Produces the summary count shown for this filter: the total number of entries across the
        /// taxonomy-items, category and name lists, or "None" when the panel is disabled or all
        /// three lists are empty.
        /// </summary>
        public string GetFilterList()
        {
            int ctrlFiltersSelectedCount = 0;
            string returnValue = string.Empty;

            if (this.pnlHealthFactors.Enabled == true)
            {
                if (this.lstHealthFactorsTaxItems.Items.Count > 0 ||
                    this.lstHealthFactorsByCategory.Items.Count > 0 || this.lstHealthFactorsByName.Items.Count > 0)
                {
                    ctrlFiltersSelectedCount++;
                    // The three counts are summed even though the radio handlers empty the cached
                    // selections of inactive modes, so a list bound to something other than a
                    // cleared cache table still adds to the total; for example 3 taxonomy items, 0
                    // categories and 2 names give "5".
                    returnValue = (this.lstHealthFactorsTaxItems.Items.Count +
                                   this.lstHealthFactorsByCategory.Items.Count +
                                   this.lstHealthFactorsByName.Items.Count)
                                  .ToString();
                }
            }

            if (ctrlFiltersSelectedCount == 0) returnValue = "None";

            return returnValue;
        }
        /// <summary>
        /// Validates the selection for the active mode and returns 0 or 1; the out flag turns false
        /// when the active mode has nothing chosen, and an error is set on the offending control
        /// through the host.
        /// </summary>
        public int GetIndexedFiltersCount(out bool returnValue)
        {
            returnValue = true;
            int ctrlFiltersSelectedCount = 0;
            // Validation only runs once a range exists: both dates filled, or a timeframe past the
            // blank entry at index 0. With no range the method returns 0 and true, so an empty
            // filter is not reported as an error.
            if ((udtHealthFactorsFromDate.Value != null && udtHealthFactorsToDate.Value != null) || cboHealthFactorsTimeframe.SelectedIndex > 0)
            {
                // The three branches are exclusive, so the count never exceeds 1 however many
                // items are listed.
                if (this.radHealthFactorsByName.Checked == true)
                {
                    if (this.lstHealthFactorsByName.Items.Count > 0)
                    {
                        ctrlFiltersSelectedCount = ctrlFiltersSelectedCount + 1;
                        _host.SetError(this.lstHealthFactorsByName, string.Empty);
                    }
                    else
                    {
                        _host.SetError(this.lstHealthFactorsByName, "Please select at least one Health Factors item.");
                        returnValue = false;
                    }
                }
                else if (this.radHealthFactorsByTaxonomy.Checked == true)
                {
                    // Index 0 is the blank placeholder row added when the taxonomy list is bound,
                    // so only an index above 0 counts as a chosen taxonomy.
                    if (cboHealthFactorsTaxonomy.SelectedIndex > 0)
                    {
                        ctrlFiltersSelectedCount++;
                        _host.SetError(this.cboHealthFactorsTaxonomy, string.Empty);
                    }
                    else
                    {
                        _host.SetError(this.cboHealthFactorsTaxonomy, "Please select a Health Factors Taxonomy.");
                        returnValue = false;
                    }
                }
                else if (this.radHealthFactorsByCategory.Checked == true)
                {
                    if (this.lstHealthFactorsByCategory.Items.Count > 0) { ctrlFiltersSelectedCount = ctrlFiltersSelectedCount + 1; _host.SetError(this.lstHealthFactorsByCategory, string.Empty); }
                    else { _host.SetError(this.lstHealthFactorsByCategory, "Please select at least one Health Factors Category."); returnValue = false; }
                }
            }
            return ctrlFiltersSelectedCount;
        }
        /// <summary>
        /// Returns the label "Health Factors" whenever the panel is enabled and any of the three
        /// lists holds an entry, whatever the item counts, and null otherwise so the caller can
        /// leave this filter out of its text.
        /// </summary>
        public string GetPccFilterListText()
        {
            if (this.pnlHealthFactors.Enabled == true)
            {
                if (this.lstHealthFactorsTaxItems.Items.Count > 0 || this.lstHealthFactorsByCategory.Items.Count > 0 || this.lstHealthFactorsByName.Items.Count > 0)
                {
                    if (this.lstHealthFactorsTaxItems.Items.Count == 1 || this.lstHealthFactorsByCategory.Items.Count == 1 || this.lstHealthFactorsByName.Items.Count == 1)
                    {
                        return "Health Factors";
                    }
                    else
                    {
                        return "Health Factors";
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Restores the controls from saved filters, one case per filter name. Order matters:
        /// setting a radio's Checked fires its CheckedChanged handler, which can rebind lists and
        /// empty the cached selections of other modes, so a later case can clear what an earlier
        /// one filled.
        /// </summary>
        public void InitFilterValues2(PnlFilters filters)
        {
            DataTable selectedTable = null; DataRow row = null;

            foreach (PnlFilter filter in filters)
            {
                switch (filter.FilterName)
                {
                    // A saved date forces date mode and enables the selection panel; the value is
                    // parsed with Convert.ToDateTime, so it must be text that the current culture
                    // can read as a date.
                    case "HFFROM": { radHealthFactorsByDate.Checked = true; udtHealthFactorsFromDate.Value = Convert.ToDateTime(filter.FilterValues[0]); pnlHealthFactors.Enabled = true; break; }
                    case "HFTHRU": { radHealthFactorsByDate.Checked = true; udtHealthFactorsToDate.Value = Convert.ToDateTime(filter.FilterValues[0]); pnlHealthFactors.Enabled = true; break; }

                    // The saved range is matched by its display text in Column1, the same text
                    // UpdateFilters2 writes, not by IEN.
                    case "HFRANGE":
                        {
                            radHealthFactorsByTimeframe.Checked = true;
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                // The range table is fetched once and kept in the cache; the combo
                                // is bound to a separate Copy so its view does not share state
                                // with the cached table.
                                if (!_tableCache.Contains("HealthFactorsRanges"))
                                {
                                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("HealthFactorsRanges", false).Copy());
                                    _tableCache["HealthFactorsRanges"].DefaultView.Sort = "Column1";
                                }
                                if (cboHealthFactorsTimeframe.DataSource == null)
                                {
                                    DataTable dt = _tableCache["HealthFactorsRanges"].Copy();
                                    cboHealthFactorsTimeframe.DataSource = dt.DefaultView;
                                    cboHealthFactorsTimeframe.DisplayMember = "Column1";
                                    cboHealthFactorsTimeframe.ValueMember = "IEN";
                                }
                            } finally { Cursor.Current = Cursors.Default; }
                            // Stops at the first row whose Column1 equals the saved text; if none
                            // matches, the selection is left as it was, yet the panel is still
                            // enabled below.
                            for (int i = 0; i < cboHealthFactorsTimeframe.Items.Count; i++)
                            {
                                if (((DataRowView)cboHealthFactorsTimeframe.Items[i])["Column1"].ToString() == filter.FilterValues[0])
                                {
                                    cboHealthFactorsTimeframe.SelectedIndex = i;
                                    break;
                                }
                            }
                            pnlHealthFactors.Enabled = true;
                            break;
                        }
                    // Relies on By Name being the default checked mode from the designer, since
                    // this case does not set the radio itself.
                    case "HFACT":
                        {
                            // Clone copies the schema, including any primary key, but no rows, so
                            // the selected table can take rows imported from the full table.
                            if (!_tableCache.Contains("HealthFactorsByName")) _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("HealthFactorsByName", false).Copy());
                            if (!_tableCache.Contains("SelectedHealthFactorsByName")) { selectedTable = _tableCache["HealthFactorsByName"].Clone(); selectedTable.TableName = "SelectedHealthFactorsByName"; _tableCache.Add(selectedTable); }
                            _tableCache["SelectedHealthFactorsByName"].Rows.Clear();
                            for (int i = 0; i < filter.FilterValues.Count; i++)
                            {
                                // Rows.Find looks up by the table's primary key, so the cached
                                // HealthFactorsByName table must have one; saved values with no
                                // matching row are dropped silently.
                                row = _tableCache["HealthFactorsByName"].Rows.Find(filter.FilterValues[i]);
                                if (row != null) _tableCache["SelectedHealthFactorsByName"].ImportRow(row);
                            }
                            lstHealthFactorsByName.DataSource = _tableCache["SelectedHealthFactorsByName"].DefaultView;
                            lstHealthFactorsByName.DisplayMember = "Column1";
                            lstHealthFactorsByName.ValueMember = "IEN";

                            // With 0 or 1 item the AND checkbox stays as it was; with 2 or more it
                            // is enabled. Either path leaves the switch and the loop goes on to
                            // the next filter.
                            if (lstHealthFactorsByName.Items.Count <= 1)
                                continue;
                            else
                                chkHealthFactorsByNameUseAND.Enabled = true;
                            break;
                        }
                    // Checking the taxonomy radio first runs its handler, which binds
                    // cboHealthFactorsTaxonomy when it has no data source; the loop below needs
                    // those DataRowView items to compare TAXONOMY_IEN.
                    case "HFTX":
                        {
                            radHealthFactorsByTaxonomy.Checked = true;
                            // There is no break, so if several rows share the saved IEN the last
                            // one ends up selected; each change of SelectedIndex fires the
                            // taxonomy handler, which reloads the item list.
                            for (int i = 0; i < cboHealthFactorsTaxonomy.Items.Count; i++)
                            {
                                if (((DataRowView)cboHealthFactorsTaxonomy.Items[i])["TAXONOMY_IEN"].ToString() == filter.FilterValues[0])
                                {
                                    cboHealthFactorsTaxonomy.SelectedIndex = i;
                                }
                            }
                            break;
                        }
                    case "HFCAT":
                        {
                            // Checking the category radio empties the cached category and name
                            // selections through its handler before the category rows are rebuilt
                            // here.
                            radHealthFactorsByCategory.Checked = true;
                            if (!_tableCache.Contains("HealthFactorsByCategory")) _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("HealthFactorsByCategory", false).Copy());
                            if (!_tableCache.Contains("SelectedHealthFactorsByCategory")) { selectedTable = _tableCache["HealthFactorsByCategory"].Clone(); selectedTable.TableName = "SelectedHealthFactorsByCategory"; _tableCache.Add(selectedTable); }
                            _tableCache["SelectedHealthFactorsByCategory"].Rows.Clear();

                            for (int i = 0; i < filter.FilterValues.Count; i++)
                            {
                                row = _tableCache["HealthFactorsByCategory"].Rows.Find(filter.FilterValues[i]);
                                if (row != null) _tableCache["SelectedHealthFactorsByCategory"].ImportRow(row);
                            }
                            lstHealthFactorsByCategory.DataSource = _tableCache["SelectedHealthFactorsByCategory"].DefaultView;
                            lstHealthFactorsByCategory.DisplayMember = "Column1";
                            lstHealthFactorsByCategory.ValueMember = "IEN";

                            if (lstHealthFactorsByCategory.Items.Count <= 1)
                                continue;
                            else
                                chkHealthFactorsByCategoryUseAND.Enabled = true;
                            break;
                        }
                    // NOT is stored as the single value "Y"; any other value leaves the checkbox
                    // untouched rather than unchecking it.
                    case "HFNOT": { if (filter.FilterValues[0] == "Y") chkHealthFactorsNOT.Checked = true; break; }
                    // The AND operators are stored as "&"; the checkbox is ticked here but only
                    // takes effect in UpdateFilters2 if it is also enabled, which needs 2 or more
                    // listed items.
                    case "HFOP": { if (filter.FilterValues[0] == "&") chkHealthFactorsByNameUseAND.Checked = true; break; }
                    case "HFCOP": { if (filter.FilterValues[0] == "&") chkHealthFactorsByCategoryUseAND.Checked = true; break; }
                }
            }
        }
        /// <summary>
        /// Appends this control's filters to the collection. Each filter is created empty, added,
        /// then fetched back by name to receive its value, so the name used in the indexer must
        /// match the one given to PnlFilter.
        /// </summary>
        public void UpdateFilters2(PnlFilters filters)
        {
            PnlFilter filter;

            // The range is written whether or not the panel is enabled: in date mode each filled
            // date becomes HFFROM or HFTHRU in RPC date format, otherwise a non-blank timeframe
            // becomes HFRANGE.
            if (radHealthFactorsByDate.Checked)
            {
                if (udtHealthFactorsFromDate.Value != null) { filter = new PnlFilter("HFFROM", new string[] { }); filters.Add(filter); filters["HFFROM"].FilterValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtHealthFactorsFromDate.Value)); }
                if (udtHealthFactorsToDate.Value != null) { filter = new PnlFilter("HFTHRU", new string[] { }); filters.Add(filter); filters["HFTHRU"].FilterValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtHealthFactorsToDate.Value)); }
            }
            else if (cboHealthFactorsTimeframe.SelectedIndex != -1 && cboHealthFactorsTimeframe.SelectedIndex != 0)
            {
                // Writes the Column1 display text of the range row, which is what
                // InitFilterValues2 matches on when reading it back.
                DataRowView drvHealthFactorRange = (DataRowView)cboHealthFactorsTimeframe.SelectedItem;
                filter = new PnlFilter("HFRANGE", new string[] { }); filters.Add(filter); filters["HFRANGE"].FilterValues.Add(drvHealthFactorRange["Column1"].ToString());
            }
            // Selection filters are only written while the panel is enabled, which the range
            // handlers tie to having a date or a non-blank timeframe.
            if (this.pnlHealthFactors.Enabled == true)
            {
                if (this.chkHealthFactorsNOT.Checked == true) { filter = new PnlFilter("HFNOT", new string[] { }); filters.Add(filter); filters["HFNOT"].FilterValues.Add("Y"); }
                if (this.radHealthFactorsByName.Checked == true)
                {
                    if (this.lstHealthFactorsByName.Items.Count > 0)
                    {
                        filter = new PnlFilter("HFACT", new string[] { }); filters.Add(filter);
                        // Each listed item is stored by its IEN column; InitFilterValues2 finds
                        // the rows again with Rows.Find, so the IEN must be the table's key for
                        // the round trip to work.
                        foreach (DataRowView drv in this.lstHealthFactorsByName.Items) { filters["HFACT"].FilterValues.Add(drv["IEN"].ToString()); }
                    }
                    // A ticked but disabled AND box writes nothing, so AND is only saved when 2 or
                    // more names are listed.
                    if (this.chkHealthFactorsByNameUseAND.Enabled == true && this.chkHealthFactorsByNameUseAND.Checked == true) { filter = new PnlFilter("HFOP", new string[] { }); filters.Add(filter); filters["HFOP"].FilterValues.Add("&"); }
                }
                else if (this.radHealthFactorsByTaxonomy.Checked == true)
                {
                    // Index 0 is the blank placeholder with IEN "0", so it is treated the same as
                    // no selection and no HFTX is written.
                    if (cboHealthFactorsTaxonomy.SelectedIndex != -1 && cboHealthFactorsTaxonomy.SelectedIndex != 0)
                    {
                        DataRowView taxItem = (DataRowView)cboHealthFactorsTaxonomy.SelectedItem;

                        filter = new PnlFilter("HFTX", new string[] { }); filters.Add(filter); filters["HFTX"].FilterValues.Add(taxItem["TAXONOMY_IEN"].ToString());
                    }
                }
                else if (this.radHealthFactorsByCategory.Checked == true)
                {
                    if (this.lstHealthFactorsByCategory.Items.Count > 0)
                    {
                        filter = new PnlFilter("HFCAT", new string[] { }); filters.Add(filter);
                        foreach (DataRowView drv in this.lstHealthFactorsByCategory.Items) { filters["HFCAT"].FilterValues.Add(drv["IEN"].ToString()); }
                    }
                    if (this.chkHealthFactorsByCategoryUseAND.Enabled == true && this.chkHealthFactorsByCategoryUseAND.Checked == true) { filter = new PnlFilter("HFCOP", new string[] { }); filters.Add(filter); filters["HFCOP"].FilterValues.Add("&"); }
                }
            }
        }

        /// <summary>
        /// Loads the members of the chosen taxonomy into lstHealthFactorsTaxItems through the "BQI
        /// GET TAXONOMY ITEMS" RPC call, with the taxonomy IEN after the ^ separator; choosing the
        /// blank entry empties the cached item list instead.
        /// </summary>
        private void cboHealthFactorsTaxonomy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboHealthFactorsTaxonomy.SelectedIndex != -1 && cboHealthFactorsTaxonomy.SelectedIndex != 0)
            {
                _host.SetError(this.cboHealthFactorsTaxonomy, string.Empty);
                string taxonomyIEN = ((DataRowView)cboHealthFactorsTaxonomy.SelectedItem)["TAXONOMY_IEN"].ToString();
                string param = "BQI GET TAXONOMY ITEMS^" + taxonomyIEN;
                DataTable rpcTable = iCareDocumentManager.Current.RPMSDataTable(param, "SelectedHealthFactorsByTaxonomy");
                // The item table has one ITEM column and is created on first use; later calls
                // reuse it and only clear its rows, so the list box keeps the same bound table.
                if (!_tableCache.Contains("SelectedHealthFactorsByTaxonomy"))
                {
                    DataTable selectedTable = new DataTable("SelectedHealthFactorsByTaxonomy");
                    selectedTable.Columns.Add("ITEM");
                    selectedTable.AcceptChanges();
                    _tableCache.Add(selectedTable);
                }
                else
                {
                    _tableCache["SelectedHealthFactorsByTaxonomy"].Rows.Clear();
                }
                foreach (DataRow row in rpcTable.Rows)
                {
                    DataRow selectedRow = _tableCache["SelectedHealthFactorsByTaxonomy"].NewRow();
                    // Each RPC row contributes only its IVAL_DESC text, so the list shows
                    // descriptions and carries no IENs.
                    selectedRow["ITEM"] = iCareUtilities.RowToValStr(row, "IVAL_DESC");
                    _tableCache["SelectedHealthFactorsByTaxonomy"].Rows.Add(selectedRow);
                }
                // AcceptChanges marks the new rows as unchanged before the table is rebound.
                _tableCache["SelectedHealthFactorsByTaxonomy"].AcceptChanges();
                lstHealthFactorsTaxItems.DisplayMember = "ITEM";
                ValueListBinding.Bind(lstHealthFactorsTaxItems, _tableCache["SelectedHealthFactorsByTaxonomy"]);
                // The list uses SelectionMode None, so it only displays the items; clearing the
                // selection keeps nothing highlighted.
                lstHealthFactorsTaxItems.SelectedItems.Clear();
            }
            else
            {
                if (_tableCache.Contains("SelectedHealthFactorsByTaxonomy"))
                {
                    _tableCache["SelectedHealthFactorsByTaxonomy"].Rows.Clear();
                }
            }

            // Runs for every index change, including the reset to 0 done by the other radio
            // handlers and the placeholder selection made while binding.
            panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// Binds the timeframe list the first time it is opened, from the cached
        /// HealthFactorsRanges table, fetching that table if no earlier step has.
        /// </summary>
        private void cboHealthFactorsTimeframe_DropDown(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!_tableCache.Contains("HealthFactorsRanges")) _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("HealthFactorsRanges", false).Copy());
                if (cboHealthFactorsTimeframe.DataSource == null)
                {
                    DataTable dt = _tableCache["HealthFactorsRanges"].Copy();
                    cboHealthFactorsTimeframe.DataSource = dt.DefaultView; cboHealthFactorsTimeframe.DisplayMember = "Column1"; cboHealthFactorsTimeframe.ValueMember = "IEN";
                }
            } finally { Cursor.Current = Cursors.Default; }
        }
        /// <summary>
        /// A real timeframe (index above 0) enables the selection panel; the blank entry or no
        /// selection disables it and clears the errors left by GetIndexedFiltersCount.
        /// </summary>
        private void cboHealthFactorsTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
            if (cboHealthFactorsTimeframe.SelectedIndex != -1 && cboHealthFactorsTimeframe.SelectedIndex != 0)
            {
                pnlHealthFactors.Enabled = true;
            }
            else
            {
                pnlHealthFactors.Enabled = false;
                _host.SetError(this.lstHealthFactorsByName, string.Empty);
                _host.SetError(this.cboHealthFactorsTaxonomy, string.Empty);
            }
        }
        private void chkHealthFactorsByCategoryUseAND_CheckedChanged(object sender, EventArgs e)
        { panelIsDefDirty(sender, e, true); }
        private void chkHealthFactorsByNameUseAND_CheckedChanged(object sender, EventArgs e)
        { panelIsDefDirty(sender, e, true); }
        private void chkHealthFactorsNOT_CheckedChanged(object sender, EventArgs e)
        { panelIsDefDirty(sender, e, true); }
        /// <summary>
        /// Switches to category mode: enables the category editor and list, empties both the
        /// category and name selections in the cache, and resets and disables the taxonomy picker.
        /// Nothing happens when this radio is being unchecked.
        /// </summary>
        private void radHealthFactorsByCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radHealthFactorsByCategory.Checked == true)
            {
                this.ubtnHealthFactorsByCategoryEdit.Enabled = true; lstHealthFactorsByCategory.Enabled = true;
                this.lstHealthFactorsByCategory.ClearSelected();
                if (_tableCache.Contains("SelectedHealthFactorsByCategory")) _tableCache["SelectedHealthFactorsByCategory"].Rows.Clear();

                this.ubtnHealthFactorsByNameEdit.Enabled = false; lstHealthFactorsByName.Enabled = false;
                this.lstHealthFactorsByName.ClearSelected();
                if (_tableCache.Contains("SelectedHealthFactorsByName")) _tableCache["SelectedHealthFactorsByName"].Rows.Clear();

                // The reset to index 0 is only possible once the combo has been bound, and it
                // fires the taxonomy handler, which empties the cached taxonomy items.
                if (cboHealthFactorsTaxonomy.DataSource != null) cboHealthFactorsTaxonomy.SelectedIndex = 0;
                cboHealthFactorsTaxonomy.Enabled = false;
                panelIsDefDirty(sender, e, true);
            }
        }
        /// <summary>
        /// Date mode re-enables the date editors and resets the timeframe to its blank entry; the
        /// panel stays disabled until a date Leave handler sees a value.
        /// </summary>
        private void radHealthFactorsByDate_CheckedChanged(object sender, EventArgs e)
        {
            if (radHealthFactorsByDate.Checked)
            {
                this.udtHealthFactorsFromDate.Enabled = true;
                this.lblHealthFactorsTo.Enabled = true;
                this.udtHealthFactorsToDate.Enabled = true;
                cboHealthFactorsTimeframe.Enabled = false;
                // Setting index 0 fires cboHealthFactorsTimeframe_SelectedIndexChanged, which also
                // disables the panel and clears the errors.
                if (cboHealthFactorsTimeframe.DataSource != null) cboHealthFactorsTimeframe.SelectedIndex = 0;
                pnlHealthFactors.Enabled = false;
            }
            panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// Switches to name mode; unlike the category handler it also disables the taxonomy item
        /// list and its label and empties the cached taxonomy items.
        /// </summary>
        private void radHealthFactorsByName_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radHealthFactorsByName.Checked == true)
            {
                this.ubtnHealthFactorsByNameEdit.Enabled = true; lstHealthFactorsByName.Enabled = true;
                this.lstHealthFactorsByName.ClearSelected();
                if (_tableCache.Contains("SelectedHealthFactorsByName")) _tableCache["SelectedHealthFactorsByName"].Rows.Clear();

                this.ubtnHealthFactorsByCategoryEdit.Enabled = false; lstHealthFactorsByCategory.Enabled = false;
                this.lstHealthFactorsByCategory.ClearSelected();
                if (_tableCache.Contains("SelectedHealthFactorsByCategory")) _tableCache["SelectedHealthFactorsByCategory"].Rows.Clear();

                if (cboHealthFactorsTaxonomy.DataSource != null) cboHealthFactorsTaxonomy.SelectedIndex = 0;
                cboHealthFactorsTaxonomy.Enabled = false;
                this.lblHealthFactorsSelectedItems.Enabled = false;
                this.lstHealthFactorsTaxItems.Enabled = false;
                if (_tableCache.Contains("SelectedHealthFactorsByTaxonomy"))
                {
                    _tableCache["SelectedHealthFactorsByTaxonomy"].Clear();
                }
            }
            panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// Switches to taxonomy mode, binding the taxonomy combo on first use, then disables the
        /// name and category editors and empties their cached selections.
        /// </summary>
        private void radHealthFactorsByTaxonomy_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radHealthFactorsByTaxonomy.Checked == true)
            {
                cboHealthFactorsTaxonomy.Enabled = true;
                this.lblHealthFactorsSelectedItems.Enabled = true;
                this.lstHealthFactorsTaxItems.Enabled = true;
                if (_tableCache.Contains("SelectedHealthFactorsByTaxonomy"))
                {
                    _tableCache["SelectedHealthFactorsByTaxonomy"].Rows.Clear();
                    _tableCache["SelectedHealthFactorsByTaxonomy"].AcceptChanges();
                }
                if (cboHealthFactorsTaxonomy.DataSource == null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (!_tableCache.Contains("HealthFactorsTaxonomies"))
                        {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("HealthFactorsTaxonomies", false).Copy());
                            _tableCache["HealthFactorsTaxonomies"].DefaultView.Sort = "TAXONOMY_NAME";
                        }

                        // The cached table is copied so the blank placeholder row goes only into
                        // the combo's data. Sorting by TAXONOMY_NAME puts the empty name before
                        // every non-empty one, so the placeholder sits at index 0, which every
                        // other method treats as no selection.
                        DataTable dt = _tableCache["HealthFactorsTaxonomies"].Copy();
                        DataRow dr = dt.NewRow();
                        dr["TAXONOMY_NAME"] = "";
                        dr["TAXONOMY_IEN"] = "0";
                        dt.Rows.Add(dr);

                        dt.DefaultView.Sort = "TAXONOMY_NAME";

                        cboHealthFactorsTaxonomy.DataSource = dt.DefaultView;
                        cboHealthFactorsTaxonomy.DisplayMember = "TAXONOMY_NAME";
                        cboHealthFactorsTaxonomy.ValueMember = "TAXONOMY_IEN";
                        // Binding can leave SelectedIndex at -1; forcing 0 shows the placeholder
                        // and fires the taxonomy handler, which clears the cached items.
                        if (cboHealthFactorsTaxonomy.SelectedIndex == -1) cboHealthFactorsTaxonomy.SelectedIndex = 0;
                    }
                    finally { Cursor.Current = Cursors.Default; }
                }

                this.ubtnHealthFactorsByNameEdit.Enabled = false; lstHealthFactorsByName.Enabled = false;
                this.lstHealthFactorsByName.ClearSelected();
                if (_tableCache.Contains("SelectedHealthFactorsByName")) _tableCache["SelectedHealthFactorsByName"].Rows.Clear();

                this.ubtnHealthFactorsByCategoryEdit.Enabled = false; lstHealthFactorsByCategory.Enabled = false;
                this.lstHealthFactorsByCategory.ClearSelected();
                if (_tableCache.Contains("SelectedHealthFactorsByCategory")) _tableCache["SelectedHealthFactorsByCategory"].Rows.Clear();
                panelIsDefDirty(sender, e, true);
            }
        }
        /// <summary>
        /// Timeframe mode disables the date editors and empties them, and disables the panel until
        /// a non-blank timeframe is picked.
        /// </summary>
        private void radHealthFactorsByTimeframe_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radHealthFactorsByTimeframe.Checked)
            {
                this.cboHealthFactorsTimeframe.Enabled = true;
                this.udtHealthFactorsFromDate.Enabled = false;
                this.lblHealthFactorsTo.Enabled = false;
                this.udtHealthFactorsToDate.Enabled = false;
                this.udtHealthFactorsFromDate.Value = "";
                this.udtHealthFactorsToDate.Value = "";
                pnlHealthFactors.Enabled = false;
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Opens DValAddRemove on the HealthFactorsByCategory table, prefilled with the IENs now
        /// listed; on OK it rebuilds the cached selection from the dialog's SelectedArray and
        /// rebinds the list. Cancel leaves everything unchanged.
        /// </summary>
        private void ubtnHealthFactorsByCategoryEdit_Click(object sender, EventArgs e)
        {
            string tableName = "";

            tableName = "HealthFactorsByCategory";

            string[] initialValues = new string[lstHealthFactorsByCategory.Items.Count];
            for (int i = 0; i < lstHealthFactorsByCategory.Items.Count; i++)
            {
                DataRow row = ((DataRowView)lstHealthFactorsByCategory.Items[i]).Row;
                initialValues[i] = row["IEN"].ToString();
            }

            using (DValAddRemove dlg = new DValAddRemove(tableName, initialValues, true))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    _host.SetError(this.lstHealthFactorsByCategory, string.Empty);

                    if (!_tableCache.Contains(tableName))
                    {
                        // The full table is needed here because the chosen IENs are turned back
                        // into rows with Rows.Find on it.
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableName, false).Copy());
                    }

                    if (!_tableCache.Contains("SelectedHealthFactorsByCategory"))
                    {
                        DataTable selectedTable = _tableCache[tableName].Clone();
                        selectedTable.TableName = "SelectedHealthFactorsByCategory";
                        _tableCache.Add(selectedTable);
                    }
                    _tableCache["SelectedHealthFactorsByCategory"].Rows.Clear();

                    // GetUpperBound(0) is -1 for an empty array, so choosing nothing skips the
                    // loop and leaves an empty list.
                    for (int i = 0; i <= dlg.SelectedArray.GetUpperBound(0); i++)
                    {
                        DataRow row = _tableCache[tableName].Rows.Find(dlg.SelectedArray[i].ToString());
                        if (row != null) _tableCache["SelectedHealthFactorsByCategory"].ImportRow(row);
                    }
                    this.lstHealthFactorsByCategory.DataSource = _tableCache["SelectedHealthFactorsByCategory"].DefaultView;
                    this.lstHealthFactorsByCategory.DisplayMember = "Column1";
                    this.lstHealthFactorsByCategory.ValueMember = "IEN";
                    this.lstHealthFactorsByCategory.Visible = true;
                    // AND is only offered with 2 or more categories; the box keeps its checked
                    // state when disabled, and UpdateFilters2 ignores it then.
                    if (this.lstHealthFactorsByCategory.Items.Count > 1) { chkHealthFactorsByCategoryUseAND.Enabled = true; }
                    else { chkHealthFactorsByCategoryUseAND.Enabled = false; }
                    panelIsDefDirty(sender, e, true);
                }
            }

        }
        /// <summary>
        /// Same flow as the category editor but on the HealthFactorsByName table, the
        /// SelectedHealthFactorsByName cache entry and the name AND box.
        /// </summary>
        private void ubtnHealthFactorsByNameEdit_Click(object sender, EventArgs e)
        {
            string tableName = "";

            tableName = "HealthFactorsByName";

            string[] initialValues = new string[lstHealthFactorsByName.Items.Count];
            for (int i = 0; i < lstHealthFactorsByName.Items.Count; i++)
            {
                DataRow row = ((DataRowView)lstHealthFactorsByName.Items[i]).Row;
                initialValues[i] = row["IEN"].ToString();
            }

            using (DValAddRemove dlg = new DValAddRemove(tableName, initialValues, true))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    _host.SetError(this.lstHealthFactorsByName, string.Empty);

                    if (!_tableCache.Contains(tableName))
                    {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableName, false).Copy());
                    }

                    if (!_tableCache.Contains("SelectedHealthFactorsByName"))
                    {
                        DataTable selectedTable = _tableCache[tableName].Clone();
                        selectedTable.TableName = "SelectedHealthFactorsByName";
                        _tableCache.Add(selectedTable);
                    }
                    _tableCache["SelectedHealthFactorsByName"].Rows.Clear();

                    for (int i = 0; i <= dlg.SelectedArray.GetUpperBound(0); i++)
                    {
                        DataRow row = _tableCache[tableName].Rows.Find(dlg.SelectedArray[i].ToString());
                        if (row != null) _tableCache["SelectedHealthFactorsByName"].ImportRow(row);
                    }
                    this.lstHealthFactorsByName.DataSource = _tableCache["SelectedHealthFactorsByName"].DefaultView;
                    this.lstHealthFactorsByName.DisplayMember = "Column1";
                    this.lstHealthFactorsByName.ValueMember = "IEN";
                    this.lstHealthFactorsByName.Visible = true;
                    if (this.lstHealthFactorsByName.Items.Count > 1) { chkHealthFactorsByNameUseAND.Enabled = true; }
                    else { chkHealthFactorsByNameUseAND.Enabled = false; }
                    panelIsDefDirty(sender, e, true);
                }
            }
        }
        /// <summary>
        /// On leaving the start date, a future date is pulled back to today and an empty or earlier
        /// end date is set to the start date, so both editors hold values and the panel is enabled;
        /// clearing the start date leaves the end date alone unless it too is empty.
        /// </summary>
        private void udtHealthFactorsFromDate_Leave(object sender, EventArgs e)
        {
            if (udtHealthFactorsFromDate.Value != null)
            {

                DateTime fdt = System.Convert.ToDateTime(udtHealthFactorsFromDate.Value);

                // fdt keeps the typed value, so the end-date check below compares against it even
                // after the start has been reset to today; for example a start of tomorrow with an
                // end of today moves the end to the start's new value, today.
                if (fdt > System.DateTime.Today)
                {
                    MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    udtHealthFactorsFromDate.Value = Convert.ToDateTime(System.DateTime.Today);
                }

                if (udtHealthFactorsToDate.Value != null)
                {
                    DateTime Tdt = System.Convert.ToDateTime(udtHealthFactorsToDate.Value);
                    if (fdt > Tdt) udtHealthFactorsToDate.Value = udtHealthFactorsFromDate.Value;
                }
                else
                {
                    System.Convert.ToDateTime(udtHealthFactorsToDate.Value);
                    udtHealthFactorsToDate.Value = udtHealthFactorsFromDate.Value;
                }
                pnlHealthFactors.Enabled = true;
            }
            else
            {
                // An empty start date disables the panel and clears the errors on the name list
                // and taxonomy combo.
                pnlHealthFactors.Enabled = false;
                _host.SetError(this.lstHealthFactorsByName, string.Empty);
                _host.SetError(this.cboHealthFactorsTaxonomy, string.Empty);
            }
        }
        private void udtHealthFactorsFromDate_ValueChanged(object sender, EventArgs e)
        {
            if (udtHealthFactorsFromDate.Value == null) udtHealthFactorsFromDate.Value = null;
            panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// On leaving the end date, a future value becomes today and a value before the start
        /// brings a warning and is set to the start; an empty end copies the start. If only the end
        /// is filled, the start is set to it, making a one-day range.
        /// </summary>
        private void udtHealthFactorsToDate_Leave(object sender, EventArgs e)
        {
            if (udtHealthFactorsFromDate.Value != null)
            {
                if (udtHealthFactorsToDate.Value == null)
                {
                    System.Convert.ToDateTime(udtHealthFactorsToDate.Value);
                    udtHealthFactorsToDate.Value = udtHealthFactorsFromDate.Value;
                }
                else
                {
                    DateTime dt = System.Convert.ToDateTime(udtHealthFactorsToDate.Value);

                    // The future-date branch and the start-date check are exclusive, so a future
                    // end reset to today is not compared with the start here; a future start is
                    // already pulled back by the start's Leave handler.
                    if (dt > System.DateTime.Today)
                    {
                        MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        udtHealthFactorsToDate.Value = Convert.ToDateTime(System.DateTime.Today);
                    }
                    else
                    {
                        DateTime uDate = System.Convert.ToDateTime(udtHealthFactorsFromDate.Value);
                        // Example: start on the 10th and end on the 5th shows the warning and sets
                        // the end to the 10th.
                        if (dt < uDate)
                        {
                            MessageBox.Show(this, "The end date cannot be before the start date.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            udtHealthFactorsToDate.Value = udtHealthFactorsFromDate.Value;
                        }
                    }
                }
                pnlHealthFactors.Enabled = true;
            }
            else
            {
                if (udtHealthFactorsToDate.Value != null)
                {
                    DateTime dt = System.Convert.ToDateTime(udtHealthFactorsToDate.Value);

                    if (dt > System.DateTime.Today)
                    {
                        MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        udtHealthFactorsToDate.Value = Convert.ToDateTime(System.DateTime.Today);
                    }
                    // Copies the end date, after any clamping to today, into the empty start date
                    // so both range fields are filled.
                    udtHealthFactorsFromDate.Value = udtHealthFactorsToDate.Value;
                    pnlHealthFactors.Enabled = true;
                }
                else
                {
                    // With both dates empty the range is gone, so the panel is disabled and the
                    // errors on the name list and taxonomy combo are cleared.
                    pnlHealthFactors.Enabled = false;
                    _host.SetError(this.lstHealthFactorsByName, string.Empty);
                    _host.SetError(this.cboHealthFactorsTaxonomy, string.Empty);
                }
            }
        }
        private void udtHealthFactorsToDate_ValueChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }
    }
}

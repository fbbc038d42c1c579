/*
 * A Windows Forms user control that limits a panel definition by POV in two steps. First the user
 * picks a date range or a named timeframe, and only then is pnlPOV, which holds the POV choices,
 * enabled. Inside it, one of four radio modes (ICD list, ICD taxonomy, SNOMED subset, SNOMED list)
 * is active at a time. Each mode handler clears the other modes' inputs and cached tables and
 * loads its lookup table into the shared _tableCache on first use. InitFilterValues2 reads saved
 * PnlFilter codes into the controls, UpdateFilters2 writes the controls back as the same codes,
 * and GetIndexedFiltersCount checks the active mode through _host.SetError; most edits also call
 * panelIsDefDirty.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;


#endregion

namespace GalvoZa.iCare.PanelDef
{
    /// <summary>
    /// Filter POV, User control for filtering by POV
    /// </summary>
    public class FilterPOV : PanelDefFilterBase, IPanelDefFilter, ITimeframeFiltersEnabled
    {
        #region Public Methods

        /// <summary>
        /// Builds the controls without passing a host to the base class; paths that call
        /// _host.SetError need the host-taking constructor below.
        /// </summary>
        public FilterPOV()
        {
            InitializeComponent();
           // Called after InitializeComponent, once every child control has been created and added
           // to the control.
           base.SetBackgroundForDesignOrRun(this);
            return;
        }

        /// <summary>
        /// Constructor - Must have a valid host reference
        /// </summary>
        /// <param name="host"></param>
        public FilterPOV(IPanelDefHost host)
            : base(host)
        {
            InitializeComponent();
           base.SetBackgroundForDesignOrRun(this);
            return;
        }

        /// <summary>
        /// Return a string used in the Manager that describes the filters for this panelDef
        /// </summary>
        /// <returns></returns>
        public string GetFilterList()
        {
            // selectionCount decides only between returning the count text and "None"; any
            // non-empty list in an enabled POV panel raises it at least once.
            int selectionCount = 0;
            string filterList = string.Empty;
            string label = string.Empty;

            if (pnlPOV.Enabled == true)
            {
                // Check to see if taxonomy POVs were selected.
                if (lstPOVTaxonomySelectionItems.Items.Count > 0)
                {
                    selectionCount++;
                    if (lstPOVTaxonomySelectionItems.Items.Count == 1)
                        label = "POV";
                    else
                        label = "POVs";
                }
                else if (lstSelectedPOVICDs.Items.Count > 0)
                {
                    selectionCount++;
                    if (lstSelectedPOVICDs.Items.Count == 1)
                        label = "POV";
                    else
                        label = "POVs";
                }
                else if(lstPOVSubsetSelectionItems.Items.Count > 0)
                {
                    selectionCount++;
                    if (lstPOVSubsetSelectionItems.Items.Count == 1)
                        label = "POV";
                    else
                        label = "POVs";
                }
                else if (lstSelectedPOVSNOMEDs.Items.Count > 0)
                {
                    selectionCount++;
                    if (lstSelectedPOVSNOMEDs.Items.Count == 1)
                        label = "POV";
                    else
                        label = "POVs";
                }
            }

            // The returned text counts items across all four lists, even though only one mode is
            // active at a time; a disabled pnlPOV always yields "None".
            if (pnlPOV.Enabled == true)
            {
                if (lstPOVTaxonomySelectionItems.Items.Count > 0 || lstSelectedPOVICDs.Items.Count > 0 || 
                    lstPOVSubsetSelectionItems.Items.Count>0 || lstSelectedPOVSNOMEDs.Items.Count > 0)
                {
                    selectionCount++;
                    // Worked example: 3 taxonomy items, 0 ICDs, 0 subset items and 0 SNOMEDs give
                    // "3"; 2 ICDs and 4 SNOMEDs left over together give "6".
                    filterList = (lstPOVTaxonomySelectionItems.Items.Count + lstSelectedPOVICDs.Items.Count +
                        lstPOVSubsetSelectionItems.Items.Count + lstSelectedPOVSNOMEDs.Items.Count).ToString();
                }
            }

            // Reached with zero only when pnlPOV is disabled or all four lists are empty.
            if (selectionCount == 0)
                filterList = "None";
            return filterList;
        }

        /// <summary>
        /// Get the number of explicit filters selected
        /// </summary>
        /// <param name="isValid"></param>
        /// <returns></returns>
        public int GetIndexedFiltersCount(out bool isValid)
        {
            // isValid starts true and is cleared only when the active mode has nothing chosen;
            // with no range set, no mode is checked and the result is 0 with isValid still true.
            isValid = true;
            int selectionCount = 0;

            // && binds before ||, so this reads as both dates filled in, or a timeframe beyond
            // index 0 chosen; a single date alone skips validation.
            if (udtPOVDateFrom.Value != null && udtPOVDateTo.Value != null || cboPOVTimeframe.SelectedIndex >0)
                if (radPOVBySNOMED.Checked == true)
                {
                    if (lstSelectedPOVSNOMEDs.Items.Count > 0)
                    {
                        selectionCount++;
                        // Passing an empty string clears any message left on this control by an
                        // earlier failed check.
                        _host.SetError(lstSelectedPOVSNOMEDs, string.Empty);
                    }
                    else
                    {
                        _host.SetError(lstSelectedPOVSNOMEDs, "Please select at least one POV SNOMED.");
                        isValid = false;
                    }
                }
                else if (radPOVByTaxonomy.Checked == true)
                {
                    // Index 0 of the taxonomy combo is the blank row added in
                    // radPOVByTaxonomy_CheckedChanged, so only a real taxonomy counts.
                    if (cboPOVTaxonomies.SelectedIndex > 0)
                    {
                        selectionCount++;
                        _host.SetError(cboPOVTaxonomies, string.Empty);
                    }
                    else
                    {
                        _host.SetError(cboPOVTaxonomies, "Please select a POV Taxonomy.");
                        isValid = false;
                    }
                }
                else if (radPOVBySubset.Checked == true)
                {
                    // Index 0 of the subset combo is the blank row added in
                    // radPOVBySubset_CheckedChanged, which sorts first.
                    if (cboPOVSubsets.SelectedIndex > 0)
                    {
                        selectionCount++;
                        _host.SetError(cboPOVSubsets, string.Empty);
                    }
                    else
                    {
                        _host.SetError(cboPOVSubsets, "Please select a POV Subset.");
                        isValid = false;
                    }
                }
                else
                {
                    // The fallback branch handles every remaining mode, By ICD included, as the
                    // ICD list check.
                    if (lstSelectedPOVICDs.Items.Count > 0)
                    {
                        selectionCount++;
                        _host.SetError(lstSelectedPOVICDs, string.Empty);
                    }
                    else
                    {
                        _host.SetError(lstSelectedPOVICDs, "Please select at least one POV ICD.");
                        isValid = false;
                    }
                }
            // Only one branch runs, so the count returned is 0 or 1.
            return selectionCount;
        }

        /// <summary>
        /// Method to initialize the filter controls based on the selected panelDef.
        /// </summary>
        /// <param name="filters"></param>
        public void InitFilterValues2(PnlFilters filters)
        {
            DataTable dt = null;
            DataRow dr = null;

            // Filters are applied in the order given; a PVOP entry acts only on an AND checkbox
            // that an earlier POV or POVS entry has already enabled.
            foreach (PnlFilter pnlFilter in filters)
            {
                string filterName = pnlFilter.FilterName;

                    switch (filterName)
                    {
                        // Checking By Date may run radPOVByDate_CheckedChanged, which resets the
                        // timeframe and disables pnlPOV, so the panel is enabled again afterwards.
                        case "PVFROM":
                            radPOVByDate.Checked = true;
                            udtPOVDateFrom.Value = Convert.ToDateTime(pnlFilter.FilterValues[0]);
                            pnlPOV.Enabled = true;
                            break;
                        case "PVTHRU":
                            radPOVByDate.Checked = true;
                            udtPOVDateTo.Value = Convert.ToDateTime(pnlFilter.FilterValues[0]);
                            pnlPOV.Enabled = true;
                            break;
                        // Checking By Timeframe runs its handler, which empties both date editors
                        // and disables pnlPOV before the timeframe list is loaded here.
                        case "PVRANGE":
                            radPOVByTimeframe.Checked = true;
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                if (_tableCache.Contains("POVRanges") == false)
                                {
                                    // Copy keeps the cached table separate from the table that
                                    // RPMSGetGlobalTable returns.
                                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("POVRanges", false).Copy());
                                    _tableCache["POVRanges"].DefaultView.Sort = "Column1";
                                }

                                if (cboPOVTimeframe.DataSource == null)
                                {
                                    // The combo binds to a second copy rather than to the cached
                                    // table itself, so rows and views of the two stay independent.
                                    DataTable timeframeFilter = _tableCache["POVRanges"].Copy();
                                    cboPOVTimeframe.DataSource = timeframeFilter.DefaultView;
                                    cboPOVTimeframe.DisplayMember = "Column1";
                                    cboPOVTimeframe.ValueMember = "IEN";
                                }
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }

                            // The saved value is matched against the Column1 display text, not the
                            // IEN; if nothing matches, the selection stays as it was.
                            for (int ind = 0; ind < cboPOVTimeframe.Items.Count; ind++)
                                if (((DataRowView)cboPOVTimeframe.Items[ind])["Column1"].ToString() == pnlFilter.FilterValues[0])
                                {
                                    cboPOVTimeframe.SelectedIndex = ind;
                                    break;
                                }
                            // pnlPOV is enabled whether or not a matching timeframe was found.
                            pnlPOV.Enabled = true;
                            break;
                        // Saved values are IENs looked up with Rows.Find, which needs a primary
                        // key on the cached POVICDs table; values with no matching row are
                        // dropped.
                        case "POV": // ICD
                            radPOVByICD.Checked = true;
                            if (_tableCache.Contains("POVICDs") == false)
                                _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("POVICDs", false).Copy());
                            if (_tableCache.Contains("SelectedPOVICDs") == false)
                            {
                                // Clone copies only the schema, so the selection table starts
                                // empty with the same columns and key as POVICDs.
                                dt = _tableCache["POVICDs"].Clone();
                                dt.TableName = "SelectedPOVICDs";
                                _tableCache.Add(dt);
                            }
                            // Cleared before importing so a reload replaces earlier selections
                            // instead of appending to them.
                            _tableCache["SelectedPOVICDs"].Rows.Clear();
                            for (int ind = 0; ind < pnlFilter.FilterValues.Count; ind++)
                            {
                                dr = _tableCache["POVICDs"].Rows.Find(pnlFilter.FilterValues[ind]);
                                if (dr != null)
                                    _tableCache["SelectedPOVICDs"].ImportRow(dr);
                            }

                            // AND is offered once two or more codes are loaded; this path never
                            // disables it.
                            if (_tableCache["SelectedPOVICDs"].Rows.Count > 1)
                                chkPOVICDUseAND.Enabled = true;

                            // Bound to the DefaultView so the list shows rows of SelectedPOVICDs,
                            // which UpdateFilters2 later reads back as DataRowView items.
                            ValueListBinding.Bind(lstSelectedPOVICDs, _tableCache["SelectedPOVICDs"].DefaultView);
                            lstSelectedPOVICDs.DisplayMember = "Column1";
                            lstSelectedPOVICDs.ValueMember = "IEN";
                            break;
                        // Same steps as the POV case, using the POVSNOMEDs lookup and the
                        // SelectedPOVSNOMEDs table.
                        case "POVS": 
                            radPOVBySNOMED.Checked = true;
                            if (_tableCache.Contains("POVSNOMEDs") == false)
                                _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("POVSNOMEDs", false).Copy());
                            if (_tableCache.Contains("SelectedPOVSNOMEDs") == false)
                            {
                                dt = _tableCache["POVSNOMEDs"].Clone();
                                dt.TableName = "SelectedPOVSNOMEDs";
                                _tableCache.Add(dt);
                            }

                            _tableCache["SelectedPOVSNOMEDs"].Rows.Clear();

                            for (int ind = 0; ind < pnlFilter.FilterValues.Count; ind++)
                            {
                                dr = _tableCache["POVSNOMEDs"].Rows.Find(pnlFilter.FilterValues[ind]);
                                if (dr != null)
                                    _tableCache["SelectedPOVSNOMEDs"].ImportRow(dr);
                            }

                            if (_tableCache["SelectedPOVSNOMEDs"].Rows.Count > 1)
                                chkPOVSNOMEDUseAND.Enabled = true;

                            ValueListBinding.Bind(lstSelectedPOVSNOMEDs, _tableCache["SelectedPOVSNOMEDs"].DefaultView);
                            lstSelectedPOVSNOMEDs.DisplayMember = "Column1";
                            lstSelectedPOVSNOMEDs.ValueMember = "IEN";
                            break;
                        // Only "&" is acted on. The SNOMED box is tried first, and if neither list
                        // has two codes yet, both boxes are disabled and the flag is ignored.
                        case "PVOP":
                            if (pnlFilter.FilterValues[0] == "&")
                            {
                                if (chkPOVSNOMEDUseAND.Enabled)
                                    chkPOVSNOMEDUseAND.Checked = true;
                                else if (chkPOVICDUseAND.Enabled)
                                    chkPOVICDUseAND.Checked = true;
                            }
                            break;
                        // Checking By Taxonomy first runs its handler, which fills the combo if it
                        // has no data source; the loop has no break, so the last row whose
                        // TAXONOMY_IEN matches is selected.
                        case "POVTX":
                            radPOVByTaxonomy.Checked = true;
                            for (int ind = 0; ind < cboPOVTaxonomies.Items.Count; ind++)
                                if (((DataRowView)cboPOVTaxonomies.Items[ind])["TAXONOMY_IEN"].ToString() == pnlFilter.FilterValues[0])
                                {
                                    // Selecting a row runs cboPOVTaxonomies_SelectedIndexChanged,
                                    // which fetches that taxonomy's items.
                                    cboPOVTaxonomies.SelectedIndex = ind;
                                }
                            break;
                        // Same pattern as POVTX: the radio handler loads the subset combo first,
                        // and selecting a row runs the subset handler, which fetches its items or
                        // warns about size.
                        case "POVSB":
                            radPOVBySubset.Checked = true;
                            for (int ind = 0; ind < cboPOVSubsets.Items.Count; ind++)
                                if (((DataRowView)cboPOVSubsets.Items[ind])["SUBSET"].ToString() == pnlFilter.FilterValues[0])
                                {
                                    cboPOVSubsets.SelectedIndex = ind;
                                }
                            break;
                    }
            }
        }

        /// <summary>
        /// Indicates whether a timeframe filter is selected
        /// </summary>
        /// <returns></returns>
        public bool TimeframeFiltersEnabled()
        {
            // True only when By Timeframe is both checked and enabled and the combo index is above
            // 0; a date range never counts here.
            return (radPOVByTimeframe.Checked == true && radPOVByTimeframe.Enabled == true && cboPOVTimeframe.SelectedIndex > 0);
        }

        /// <summary>
        /// Method to update the filters that will be used to query the result set.
        /// </summary>
        /// <param name="filters"></param>
        public void UpdateFilters2(PnlFilters filters)
        {
            // Appends to the caller's collection. Each new PnlFilter is added and then reached
            // again by its code name to receive values, using the same codes InitFilterValues2
            // reads.
            PnlFilter filter;

            // Time Frames
            if (radPOVByDate.Checked == true)
            {
                // Dates go out through FormatDTforRPC; an empty editor writes no filter, so only
                // one bound of the range may be sent.
                if (udtPOVDateFrom.Value != null)
                {
                    filter = new PnlFilter("PVFROM");
                    filters.Add(filter);
                    filters["PVFROM"].FilterValues.Add(iCareUtilities.FormatDTforRPC(System.Convert.ToDateTime(udtPOVDateFrom.Value)));
                }
                if (udtPOVDateTo.Value != null)
                {
                    filter = new PnlFilter("PVTHRU");
                    filters.Add(filter);
                    filters["PVTHRU"].FilterValues.Add(iCareUtilities.FormatDTforRPC(System.Convert.ToDateTime(udtPOVDateTo.Value)));
                }
            }
            else
            {
                // Index -1 (nothing chosen) and 0 are both skipped; PVRANGE stores the Column1
                // display text, which is what InitFilterValues2 matches on.
                if (cboPOVTimeframe.SelectedIndex != -1 && cboPOVTimeframe.SelectedIndex != 0)
                {
                    DataRowView dr = (DataRowView)cboPOVTimeframe.SelectedItem;
                    filter = new PnlFilter("PVRANGE");
                    filters.Add(filter);
                    filters["PVRANGE"].FilterValues.Add(dr["Column1"].ToString());
                }
            }

            // POV codes are written only while pnlPOV is enabled, which requires a date or a
            // timeframe.
            if (pnlPOV.Enabled == true)
            {
                if (radPOVBySNOMED.Checked == true)
                {
                    if (lstSelectedPOVSNOMEDs.Items.Count > 0)
                    {
                        filter = new PnlFilter("POVS");
                        filters.Add(filter);

                        // Each item is a DataRowView over SelectedPOVSNOMEDs; its IEN becomes one
                        // value of the single POVS filter, e.g. three listed codes give three
                        // values.
                        foreach (DataRowView dr in lstSelectedPOVSNOMEDs.Items)
                        {
                            filters["POVS"].FilterValues.Add(dr["IEN"].ToString());
                        }
                    }
                    // PVOP "&" is written only when the box is both enabled and checked; a checked
                    // box that was later disabled adds nothing.
                    if (chkPOVSNOMEDUseAND.Enabled && chkPOVSNOMEDUseAND.Checked)
                    {
                        filter = new PnlFilter("PVOP");
                        filters.Add(filter);
                        filters["PVOP"].FilterValues.Add("&");
                    }
                }
                else if (radPOVByTaxonomy.Checked == true)
                {
                    // Index 0 is the blank row with TAXONOMY_IEN "0", so it is skipped along with
                    // -1.
                    if (cboPOVTaxonomies.SelectedIndex != -1 && cboPOVTaxonomies.SelectedIndex != 0)
                    {
                        DataRowView dr = (DataRowView)cboPOVTaxonomies.SelectedItem;
                        filter = new PnlFilter("POVTX");
                        filters.Add(filter);
                        filters["POVTX"].FilterValues.Add(dr["TAXONOMY_IEN"].ToString());
                    }
                }
                else if (radPOVByICD.Checked == true)
                {
                    if (lstSelectedPOVICDs.Items.Count > 0)
                    {
                        filter = new PnlFilter("POV");
                        filters.Add(filter);

                        foreach (DataRowView dr in lstSelectedPOVICDs.Items)
                        {
                            filters["POV"].FilterValues.Add(dr["IEN"].ToString());
                        }
                    }
                    if (chkPOVICDUseAND.Enabled && chkPOVICDUseAND.Checked)
                    {
                        filter = new PnlFilter("PVOP");
                        filters.Add(filter);
                        filters["PVOP"].FilterValues.Add("&");
                    }
                }
                else
                {
                    // The remaining mode is By SNOMED Subset; the SUBSET text itself is sent as
                    // the value.
                    if (cboPOVSubsets.SelectedIndex != -1 && cboPOVSubsets.SelectedIndex != 0)
                    {
                        DataRowView dr = (DataRowView)cboPOVSubsets.SelectedItem;
                        filter = new PnlFilter("POVSB");
                        filters.Add(filter);
                        filters["POVSB"].FilterValues.Add(dr["SUBSET"].ToString());
                    }
                }
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Fills the read-only subset items list for the chosen subset, or empties it when the
        /// subset is too large, and always marks the definition dirty.
        /// </summary>
        private void cboPOVSubsets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPOVSubsets.SelectedIndex != -1 && cboPOVSubsets.SelectedIndex != 0)
            {
                _host.SetError(cboPOVSubsets, string.Empty);
                DataRowView drv = (DataRowView)cboPOVSubsets.SelectedItem;
                String subset = drv["SUBSET"].ToString();
                // TOTAL ITEMS is computed when the subset table is built in
                // radPOVBySubset_CheckedChanged; a value of 1200 shows the warning and empties the
                // cached items instead of fetching.
                if (Convert.ToInt64(drv["TOTAL ITEMS"].ToString()) > 1000)
                {
                    MessageBox.Show(this, "This SNOMED subset has over 1000 items which is too many to display", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if(_tableCache.Contains("POV_Subset_Items"))
                    {
                        _tableCache["POV_Subset_Items"].Rows.Clear();
                        lstPOVSubsetSelectionItems.Refresh();
                        lstPOVSubsetSelectionItems.SelectedItems.Clear();
                    }
                }
                else
                {
                    // The request string is the command name, a caret, then the subset text.
                    string expr = "BQI GET SNOMED SUBSET ITEMS^" + subset;
                    DataTable dataTable = iCareDocumentManager.Current.RPMSDataTable(expr, "POV_Subset_Items");
                    // The first result is cached as it arrives; later results replace its rows and
                    // skip rows with an empty NAME, and AcceptChanges marks the imported rows
                    // unchanged.
                    if (!_tableCache.Contains("POV_Subset_Items"))
                        _tableCache.Add(dataTable);
                    else
                    {
                        _tableCache["POV_Subset_Items"].Rows.Clear();
                        foreach (DataRow dr in dataTable.Rows)
                        {
                            if (dr["NAME"].ToString() != String.Empty)
                                _tableCache["POV_Subset_Items"].ImportRow(dr);
                        }
                        _tableCache["POV_Subset_Items"].AcceptChanges();
                    }
                    // DisplayMember is set before binding so the list shows NAME from the first
                    // paint.
                    lstPOVSubsetSelectionItems.DisplayMember = "NAME";
                    ValueListBinding.Bind(lstPOVSubsetSelectionItems, _tableCache["POV_Subset_Items"]);
                    lstPOVSubsetSelectionItems.Refresh();
                    lstPOVSubsetSelectionItems.SelectedItems.Clear();
                }
            }
            else
            {
                // Choosing the blank row, or a reset to -1 from a radio handler, empties the
                // cached items so the bound list shows nothing.
                if (_tableCache.Contains("POV_Subset_Items"))
                {
                    _tableCache["POV_Subset_Items"].Rows.Clear();
                }
            }
            // Runs for programmatic resets too, such as SelectedIndex = -1 set by the other mode
            // handlers.
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Same flow as the subset handler without a size limit: it fetches the taxonomy's items,
        /// caches or refills POV_Tax_Items, and binds IVAL_DESC for display.
        /// </summary>
        private void cboPOVTaxonomies_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPOVTaxonomies.SelectedIndex != -1 && cboPOVTaxonomies.SelectedIndex != 0)
            {
                _host.SetError(cboPOVTaxonomies, string.Empty);
                // The value sent is TAXONOMY_IEN of the selected row; index 0, whose IEN is "0",
                // never reaches this line.
                String taxonomyID = ((DataRowView)cboPOVTaxonomies.SelectedItem)["TAXONOMY_IEN"].ToString();
                String RPCString = "BQI GET TAXONOMY ITEMS^" + taxonomyID;
                DataTable rDataTable = iCareDocumentManager.Current.RPMSDataTable(RPCString, "POV_Tax_Items");

                // Later fetches replace the cached rows instead of adding a new table, so the list
                // stays bound to the same DataTable object.
                if (_tableCache.Contains("POV_Tax_Items") == false)
                    _tableCache.Add(rDataTable);
                else
                {
                    _tableCache["POV_Tax_Items"].Rows.Clear();

                    foreach (DataRow row in rDataTable.Rows)
                    {
                        _tableCache["POV_Tax_Items"].ImportRow(row);
                    }

                    _tableCache["POV_Tax_Items"].AcceptChanges();
                }
                lstPOVTaxonomySelectionItems.DisplayMember = "IVAL_DESC";
                ValueListBinding.Bind(lstPOVTaxonomySelectionItems, _tableCache["POV_Tax_Items"]);
                lstPOVTaxonomySelectionItems.SelectedItems.Clear();
            }
            else
            {
                // The blank row or a -1 reset empties the shown items.
                if (_tableCache.Contains("POV_Tax_Items"))
                {
                    _tableCache["POV_Tax_Items"].Rows.Clear();
                }
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Load the available timeframes when the user drops down the combo box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboPOVTimeframe_DropDown(object sender, EventArgs e)
        {
            // The list is loaded lazily on first drop-down; once DataSource is set, later
            // drop-downs only toggle the wait cursor.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (_tableCache.Contains("POVRanges") == false)
                {
                    // Shares the POVRanges cache entry with the PVRANGE path of InitFilterValues2,
                    // so whichever runs first fetches the table.
                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("POVRanges", false).Copy());
                }

                if (cboPOVTimeframe.DataSource == null)
                {
                    DataTable timeframeFilter = _tableCache["POVRanges"].Copy();
                    cboPOVTimeframe.DataSource = timeframeFilter.DefaultView;
                    cboPOVTimeframe.DisplayMember = "Column1";
                    cboPOVTimeframe.ValueMember = "IEN";
                }
            }
            finally
            {
                // The finally block restores the cursor even if loading throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Marks dirty first; a timeframe above index 0 enables pnlPOV, and anything else disables
        /// it and clears the errors on the SNOMED list and the taxonomy combo.
        /// </summary>
        private void cboPOVTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
            if (cboPOVTimeframe.SelectedIndex != -1 && cboPOVTimeframe.SelectedIndex != 0)
            {
                pnlPOV.Enabled = true;
            }
            else
            {
                pnlPOV.Enabled = false;
                _host.SetError(lstSelectedPOVSNOMEDs, string.Empty);
                _host.SetError(cboPOVTaxonomies, string.Empty);
            }
        }

        /// <summary>
        /// The AND boxes only mark the definition dirty here; their state is read in
        /// UpdateFilters2.
        /// </summary>
        private void chkPOVICDUseAND_CheckedChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        private void chkPOVSNOMEDUseAND_CheckedChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Runs on both check and uncheck; only the checked branch changes controls, but dirty is
        /// raised either way.
        /// </summary>
        private void radPOVByDate_CheckedChanged(object sender, EventArgs e)
        {
            if (radPOVByDate.Checked == true)
            {
                cboPOVTimeframe.Enabled = false;
                udtPOVDateFrom.Enabled = true;
                lblPOVDateTo.Enabled = true;
                udtPOVDateTo.Enabled = true;

                // Resetting values to force revalidation of the form
                cboPOVTimeframe.SelectedIndex = -1;

                // Setting SelectedIndex to -1 above also runs the timeframe handler, which
                // disables pnlPOV; the panel reopens when a date Leave handler finds a date.
                pnlPOV.Enabled = false;
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Selecting By ICD empties the ICD selection as well as the other modes, so the mode
        /// starts fresh. Resetting the taxonomy and subset combos to -1 runs their handlers, which
        /// clear their item tables.
        /// </summary>
        private void radPOVByICD_CheckedChanged(object sender, EventArgs e)
        {
            if (radPOVByICD.Checked)
            {
                // Enable ICD inputs
                ubtnEditPOVICDs.Enabled = true;
                lstSelectedPOVICDs.Enabled = true;
                lstSelectedPOVICDs.ClearSelected();
                if (_tableCache.Contains("SelectedPOVICDs"))
                {
                    // Clears rows of the shared table; the list bound to its DefaultView empties
                    // with it.
                    _tableCache["SelectedPOVICDs"].Rows.Clear();
                }

                // Disable taxonomy inputs
                if (cboPOVTaxonomies.SelectedIndex != -1)
                {
                    cboPOVTaxonomies.SelectedIndex = -1;
                }
                cboPOVTaxonomies.Enabled = false;
                lblPOVSelectedTaxonomy.Enabled = false;
                lstPOVTaxonomySelectionItems.Enabled = false;

                if (_tableCache.Contains("POV_Tax_Items"))
                {
                    _tableCache["POV_Tax_Items"].Clear();
                }
                
                // Disable snomed inputs
                ubtnEditPOVSNOMEDs.Enabled = false;
                lstSelectedPOVSNOMEDs.Enabled = false;
                lstSelectedPOVSNOMEDs.ClearSelected();
                if (_tableCache.Contains("SelectedPOVSNOMEDs"))
                {
                    _tableCache["SelectedPOVSNOMEDs"].Rows.Clear();
                }
                chkPOVSNOMEDUseAND.Enabled = false;
                if (cboPOVSubsets.SelectedIndex != -1)
                {
                    cboPOVSubsets.SelectedIndex = -1;
                }
                cboPOVSubsets.Enabled = false;
                lblPOVSubsetSelectionIncludes.Enabled = false;
                lstPOVSubsetSelectionItems.Enabled = false;
                if (_tableCache.Contains("POV_Subset_Items"))
                {
                    _tableCache["POV_Subset_Items"].Clear();
                }
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Mirror of the ICD handler with SNOMED as the active mode: SNOMED inputs are enabled and
        /// emptied, while ICD, taxonomy and subset inputs are cleared and disabled.
        /// </summary>
        private void radPOVBySNOMED_CheckedChanged(object sender, EventArgs e)
        {
            if (radPOVBySNOMED.Checked)
            {
                // Enable snomed inputs
                ubtnEditPOVSNOMEDs.Enabled = true;
                lstSelectedPOVSNOMEDs.Enabled = true;
                lstSelectedPOVSNOMEDs.ClearSelected();
                if (_tableCache.Contains("SelectedPOVSNOMEDs"))
                {
                    _tableCache["SelectedPOVSNOMEDs"].Rows.Clear();
                }

                // Disable Subset inputs
                if (cboPOVSubsets.SelectedIndex != -1)
                {
                    cboPOVSubsets.SelectedIndex = -1;
                }
                cboPOVSubsets.Enabled = false;
                lblPOVSubsetSelectionIncludes.Enabled = false;
                lstPOVSubsetSelectionItems.Enabled = false;
                if (_tableCache.Contains("POV_Subset_Items"))
                {
                    _tableCache["POV_Subset_Items"].Rows.Clear();
                }

                // Disable ICD inputs
                ubtnEditPOVICDs.Enabled = false;
                lstSelectedPOVICDs.Enabled = false;
                lstSelectedPOVICDs.ClearSelected();
                if (_tableCache.Contains("SelectedPOVICDs"))
                {
                    _tableCache["SelectedPOVICDs"].Rows.Clear();
                }
                chkPOVICDUseAND.Enabled = false;

                // Disable taxonomy inputs
                if (cboPOVTaxonomies.SelectedIndex != -1)
                {
                    cboPOVTaxonomies.SelectedIndex = -1;
                }
                cboPOVTaxonomies.Enabled = false;
                lblPOVSelectedTaxonomy.Enabled = false;
                lstPOVTaxonomySelectionItems.Enabled = false;
                if (_tableCache.Contains("POV_Tax_Items"))
                {
                    _tableCache["POV_Tax_Items"].Clear();
                }
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Enables the subset inputs, builds the subset combo on first use, and disables and
        /// empties the SNOMED and ICD lists along with their AND boxes.
        /// </summary>
        private void radPOVBySubset_CheckedChanged(object sender, EventArgs e)
        {
            if (radPOVBySubset.Checked)
            {
                // Enable subset inputs
                cboPOVSubsets.Enabled = true;
                lblPOVSubsetSelectionIncludes.Enabled = true;
                lstPOVSubsetSelectionItems.Enabled = true;

                // Disable taxonomy inputs
                cboPOVTaxonomies.Enabled = false;
                if (cboPOVTaxonomies.SelectedIndex != -1)
                {
                    // A reset to -1 runs the taxonomy handler, which clears POV_Tax_Items.
                    cboPOVTaxonomies.SelectedIndex = -1;
                }
                lblPOVSelectedTaxonomy.Enabled = false;
                lstPOVTaxonomySelectionItems.Enabled = false;

                // Load up the subset inputs if required
                if (cboPOVSubsets.DataSource == null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        string tableKey = "SNOMEDSubsets";
                        if (_tableCache.Contains(tableKey) == false)
                        {
                            // Both added columns are filled once, when the table first enters the
                            // cache; later calls reuse it unchanged.
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableKey, false).Copy());
                            _tableCache[tableKey].DefaultView.Sort = "SUBSET";
                            _tableCache[tableKey].Columns.Add("TOTAL ITEMS");
                            _tableCache[tableKey].Columns.Add("DISPLAY_NAME");
                            _tableCache[tableKey].AcceptChanges();

                            foreach (DataRow row in _tableCache[tableKey].Rows)
                            {
                                // DISPLAY_NAME concatenates SUBSET and NUM_ITEMS with no
                                // separator.
                                row["DISPLAY_NAME"] = row["SUBSET"].ToString() + row["NUM_ITEMS"].ToString();
                                string items = row["NUM_ITEMS"].ToString();
                                // Drops the first two characters and the last one before parsing;
                                // for an 8-character NUM_ITEMS, Substring(2, 5) keeps indexes 2 to
                                // 6. A non-numeric remainder makes Convert.ToInt64 throw.
                                long temp = Convert.ToInt64(items.Substring(2, (items.Length - 3)));
                                row["TOTAL ITEMS"] = temp;
                            }
                            _tableCache[tableKey].AcceptChanges();
                        }
                        // The combo binds to a copy with an extra row whose SUBSET is empty;
                        // sorting by SUBSET puts that row at index 0, which every check treats as
                        // no choice.
                        DataTable subsetTbl = _tableCache[tableKey].Copy();
                        DataRow newRow = subsetTbl.NewRow();
                        newRow["SUBSET"] = "";
                        subsetTbl.Rows.Add(newRow);
                        subsetTbl.DefaultView.Sort = "SUBSET";

                        cboPOVSubsets.DataSource = subsetTbl.DefaultView;
                        cboPOVSubsets.DisplayMember = "DISPLAY_NAME";
                        cboPOVSubsets.ValueMember = "SUBSET";
                        // Setting DataSource may already select index 0; if not, selecting it here
                        // runs the subset handler, which clears any cached subset items.
                        if (cboPOVSubsets.SelectedIndex == -1)
                        {
                            cboPOVSubsets.SelectedIndex = 0;
                        }

                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }

                // Disable SNOMED inputs
                ubtnEditPOVSNOMEDs.Enabled = false;
                lstSelectedPOVSNOMEDs.Enabled = false;
                lstSelectedPOVSNOMEDs.ClearSelected();
                if (_tableCache.Contains("SelectedPOVSNOMEDs"))
                {
                    _tableCache["SelectedPOVSNOMEDs"].Rows.Clear();
                }
                // Unchecked before being disabled, so the box does not stay checked while hidden
                // from the user.
                chkPOVSNOMEDUseAND.Checked = false;
                chkPOVSNOMEDUseAND.Enabled = false;

                // Disable ICD inputs
                ubtnEditPOVICDs.Enabled = false;
                lstSelectedPOVICDs.Enabled = false;
                lstSelectedPOVICDs.ClearSelected();
                if (_tableCache.Contains("SelectedPOVICDs"))
                {
                    _tableCache["SelectedPOVICDs"].Rows.Clear();
                }
                chkPOVICDUseAND.Checked = false;
                chkPOVICDUseAND.Enabled = false;
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Enables the taxonomy inputs, builds the taxonomy combo from the ProblemTaxonomies table
        /// on first use, and disables and empties the ICD, subset and SNOMED inputs.
        /// </summary>
        private void radPOVByTaxonomy_CheckedChanged(object sender, EventArgs e)
        {
            if (radPOVByTaxonomy.Checked)
            {
                // Enable taxonomy inputs
                cboPOVTaxonomies.Enabled = true;
                lblPOVSelectedTaxonomy.Enabled = true;
                lstPOVTaxonomySelectionItems.Enabled = true;
                if (_tableCache.Contains("POV_Tax_Items"))
                {
                    // Clears the previous taxonomy's items so the right-hand list is empty until a
                    // taxonomy is chosen.
                    _tableCache["POV_Tax_Items"].Clear();
                }

                // Load up the taxonomy inputs if required
                if (cboPOVTaxonomies.DataSource == null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        string tableKey = "ProblemTaxonomies";
                        if (_tableCache.Contains(tableKey) == false)
                        {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableKey, false).Copy());
                            _tableCache[tableKey].DefaultView.Sort = "TAXONOMY_NAME";
                        }

                        // The combo copy gets a blank row with TAXONOMY_IEN "0"; sorting by
                        // TAXONOMY_NAME puts it at index 0.
                        DataTable taxonomiesTbl = _tableCache[tableKey].Copy();
                        DataRow newRow = taxonomiesTbl.NewRow();
                        newRow["TAXONOMY_NAME"] = "";
                        newRow["TAXONOMY_IEN"] = "0";
                        taxonomiesTbl.Rows.Add(newRow);
                        taxonomiesTbl.DefaultView.Sort = "TAXONOMY_NAME";

                        cboPOVTaxonomies.DataSource = taxonomiesTbl.DefaultView;
                        cboPOVTaxonomies.DisplayMember = "TAXONOMY_NAME";
                        cboPOVTaxonomies.ValueMember = "TAXONOMY_IEN";
                        if (cboPOVTaxonomies.SelectedIndex == -1)
                        {
                            // Selecting index 0 runs the taxonomy handler's blank-row branch,
                            // which empties POV_Tax_Items and marks dirty.
                            cboPOVTaxonomies.SelectedIndex = 0;
                        }
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }

                // Disable ICD inputs
                ubtnEditPOVICDs.Enabled = false;
                lstSelectedPOVICDs.Enabled = false;
                lstSelectedPOVICDs.ClearSelected();
                if (_tableCache.Contains("SelectedPOVICDs"))
                {
                    _tableCache["SelectedPOVICDs"].Rows.Clear();
                }
                chkPOVICDUseAND.Checked = false;
                chkPOVICDUseAND.Enabled = false;

                // Disable Subset inputs
                if (cboPOVSubsets.SelectedIndex != -1)
                {
                    // A reset to -1 runs the subset handler, which clears POV_Subset_Items.
                    cboPOVSubsets.SelectedIndex = -1;
                }
                cboPOVSubsets.Enabled = false;

                // Disable SNOMED inputs
                ubtnEditPOVSNOMEDs.Enabled = false;
                lstSelectedPOVSNOMEDs.Enabled = false;
                lstSelectedPOVSNOMEDs.ClearSelected();
                if (_tableCache.Contains("SelectedPOVSNOMEDs"))
                {
                    _tableCache["SelectedPOVSNOMEDs"].Rows.Clear();
                }
                chkPOVSNOMEDUseAND.Checked = false;
                chkPOVSNOMEDUseAND.Enabled = false;
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Assigns an empty string to both date editors and disables pnlPOV until a timeframe above
        /// index 0 is picked in cboPOVTimeframe.
        /// </summary>
        private void radPOVByTimeframe_CheckedChanged(object sender, EventArgs e)
        {
            if (radPOVByTimeframe.Checked == true)
            {
                cboPOVTimeframe.Enabled = true;
                udtPOVDateFrom.Enabled = false;
                lblPOVDateTo.Enabled = false;
                udtPOVDateTo.Enabled = false;
                udtPOVDateFrom.Value = "";
                udtPOVDateTo.Value = "";
                pnlPOV.Enabled = false;
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Passes the IENs now listed to a DValAddRemove dialog. On OK, SelectedPOVICDs is rebuilt
        /// by looking up each IEN the dialog returns in the cached POVICDs table.
        /// </summary>
        private void ubtnEditPOVICDs_Click(object sender, EventArgs e)
        {
            string tableName = "";
            tableName = "POVICDs";
            // An empty list gives a zero-length array, and the dialog opens with nothing
            // preselected.
            string[] stringArray = new string[lstSelectedPOVICDs.Items.Count];
            for (int i = 0; i < lstSelectedPOVICDs.Items.Count; i++)
            {
                DataRow selDR = ((DataRowView)lstSelectedPOVICDs.Items[i]).Row;
                stringArray[i] = selDR["IEN"].ToString();
            }

            DValAddRemove AddRem = new DValAddRemove(tableName, stringArray);
            try
            {
                if (AddRem.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    if (_tableCache.Contains(tableName) == false)
                    {
                        // POVICDs may not be cached yet if no saved ICD filter was loaded; it is
                        // fetched only after the user confirms.
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableName, false).Copy());
                    }

                    if (_tableCache.Contains("SelectedPOVICDs") == false)
                    {
                        DataTable dt = _tableCache[tableName].Clone();
                        dt.TableName = "SelectedPOVICDs";
                        _tableCache.Add(dt);
                    }

                    _tableCache["SelectedPOVICDs"].Rows.Clear();
                    // GetUpperBound(0) is Length - 1, so an empty SelectedArray runs the loop zero
                    // times and leaves the list empty.
                    for (int i = 0; i <= AddRem.SelectedArray.GetUpperBound(0); i++)
                    {
                        // Rows.Find needs a primary key on the cached table; IENs with no row are
                        // dropped.
                        DataRow sourceRow = _tableCache[tableName].Rows.Find(AddRem.SelectedArray[i].ToString());
                        if (sourceRow != null)
                            _tableCache["SelectedPOVICDs"].ImportRow(sourceRow);
                    }

                    ValueListBinding.Bind(lstSelectedPOVICDs, _tableCache["SelectedPOVICDs"].DefaultView);
                    lstSelectedPOVICDs.DisplayMember = "Column1";
                    lstSelectedPOVICDs.ValueMember = "IEN";
                    lstSelectedPOVICDs.Visible = true;
                    panelIsDefDirty(sender, e, true);
                    // AND is enabled at two or more codes and disabled otherwise, e.g. 2 enables
                    // it and 1 or 0 disables it; UpdateFilters2 ignores a checked box while it is
                    // disabled.
                    if (lstSelectedPOVICDs.Items.Count > 1)
                        chkPOVICDUseAND.Enabled = true;
                    else
                        chkPOVICDUseAND.Enabled = false;
                }
            }
            finally
            {
                // The dialog is disposed whether or not the user confirmed.
                if (AddRem != null)
                {
                    ((IDisposable)AddRem).Dispose();
                }

            }
        }

        /// <summary>
        /// Same flow as the ICD Edit button, using the POVSNOMEDs lookup, SelectedPOVSNOMEDs and
        /// the SNOMED AND box.
        /// </summary>
        private void ubtnEditPOVSNOMEDs_Click(object sender, EventArgs e)
        {
            string tableName = "";
            tableName = "POVSNOMEDs";
            string[] stringArray = new string[lstSelectedPOVSNOMEDs.Items.Count];
            for (int i = 0; i < lstSelectedPOVSNOMEDs.Items.Count; i++)
            {
                DataRow selDR = ((DataRowView)lstSelectedPOVSNOMEDs.Items[i]).Row;
                stringArray[i] = selDR["IEN"].ToString();
            }

            DValAddRemove AddRem = new DValAddRemove(tableName, stringArray);
            try
            {
                if (AddRem.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    if (_tableCache.Contains(tableName) == false)
                    {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableName, false).Copy());
                    }

                    if (_tableCache.Contains("SelectedPOVSNOMEDs") == false)
                    {
                        DataTable dt = _tableCache[tableName].Clone();
                        dt.TableName = "SelectedPOVSNOMEDs";
                        _tableCache.Add(dt);
                    }

                    _tableCache["SelectedPOVSNOMEDs"].Rows.Clear();
                    for (int i = 0; i <= AddRem.SelectedArray.GetUpperBound(0); i++)
                    {
                        DataRow sourceRow = _tableCache[tableName].Rows.Find(AddRem.SelectedArray[i].ToString());
                        if (sourceRow != null)
                            _tableCache["SelectedPOVSNOMEDs"].ImportRow(sourceRow);
                    }

                    ValueListBinding.Bind(lstSelectedPOVSNOMEDs, _tableCache["SelectedPOVSNOMEDs"].DefaultView);
                    lstSelectedPOVSNOMEDs.DisplayMember = "Column1";
                    lstSelectedPOVSNOMEDs.ValueMember = "IEN";
                    lstSelectedPOVSNOMEDs.Visible = true;
                    panelIsDefDirty(sender, e, true);
                    if (lstSelectedPOVSNOMEDs.Items.Count > 1)
                        chkPOVSNOMEDUseAND.Enabled = true;
                    else
                        chkPOVSNOMEDUseAND.Enabled = false;
                }
            }
            finally
            {
                if (AddRem != null)
                {
                    ((IDisposable)AddRem).Dispose();
                }
            }
        }

        /// <summary>
        /// Settles the range when focus leaves the start editor. A lone start is copied to the end,
        /// an end after today is reset to today, an end before the start is set to the start, and a
        /// lone end is copied to the start.
        /// </summary>
        private void udtPOVDateFrom_Leave(object sender, EventArgs e)
        {
            if (udtPOVDateFrom.Value != null) //start date has a valid value
            {
                if (udtPOVDateTo.Value == null) //end date is null
                {
                    System.Convert.ToDateTime(udtPOVDateTo.Value);
                    udtPOVDateTo.Value = udtPOVDateFrom.Value;
                }
                else //end date has a value
                {
                    DateTime dtNow = System.Convert.ToDateTime(udtPOVDateTo.Value);
                    // The future check runs first; when it resets the end to today, the end is not
                    // compared to the start in the same pass.
                    if (dtNow > DateTime.Today)
                    {
                        MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        udtPOVDateTo.Value = System.Convert.ToDateTime(DateTime.Today);
                    }
                    else
                    {
                        DateTime dtStart = System.Convert.ToDateTime(udtPOVDateFrom.Value);
                        // Worked example: start 10 days ago and end 12 days ago gives a warning,
                        // and the end becomes the start, so the range is one day.
                        if (dtNow < dtStart)
                        {
                            MessageBox.Show(this, "The end date cannot be before the start date.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            udtPOVDateTo.Value = udtPOVDateFrom.Value;
                        }
                    }
                }
                // Any start date enables pnlPOV, opening the POV choices.
                pnlPOV.Enabled = true;
            }
            else if (udtPOVDateTo.Value != null) //start date invalid (null?), end date is not null
            {
                DateTime dtNow = System.Convert.ToDateTime(udtPOVDateTo.Value);
                if (dtNow > DateTime.Today)
                {
                    MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    udtPOVDateTo.Value = System.Convert.ToDateTime(DateTime.Today);
                }
                // The start is copied from the end after any reset to today, so both editors hold
                // the same day.
                udtPOVDateFrom.Value = udtPOVDateTo.Value;
                pnlPOV.Enabled = true;
            }
            else //start and end date are invalid, the (if) failed
            {
                // With neither date set, pnlPOV closes and the errors on the SNOMED list and the
                // taxonomy combo are cleared.
                pnlPOV.Enabled = false;
                _host.SetError(lstSelectedPOVSNOMEDs, string.Empty);
                _host.SetError(cboPOVTaxonomies, string.Empty);
            }

        }

        private void udtPOVDateFrom_ValueChanged(object sender, EventArgs e)
        {
            if (udtPOVDateFrom.Value == null)
            {
                udtPOVDateFrom.Value = null;
            }
            // Every start-date change marks the definition dirty, including values set by the
            // Leave handlers.
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Same range rules as udtPOVDateFrom_Leave, run when focus leaves the end editor, so
        /// leaving either editor settles the pair.
        /// </summary>
        private void udtPOVDateTo_Leave(object sender, EventArgs e)
        {
            if (udtPOVDateFrom.Value != null) //start date has a valid value
            {
                if (udtPOVDateTo.Value == null) //end date is null
                {
                    System.Convert.ToDateTime(udtPOVDateTo.Value);
                    udtPOVDateTo.Value = udtPOVDateFrom.Value;
                }
                else //end date has a value
                {
                    DateTime dtNow = System.Convert.ToDateTime(udtPOVDateTo.Value);
                    if (dtNow > DateTime.Today)
                    {
                        MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        udtPOVDateTo.Value = System.Convert.ToDateTime(DateTime.Today);
                    }
                    else
                    {
                        DateTime dtStart = System.Convert.ToDateTime(udtPOVDateFrom.Value);
                        if (dtNow < dtStart)
                        {
                            MessageBox.Show(this, "The end date cannot be before the start date.", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            udtPOVDateTo.Value = udtPOVDateFrom.Value;
                        }
                    }
                }
                pnlPOV.Enabled = true;
            }
            else if (udtPOVDateTo.Value != null) //start date invalid (null?), end date is not null
            {
                DateTime dtNow = System.Convert.ToDateTime(udtPOVDateTo.Value);
                if (dtNow > DateTime.Today)
                {
                    MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    udtPOVDateTo.Value = System.Convert.ToDateTime(DateTime.Today);
                }
                udtPOVDateFrom.Value = udtPOVDateTo.Value;
                pnlPOV.Enabled = true;
            }
            else //start and end date are invalid
            {
                pnlPOV.Enabled = false;
                _host.SetError(lstSelectedPOVSNOMEDs, string.Empty);
                _host.SetError(cboPOVTaxonomies, string.Empty);
            }
        }

        private void udtPOVDateTo_ValueChanged(object sender, EventArgs e)
        {
            // End-date changes, including resets made by the Leave handlers, mark the definition
            // dirty.
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// components is disposed only when disposing is true and it is non-null; base.Dispose
        /// always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: pnlPOV starts disabled, and By Date and By ICD start checked. Both
        /// Checked values are set before the CheckedChanged handlers are attached, so no handler
        /// runs during construction. Adding pnlPOV before ugbPOVRange, with both docked Top, places
        /// the range group above the POV panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlPOV = new System.Windows.Forms.Panel();
            this.lstPOVSubsetSelectionItems = new System.Windows.Forms.ListBox();
            this.lblPOVSubsetSelectionIncludes = new System.Windows.Forms.Label();
            this.radPOVByICD = new System.Windows.Forms.RadioButton();
            this.chkPOVICDUseAND = new System.Windows.Forms.CheckBox();
            this.ubtnEditPOVICDs = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedPOVICDs = new System.Windows.Forms.ListBox();
            this.cboPOVSubsets = new System.Windows.Forms.ComboBox();
            this.radPOVBySubset = new System.Windows.Forms.RadioButton();
            this.lstPOVTaxonomySelectionItems = new System.Windows.Forms.ListBox();
            this.lblPOVSelectedTaxonomy = new System.Windows.Forms.Label();
            this.cboPOVTaxonomies = new System.Windows.Forms.ComboBox();
            this.radPOVByTaxonomy = new System.Windows.Forms.RadioButton();
            this.radPOVBySNOMED = new System.Windows.Forms.RadioButton();
            this.chkPOVSNOMEDUseAND = new System.Windows.Forms.CheckBox();
            this.ubtnEditPOVSNOMEDs = new Infragistics.Win.Misc.UltraButton();
            this.lstSelectedPOVSNOMEDs = new System.Windows.Forms.ListBox();
            this.ugbPOVRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.udtPOVDateTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udtPOVDateFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cboPOVTimeframe = new System.Windows.Forms.ComboBox();
            this.radPOVByTimeframe = new System.Windows.Forms.RadioButton();
            this.radPOVByDate = new System.Windows.Forms.RadioButton();
            this.lblPOVDateTo = new System.Windows.Forms.Label();
            this.pnlPOV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPOVRange)).BeginInit();
            this.ugbPOVRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtPOVDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPOVDateFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPOV
            // 
            this.pnlPOV.Controls.Add(this.lstPOVSubsetSelectionItems);
            this.pnlPOV.Controls.Add(this.lblPOVSubsetSelectionIncludes);
            this.pnlPOV.Controls.Add(this.radPOVByICD);
            this.pnlPOV.Controls.Add(this.chkPOVICDUseAND);
            this.pnlPOV.Controls.Add(this.ubtnEditPOVICDs);
            this.pnlPOV.Controls.Add(this.lstSelectedPOVICDs);
            this.pnlPOV.Controls.Add(this.cboPOVSubsets);
            this.pnlPOV.Controls.Add(this.radPOVBySubset);
            this.pnlPOV.Controls.Add(this.lstPOVTaxonomySelectionItems);
            this.pnlPOV.Controls.Add(this.lblPOVSelectedTaxonomy);
            this.pnlPOV.Controls.Add(this.cboPOVTaxonomies);
            this.pnlPOV.Controls.Add(this.radPOVByTaxonomy);
            this.pnlPOV.Controls.Add(this.radPOVBySNOMED);
            this.pnlPOV.Controls.Add(this.chkPOVSNOMEDUseAND);
            this.pnlPOV.Controls.Add(this.ubtnEditPOVSNOMEDs);
            this.pnlPOV.Controls.Add(this.lstSelectedPOVSNOMEDs);
            this.pnlPOV.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPOV.Enabled = false;
            this.pnlPOV.Location = new System.Drawing.Point(0, 60);
            this.pnlPOV.Name = "pnlPOV";
            this.pnlPOV.Size = new System.Drawing.Size(772, 317);
            this.pnlPOV.TabIndex = 2;
            // 
            // lstPOVSubsetSelectionItems
            // 
            this.lstPOVSubsetSelectionItems.BackColor = System.Drawing.SystemColors.Window;
            this.lstPOVSubsetSelectionItems.Enabled = false;
            this.lstPOVSubsetSelectionItems.Location = new System.Drawing.Point(444, 179);
            this.lstPOVSubsetSelectionItems.Name = "lstPOVSubsetSelectionItems";
            this.lstPOVSubsetSelectionItems.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstPOVSubsetSelectionItems.Size = new System.Drawing.Size(306, 95);
            this.lstPOVSubsetSelectionItems.TabIndex = 128;
            // 
            // lblPOVSubsetSelectionIncludes
            // 
            this.lblPOVSubsetSelectionIncludes.AutoSize = true;
            this.lblPOVSubsetSelectionIncludes.Enabled = false;
            this.lblPOVSubsetSelectionIncludes.Location = new System.Drawing.Point(441, 150);
            this.lblPOVSubsetSelectionIncludes.Name = "lblPOVSubsetSelectionIncludes";
            this.lblPOVSubsetSelectionIncludes.Size = new System.Drawing.Size(133, 13);
            this.lblPOVSubsetSelectionIncludes.TabIndex = 127;
            this.lblPOVSubsetSelectionIncludes.Text = "Subset Selection Includes:";
            // 
            // radPOVByICD
            // 
            this.radPOVByICD.AutoSize = true;
            this.radPOVByICD.Checked = true;
            this.radPOVByICD.Location = new System.Drawing.Point(16, 40);
            this.radPOVByICD.Name = "radPOVByICD";
            this.radPOVByICD.Size = new System.Drawing.Size(58, 17);
            this.radPOVByICD.TabIndex = 121;
            this.radPOVByICD.TabStop = true;
            this.radPOVByICD.Text = "By ICD";
            this.radPOVByICD.CheckedChanged += new System.EventHandler(this.radPOVByICD_CheckedChanged);
            // 
            // chkPOVICDUseAND
            // 
            this.chkPOVICDUseAND.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPOVICDUseAND.Enabled = false;
            this.chkPOVICDUseAND.Location = new System.Drawing.Point(83, 92);
            this.chkPOVICDUseAND.Name = "chkPOVICDUseAND";
            this.chkPOVICDUseAND.Size = new System.Drawing.Size(56, 32);
            this.chkPOVICDUseAND.TabIndex = 123;
            this.chkPOVICDUseAND.Text = "Use AND?";
            this.chkPOVICDUseAND.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkPOVICDUseAND.UseVisualStyleBackColor = true;
            this.chkPOVICDUseAND.CheckedChanged += new System.EventHandler(this.chkPOVICDUseAND_CheckedChanged);
            // 
            // ubtnEditPOVICDs
            // 
            this.ubtnEditPOVICDs.Location = new System.Drawing.Point(84, 63);
            this.ubtnEditPOVICDs.Name = "ubtnEditPOVICDs";
            this.ubtnEditPOVICDs.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditPOVICDs.TabIndex = 122;
            this.ubtnEditPOVICDs.Text = "Edit";
            this.ubtnEditPOVICDs.Click += new System.EventHandler(this.ubtnEditPOVICDs_Click);
            // 
            // lstSelectedPOVICDs
            // 
            this.lstSelectedPOVICDs.Location = new System.Drawing.Point(148, 44);
            this.lstSelectedPOVICDs.Name = "lstSelectedPOVICDs";
            this.lstSelectedPOVICDs.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedPOVICDs.Size = new System.Drawing.Size(267, 82);
            this.lstSelectedPOVICDs.TabIndex = 124;
            this.lstSelectedPOVICDs.TabStop = false;
            // 
            // cboPOVSubsets
            // 
            this.cboPOVSubsets.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboPOVSubsets.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPOVSubsets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOVSubsets.Enabled = false;
            this.cboPOVSubsets.Location = new System.Drawing.Point(148, 148);
            this.cboPOVSubsets.Name = "cboPOVSubsets";
            this.cboPOVSubsets.Size = new System.Drawing.Size(267, 21);
            this.cboPOVSubsets.TabIndex = 126;
            this.cboPOVSubsets.Tag = "";
            this.cboPOVSubsets.SelectedIndexChanged += new System.EventHandler(this.cboPOVSubsets_SelectedIndexChanged);
            // 
            // radPOVBySubset
            // 
            this.radPOVBySubset.AutoSize = true;
            this.radPOVBySubset.Location = new System.Drawing.Point(16, 148);
            this.radPOVBySubset.Name = "radPOVBySubset";
            this.radPOVBySubset.Size = new System.Drawing.Size(123, 17);
            this.radPOVBySubset.TabIndex = 125;
            this.radPOVBySubset.Text = "By SNOMED Subset";
            this.radPOVBySubset.CheckedChanged += new System.EventHandler(this.radPOVBySubset_CheckedChanged);
            // 
            // lstPOVTaxonomySelectionItems
            // 
            this.lstPOVTaxonomySelectionItems.BackColor = System.Drawing.SystemColors.Window;
            this.lstPOVTaxonomySelectionItems.Enabled = false;
            this.lstPOVTaxonomySelectionItems.Location = new System.Drawing.Point(444, 40);
            this.lstPOVTaxonomySelectionItems.Name = "lstPOVTaxonomySelectionItems";
            this.lstPOVTaxonomySelectionItems.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstPOVTaxonomySelectionItems.Size = new System.Drawing.Size(306, 95);
            this.lstPOVTaxonomySelectionItems.TabIndex = 120;
            // 
            // lblPOVSelectedTaxonomy
            // 
            this.lblPOVSelectedTaxonomy.AutoSize = true;
            this.lblPOVSelectedTaxonomy.Enabled = false;
            this.lblPOVSelectedTaxonomy.Location = new System.Drawing.Point(441, 11);
            this.lblPOVSelectedTaxonomy.Name = "lblPOVSelectedTaxonomy";
            this.lblPOVSelectedTaxonomy.Size = new System.Drawing.Size(149, 13);
            this.lblPOVSelectedTaxonomy.TabIndex = 119;
            this.lblPOVSelectedTaxonomy.Text = "Taxonomy Selection Includes:";
            // 
            // cboPOVTaxonomies
            // 
            this.cboPOVTaxonomies.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboPOVTaxonomies.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPOVTaxonomies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOVTaxonomies.Enabled = false;
            this.cboPOVTaxonomies.Location = new System.Drawing.Point(148, 9);
            this.cboPOVTaxonomies.Name = "cboPOVTaxonomies";
            this.cboPOVTaxonomies.Size = new System.Drawing.Size(267, 21);
            this.cboPOVTaxonomies.TabIndex = 118;
            this.cboPOVTaxonomies.Tag = "";
            this.cboPOVTaxonomies.SelectedIndexChanged += new System.EventHandler(this.cboPOVTaxonomies_SelectedIndexChanged);
            // 
            // radPOVByTaxonomy
            // 
            this.radPOVByTaxonomy.AutoSize = true;
            this.radPOVByTaxonomy.Location = new System.Drawing.Point(16, 9);
            this.radPOVByTaxonomy.Name = "radPOVByTaxonomy";
            this.radPOVByTaxonomy.Size = new System.Drawing.Size(110, 17);
            this.radPOVByTaxonomy.TabIndex = 117;
            this.radPOVByTaxonomy.Text = "By ICD Taxonomy";
            this.radPOVByTaxonomy.CheckedChanged += new System.EventHandler(this.radPOVByTaxonomy_CheckedChanged);
            // 
            // radPOVBySNOMED
            // 
            this.radPOVBySNOMED.AutoSize = true;
            this.radPOVBySNOMED.Location = new System.Drawing.Point(16, 175);
            this.radPOVBySNOMED.Name = "radPOVBySNOMED";
            this.radPOVBySNOMED.Size = new System.Drawing.Size(87, 17);
            this.radPOVBySNOMED.TabIndex = 129;
            this.radPOVBySNOMED.Text = "By SNOMED";
            this.radPOVBySNOMED.CheckedChanged += new System.EventHandler(this.radPOVBySNOMED_CheckedChanged);
            // 
            // chkPOVSNOMEDUseAND
            // 
            this.chkPOVSNOMEDUseAND.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPOVSNOMEDUseAND.Enabled = false;
            this.chkPOVSNOMEDUseAND.Location = new System.Drawing.Point(83, 227);
            this.chkPOVSNOMEDUseAND.Name = "chkPOVSNOMEDUseAND";
            this.chkPOVSNOMEDUseAND.Size = new System.Drawing.Size(56, 32);
            this.chkPOVSNOMEDUseAND.TabIndex = 131;
            this.chkPOVSNOMEDUseAND.Text = "Use AND?";
            this.chkPOVSNOMEDUseAND.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkPOVSNOMEDUseAND.UseVisualStyleBackColor = true;
            this.chkPOVSNOMEDUseAND.CheckedChanged += new System.EventHandler(this.chkPOVSNOMEDUseAND_CheckedChanged);
            // 
            // ubtnEditPOVSNOMEDs
            // 
            this.ubtnEditPOVSNOMEDs.Enabled = false;
            this.ubtnEditPOVSNOMEDs.Location = new System.Drawing.Point(84, 198);
            this.ubtnEditPOVSNOMEDs.Name = "ubtnEditPOVSNOMEDs";
            this.ubtnEditPOVSNOMEDs.Size = new System.Drawing.Size(55, 23);
            this.ubtnEditPOVSNOMEDs.TabIndex = 130;
            this.ubtnEditPOVSNOMEDs.Text = "Edit";
            this.ubtnEditPOVSNOMEDs.Click += new System.EventHandler(this.ubtnEditPOVSNOMEDs_Click);
            // 
            // lstSelectedPOVSNOMEDs
            // 
            this.lstSelectedPOVSNOMEDs.Enabled = false;
            this.lstSelectedPOVSNOMEDs.Location = new System.Drawing.Point(148, 179);
            this.lstSelectedPOVSNOMEDs.Name = "lstSelectedPOVSNOMEDs";
            this.lstSelectedPOVSNOMEDs.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSelectedPOVSNOMEDs.Size = new System.Drawing.Size(267, 82);
            this.lstSelectedPOVSNOMEDs.TabIndex = 132;
            this.lstSelectedPOVSNOMEDs.TabStop = false;
            // 
            // ugbPOVRange
            // 
            this.ugbPOVRange.Controls.Add(this.udtPOVDateTo);
            this.ugbPOVRange.Controls.Add(this.udtPOVDateFrom);
            this.ugbPOVRange.Controls.Add(this.cboPOVTimeframe);
            this.ugbPOVRange.Controls.Add(this.radPOVByTimeframe);
            this.ugbPOVRange.Controls.Add(this.radPOVByDate);
            this.ugbPOVRange.Controls.Add(this.lblPOVDateTo);
            this.ugbPOVRange.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbPOVRange.Location = new System.Drawing.Point(0, 0);
            this.ugbPOVRange.Name = "ugbPOVRange";
            this.ugbPOVRange.Size = new System.Drawing.Size(772, 60);
            this.ugbPOVRange.TabIndex = 1;
            this.ugbPOVRange.Text = "Range";
            // 
            // udtPOVDateTo
            // 
            this.udtPOVDateTo.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtPOVDateTo.Location = new System.Drawing.Point(209, 18);
            this.udtPOVDateTo.Name = "udtPOVDateTo";
            this.udtPOVDateTo.NullText = "(none)";
            this.udtPOVDateTo.Size = new System.Drawing.Size(88, 21);
            this.udtPOVDateTo.TabIndex = 3;
            this.udtPOVDateTo.Value = null;
            this.udtPOVDateTo.ValueChanged += new System.EventHandler(this.udtPOVDateTo_ValueChanged);
            this.udtPOVDateTo.Leave += new System.EventHandler(this.udtPOVDateTo_Leave);
            // 
            // udtPOVDateFrom
            // 
            this.udtPOVDateFrom.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udtPOVDateFrom.Location = new System.Drawing.Point(85, 18);
            this.udtPOVDateFrom.Name = "udtPOVDateFrom";
            this.udtPOVDateFrom.NullText = "(none)";
            this.udtPOVDateFrom.Size = new System.Drawing.Size(88, 21);
            this.udtPOVDateFrom.TabIndex = 1;
            this.udtPOVDateFrom.Value = null;
            this.udtPOVDateFrom.ValueChanged += new System.EventHandler(this.udtPOVDateFrom_ValueChanged);
            this.udtPOVDateFrom.Leave += new System.EventHandler(this.udtPOVDateFrom_Leave);
            // 
            // cboPOVTimeframe
            // 
            this.cboPOVTimeframe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboPOVTimeframe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPOVTimeframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPOVTimeframe.Enabled = false;
            this.cboPOVTimeframe.Location = new System.Drawing.Point(412, 19);
            this.cboPOVTimeframe.Name = "cboPOVTimeframe";
            this.cboPOVTimeframe.Size = new System.Drawing.Size(133, 21);
            this.cboPOVTimeframe.TabIndex = 5;
            this.cboPOVTimeframe.Tag = "VTMFRAME";
            this.cboPOVTimeframe.DropDown += new System.EventHandler(this.cboPOVTimeframe_DropDown);
            this.cboPOVTimeframe.SelectedIndexChanged += new System.EventHandler(this.cboPOVTimeframe_SelectedIndexChanged);
            // 
            // radPOVByTimeframe
            // 
            this.radPOVByTimeframe.AutoSize = true;
            this.radPOVByTimeframe.Location = new System.Drawing.Point(317, 20);
            this.radPOVByTimeframe.Name = "radPOVByTimeframe";
            this.radPOVByTimeframe.Size = new System.Drawing.Size(89, 17);
            this.radPOVByTimeframe.TabIndex = 4;
            this.radPOVByTimeframe.Text = "By Timeframe";
            this.radPOVByTimeframe.CheckedChanged += new System.EventHandler(this.radPOVByTimeframe_CheckedChanged);
            // 
            // radPOVByDate
            // 
            this.radPOVByDate.AutoSize = true;
            this.radPOVByDate.Checked = true;
            this.radPOVByDate.Location = new System.Drawing.Point(16, 20);
            this.radPOVByDate.Name = "radPOVByDate";
            this.radPOVByDate.Size = new System.Drawing.Size(63, 17);
            this.radPOVByDate.TabIndex = 0;
            this.radPOVByDate.TabStop = true;
            this.radPOVByDate.Text = "By Date";
            this.radPOVByDate.CheckedChanged += new System.EventHandler(this.radPOVByDate_CheckedChanged);
            // 
            // lblPOVDateTo
            // 
            this.lblPOVDateTo.Location = new System.Drawing.Point(187, 22);
            this.lblPOVDateTo.Name = "lblPOVDateTo";
            this.lblPOVDateTo.Size = new System.Drawing.Size(16, 16);
            this.lblPOVDateTo.TabIndex = 2;
            this.lblPOVDateTo.Text = "to";
            // 
            // FilterPOV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlPOV);
            this.Controls.Add(this.ugbPOVRange);
            this.Name = "FilterPOV";
            this.Size = new System.Drawing.Size(772, 381);
            this.pnlPOV.ResumeLayout(false);
            this.pnlPOV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPOVRange)).EndInit();
            this.ugbPOVRange.ResumeLayout(false);
            this.ugbPOVRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtPOVDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udtPOVDateFrom)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container that Dispose releases when it is non-null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Subset combo bound to a copy of SNOMEDSubsets plus a blank row at index 0; shows
        /// DISPLAY_NAME with SUBSET as the value.
        /// </summary>
        private ComboBox cboPOVSubsets;
        /// <summary>
        /// Taxonomy combo bound to a copy of ProblemTaxonomies plus a blank row at index 0 whose
        /// TAXONOMY_IEN is "0".
        /// </summary>
        private ComboBox cboPOVTaxonomies;
        /// <summary>
        /// Timeframe combo bound to a copy of POVRanges; shows Column1, which is also the text
        /// saved in PVRANGE.
        /// </summary>
        private ComboBox cboPOVTimeframe;
        /// <summary>
        /// Enabled only with two or more ICDs selected; its checked state becomes PVOP "&amp;".
        /// </summary>
        private CheckBox chkPOVICDUseAND;
        /// <summary>
        /// Enabled only with two or more SNOMEDs selected; its checked state becomes PVOP "&amp;".
        /// </summary>
        private CheckBox chkPOVSNOMEDUseAND;
        private Label lblPOVDateTo;
        private Label lblPOVSelectedTaxonomy;
        private Label lblPOVSubsetSelectionIncludes;
        /// <summary>
        /// Read-only list (SelectionMode None) bound to POV_Subset_Items, showing NAME.
        /// </summary>
        private ListBox lstPOVSubsetSelectionItems;
        /// <summary>
        /// Read-only list bound to POV_Tax_Items, showing IVAL_DESC for the chosen taxonomy.
        /// </summary>
        private ListBox lstPOVTaxonomySelectionItems;
        /// <summary>
        /// Bound to SelectedPOVICDs; its IENs become the POV filter values.
        /// </summary>
        private ListBox lstSelectedPOVICDs;
        /// <summary>
        /// Bound to SelectedPOVSNOMEDs; its IENs become the POVS filter values.
        /// </summary>
        private ListBox lstSelectedPOVSNOMEDs;
        /// <summary>
        /// Holds the four POV modes; enabled only while a date or a timeframe above index 0 is set.
        /// </summary>
        private Panel pnlPOV;
        /// <summary>
        /// By Date and By Timeframe sit in ugbPOVRange and form one radio group, separate from the
        /// four mode buttons in pnlPOV.
        /// </summary>
        private RadioButton radPOVByDate;
        private RadioButton radPOVByICD;
        private RadioButton radPOVBySNOMED;
        private RadioButton radPOVBySubset;
        private RadioButton radPOVByTaxonomy;
        private RadioButton radPOVByTimeframe;
        private UltraButton ubtnEditPOVICDs;
        private UltraButton ubtnEditPOVSNOMEDs;
        /// <summary>
        /// The start and end editors show "(none)" when empty; a null Value means no bound and no
        /// PVFROM or PVTHRU filter is written.
        /// </summary>
        private UltraDateTimeEditor udtPOVDateFrom;
        private UltraDateTimeEditor udtPOVDateTo;
        private UltraGroupBox ugbPOVRange;

   }
}

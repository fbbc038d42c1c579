/*
 * Provides the CPT part of a panel definition: a date range or a named timeframe, then either a
 * chosen list of CPT entries or one CPT taxonomy, with an optional NOT flag. InitFilterValues2
 * reads saved PnlFilter entries (CFROM, CTHRU, CRANGE, CPT, CPTTX, CNOT) into the controls, and
 * UpdateFilters2 writes the controls back under the same names, so the two must stay in step.
 * Lookup tables are fetched lazily and kept in the base class's _tableCache by name. The
 * SelectedCPTs and CPT_Tax_Items tables are cleared and refilled in place so lists bound to them
 * follow. The selection panel stays disabled until a range is set, and the radio, date and combo
 * handlers enable, reset and clear controls and mark the definition dirty.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Data;

using GalvoZa.ClinicalInformationResourceNetwork;
using GalvoZa.ClinicalInformationResourceNetwork.PanelDef;

using GalvoZa.ClinicalInformationResourceNetwork.ControlLibrary;
#endregion

namespace GalvoZa.iCare.PanelDef
{
    public partial class FilterCPT : PanelDefFilterBase, IPanelDefFilter, IPccFilter, ITimeframeFiltersEnabled
    {
        #region  Constructor/Destructor Region
        /// <summary>
        /// Parameterless constructor; it builds the same controls but passes no host to the base
        /// class, whose _host the validation and event code use for SetError.
        /// </summary>
        public FilterCPT()
        {
            InitializeComponent();
            this.SetBackgroundForDesignOrRun(this);
        }

        /// <summary>
        /// Passes the host to the base class, which keeps it as _host; the handlers below set and
        /// clear error marks on lstSelectedCPTs and cboCPTTaxonomies through it.
        /// </summary>
        public FilterCPT(IPanelDefHost host)
            : base(host)
        {
            InitializeComponent();
            this.SetBackgroundForDesignOrRun(this);
        }
#endregion

        #region IPanelDefFilter Region
        #region FilterList property
        /// <summary>
        /// Returns the number of chosen CPT lines as text, adding the items in both lists, or
        /// "None" when the selection panel is disabled or both lists are empty. For example, three
        /// selected CPTs and an empty taxonomy list give "3"; the counter i only records whether a
        /// count was produced.
        /// </summary>
        public string GetFilterList()
        {
            int i = 0;
            string fList = string.Empty;
            if (this.pnlCPT.Enabled)
            {
                if (this.lstSelectedCPTs.Items.Count > 0 || this.lstCPTTaxItems.Items.Count > 0)
                {
                    i = i + 1;
                    fList = (this.lstSelectedCPTs.Items.Count + this.lstCPTTaxItems.Items.Count).ToString();
                }
            }
            if (i == 0)
            {
                fList = "None";
            }
            return fList;
        }
        #endregion FilterList property

        #region GetIndexedFiltersCount property
        /// <summary>
        /// Hides the base member and returns 0 or 1, one indexed filter when a range is set and its
        /// selection is complete. The range counts as set when both dates have values or a
        /// timeframe past index 0 is chosen, since &amp;&amp; binds before ||. With a range set, an
        /// empty name list or a blank taxonomy gets an error mark and returnValue turns false,
        /// while a complete selection clears that mark. With no range, returnValue stays true and
        /// nothing is checked.
        /// </summary>
        new public int GetIndexedFiltersCount(out bool returnValue)
        {
            returnValue = true;
            int returnInt = 0;

            if (this.udtCPTFromDate.Value != null && this.udtCPTToDate.Value != null ||
                this.cboCPTTimeframe.SelectedIndex > 0)
            {
                if (this.radCPTByName.Checked)
                {
                    if (lstSelectedCPTs.Items.Count > 0)
                    {
                        returnInt = returnInt + 1;
                        base._host.SetError(lstSelectedCPTs, string.Empty);
                    }
                    else
                    {
                        base._host.SetError(lstSelectedCPTs, "Please select at least one CPT.");
                        returnValue = false;
                    }
                }
                else
                {
                    if (cboCPTTaxonomies.SelectedIndex > 0)
                    {
                        returnInt = returnInt + 1;
                        base._host.SetError(cboCPTTaxonomies, string.Empty);
                    }
                    else
                    {
                        base._host.SetError(cboCPTTaxonomies, "Please select a CPT Taxonomy.");
                        returnValue = false;
                    }
                }
            }
            return returnInt;
        }
        #endregion GetIndexedFiltersCount property

        #region GetPccFilterListText
        /// <summary>
        /// Returns null when the panel is disabled or both lists are empty; otherwise "CPT" when
        /// either list holds exactly one item and "CPTs" in every other case, so a taxonomy listing
        /// four items with no named CPTs gives "CPTs".
        /// </summary>
        public string GetPccFilterListText()
        {
            if (this.pnlCPT.Enabled)
            {
                if (lstCPTTaxItems.Items.Count > 0 || lstSelectedCPTs.Items.Count > 0)
                        {
                            if (lstCPTTaxItems.Items.Count == 1 || lstSelectedCPTs.Items.Count == 1)
                            {
                                return "CPT";
                            }
                            else
                            {
                                return "CPTs";
                            }
                        }
            }
            return null;
        }
        #endregion GetPccFilterListText

        #region InitFilterValues
        /// <summary>
        /// Restores the controls from saved filters, handling each entry by its name in the order
        /// of the collection; names not listed in the switch are ignored.
        /// </summary>
        public void InitFilterValues2(PnlFilters filters)
        {
            System.Data.DataTable selTable = null;
            System.Data.DataRow foundRow = null;

            //make sure to set the control before coming back to the panel. Some event handlers depend
            //on the control being checked to perform their actions
            foreach (PnlFilter f in filters)
            {
                switch (f.FilterName)
                {
                    case "CFROM":
                        // Checking the radio runs radCPTByDate_CheckedChanged, which disables
                        // pnlCPT, so the panel is enabled only after the date is set.
                        this.radCPTByDate.Checked = true;
                        this.udtCPTFromDate.Value = Convert.ToDateTime(f.FilterValues[0]);
                        this.pnlCPT.Enabled = true;
                        break;
                    case "CTHRU":
                        this.radCPTByDate.Checked = true;
                        this.udtCPTToDate.Value = Convert.ToDateTime(f.FilterValues[0]);
                        this.pnlCPT.Enabled = true;
                        break;
                        
                    case "CRANGE":
                        // Checking this radio runs radCPTByTimeframe_CheckedChanged, which
                        // disables the date editors and pnlCPT before the combo is loaded and
                        // selected.
                        this.radCPTByTimeframe.Checked = true;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        
                        // Loads the range table into the cache once and sorts its view by Column1;
                        // the combo gets its own copy, so binding does not share the cached table.
                        if (!this._tableCache.Contains("CPTRanges"))
                        {
                            this._tableCache.Add(iCareUtilities.RPMSGetGlobalTable("CPTRanges", false).Copy());
                            this._tableCache["CPTRanges"].DefaultView.Sort = "Column1".ToString();
                        }
                        if (this.cboCPTTimeframe.DataSource == null)
                        {
                            System.Data.DataTable tempCPT = this._tableCache["CPTRanges"].Copy();
                            this.cboCPTTimeframe.DataSource = tempCPT.DefaultView;
                            this.cboCPTTimeframe.DisplayMember = "Column1".ToString();
                            this.cboCPTTimeframe.ValueMember = "IEN".ToString();
                        }
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                        // Selects the first item whose Column1 text equals the saved value, which
                        // is how UpdateFilters2 writes CRANGE; if nothing matches, no index is set
                        // here.
                        for (int i = 0; i < this.cboCPTTimeframe.Items.Count; i++)
                        {
                            if (((System.Data.DataRowView)this.cboCPTTimeframe.Items[i])["Column1"].ToString() ==
                                f.FilterValues[0])
                            {
                                this.cboCPTTimeframe.SelectedIndex = i;
                                break;
                            }
                        }
                        // Enabled here as well, since cboCPTTimeframe_SelectedIndexChanged only
                        // enables the panel for a selection past index 0.
                        this.pnlCPT.Enabled = true;
                        break;
                    case "CPT":
                        if (!this._tableCache.Contains("CPTs"))
                        {
                            this._tableCache.Add(iCareUtilities.RPMSGetGlobalTable("CPTs", false).Copy());
                        }
                        // SelectedCPTs is a schema-only clone of CPTs, created once; it is emptied
                        // and refilled rather than replaced, so a list already bound to its view
                        // follows the change.
                        if (!this._tableCache.Contains("SelectedCPTs"))
                        {
                            selTable = this._tableCache["CPTs"].Clone();
                            selTable.TableName = "SelectedCPTs";
                            this._tableCache.Add(selTable);
                        }
                        this._tableCache["SelectedCPTs"].Rows.Clear();
                        for (int i = 0; i < f.FilterValues.Count; i++)
                        {
                            // Rows.Find searches by the cached CPTs table's primary key; the saved
                            // values, written from the IEN column by UpdateFilters2, are looked up
                            // one by one and values with no row are skipped.
                            foundRow = this._tableCache["CPTs"].Rows.Find(f.FilterValues[i]);
                            if (foundRow != null)
                            {
                                this._tableCache["SelectedCPTs"].ImportRow(foundRow);
                            }
                        }
                        // This case leaves the radios alone and relies on By Name being the
                        // default checked option.
                        this.lstSelectedCPTs.DataSource = this._tableCache["SelectedCPTs"].DefaultView;
                        this.lstSelectedCPTs.DisplayMember = "Column1".ToString();
                        this.lstSelectedCPTs.ValueMember = "IEN".ToString();
                        break;
                    case "CPTTX":
                        // Checking the radio runs radCPTByTaxonomy_CheckedChanged, which loads
                        // cboCPTTaxonomies on first use; without that, the loop below would have
                        // no items to match.
                        this.radCPTByTaxonomy.Checked = true;
                        for (int i = 0; i < this.cboCPTTaxonomies.Items.Count; i++)
                        {
                            if (((System.Data.DataRowView)this.cboCPTTaxonomies.Items[i])["TAXONOMY_IEN"].ToString() ==
                                f.FilterValues[0])
                            {
                                // There is no break, so if several items share the IEN the last
                                // one stays selected; selecting fires
                                // cboCPTTaxonomies_SelectedIndexChanged, which loads that
                                // taxonomy's items.
                                this.cboCPTTaxonomies.SelectedIndex = i;
                            }
                        }
                        break;
                    case "CNOT":
                        // Only "Y" checks the box; any other value leaves it as it is.
                        if (f.FilterValues[0] == "Y")
                        {
                            chkCPTNOTOperator.Checked = true;
                        }
                        break;
                }
            }

        }
        #endregion InitFilterValues

        #region ITimeframeFiltersEnabled Region
        /// <summary>
        /// True only when timeframe mode is checked and enabled and an item past index 0 is chosen;
        /// index 0 counts as no timeframe, as elsewhere in this class.
        /// </summary>
        public Boolean TimeframeFiltersEnabled()
        {
            return this.radCPTByTimeframe.Checked && this.radCPTByTimeframe.Enabled && this.cboCPTTimeframe.SelectedIndex > 0;
        }
        #endregion ITimeframeFiltersEnabled Region

        #region UpdateFilters
        /// <summary>
        /// Appends this control's filters to the collection; each is added under its name and then
        /// fetched back through the name indexer to receive its values, using the names
        /// InitFilterValues2 reads.
        /// </summary>
        public void UpdateFilters2(PnlFilters filters)
        {
            PnlFilter clonedFilter;
            // Date mode writes CFROM and CTHRU independently, each only when its editor has a
            // value, formatted by FormatDTforRPC; otherwise a timeframe past index 0 is written as
            // its Column1 text.
            if (radCPTByDate.Checked)
            {
                if (udtCPTFromDate.Value != null)
                {
                    clonedFilter = new PnlFilter("CFROM");
                    filters.Add(clonedFilter);
                    filters["CFROM"].FilterValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtCPTFromDate.Value));
                }
                if (udtCPTToDate.Value != null)
                {
                    clonedFilter = new PnlFilter("CTHRU");
                    filters.Add(clonedFilter);
                    filters["CTHRU"].FilterValues.Add(iCareUtilities.FormatDTforRPC((DateTime)udtCPTToDate.Value));
                }
            }
            else if (cboCPTTimeframe.SelectedIndex != -1 && cboCPTTimeframe.SelectedIndex != 0)
            {
                DataRowView row = (DataRowView)cboCPTTimeframe.SelectedItem;
                clonedFilter = new PnlFilter("CRANGE");
                filters.Add(clonedFilter);
                filters["CRANGE"].FilterValues.Add(row["Column1"].ToString());
            }

            // Selection filters are written only while pnlCPT is enabled, which the handlers tie
            // to a range being set.
            if (this.pnlCPT.Enabled)
            {
                if (this.chkCPTNOTOperator.Checked)
                {
                    clonedFilter = new PnlFilter("CNOT");
                    filters.Add(clonedFilter);
                    filters["CNOT"].FilterValues.Add("Y");
                }
                // By Name writes one CPT filter holding the IEN of every listed row; otherwise a
                // taxonomy past the blank index 0 is written as CPTTX with its TAXONOMY_IEN.
                if (this.radCPTByName.Checked)
                {
                    if (this.lstSelectedCPTs.Items.Count > 0)
                    {
                        clonedFilter = new PnlFilter("CPT");
                        filters.Add(clonedFilter);

                        foreach (DataRowView row in this.lstSelectedCPTs.Items)
                        {
                            filters["CPT"].FilterValues.Add(row["IEN"].ToString());
                        }
                    }
                }
                else
                {
                    if (cboCPTTaxonomies.SelectedIndex != -1 && cboCPTTaxonomies.SelectedIndex != 0)
                    {
                        DataRowView row = (DataRowView)cboCPTTaxonomies.SelectedItem;
                        clonedFilter = new PnlFilter("CPTTX");
                        filters.Add(clonedFilter);
                        filters["CPTTX"].FilterValues.Add(row["TAXONOMY_IEN"].ToString());
                    }
                }
            }
        }
        #endregion UpdateFilters
        #endregion IPanelDefFilter Region
                
        #region Event Handlers
        /// <summary>
        /// For a real taxonomy, past the blank row at index 0, this fetches its items with the BQI
        /// GET TAXONOMY ITEMS call, passing the taxonomy IEN after a caret.
        /// </summary>
        private void cboCPTTaxonomies_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboCPTTaxonomies.SelectedIndex != -1 && this.cboCPTTaxonomies.SelectedIndex != 0)
            {
                this._host.SetError(this.cboCPTTaxonomies, string.Empty);

                string selectedTaxonomy = ((System.Data.DataRowView)this.cboCPTTaxonomies.SelectedItem)["TAXONOMY_IEN"].ToString();

                string rpc = "BQI GET TAXONOMY ITEMS" + "^" + selectedTaxonomy;
                System.Data.DataTable taxonomyItems = iCareDocumentManager.Current.RPMSDataTable(rpc, "CPT_Tax_Items");

                // The first result is cached as returned; later results are copied into the cached
                // table, whose rows are cleared, refilled and then marked unchanged, so
                // lstCPTTaxItems stays bound to the same table.
                if (!this._tableCache.Contains("CPT_Tax_Items"))
                {
                    this._tableCache.Add(taxonomyItems);
                }
                else
                {
                    this._tableCache["CPT_Tax_Items"].Rows.Clear();
                    foreach (System.Data.DataRow newRow in taxonomyItems.Rows)
                    {
                        this._tableCache["CPT_Tax_Items"].ImportRow(newRow);
                    }
                    this._tableCache["CPT_Tax_Items"].AcceptChanges();
                }
                this.lstCPTTaxItems.DisplayMember = "IVAL_DESC";
                ValueListBinding.Bind(this.lstCPTTaxItems, this._tableCache["CPT_Tax_Items"]);
                // The list uses SelectionMode None and only displays the items; its selection is
                // cleared after binding.
                lstCPTTaxItems.SelectedItems.Clear();
            }
            else
            {
                // Choosing the blank entry empties the cached items, so the display list shows
                // nothing.
                if (this._tableCache.Contains("CPT_Tax_Items"))
                    this._tableCache["CPT_Tax_Items"].Rows.Clear();
            }

            // Runs on every change, including the resets made by the radio handlers.
            this.panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Loads the timeframe table lazily when the list opens; like the CRANGE case in
        /// InitFilterValues2, it binds a copy, and only when no DataSource is set yet.
        /// </summary>
        private void cboCPTTimeframe_DropDown(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if(!this._tableCache.Contains("CPTRanges"))
                {
                    this._tableCache.Add(iCareUtilities.RPMSGetGlobalTable("CPTRanges", false).Copy());
                }
                if (this.cboCPTTimeframe.DataSource == null)
                {
                    System.Data.DataTable tempCPT = this._tableCache["CPTRanges"].Copy();
                    this.cboCPTTimeframe.DataSource = tempCPT.DefaultView;
                    this.cboCPTTimeframe.DisplayMember = "Column1".ToString();
                    this.cboCPTTimeframe.ValueMember = "IEN".ToString();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Marks the definition dirty, then enables the selection panel only for a timeframe past
        /// index 0; otherwise it disables the panel and clears both selection error marks, so no
        /// error remains on disabled controls.
        /// </summary>
        private void cboCPTTimeframe_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
            if (this.cboCPTTimeframe.SelectedIndex != -1 && this.cboCPTTimeframe.SelectedIndex != 0)
            {
                this.pnlCPT.Enabled = true;
            }
            else
            {
                this.pnlCPT.Enabled = false;
                base._host.SetError(lstSelectedCPTs, string.Empty);
                base._host.SetError(cboCPTTaxonomies, string.Empty);
            }
        }

        private void chkCPTNOTOperator_CheckedChanged(object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// CheckedChanged fires both for the radio being checked and for the one being unchecked;
        /// only the newly checked case changes controls, while both mark the definition dirty.
        /// </summary>
        private void radCPTByDate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radCPTByDate.Checked)
            {
                this.udtCPTFromDate.Enabled = true;
                this.lblCPTTo.Enabled = true;
                this.udtCPTToDate.Enabled = true;
                this.cboCPTTimeframe.Enabled = false;
                if (this.cboCPTTimeframe.DataSource != null)
                {
                    // Resetting the timeframe to index 0 fires its SelectedIndexChanged, which
                    // disables pnlCPT and clears errors; the date editors' Leave handlers enable
                    // the panel again once a date is entered.
                    this.cboCPTTimeframe.SelectedIndex = 0;
                }
                this.pnlCPT.Enabled = false;
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Switching to By Name clears the previous selection: SelectedCPTs rows are emptied (the
        /// list shows that table's view), the taxonomy goes back to the blank index 0, and the
        /// cached taxonomy items are cleared.
        /// </summary>
        private void radCPTByName_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radCPTByName.Checked)
            {
                this.ubtnEditCPTs.Enabled = true;
                this.lstSelectedCPTs.Enabled = true;
                this.lstSelectedCPTs.ClearSelected();
                if (this._tableCache.Contains("SelectedCPTs"))
                {
                    this._tableCache["SelectedCPTs"].Rows.Clear();
                }
                if (this.cboCPTTaxonomies.DataSource != null)
                {
                    this.cboCPTTaxonomies.SelectedIndex = 0;
                }
                this.cboCPTTaxonomies.Enabled = false;
                this.lstCPTTaxItems.Enabled = false;
                if (this._tableCache.Contains("CPT_Tax_Items"))
                {
                    this._tableCache["CPT_Tax_Items"].Clear();
                }


            }
            this.panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Switching to By Taxonomy enables the taxonomy controls and loads the combo on first use,
        /// then disables the name list and empties it.
        /// </summary>
        private void radCPTByTaxonomy_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radCPTByTaxonomy.Checked)
            {
                this.cboCPTTaxonomies.Enabled = true;
                this.lblCPTSelectedTaxIncl.Enabled = true;
                this.lstCPTTaxItems.Enabled = true;
                //load taxonomies if they haven't been loaded already
                if (this.cboCPTTaxonomies.DataSource == null)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (!this._tableCache.Contains("CPTTaxonomies"))
                        {
                            this._tableCache.Add(iCareUtilities.RPMSGetGlobalTable("CPTTaxonomies", false).Copy());
                            this._tableCache["CPTTaxonomies"].DefaultView.Sort = "TAXONOMY_NAME".ToString();
                        }

                        // The combo binds a copy of the cached taxonomies with an added blank row
                        // (empty name, IEN "0"); sorting by TAXONOMY_NAME puts the empty name
                        // first, which is why index 0 means no taxonomy throughout this class.
                        System.Data.DataTable tempCPTTaxonomies = this._tableCache["CPTTaxonomies"].Copy();
                        System.Data.DataRow blankRow = tempCPTTaxonomies.NewRow();
                        blankRow["TAXONOMY_NAME"] = "";
                        blankRow["TAXONOMY_IEN"] = "0";
                        tempCPTTaxonomies.Rows.Add(blankRow);
                        tempCPTTaxonomies.DefaultView.Sort = "TAXONOMY_NAME".ToString();
                        this.cboCPTTaxonomies.DataSource = tempCPTTaxonomies.DefaultView;
                        this.cboCPTTaxonomies.DisplayMember = "TAXONOMY_NAME".ToString();
                        this.cboCPTTaxonomies.ValueMember = "TAXONOMY_IEN".ToString();
                        // Selects the blank row when binding left no selection.
                        if (this.cboCPTTaxonomies.SelectedIndex == -1)
                        {
                            this.cboCPTTaxonomies.SelectedIndex = 0;
                        }
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
                this.ubtnEditCPTs.Enabled = false;
                this.lstSelectedCPTs.Enabled = false;
                this.lstSelectedCPTs.ClearSelected();
                if (this._tableCache.Contains("SelectedCPTs"))
                {
                        this._tableCache["SelectedCPTs"].Rows.Clear();
                }
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Timeframe mode disables the date editors, assigns an empty value to both, and disables
        /// pnlCPT until a timeframe past index 0 is chosen.
        /// </summary>
        private void radCPTByTimeframe_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radCPTByTimeframe.Checked)
            {
                this.cboCPTTimeframe.Enabled = true;
                this.udtCPTFromDate.Enabled = false;
                this.lblCPTTo.Enabled = false;
                this.udtCPTToDate.Enabled = false;
                this.udtCPTFromDate.Value = "";
                this.udtCPTToDate.Value = "";
                this.pnlCPT.Enabled = false;
            }
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Opens the add/remove dialog for the CPTs table, passing the IENs currently listed, and
        /// on OK rebuilds SelectedCPTs from the dialog's SelectedArray.
        /// </summary>
        private void ubtnEditCPTs_Click(object sender, EventArgs e)
        {
            string modelFileID;
            modelFileID = "CPTs"; ;

            DValAddRemove cptForm;

            string[] currentSelectedCPTs = new string[this.lstSelectedCPTs.Items.Count];
            for (int i = 0; i < this.lstSelectedCPTs.Items.Count; i++)
            {
                System.Data.DataRow selectedRow = ((System.Data.DataRowView)this.lstSelectedCPTs.Items[i]).Row;
                currentSelectedCPTs[i] = selectedRow["IEN"].ToString();
            }

            cptForm = new DValAddRemove(modelFileID, currentSelectedCPTs);
            try
            {
                DialogResult dresult;
                System.Data.DataRow foundRow;
                dresult = cptForm.ShowDialog(this);
                // Any result other than OK leaves the list as it was; the finally block still
                // disposes the dialog.
                if (dresult != DialogResult.OK)
                {
                    
                    return;
                }

                this._host.SetError(this.lstSelectedCPTs, string.Empty);

                if (!this._tableCache.Contains(modelFileID))
                {
                    this._tableCache.Add(iCareUtilities.RPMSGetGlobalTable(modelFileID, false).Copy());
                    
                }

                // Makes sure the cached CPTs table and its SelectedCPTs clone exist, as in
                // InitFilterValues2, before the rows are replaced.
                if (!this._tableCache.Contains("SelectedCPTs"))
                {
                    System.Data.DataTable selTable = this._tableCache[modelFileID].Clone();
                    selTable.TableName = "SelectedCPTs";
                    this._tableCache.Add(selTable);
                }
                this._tableCache["SelectedCPTs"].Rows.Clear();

                // Walks indexes up to GetUpperBound(0); an empty SelectedArray has an upper bound
                // of -1, so no rows are imported and the list ends empty. Each id is found by the
                // CPTs primary key, and unknown ids are skipped.
                for (int i = 0; i <= cptForm.SelectedArray.GetUpperBound(0); i++)
                {
                    foundRow = this._tableCache[modelFileID].Rows.Find(cptForm.SelectedArray[i].ToString());
                    if (foundRow != null)
                    {
                        this._tableCache["SelectedCPTs"].ImportRow(foundRow);
                    }

                }
                this.lstSelectedCPTs.DataSource = this._tableCache["SelectedCPTs"].DefaultView;
                this.lstSelectedCPTs.DisplayMember = "Column1".ToString();
                this.lstSelectedCPTs.ValueMember = "IEN".ToString();
                this.lstSelectedCPTs.Visible = true;
                panelIsDefDirty(sender, e, true);
            }
            finally
            {
                if (cptForm != null)
                    cptForm.Dispose();
            }
        }

        /// <summary>
        /// On leaving the from-date, a future date is replaced by today after a warning, the
        /// to-date is filled from the from-date or raised to match it, and the selection panel is
        /// enabled; an empty from-date disables the panel and clears errors.
        /// </summary>
        private void udtCPTFromDate_Leave(object sender, EventArgs e)
        {
            if (this.udtCPTFromDate.Value != null)
            {
                DateTime fromDate = Convert.ToDateTime(udtCPTFromDate.Value);
                if (fromDate > DateTime.Today)
                {
                    MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare",
                                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    udtCPTFromDate.Value = Convert.ToDateTime(DateTime.Today);
                }
                if (this.udtCPTToDate.Value != null)
                {
                    DateTime toDate = Convert.ToDateTime(this.udtCPTToDate.Value);
                    // The comparison uses fromDate as read on entry, before any reset to today; if
                    // it is later than the to-date, the to-date takes the editor's current from
                    // value.
                    if (fromDate > toDate)
                    {
                        this.udtCPTToDate.Value = this.udtCPTFromDate.Value;
                    }
                }
                else
                {
                    DateTime toDate = Convert.ToDateTime(this.udtCPTToDate.Value);
                    this.udtCPTToDate.Value = this.udtCPTFromDate.Value;
                }
                this.pnlCPT.Enabled = true;
            }
            else
            {
                this.pnlCPT.Enabled = false;
                base._host.SetError(lstSelectedCPTs, string.Empty);
                base._host.SetError(cboCPTTaxonomies, string.Empty);
            }
        }

        /// <summary>
        /// Clearing the from-date also clears the to-date, which raises the to-date's own
        /// ValueChanged; either way the definition is marked dirty.
        /// </summary>
        private void udtCPTFromDate_ValueChanged(object sender, EventArgs e)
        {
            if (udtCPTFromDate.Value == null)
            {
                udtCPTToDate.Value = null;
            }
            this.panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Leaving the to-date keeps the range whole. With a from-date set, an empty to-date copies
        /// the from-date, a future to-date becomes today, and a to-date before the from-date draws
        /// a warning and is set equal to it, so a to-date three days before the from-date ends
        /// equal to the from-date. With no from-date, a to-date is capped at today and copied into
        /// the from-date; with neither, the panel is disabled and errors are cleared.
        /// </summary>
        private void udtCPTToDate_Leave(object sender, EventArgs e)
        {
            if (this.udtCPTFromDate.Value != null)
            {
                if (udtCPTToDate.Value == null)
                {
                    DateTime toDate = Convert.ToDateTime(this.udtCPTToDate.Value);
                    this.udtCPTToDate.Value = this.udtCPTFromDate.Value;
                }
                else
                {
                    DateTime toDate = Convert.ToDateTime(this.udtCPTToDate.Value);
                    if (toDate > DateTime.Today)
                    {
                        MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare",
                                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        udtCPTToDate.Value = Convert.ToDateTime(DateTime.Today);
                    }
                    else
                    {
                        DateTime fromDate = Convert.ToDateTime(this.udtCPTFromDate.Value);
                        if (toDate < fromDate)
                        {
                            MessageBox.Show(this, "The end date cannot be before the start date.", "RPMS iCare",
                                             MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.udtCPTToDate.Value = this.udtCPTFromDate.Value;
                        }
                    }
                }
                this.pnlCPT.Enabled = true;
            }
            else
            {
                if (udtCPTToDate.Value != null)
                {
                    DateTime toDate = Convert.ToDateTime(this.udtCPTToDate.Value);
                    if (toDate > DateTime.Today)
                    {
                        MessageBox.Show(this, "Future dates cannot be entered here", "RPMS iCare",
                                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        udtCPTToDate.Value = Convert.ToDateTime(DateTime.Today);
                    }
                    this.udtCPTFromDate.Value = this.udtCPTToDate.Value;
                    this.pnlCPT.Enabled = true;
                }
                else
                {
                    this.pnlCPT.Enabled = false;
                    base._host.SetError(lstSelectedCPTs, string.Empty);
                    base._host.SetError(cboCPTTaxonomies, string.Empty);
                }
            }
        }

        /// <summary>
        /// Only marks the definition dirty; the range checks happen in udtCPTToDate_Leave.
        /// </summary>
        private void udtCPTToDate_ValueChanged(object sender, EventArgs e)
        {
            this.panelIsDefDirty(sender, e, true);
        }
        #endregion Event Handlers






    }
}

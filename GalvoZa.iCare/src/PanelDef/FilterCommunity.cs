/*
 * Restricts patients by community in one of two modes: a single community taxonomy picked in
 * cboCommTax2, or a named list of communities in lstCommunities2 whose source table is chosen by
 * cboCommunityType. InitFilterValues2 reads saved COMM, COMMTYP and COMMTX filters into the
 * controls, and UpdateFilters2 writes the controls back under the same names, so the two must
 * agree on names and on values such as "A". Lookup tables are fetched on first need through
 * iCareUtilities.RPMSGetGlobalTable and kept by name in _tableCache, which also holds the working
 * tables the lists are bound to. A non-null Tag on cboCommunityType marks programmatic changes so
 * its change handler skips prompting and rebuilding.
 */
namespace GalvoZa.iCare.PanelDef
{
    using GalvoZa.iCare.Authorization;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// FilterCommunity provides the patient panel definition component that
    /// allows a user to select or limit patients based on the community in which
    /// they reside.
    /// </summary>
    public partial class FilterCommunity : PanelDefFilterBase, IPanelDefFilter, IPatientFilter
    {
        #region Constructors
        /// <summary>
        /// Runtime Constructor
        /// </summary>
        public FilterCommunity()
        {        
            // The designer sets By Taxonomy checked before attaching its CheckedChanged handler,
            // so the control starts in taxonomy mode with the type combo and both buttons
            // disabled, and no handler runs during construction.
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }

        /// <summary>
        /// Filter Host Constructor
        /// </summary>
        /// <param name="host">
        /// The <see cref="GalvoZa.iCare.PanelDef.IPanelDefHost"/> that
        /// serves as a container for the filter.
        /// </param>
        public FilterCommunity(IPanelDefHost host)
            : base(host)
        {
            // Same setup as the runtime constructor; the base class receives the host before any
            // child control exists.
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }                
        #endregion
        
        #region Public Methods

        /// <summary>
        /// GetFilterList method provides a string that lists the names of the
        /// filters associated with the working panel definition, and is primarily
        /// meant for design-time use.
        /// </summary>
        /// <returns>
        /// String - a comma-delimited string containing the names of the 
        /// filters that are currently associated with the working panel definition.
        /// </returns>
        public string GetFilterList()
        {
            int panelsSelected = 0;
            string filterList = string.Empty;
        
            panelsSelected = 0;
            filterList = string.Empty;
                                
            // Only the by-name list is counted; the taxonomy combo is not examined, so a chosen
            // taxonomy with an empty community list still yields "None".
            if (this.lstCommunities2.Items.Count > 0)
            {
                panelsSelected++;
                // The result is the number of listed communities, not their names; three listed
                // communities give "3".
                filterList = lstCommunities2.Items.Count.ToString();
            }
              
            if (panelsSelected == 0)
            {
                filterList = "None";
            }
        
            return filterList;                
        }
               
        /// <summary>
        /// Takes a boolean argument that expresses whether the filter selection
        /// requirement is met
        /// </summary>
        /// <param name="returnValue">
        /// <see cref="System.Boolean"/> denoting success or failure.
        /// </param>
        public int GetIndexedFiltersCount(out bool returnValue)
        {
            // returnValue is always set to true, so callers can rely only on the count, which is 0
            // or 1 because each mode contributes at most one filter.
            returnValue = true;
            int selectedFiltersCount = 0;

            // The active radio button decides which control is counted; when By Name is not
            // checked, the taxonomy combo is checked instead.
            if (radCommBySelection.Checked)
            {
                if (lstCommunities2.Items.Count > 0)
                {
                    selectedFiltersCount++;
                }
            }
            else
            {
                // Index 0 is treated as no choice, matching the blank row the loaders insert with
                // IEN "0" into the name-sorted taxonomy view.
                if (cboCommTax2.SelectedIndex != -1 && cboCommTax2.SelectedIndex != 0)
                {
                    selectedFiltersCount++;
                }
            }

            return selectedFiltersCount;
        }

        /// <summary>
        /// Return the text that best describes the selection.  For example,
        /// "98 Providers" or "Community Taxonomy"
        /// </summary>
        /// <returns>
        /// Point of Use friendly description of the filter selection.
        /// </returns>
        public string GetPatientFilterListText()
        {                        
            // Taxonomy mode only yields text when a real taxonomy is chosen; the blank row or no
            // selection falls through to null.
            if (radCommByTax.Checked == true)
            {
                if(this.cboCommTax2.SelectedIndex != 0 && this.cboCommTax2.SelectedIndex != -1)
                    return "Community Taxonomy";
            }
            else
            {
                // The wording follows the item count: one listed community gives "Community", two
                // or more give "Communities".
                if (this.lstCommunities2.Items.Count > 0)
                {
                    if (this.lstCommunities2.Items.Count == 1)
                    {
                        return "Community";
                    }
                    else
                    {
                        return "Communities";
                    }

                }                    
            }

            // Null signals that the filter has no selection in either mode.
            return null;
        }

        /// <summary>
        /// InitFilterValues provides the requisite code to instantiate the patient
        /// panel definition with the values currently associated with the filter.
        /// </summary>
        /// <param name="filters">
        /// An instance of the <see cref="GalvoZa.iCare.PanelDef.PnlFilters"/>
        /// class that identifies the relevant filter.  The filters can be 
        /// referenced by name or index.
        /// </param>
        public void InitFilterValues2(PnlFilters filters)
        {
            DataRow loResultsRow = null;   
                           
            //Setup the Type of community list
            DataTable dtCommTypes = new DataTable("CommunityTypes");
            // TABLE holds the name of the table the list is looked up in, which is also its key in
            // _tableCache, and DESC the text shown; this source replaces the two string items the
            // designer added.
            dtCommTypes.Columns.Add("TABLE");
            dtCommTypes.Columns.Add("DESC");
            dtCommTypes.AcceptChanges();

            // Row order matters: "With At Least One Patient" maps to the Communities table at
            // index 0 and "All" to AllCommunities at index 1, and the revert logic in
            // cboCommunityType_SelectedIndexChanged relies on there being exactly these two rows.
            DataRow dr = dtCommTypes.NewRow();
            dr["DESC"] = "With At Least One Patient";
            dr["TABLE"] = "Communities";
            dtCommTypes.Rows.Add(dr);
            dr = dtCommTypes.NewRow();
            dr["DESC"] = "All";
            dr["TABLE"] = "AllCommunities";
            dtCommTypes.Rows.Add(dr);

            this.cboCommunityType.Tag = "Initializing";     // Add tag to prevent unecessary processing of the 
            this.cboCommunityType.DisplayMember = "DESC";   // prevent selectedindexchanged event since this event
            this.cboCommunityType.ValueMember = "TABLE";    // replaces selections in this list                   
            this.cboCommunityType.DataSource = dtCommTypes;
            // The tag must be cleared again, otherwise every later user change of the type combo
            // would be ignored by its handler.
            this.cboCommunityType.Tag = null;               // Remove tag      

            // Only COMM and COMMTX are acted on here; COMMTYP is read from inside the COMM case,
            // and any other filter name passes through the switch untouched.
            foreach (PnlFilter loPnlFilter in filters)
            {
                string communitytable;            
            
                switch (loPnlFilter.FilterName)
                {                    
                    case "COMM" :
                        
                        // Checking this button runs radCommBySelection2_CheckedChanged, which
                        // enables the by-name controls and clears any taxonomy selection.
                        this.radCommBySelection.Checked = true;              
                        communitytable = "Communities";
                        // The type comes from a sibling COMMTYP filter: COMM plus COMMTYP "A"
                        // selects AllCommunities, while COMMTYP "O" or no COMMTYP at all keeps
                        // Communities.
                        for (int i = 0; i < filters.Count; i++)
                        {
                            if (filters[i].FilterName == "COMMTYP" && filters[i].FilterValues[0] == "A")
                            {                        
                                communitytable = "AllCommunities";
                                break;
                            }
                        }

                        //set-up the community type combo.
                        if (communitytable == "AllCommunities")
                        {
                            // The combo is repositioned only for AllCommunities; for Communities
                            // it keeps its current position, which after binding is the first row.
                            this.cboCommunityType.Tag = "Initializing";     // Add tag to prevent unecessary processing of the 
                            // No break is needed because exactly one type row carries each table
                            // name.
                            for (int i = 0; i < cboCommunityType.Items.Count; i++)
                            {
                                if (((DataRowView)cboCommunityType.Items[i])["TABLE"].ToString() == communitytable)
                                {
                                    cboCommunityType.SelectedIndex = i;
                                }
                            }
                            this.cboCommunityType.Tag = null;               // Remove tag                                  
                        }                        

                        // Each community table is fetched once and stored as a copy under its own
                        // name; later calls reuse the cached copy.
                        if (_tableCache.Contains(communitytable) == false)
                        {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(communitytable, false).Copy());
                        }

                        // SelectedCommunities takes the schema of whichever community table is
                        // cached first and is afterwards emptied and refilled, never recreated, so
                        // the list binding to its view stays valid.
                        if (_tableCache.Contains("SelectedCommunities") == false)
                        {
                            DataTable dtTemp = _tableCache[communitytable].Clone();
                            dtTemp.TableName = "SelectedCommunities";
                             _tableCache.Add(dtTemp);
                        }                        
                        
                        _tableCache["SelectedCommunities"].Rows.Clear();
                        for (int i = 0; i < loPnlFilter.FilterValues.Count; i++)
                        {
                            // Rows.Find needs the cached table to have a primary key; a saved IEN
                            // absent from the chosen table is skipped, so saved values 3, 7 and 9
                            // with 7 missing leave two listed communities.
                            loResultsRow = _tableCache[communitytable].Rows.Find(loPnlFilter.FilterValues[i]);
                            if (loResultsRow != null)
                            {
                                _tableCache["SelectedCommunities"].ImportRow(loResultsRow);
                            }
                        }

                        // Binding to DefaultView makes later Clear and ImportRow calls on
                        // SelectedCommunities show up in the list without rebinding.
                        this.lstCommunities2.DataSource = _tableCache["SelectedCommunities"].DefaultView;                        
                        lstCommunities2.DisplayMember = "Column1";
                        lstCommunities2.ValueMember = "IEN";

                        // Create Taxonomy is enabled only for the at-least-one-patient table with
                        // two or more matches; one community or the All table leaves it as it was.
                        if(communitytable == "Communities" && _tableCache["SelectedCommunities"].Rows.Count > 1 )
                            this.ubtnCommTax.Enabled = true;
                        
                        break;
                    case "COMMTX" :
                        {
                            // Checking this button runs radCommByTax2_CheckedChanged, which
                            // empties SelectedCommunities and disables Create Taxonomy.
                            this.radCommByTax.Checked = true;
                            try
                            {
                                // The wait cursor covers the possible fetch, and the finally block
                                // restores it even if loading throws.
                                Cursor.Current = Cursors.WaitCursor;
                                if (_tableCache.Contains("CommunityTaxonomies") == false)
                                {
                                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies", false).Copy());
                                    _tableCache["CommunityTaxonomies"].DefaultView.Sort = "COMM_TAX_NAME";
                                }

                                // Same loading steps as cboCommTax2_DropDown, repeated so the
                                // combo holds items before the saved taxonomy is selected below;
                                // an already bound combo is not rebuilt.
                                if (this.cboCommTax2.DataSource == null)
                                {
                                    DataTable dtTemp = _tableCache["CommunityTaxonomies"].Copy();
                                    DataRow drTemp = dtTemp.NewRow();
                                    drTemp["COMM_TAX_NAME"] = "";
                                    drTemp["IEN"] = "0";
                                    dtTemp.Rows.Add(drTemp);
                                    dtTemp.DefaultView.Sort = "COMM_TAX_NAME";
                                    this.cboCommTax2.DataSource = dtTemp.DefaultView;
                                    this.cboCommTax2.DisplayMember = "COMM_TAX_NAME";
                                    this.cboCommTax2.ValueMember = "IEN";

                                    // Starts on the blank entry so the matching loop below has a
                                    // defined starting point.
                                    if (this.cboCommTax2.SelectedIndex == -1)
                                    {
                                        this.cboCommTax2.SelectedIndex = 0;
                                    }
                                }
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                            // Only the first saved value is used; the loop has no break, so the
                            // last row with that IEN wins, and if none matches the selection stays
                            // where it was. Setting SelectedIndex runs
                            // cboCommTax2_SelectedIndexChanged, which fetches the taxonomy's
                            // items.
                            for (int i = 0; i < this.cboCommTax2.Items.Count; i++)
                            {
                                if (((DataRowView)this.cboCommTax2.Items[i])["IEN"].ToString() == loPnlFilter.FilterValues[0])
                                {
                                    this.cboCommTax2.SelectedIndex = i;
                                }
                            }
                        }
                        break;
                 }
            }                        
        }

        /// <summary>
        /// UpdateFilters provides the requisite code to update the filters object
        /// with the current value of the filter, as is called by the parent
        /// object as part of its PanelDefGetUpdateValues method.
        /// </summary>
        /// <param name="filters">
        /// An instance of the <see cref="GalvoZa.iCare.PanelDef.PnlFilters"/>
        /// class that is the repository for filter values once they are established by
        /// the user.
        /// </param>
        public void UpdateFilters2(PnlFilters filters)
        {
            PnlFilter loPnlFilter;

            // Each mode writes only its own filter names, so a definition never carries both COMM
            // and COMMTX from this control.
            if (this.radCommBySelection.Checked == true)
            {
                if (lstCommunities2.Items.Count > 0)
                {
                    // The filter is added first and then looked up by name to receive values; two
                    // listed communities with IENs 4 and 11 produce COMM with values "4" and "11".
                    loPnlFilter = new PnlFilter("COMM");
                    filters.Add(loPnlFilter);

                    foreach (DataRowView drv in this.lstCommunities2.Items)
                    {
                        filters["COMM"].FilterValues.Add(drv["IEN"].ToString());
                    }
                }
                // COMMTYP is written whenever the type combo has a selection, even when no
                // communities are listed.
                if (this.cboCommunityType.SelectedIndex != -1)
                {                   
                    loPnlFilter = new PnlFilter("COMMTYP");
                    filters.Add(loPnlFilter);
                    DataRowView drvCommType = (DataRowView)this.cboCommunityType.SelectedItem;
                    // "All" becomes "A" and the other row becomes "O"; InitFilterValues2 only
                    // tests for "A", so any other value restores as Communities.
                    filters["COMMTYP"].FilterValues.Add(drvCommType["DESC"].ToString() == "All" ? "A" : "O");
                }
            }
            else
            {
                // The blank entry at index 0 and no selection both write nothing, so an unchosen
                // taxonomy leaves no COMMTX filter.
                if (cboCommTax2.SelectedIndex != -1 && cboCommTax2.SelectedIndex != 0)
                {
                    DataRowView drv = (DataRowView)cboCommTax2.SelectedItem;
                    loPnlFilter = new PnlFilter("COMMTX");
                    filters.Add(loPnlFilter);
                    filters["COMMTX"].FilterValues.Add(drv["IEN"].ToString());
                }
            }
        }
        #endregion
        
        #region Private Methods        
        /// <summary>
        /// When a user first interacts with the drop-down, check to see if the
        /// Community Taxonomies have been previously pulled from the host, and
        /// if they have not been, proceed with the pull.  Otherwise, skip the
        /// pull and procure the datatable from the filter value referred to by
        /// the community taxonomies.
        /// </summary>
        private void cboCommTax2_DropDown(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The taxonomy table is fetched once per cache; its view is sorted by name so
                // copies made from it start from that order.
                if (_tableCache.Contains("CommunityTaxonomies") == false)
                {
                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies", false).Copy());
                    _tableCache["CommunityTaxonomies"].DefaultView.Sort = "COMM_TAX_NAME";
                }

                // Only the first open binds the combo; later opens reuse the bound view, so a
                // refreshed cache table is not shown until DataSource is cleared, as
                // ubtnCommTax_Click does.
                if (this.cboCommTax2.DataSource == null)
                {
                    // A copy receives the blank row with IEN "0" so that placeholder never enters
                    // the cached table used elsewhere.
                    DataTable dtTemp = _tableCache["CommunityTaxonomies"].Copy();
                    DataRow drTemp = dtTemp.NewRow();
                    drTemp["COMM_TAX_NAME"] = "";
                    drTemp["IEN"] = "0";
                    dtTemp.Rows.Add(drTemp);
                    // The copy's own view is sorted and bound, so the combo lists taxonomies by
                    // name with the empty-named blank row first.
                    dtTemp.DefaultView.Sort = "COMM_TAX_NAME";
                    this.cboCommTax2.DataSource = dtTemp.DefaultView;
                    this.cboCommTax2.DisplayMember = "COMM_TAX_NAME";
                    this.cboCommTax2.ValueMember = "IEN";

                    // A fresh binding may leave no selection; forcing index 0 starts on the blank
                    // entry, which every reader treats as no taxonomy.
                    if (this.cboCommTax2.SelectedIndex == -1)
                    {
                        this.cboCommTax2.SelectedIndex = 0;
                    }
                }
            }
            finally
            {
                // The cursor is restored here even if the fetch fails.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// When a user tabs to the <see cref="System.Windows.Forms.ComboBox"/>
        /// opted from the available taxonomies, pull the taxonomy table as
        /// if the user had clicked on the dropdown..
        /// </summary>
        /// <param name="sender">
        /// The object sending the event.
        /// </param>
        /// <param name="e">
        /// Parameters of the event.
        /// </param>
        private void cboCommTax2_Enter(object sender, EventArgs e)
        {
            // Focus alone loads the taxonomies only while the combo is unbound, so repeated
            // tabbing does not repeat the work.
            if (this.cboCommTax2.DataSource == null)
            {
                cboCommTax2_DropDown(sender, e);
            }
        }

        /// <summary>
        /// Loads the items of the selected community taxonomy into the list of
        /// taxonomy contents.
        /// </summary>
        private void cboCommTax2_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Get the IEN reference for the currently selected taxonomy
            if (this.cboCommTax2.SelectedIndex != -1 && this.cboCommTax2.SelectedIndex != 0)
            {
                // The IEN of the chosen row drives the item query; the blank row and no selection
                // skip it.
                string val = ((DataRowView)this.cboCommTax2.SelectedItem)["IEN"].ToString();

                string strParam;
                DataTable dtCommTaxItems;
                // The IEN is spliced into the call text, so IEN "12" gives "BQI GET TAXONOMY
                // ITEMS^12;ATXAX(".
                strParam = @"BQI GET TAXONOMY ITEMS^" + val + ";ATXAX(";
                dtCommTaxItems = iCareDocumentManager.Current.RPMSDataTable(strParam, "Comm_Tax_Items");
                // The first result table itself is cached; later results are copied into that same
                // table object, so the list bound to it keeps working without a new table.
                if (_tableCache.Contains("Comm_Tax_Items") == false)
                {
                    _tableCache.Add(dtCommTaxItems);
                }
                else
                {
                    _tableCache["Comm_Tax_Items"].Rows.Clear();
                    foreach (DataRow row in dtCommTaxItems.Rows)
                    {
                        _tableCache["Comm_Tax_Items"].ImportRow(row);
                    }
                    // AcceptChanges marks the imported rows unchanged, leaving the cached table
                    // with no pending edits.
                    _tableCache["Comm_Tax_Items"].AcceptChanges();
                }
                // DisplayMember is set before binding so the list shows item descriptions from the
                // start.
                this.lstCommTaxList.DisplayMember = "IVAL_DESC"; ;
                ValueListBinding.Bind(this.lstCommTaxList, _tableCache["Comm_Tax_Items"]);
                this.lstCommTaxList.SelectedItems.Clear();
                
            }
            else
            {
                // Choosing the blank entry empties the cached items, which clears the bound list
                // of taxonomy contents.
                if (_tableCache.Contains("Comm_Tax_Items"))
                    _tableCache["Comm_Tax_Items"].Rows.Clear();
            }
            // Runs for every selection change, including a change back to blank.
            panelIsDefDirty(sender, e, true);
        }

        /// <summary>
        /// Event handler for SelectedIndexChanged event of cboCommunityType.
        /// </summary>
        /// <param name="sender">
        /// The object in which the originating event resides.
        /// </param>
        /// <param name="e">
        /// Parameters of the event.
        /// </param>
        private void cboCommunityType_SelectedIndexChanged(object sender, EventArgs e)
        {                                    
            
            string communitytable = "";

            // A non-null Tag means the index was set by code (initializing, reverting or
            // synchronizing), so nothing is prompted or rebuilt.
            if (this.cboCommunityType.Tag != null)
            {
                return;
            }

            if (this.cboCommunityType.SelectedIndex == -1)
            {
                return;
            }

            // With no communities listed there is nothing to re-filter, so the change is neither
            // applied to a list nor reported as dirty.
            if (this.lstCommunities2.Items.Count == 0)
            {
                return;
            }
            
            // The table name comes from the newly chosen row, not from the table the list was
            // built from.
            communitytable = ((DataRowView)this.cboCommunityType.SelectedItem)["TABLE"].ToString();
                        
            // Create Taxonomy becomes available once two or more communities are listed, whatever
            // table is chosen.
            if (this.lstCommunities2.Items.Count > 1)
                this.ubtnCommTax.Enabled = true;           

            //check for changes
            bool communitiesChanged = false;
            // A listed row whose COUNT is 0 means a community without patients is selected; one
            // such row is enough to warn, since the re-filter can drop it.
            for (int i = 0; i < lstCommunities2.Items.Count; i++)
            {
                if (iCareUtilities.RowToValInt(((DataRowView)lstCommunities2.Items[i]).Row, "COUNT") == 0)
                {
                    communitiesChanged = true;
                    break;
                }
            }

            if (communitiesChanged)
            {
                if (MessageBox.Show("The table option selected will exclude some previously selected items that no longer meet the filter.\nDo you wish to continue?",
                    "Warning",MessageBoxButtons.OKCancel,MessageBoxIcon.Warning ) == System.Windows.Forms.DialogResult.Cancel )
                {
                    // On Cancel the combo is set back to the type the list was built from.
                    this.cboCommunityType.Tag = "Reverting";
                    // With the two type rows, the first row whose TABLE differs from the new
                    // choice is the previous one; the Reverting tag keeps this change from
                    // re-entering the handler.
                    for (int i = 0; i < cboCommunityType.Items.Count; i++)
                    {
                        if (((DataRowView)cboCommunityType.Items[i])["TABLE"].ToString() != communitytable)
                        {
                            cboCommunityType.SelectedIndex = i;
                            break;
                        }
                    }
                    this.cboCommunityType.Tag = null;
                    // Cancel leaves the list untouched and reports nothing as dirty.
                    return;
                }
            }

            //Refill the lst
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The target table is fetched only once and then reused from the cache.
                if (_tableCache.Contains(communitytable) == false)
                {
                    DataTable temp = iCareUtilities.RPMSGetGlobalTable(communitytable, false).Copy();
                    _tableCache.Add(temp);
                }

                // IENs are gathered before SelectedCommunities is cleared, because the list is
                // bound to that table and would be empty afterwards.
                string[] idents = new string[this.lstCommunities2.Items.Count];
                for (int i = 0; i < this.lstCommunities2.Items.Count; i++)
                {
                    DataRow row = ((DataRowView)this.lstCommunities2.Items[i]).Row;
                    idents[i] = row["IEN"].ToString();
                }

                _tableCache["SelectedCommunities"].Clear();
                for (int i = 0; i <= idents.GetUpperBound(0); i++)
                {
                    string value = idents[i].ToString();
                    // Empty IENs are skipped so no lookup is made for a blank key.
                    if (value.Length > 0)
                    {
                        // Communities missing from the new table are dropped; three listed
                        // communities with one absent from Communities leave two after switching.
                        DataRow row = _tableCache[communitytable].Rows.Find(value);
                        if (row != null)
                        {
                            _tableCache["SelectedCommunities"].ImportRow(row);
                        }
                    }
                }               

                // Rebinding keeps display and value columns set, in case the list had been bound
                // elsewhere, such as to SelectedCommunityTaxonomies.
                this.lstCommunities2.DataSource = _tableCache["SelectedCommunities"].DefaultView;
                lstCommunities2.DisplayMember = "Column1";
                lstCommunities2.ValueMember = "IEN";

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            // Reached only when the list was actually rebuilt for the new table.
            panelIsDefDirty(sender, e, true);            
        }

        /// <summary>
        /// GenEditControl_BeforeSaveClick provides an event handler 
        /// to provide a confirmation prior to actually saving a community
        /// specific taxonomy.
        /// </summary>
        /// <param name="sender">
        /// The object that is sending the event and meant to receive the warning
        /// prompt.
        /// </param>
        /// <param name="e">
        /// Additional parameters provided by the firing taxonomy control.
        /// </param>
        private void GenEditControl_BeforeSaveClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty warning lets the save go ahead without a prompt.
            if (((DGenEdit)sender).WarningText.Length > 0)
            {
                // Any answer other than OK cancels the save through the event arguments.
                if (MessageBox.Show(((DGenEdit)sender).WarningText, "Confirm Replace Taxonomy", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }   
        }   

        private void lstCommunities2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck; only checking reconfigures the controls,
        /// but panelIsDefDirty runs in both cases.
        /// </summary>
        private void radCommBySelection2_CheckedChanged(object sender, EventArgs e)
        {
            //Enable the proper components to select by community
            if (radCommBySelection.Checked)
            {
                this.cboCommunityType.Enabled = true;
                // Selecting the first type when none is set runs the type handler, which returns
                // at once if no communities are listed yet.
                if (this.cboCommunityType.SelectedIndex == -1)
                {
                    this.cboCommunityType.SelectedIndex = 0;
                }
                this.ubtnCommEdit2.Enabled = true;
                this.lstCommunities2.Enabled = true;
                this.lstCommunities2.BackColor = SystemColors.Window;
                this.cboCommTax2.Enabled = false;
                // Clearing the taxonomy selection, when it changes, runs
                // cboCommTax2_SelectedIndexChanged, which empties the cached taxonomy items.
                this.cboCommTax2.SelectedIndex = -1;
                this.lstCommunities2.ClearSelected();
                this.lstCommTaxList.Enabled = false;
                this.lstCommTaxList.BackColor = SystemColors.Control;
                // The items are also cleared here, covering the case where the taxonomy selection
                // was already -1 and no event fired.
                if (_tableCache.Contains("Comm_Tax_Items"))
                {
                    _tableCache["Comm_Tax_Items"].Clear();
                }
                
            }            

            panelIsDefDirty(sender, e, true);
        }

        private void radCommByTax2_CheckedChanged(object sender, EventArgs e)
        {
            //Enable the proper components to select by taxonomy
            if (this.radCommByTax.Checked == true)
            {                
                cboCommTax2.Enabled = true;
                this.lstCommTaxList.BackColor = SystemColors.Window;
                this.lstCommTaxList.Enabled = true;
                
                this.cboCommunityType.Enabled = false;
                this.ubtnCommEdit2.Enabled = false;
                this.lstCommunities2.ClearSelected();
                
                // Emptying SelectedCommunities clears the bound community list, so switching modes
                // discards the by-name choice; Create Taxonomy is disabled only when that table
                // exists.
                if (_tableCache.Contains("SelectedCommunities"))
                {
                    _tableCache["SelectedCommunities"].Rows.Clear();
                    ubtnCommTax.Enabled = false;
                }
            }

            panelIsDefDirty(sender, e, true);
        }

        private void ubtnCommEdit2_Click(object sender, EventArgs e)
        {
            string[] ids;
            string table = "";
            DataRow row;
                        
            // The mode decides which lookup table the add/remove dialog works on.
            bool bSelectedByName = radCommBySelection.Checked;
            
            if (bSelectedByName)
            {
                table = ((DataRowView)this.cboCommunityType.SelectedItem)["TABLE"].ToString();
            }
            else
            {
                table = "CommunityTaxonomies";
            }

            // Current IENs are passed to the dialog so it opens with the existing selection.
            ids = new string[this.lstCommunities2.Items.Count];
            for (int i = 0; i < this.lstCommunities2.Items.Count; i++)
            {
                DataRow rw = ((DataRowView)this.lstCommunities2.Items[i]).Row;
                ids[i] = rw["IEN"].ToString();
            }

            if (bSelectedByName)
            {
                // In by-name mode the dialog also receives the type table, so it can switch
                // between the two community tables.
                DataTable dt = (DataTable)this.cboCommunityType.DataSource;
                DValAddRemove d = new DValAddRemove(table,dt, ids);
                if (d.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                        
                    // If the dialog ends on another table, the type combo is moved to match under
                    // the Synchronizing tag, so its handler does not re-filter or prompt.
                    if (table != d.TableName)
                    {
                        table = d.TableName;
                        this.cboCommunityType.Tag = "Synchronizing";
                        for (int i = 0; i < cboCommunityType.Items.Count; i++)
                        {
                            if (((DataRowView)cboCommunityType.Items[i])["TABLE"].ToString() == table)
                            {
                                cboCommunityType.SelectedIndex = i;
                            }
                        }
                        this.cboCommunityType.Tag = null;                        
                    }                    

                    // The chosen table is fetched once if it is not cached.
                    if (_tableCache.Contains(table) == false)
                    {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(table, false).Copy());
                    }

                    // SelectedCommunities is created only once, from the first table cached, and
                    // then kept for later rebuilds.
                    if (_tableCache.Contains("SelectedCommunities") == false)
                    {
                        DataTable dtTemp = _tableCache[table].Clone();
                        dtTemp.TableName = "SelectedCommunities";
                        _tableCache.Add(dtTemp);
                    }


                    _tableCache["SelectedCommunities"].Rows.Clear();
                    // GetUpperBound returns -1 for an empty array, so an empty dialog selection
                    // leaves the list empty.
                    for (int i = 0; i <= d.SelectedArray.GetUpperBound(0); i++)
                    {
                        row = _tableCache[table].Rows.Find(d.SelectedArray[i].ToString());
                        if (row != null)
                        {
                            _tableCache["SelectedCommunities"].ImportRow(row);
                        }
                    }

                    this.lstCommunities2.DataSource = _tableCache["SelectedCommunities"].DefaultView;
                    lstCommunities2.DisplayMember = "Column1";
                    lstCommunities2.ValueMember = "IEN";

                    this.lstCommunities2.Visible = true;
                    this.lstCommunities2.BackColor = Color.White;
                    // Create Taxonomy follows the new count: two or more listed communities enable
                    // it, fewer disable it.
                    this.ubtnCommTax.Enabled = _tableCache["SelectedCommunities"].Rows.Count > 1;
                }
                else
                {
                    // Cancelling the dialog changes nothing and reports nothing as dirty.
                    return;
                }
            }
            else
            {
                // In taxonomy mode the chosen taxonomies go into a separate working table and are
                // shown by name in the same list.
                DValAddRemove d = new DValAddRemove(table, ids);
                if (d.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    if (_tableCache.Contains(table) == false)
                    {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(table, false).Copy());
                    }

                    if (_tableCache.Contains("SelectedCommunityTaxonomies") == false)
                    {
                        DataTable dtTemp = _tableCache[table].Clone();
                        dtTemp.TableName = "SelectedCommunityTaxonomies";
                        _tableCache.Add(dtTemp);
                    }


                    _tableCache["SelectedCommunityTaxonomies"].Rows.Clear();
                    for (int i = 0; i <= d.SelectedArray.GetUpperBound(0); i++)
                    {
                        row = _tableCache[table].Rows.Find(d.SelectedArray[i].ToString());
                        if (row != null)
                        {
                            _tableCache["SelectedCommunityTaxonomies"].ImportRow(row);
                        }
                    }

                    this.lstCommunities2.DataSource = _tableCache["SelectedCommunityTaxonomies"].DefaultView;
                    lstCommunities2.DisplayMember = "COMM_TAX_NAME";
                    lstCommunities2.ValueMember = "IEN";

                    this.lstCommunities2.Visible = true;
                    this.lstCommunities2.BackColor = Color.White;

                    // Setting -1 first makes index 0 a real change, so SelectedIndexChanged fires
                    // even if 0 was already selected.
                    if (this.lstCommunities2.Items.Count > 0)
                    {
                        this.lstCommunities2.SelectedIndex = -1;
                        this.lstCommunities2.SelectedIndex = 0;
                    }
                }
                else
                {
                    return;
                }
            }
            // Reached only after a dialog was accepted and the list rebuilt.
            panelIsDefDirty(sender, e, true);
        }

        private void ubtnCommTax_Click(object sender, EventArgs e)
        {
            //check the security key
            if (!AuthService.CurrentUserHasEditorKey && !AuthService.CurrentUserHasPackageManagerKey)
            {
                // Users holding neither key are stopped here, before any dialog is built.
                MessageBox.Show("This option requires either the iCare Editor (BQIZCMED) or iCare Package Manager (BQIZMGR) security key.",
                    "Insufficient Access Rights", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The edit form is set up for one record, with the field definition and save calls
            // given as call text.
            DGenEditForm d = new DGenEditForm();
            d.Text = "Create/Update Community Taxonomy";
            d.GenEditControl.FormEditMode = DGenEdit.FormEditModes.SingleRecordAddEdit;
            d.GenEditControl.ExternalRPCText.FormType = "Community Taxonomy";
            d.GenEditControl.ExternalRPCText.FieldDefinitionCall = "BQI GET VFILE DISPLAY^Community Taxonomy^O";
            d.GenEditControl.ExternalRPCText.SaveDataCall = "BQI UPDATE COMM TAXONOMY";
            // The handler asks for confirmation before a save that carries a warning.
            d.GenEditControl.BeforeSaveClick += new CancelEventHandler(GenEditControl_BeforeSaveClick);
            // FormDataTable is cleared before InitializeForm, and the code below expects Rows[0]
            // to exist afterwards.
            d.GenEditControl.FormDataTable = null;
            d.GenEditControl.InitializeForm();

            if (this.lstCommunities2.Items.Count > 0)
            {
                string iens = string.Empty;
                foreach (DataRowView drv in this.lstCommunities2.Items)
                {
                    if (iens.Length > 0)
                    {
                        iens += "\u001d";
                    }
                    iens += drv["IEN"].ToString();
                }
                d.GenEditControl.FormDataTable.Rows[0]["AMQQCOMM"] = iens;
            }

            // Any result other than Cancel is treated as a completed save.
            if (d.ShowDialog(this) != DialogResult.Cancel)
            {
                bool CreateTax = true;
                //a warning means an existing taxonomy was found and updated
                if (((DGenEdit)d.Controls["dGenEdit1"]).WarningText.Length > 0)
                {     
                    // A non-empty warning on the edit control marks the save as an update of an
                    // existing taxonomy rather than a new one.
                    CreateTax = false;                    
                }

                // The taxonomy name is read back from the saved row so it can be shown and then
                // selected below.
                string TaxName = iCareUtilities.RowToValStr(d.GenEditControl.FormDataTable.Rows[0],"AMQQTNAR");
                
                string SuccessText = "Community Taxonomy, " + TaxName + ", successfully ";
                string Title = "Community Taxonomy ";

                // there will only really be two possiblitlies: create exactly like an existing taxonomy or
                // create a unique taxonomy.
                if (CreateTax)               //if taxonomy was not updated, it was created
                {
                    SuccessText += "created.";
                    Title += "Created";                    
                }
                else                        //if taxonomy was updated, it wasn't created
                {
                    SuccessText += "updated.";
                    Title += "Updated";                    
                }
                SuccessText += "\nThe panel definition will be updated to reflect the use of a taxonomy\nrather than a list of communities.";

                MessageBox.Show(SuccessText, Title);

                // The cached taxonomy table is replaced with a fresh fetch so the saved taxonomy
                // is present.
                if (this._tableCache.Contains("CommunityTaxonomies"))
                {
                    _tableCache.Remove("CommunityTaxonomies");
                }
                _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("CommunityTaxonomies",true).Copy());

                // Checking By Taxonomy runs its handler, which empties the community list, so the
                // new taxonomy replaces the list as the message says.
                this.radCommByTax.Checked = true;
                // Clearing DataSource first lets the combo be rebound to the refreshed taxonomies,
                // which cboCommTax2_DropDown would not do once bound.
                this.cboCommTax2.DataSource = null;
                DataTable temp = _tableCache["CommunityTaxonomies"].Copy();
                DataRow dr = temp.NewRow();
                dr["COMM_TAX_NAME"] = "";
                dr["IEN"] = "0";
                temp.Rows.Add(dr);
                temp.DefaultView.Sort = "COMM_TAX_NAME";
                this.cboCommTax2.DataSource = temp.DefaultView;
                this.cboCommTax2.DisplayMember = "COMM_TAX_NAME";
                this.cboCommTax2.ValueMember = "IEN";
                if (this.cboCommTax2.SelectedIndex == -1)
                {
                    this.cboCommTax2.SelectedIndex = 0;
                }

                // The saved taxonomy is found by name; the loop has no break, so the last matching
                // row wins, and selecting it loads its items.
                for (int i = 0; i < this.cboCommTax2.Items.Count; i++)
                {
                    if (((DataRowView)this.cboCommTax2.Items[i])["COMM_TAX_NAME"].ToString() == TaxName)
                    {
                        this.cboCommTax2.SelectedIndex = i;
                    }
                }
            }
        }
        #endregion
    }
}

/*
 * The control edits the problem-list part of a panel definition through three stacked groups: NA
 * check boxes, a date range or timeframe, and a code panel. In the code panel the user matches
 * problems by ICD, ICD taxonomy, SNOMED subset or SNOMED, and narrows them by status.
 * InitFilterValues2 turns saved PnlFilter entries into control state, UpdateFilters2 writes that
 * state back as named entries, and GetIndexedFiltersCount and GetFilterList report validity and a
 * summary. pnlProblems starts disabled and is unlocked by choosing a range. Ticking an NA box
 * disables the range group, whose EnabledChanged handler clears the range while the Definition2
 * tab is shown. Lookup tables are fetched once into _tableCache by name; each "Selected…" table is
 * a schema clone of its source filled by key lookups and bound to a list box, and most handlers
 * end with panelIsDefDirty(sender, e, true).
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace GalvoZa.iCare.PanelDef {
    public partial class FilterProblems : PanelDefFilterBase, IPanelDefFilter, ITimeframeFiltersEnabled {

        #region Constructor
        /// <summary>
        /// Both constructors build the controls and set the background the same way. Only the
        /// second passes an IPanelDefHost to the base, and the handlers below call _host for
        /// SetError marks and for GetSelectedTabKey.
        /// </summary>
        public FilterProblems() {
            InitializeComponent();
            this.SetBackgroundForDesignOrRun(this);
        }
        public FilterProblems(IPanelDefHost host)
            : base(host) {
            InitializeComponent();
            this.SetBackgroundForDesignOrRun(this);
        }
        #endregion

        #region IPanelDef Interface Members

        #region IPanelDefFilter Interface Members

        /// <summary>
        /// Builds the summary text for this filter. Both blocks test the same condition, so when
        /// pnlProblems is enabled and any of the four code lists has items, filtersCount ends at 2.
        /// The second block replaces the "Problem"/"Problems" word with the item total. Example:
        /// two ICD problems plus one taxonomy item give "3". Statuses are not counted, and a
        /// disabled panel yields "None" whatever the lists still hold.
        /// </summary>
        public string GetFilterList() {
            int filtersCount = 0;
            string returnString = string.Empty;

            if (this.pnlProblems.Enabled) {
                if (this.lstSelectedProblems.Items.Count > 0 || this.lstProblemTaxonomyItems.Items.Count > 0 || this.lstProblemSubsetSelectionItems.Items.Count > 0 || this.lstSelectedProblemSNOMEDs.Items.Count > 0) {
                    filtersCount++;
                    if (this.lstSelectedProblems.Items.Count + this.lstProblemTaxonomyItems.Items.Count + this.lstProblemSubsetSelectionItems.Items.Count + this.lstSelectedProblemSNOMEDs.Items.Count == 1) {
                        returnString = "Problem";
                    }
                    else {
                        returnString = "Problems";
                    }
                }
            }

            if (this.pnlProblems.Enabled) {
                if (this.lstSelectedProblems.Items.Count > 0 || this.lstProblemTaxonomyItems.Items.Count > 0 || this.lstProblemSubsetSelectionItems.Items.Count > 0 || this.lstSelectedProblemSNOMEDs.Items.Count > 0) {
                    filtersCount++;
                    returnString = ((this.lstSelectedProblems.Items.Count + this.lstProblemTaxonomyItems.Items.Count + this.lstProblemSubsetSelectionItems.Items.Count + this.lstSelectedProblemSNOMEDs.Items.Count)).ToString();
                }
            }
            if (filtersCount == 0) {
                returnString = "None";
            }
            return returnString;
        }
        /// <summary>
        /// Returns 1 when the active code mode has a usable choice and 0 otherwise. When a range is
        /// set but the chosen mode is empty, it sets isValid to false and puts an error mark on
        /// that mode's control. When any NA box is ticked, or when neither a full date pair nor a
        /// timeframe past index 0 is set, nothing is checked: the result is 0 and isValid stays
        /// true.
        /// </summary>
        public int GetIndexedFiltersCount(out bool isValid) {
            isValid = true;
            int returnInt = 0;

            if (!this.chkNoDocumentedProblems.Checked && !this.chkNoActiveProblems.Checked && !this.chkProblemListNotReviewed.Checked) {
                // A date range counts only when both ends are filled; the date Leave handlers copy
                // a lone date into the other end, so one set date usually means two. For the
                // timeframe, index 0 is treated like -1, as no choice.
                if ((this.udtProblemDateFrom.Value != null && !(this.udtProblemDateTo.Value == null)) || this.cboProblemTimeframe.SelectedIndex > 0) {
                    if (this.radProblemBySNOMED.Checked) {
                        if (this.lstSelectedProblemSNOMEDs.Items.Count > 0) {
                            returnInt = returnInt + 1;
                            // Passing string.Empty to SetError removes a mark left on this control
                            // by an earlier failed check.
                            this._host.SetError(this.lstSelectedProblemSNOMEDs, string.Empty);
                        } else {
                            this._host.SetError(this.lstSelectedProblemSNOMEDs, "Please select at least one Problem SNOMED.");
                            isValid = false;
                        }
                    }
                    else if(this.radProblemBySubset.Checked){
                        // The subset and taxonomy combos carry a blank row at index 0, so a real
                        // pick needs an index above 0.
                        if (this.cboProblemSubsets.SelectedIndex > 0) {
                            returnInt = returnInt + 1;
                            this._host.SetError(this.cboProblemSubsets, string.Empty);
                        }
                        else {
                            this._host.SetError(this.cboProblemSubsets, "Please select a Problem Subset.");
                            isValid = false;
                        }
                    }
                    else if (this.radProblemByName.Checked) {
                        if (this.lstSelectedProblems.Items.Count > 0) {
                            returnInt = returnInt + 1;
                            this._host.SetError(this.lstSelectedProblems, string.Empty);
                        } else {
                            this._host.SetError(this.lstSelectedProblems, "Please select at least one Problem.");
                            isValid = false;
                        }
                    } else  {
                        if (this.cboProblemTaxonomies.SelectedIndex > 0) {
                            returnInt = returnInt + 1;
                            this._host.SetError(this.cboProblemTaxonomies, string.Empty);
                        } else {
                            this._host.SetError(this.cboProblemTaxonomies, "Please select a Problem Taxonomy.");
                            isValid = false;
                        }

                    }

                }

            }
            return returnInt;
        }
        /// <summary>
        /// Rebuilds control state from saved filters, one PnlFilter at a time in collection order;
        /// unknown names fall to default and are ignored. Order matters because setting a radio
        /// button fires its CheckedChanged handler, which empties other modes and may lock
        /// pnlProblems. For that reason each case sets the radio first and then loads values or
        /// unlocks the panel.
        /// </summary>
        public void InitFilterValues2(PnlFilters filters) {
            //initialize to filter object to the one that got passed in.
            DataTable newtable = null;
            DataRow newrow = null;
            int i;

            foreach (PnlFilter item in filters) {
                switch (item.FilterName) {
                    case "PPFROM":
                        // radProblemByDate is checked by default, so this usually fires nothing.
                        // When it does fire, its handler resets the timeframe and locks
                        // pnlProblems, which the assignments after it undo. Convert.ToDateTime
                        // throws on a value it cannot parse.
                        this.radProblemByDate.Checked = true;
                        this.udtProblemDateFrom.Value = Convert.ToDateTime(item.FilterValues[0]);
                        this.pnlProblems.Enabled = true;
                        break;
                    case "PPTHRU":
                        this.radProblemByDate.Checked = true;
                        this.udtProblemDateTo.Value = Convert.ToDateTime(item.FilterValues[0]);
                        this.pnlProblems.Enabled = true;
                        break;
                    case "PRANGE":
                        // Checking the timeframe radio clears both date editors and locks the
                        // panel. The ranges are then loaded the same way as in
                        // cboProblemTimeframe_DropDown, so the combo has rows to match against.
                        // The cursor is restored in the finally block even when the fetch throws.
                        this.radProblemByTimeframe.Checked = true;
                        try {
                            Cursor.Current = Cursors.WaitCursor;
                            if (!_tableCache.Contains("ProblemRanges")) {
                                _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ProblemRanges", false).Copy());
                                _tableCache["ProblemRanges"].DefaultView.Sort = "Column1";
                            }
                            if (this.cboProblemTimeframe.DataSource == null) {
                                newtable = _tableCache["ProblemRanges"].Copy();
                                this.cboProblemTimeframe.DataSource = newtable.DefaultView;
                                this.cboProblemTimeframe.DisplayMember = "Column1";
                                this.cboProblemTimeframe.ValueMember = "IEN";
                            }
                        } finally {
                            Cursor.Current = Cursors.Default;
                        }
                        // The saved value is the Column1 display text, compared exactly; the first
                        // match is selected. With no match the selection is left alone, yet the
                        // panel is still unlocked.
                        for (i = 0; i < this.cboProblemTimeframe.Items.Count; i++) {
                            if (((DataRowView)this.cboProblemTimeframe.Items[i])["Column1"].ToString() == item.FilterValues[0]) {
                                this.cboProblemTimeframe.SelectedIndex = i;
                                break;
                            }
                        }
                        this.pnlProblems.Enabled = true;
                        break;
                    // The saved values are problem IENs, looked up with Rows.Find against the
                    // Problems table's primary key; IENs not found there are skipped. No radio is
                    // set here, because By ICD is the designer default.
                    case "PROB":
                        if (!_tableCache.Contains("Problems")) {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("Problems", false).Copy());
                        }
                        if (!_tableCache.Contains("SelectedProblems")) {
                            newtable = _tableCache["Problems"].Clone();
                            newtable.TableName = "SelectedProblems";
                            _tableCache.Add(newtable);
                        }
                        // Rows are cleared before loading, so repeated loads do not stack
                        // duplicates. ImportRow copies each found row into the clone, which shares
                        // the source schema.
                        _tableCache["SelectedProblems"].Rows.Clear();
                        for (int cnt = 0; cnt < item.FilterValues.Count; cnt++) {
                            newrow = (_tableCache["Problems"].Rows.Find(item.FilterValues[cnt]));
                            if (newrow!=null) {
                                _tableCache["SelectedProblems"].ImportRow(newrow);
                            }
                        }
                        //if more than one, make sure and / or is turned on...
                        if (_tableCache["SelectedProblems"].Rows.Count > 1) {
                            this.chkProblemUseAND.Enabled = true;
                        }
                        ValueListBinding.Bind(this.lstSelectedProblems, _tableCache["SelectedProblems"].DefaultView);
                        this.lstSelectedProblems.DisplayMember = "Column1";
                        this.lstSelectedProblems.ValueMember = "IEN";
                        break;
                    case "PROP":
                        // Only "&" is acted on. It ticks the SNOMED AND box if that box is
                        // enabled, otherwise the ICD one. Either box is enabled only when an
                        // earlier PROB or PROBS entry loaded more than one row, or when a radio
                        // handler enabled it, so PROP must come after those entries to take
                        // effect.
                        if (item.FilterValues[0] == "&") {
                            if (this.chkProblemSNOMEDUseAND.Enabled) {
                                this.chkProblemSNOMEDUseAND.Checked = true;
                            }
                            else if (this.chkProblemUseAND.Enabled) {
                                this.chkProblemUseAND.Checked = true;
                            }
                        }
                        break;
                    case "PRNDC":
                        // Ticking fires chkProblemsNoneDocumented_CheckedChanged, which disables
                        // the range group and chkNoActiveProblems. Enabled is set before Checked
                        // here and after it in the next two cases; either way the handler runs on
                        // the Checked assignment.
                        if (item.FilterValues[0] == "Y") {
                            this.chkNoDocumentedProblems.Enabled = true;
                            this.chkNoDocumentedProblems.Checked = true;
                        }
                        break;
                    case "PRNAC":
                        if (item.FilterValues[0] == "Y") {
                            this.chkNoActiveProblems.Checked = true;
                            this.chkNoActiveProblems.Enabled = true;
                        }
                        break;
                    case "PRNRV":
                        if (item.FilterValues[0] == "Y") {
                            this.chkProblemListNotReviewed.Checked = true;
                            this.chkProblemListNotReviewed.Enabled = true;
                        }
                        break;
                    case "PRSTAT":
                        // The status controls are switched on directly, because otherwise only a
                        // code choice turns them on. Unlike the code handlers, this path adds no
                        // ACTIVE defaults: it loads only the saved IENs.
                        this.ubtnEditProblemStatus.Enabled = true;
                        this.lstSelectedProblemStatuses.Enabled = true;
                        if (!_tableCache.Contains("ProblemStatuses")) {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ProblemStatuses", false).Copy());
                        }
                        if (!_tableCache.Contains("SelectedProblemStatuses")) {
                            newtable = _tableCache["ProblemStatuses"].Clone();
                            newtable.TableName = "SelectedProblemStatuses";
                            _tableCache.Add(newtable);
                        }
                        _tableCache["SelectedProblemStatuses"].Rows.Clear();
                        for (int cnt = 0; cnt < item.FilterValues.Count; cnt++) {
                            newrow = (_tableCache["ProblemStatuses"].Rows.Find(item.FilterValues[cnt]));
                            if (newrow!=null) {
                                _tableCache["SelectedProblemStatuses"].ImportRow(newrow);
                            }
                        }

                        ValueListBinding.Bind(this.lstSelectedProblemStatuses, _tableCache["SelectedProblemStatuses"].DefaultView);
                        this.lstSelectedProblemStatuses.DisplayMember = "Column1";
                        this.lstSelectedProblemStatuses.ValueMember = "IEN";

                        break;                  
                    case "PROBTX":
                        // Checking the radio fires radProblemByTaxonomy_CheckedChanged, which
                        // fills cboProblemTaxonomies on first use so that this loop has rows. The
                        // loop has no break, so the last row with a matching TAXONOMY_IEN is
                        // selected. Selecting it fires cboProblemTaxonomies_SelectedIndexChanged,
                        // which fetches the taxonomy items; statuses loaded earlier by PRSTAT are
                        // kept, because defaults go only into an empty status table.
                        this.radProblemByTaxonomy.Checked = true;
                        for (int cnt = 0; cnt < this.cboProblemTaxonomies.Items.Count; cnt++) {
                            if (((DataRowView)this.cboProblemTaxonomies.Items[cnt])["TAXONOMY_IEN"].ToString() == item.FilterValues[0]) {
                                this.cboProblemTaxonomies.SelectedIndex = cnt;
                            }
                        }

                        break;
                    case "PROBSB":
                        // Same pattern as PROBTX, matching on the SUBSET text. The selection fires
                        // cboProblemSubsets_SelectedIndexChanged; for a subset over 1000 items
                        // that handler only shows a warning.
                        this.radProblemBySubset.Checked = true;
                        for (int cnt = 0; cnt < this.cboProblemSubsets.Items.Count; cnt++) {
                            if (((DataRowView)this.cboProblemSubsets.Items[cnt])["SUBSET"].ToString() == item.FilterValues[0]) {
                                this.cboProblemSubsets.SelectedIndex = cnt;
                            }
                        }

                        break;
                    case "PROBS":
                        // The radio goes first because radProblemBySNOMED_CheckedChanged empties
                        // SelectedProblemSNOMEDs and locks the SNOMED AND box. If it ran after
                        // loading, it would wipe the rows and the AND state set below.
                        this.radProblemBySNOMED.Checked = true;
                        if (!_tableCache.Contains("ProblemSNOMEDs")) {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ProblemSNOMEDs", false).Copy());
                        }
                        if (!_tableCache.Contains("SelectedProblemSNOMEDs")) {
                            newtable = _tableCache["ProblemSNOMEDs"].Clone();
                            newtable.TableName = "SelectedProblemSNOMEDs";
                            _tableCache.Add(newtable);
                        }
                        _tableCache["SelectedProblemSNOMEDs"].Rows.Clear();
                        for (int cnt = 0; cnt < item.FilterValues.Count; cnt++) {
                            newrow = (_tableCache["ProblemSNOMEDs"].Rows.Find(item.FilterValues[cnt]));
                            if (newrow != null) {
                                _tableCache["SelectedProblemSNOMEDs"].ImportRow(newrow);
                            }
                        }
                        //if more than one, make sure and / or is turned on...
                        if (_tableCache["SelectedProblemSNOMEDs"].Rows.Count > 1) {
                            this.chkProblemSNOMEDUseAND.Enabled = true;
                        }
                        ValueListBinding.Bind(this.lstSelectedProblemSNOMEDs, _tableCache["SelectedProblemSNOMEDs"].DefaultView);
                        this.lstSelectedProblemSNOMEDs.DisplayMember = "Column1";
                        this.lstSelectedProblemSNOMEDs.ValueMember = "IEN";
                        break;

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Returns true only for a real timeframe choice: the radio is checked, the index is above
        /// 0, and the radio is enabled. Control.Enabled also reads false while a parent is
        /// disabled, so an NA box that disables the range group makes this false.
        /// </summary>
        public bool TimeframeFiltersEnabled() {
            //overriden to allow for the timeframe only radio button being checked...
            bool returnBool = false;
            if (this.radProblemByTimeframe.Checked == true &&
                this.radProblemByTimeframe.Enabled == true &&
                this.cboProblemTimeframe.SelectedIndex > 0) {
                returnBool = true;
            }
            return returnBool;
        }
        /// <summary>
        /// Appends this control's state to filters as named entries; each one is created, added,
        /// then fetched back by name to receive its values. Nothing here removes an entry already
        /// present. The NA and range entries are written whatever the panel state, while code and
        /// status entries are written only while pnlProblems is enabled.
        /// </summary>
        public void UpdateFilters2(PnlFilters filters) {
            PnlFilter currentPanelFilter;
            // PRNDC takes precedence over PRNAC through the else-if. The two check-box handlers
            // lock each other, so normally at most one of them is ticked.
            if (this.chkNoDocumentedProblems.Checked) {
                currentPanelFilter = new PnlFilter("PRNDC");
                filters.Add(currentPanelFilter);
                filters["PRNDC"].FilterValues.Add("Y");
            } else if (this.chkNoActiveProblems.Checked) {
                currentPanelFilter = new PnlFilter("PRNAC");
                filters.Add(currentPanelFilter);
                filters["PRNAC"].FilterValues.Add("Y");
            }
            if (this.chkProblemListNotReviewed.Checked) {
                currentPanelFilter = new PnlFilter("PRNRV");
                filters.Add(currentPanelFilter);
                filters["PRNRV"].FilterValues.Add("Y");
            }
            // Each date end is written only when set, formatted by FormatDTforRPC. If the date
            // radio is off, a timeframe past index 0 is written as its Column1 text, the same text
            // InitFilterValues2 matches on reload.
            if (this.radProblemByDate.Checked) {
                if (this.udtProblemDateFrom.Value != null) {
                    currentPanelFilter = new PnlFilter("PPFROM");
                    filters.Add(currentPanelFilter);
                    filters["PPFROM"].FilterValues.Add(iCareUtilities.FormatDTforRPC(Convert.ToDateTime(this.udtProblemDateFrom.Value)));
                }
                if (this.udtProblemDateTo.Value != null) {
                    currentPanelFilter = new PnlFilter("PPTHRU");
                    filters.Add(currentPanelFilter);
                    filters["PPTHRU"].FilterValues.Add(iCareUtilities.FormatDTforRPC(Convert.ToDateTime(this.udtProblemDateTo.Value)));
                }
            } else if (this.cboProblemTimeframe.SelectedIndex!=-1 && this.cboProblemTimeframe.SelectedIndex!=0 ) {
                DataRowView chosen = (DataRowView)this.cboProblemTimeframe.SelectedItem;
                currentPanelFilter = new PnlFilter("PRANGE");
                filters.Add(currentPanelFilter);
                filters["PRANGE"].FilterValues.Add(chosen["Column1"].ToString());
            }
            if (this.pnlProblems.Enabled) {
                //we only want to populate the active filters...not the filters that the panel has set beyond the user...do you see?
                //problemes
                if (this.radProblemBySNOMED.Checked) {
                    if (this.lstSelectedProblemSNOMEDs.Items.Count > 0) {
                        currentPanelFilter = new PnlFilter("PROBS");
                        filters.Add(currentPanelFilter);
                        foreach (DataRowView DRV in this.lstSelectedProblemSNOMEDs.Items) {
                            filters["PROBS"].FilterValues.Add(DRV["IEN"].ToString());
                        }
                    }
                    // PROP is written only when the AND box is both enabled and ticked. The edit
                    // handlers disable the box once the list drops to one item or fewer, so a
                    // leftover tick is not saved.
                    if (this.chkProblemSNOMEDUseAND.Enabled == true && this.chkProblemSNOMEDUseAND.Checked == true) {
                        currentPanelFilter = new PnlFilter("PROP");
                        filters.Add(currentPanelFilter);
                        filters["PROP"].FilterValues.Add("&");
                    }
                }
                else if (this.radProblemByName.Checked) {
                    if (this.lstSelectedProblems.Items.Count > 0) {
                        currentPanelFilter = new PnlFilter("PROB");
                        filters.Add(currentPanelFilter);
                        // Each list item is a DataRowView over the SelectedProblems table, and its
                        // IEN is written as text.
                        foreach (DataRowView DRV in this.lstSelectedProblems.Items) {
                            filters["PROB"].FilterValues.Add(DRV["IEN"].ToString());
                        }
                    }
                    if (this.chkProblemUseAND.Enabled == true && this.chkProblemUseAND.Checked == true) {
                        currentPanelFilter = new PnlFilter("PROP");
                        filters.Add(currentPanelFilter);
                        filters["PROP"].FilterValues.Add("&");
                    }
                }
                else if (this.radProblemByTaxonomy.Checked == true) {
                    if (this.cboProblemTaxonomies.SelectedIndex != -1 && this.cboProblemTaxonomies.SelectedIndex != 0) {
                        DataRowView chosen = (DataRowView)this.cboProblemTaxonomies.SelectedItem;
                        currentPanelFilter = new PnlFilter("PROBTX");
                        filters.Add(currentPanelFilter);
                        filters["PROBTX"].FilterValues.Add(chosen["TAXONOMY_IEN"].ToString());
                    }
                } else  {
                    // The subset branch is the fallback when none of By SNOMED, By ICD or By
                    // Taxonomy is checked. It writes the SUBSET text only when a row past the
                    // blank index 0 is chosen.
                    if (this.cboProblemSubsets.SelectedIndex != -1 && this.cboProblemSubsets.SelectedIndex != 0) {
                        DataRowView chosen = (DataRowView)this.cboProblemSubsets.SelectedItem;
                        currentPanelFilter = new PnlFilter("PROBSB");
                        filters.Add(currentPanelFilter);
                        filters["PROBSB"].FilterValues.Add(chosen["SUBSET"].ToString());
                    }
                }
                // Statuses are written for every mode whenever the status list has rows, even if
                // the status controls are currently disabled.
                if (this.lstSelectedProblemStatuses.Items.Count > 0) {
                    currentPanelFilter = new PnlFilter("PRSTAT");
                    filters.Add(currentPanelFilter);
                    foreach (DataRowView DRV in this.lstSelectedProblemStatuses.Items) {
                        filters["PRSTAT"].FilterValues.Add(DRV["IEN"].ToString());
                    }
                }
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Loads the members of the chosen SNOMED subset into Problem_Subset_Items for display and
        /// turns on the status controls with default statuses. Choosing the blank row at index 0,
        /// or having no selection, empties the items and turns statuses off. Index 0 must stay the
        /// blank row: its TOTAL ITEMS is empty, and Convert.ToInt64 of an empty string throws.
        /// </summary>
        private void cboProblemSubsets_SelectedIndexChanged(object sender, EventArgs e) {
            string subsetName, rtnString;
            DataTable returnTable,oldTable;
            DataRow subsetRow;
            if (this.cboProblemSubsets.SelectedIndex!= -1 && this.cboProblemSubsets.SelectedIndex != 0) {
                this._host.SetError(this.cboProblemSubsets, string.Empty); 
                DataRowView chosen = (DataRowView)this.cboProblemSubsets.SelectedItem;
                subsetName = chosen["SUBSET"].ToString();
                //means that the subset has greater than 1000 items
                if (Convert.ToInt64(chosen["TOTAL ITEMS"].ToString()) > 1000) {
                    MessageBox.Show(this, "This SNOMED subset has over 1000 items which is too many to display","RPMS iCare",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    if (this._tableCache.Contains("Problem_Subset_Items")) {
                        this._tableCache["Problem_Subset_Items"].Rows.Clear();
                        this.lstProblemSubsetSelectionItems.Refresh();
                        this.lstProblemSubsetSelectionItems.SelectedItems.Clear();
                    }
                    
                    
                }
                else {
                    // The command and the subset name are joined by a caret, so subset "X" sends
                    // "BQI GET SNOMED SUBSET ITEMS^X".
                    rtnString = "BQI GET SNOMED SUBSET ITEMS^" + subsetName;
                    returnTable = iCareDocumentManager.Current.RPMSDataTable(rtnString, "Problem_Subset_Items");
                    // The first result table is cached as is. Later results are copied into that
                    // same cached table, because the list box stays bound to it, and only rows
                    // with a non-empty NAME are copied.
                    if (!this._tableCache.Contains("Problem_Subset_Items")) {
                        this._tableCache.Add(returnTable);
                    }
                    else {
                        //just import the rows into the table already in table cache since it would be committed by now
                        //this way the display will refresh properly
                        this._tableCache["Problem_Subset_Items"].Rows.Clear();
                        
                        
                        foreach (DataRow DR in returnTable.Rows) {
                            //if its not empty, meaning not on its first pass
                            if (DR["NAME"].ToString() != string.Empty) {
                                this._tableCache["Problem_Subset_Items"].ImportRow(DR);
                            }
                        }
                        // AcceptChanges marks the imported rows unchanged, so the cached table
                        // carries no pending row states.
                        _tableCache["Problem_Subset_Items"].AcceptChanges();
                    }
                    this.lstProblemSubsetSelectionItems.DisplayMember = "NAME";
                    ValueListBinding.Bind(this.lstProblemSubsetSelectionItems, this._tableCache["Problem_Subset_Items"]);
                    this.lstProblemSubsetSelectionItems.Refresh();
                    this.lstProblemSubsetSelectionItems.SelectedItems.Clear();
                    
                    //there is stuffr selected so we need to turn on the problem statuses
                    this.ubtnEditProblemStatus.Enabled = true;
                    this.lstSelectedProblemStatuses.Enabled = true;
                    if (!_tableCache.Contains("ProblemStatuses")) {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ProblemStatuses",false).Copy());
                    }
                    if (!_tableCache.Contains("SelectedProblemStatuses")) {
                        oldTable = _tableCache["ProblemStatuses"].Clone();
                        oldTable.TableName = "SelectedProblemStatuses";
                        _tableCache.Add(oldTable);
                    }
                    // Defaults go only into an empty status table, so a status pick made by the
                    // user, or one loaded by PRSTAT, survives a new subset choice. Rows whose
                    // ACTIVE is "Y" become the defaults.
                    if (_tableCache["SelectedProblemStatuses"].Rows.Count == 0) {
                        for (int i = 0; i < _tableCache["ProblemStatuses"].Rows.Count; i++) {
                            subsetRow = _tableCache["ProblemStatuses"].Rows[i];
                            //sets the default to the active ones
                            if (subsetRow["ACTIVE"].ToString() == "Y") {
                                this._tableCache["SelectedProblemStatuses"].ImportRow(subsetRow);
                            }
                        }
                        ValueListBinding.Bind(this.lstSelectedProblemStatuses, this._tableCache["SelectedProblemStatuses"].DefaultView);
                        this.lstSelectedProblemStatuses.DisplayMember = "Column1";
                        this.lstSelectedProblemStatuses.ValueMember = "IEN";
                        this.lstSelectedProblemStatuses.Visible = true;
                    }
                    

                }
            }
            else {
                // This path also runs when another mode's radio handler resets this combo to -1.
                // The status list is disabled but not emptied.
                if (this._tableCache.Contains("Problem_Subset_Items")) {
                    this._tableCache["Problem_Subset_Items"].Rows.Clear();
                }
                this.ubtnEditProblemStatus.Enabled = false;
                this.lstSelectedProblemStatuses.Enabled = false;
            }
            // Every change marks the definition dirty, the blank choice included.
            this.panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// Follows the same flow as the subset handler, for taxonomy members. It fetches the items
        /// by TAXONOMY_IEN and reuses the cached Prob_Tax_Items table so the bound list box sees
        /// the new rows, shown by IVAL_DESC. Statuses default to ACTIVE rows when none are chosen.
        /// Unlike the subset path, no size limit and no row filtering apply.
        /// </summary>
        private void cboProblemTaxonomies_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.cboProblemTaxonomies.SelectedIndex != -1 && this.cboProblemTaxonomies.SelectedIndex != 0) {
                this._host.SetError(this.cboProblemTaxonomies, string.Empty); 
                DataRowView chosen = (DataRowView)this.cboProblemTaxonomies.SelectedItem;
                string taxonomyIEN = chosen["TAXONOMY_IEN"].ToString();
                // For example, a chosen TAXONOMY_IEN of 25 sends "BQI GET TAXONOMY ITEMS^25".
                string rtnString = "BQI GET TAXONOMY ITEMS^" + taxonomyIEN;
                DataTable newTable = iCareDocumentManager.Current.RPMSDataTable(rtnString, "Prob_Tax_Items");
                if (!_tableCache.Contains("Prob_Tax_Items")) {
                    _tableCache.Add(newTable);
                } else {
                    //just import the rows into the table already in table cache since it would be committed by now
                    //this way the display will refresh properly
                    this._tableCache["Prob_Tax_Items"].Rows.Clear();
                    foreach (DataRow DR in newTable.Rows) {
                        this._tableCache["Prob_Tax_Items"].ImportRow(DR);
                    }
                    _tableCache["Prob_Tax_Items"].AcceptChanges();
                }
                this.lstProblemTaxonomyItems.DisplayMember = "IVAL_DESC";
                ValueListBinding.Bind(this.lstProblemTaxonomyItems, this._tableCache["Prob_Tax_Items"]);
                this.lstProblemTaxonomyItems.SelectedItems.Clear();
                
                //there is stuffr selected so we need to turn on the problem statuses
                this.ubtnEditProblemStatus.Enabled = true;
                this.lstSelectedProblemStatuses.Enabled = true;
                if (!_tableCache.Contains("ProblemStatuses")) {
                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ProblemStatuses",false).Copy());
                }
                if (!_tableCache.Contains("SelectedProblemStatuses")) {
                    DataTable oldTable = _tableCache["ProblemStatuses"].Clone();
                    oldTable.TableName = "SelectedProblemStatuses";
                    _tableCache.Add(oldTable);
                }
                if (_tableCache["SelectedProblemStatuses"].Rows.Count == 0) {
                    DataRow dRow;
                    for (int i = 0; i < _tableCache["ProblemStatuses"].Rows.Count; i++) {
                        dRow = _tableCache["ProblemStatuses"].Rows[i];
                        //sets the default to the active ones
                        if (dRow["ACTIVE"].ToString() == "Y") {
                            this._tableCache["SelectedProblemStatuses"].ImportRow(dRow);
                        }
                    }
                    ValueListBinding.Bind(this.lstSelectedProblemStatuses, this._tableCache["SelectedProblemStatuses"].DefaultView);
                    this.lstSelectedProblemStatuses.DisplayMember = "Column1";
                    this.lstSelectedProblemStatuses.ValueMember = "IEN";
                    this.lstSelectedProblemStatuses.Visible = true;
                }

            }
            else {
                if (this._tableCache.Contains("Prob_Tax_Items")) {
                    this._tableCache["Prob_Tax_Items"].Rows.Clear();
                }
                this.ubtnEditProblemStatus.Enabled = false;
                this.lstSelectedProblemStatuses.Enabled = false;
            }
            this.panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// Fills the timeframe list the first time it is opened. The combo gets a copy of the
        /// cached table, so its view is separate from the cache. The PRANGE case of
        /// InitFilterValues2 repeats this loading for saved definitions.
        /// </summary>
        private void cboProblemTimeframe_DropDown(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                if (!_tableCache.Contains("ProblemRanges")) {
                    _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ProblemRanges", false).Copy());
                }
                if (this.cboProblemTimeframe.DataSource == null) {
                    DataTable newtable = _tableCache["ProblemRanges"].Copy();
                    this.cboProblemTimeframe.DataSource = newtable.DefaultView;
                    this.cboProblemTimeframe.DisplayMember = "Column1";
                    this.cboProblemTimeframe.ValueMember = "IEN";
                }
            }
            finally {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// A real timeframe (index above 0) unlocks the code panel. Index 0 or -1 locks it and
        /// clears the error marks on the ICD list and taxonomy combo.
        /// radProblemByDate_CheckedChanged and ugbProblemRange_EnabledChanged reach this branch by
        /// setting the index.
        /// </summary>
        private void cboProblemTimeframe_SelectedIndexChanged(object sender, EventArgs e) {
            this.panelIsDefDirty(sender, e, true);
            //reset the timeframe name to an empty string if needed
            if (this.cboProblemTimeframe.SelectedIndex != -1 && this.cboProblemTimeframe.SelectedIndex != 0) {
                this.pnlProblems.Enabled = true;
            } else {
                this.pnlProblems.Enabled = false;
                this._host.SetError(this.lstSelectedProblems, string.Empty);
                this._host.SetError(this.cboProblemTaxonomies, string.Empty);
            }
        }
        /// <summary>
        /// While ticked, this box disables the range group and locks No Documented Problems unless
        /// that box is already ticked. On untick, the range group comes back unless Not Reviewed
        /// still holds it off, and No Documented Problems is unlocked.
        /// </summary>
        private void chkNoActiveProblems_CheckedChanged(object sender, EventArgs e) {
            if (this.chkNoActiveProblems.Checked) {
                this.ugbProblemRange.Enabled = false;
                if (!this.chkNoDocumentedProblems.Checked) {
                    this.chkNoDocumentedProblems.Enabled = false;
                }
            } else {
                if (!this.chkProblemListNotReviewed.Checked) {
                    this.ugbProblemRange.Enabled = true;
                }
                this.chkNoDocumentedProblems.Enabled = true;
            }
            this.panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// While ticked, this box locks both the range group and the code panel. Unticking
        /// re-enables only the range, and only when neither other NA box is ticked. The code panel
        /// stays locked until a date editor is left or a timeframe is picked.
        /// </summary>
        private void chkProblemListNotReviewed_CheckedChanged(object sender, EventArgs e) {
            if (this.chkProblemListNotReviewed.Checked) {
                this.pnlProblems.Enabled = false;
                this.ugbProblemRange.Enabled = false;
            } else {
                if (!this.chkNoDocumentedProblems.Checked && !this.chkNoActiveProblems.Checked) {
                    this.ugbProblemRange.Enabled = true;
                }
            }
            this.panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// Mirror of chkNoActiveProblems_CheckedChanged with the two boxes swapped. While ticked,
        /// it disables the range group and locks No Active Problems; on untick it restores the
        /// range unless Not Reviewed is ticked.
        /// </summary>
        private void chkProblemsNoneDocumented_CheckedChanged(object sender, EventArgs e) {
            if (this.chkNoDocumentedProblems.Checked) {
                this.ugbProblemRange.Enabled = false;
                this.chkNoActiveProblems.Enabled = false;
            } else {
                if (!this.chkProblemListNotReviewed.Checked) {
                    this.ugbProblemRange.Enabled = true;
                }
                this.chkNoActiveProblems.Enabled = true;
            }
            this.panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// Both AND boxes only mark the definition dirty; UpdateFilters2 reads their state.
        /// </summary>
        private void chkProblemUseAND_CheckedChanged(object sender, EventArgs e) {
            this.panelIsDefDirty(sender, e, true);
        }
        private void chkProblemSNOMEDUseAND_CheckedChanged(object sender, EventArgs e) {
            this.panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// Runs on both check and uncheck, but only the check switches to date entry. Setting the
        /// timeframe index to -1 fires cboProblemTimeframe_SelectedIndexChanged, which locks the
        /// panel too. The panel stays locked until a date editor's Leave handler unlocks it.
        /// </summary>
        private void radProblemByDate_CheckedChanged(object sender, EventArgs e) {
            if (this.radProblemByDate.Checked) {
                this.cboProblemTimeframe.Enabled = false;
                this.udtProblemDateFrom.Enabled = true;
                this.lblProblemDateTo.Enabled = true;
                this.udtProblemDateTo.Enabled = true;
                this.cboProblemTimeframe.SelectedIndex = -1;
                
                this.pnlProblems.Enabled = false;
            }
            this.panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// Switching to By ICD empties the ICD selection and every other mode's table, and disables
        /// those modes' controls. chkProblemUseAND is enabled here whatever the count;
        /// ubtnEditProblems_Click later sets it by count. The taxonomy and subset combos keep their
        /// selected index, but UpdateFilters2 skips them while By ICD is checked.
        /// </summary>
        private void radProblemByName_CheckedChanged(object sender, EventArgs e) {
            if (this.radProblemByName.Checked) {
                this.ubtnEditProblems.Enabled = true;
                this.lstSelectedProblems.Enabled = true;
                this.lstSelectedProblems.ClearSelected();
                if (this._tableCache.Contains("SelectedProblems")) {
                    this._tableCache["SelectedProblems"].Rows.Clear();
                }
                this.chkProblemUseAND.Enabled = true;

                this.cboProblemTaxonomies.Enabled = false;
                this.lstProblemTaxonomyItems.Enabled = false;
                if (this._tableCache.Contains("Prob_Tax_Items")) {
                    this._tableCache["Prob_Tax_Items"].Clear();
                }

                this.cboProblemSubsets.Enabled = false;
                this.lstProblemSubsetSelectionItems.Enabled = false;
                if (this._tableCache.Contains("Problem_Subset_Items")) {
                    this._tableCache["Problem_Subset_Items"].Clear();
                }

                this.ubtnEditProblemSNOMEDs.Enabled = false;
                this.lstSelectedProblemSNOMEDs.Enabled = false;
                this.lstSelectedProblemSNOMEDs.ClearSelected();
                if (this._tableCache.Contains("SelectedProblemSNOMEDs")) {
                    this._tableCache["SelectedProblemSNOMEDs"].Rows.Clear();
                }
                this.chkProblemSNOMEDUseAND.Checked = false;
                this.chkProblemSNOMEDUseAND.Enabled = false;
            }
            this.panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// Switching to By SNOMED empties every mode's selection. Resetting the subset and taxonomy
        /// combos to -1 fires their SelectedIndexChanged handlers when they had a selection; those
        /// handlers clear the item tables and disable the status controls. The status list itself
        /// is kept.
        /// </summary>
        private void radProblemBySNOMED_CheckedChanged(object sender, EventArgs e) {
            if (this.radProblemBySNOMED.Checked) {
                this.ubtnEditProblemSNOMEDs.Enabled = true;
                this.lstSelectedProblemSNOMEDs.Enabled = true;
                this.lstSelectedProblemSNOMEDs.ClearSelected();
                if (this._tableCache.Contains("SelectedProblemSNOMEDs")) {
                    this._tableCache["SelectedProblemSNOMEDs"].Rows.Clear();
                }
                this.chkProblemSNOMEDUseAND.Checked = false;
                this.chkProblemSNOMEDUseAND.Enabled = false;
                //turn off all the other controls that may be filled in
                //Subset
                if (this.cboProblemSubsets.SelectedIndex != -1) {
                    this.cboProblemSubsets.SelectedIndex = -1;
                }
                this.cboProblemSubsets.Enabled = false;
                this.lblProblemSubsetSelectionIncludes.Enabled = false;
                this.lstProblemSubsetSelectionItems.Enabled = false;
                if (this._tableCache.Contains("Problem_Subset_Items")) {
                    this._tableCache["Problem_Subset_Items"].Rows.Clear();
                }
                
                //By Name
                this.ubtnEditProblems.Enabled = false;
                this.lstSelectedProblems.Enabled = false;
                this.lstSelectedProblems.ClearSelected();
                if (this._tableCache.Contains("SelectedProblems")) {
                    this._tableCache["SelectedProblems"].Rows.Clear();
                }
                this.chkProblemUseAND.Checked = false;
                this.chkProblemUseAND.Enabled = false;
                //By Tax
                if (this.cboProblemTaxonomies.SelectedIndex != -1) {
                    this.cboProblemTaxonomies.SelectedIndex = -1;
                }
                this.cboProblemTaxonomies.Enabled = false;
                this.lblProblemSelectedTaxonomy.Enabled = false;
                this.lstProblemTaxonomyItems.Enabled = false;
                if (this._tableCache.Contains("Prob_Tax_Items")) {
                    this._tableCache["Prob_Tax_Items"].Clear();
                }
            }
            this.panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// On first use, loads SNOMEDSubsets into the cache with two derived columns, then gives
        /// the combo a copy that has an added blank row.
        /// </summary>
        private void radProblemBySubset_CheckedChanged(object sender, EventArgs e) {
            if (this.radProblemBySubset.Checked) {
                const string tableName = "SNOMEDSubsets";
                this.cboProblemSubsets.Enabled = true;
                this.lblProblemSubsetSelectionIncludes.Enabled = true;
                this.lstProblemSubsetSelectionItems.Enabled = true;
                if (this.cboProblemSubsets.DataSource == null) {

                    try {
                        Cursor.Current = Cursors.WaitCursor;
                        if (!_tableCache.Contains(tableName)) {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableName,false).Copy());
                            _tableCache[tableName].DefaultView.Sort = "SUBSET";
                            // These columns are added with no type, so they hold strings. The
                            // subset handler converts TOTAL ITEMS back with Convert.ToInt64.
                            _tableCache[tableName].Columns.Add("TOTAL ITEMS");
                            _tableCache[tableName].Columns.Add("DISPLAY_NAME");
                            _tableCache[tableName].AcceptChanges();
                            //now populate the total items
                            foreach (DataRow DR in _tableCache[tableName].Rows) {
                                // The list shows the subset name followed directly by the
                                // NUM_ITEMS text, with no separator.
                                DR["DISPLAY_NAME"] = DR["SUBSET"].ToString() + DR["NUM_ITEMS"].ToString();

                                string badNumString = DR["NUM_ITEMS"].ToString();
                                // Drops the first two characters and the last one of NUM_ITEMS and
                                // parses what is left; for example, "ab123c" gives 123. A text
                                // shorter than three characters makes Substring throw, and a
                                // non-numeric middle makes Convert.ToInt64 throw. The finally
                                // block below only restores the cursor.
                                Int64 numTotal = Convert.ToInt64(badNumString.Substring(2,badNumString.Length-3));
                                DR["TOTAL ITEMS"] = numTotal;


                            }
                            _tableCache[tableName].AcceptChanges();
                        }

                        DataTable newtable = _tableCache[tableName].Copy();
                        DataRow newrow = newtable.NewRow();
                        // The empty SUBSET sorts first under the ascending sort, so it takes index
                        // 0, the "none" position every handler tests for.
                        newrow["SUBSET"] = "";
                        newtable.Rows.Add(newrow);
                        newtable.DefaultView.Sort = "SUBSET";
                        this.cboProblemSubsets.DataSource = newtable.DefaultView;
                        this.cboProblemSubsets.DisplayMember = "DISPLAY_NAME";
                        this.cboProblemSubsets.ValueMember = "SUBSET";
                        // Selecting index 0 fires cboProblemSubsets_SelectedIndexChanged, which
                        // takes its blank path and turns statuses off.
                        if (this.cboProblemSubsets.SelectedIndex == -1) {
                            this.cboProblemSubsets.SelectedIndex = 0;
                        }
                    }
                    finally {
                        Cursor.Current = Cursors.Default;
                    }
                }
                
                //now turn off all other controls...
                //Selected Taxonomy
                this.cboProblemTaxonomies.Enabled = false;
                if (this.cboProblemTaxonomies.SelectedIndex != -1) {
                    this.cboProblemTaxonomies.SelectedIndex = -1;
                }
                this.lblProblemSelectedTaxonomy.Enabled = false;
                this.lstProblemTaxonomyItems.Enabled = false;

                //by SNOMED
                this.ubtnEditProblemSNOMEDs.Enabled = false;
                this.lstSelectedProblemSNOMEDs.Enabled = false;
                this.lstSelectedProblemSNOMEDs.ClearSelected();
                if (this._tableCache.Contains("SelectedProblemSNOMEDs")) {
                    this._tableCache["SelectedProblemSNOMEDs"].Rows.Clear();
                }
                this.chkProblemSNOMEDUseAND.Checked = false;
                this.chkProblemSNOMEDUseAND.Enabled = false;

                //By Name
                this.ubtnEditProblems.Enabled = false;
                this.lstSelectedProblems.Enabled = false;
                this.lstSelectedProblems.ClearSelected();
                if (this._tableCache.Contains("SelectedProblems")) {
                    this._tableCache["SelectedProblems"].Rows.Clear();
                }
                this.chkProblemUseAND.Checked = false;
                this.chkProblemUseAND.Enabled = false;



            }
            this.panelIsDefDirty(sender, e, true); 
        }

        /// <summary>
        /// Same shape as the subset handler. It loads ProblemTaxonomies once, sorted by
        /// TAXONOMY_NAME, and gives the combo a copy with a blank row at index 0. It then locks the
        /// other modes and empties their tables. The subset combo keeps its selected index; only
        /// its item table is cleared.
        /// </summary>
        private void radProblemByTaxonomy_CheckedChanged(object sender, EventArgs e) {
            if (this.radProblemByTaxonomy.Checked) {
                this.cboProblemTaxonomies.Enabled = true;
                this.lblProblemSelectedTaxonomy.Enabled = true;
                this.lstProblemTaxonomyItems.Enabled = true;
                if (this.cboProblemTaxonomies.DataSource == null) {
                    try {
                        Cursor.Current = Cursors.WaitCursor;
                        if (!_tableCache.Contains("ProblemTaxonomies")) {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ProblemTaxonomies", false).Copy());
                            _tableCache["ProblemTaxonomies"].DefaultView.Sort = "TAXONOMY_NAME";
                        }
                        DataTable newtable = _tableCache["ProblemTaxonomies"].Copy();
                        DataRow newrow = newtable.NewRow();
                        newrow["TAXONOMY_NAME"] = "";
                        // The blank row gets TAXONOMY_IEN "0"; the handlers skip it by its index,
                        // not by this value.
                        newrow["TAXONOMY_IEN"] = "0";
                        newtable.Rows.Add(newrow);
                        newtable.DefaultView.Sort = "TAXONOMY_NAME";
                        this.cboProblemTaxonomies.DataSource = newtable.DefaultView;
                        this.cboProblemTaxonomies.DisplayMember = "TAXONOMY_NAME";
                        this.cboProblemTaxonomies.ValueMember = "TAXONOMY_IEN";
                        if (this.cboProblemTaxonomies.SelectedIndex == -1) {
                            this.cboProblemTaxonomies.SelectedIndex = 0;
                        }
                    }
                    finally {
                        Cursor.Current = Cursors.Default;
                    }
                }

                //now turn off all other controls...
                //By Name
                this.ubtnEditProblems.Enabled = false;
                this.lstSelectedProblems.Enabled = false;
                this.lstSelectedProblems.ClearSelected();
                if (this._tableCache.Contains("SelectedProblems")) {
                    this._tableCache["SelectedProblems"].Rows.Clear();
                }
                this.chkProblemUseAND.Checked = false;
                this.chkProblemUseAND.Enabled = false;

                //Subset
                this.cboProblemSubsets.Enabled = false;
                this.lstProblemSubsetSelectionItems.Enabled = false;
                if (this._tableCache.Contains("Problem_Subset_Items")) {
                    this._tableCache["Problem_Subset_Items"].Clear();
                }

                this.ubtnEditProblemSNOMEDs.Enabled = false;
                this.lstSelectedProblemSNOMEDs.Enabled = false;
                this.lstSelectedProblemSNOMEDs.ClearSelected();
                if (this._tableCache.Contains("SelectedProblemSNOMEDs")) {
                    this._tableCache["SelectedProblemSNOMEDs"].Rows.Clear();
                }
                this.chkProblemSNOMEDUseAND.Checked = false;
                this.chkProblemSNOMEDUseAND.Enabled = false;
            }
            this.panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// Switches to timeframe entry: the date editors are locked and emptied, and the code panel
        /// stays locked until cboProblemTimeframe_SelectedIndexChanged sees a real choice. The
        /// combo's rows are filled later, on its DropDown event.
        /// </summary>
        private void radProblemByTimeframe_CheckedChanged(object sender, EventArgs e) {
            if (this.radProblemByTimeframe.Checked) {
                this.cboProblemTimeframe.Enabled = true;
                this.udtProblemDateFrom.Enabled = false;
                this.lblProblemDateTo.Enabled = false;
                this.udtProblemDateTo.Enabled = false;
                this.udtProblemDateFrom.Value = string.Empty;
                this.udtProblemDateTo.Value = string.Empty;
                this.pnlProblems.Enabled = false;
            }
            this.panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// Opens DValAddRemove on the Problems table with the IENs now listed; the selection
        /// changes only when the dialog returns OK. It is rebuilt from DVar.SelectedArray by
        /// primary-key lookup, so IENs missing from the cached Problems table are dropped.
        /// </summary>
        private void ubtnEditProblems_Click(object sender, EventArgs e) {
		    string tableName = "";
		    tableName = "Problems";
            string[] values = new string[this.lstSelectedProblems.Items.Count];
            DataRow newrow;
            for (int i = 0; i < this.lstSelectedProblems.Items.Count; i++) {
                DataRow DR = ((DataRowView)this.lstSelectedProblems.Items[i]).Row;
                values[i] = DR["IEN"].ToString();
            }
            using (DValAddRemove DVar = new DValAddRemove(tableName, values)) {
                if (DVar.ShowDialog(this) == DialogResult.OK) {
                    if (!_tableCache.Contains(tableName)) {
                        _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableName,false).Copy());
                    }
                    if (!_tableCache.Contains("SelectedProblems")) {
                        DataTable oldTable = _tableCache[tableName].Clone();
                        oldTable.TableName = "SelectedProblems";
                        _tableCache.Add(oldTable);
                    }
                    _tableCache["SelectedProblems"].Rows.Clear();
                    // GetUpperBound(0) is -1 for an empty array, so an empty pick leaves
                    // SelectedProblems empty.
                    for (int i = 0; i <= DVar.SelectedArray.GetUpperBound(0); i++) {
                        newrow = _tableCache[tableName].Rows.Find(DVar.SelectedArray[i].ToString());
                        if (newrow!=null) {
                            this._tableCache["SelectedProblems"].ImportRow(newrow);
                        }
                    }
                    ValueListBinding.Bind(this.lstSelectedProblems, _tableCache["SelectedProblems"].DefaultView);
                    this.lstSelectedProblems.DisplayMember = "Column1";
                    this.lstSelectedProblems.ValueMember = "IEN";
                    this.lstSelectedProblems.Visible = true;
                    this.panelIsDefDirty(sender, e, true);
                    // With at least one problem, the status controls turn on and, if no status is
                    // chosen yet, are filled with the ACTIVE "Y" rows. With none, they turn off
                    // but keep their rows.
                    if (this.lstSelectedProblems.Items.Count > 0) {
                        this.ubtnEditProblemStatus.Enabled = true;
                        this.lstSelectedProblemStatuses.Enabled = true;
                        if (!_tableCache.Contains("ProblemStatuses")) {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ProblemStatuses", false).Copy());
                        }
                        if (!_tableCache.Contains("SelectedProblemStatuses")) {
                            DataTable oldTable = _tableCache["ProblemStatuses"].Clone();
                            oldTable.TableName = "SelectedProblemStatuses";
                            _tableCache.Add(oldTable);
                        }
                        if (_tableCache["SelectedProblemStatuses"].Rows.Count == 0) {
                            for (int i = 0; i < _tableCache["ProblemStatuses"].Rows.Count; i++) {
                                newrow = _tableCache["ProblemStatuses"].Rows[i];
                                //sets the default to the active ones
                                if (newrow["ACTIVE"].ToString() == "Y") {
                                    this._tableCache["SelectedProblemStatuses"].ImportRow(newrow);
                                }
                            }
                            ValueListBinding.Bind(this.lstSelectedProblemStatuses, this._tableCache["SelectedProblemStatuses"].DefaultView);
                            this.lstSelectedProblemStatuses.DisplayMember = "Column1";
                            this.lstSelectedProblemStatuses.ValueMember = "IEN";
                            this.lstSelectedProblemStatuses.Visible = true;
                        }
                    }
                    else {
                        this.ubtnEditProblemStatus.Enabled = false;
                        this.lstSelectedProblemStatuses.Enabled = false;
                    }
                    // AND is enabled only for two or more items. Disabling it leaves the tick in
                    // place, but UpdateFilters2 ignores a disabled box.
                    if (this.lstSelectedProblems.Items.Count > 1) {
                        this.chkProblemUseAND.Enabled = true;
                    }
                    else {
                        this.chkProblemUseAND.Enabled = false;
                    }
                }
            }
		}
        /// <summary>
        /// Same flow as ubtnEditProblems_Click, against the ProblemSNOMEDs table, the SNOMED list
        /// and the SNOMED AND box.
        /// </summary>
        private void ubtnEditProblemSNOMEDs_Click(object sender, EventArgs e) {
            string tableName = "";
            tableName = "ProblemSNOMEDs";
            string[] values = new string[this.lstSelectedProblemSNOMEDs.Items.Count];
            DataRow newrow;
            for (int i = 0; i < this.lstSelectedProblemSNOMEDs.Items.Count; i++) {
                DataRow DR = ((DataRowView)this.lstSelectedProblemSNOMEDs.Items[i]).Row;
                values[i] = DR["IEN"].ToString();
            }
            using (DValAddRemove DVar = new DValAddRemove(tableName, values)) {
                if (DVar.ShowDialog(this) == DialogResult.OK) {
                    if (!this._tableCache.Contains(tableName)) {
                        this._tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableName, false).Copy());
                    }
                    if (!_tableCache.Contains("SelectedProblemSNOMEDs")) {
                        DataTable oldTable = _tableCache[tableName].Clone();
                        oldTable.TableName = "SelectedProblemSNOMEDs";
                        _tableCache.Add(oldTable);
                    }
                    _tableCache["SelectedProblemSNOMEDs"].Rows.Clear();
                    for (int i = 0; i <= DVar.SelectedArray.GetUpperBound(0); i++) {
                        newrow = _tableCache[tableName].Rows.Find(DVar.SelectedArray[i].ToString());
                        if (newrow != null) {
                            this._tableCache["SelectedProblemSNOMEDs"].ImportRow(newrow);
                        }
                    }
                    ValueListBinding.Bind(this.lstSelectedProblemSNOMEDs, _tableCache["SelectedProblemSNOMEDs"].DefaultView);
                    this.lstSelectedProblemSNOMEDs.DisplayMember = "Column1";
                    this.lstSelectedProblemSNOMEDs.ValueMember = "IEN";
                    this.lstSelectedProblemSNOMEDs.Visible = true;
                    this.panelIsDefDirty(sender, e, true);
                    if (this.lstSelectedProblemSNOMEDs.Items.Count > 0) {
                        this.ubtnEditProblemStatus.Enabled = true;
                        this.lstSelectedProblemStatuses.Enabled = true;
                        if (!_tableCache.Contains("ProblemStatuses")) {
                            _tableCache.Add(iCareUtilities.RPMSGetGlobalTable("ProblemStatuses", false).Copy());
                        }
                        if (!_tableCache.Contains("SelectedProblemStatuses")) {
                            DataTable oldTable = _tableCache["ProblemStatuses"].Clone();
                            oldTable.TableName = "SelectedProblemStatuses";
                            _tableCache.Add(oldTable);
                        }
                        if (_tableCache["SelectedProblemStatuses"].Rows.Count == 0) {
                            for (int i = 0; i < _tableCache["ProblemStatuses"].Rows.Count; i++) {
                                newrow = _tableCache["ProblemStatuses"].Rows[i];
                                //sets the default to the active ones
                                if (newrow["ACTIVE"].ToString() == "Y") {
                                    this._tableCache["SelectedProblemStatuses"].ImportRow(newrow);
                                }
                            }
                            ValueListBinding.Bind(this.lstSelectedProblemStatuses, this._tableCache["SelectedProblemStatuses"].DefaultView);
                            this.lstSelectedProblemStatuses.DisplayMember = "Column1";
                            this.lstSelectedProblemStatuses.ValueMember = "IEN";
                            this.lstSelectedProblemStatuses.Visible = true;
                        }
                    } else {
                        this.ubtnEditProblemStatus.Enabled = false;
                        this.lstSelectedProblemStatuses.Enabled = false;
                    }
                    if (this.lstSelectedProblemSNOMEDs.Items.Count > 1) {
                        this.chkProblemSNOMEDUseAND.Enabled = true;
                    } else {
                        this.chkProblemSNOMEDUseAND.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Replaces the status selection with the dialog's pick. Unlike the code editors, it
        /// applies no ACTIVE defaults, and an empty pick leaves the list empty.
        /// </summary>
        private void ubtnEditProblemStatus_Click(object sender, EventArgs e) {
            string tableName = "";
            tableName = "ProblemStatuses";
            string[] values = new string[this.lstSelectedProblemStatuses.Items.Count];
            DataRow newrow;
            for (int i = 0; i < this.lstSelectedProblemStatuses.Items.Count; i++) {
                DataRow DR = ((DataRowView)this.lstSelectedProblemStatuses.Items[i]).Row;
                values[i] = DR["IEN"].ToString();
            }
            using (DValAddRemove DVar = new DValAddRemove(tableName, values)) {
                if (DVar.ShowDialog(this) == DialogResult.OK) {
                    if (!this._tableCache.Contains(tableName)) {
                        this._tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableName,false).Copy());
                    }
                    if (!_tableCache.Contains("SelectedProblemStatuses")) {
                        DataTable oldTable = _tableCache[tableName].Clone();
                        oldTable.TableName = "SelectedProblemStatuses";
                        _tableCache.Add(oldTable);
                    }
                    _tableCache["SelectedProblemStatuses"].Rows.Clear();
                    for (int i = 0; i <= DVar.SelectedArray.GetUpperBound(0); i++) {
                        newrow = _tableCache[tableName].Rows.Find(DVar.SelectedArray[i].ToString());
                        if (newrow != null) {
                            this._tableCache["SelectedProblemStatuses"].ImportRow(newrow);
                        }
                    }
                    ValueListBinding.Bind(this.lstSelectedProblemStatuses, _tableCache["SelectedProblemStatuses"].DefaultView);
                    this.lstSelectedProblemStatuses.DisplayMember = "Column1";
                    this.lstSelectedProblemStatuses.ValueMember = "IEN";
                    this.lstSelectedProblemStatuses.Visible = true;
                    this.panelIsDefDirty(sender, e, true);
                }
            }
        }
        /// <summary>
        /// Normalises the date pair when the From editor loses focus. A lone date is copied to the
        /// other end, an end date after today is pulled back to today, and an end before the start
        /// is raised to the start. Any date unlocks the code panel; no date locks it and clears the
        /// error marks. Only the end date is compared with today. Example: From the 10th and To the
        /// 5th, both past, gives To the 10th.
        /// </summary>
        private void udtProblemDateFrom_Leave(object sender, EventArgs e) {
            if(this.udtProblemDateFrom.Value != null) {
                if(this.udtProblemDateTo.Value == null) {
                    Convert.ToDateTime(this.udtProblemDateTo.Value);
                    this.udtProblemDateTo.Value = this.udtProblemDateFrom.Value;
                }
                else {
                    DateTime endDT = Convert.ToDateTime(this.udtProblemDateTo.Value);
                    if(endDT > DateTime.Today) {
                        MessageBox.Show(this, "Future dates cannot be entered here","RPMS iCare",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        this.udtProblemDateTo.Value = Convert.ToDateTime(DateTime.Today);
                    }
                    else {
                        DateTime beginDT = Convert.ToDateTime(this.udtProblemDateFrom.Value);
                        if(endDT < beginDT) {
                            MessageBox.Show(this, "The end date cannot be before the start date.","RPMS iCare",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                            this.udtProblemDateTo.Value = this.udtProblemDateFrom.Value;
                        }
                    }
                }
                this.pnlProblems.Enabled = true;
            } else if(this.udtProblemDateTo.Value != null) {
                DateTime endDT = Convert.ToDateTime(this.udtProblemDateTo.Value);
                if(endDT > DateTime.Today) {
                    MessageBox.Show(this, "Future dates cannot be entered here","RPMS iCare",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    this.udtProblemDateTo.Value = Convert.ToDateTime(DateTime.Today);
                }
                this.udtProblemDateFrom.Value = this.udtProblemDateTo.Value;
                this.pnlProblems.Enabled = true;
            } else {
                this.pnlProblems.Enabled = false;
                this._host.SetError(this.lstSelectedProblems, string.Empty);
                this._host.SetError(this.cboProblemTaxonomies, string.Empty);
            }
        }
        /// <summary>
        /// Clearing From also clears To. That assignment raises udtProblemDateTo_ValueChanged,
        /// which marks the definition dirty again.
        /// </summary>
        private void udtProblemDateFrom_ValueChanged(object sender, EventArgs e) {
            if(this.udtProblemDateFrom.Value == null) {
                this.udtProblemDateTo.Value = null;
            }
            this.panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// Applies the same rules as udtProblemDateFrom_Leave when the To editor loses focus, so
        /// the pair is normalised whichever editor is left last.
        /// </summary>
        private void udtProblemDateTo_Leave(object sender, EventArgs e) {
            if(this.udtProblemDateFrom.Value != null) {
                if(this.udtProblemDateTo.Value == null) {
                    Convert.ToDateTime(this.udtProblemDateTo.Value);
                    this.udtProblemDateTo.Value = this.udtProblemDateFrom.Value;
                }
                else {
                    DateTime endDT = Convert.ToDateTime(this.udtProblemDateTo.Value);
                    if(endDT > DateTime.Today) {
                        MessageBox.Show(this, "Future dates cannot be entered here","RPMS iCare",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        this.udtProblemDateTo.Value = Convert.ToDateTime(DateTime.Today);
                    }
                    else {
                        DateTime beginDT = Convert.ToDateTime(this.udtProblemDateFrom.Value);
                        if(endDT < beginDT) {
                            MessageBox.Show(this, "The end date cannot be before the start date.","RPMS iCare",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                            this.udtProblemDateTo.Value = this.udtProblemDateFrom.Value;
                        }
                    }
                }
                this.pnlProblems.Enabled = true;
            } else if(this.udtProblemDateTo.Value != null) {
                DateTime endDT = Convert.ToDateTime(this.udtProblemDateTo.Value);
                if(endDT > DateTime.Today) {
                    MessageBox.Show(this, "Future dates cannot be entered here","RPMS iCare",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    this.udtProblemDateTo.Value = Convert.ToDateTime(DateTime.Today);
                }
                this.udtProblemDateFrom.Value = this.udtProblemDateTo.Value;
                this.pnlProblems.Enabled = true;
            } else {
                this.pnlProblems.Enabled = false;
                this._host.SetError(this.lstSelectedProblems, string.Empty);
                this._host.SetError(this.cboProblemTaxonomies, string.Empty);
            }
        }
        /// <summary>
        /// Only marks the definition dirty; the range checks run on Leave.
        /// </summary>
        private void udtProblemDateTo_ValueChanged(object sender, EventArgs e) {
            this.panelIsDefDirty(sender, e, true);
        }
        /// <summary>
        /// On the "Definition2" tab only, locking the range group by an NA option clears the dates, resets a
        /// bound timeframe to blank, and turns off the code picks.
        /// </summary>
        private void ugbProblemRange_EnabledChanged(object sender, EventArgs e) {
            // Clearing happens only while the host reports Definition2 as the selected tab; a
            // change of Enabled on any other tab leaves the range values as they are. Re-enabling
            // the group also raises this event but fails the condition.
            if(this._host.GetSelectedTabKey() == "Definition2") {
                if(((UltraGroupBox)sender).Enabled == false && (this.chkNoActiveProblems.Checked || this.chkNoDocumentedProblems.Checked || this.chkProblemListNotReviewed.Checked)) { //an NA option - clear out the range
                    this.udtProblemDateFrom.Value = null;
                    this.udtProblemDateTo.Value = null;
                    if(this.cboProblemTimeframe.DataSource != null) {
                        // Index 0 fires cboProblemTimeframe_SelectedIndexChanged, which locks the
                        // panel and clears the error marks. The data-source check keeps this from
                        // running on an unfilled combo, where index 0 would be out of range.
                        this.cboProblemTimeframe.SelectedIndex = 0;
                    }
                    this.pnlProblems.Enabled = false;
                }
            }
        }
    }
}

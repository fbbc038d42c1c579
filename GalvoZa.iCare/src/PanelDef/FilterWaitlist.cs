/*
 * Builds and restores the waitlist filter: three date ranges (added, removed, recall), six list
 * filters, a no-provider checkbox and a clinics tree. When a saved panel loads, InitFilterValues2
 * looks up each filter's name in a handler table and fills the matching control. UpdateFilters2
 * writes all controls back into the filter collection. The host constructor must run _initForm
 * before any of these methods, because it builds the handler table, the list array and the date
 * helpers they read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.iCare.Util;
using GalvoZa.iCare.Util.DateSelection;

namespace GalvoZa.iCare.PanelDef
{
    public partial class FilterWaitlist : PanelDefFilterBase, IPanelDefFilter
    {
        /// <summary>
        /// One helper per date group. Each is built from that group's from/to editors, timeframe
        /// combo and radio pair, and reports whether a value is selected and whether it is valid.
        /// </summary>
        private DateSelectionHelper _dshAdded;
        private DateSelectionHelper _dshRemoved;
        private DateSelectionHelper _dshRecalled;

        /// <summary>
        /// Keyed by saved filter name. A name missing from this table is skipped on load.
        /// </summary>
        private Dictionary<string, Action<PnlFilter>> _initHandlers;
        /// <summary>
        /// The six list boxes that are counted and exported as a group. It leaves out the clinics
        /// tree and the checkbox, which are handled separately.
        /// </summary>
        private ListBox[] _lists;

        /// <summary>
        /// Leaves _initHandlers, _lists and the date helpers unset, so every filter method here
        /// needs the host constructor.
        /// </summary>
        [Obsolete("Designer use only")]
        public FilterWaitlist()
        {
            InitializeComponent();
        }

        public FilterWaitlist(IPanelDefHost host)
            : base(host)
        {
            InitializeComponent();
            _initForm();
        }

        #region PanelDefFilterBase Members

        /// <summary>
        /// Adds the items in every list box and one for each date helper with a selection. For
        /// example, two providers, one priority and a selected added range give "4", and zero gives
        /// "None". Clinics and the checkbox do not add to this count.
        /// </summary>
        public string GetFilterList()
        {
            var cnt = _lists.Sum(x => x.Items.Count);
            
            foreach (var dateSelectionHelper in _dateSelectionHelpers)
            {
                if(dateSelectionHelper.ValueIsSelected)
                    ++cnt;
            }

            return cnt == 0 ? "None" : cnt.ToString();
        }

        /// <summary>
        /// isValid is false if any one of the three date groups fails validation.
        /// </summary>
        public int GetIndexedFiltersCount(out bool isValid)
        {
            isValid = _dshAdded.IsValid && _dshRemoved.IsValid && _dshRecalled.IsValid;

            var cnt = 0;
            foreach (var dateSelectionHelper in _dateSelectionHelpers)
            {
                if (dateSelectionHelper.ValueIsSelected)
                    ++cnt;
            }

            // The clinics tree adds one to the count however many clinics it holds. For example,
            // five clinics plus a selected recall range give 2. The list boxes never add to this
            // count.
            if (utrClinics.Nodes.Count > 0)
                ++cnt;

            return cnt;
        }

        public void InitFilterValues2(PnlFilters filters)
        {
            // A filter whose name has no handler is ignored, and duplicate names run their handler
            // again.
            foreach (var pnlFilter in filters)
            {
                Action<PnlFilter> handler;
                if (_initHandlers.TryGetValue(pnlFilter.FilterName, out handler))
                    handler(pnlFilter);
            }

            // Validation on the date helpers is resumed only after all handlers have filled the
            // editors. The warning is refreshed because the WCLN handler may have added clinics.
            _dateSelectionHelpers.ForEach(x => x.ResumeValidation(false));
            _updateFilterByLocationWarning();
        }

        public void UpdateFilters2(PnlFilters filters)
        {
            ExportDateSelectionHelpers(filters);
            Export(filters, _lists);
            Export(filters, chkNoProvider);
            // Clinics are exported under WCLN from the WaitlistClinics table using its CODE
            // column, unlike the list boxes, which go through the shared Export call.
            ExportSelectedTable(filters, "WCLN", "WaitlistClinics", "CODE");
        }

        #endregion

        private void _initForm()
        {
            _initHandlers = new Dictionary<string, Action<PnlFilter>>
                           {
                               {"WCLN", _init_WCLN},
                               {"WAFROM", _init_WAFROM},
                               {"WATHRU", _init_WATHRU},
                               {"WARANGE", _init_WARANGE},
                               {"WRFROM", _init_WRFROM},
                               {"WRTHRU", _init_WRTHRU},
                               {"WRRANGE", _init_WRRANGE},
                               {"WCFROM", _init_WCFROM},
                               {"WCTHRU", _init_WCTHRU},
                               {"WCRANGE", _init_WCRANGE},
                               {"WPRI", _init_WPRI},
                               {"WPROV", _init_WPROV},
                               {"WNOPROV", _init_WNOPROV},
                               {"WAREAS", _init_WAREAS},
                               {"WRREAS", _init_WRREAS},
                               {"WAUSR", _init_WAUSR},
                               {"WRUSR", _init_WRUSR},
                           };

            // Order here sets the order Export receives the lists in.
            _lists = new[] {lstAddedBy, lstAddReasons, lstPriorities, lstProviders, lstRemovedBy, lstRemoveReasons};

            // Each tag equals the key of the handler that restores the control. The designer's
            // VTMFRAME tags on the combos are replaced below.
            lstAddedBy.Tag = "WAUSR";
            lstAddReasons.Tag = "WAREAS";
            lstPriorities.Tag = "WPRI";
            lstProviders.Tag = "WPROV";
            lstRemovedBy.Tag = "WRUSR";
            lstRemoveReasons.Tag = "WRREAS";
            chkNoProvider.Tag = "WNOPROV";

            udtAddedFromDt.Tag = "WAFROM";
            udtAddedToDt.Tag = "WATHRU";
            cboDateAdded.Tag = "WARANGE";

            udtRemovedFromDt.Tag = "WRFROM";
            udtRemovedToDt.Tag = "WRTHRU";
            cboDateRemoved.Tag = "WRRANGE";

            udtRecallFromDt.Tag = "WCFROM";
            udtRecallToDt.Tag = "WCTHRU";
            cboDateRecalled.Tag = "WCRANGE";

            // The recall helper differs from the other two only in its seventh argument.
            _dshAdded = AddDateSelectionHelper(udtAddedFromDt, udtAddedToDt, cboDateAdded, radAddedByDate,
                                               radAddedByTimeframe, "WaitlistAddedRange", false, true, null, true);
            _dshRemoved = AddDateSelectionHelper(udtRemovedFromDt, udtRemovedToDt, cboDateRemoved, radRemovedByDate,
                                                 radRemovedByTimeframe, "WaitlistRemovedRange", false, true, null, true);
            _dshRecalled = AddDateSelectionHelper(udtRecallFromDt, udtRecallToDt, cboDateRecalled, radRecallByDate,
                                                  radRecallByTimeframe, "WaitlistRecallRange", true, true, null, true);
        }

        private void _init_WAFROM(PnlFilter filter)
        {
            // A saved from or thru date selects the By Date radio of its group. A saved range
            // selects By Timeframe and fills the combo instead.
            InitializeDate(filter, udtAddedFromDt, radAddedByDate);
        }

        private void _init_WARANGE(PnlFilter filter)
        {
            InitializeDate(cboDateAdded, radAddedByTimeframe, filter);
        }

        private void _init_WAREAS(PnlFilter filter)
        {
            InitializeList(lstAddReasons, filter, "WaitlistAddReasons", "Column1", "IEN");
        }

        private void _init_WATHRU(PnlFilter filter)
        {
            InitializeDate(filter, udtAddedToDt, radAddedByDate);
        }

        private void _init_WAUSR(PnlFilter filter)
        {
            InitializeList(lstAddedBy, filter, "WaitlistAddedBy", "USER_ADDED", "IEN");
        }

        private void _init_WCFROM(PnlFilter filter)
        {
            InitializeDate(filter, udtRecallFromDt, radRecallByDate);
        }

        private void _init_WCLN(PnlFilter filter)
        {

            // Uses the same IEN/Column1/SITE column map as the clinics edit dialog.
            InitializeTree(utrClinics, filter, "WaitlistClinics", _clinicColumnMap);
        }

        private void _init_WCRANGE(PnlFilter filter)
        {
            InitializeDate(cboDateRecalled, radRecallByTimeframe, filter);
        }

        private void _init_WCTHRU(PnlFilter filter)
        {
            InitializeDate(filter, udtRecallToDt, radRecallByDate);
        }

        private void _init_WNOPROV(PnlFilter filter)
        {
            // Only "Y" checks the box; any other first value clears it. A change here fires
            // chkNoProvider_CheckedChanged, which disables the providers list and calls
            // panelIsDefDirty.
            chkNoProvider.Checked = filter.FilterValues[0] == "Y";
        }

        private void _init_WPRI(PnlFilter filter)
        {
            InitializeList(lstPriorities, filter, "WaitlistPriorities", "Column1", "IEN");
        }

        private void _init_WPROV(PnlFilter filter)
        {
            InitializeList(lstProviders, filter, "WaitlistProviders", "WAIT_PROVIDER", "IEN");
        }

        private void _init_WRFROM(PnlFilter filter)
        {
            InitializeDate(filter, udtRemovedFromDt, radRemovedByDate);
        }

        private void _init_WRRANGE(PnlFilter filter)
        {
            InitializeDate(cboDateRemoved, radRemovedByTimeframe, filter);
        }

        private void _init_WRREAS(PnlFilter filter)
        {
            InitializeList(lstRemoveReasons, filter, "WaitlistRemoveReasons", "Column1", "IEN");
        }

        private void _init_WRTHRU(PnlFilter filter)
        {
            InitializeDate(filter, udtRemovedToDt, radRemovedByDate);
        }

        private void _init_WRUSR(PnlFilter filter)
        {
            InitializeList(lstRemovedBy, filter, "WaitlistRemovedBy", "USER_REMOVED", "IEN");
        }

        private void chkNoProvider_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the list does not clear its items, so lstProviders stays in _lists and its
            // items still count and export.
            lstProviders.Enabled = ubtnEditProviders.Enabled = !chkNoProvider.Checked;
            panelIsDefDirty(null, null, true);
        }

        private void ubtnEditAddedBy_Click(object sender, EventArgs e)
        {
            // EditList returns true only when the list changed, so the panel is marked dirty only
            // then. Each edit handler below follows the same pattern with its own table and
            // display column.
            if (DataHelper.EditList(this, _tableCache, "WaitlistAddedBy", lstAddedBy, "USER_ADDED", "IEN", true, true))
                panelIsDefDirty(null, null, true);
        }

        private void ubtnEditAddReasons_Click(object sender, EventArgs e)
        {
            if (DataHelper.EditList(this, _tableCache, "WaitlistAddReasons", lstAddReasons, "Column1", "IEN", true, true))
                panelIsDefDirty(null, null, true);
        }

        private void ubtnEditClinics_Click(object sender, EventArgs e)
        {
            if (DataHelper.EditTree(this, _tableCache, "WaitlistClinics", "WaitList Clinics", utrClinics, _clinicColumnMap, true))
                panelIsDefDirty(null, null, true);

            // Runs even when the dialog returns false, keeping the warning in step with the tree.
            _updateFilterByLocationWarning();
        }

        private void ubtnEditPriorities_Click(object sender, EventArgs e)
        {
            if (DataHelper.EditList(this, _tableCache, "WaitlistPriorities", lstPriorities, "Column1", "IEN", true, true))
                panelIsDefDirty(null, null, true);
        }

        private void ubtnEditProviders_Click(object sender, EventArgs e)
        {
            if (DataHelper.EditList(this, _tableCache, "WaitlistProviders", lstProviders, "WAIT_PROVIDER", "IEN", true, true))
                panelIsDefDirty(null, null, true);
        }

        private void ubtnEditRemovedBy_Click(object sender, EventArgs e)
        {
            if (DataHelper.EditList(this, _tableCache, "WaitlistRemovedBy", lstRemovedBy, "USER_REMOVED", "IEN", true, true))
                panelIsDefDirty(null, null, true);
        }

        private void ubtnEditRemoveReasons_Click(object sender, EventArgs e)
        {
            if (DataHelper.EditList(this, _tableCache, "WaitlistRemoveReasons", lstRemoveReasons, "Column1", "IEN", true, true))
                panelIsDefDirty(null, null, true);
        }

        private void _updateFilterByLocationWarning()
        {
            // The bold warning is shown whenever the clinics tree holds at least one node.
            lblLocationsFilterWarning.Visible = utrClinics.Nodes.Count > 0;
        }
    }
}

/*
 * Binds WinForms and Infragistics filter controls to a PnlFilters collection in both directions
 * for panel-definition filter forms. AddDateSelectionHelper wires date-range controls into
 * helpers, and their value changes report the panel as dirtied. It also registers timeframe combo
 * boxes, which are filled from a cached global table on their first dropdown. The Export overloads
 * read enabled controls whose Tag holds a filter name and add PnlFilter entries. The Initialize
 * methods push saved filters back into controls, date helpers and selected tables held in
 * _tableCache. _timeframeTableNameLookup is shared by the dropdown, reset and SetSelected paths,
 * so a combo box must be registered with a table name before any of them can fill it.
 */
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Extensions;
using GalvoZa.iCare.Model;
using GalvoZa.iCare.Util;
using GalvoZa.iCare.Util.DateSelection;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef
{
    public class PanelDefFilterBase : PanelDefFormBase
    {

        #region private members

        /// <summary>
        /// Shared validator, created on first use by AddDateSelectionHelper; every helper added
        /// without its own validator gets this same instance.
        /// </summary>
        protected IDateSelectionValidator _dateValidator;
        /// <summary>
        /// Helpers in the order they were added; ExportDateSelectionHelpers walks this list.
        /// </summary>
        protected readonly List<DateSelectionHelper> _dateSelectionHelpers = new List<DateSelectionHelper>();
        /// <summary>
        /// Maps a timeframe combo box to the global table that fills it; _populateConboBox ignores
        /// boxes that are missing here.
        /// </summary>
        protected Dictionary<ComboBox, string> _timeframeTableNameLookup = new Dictionary<ComboBox, string>();

        #endregion private members

        #region constructors and destructors

        public PanelDefFilterBase(IPanelDefHost host) : base(host)
        {
        }

        public PanelDefFilterBase()
        {

        }

        #endregion constructors and destructors

        #region private methods

        // stores combobox data source in _tableCache the first time a dropdown op occurs
        protected virtual void _populateConboBox(ComboBox cbo)
        {
            // A box that already has a DataSource is not rebound, so repeated calls do no work
            // until ResetTimeframeOptions clears the DataSource.
            if (cbo == null || cbo.DataSource != null || !_timeframeTableNameLookup.TryGetValue(cbo, out var tableName))
            {
                return;
            }

            // The global table is fetched once per table name and stored as a copy, so later boxes
            // using that name read it from the cache instead.
            if (!_tableCache.Contains(tableName))
            {
                _tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableName).Copy());
            }

            var dt = _tableCache[tableName].Copy(); // break link to cache
            cbo.DataSource = dt.DefaultView;
            // Column1 is shown and IEN is the value; SetSelected later matches saved values
            // against the display column, not IEN.
            cbo.DisplayMember = "Column1";
            cbo.ValueMember = "IEN";
        }

        /// <summary>
        /// Ties a start/end editor pair, a timeframe box and two mode radio buttons into one helper
        /// and records it for export. The three Tags are checked first because they carry the
        /// filter names, and a missing Tag throws before any handler is attached. When
        /// populateFlagOnDirtied is false, value changes still mark the panel dirty but pass false
        /// for repopulating.
        /// </summary>
        protected virtual DateSelectionHelper AddDateSelectionHelper(UltraDateTimeEditor dtStart,
                                                                UltraDateTimeEditor dtEnd,
                                                                ComboBox cboTimeframe, 
                                                                RadioButton radByDate,
                                                                RadioButton radByTimeframe, 
                                                                string timeframeTableName = null, 
                                                                bool allowFutureStartDates = false, 
                                                                bool suspendValidation = false,
                                                                IDateSelectionValidator _validator = null,
                                                                bool populateFlagOnDirtied = true)
        {
            if (dtStart.Tag == null || dtEnd.Tag == null || cboTimeframe.Tag == null)
            {
                throw new InvalidOperationException("Each date control must have their Control.Tag set to the name of the filter");
            }

            if(_validator == null)
            {
                // With no validator passed, the shared _dateValidator is used; it is built from
                // _host on the first call that needs it.
                _validator = _dateValidator ?? (_dateValidator = new DefaultDateValidator(_host));
            }

            var helper = DateSelectionHelperInfragistics.GetHelper(_validator, dtStart, dtEnd, cboTimeframe, radByDate, radByTimeframe);
            // The cast to Action gives both branches of the conditional one delegate type, so the
            // chosen handler can be attached with +=.
            helper.AnyValueChanged += populateFlagOnDirtied ? (Action)Helper_AnyValueChanged : Helper_AnyValueChangeNoPopulate;

            // Without a table name the box is not registered, so neither the dropdown hook nor
            // SetSelected fills it.
            if (!string.IsNullOrWhiteSpace(timeframeTableName))
            {
                _timeframeTableNameLookup[cboTimeframe] = timeframeTableName;
                cboTimeframe.DropDown += CboTimeframe_DropDown;
            }

            helper.AllowFutureStartDates = allowFutureStartDates;

            // Validation is suspended only after AllowFutureStartDates is set, and nothing in this
            // class resumes it.
            if (suspendValidation)
            {
                helper.SuspendValidation();
            }

            _dateSelectionHelpers.Add(helper);

            return helper;
        }

        protected virtual void CboTimeframe_DropDown(object sender, EventArgs e)
        {
            if (!(sender is ComboBox cbo))
            {
                return;
            }

            // The box is filled before the handler removes itself, so the items already exist by
            // the time the list opens.
            _populateConboBox(cbo);
            cbo.DropDown -= CboTimeframe_DropDown; // one time init
        }

        /// <summary>
        /// Points a timeframe box at a different table. Clearing DataSource lets _populateConboBox
        /// get past its early return, and re-adding the dropdown hook means the new table loads on
        /// the next open.
        /// </summary>
        protected virtual void ResetTimeframeOptions(ComboBox cboTimeframe, string timeframeTableName)
        {
            _timeframeTableNameLookup[cboTimeframe] = timeframeTableName;
            cboTimeframe.DataSource = null; //cached data sources can now be repopulated
            cboTimeframe.DropDown += CboTimeframe_DropDown;
        }

        private void Helper_AnyValueChanged()
        {
            NotifyPanelDirtied(true);
        }

        /// <summary>
        /// Helpers added with populateFlagOnDirtied false land here and report the panel dirty
        /// without asking for a repopulate; Helper_AnyValueChanged passes true.
        /// </summary>
        private void Helper_AnyValueChangeNoPopulate()
        {
            NotifyPanelDirtied(false);
        }

        #endregion private methods

        #region Export - to DTO

        /// <summary>
        /// Each list goes through the single-ListBox overload, so empty or disabled lists are
        /// skipped there.
        /// </summary>
        protected void Export(PnlFilters filters, IEnumerable<ListBox> lists)
        {
            foreach (var lst in lists)
            {
                Export(filters, lst);
            }
        }

        /// <summary>
        /// Every checkbox needs a string Tag even when it is unchecked. Only checked boxes add a
        /// filter, with the value Y, and unchecked boxes add nothing.
        /// </summary>
        protected void Export(PnlFilters filters, params CheckBox[] chkBoxes)
        {
            foreach (var chk in chkBoxes)
            {
                ThrowIfNoFilterTag(chk);

                if (chk.Checked)
                {
                    filters.Add(new PnlFilter(chk.Tag.ToString(), "Y"));
                }
            }
        }

        protected void Export(PnlFilters filters, ListBox list)
        {
            // An empty or disabled list returns before the Tag check, so such a list with no Tag
            // does not throw.
            if (list.Items.Count == 0 || !list.Enabled)
            {
                return;
            }

            ThrowIfNoFilterTag(list);

            var backingFilterName = list.Tag.ToString();
            // Items must be DataRowView rows, and the ValueMember column is read from each. For
            // example, rows with IEN 12 and 40 give one filter named by the Tag with the values 12
            // and 40.
            var backingFilterValues = list.Items.Cast<DataRowView>().Select(x => x[list.ValueMember].ToString()).ToArray();
            filters.Add(new PnlFilter(backingFilterName, backingFilterValues));
        }

        protected void Export(PnlFilters filters, FilterListGroup flg)
        {
            // The group's Enabled flag is checked first; the list's own empty and enabled checks
            // follow in the ListBox overload.
            if (!flg.Enabled)
            {
                return;
            }

            Export(filters, flg.List);
        }

        protected void Export(PnlFilters filters, params FilterListGroup[] flgs)
        {
            foreach (var flg in flgs)
            {
                Export(filters, flg);
            }
        }

        protected void Export(PnlFilters filters, FilterTreeGroup ftg)
        {
            // The Tag check runs before the null-profile and enabled tests, so an untagged tree
            // throws even when nothing would be exported.
            ThrowIfNoFilterTag(ftg.Tree);
            var profile = ftg.ActiveProfile;
            if (profile == null || !ftg.Tree.Enabled)
            {
                return;
            }

            // The profile's TreeTag names the filter, and the exported column falls back to CODE
            // when the profile gives none.
            ExportSelectedTable(filters, profile.TreeTag, profile.TableName, profile.ExportColumn ?? "CODE");
        }

        protected void Export(PnlFilters filters, FilterDateGroup fdg)
        {
            if (!fdg.Enabled)
            {
                return;
            }

            Export(filters, fdg.SelectionHelper);
        }

        protected void Export(PnlFilters filters, AggregateTreeView atv)
        {
            if (!atv.Enabled)
            {
                return;
            }

            atv.Export(filters);
        }

        protected void Export(PnlFilters filters, DateSelectionHelper dsh)
        {
            // By-date mode takes precedence over timeframe mode, and when neither is active
            // nothing is added. StartDate and EndDate are read through .Value, so by-date mode
            // relies on both being set.
            if (dsh.ActiveByDate)
            {
                filters.Add(new PnlFilter(dsh.FilterStartDate, iCareUtilities.FormatDTforRPC(dsh.StartDate.Value)));
                filters.Add(new PnlFilter(dsh.FilterEndDate, iCareUtilities.FormatDTforRPC(dsh.EndDate.Value)));
            }
            else if(dsh.ActiveByTimeframe)
            {
                filters.Add(new PnlFilter(dsh.FilterTimeframe, dsh.Timeframe));
            }
        }

        /// <summary>
        /// Every registered helper is exported directly, with no FilterDateGroup Enabled check in
        /// between.
        /// </summary>
        protected void ExportDateSelectionHelpers(PnlFilters filters)
        {
            foreach (var dateSelectionHelper in _dateSelectionHelpers)
            {
                Export(filters, dateSelectionHelper);
            }
        }

        #endregion Export - to DTO

        #region import / initialize from DTO

        /// <summary>
        /// Writes one column of a cached selected table as the values of the named filter. A name
        /// such as Dx becomes SelectedDx, while SelectedDx is kept as it is. A missing or empty
        /// table returns early, so an existing filter with that name keeps its old values. An
        /// existing filter has its values replaced in place, so no second entry with the same name
        /// is added.
        /// </summary>
        protected void ExportSelectedTable(PnlFilters filters,
                                           string filterName,
                                           string tableName,
                                           string exportColumn = "CODE")
        {
            if (!tableName.StartsWith("Selected"))
            {
                tableName = string.Concat("Selected", tableName);
            }

            var tbl = _tableCache[tableName];

            if(tbl == null || tbl.Rows.Count == 0)
            {
                return;
            }

            var values = tbl.Rows.Cast<DataRow>()
                .Select(x => x[exportColumn].ToString())
                .ToArray();

            var filter = filters[filterName];
            if(filter == null)
            {
                filter = new PnlFilter(filterName, values);
                filters.Add(filter);
            }
            else
            {
                filter.FilterValues.Clear();
                foreach (var value in values)
                {
                    filter.FilterValues.Add(value);
                }                
            }
        }

        protected void ThrowIfNoFilterTag(Control ctl)
        {
            // A Tag that is not a string throws just as a missing Tag does.
            if (ctl.Tag == null || !(ctl.Tag is string))
            {
                throw new InvalidOperationException("Control must have a Tag with the filter name");
            }
        }

        protected void BuildTreeview(DataTable dtMsrList, UltraTree utrSource, PnlFilter pnlFilter)
        {
            utrSource.BuildFrom(dtMsrList, pnlFilter);
        }

        protected void InitializeDate(PnlFilter filter,
                                    UltraDateTimeEditor udt,
                                    RadioButton parent = null)
        {
            // Only the first filter value is read, so the filter must hold at least one value that
            // Convert.ToDateTime accepts; the optional radio button is checked after the date is
            // set.
            udt.Value = Convert.ToDateTime(filter.FilterValues[0]);

            if (parent != null)
            {
                parent.Checked = true;
            }
        }

        protected void InitializeDate(ComboBox cbo,
                                    RadioButton rad,
                                    PnlFilter filter)
        {
            // The radio button is checked before the combo entry is chosen from the filter's first
            // value.
            rad.Checked = true;
            SetSelected(cbo, filter);
        }

        protected void InitializeDateStart(PnlFilter filter, FilterDateGroup fdg)
        {
            InitializeDateStart(filter, fdg.SelectionHelper);
        }

        protected void InitializeDateStart(PnlFilter filter, DateSelectionHelper dsh)
        {
            // As with the other date initializers, only FilterValues[0] is used.
            dsh.InitializeStartDate(Convert.ToDateTime(filter.FilterValues[0]));
        }

        protected void InitializeEndDate(PnlFilter filter, FilterDateGroup fdg)
        {
            InitializeEndDate(filter, fdg.SelectionHelper);
        }

        protected void InitializeEndDate(PnlFilter filter, DateSelectionHelper dsh)
        {
            dsh.InitializeEndDate(Convert.ToDateTime(filter.FilterValues[0]));
        }

        /// <summary>
        /// Builds the selected table from the filter's keys and binds it to the list, by default
        /// with Column1 and IEN. Export later reads values back through the ValueMember column.
        /// </summary>
        protected void InitializeList(ListBox lst,
                                PnlFilter filter,
                                string tableName,
                                string displayMemberColumn = "Column1",
                                string valueMemberColumn = "IEN")
        {
            var dtSelected = InitializeSelectedTable(filter, tableName);
            InitializeList(lst, dtSelected, displayMemberColumn, valueMemberColumn);
        }

        protected void InitializeList(ListBox lst,
                               DataTable dtSelected,
                               string displayMemberColumn = "Column1",
                               string valueMemberColumn = "IEN")
        {
            lst.DataSource = dtSelected;
            lst.DisplayMember = displayMemberColumn;
            lst.ValueMember = valueMemberColumn;
        }

        /// <summary>
        /// Loads the full table and its selected counterpart through DataHelper, then copies each
        /// row whose primary key matches a filter value. Keys with no matching row are skipped
        /// without error. Saving the pair back to _tableCache lets later reads from the cache see
        /// the imported rows.
        /// </summary>
        protected DataTable InitializeSelectedTable(PnlFilter filter, string tableName)
        {
            // transfer pk and pt for filter's ienlist from universe to LBox
            var pair = DataHelper.LoadDTAndSelected(_tableCache, tableName, false, false, true);

            foreach (var pk in filter.FilterValues)
            {
                var selectedRow = pair.Data.Rows.Find(pk);
                if (selectedRow != null)
                {
                    pair.Selected.ImportRow(selectedRow);
                }
            }

            pair.SaveTablesTo(_tableCache);

            return pair.Selected;
        }

        protected void InitializeTree(UltraTree utr,
                                    PnlFilter filter,
                                    string tableName,
                                    TreeColumnNameMap tableToTreeMap)
        {
            var pair = DataHelper.LoadDTAndSelected(_tableCache, tableName, false, true, true, tableToTreeMap);
            var dataTable = pair.Data;
            var dtSelected = pair.Selected;

            // The tree is built from the mapped table and pruned to the nodes whose mapped
            // primary-key column matches a filter value.
            var nodes = TreeNode<DataRow>.FromMappedTable(dataTable, tableToTreeMap).FilterTo(filter.FilterValues, tableToTreeMap[tableToTreeMap.PK]);
            var flatNodes = nodes.Flatten();

            // The same flattened nodes fill both the UltraTree and the selected table, so the tree
            // and the exported rows stay in step.
            flatNodes.ApplyTo(utr);
            flatNodes.ExportRowsTo(dtSelected);

            // Expansion indicators are hidden where possible and every node is expanded, so all
            // kept nodes show at once.
            utr.HideExpansionIndicators = HideExpansionIndicators.WhenPossible;
            utr.ExpandAll();
        }

        #endregion import / initialize from DTO

        #region event handlers

        protected virtual void panelIsDefDirty(object sender, EventArgs e, bool needsPopulate = true)
        {
            // When the caller omits needsPopulate, the dirtied notice asks for a repopulate.
            NotifyPanelDirtied(needsPopulate);
        }


        #endregion event handlers

        #region misc

        /// <summary>
        /// Sets the selection for a ComboBox based on a value
        /// </summary>
        /// <param name="cbo">The ComboBox to be set</param>
        /// <param name="filter">The filter holding the value to set the ComboBox to</param>
        protected void SetSelected(ComboBox cbo, PnlFilter filter)
        {
            SetSelected(cbo, filter.FilterValues[0]);
        }

        /// <summary>
        /// Sets the selection for a ComboBox based on a value
        /// </summary>
        /// <param name="cbo">The ComboBox to be set</param>
        /// <param name="value">The value to set the ComboBox selection to</param>
        protected void SetSelected(ComboBox cbo, string value)
        {
            // A registered timeframe box is filled first so there are items to search; the table
            // name is used only as the registration test.
            if(_timeframeTableNameLookup.TryGetValue(cbo, out string tableName))
            {
                _populateConboBox(cbo);
            }

            // The match is an exact text comparison on the display column, not the value column.
            // When nothing matches, the current selection is left as it was.
            var memberName = cbo.DisplayMember;
            for (var i = 0; i < cbo.Items.Count; i++)
            {
                // Each item is cast to DataRowView, so this method works only on boxes bound to a
                // data view or table.
                if (((DataRowView)cbo.Items[i])[memberName].ToString() == value)
                {
                    cbo.SelectedIndex = i;
                    break;
                }
            }
        }

        #endregion misc
    }
}

/*
 * Loads saved filters whose names start with "CD" into a request-date group, two radio groups
 * (request type and category) and a tree of selected list items, and writes them back. The host
 * constructor calls _initForm, which looks up the nine list tables, initializes the tree and date
 * group, tags the filter buttons and resets everything. InitFilterValues2 fills the controls first
 * and hooks change handlers only afterwards, so loading does not mark the panel dirty.
 * UpdateFilters2 writes nothing unless a date value is selected, and _validate reports an error
 * when tree items exist without a date.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Extensions;
using GalvoZa.iCare.Model;
using GalvoZa.iCare.Util;
using GalvoZa.iCare.Util.DateSelection;
using iCareCore.Message;
using System.Collections.Generic;

namespace GalvoZa.iCare.PanelDef
{
    public partial class FilterConsults : PanelDefFilterBase, IPanelDefFilter, ITimeframeFiltersEnabled
    {
        /// <summary>
        /// Table infos for the nine list filters, set in _initForm and read by _resetToClearedState
        /// to clear their cached selections; the parameterless constructor never sets it.
        /// </summary>
        List<TableInfo> _tvConsultsTableInfos;

        public FilterConsults()
        {
            InitializeComponent();

            SetBackgroundForDesignOrRun(this);
        }

        public FilterConsults(IPanelDefHost host)
            : base(host)
        {
            InitializeComponent();

            SetBackgroundForDesignOrRun(this);

            // _initForm uses _host and _tableCache, so it has to run after base(host) and
            // InitializeComponent.
            _initForm();
        }

        public string GetFilterList()
        {
            // Sums child nodes under every top-level group node; for example, 2 statuses plus 1
            // urgency gives 3 and the text "3 Items".
            var selCount = tvConsults.Nodes.Cast<TreeNode>().Sum(x => x.Nodes.Count);

            if (selCount == 0)
            {
                return "None";
            }
            else
            {
                var listValue = selCount == 1 ? string.Format("{0} Item", selCount) : string.Format("{0} Items", selCount);

                DateSelectionHelper h = fdgRequestDate.SelectionHelper;

                // The date part is appended only when the selection is valid and present: a
                // by-date range prints both dates as MM/dd/yyyy, otherwise the timeframe value is
                // shown.
                if (h.IsValid && h.ValueIsSelected)
                {
                    if (h.ActiveByDate)
                    {
                        listValue += string.Format(" from {0:MM/dd/yyyy} to {1:MM/dd/yyyy}", h.ByDateStartValue, h.ByDateEndValue);
                    }
                    else
                    {
                        listValue += " range: " + h.ByTimeFrameValue;
                    }
                }

                return listValue;
            }
        }

        public int GetIndexedFiltersCount(out bool isValid)
        {
            // _validate also sets or clears the error shown on the date group.
            isValid = _validate();

            // Only the date selection counts as an indexed filter, so the result is 0 or 1 however
            // many tree items are chosen.
            return fdgRequestDate.SelectionHelper.IsValid && fdgRequestDate.SelectionHelper.ValueIsSelected ? 1 : 0;
        }

        public void InitFilterValues2(PnlFilters filters)
        {
            // CD names not listed in the switch are ignored.
            foreach (PnlFilter filter in filters.Where(x => x.FilterName.StartsWith("CD")))
            {
                switch (filter.FilterName)
                {
                    case "CDFROM":
                        fdgRequestDate.InitializeDateStart(filter, "");
                        break;
                    case "CDTHRU":
                        fdgRequestDate.InitializeDateEnd(filter, "");
                        break;
                    case "CDRANGE":
                        fdgRequestDate.InitializeTimeframe(filter, "");
                        break;
                    case "CDCAT":
                        // Only the first value is read; any value other than I, O or B leaves the
                        // radio buttons as they were.
                        var v1 = filter.FilterValues[0];
                        if (v1 == "I") { radCategoryInpatient.Checked = true; }
                        else if (v1 == "O") { radCategoryOutpatient.Checked = true; }
                        else if (v1 == "B") { radCategoryBoth.Checked = true; }
                        break;
                    case "CDREQT":
                        var v2 = filter.FilterValues[0];
                        if (v2 == "C") { radRequestConsult.Checked = true; }
                        else if (v2 == "P") { radRequestProcedure.Checked = true; }
                        else if (v2 == "B") { radRequestBoth.Checked = true; }
                        break;
                    case "CDOFAC":
                    case "CDCFRM":
                    case "CDPFRM":
                    case "CDPLAC":
                    case "CDSNOM":
                    case "CDTSRV":
                    case "CDSTAT":
                    case "CDATTEN":
                    case "CDURG":
                        // Every list filter name must map to a TableInfo; a missing one throws
                        // rather than being skipped.
                        var t = TableInfoLookup.FindByUID(filter.FilterName);
                        if(t == null)
                        {
                            throw new InvalidOperationException("Missing tag for filter '" + filter.FilterName + "'. This is a programming error.");
                        }
                        tvConsults.InitializeGroup(filter, t, t.EditorGroupName);
                        break;
                }
            }

            // Called once all three date tags have been applied.
            fdgRequestDate.ResumeValidation();

            // Hooked after loading so that checking radio buttons above does not raise
            // NotifyPanelDirtied.
            _hookHandlers();

            tvConsults.CollapseAll();
        }

        public bool TimeframeFiltersEnabled()
        {
            return fdgRequestDate.SelectionHelper.ActiveByTimeframe;
        }

        public void UpdateFilters2(PnlFilters filters)
        {
            // With no date selected, the request type, category and tree items are not written
            // either.
            if (!fdgRequestDate.SelectionHelper.ValueIsSelected)
            {
                return;
            }

            // Both is the fallback when neither Consult nor Procedure is checked; the category
            // below follows the same pattern.
            string v2 = radRequestConsult.Checked ? "C" : radRequestProcedure.Checked ? "P" : "B";

            filters.AddNew("CDREQT", new[] { v2 });

            string v1 = radCategoryInpatient.Checked ? "I" : radCategoryOutpatient.Checked ? "O" : "B";

            filters.AddNew("CDCAT", new[] { v1 });

            // Date filters and then the tree's list filters are added after the two radio values.
            Export(filters, fdgRequestDate);
            Export(filters, tvConsults);
        }

        void _hookHandlers()
        {
            fdgRequestDate.ValueChanged += FdgRequestDate_ValueChanged;

            // All six radio buttons share one handler.
            foreach (var c in new[] { radCategoryBoth, radCategoryInpatient, radCategoryOutpatient, radRequestBoth, radRequestConsult, radRequestProcedure })
            {
                c.CheckedChanged += this.RadioButton_CheckedChanged;
            }

            tvConsults.ListEditCompleted += TvConsults_ListEditCompleted;
        }

        void _initForm()
        {
            _tvConsultsTableInfos = TableInfoLookup.FindByUIDs(
                                "CDTSRV", 
                                "CDPLAC",
                                "CDATTEN", 
                                "CDCFRM",
                                "CDOFAC",
                                "CDPFRM",
                                "CDSNOM",
                                "CDURG",
                                "CDSTAT");

            // The tree gets one group per table info looked up above.
            tvConsults.Initialize(_host.TopLevelWindow, this, _tableCache, _tvConsultsTableInfos);
            
            fdgRequestDate.Initialize(_host,
                                      _tableCache,
                                      new[] { new FilterDateGroup.DateProfile {
                                           AllowFutureStartDates = false,
                                           AllowFutureEndDates = true,
                                           DateStartTag = "CDFROM",
                                           DateEndTag = "CDTHRU",
                                           DateRequired = false,
                                           TimeframeTableName = "ConsultsTimeframe",
                                           Title = "Request Date",
                                           TimeframeTag = "CDRANGE"
                                       }});

            // Each Tag is the UID that btnConFilterListButton_Click passes to TableInfoLookup;
            // these texts replace the ones set in InitializeComponent.
            btnAttention.Tag = "CDATTEN";
            btnAttention.Text = "Attention";
            btnConsultPlace.Tag = "CDPLAC";
            btnConsultPlace.Text = "Place of Consultation";
            btnFrom.Tag = "CDCFRM";
            btnFrom.Text = "'From' Locations";
            btnOrderingFacility.Tag = "CDOFAC";
            btnOrderingFacility.Text = "Ordering Facilities";
            btnSendingProvider.Tag = "CDPFRM";
            btnSendingProvider.Text = "Providers";
            btnServiceSpec.Tag = "CDTSRV";
            btnServiceSpec.Text = "To Service/Specialty";
            btnSnomed.Tag = "CDSNOM";
            btnSnomed.Text = "Snomeds";
            btnStatus.Tag = "CDSTAT";
            btnStatus.Text = "Statuses";
            btnUrgency.Tag = "CDURG";
            btnUrgency.Text = "Urgencies";

            // Both poll handlers answer true for every argument.
            tvConsults.PollShouldSuppressSortOrder +=
                    x => true;

            tvConsults.PollShouldHideInactiveLabel +=
                x => true;

            // Starts the panel with the date cleared, Both selected in each radio group and an
            // empty tree.
            _resetToClearedState();
        }

        void _resetToClearedState()
        {
            fdgRequestDate.Clear();

            // The chained assignment checks both Both buttons; from Clear the hooked handler may
            // then mark the panel dirty.
            radCategoryBoth.Checked =
                radRequestBoth.Checked = true;

            foreach(var node in tvConsults.Nodes.Cast<TreeNode>())
            {
                // Group nodes are kept; only their children are removed, and the label count is
                // refreshed.
                node.Nodes.Clear();

                node.AppendChildCountToText();
            }

            foreach(var info in _tvConsultsTableInfos)
            {
                // The null-conditional skips tables that the cache returns as null.
                _tableCache[info.SelectedTableName]?.Clear();
            }

            _host.SetError(fdgRequestDate, null);
        }

        bool _validate()
        {
            // Selected tree items require a date range or timeframe; otherwise the error is
            // cleared and the date group's own validity decides.
            if(!fdgRequestDate.SelectionHelper.ValueIsSelected && tvConsults.Nodes.Cast<TreeNode>().Any(x => x.Nodes.Count > 0))
            {
                _host.SetError(fdgRequestDate, "Date range or timeframe is required when filters are selected");
                return false;
            }

            _host.SetError(fdgRequestDate, null);
            return fdgRequestDate.SelectionHelper.IsValid;
        }

        #region Event Handlers

        void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Only Yes resets; No and Cancel leave the filters unchanged.
                if(MessageService.Ask("Are you sure you want to clear Consult filters?", "Clear Consults", MessageOptions.YesNoCancel, MessageType.Question, _host.TopLevelWindow) == MessageResponse.Yes)
                {
                    _resetToClearedState();
                }
            }
            catch (Exception error)
            {
                MessageService.ErrorMessage("Error clearing Consult filter", error, "Error", _host.TopLevelWindow);
            }
        }

        void btnConFilterListButton_Click(object sender, EventArgs e)
        {
            var btn = sender as Button;

            if (btn == null) return;

            try
            {
                // Tag holds the UID assigned in _initForm.
                var info = TableInfoLookup.FindByUID(btn.Tag.ToString());

                // The panel is marked dirty only when EditList returns true.
                if (tvConsults.EditList(info, info.EditorTitle))
                {
                    NotifyPanelDirtied(true);
                }
            }
            catch (Exception error)
            {
                MessageService.ErrorMessage("Error editing category '" + btn.Text + "'", error, "Error", _host.TopLevelWindow);
            }
        }

        void FdgRequestDate_ValueChanged()
        {
            _validate();
            NotifyPanelDirtied(true);
        }

        void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button being unchecked and the one being checked;
            // testing Checked marks the panel dirty once per switch.
            if(((RadioButton)sender).Checked)
            {
                NotifyPanelDirtied(true);
            }
        }

        void TvConsults_ListEditCompleted()
        {
            // Revalidates so the date-required error appears or clears after tree edits; dirty
            // marking for these edits happens in the button click handler.
            _validate();
        }

        #endregion
    }
}

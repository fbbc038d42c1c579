/*
 * Drives the referrals filter panel: a referral date group, a visit-type radio group, and a tree
 * whose top-level groups hold chosen values for nine referral categories, edited through one
 * shared button handler. The host constructor registers the nine table infos with the tree and
 * date group and stores each category's tag on its button. InitFilterValues2 loads saved filters
 * into the controls and only then subscribes the change handlers. UpdateFilters2 writes the
 * controls back into a PnlFilters set, and edits, date changes and radio changes all call
 * NotifyPanelDirtied.
 */
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Extensions;
using GalvoZa.iCare.Model;
using GalvoZa.iCare.Util;
using iCareCore.Message;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef {
    public partial class FilterReferrals : PanelDefFilterBase, IPanelDefFilter, ITimeframeFiltersEnabled {
        /// <summary>
        /// Set in _initForm and reused by btnClear_Click to empty each category's selected-values
        /// cache table.
        /// </summary>
        private List<TableInfo> _tvReferralsTableInfos;

        /// <summary>
        /// Only groups carrying one of these tags are counted by GetIndexedFiltersCount.
        /// </summary>
        private static readonly string[] _indexedFilterTags = new[] { "RFVEN", "RFICD", "RFFAC", "RFPRI" };
        private string _visitTypeCode = "O";

        /// <summary>
        /// Skips _initForm, so the tree, date group and button tags are left unset.
        /// </summary>
        [Obsolete("Designer use only")]
        public FilterReferrals()
        {
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }
        public FilterReferrals(IPanelDefHost host)
            : base(host) {

            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
            _initForm();
        }

        /// <summary>
        /// Only groups holding at least one value are listed, so two filled groups give their two
        /// node texts joined by ", ", and none gives "None".
        /// </summary>
        public string GetFilterList() {
            var filledNodes = tvReferrals.Nodes
                .Cast<TreeNode>()
                .Where(x => x.Nodes.Count > 0)
                .Select(x => x.Text).ToArray();

            return filledNodes.Length == 0 ? "None" :
                string.Join(", ", filledNodes);
        }
        /// <summary>
        /// isValid turns false when the date selection is invalid; the return value counts group
        /// nodes with at least one child value whose Tag is in _indexedFilterTags.
        /// </summary>
        public int GetIndexedFiltersCount(out bool isValid) {
            isValid = true;

            if (!fdgReferralDate.SelectionHelper.IsValid)
                isValid = false;

            // A group counts only if it has children and its Tag string is in _indexedFilterTags;
            // with Vendor and Status filled the result is 1, since "RFSTAT" is not listed.
            return tvReferrals.Nodes.Cast<TreeNode>().Count(x => x.Nodes.Count > 0 && x.Tag != null && _indexedFilterTags.Contains(x.Tag.ToString()));
        }
        public void InitFilterValues2(PnlFilters filters) {

            // Names outside the switch below still pass this prefix test and are ignored.
            foreach (var filter in filters.Where(x => x.FilterName.StartsWith("RF")))
            {
                switch (filter.FilterName)
                {
                    case "RFFROM": fdgReferralDate.InitializeDateStart(filter); break;
                    case "RFTHRU": fdgReferralDate.InitializeDateEnd(filter); break;
                    case "RFRANGE": fdgReferralDate.InitializeTimeframe(filter); break;
                    case "RFVIS":
                        // Expects at least one value; "O" selects Outpatient, "I" Inpatient, and
                        // any other code falls to Both.
                        _visitTypeCode = filter.FilterValues[0];
                        if (_visitTypeCode == "O") radVisitOutpatient.Checked = true;
                        else if (_visitTypeCode == "I") radVisitInpatient.Checked = true;
                        else radVisitBoth.Checked = true;
                        break;
                    case "RFPROV":
                    case "RFSTAT":
                    case "RFSNOM":
                    case "RFTYPE":
                    case "RFFAC":
                    case "RFICD":
                    case "RFPAY":
                    case "RFVEN":
                    case "RFPRI":
                        // A filter with no matching table info throws instead of being skipped.
                        var ti = TableInfoLookup.FindByUID(filter.FilterName) ?? throw new InvalidOperationException("Missing tag for filter '" + filter.FilterName + "'. This is a programming error.");
                        tvReferrals.InitializeGroup(filter, ti, ti.EditorGroupName);
                        break;
                }
            }

            // Handlers are attached only after the saved values are applied, so loading does not
            // raise NotifyPanelDirtied.
            fdgReferralDate.ResumeValidation();
            fdgReferralDate.ValueChanged += FdgReferralDate_ValueChanged;
            radVisitInpatient.CheckedChanged += RadVisitType_CheckedChanged;
            radVisitOutpatient.CheckedChanged += RadVisitType_CheckedChanged;
            radVisitBoth.CheckedChanged += RadVisitType_CheckedChanged;

            tvReferrals.CollapseAll();
        }
        public bool TimeframeFiltersEnabled() {
            return fdgReferralDate.SelectionHelper.ActiveByTimeframe;
        }
        public void UpdateFilters2(PnlFilters filters) {

            // With no values in any group and no date selected nothing is written, so a visit type
            // alone is not saved; Inpatient with an empty tree and no date leaves filters
            // unchanged.
            if (0 == tvReferrals.Nodes.Cast<TreeNode>().Sum(x => x.Nodes.Count)
                && !fdgReferralDate.SelectionHelper.ValueIsSelected)
                return;
            
            var visType = filters.FindOrAdd("RFVIS");
            // The radios, not _visitTypeCode, decide the code: Inpatient gives "I", Outpatient
            // "O", otherwise "B".
            var val = radVisitInpatient.Checked ? "I" :
                radVisitOutpatient.Checked ? "O" : "B";
            visType.FilterValues.Add(val);

            Export(filters, fdgReferralDate);
            Export(filters, tvReferrals);
        }

        private void _initForm()
        {
            // These UIDs must match the button tags set at the end of this method, since the click
            // handler looks table info up by tag.
            _tvReferralsTableInfos = TableInfoLookup.FindByUIDs(
                "RFPROV",
                "RFVEN",
                "RFSTAT",
                "RFICD",
                "RFSNOM",
                "RFPAY",
                "RFTYPE",
                "RFPRI",
                "RFFAC"
            );

            // initialize Filter Group:
            tvReferrals.Initialize(_host.TopLevelWindow, this, _tableCache, _tvReferralsTableInfos);

            // initialize FilterDateGroup:
            fdgReferralDate.Initialize(_host, _tableCache,
                new[] {
                    new FilterDateGroup.DateProfile("")
                    {
                        // Start dates may not lie in the future, end dates may; no date is
                        // required.
                        AllowFutureStartDates = false,
                        AllowFutureEndDates = true,
                        DateStartTag = "RFFROM",
                        DateEndTag = "RFTHRU",
                        DateRequired = false,
                        TimeframeTableName = "ReferralsTimeframe",
                        Title = "Referral Date",
                        TimeframeTag = "RFRANGE"
                    }
                }, null, true);

            // Store Node Tags in the Item's Tag property to avoid associating labels with their underlying data:
            btnRefFacility.Tag = "RFFAC";
            btnRefICD.Tag = "RFICD";
            btnRefPayer.Tag = "RFPAY";
            btnRefPriority.Tag = "RFPRI";
            btnRefProvider.Tag = "RFPROV";
            btnRefSnomed.Tag = "RFSNOM";
            btnRefStatus.Tag = "RFSTAT";
            btnRefType.Tag = "RFTYPE";
            btnRefVendor.Tag = "RFVEN";
        }

        private void btnClear_Click(object sender, EventArgs e) {

            // Any answer other than OK leaves every filter untouched.
            if (iCareCore.Message.MessageService.Ask("Are you sure you want to clear Referrals filters?", "Clear Referrals", MessageOptions.OKCancel, MessageType.Critical, _host.TopLevelWindow) != MessageResponse.OK)
                return;

            fdgReferralDate.SelectionHelper.Clear();
            // Once InitFilterValues2 has subscribed, this reset fires RadVisitType_CheckedChanged
            // and dirties the panel.
            radVisitOutpatient.Checked = true;

            foreach (TreeNode node in tvReferrals.Nodes)
            {
                node.Nodes.Clear();
                // Refreshes the group label so its count reflects the now empty group.
                node.AppendChildCountToText();
            }

            foreach (TableInfo ti in _tvReferralsTableInfos)
                _tableCache[ti.SelectedTableName]?.Clear();
        }
        private void btnRefFilterListButton_Click(object sender, EventArgs e) {

            var button = sender as Button;

            // Senders that are not buttons are ignored.
            if (button == null)
                return;

            try
            {
                var ti = TableInfoLookup.FindByUID((string)button.Tag);

                if (tvReferrals.EditList(ti, button.Text))
                    NotifyPanelDirtied(true);

            }
            catch (Exception ex)
            {
                // Failures are reported to the user rather than propagated.
                MessageService.ErrorMessage("Error editing category '" + button.Text + "'", ex, "Error", this);
            }
        }
        private void FdgReferralDate_ValueChanged() {
            NotifyPanelDirtied(true);
        }
        private void FilterReferrals_Load(object sender, EventArgs e) { }
        private void RadVisitType_CheckedChanged(object sender, EventArgs e) {
            NotifyPanelDirtied(true);
        }
    }
}

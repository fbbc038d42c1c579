using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GalvoZa.iCare.Controls;

namespace GalvoZa.iCare.PanelDef
{
    /// <summary>
    /// A panel filter made of one list of lookup entries and one or more date groups. The
    /// derived filter names the list's profile and the date profiles; reading, writing and
    /// checking the values is done here.
    /// </summary>
    public abstract class ListAndDateFilter : PanelDefFilterBase, IPanelDefFilter, IPatientFilter, ITimeframeFiltersEnabled
    {
        protected readonly FilterListGroup _flgList = new FilterListGroup();
        protected readonly List<FilterDateGroup> _fdgDates = new List<FilterDateGroup>();
        private readonly string _summaryName;
        private readonly string _listProfileName;
        private bool _loading;

        [Obsolete("Designer use only")]
        protected ListAndDateFilter()
        {
        }

        protected ListAndDateFilter(IPanelDefHost host, string summaryName,
            FilterListGroup.ListProfile listProfile, params FilterDateGroup.DateProfile[] dateProfiles)
            : base(host)
        {
            _summaryName = summaryName;
            _listProfileName = listProfile.ProfileName;
            SuspendLayout();
            _flgList.Location = new Point(3, 3);
            _flgList.Size = new Size(300, 118);
            Controls.Add(_flgList);
            _flgList.InitializeDefaultEditHandling(_tableCache, this, listProfile);
            _flgList.ListChanged += (s, e) => NotifyPanelDirtied(true);

            int top = 3;
            foreach (var profile in dateProfiles)
            {
                var fdg = new FilterDateGroup { Location = new Point(310, top) };
                Controls.Add(fdg);
                fdg.Initialize(_host, _tableCache, new[] { profile });
                fdg.ValueChanged += FilterDateGroup_ValueChanged;
                _fdgDates.Add(fdg);
                top += fdg.Height + 6;
            }
            Size = new Size(640, Math.Max(130, top));
            ResumeLayout(false);
        }

        /// <summary>
        /// "None", or the number of entries with the dates chosen, e.g. "2 Items from
        /// 01/01/2026 to 02/01/2026".
        /// </summary>
        public string GetFilterList()
        {
            int count = _flgList.List.Items.Count;
            var dates = _fdgDates.Where(f => f.SelectionHelper.ValueIsSelected).ToList();
            if (count == 0 && dates.Count == 0)
            {
                return "None";
            }
            string text = count == 1 ? "1 Item" : count + " Items";
            foreach (var fdg in dates)
            {
                var h = fdg.SelectionHelper;
                text += h.ActiveByTimeframe
                    ? " range: " + h.ByTimeFrameValue
                    : string.Format(" from {0:MM/dd/yyyy} to {1:MM/dd/yyyy}", h.StartDate, h.EndDate);
            }
            return text;
        }

        public int GetIndexedFiltersCount(out bool isValid)
        {
            isValid = _validate();
            return _flgList.List.Items.Count > 0 ? 1 : 0;
        }

        public string GetPatientFilterListText()
        {
            return _flgList.List.Items.Count == 0 && !_fdgDates.Any(f => f.SelectionHelper.ValueIsSelected) ? null : _summaryName;
        }

        public void InitFilterValues2(PnlFilters filters)
        {
            // Loading the saved values does not mark the panel dirty.
            _loading = true;
            string listTag = _flgList.List.Tag as string;
            foreach (PnlFilter filter in filters)
            {
                if (filter.FilterName == listTag)
                {
                    _flgList.InitializeList(filter, _listProfileName);
                    continue;
                }
                foreach (var fdg in _fdgDates)
                {
                    var profile = fdg.ActiveProfile;
                    if (filter.FilterName == profile.DateStartTag)
                        fdg.InitializeDateStart(filter);
                    else if (filter.FilterName == profile.DateEndTag)
                        fdg.InitializeDateEnd(filter);
                    else if (filter.FilterName == profile.TimeframeTag)
                        fdg.InitializeTimeframe(filter);
                }
            }
            foreach (var fdg in _fdgDates)
            {
                fdg.ResumeValidation();
            }
            _loading = false;
        }

        public bool TimeframeFiltersEnabled()
        {
            return _fdgDates.Any(f => f.SelectionHelper.ActiveByTimeframe);
        }

        public void UpdateFilters2(PnlFilters filters)
        {
            Export(filters, _flgList);
            foreach (var fdg in _fdgDates)
            {
                Export(filters, fdg);
            }
        }

        private void FilterDateGroup_ValueChanged()
        {
            if (_loading)
            {
                return;
            }
            _validate();
            NotifyPanelDirtied(true);
        }

        /// <summary>
        /// A date group marked required must have a range or timeframe once entries are listed;
        /// dates that are entered must make a valid range. A filter left empty is not in use and
        /// so not wrong.
        /// </summary>
        private bool _validate()
        {
            bool valid = true;
            foreach (var fdg in _fdgDates)
            {
                bool selected = fdg.SelectionHelper.ValueIsSelected;
                bool missing = fdg.ActiveProfile.DateRequired && _flgList.List.Items.Count > 0 && !selected;
                if (!selected)
                {
                    // The date helper marks an empty required group itself; here that is the
                    // missing mark above, or nothing.
                    fdg.SelectionHelper.ForceClearErrors();
                }
                _host.SetError(fdg, missing ? "Date range or timeframe is required" : null);
                valid &= !missing && (!selected || fdg.SelectionHelper.IsValid);
            }
            return valid;
        }
    }
}

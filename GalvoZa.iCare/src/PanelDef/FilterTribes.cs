/*
 * Filters a patient panel by a single tribe list. The list is restored from a saved "TRIBE" entry,
 * exported as is and summarized by its item count, and any edit marks the panel dirty.
 */
using GalvoZa.iCare.Controls;
using System;
using System.Linq;

namespace GalvoZa.iCare.PanelDef
{
    public partial class FilterTribes : PanelDefFilterBase, IPanelDefFilter, IPatientFilter
    {
        /// <summary>
        /// Profile name passed when restoring the list.
        /// </summary>
        public const string DEFAULT_PROFILE = "Default";

        [Obsolete("Designer use only")]
        public FilterTribes()
        {
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }

        public FilterTribes(IPanelDefHost host) : base(host)
        {
            InitializeComponent();
            _initForm();
        }

        public string GetFilterList()
        {
            // The summary is just the bare count, so three tribes give "3".
            int count = flgTribes.List.Items.Count;
            if (count == 0)
            {
                return "None";
            }
            return count.ToString();
        }

        public int GetIndexedFiltersCount(out bool isValid)
        {
            isValid = true;
            // The whole tribe list counts as one indexed filter, so the result is 0 or 1 whatever
            // the list's size.
            return (flgTribes.List.Items.Count == 0) ? 0 : 1;
        }

        public string GetPatientFilterListText()
        {
            if (flgTribes.List.Items.Count == 0)
            {
                return null;
            }
            return "Tribe";
        }

        public void InitFilterValues2(PnlFilters filters)
        {
            PnlFilter filter = filters.FirstOrDefault(x => x.FilterName == "TRIBE");
            // With no saved TRIBE entry, the list keeps whatever it already holds.
            if (filter == null)
            {
                return;
            }
            flgTribes.InitializeList(filter, DEFAULT_PROFILE);
        }

        public void UpdateFilters2(PnlFilters filters)
        {
            // Unlike the HRN panel, this one always exports, even when the list is empty.
            Export(filters, flgTribes);
        }

        //
        // private methods
        //
        private void _initForm()
        {
            flgTribes.InitializeDefaultEditHandling(_tableCache, this, GroupProfiles.TribesProfiles.DefaultProfile);
            // Subscribed once in the constructor, so every later change to the list dirties the
            // panel.
            flgTribes.ListChanged += FlgTribes_ListChanged;
        }

        private void FlgTribes_ListChanged(object sender, EventArgs e)
        {
            NotifyPanelDirtied(true);
        }
    }
}

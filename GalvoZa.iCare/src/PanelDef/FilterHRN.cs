/*
 * Lets the user narrow a patient panel by HRN status, using three status check boxes, a status
 * date range and a division list, each tagged with the filter name it is saved under. The host
 * constructor sets up the date and division groups. InitFilterValues2 then restores saved values
 * and only afterwards hooks the change handlers, and UpdateFilters2 writes the state back.
 * UpdateFilters2 writes nothing unless at least one status is checked, so a date range or division
 * list on its own never forms a filter.
 */
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef
{
    public partial class FilterHRN : PanelDefFilterBase, IPanelDefFilter, IPatientFilter
    {
        /// <summary>
        /// Skips _initForm, so the date and division groups are never given a host, table cache or
        /// profiles; it exists only so the forms designer can build the control.
        /// </summary>
        [Obsolete("Designer use only")]
        public FilterHRN()
        {
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
        }

        public FilterHRN(IPanelDefHost host) : base(host)
        {
            InitializeComponent();
            SetBackgroundForDesignOrRun(this);
            // Runs after InitializeComponent because it configures the date and division controls
            // that InitializeComponent creates.
            _initForm();
        }

        /// <summary>
        /// Builds the summary text. The date range is appended only while the status date group is
        /// enabled; the division count always. Example: Inactive and Deleted with a start date and
        /// three divisions gives "Inactive, Deleted  From: 01/05/2020,  3 Divisions".
        /// </summary>
        public string GetFilterList()
        {
            List<string> filterList = new List<string>();
            if (chkActive.Checked)
            {
                filterList.Add("Active");
            }
            if (chkInactive.Checked)
            {
                filterList.Add("Inactive");
            }
            if (chkDeleted.Checked)
            {
                filterList.Add("Deleted");
            }
            // With no status checked, the date range and divisions are left out as well, which
            // matches UpdateFilters2 exporting nothing in that case.
            if (filterList.Count == 0)
            {
                return "None";
            }
            var strBuilder = new StringBuilder(string.Join(", ", filterList));
            if (fdgStatusDate.Enabled)
            {
                if (fdgStatusDate.SelectionHelper.StartDate != null)
                {
                    strBuilder.Append(string.Format("  From: {0:MM/dd/yyyy}", fdgStatusDate.SelectionHelper.StartDate.Value));
                }
                if (fdgStatusDate.SelectionHelper.EndDate != null)
                {
                    strBuilder.Append(string.Format("  To: {0:MM/dd/yyyy}", fdgStatusDate.SelectionHelper.EndDate.Value));
                }
            }
            // Divisions are enabled and exported with any status checked, Active alone included.
            if (flgDivision.List.Items.Count == 1)
            {
                // One item uses the singular word; an empty list adds nothing at all.
                strBuilder.Append(",  1 Division");
            }
            else if (flgDivision.List.Items.Count > 1)
            {
                strBuilder.Append(",  " + flgDivision.List.Items.Count + " Divisions");
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// HRN statuses are not counted as indexed filters, so this always reports zero and valid.
        /// </summary>
        public int GetIndexedFiltersCount(out bool isValid)
        {
            isValid = true;
            return 0;
        }

        public string GetPatientFilterListText()
        {
            // Gives "HRN" as this panel's label in the patient filter list when any status is
            // checked; null means the panel adds nothing.
            if (chkActive.Checked || chkInactive.Checked || chkDeleted.Checked)
            {
                return "HRN";
            }
            return null;
        }

        public void InitFilterValues2(PnlFilters filters)
        {
            // Matches each saved name beginning with HRN to a control by its tag name and ignores
            // any other HRN names. Restoring Inactive or Deleted enables the date group, while
            // Active on its own leaves the date group alone.
            foreach (PnlFilter filter in filters.Where(x => x.FilterName.StartsWith("HRN")))
            {
                switch (filter.FilterName)
                {
                    case "HRNAC":
                        chkActive.Checked = true;
                        break;
                    case "HRNIN":
                        fdgStatusDate.ActivateProfile("Enable");
                        chkInactive.Checked = true;
                        break;
                    case "HRNDL":
                        fdgStatusDate.ActivateProfile("Enable");
                        chkDeleted.Checked = true;
                        break;
                    case "HRNFD":
                        // Start and end dates are restored separately, and each one also enables
                        // the date group.
                        fdgStatusDate.InitializeDateStart(filter, "Enable");
                        break;
                    case "HRNTD":
                        fdgStatusDate.InitializeDateEnd(filter, "Enable");
                        break;
                    case "HRNDV":
                        flgDivision.InitializeList(filter, "Enable");
                        break;
                    default:
                        break;
                }
            }
            //Tooltips
            DataTable GlobalTips = iCareUtilities.RPMSGetGlobalTable("HRNTooltips", false);
            {
                // Only Deleted and Inactive get a tooltip, looked up by CODE in the HRNTooltips
                // global table.
                DataRow filter = GlobalTips.Rows.Cast<DataRow>().FirstOrDefault(x => x["CODE"].Equals("HRNDL"));
                toolTip1.SetToolTip(chkDeleted, filter.Str("TOOLTIP", ""));
            }
            {
                DataRow filter = GlobalTips.Rows.Cast<DataRow>().FirstOrDefault(x => x["CODE"].Equals("HRNIN"));
                toolTip1.SetToolTip(chkInactive, filter.Str("TOOLTIP", ""));
            }
            
            // Handlers are hooked only after the values above are set, so restoring a saved filter
            // neither marks the panel dirty nor reruns the enable logic in chkHRN_CheckedChanged.
            chkActive.CheckedChanged += chkHRN_CheckedChanged;
            chkInactive.CheckedChanged += chkHRN_CheckedChanged;
            chkDeleted.CheckedChanged += chkHRN_CheckedChanged;
            flgDivision.ListChanged += FlgDivision_ListChanged;
            fdgStatusDate.SelectionHelper.AnyValueChanged += SelectionHelper_AnyValueChanged;
        }



        public void UpdateFilters2(PnlFilters filters)
        {
            if (!chkActive.Checked && !chkInactive.Checked && !chkDeleted.Checked)
            {
                // Returning here also drops any dates or divisions still held by the groups.
                return;
            }
            Export(filters, chkActive, chkInactive, chkDeleted);
            Export(filters, fdgStatusDate);
            Export(filters, flgDivision);
        }

        private void _initForm()
        {
            // The divisions get the Default and Disabled profiles, and the date group gets DateOff
            // and DateOn, all taken from GroupProfiles.HRNProfiles.
            flgDivision.InitializeDefaultEditHandling(_tableCache, this, GroupProfiles.HRNProfiles.Default, GroupProfiles.HRNProfiles.Disabled);
            fdgStatusDate.Initialize(_host, _tableCache, new Controls.FilterDateGroup.DateProfile[]
            {
                    GroupProfiles.HRNProfiles.DateOff, GroupProfiles.HRNProfiles.DateOn
            }, null, false);
        }

        /// <summary>
        /// Keeps the groups in step with the statuses. With none checked, both groups are disabled.
        /// With any checked, divisions are enabled, but the date range is enabled only for Inactive
        /// or Deleted: Active alone gives divisions on and dates off, while Active plus Deleted
        /// turns both on.
        /// </summary>
        private void chkHRN_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkActive.Checked && !chkInactive.Checked && !chkDeleted.Checked)
            {
                fdgStatusDate.ActivateProfile("Disable");
                flgDivision.ActivateProfile("Disable");
            }
            else
            {
                flgDivision.ActivateProfile("Enable");
                string profile = (chkInactive.Checked || chkDeleted.Checked) ? "Enable" : "Disable";
                fdgStatusDate.ActivateProfile(profile);
            }
            // Every status change marks the panel dirty, whichever profiles were chosen.
            NotifyPanelDirtied(true);
        }

        private void FlgDivision_ListChanged(object sender, EventArgs e)
        {
            // Edits to the division list or the date range mark the panel dirty as well.
            NotifyPanelDirtied(true);
        }

        private void SelectionHelper_AnyValueChanged()
        {
            NotifyPanelDirtied(true);
        }
    }
}

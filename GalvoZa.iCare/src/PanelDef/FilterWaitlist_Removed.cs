/*
 * A WinForms control that edits the waitlist search criteria of a panel definition. A combo picks
 * the added, removed or recall mode, and the choice switches the date, reason and by-person groups
 * to the matching profile and enables the additional filters panel. InitFilterValues2 loads saved
 * filters by code and infers the mode from which codes appear, then hooks change handlers and only
 * then selects the combo entry, so that selecting it applies the profiles. UpdateFilters2 writes
 * the controls back, and change events mark the definition dirty through panelIsDefDirty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.iCare.PanelDef.GroupProfiles;
using GalvoZa.iCare.Util;
using iCareCore.RuntimeParams;

namespace GalvoZa.iCare.PanelDef
{
    public class FilterWaitlist_Removed : PanelDefFilterBase, IPanelDefFilter, ITimeframeFiltersEnabled
    {
        /// <summary>
        /// These strings are compared with the combo items' text, so any item that matches none of
        /// the four makes GetIndexedFiltersCount throw.
        /// </summary>
        public const string WL_NUL = "";
        public const string WL_ADD = "Added to WaitList";
        public const string WL_REM = "Removed from WaitList";
        public const string WL_REC = "Recall for WaitList";

        /// <summary>
        /// Stays false until InitFilterValues2 finishes, so the combo selection made while loading
        /// saved filters does not mark the definition dirty.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Built only by _initForm, so it is null after the designer constructor; it is used for
        /// counting, exporting and hooking ListChanged.
        /// </summary>
        private Controls.FilterListGroup[] _listGroups;

        /// <summary>
        /// An empty selection yields the empty string, which is treated as the WL_NUL mode.
        /// </summary>
        private string _selectedOption => cboWaitlistType.SelectedItem?.ToString() ?? string.Empty;

        /// <summary>
        /// Skips _initForm, so the combo has no items and _listGroups stays null.
        /// </summary>
        [Obsolete("Designer use only")]
        public FilterWaitlist_Removed()
        {
            InitializeComponent();
        }

        public FilterWaitlist_Removed(IPanelDefHost host)
            : base(host)
        {
            InitializeComponent();
            _initForm();
        }

        #region IPanelDefFilter Methods

        /// <summary>
        /// Adds list items, clinic tree nodes and one for a selected date. For example, 2 reasons,
        /// 1 priority, 3 clinic nodes and a date give "6"; zero gives "None".
        /// </summary>
        public string GetFilterList()
        {
            var count = _listGroups.Sum(x => x.List.Items.Count);
            count += ftgClinics.Tree.Nodes.Count;

            if (fdgDate.SelectionHelper.ValueIsSelected)
            {
                count++;
            }

            return count == 0 ? "None" : count.ToString();
        }

        /// <summary>
        /// The added and removed modes count the date as one indexed filter and take validity from
        /// the date helper. Recall counts one and is always valid, the empty mode counts none, and
        /// any clinic adds one. For example, removed mode with clinics returns 2.
        /// </summary>
        public int GetIndexedFiltersCount(out bool isValid)
        {
            var t = _selectedOption;
            var fIndexed = 0;

            switch (t)
            {
                case WL_ADD:
                case WL_REM:
                    isValid = fdgDate.SelectionHelper.IsValid;
                    fIndexed++;
                    break;
                case WL_REC:
                    isValid = true;
                    fIndexed++;
                    break;
                case WL_NUL:
                    isValid = true;
                    break;
                default:
                    throw new NotImplementedException($"Unrecognized waitlist option: '{t}'");
            }

            if (ftgClinics.Tree.Nodes.Count > 0)
            {
                fIndexed++;
            }

            // not concerned with others
            return fIndexed;
        }

        public void InitFilterValues2(PnlFilters filters)
        {
            // Stays empty unless a mode-specific code appears. When codes of several modes are
            // present, the last one iterated decides the mode.
            var selectedOption = WL_NUL;

            foreach (var pair in filters)
            {
                var filter = pair;

                switch (filter.FilterName)
                {
                    case "WAFROM":
                        selectedOption = WL_ADD;
                        fdgDate.InitializeDateStart(filter, WL_ADD);
                        break;

                    case "WAREAS":
                        selectedOption = WL_ADD;
                        flgReasons.InitializeList(filter, WL_ADD);
                        break;

                    case "WATHRU":
                        selectedOption = WL_ADD;
                        fdgDate.InitializeDateEnd(filter, WL_ADD);
                        break;

                    case "WAUSR":
                        selectedOption = WL_ADD;
                        flgByPerson.InitializeList(filter, WL_ADD);
                        break;

                    case "WCFROM":
                        selectedOption = WL_REC;
                        fdgDate.InitializeDateStart(filter, WL_REC);
                        break;

                    case "WCTHRU":
                        selectedOption = WL_REC;
                        fdgDate.InitializeDateEnd(filter, WL_REC);
                        break;

                    case "WCLN":
                        // Clinic, provider, priority and no-provider codes are shared by every
                        // mode, so they leave selectedOption unchanged.
                        ftgClinics.InitializeTree(filter);
                        break;

                    case "WNOPROV":
                        // Only the first value is read, and just "Y" checks the box.
                        chkNoProvider.Checked = filter.FilterValues[0] == "Y";
                        break;

                    case "WPRI":
                        flgPriority.InitializeList(filter);
                        break;

                    case "WPROV":
                        flgProviders.InitializeList(filter);
                        break;

                    case "WRFROM":
                        selectedOption = WL_REM;
                        fdgDate.InitializeDateStart(filter, WL_REM);
                        break;

                    case "WRREAS":
                        selectedOption = WL_REM;
                        flgReasons.InitializeList(filter, WL_REM);
                        break;

                    case "WRTHRU":
                        selectedOption = WL_REM;
                        fdgDate.InitializeDateEnd(filter, WL_REM);
                        break;

                    case "WRUSR":
                        selectedOption = WL_REM;
                        flgByPerson.InitializeList(filter, WL_REM);
                        break;

                    case "WRRANGE":
                        selectedOption = WL_REM;
                        fdgDate.InitializeTimeframe(filter, WL_REM);
                        break;
                    case "WARANGE":
                        selectedOption = WL_ADD;
                        fdgDate.InitializeTimeframe(filter, WL_ADD);
                        break;
                    case "WCRANGE":
                        selectedOption = WL_REC;
                        fdgDate.InitializeTimeframe(filter, WL_REC);
                        break;
                }
            }

            // Layout and the warning are refreshed after all values load, because they depend on
            // what the lists now hold.
            _adjustOptionalFiltersLocation();
            _updateAdditionalFiltersWarning();

            fdgDate.ResumeValidation();
            // Hooking before the combo is set lets SelectedIndexChanged run
            // _applySelectedSearchType for the loaded mode. If no item matches selectedOption, the
            // combo keeps its current selection and no profile is applied.
            _hookHandlers();

            // Update the combo after hooking, so that the combo can
            // setup appropriate filter options upon init
            for (var i = 0; i < cboWaitlistType.Items.Count; i++)
            {
                if (cboWaitlistType.Items[i].ToString() == selectedOption)
                {
                    cboWaitlistType.SelectedIndex = i;
                    break;
                }
            }

            _initialized = true;
        }

        /// <summary>
        /// Nothing is exported in the empty mode, so the stored filters keep their prior values.
        /// </summary>
        public void UpdateFilters2(PnlFilters filters)
        {
            // Only refresh the values if we are showing some criteria
            if (cboWaitlistType.SelectedItem.ToString() == WL_NUL)
            {
                return;
            }

            // Each Export writes one control's current values into filters.
            Export(filters, fdgDate);
            Export(filters, chkNoProvider);
            Export(filters, _listGroups);
            Export(filters, ftgClinics);
        }

        #endregion IPanelDefFilter Methods

        #region IPanelDefFilter Helper Methods

        /// <summary>
        /// Only the vertical position changes: the panel moves to the Y of the point that
        /// WinformsHelper returns for this control, keeping its X, because profile changes can
        /// alter the height of the groups above it.
        /// </summary>
        private void _adjustOptionalFiltersLocation()
        {
            var lowestChildLocation = WinformsHelper.FindLowestChildPoint(this, pnlAdditionalFilters);
            if (lowestChildLocation != pnlAdditionalFilters.Location)
            {
                pnlAdditionalFilters.Location = new Point(
                    pnlAdditionalFilters.Location.X,
                    lowestChildLocation.Y);
            }
        }

        /// <summary>
        /// Called on every combo change; DeferRefresh wraps the profile switches and layout move so
        /// they are applied within one refresh scope.
        /// </summary>
        private void _applySelectedSearchType()
        {
            using (this.DeferRefresh())
            {
                var option = _selectedOption;

                flgByPerson.ActivateProfile(option);
                flgReasons.ActivateProfile(option);
                fdgDate.ActivateProfile(option);
                _adjustOptionalFiltersLocation();
                // With no mode chosen, the clinic, provider and priority filters cannot be edited.
                pnlAdditionalFilters.Enabled = !string.IsNullOrEmpty(option);

                if (_initialized)
                {
                    // Passes a null sender, unlike the other dirty calls.
                    panelIsDefDirty(null, EventArgs.Empty, true);
                }
            }
        }

        private void _hookHandlers()
        {
            // Date changes mark the definition dirty without refreshing the warning, because the
            // date does not affect it.
            fdgDate.ValueChanged += () => panelIsDefDirty(this, EventArgs.Empty, true);
            ftgClinics.TreeChanged += Flg_ListChanged;

            foreach (var flg in _listGroups)
            {
                flg.ListChanged += Flg_ListChanged;
            }

            // Syncs the provider list with the loaded checkbox state before the handler is
            // attached, since setting Checked earlier raised no handled event.
            flgProviders.Enabled = !chkNoProvider.Checked;
            chkNoProvider.CheckedChanged += chkNoProvider_CheckedChanged;

            cboWaitlistType.SelectedIndexChanged += (x, e)
                =>
                {
                    _applySelectedSearchType();
                };
        }

        private void _initForm()
        {
            // These profile names become the combo items whose text must equal the WL_ constants.
            cboWaitlistType.Items.AddRange(WaitlistProfiles.ProfileNames);
            flgReasons.InitializeDefaultEditHandling(_tableCache, this, WaitlistProfiles.Reasons);
            flgByPerson.InitializeDefaultEditHandling(_tableCache, this, WaitlistProfiles.ByPerson);
            flgPriority.InitializeDefaultEditHandling(_tableCache, this, WaitlistProfiles.Priority);
            flgProviders.InitializeDefaultEditHandling(_tableCache, this, WaitlistProfiles.Providers);
            ftgClinics.InitializeDefaultEditHandling(_tableCache, this, WaitlistProfiles.Clinics);
            fdgDate.Initialize(_host, _tableCache, WaitlistProfiles.Date, allowFutureDates: true);
            // The clinic tree is kept out of this array and handled separately, because it exposes
            // TreeChanged rather than ListChanged.
            _listGroups = new[]
                {
                    flgReasons,
                    flgByPerson,
                    flgPriority,
                    flgProviders
                };

            // Uses the same code that InitFilterValues2 reads for this checkbox.
            chkNoProvider.Tag = "WNOPROV";
        }

        /// <summary>
        /// Shown whenever any filter in the additional panel has content. Reasons, by-person and
        /// date never trigger it.
        /// </summary>
        private void _updateAdditionalFiltersWarning()
        {
            lblAdditionalFiltersWarning.Visible =
                chkNoProvider.Checked
                || flgProviders.List.Items.Count > 0
                || flgPriority.List.Items.Count > 0
                || ftgClinics.Tree.Nodes.Count > 0;
        }

        #endregion IPanelDefFilter Helper Methods

        #region Control Event Handlers

        /// <summary>
        /// Shared by every list group and the clinic tree, so each edit both dirties the definition
        /// and rechecks the warning.
        /// </summary>
        private void Flg_ListChanged(Object sender, EventArgs e)
        {
            panelIsDefDirty(sender, e, true);
            _updateAdditionalFiltersWarning();
        }

        /// <summary>
        /// Delegates to the date helper, reporting whether the date is defined by a timeframe
        /// rather than fixed dates.
        /// </summary>
        public Boolean TimeframeFiltersEnabled()
        {
            return fdgDate.SelectionHelper.ActiveByTimeframe;
        }

        /// <summary>
        /// Checking No Provider disables the provider list but leaves its items in place, so they
        /// still count toward the warning.
        /// </summary>
        private void chkNoProvider_CheckedChanged(object sender, EventArgs e)
        {
            flgProviders.Enabled = !chkNoProvider.Checked;
            _updateAdditionalFiltersWarning();
            panelIsDefDirty(null, null, true);
        }

        #endregion Control Event Handlers

        #region Windows Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            flgByPerson = new Controls.FilterListGroup();
            flgReasons = new Controls.FilterListGroup();
            fdgDate = new Controls.FilterDateGroup();
            pnlAdditionalFilters = new Panel();
            ftgClinics = new Controls.FilterTreeGroup();
            chkNoProvider = new CheckBox();
            flgProviders = new Controls.FilterListGroup();
            flgPriority = new Controls.FilterListGroup();
            lblAdditionalFiltersWarning = new Label();
            lblFilterType = new Label();
            cboWaitlistType = new ComboBox();
            pnlAdditionalFilters.SuspendLayout();
            SuspendLayout();
            // 
            // flgByPerson
            // 
            flgByPerson.EditButtonLocation = new Point(88, 25);
            flgByPerson.Location = new Point(366, 117);
            flgByPerson.Margin = new Padding(0);
            flgByPerson.Name = "flgByPerson";
            flgByPerson.Size = new Size(356, 89);
            flgByPerson.TabIndex = 3;
            flgByPerson.Title = "Added/Removed By";
            flgByPerson.TitleLocation = new Point(15, 3);
            // 
            // flgReasons
            // 
            flgReasons.EditButtonLocation = new Point(88, 25);

            flgReasons.Location = new Point(4, 117);
            flgReasons.Margin = new Padding(0);
            flgReasons.Name = "flgReasons";
            flgReasons.Size = new Size(356, 89);
            flgReasons.TabIndex = 2;
            flgReasons.Title = "Add/Remove Reason";
            flgReasons.TitleLocation = new Point(15, 3);
            // 
            // fdgDate
            // 
            fdgDate.Location = new Point(0, 32);
            fdgDate.Name = "fdgDate";
            fdgDate.Size = new Size(334, 79);
            fdgDate.TabIndex = 1;
            fdgDate.Title = "Date Range";
            // 
            // pnlAdditionalFilters
            // 
            pnlAdditionalFilters.Controls.Add(ftgClinics);
            pnlAdditionalFilters.Controls.Add(chkNoProvider);
            pnlAdditionalFilters.Controls.Add(flgProviders);
            pnlAdditionalFilters.Controls.Add(flgPriority);
            pnlAdditionalFilters.Controls.Add(lblAdditionalFiltersWarning);
            pnlAdditionalFilters.Location = new Point(0, 204);
            pnlAdditionalFilters.Margin = new Padding(0);
            pnlAdditionalFilters.Name = "pnlAdditionalFilters";
            pnlAdditionalFilters.Size = new Size(741, 226);
            pnlAdditionalFilters.TabIndex = 4;
            // 
            // ftgClinics
            // 
            ftgClinics.EditButtonLocation = new Point(88, 25);
            ftgClinics.Location = new Point(4, 26);
            ftgClinics.Margin = new Padding(0);
            ftgClinics.Name = "ftgClinics";
            ftgClinics.Size = new Size(356, 102);
            ftgClinics.TabIndex = 5;
            ftgClinics.Title = "Waitlist Clinics";
            ftgClinics.TitleLocation = new Point(15, 3);
            // 
            // chkNoProvider
            // 
            chkNoProvider.AutoSize = true;
            chkNoProvider.Location = new Point(429, 94);
            chkNoProvider.Name = "chkNoProvider";
            chkNoProvider.Size = new Size(82, 17);
            chkNoProvider.TabIndex = 7;
            chkNoProvider.Text = "No Provider";
            chkNoProvider.UseVisualStyleBackColor = true;
            // 
            // flgProviders
            // 
            flgProviders.EditButtonLocation = new Point(88, 25);
            flgProviders.Location = new Point(366, 26);
            flgProviders.Margin = new Padding(0);
            flgProviders.Name = "flgProviders";
            flgProviders.Size = new Size(356, 102);
            flgProviders.TabIndex = 6;
            flgProviders.Title = "Providers";
            flgProviders.TitleLocation = new Point(15, 3);
            // 
            // flgPriority
            // 
            flgPriority.EditButtonLocation = new Point(88, 25);
            flgPriority.Location = new Point(4, 128);
            flgPriority.Margin = new Padding(0);
            flgPriority.Name = "flgPriority";
            flgPriority.Size = new Size(356, 89);
            flgPriority.TabIndex = 8;
            flgPriority.Title = "Priority";
            flgPriority.TitleLocation = new Point(15, 3);
            // 
            // lblAdditionalFiltersWarning
            // 
            lblAdditionalFiltersWarning.AutoSize = true;
            lblAdditionalFiltersWarning.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAdditionalFiltersWarning.Location = new Point(2, 2);
            lblAdditionalFiltersWarning.Name = "lblAdditionalFiltersWarning";
            lblAdditionalFiltersWarning.Size = new Size(454, 20);
            lblAdditionalFiltersWarning.TabIndex = 160;
            lblAdditionalFiltersWarning.Text = "Warning: Additional filters can prevent user finding data";
            // 
            // lblFilterType
            // 
            lblFilterType.AutoSize = true;
            lblFilterType.Location = new Point(3, 10);
            lblFilterType.Name = "lblFilterType";
            lblFilterType.Size = new Size(90, 13);
            lblFilterType.TabIndex = 184;
            lblFilterType.Text = "Look for Patients:";
            // 
            // cboWaitlistType
            // 
            cboWaitlistType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboWaitlistType.FormattingEnabled = true;
            cboWaitlistType.Location = new Point(99, 7);
            cboWaitlistType.Name = "cboWaitlistType";
            cboWaitlistType.Size = new Size(184, 21);
            cboWaitlistType.TabIndex = 0;
            // 
            // FilterWaitlist
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(flgByPerson);
            Controls.Add(flgReasons);
            Controls.Add(fdgDate);
            Controls.Add(pnlAdditionalFilters);
            Controls.Add(lblFilterType);
            Controls.Add(cboWaitlistType);
            Name = "FilterWaitlist";
            Size = new Size(741, 430);
            pnlAdditionalFilters.ResumeLayout(false);
            pnlAdditionalFilters.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;
        private Label lblAdditionalFiltersWarning;
        private CheckBox chkNoProvider;
        private ComboBox cboWaitlistType;
        private Label lblFilterType;
        private Panel pnlAdditionalFilters;
        /// <summary>
        /// One date group serves all three modes, and ActivateProfile switches which codes it reads
        /// and writes.
        /// </summary>
        private Controls.FilterDateGroup fdgDate;
        private Controls.FilterListGroup flgReasons;
        /// <summary>
        /// Reasons and by-person groups are shared between the added and removed modes in the same
        /// way.
        /// </summary>
        private Controls.FilterListGroup flgByPerson;
        private Controls.FilterListGroup flgPriority;
        private Controls.FilterListGroup flgProviders;
        private Controls.FilterTreeGroup ftgClinics;

        #endregion Windows Generated Code
    }
}

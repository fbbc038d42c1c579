/*
 * Provides a date filter in which the user either enters a from/thru range or picks a timeframe,
 * and leaves value tracking and validation to a DateSelectionHelper that Initialize creates.
 * Initialize must run before the other methods: it stores the table cache, builds the helper with
 * validation suspended, registers the profiles by name and activates the first one. Activating a
 * profile copies its tags and date rules into the helper and rebinds the timeframe list, or clears
 * and disables the group. The Initialize* methods load saved filter values, optionally switching
 * profile first, and ResumeValidation follows once they are in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GalvoZa.iCare.Data.TableCache;
using GalvoZa.iCare.PanelDef;
using GalvoZa.iCare.Util;
using GalvoZa.iCare.Util.DateSelection;
using Infragistics.Win.UltraWinEditors;

namespace GalvoZa.iCare.Controls
{
    /// <summary>
    /// A date filter of a panel definition: a date range (from/thru) or a timeframe, with the
    /// filter names, title and date rules given by the active profile. The values are read and
    /// validated through SelectionHelper.
    /// </summary>
    public class FilterDateGroup : UserControl
    {
        /// <summary>
        /// Named settings for the group. Date rules left unset follow the group's defaults
        /// (future dates as given to Initialize, past dates and equal dates allowed).
        /// </summary>
        public class DateProfile
        {
            /// <summary>
            /// A null name is stored as empty, which is the key ActivateProfile looks up for a null
            /// name.
            /// </summary>
            public DateProfile(string profileName = "")
            {
                ProfileName = profileName ?? string.Empty;
            }

            public bool? AllowFutureEndDates { get; set; }
            public bool? AllowFutureStartDates { get; set; }
            public bool? AllowPastEndDates { get; set; }
            public bool? AllowPastStartDates { get; set; }
            public bool? AllowStartEndOnSameDate { get; set; }
            public string DateEndTag { get; set; }
            /// <summary>
            /// When false, the helper accepts a filter with no date entered.
            /// </summary>
            public bool DateRequired { get; set; }
            public string DateStartTag { get; set; }
            public string DisabledTitle { get; set; }
            public bool DisableOnActivation { get; set; }
            /// <summary>
            /// The name is fixed at construction because it is the key in _profileLookup.
            /// </summary>
            public string ProfileName { get; }
            public string TimeframeTableName { get; set; }
            public string TimeframeTag { get; set; }
            public string Title { get; set; }

            /// <summary>
            /// A disabled profile keeps the current title unless disabledTitle is given.
            /// </summary>
            public static DateProfile Disabled(string profileName, string disabledTitle = null)
            {
                return new DateProfile(profileName)
                {
                    DisabledTitle = disabledTitle,
                    DisableOnActivation = true
                };
            }
        }

        /// <summary>
        /// A later profile with the same name replaces the earlier entry.
        /// </summary>
        private readonly Dictionary<string, DateProfile> _profileLookup = new Dictionary<string, DateProfile>();
        /// <summary>
        /// Stays null until Initialize activates the first profile.
        /// </summary>
        private DateProfile _activeProfile;
        private ITableCache _tc;
        /// <summary>
        /// Used for AllowFutureStartDates when a profile leaves that rule unset.
        /// </summary>
        private bool _allowFutureDates;
        private bool _hideTimeframe;

        private Label lblTitle;
        private RadioButton radByDate;
        private UltraDateTimeEditor udtStart;
        private Label lblThru;
        private UltraDateTimeEditor udtEnd;
        private RadioButton radByTimeframe;
        private ComboBox cboTimeframe;

        public FilterDateGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised when a date or the timeframe changes.
        /// </summary>
        public event Action ValueChanged;

        public DateSelectionHelper SelectionHelper { get; private set; }

        /// <summary>
        /// When false, disabling the group clears the errors the helper shows.
        /// </summary>
        public bool ShowErrorsWhenDisabled { get; set; } = true;

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        /// <summary>
        /// With the timeframe hidden only a date range can be entered.
        /// </summary>
        public bool HideTimeframe
        {
            get { return _hideTimeframe; }
            set
            {
                _hideTimeframe = value;
                radByTimeframe.Visible = cboTimeframe.Visible = !value;
                radByDate.Visible = !value;
                if (value)
                {
                    // Forces range mode, since a timeframe can no longer be chosen.
                    radByDate.Checked = true;
                    // The dates take the hidden radio's place, so that both fit a group sized without it.
                    udtStart.Left = radByDate.Left;
                    // Example: with the radio's Left at 3 and the editor 100 wide, udtStart spans
                    // 3 to 103, Thru sits at 109 and udtEnd at 143.
                    lblThru.Left = udtStart.Right + 6;
                    udtEnd.Left = udtStart.Right + 40;
                }
            }
        }

        public DateProfile ActiveProfile
        {
            get { return _activeProfile; }
        }

        public void Initialize(IPanelDefHost host, ITableCache tc, DateProfile[] profiles,
            IDateSelectionValidator validator = null, bool allowFutureDates = false)
        {
            _tc = tc;
            _allowFutureDates = allowFutureDates;
            // A null validator falls back to a DefaultDateValidator for the host.
            SelectionHelper = DateSelectionHelperInfragistics.GetHelper(validator ?? new DefaultDateValidator(host),
                udtStart, udtEnd, cboTimeframe, radByDate, radByTimeframe);
            // Validation waits until the saved values are loaded; the filter calls
            // ResumeValidation afterwards.
            SelectionHelper.SuspendValidation();
            // Forwards every helper change to ValueChanged, and the null check allows there to be
            // no subscribers.
            SelectionHelper.AnyValueChanged += () => ValueChanged?.Invoke();
            foreach (var profile in profiles)
            {
                _profileLookup[profile.ProfileName] = profile;
                // Only the first profile in the array is activated here; later ones wait for
                // ActivateProfile.
                if (_activeProfile == null)
                {
                    ActivateProfile(profile.ProfileName);
                }
            }
        }

        public void ActivateProfile(string profileName)
        {
            DateProfile nextProfile;
            // A null name looks up the empty key, which matches a profile built without a name; an
            // unregistered name throws.
            if (!_profileLookup.TryGetValue(profileName ?? string.Empty, out nextProfile))
                throw new InvalidOperationException("Profile has not been registered: '" + profileName + "'");

            // Re-activating the current profile does nothing, so the timeframe list is not rebound
            // and its selection is kept.
            if (nextProfile == _activeProfile)
                return;

            _activeProfile = nextProfile;
            _loadActiveProfile();
        }

        public void InitializeDateStart(PnlFilter filter, string profileName = null)
        {
            _activateIfNamed(profileName);
            // Only the first filter value is read; Convert.ToDateTime throws on text that is not a
            // date.
            SelectionHelper.InitializeStartDate(Convert.ToDateTime(filter.FilterValues[0]));
        }

        public void InitializeDateEnd(PnlFilter filter, string profileName = null)
        {
            _activateIfNamed(profileName);
            SelectionHelper.InitializeEndDate(Convert.ToDateTime(filter.FilterValues[0]));
        }

        /// <summary>
        /// Selects the saved timeframe: the entry with that value, else the one showing that text.
        /// </summary>
        public void InitializeTimeframe(PnlFilter filter, string profileName = null)
        {
            _activateIfNamed(profileName);
            radByTimeframe.Checked = true;
            cboTimeframe.SelectedValue = filter.FilterValues[0];
            // The index stays -1 when no row has that IEN, for example when the saved value is the
            // display text.
            if (cboTimeframe.SelectedIndex == -1)
            {
                DataHelper.SetSelected(cboTimeframe, filter.FilterValues[0]);
            }
        }

        public void ResumeValidation()
        {
            SelectionHelper.ResumeValidation(true);
        }

        public void Clear()
        {
            SelectionHelper.Clear();
            // Returns to range mode after the helper has cleared the values.
            radByDate.Checked = true;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // SelectionHelper is null until Initialize runs, but Enabled can change before that.
            if (!Enabled && !ShowErrorsWhenDisabled && SelectionHelper != null)
            {
                SelectionHelper.ForceClearErrors();
            }
        }

        private void _activateIfNamed(string profileName)
        {
            if (profileName != null)
            {
                ActivateProfile(profileName);
            }
        }

        private void _loadActiveProfile()
        {
            var profile = _activeProfile;
            // Disabling the group also disables its child controls; a later profile without the
            // flag enables them again.
            Enabled = !profile.DisableOnActivation;
            if (profile.DisableOnActivation)
            {
                // A disabled profile keeps no values and leaves the helper's tags and rules as the
                // previous profile set them.
                SelectionHelper.Clear();
                if (profile.DisabledTitle != null)
                    lblTitle.Text = profile.DisabledTitle;
                return;
            }

            // A null Title keeps the current text, such as a DisabledTitle shown by the previous
            // profile.
            if (profile.Title != null)
                Title = profile.Title;

            SelectionHelper.FilterStartDate = profile.DateStartTag;
            SelectionHelper.FilterEndDate = profile.DateEndTag;
            SelectionHelper.FilterTimeframe = profile.TimeframeTag;
            // Example: with AllowFutureStartDates null and Initialize called with allowFutureDates
            // false, future start dates are refused while future end dates stay allowed.
            SelectionHelper.AllowFutureStartDates = profile.AllowFutureStartDates ?? _allowFutureDates;
            SelectionHelper.AllowFutureEndDates = profile.AllowFutureEndDates ?? true;
            SelectionHelper.AllowPastStartDates = profile.AllowPastStartDates ?? true;
            SelectionHelper.AllowPastEndDates = profile.AllowPastEndDates ?? true;
            SelectionHelper.AllowStartEndOnSameDate = profile.AllowStartEndOnSameDate ?? true;
            SelectionHelper.AllowNoDateEntered = !profile.DateRequired;

            // Another profile may use another timeframe table; the old choice does not carry
            // over.
            cboTimeframe.DataSource = null;
            if (!string.IsNullOrEmpty(profile.TimeframeTableName))
            {
                DataTable dt = DataHelper.LoadDT(_tc, profile.TimeframeTableName);
                cboTimeframe.DataSource = dt.DefaultView;
                // Timeframe rows show Column1 and carry their IEN as the value, which
                // InitializeTimeframe tries to match first.
                cboTimeframe.DisplayMember = "Column1";
                cboTimeframe.ValueMember = "IEN";
                cboTimeframe.SelectedIndex = -1;
            }
            // Without a timeframe table, only a date range can be chosen.
            radByTimeframe.Enabled = !string.IsNullOrEmpty(profile.TimeframeTableName);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.radByDate = new RadioButton();
            this.udtStart = new UltraDateTimeEditor();
            this.lblThru = new Label();
            this.udtEnd = new UltraDateTimeEditor();
            this.radByTimeframe = new RadioButton();
            this.cboTimeframe = new ComboBox();
            this.SuspendLayout();
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.radByDate.Checked = true;
            this.radByDate.Location = new Point(3, 25);
            this.radByDate.Name = "radByDate";
            this.radByDate.Size = new Size(60, 17);
            this.radByDate.Text = "From";
            this.udtStart.Location = new Point(70, 23);
            this.udtStart.Name = "udtStart";
            this.udtStart.Size = new Size(100, 21);
            this.udtStart.Value = null;
            this.lblThru.AutoSize = true;
            this.lblThru.Location = new Point(176, 27);
            this.lblThru.Name = "lblThru";
            this.lblThru.Text = "Thru";
            this.udtEnd.Location = new Point(210, 23);
            this.udtEnd.Name = "udtEnd";
            this.udtEnd.Size = new Size(100, 21);
            this.udtEnd.Value = null;
            this.radByTimeframe.Location = new Point(3, 53);
            this.radByTimeframe.Name = "radByTimeframe";
            this.radByTimeframe.Size = new Size(84, 17);
            this.radByTimeframe.Text = "Timeframe";
            this.cboTimeframe.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTimeframe.Location = new Point(90, 51);
            this.cboTimeframe.Name = "cboTimeframe";
            this.cboTimeframe.Size = new Size(220, 21);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.radByDate);
            this.Controls.Add(this.udtStart);
            this.Controls.Add(this.lblThru);
            this.Controls.Add(this.udtEnd);
            this.Controls.Add(this.radByTimeframe);
            this.Controls.Add(this.cboTimeframe);
            this.Name = "FilterDateGroup";
            this.Size = new Size(320, 80);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * A WinForms user control that shows a title, a read-only list box and an Edit button, and
 * switches its setup among named profiles. Profiles are registered through Initialize,
 * InitializeDefaultEditHandling or RegisterProfile. The first one registered becomes active at
 * once, and loading a profile sets visibility, enablement and title, then binds the list to a
 * table read through the table cache. Because of that, the cache must be set before any profile is
 * registered. Clicking Edit may first run the default edit dialog and raise ListChanged, then
 * always raises EditButtonClicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GalvoZa.iCare.Data.TableCache;
using GalvoZa.iCare.PanelDef;
using GalvoZa.iCare.Util;

namespace GalvoZa.iCare.Controls
{
    public partial class FilterListGroup : UserControl
    {
        /// <summary>
        /// A named set of settings that _loadActiveProfile applies to the control when the profile
        /// becomes active.
        /// </summary>
        public class ListProfile
        {
            /// <summary>
            /// Defaults to true, so a disabled profile empties the list unless this is turned off.
            /// </summary>
            public bool ClearListIfDisabled { get; set; } = true;
            public string DisabledTitle { get; set; }
            public bool DisableOnActivation { get; set; }
            public string DisplayColumn { get; set; }
            public bool HideOnActivation { get; set; }
            public string ListTag { get; set; }
            public string ProfileName { get; }
            public string TableName { get; set; }
            public string Title { get; set; }
            public bool UseSortColumn { get; set; }
            public string ValueColumn { get; set; }

            public ListProfile(string profileName)
            {
                ProfileName = profileName;
            }

            /// <summary>
            /// Builds a profile that disables the whole control on activation. The title is
            /// replaced only when disabledTitle is non-null, and the list is cleared because
            /// ClearListIfDisabled keeps its default.
            /// </summary>
            public static ListProfile Disabled(string profileName, string disabledTitle = null)
            {
                return new ListProfile(profileName)
                {
                    DisabledTitle = disabledTitle,
                    DisableOnActivation = true
                };
            }

            /// <summary>
            /// Builds a profile that hides the control. Loading it stops after hiding, so the list
            /// and title keep whatever the previous profile left.
            /// </summary>
            public static ListProfile Hidden(string profileName)
            {
                return new ListProfile(profileName)
                {
                    HideOnActivation = true
                };
            }
        }

        /// <summary>
        /// Stays null until the first profile is registered.
        /// </summary>
        protected ListProfile _activeProfile;
        protected bool _defaultEditHandling;
        protected IWin32Window _dialogParent;
        protected ITableCache _tc;
        /// <summary>
        /// Keyed by ProfileName, so registering a name again replaces the earlier entry.
        /// </summary>
        protected Dictionary<string, ListProfile> _profileLookup = new Dictionary<string, ListProfile>();

        public FilterListGroup()
        {
            InitializeComponent();
            ubtnEdit.Click += UbtnEdit_Click;
        }

        /// <summary>
        /// The list box itself is passed as the event argument, so handlers can read or change its
        /// contents.
        /// </summary>
        [Browsable(true)]
        public event EventHandler<ListBox> EditButtonClicked;

        public event EventHandler ListChanged;

        [Browsable(true), Bindable(BindableSupport.Yes)]
        public Point EditButtonLocation
        {
            get { return ubtnEdit.Location; }
            set { ubtnEdit.Location = value; }
        }

        public ListBox List
        {
            get { return lstSelected; }
        }

        [Browsable(true), Bindable(BindableSupport.Yes)]
        public String Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        [Browsable(true), Bindable(BindableSupport.Yes)]
        public Point TitleLocation
        {
            get { return lblTitle.Location; }
            set { lblTitle.Location = value; }
        }

        public void ActivateProfile(string profileName)
        {
            ListProfile nextProfile;
            if (!_profileLookup.TryGetValue(profileName, out nextProfile))
                throw new InvalidOperationException("Profile has not been registered: '" + profileName + "'");

            // Reference equality, so activating the profile that is already active skips the
            // reload.
            if (nextProfile == _activeProfile)
                return;

            _activeProfile = nextProfile;
            _loadActiveProfile();
        }

        public void Initialize(ITableCache tc, params ListProfile[] profiles)
        {
            // Assigned before registration because the first registered profile is activated and
            // loads its table through _tc.
            _tc = tc;
            RegisterProfiles(profiles);
        }

        public void InitializeDefaultEditHandling(ITableCache tc, IWin32Window dialogParent, params ListProfile[] profiles)
        {
            _tc = tc;
            _defaultEditHandling = true;
            _dialogParent = dialogParent;
            RegisterProfiles(profiles);
        }

        public void InitializeList(string tableName, string displayMember = "Column1", string valueMember = "IEN")
        {
            // Only the Selected table of the loaded pair is shown in the list.
            var dt = DataHelper.LoadDTAndSelected(_tc, tableName, false, true, false).Selected;
            InitializeList(dt, displayMember, valueMember);
        }

        public void InitializeList(DataTable dt, string displayMember = "Column1", string valueMember = "IEN")
        {
            // Null names fall back to the defaults, because profiles pass their DisplayColumn and
            // ValueColumn straight through even when those are unset.
            if (displayMember == null)
                displayMember = "Column1";
            if (valueMember == null)
                valueMember = "IEN";

            ValueListBinding.Bind(lstSelected, dt);
            lstSelected.DisplayMember = displayMember;
            lstSelected.ValueMember = valueMember;
        }

        public void InitializeList(PnlFilter filter, string profileName)
        {
            // Throws if the profile is unknown. If this changes the active profile, the list is
            // bound once here and bound again after the import below.
            ActivateProfile(profileName);
            var profile = _activeProfile;

            var pair = DataHelper.LoadDTAndSelected(_tc, profile.TableName, false, true, true);
            // Copies the filter's selections into the pair using the profile's columns, with the
            // same defaults as InitializeList, then stores the tables in the cache so the rebind
            // shows them.
            pair.ImportSelections(filter, new[] { profile.DisplayColumn ?? "Column1", profile.ValueColumn ?? "IEN" });
            pair.SaveTablesTo(_tc);

            InitializeList(profile.TableName, profile.DisplayColumn, profile.ValueColumn);
        }

        public void RegisterProfile(ListProfile profile)
        {
            if (profile.ProfileName == null)
                throw new InvalidOperationException("This API can only be called with a profile which has the ProfileName set.");

            _profileLookup[profile.ProfileName] = profile;

            // Only the first registration activates; later registrations leave the active profile
            // unchanged.
            if (_activeProfile == null)
                ActivateProfile(profile.ProfileName);
        }

        public void RegisterProfiles(params ListProfile[] profiles)
        {
            foreach (var profile in profiles)
                RegisterProfile(profile);
        }

        public void SetControlsEnabled(bool enabled)
        {
            // Affects only the list and the button, unlike Enabled, which covers the whole
            // control.
            lstSelected.Enabled = ubtnEdit.Enabled = enabled;
        }

        private void ClearSelectedList()
        {
            // A WinForms ListBox that has a DataSource does not allow its Items to be modified, so
            // a bound list is unbound instead of cleared.
            if (lstSelected.DataSource != null)
                ValueListBinding.Bind(lstSelected, null);
            else
                lstSelected.Items.Clear();
        }

        protected void _loadActiveProfile()
        {
            var profile = _activeProfile;
            lstSelected.Tag = profile.ListTag;
            Visible = !profile.HideOnActivation;

            if (profile.HideOnActivation)
                return;

            // Setting this to true for a profile that is not disabled undoes an earlier disabled
            // profile.
            Enabled = !profile.DisableOnActivation;

            if (profile.DisableOnActivation)
            {
                if (profile.ClearListIfDisabled)
                    ClearSelectedList();
                if (profile.DisabledTitle != null)
                    lblTitle.Text = profile.DisabledTitle;
                return;
            }

            Title = profile.Title;
            
            // With no table there is nothing to show or edit, so the list is emptied and its inner
            // controls are turned off.
            if (profile.TableName == null)
            {
                ClearSelectedList();
                SetControlsEnabled(false);
                return;
            }

            SetControlsEnabled(true);
            InitializeList(profile.TableName, profile.DisplayColumn, profile.ValueColumn);
        }

        protected void _raiseUbtnEditClick()
        {
            EditButtonClicked?.Invoke(this, lstSelected);
        }

        protected void UbtnEdit_Click(object sender, EventArgs e)
        {
            if (_defaultEditHandling)
            {
                if (_activeProfile == null)
                    throw new InvalidOperationException("Default handling is enabled but no profiles are registered");

                var profile = _activeProfile;

                // ListChanged fires only when EditList returns true.
                if (DataHelper.EditList(_dialogParent, _tc, profile.TableName, lstSelected,
                    profile.DisplayColumn, profile.ValueColumn, true, profile.UseSortColumn))
                {
                    ListChanged?.Invoke(this, EventArgs.Empty);
                }
            }

            // Raised whether or not default handling ran, and after it.
            _raiseUbtnEditClick();
        }
    }
}

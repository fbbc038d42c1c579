/*
 * A user control with a title label, an Edit button and an UltraTree that lists the selected rows
 * of a table, configured by named TreeProfile objects. Profiles are stored by name, and the first
 * one registered becomes active. Activating a profile sets the control's visibility, enabled
 * state, title and tree contents. Tree contents come from DataHelper.LoadDTAndSelected through a
 * column map and are built into a TreeNode hierarchy, which may be flattened, before being applied
 * to the tree. Initialize or InitializeDefaultEditHandling sets the table cache before
 * registering, because registering the first profile can load the tree at once.
 */
using GalvoZa.iCare.Data.TableCache;
using GalvoZa.iCare.Extensions;
using GalvoZa.iCare.Model;
using GalvoZa.iCare.PanelDef;
using GalvoZa.iCare.Util;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare.Controls
{
    /// <summary>
    /// Builds and displays a filter on the portal and gives users the ability to edit that filter
    /// Because the filters are on the left hand panel the implementor will have to handle the Edit
    /// button click
    /// </summary>
    public class FilterTreeGroup : UserControl
    {
        /// <summary>
        /// Settings applied when a profile becomes active; the Disabled and Hidden factories build
        /// profiles that skip loading any table.
        /// </summary>
        public class TreeProfile
        {
            /// <summary>
            /// When true, InitializeTree keeps only the terminal nodes as direct children of the
            /// root, dropping the category branches.
            /// </summary>
            public bool FlattenTree { get; set; } = true;

            public TreeProfile(string profileName)
            {
                ProfileName = profileName;
            }

            public string DisabledTitle { get; set; }
            public bool DisableOnActivation { get; set; }
            public string EditDialogTitle { get; set; }
            public string ExportColumn { get; set; }
            public bool HideOnActivation { get; set; }
            public TreeColumnNameMap Map { get; set; }
            public string ProfileName { get; }
            public string TableName { get; set; }
            public string Title { get; set; }
            public string TreeTag { get; set; }

            /// <summary>
            /// On activation the control is disabled and the tree emptied, and the label is
            /// replaced only when disabledTitle is not null; TableName is never read on this path.
            /// </summary>
            public static TreeProfile Disabled(string profileName, string disabledTitle = null)
            {
                return new TreeProfile(profileName) { DisabledTitle = disabledTitle, DisableOnActivation = true };
            }

            /// <summary>
            /// On activation the control is made invisible, and loading stops before enabled state,
            /// title or tree are touched.
            /// </summary>
            public static TreeProfile Hidden(string profileName)
            {
                return new TreeProfile(profileName) { HideOnActivation = true };
            }
        }

        /// <summary>
        /// Null until the first profile is registered; InitializeTree and default edit handling
        /// both require it.
        /// </summary>
        protected TreeProfile _activeProfile;
        /// <summary>
        /// Set only by InitializeDefaultEditHandling; it makes the Edit button open the edit dialog
        /// itself before raising EditButtonClicked.
        /// </summary>
        protected bool _defaultEditHandling;
        protected IWin32Window _dialogParent;
        protected ITableCache _tc;
        private IContainer components;
        private UltraButton ubtnEdit;
        private Label lblTitle;
        private UltraTree utrSelected;
        /// <summary>
        /// Keyed by ProfileName; registering a name again replaces the stored profile but leaves
        /// _activeProfile pointing at the old object.
        /// </summary>
        protected Dictionary<string, TreeProfile> _profileLookup = new Dictionary<string, TreeProfile>();

        public FilterTreeGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the tree as the argument and is raised on every Edit click, after any default
        /// dialog has closed.
        /// </summary>
        [Browsable(true)]
        public event EventHandler<UltraTree> EditButtonClicked;
        /// <summary>
        /// Raised only under default edit handling, and only when DataHelper.EditTree returns true.
        /// </summary>
        public event EventHandler TreeChanged;

        public TreeProfile ActiveProfile => _activeProfile;

        [Browsable(true)]
        [Bindable(true)]
        public Point EditButtonLocation
        {
            get => ubtnEdit.Location;
            set => ubtnEdit.Location = value;
        }

        [Browsable(true)]
        [Bindable(true)]
        public string Title
        {
            get => lblTitle.Text;
            set => lblTitle.Text = value;
        }

        [Browsable(true)]
        [Bindable(true)]
        public Point TitleLocation
        {
            get => lblTitle.Location;
            set => lblTitle.Location = value;
        }

        public UltraTree Tree => utrSelected;

        /// <summary>
        /// Activates a tree profile
        /// </summary>
        /// <param name="profileName">Profile to activate</param>
        public void ActivateProfile(string profileName)
        {
            // An unknown name throws, and activating the profile that is already active returns
            // without reloading, so this cannot be used to refresh the tree.
            if (!_profileLookup.TryGetValue(profileName, out TreeProfile profile))
            {
                throw new InvalidOperationException("Profile has not been registered: '" + profileName + "'");
            }
            else if (profile == _activeProfile)
            {
                return;
            }

            // The profile is assigned first because _loadActiveProfile reads it from the field.
            _activeProfile = profile;
            _loadActiveProfile();
        }

        /// <summary>
        /// Initializes the tree with the provided table cache and registers the provided profiles
        /// </summary>
        public void Initialize(ITableCache tc, params TreeProfile[] profiles)
        {
            _tc = tc;
            RegisterProfiles(profiles);
        }

        /// <summary>
        /// Initializes the tree with the provided table cache, dialog parent, and profiles
        /// Registers the provided profiles.  Registers default event handling for the "Edit"
        /// button.
        /// </summary>
        public void InitializeDefaultEditHandling(ITableCache tc, IWin32Window dialogParent, params TreeProfile[] profiles)
        {
            _tc = tc;
            _defaultEditHandling = true;
            _dialogParent = dialogParent;
            RegisterProfiles(profiles);
        }

        /// <summary>
        /// Loads the tree with the selected rows of the provided table, using the provided column map
        /// </summary>
        /// <param name="tableName">Name of the table to load</param>
        /// <param name="map">Column map; defaults to IEN and Column1 when null</param>
        /// <exception cref="InvalidOperationException">Thrown if there is no active profile</exception>
        public void InitializeTree(string tableName, TreeColumnNameMap map)
        {
            if (_activeProfile == null)
            {
                throw new InvalidOperationException("Must have an active profile to initialize tree");
            }
            else if (map == null)
            {
                map = new TreeColumnNameMap("IEN", "Column1");
            }

            // clearSelection is false, so rows already in the selected table are kept; only the
            // Selected table of the returned pair is shown.
            DataTablePair couple = DataHelper.LoadDTAndSelected(_tc, tableName, clearSelection: false, columnNameMap: map);
            // Mapped category columns become branch nodes, and each row becomes a leaf under its
            // category path.
            TreeNode<DataRow> root = TreeNode<DataRow>.FromMappedTable(couple.Selected, map);
            if (_activeProfile.FlattenTree)
            {
                root = root.Flatten();
            }

            root.ApplyTo(utrSelected);
        }

        /// <summary>
        /// Initializes the tree with the given PnlFilter
        /// </summary>
        public void InitializeTree(PnlFilter filter, string profileName = null)
        {
            // Without a profile name, the currently active profile supplies the table name and
            // column map.
            if (profileName != null)
            {
                ActivateProfile(profileName);
            }

            var profile = _activeProfile;
            var dtcouple = DataHelper.LoadDTAndSelected(_tc, profile.TableName, false, false, true, profile.Map, null);
            DataTable dt = dtcouple.Data;
            DataTable selected = dtcouple.Selected;

            // Fill the select tree with items
            foreach (DataRow dr in dt.Rows)
            {
                // Each table row is compared with every filter value; the first match imports the
                // row into the selected table, and the break keeps any row from being imported
                // twice.
                foreach (string param in filter.FilterValues)
                {
                    int ind = param.IndexOf('\u0019');
                    string val = ind == -1 ? param : param.Substring(0, ind);
                    // Match display
                    if (dr.Str(profile.Map[profile.Map.DisplayColumn], "") == val  )
                    {
                        // The display column is checked before the primary-key column, so a value
                        // can match a row by either its text or its ID.
                        selected.ImportRow(dr);
                        break;
                    }

                    // Match ID
                    if (dr.Str(profile.Map[profile.Map.PK], "") == val  )
                    {
                        selected.ImportRow(dr);
                        break;
                    }
                }
            }

            // The tree is rebuilt through the table-name overload, which loads the selected rows
            // again with clearSelection false.
            InitializeTree(profile.TableName, profile.Map);
        }

        /// <summary>
        /// Registers a tree profile and activates it if it is the first one registered
        /// </summary>
        public void RegisterProfile(TreeProfile profile)
        {
            // A profile with a null name is rejected because it could not be stored or activated
            // by name.
            if (profile.ProfileName == null)
            {
                throw new InvalidOperationException("This API can only be called with a profile which has the ProfileName set.");
            }

            // Only the first profile registered becomes active automatically; later registrations
            // never change the active profile.
            _profileLookup[profile.ProfileName] = profile;
            if (_activeProfile == null)
            {
                ActivateProfile(profile.ProfileName);
            }
        }

        /// <summary>
        /// Profiles to register
        /// </summary>
        public void RegisterProfiles(params TreeProfile[] profiles)
        {
            // Profiles are registered in array order, so the first element becomes active when no
            // profile is active yet.
            foreach (var profile in profiles)
            {
                RegisterProfile(profile);
            }
        }

        public void SetControlsEnabled(bool enabled)
        {
            // The tree and the Edit button are switched together; the title label is not affected.
            utrSelected.Enabled = ubtnEdit.Enabled = enabled;
        }

        protected void _loadActiveProfile()
        {
            var profile = _activeProfile;

            // The tag is set before the hidden check, so even a hidden profile updates it.
            utrSelected.Tag = profile.TreeTag;
            // Hide controls?
            Visible = !profile.HideOnActivation;

            // A hidden profile returns here, leaving the enabled state, title and tree as the
            // previous profile left them.
            if (profile.HideOnActivation)
            {
                return;
            }

            // This sets Enabled on the whole user control, separately from SetControlsEnabled,
            // which only affects the tree and button.
            Enabled = !profile.DisableOnActivation;

            if (profile.DisableOnActivation)
            {
                // Only the nodes under TopNode are cleared; the disabled profile's title is shown
                // instead of its Title.
                utrSelected.TopNode.Nodes.Clear();
                if (profile.DisabledTitle != null)
                {
                    lblTitle.Text = profile.DisabledTitle;
                }

                return;
            }

            // Change title
            Title = profile.Title;

            // A profile with no table keeps its title but shows an empty tree, with the tree and
            // button disabled.
            if (profile.TableName == null)
            {
                utrSelected.TopNode.Nodes.Clear();
                SetControlsEnabled(false);
                return;
            }

            // This re-enables the child controls in case the previous profile disabled them.
            SetControlsEnabled(true);
            InitializeTree(profile.TableName, profile.Map);
        }

        protected void _raiseUbtnEditClick()
        {
            EditButtonClicked?.Invoke(this, utrSelected);
        }

        private void ubtnEdit_Click(object sender, EventArgs e)
        {
            if (_defaultEditHandling)
            {
                if (_activeProfile == null)
                {
                    throw new InvalidOperationException("Default handling is enabled but no profiles are registered");
                }

                var profile = _activeProfile;
                // The dialog edits the tree using the active profile's table, title and map; a
                // true result means the tree changed.
                if (DataHelper.EditTree(_dialogParent, _tc, profile.TableName, profile.EditDialogTitle, utrSelected, profile.Map, true))
                {
                    TreeChanged?.Invoke(this, EventArgs.Empty);
                }
            }

            // Raised in both modes, so outside default handling the caller must handle the edit
            // itself.
            _raiseUbtnEditClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the tree is anchored on all four sides, allows extended selection,
        /// sorts descending and hides expansion indicators.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            this.ubtnEdit = new Infragistics.Win.Misc.UltraButton();
            this.lblTitle = new System.Windows.Forms.Label();
            this.utrSelected = new Infragistics.Win.UltraWinTree.UltraTree();
            ((System.ComponentModel.ISupportInitialize)(this.utrSelected)).BeginInit();
            this.SuspendLayout();
            //
            // ubtnEdit
            //
            this.ubtnEdit.Location = new System.Drawing.Point(88, 25);
            this.ubtnEdit.Name = "ubtnEdit";
            this.ubtnEdit.Size = new System.Drawing.Size(55, 23);
            this.ubtnEdit.TabIndex = 1;
            this.ubtnEdit.Text = "Edit";
            this.ubtnEdit.Click += new System.EventHandler(this.ubtnEdit_Click);
            //
            // lblTitle
            //
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(15, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(27, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            //
            // utrSelected
            //
            this.utrSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.utrSelected.FullRowSelect = true;
            this.utrSelected.HideExpansionIndicators = Infragistics.Win.UltraWinTree.HideExpansionIndicators.Always;
            this.utrSelected.HideSelection = false;
            this.utrSelected.Location = new System.Drawing.Point(149, 3);
            this.utrSelected.Name = "utrSelected";
            override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.ExtendedAutoDrag;
            override1.Sort = Infragistics.Win.UltraWinTree.SortType.Descending;
            this.utrSelected.Override = override1;
            this.utrSelected.ShowRootLines = false;
            this.utrSelected.Size = new System.Drawing.Size(204, 95);
            this.utrSelected.TabIndex = 2;
            //
            // FilterTreeGroup
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.utrSelected);
            this.Controls.Add(this.ubtnEdit);
            this.Controls.Add(this.lblTitle);
            this.Name = "FilterTreeGroup";
            this.Size = new System.Drawing.Size(356, 102);
            ((System.ComponentModel.ISupportInitialize)(this.utrSelected)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

// Stand-in for the Infragistics WinForms suite: the tabbed MDI manager (Infragistics.Win.UltraWinTabbedMdi).
// The MDI children of the manager's form show as tabs in tab groups; each group's selected child fills the group's
// share of the MDI client area, and selecting a tab activates its child.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum MdiTabGroupPosition { First, Last, Next, Previous }

    public enum DefaultableTabScrollButtons { Default, None, NextPrevious, FirstLast, NextPagePreviousPage, FirstLastAndNextPrevious }

    public enum MdiTabDragStyle { Default, None, WithinGroup, WithinAndAcrossGroups }

    public enum MdiTabCloseAction { Default, Close, Hide, None }

    public enum ViewStyle { Default, Standard, Office2003, Office2007, VisualStudio2005, Office2010 }

    public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);

    public class MdiTabEventArgs : EventArgs
    {
        public MdiTabEventArgs(MdiTab tab) { Tab = tab; }
        public MdiTab Tab { get; }
    }

    public class MdiTabSettings
    {
        public DefaultableBoolean AllowClose { get; set; }
        public MdiTabDragStyle AllowDrag { get; set; }
        public DefaultableBoolean DisplayFormIcon { get; set; }
        public DefaultableBoolean HotTrack { get; set; }
        public MdiTabCloseAction TabCloseAction { get; set; }
    }

    public class MdiTabGroupSettings
    {
        public DefaultableBoolean AllowDrop { get; set; }
        public DefaultableBoolean AutoSelect { get; set; }
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
        public DefaultableTabScrollButtons ScrollButtons { get; set; }
        public DefaultableBoolean ShowTabListButton { get; set; }
        public TabOrientation TabOrientation { get; set; }
    }

    public class MdiTab
    {
        private string toolTip;

        internal MdiTab(UltraTabbedMdiManager manager, Form form)
        {
            Manager = manager;
            Form = form;
            Key = "";
        }

        internal UltraTabbedMdiManager Manager;
        internal TabPage Page;

        public Form Form { get; }
        public string Key { get; set; }
        public object Tag { get; set; }
        public MdiTabGroup TabGroup { get; internal set; }
        public MdiTabSettings Settings { get; } = new MdiTabSettings();
        public string Text { get => Form.Text; set => Form.Text = value; }
        public string TextResolved => Form.Text;
        public bool IsFormActive => Manager.MdiParent?.ActiveMdiChild == Form;

        public string ToolTip
        {
            get => toolTip;
            set { toolTip = value; if (Page != null) Page.ToolTipText = value; }
        }

        public void Activate() => Manager.ActivateTab(this);

        public void MoveToGroup(MdiTabGroup group) => Manager.MoveTab(this, group);

        public void MoveToGroup(MdiTabGroupPosition position) => Manager.MoveTab(this, Manager.GroupAt(TabGroup, position, false));

        public MdiTabGroup MoveToNewGroup(MdiTabGroupPosition position) => Manager.MoveTab(this, Manager.GroupAt(TabGroup, position, true));

        public void Close() => Form.Close();

        public override string ToString() => Key;
    }

    public class MdiTabsCollection : IEnumerable<MdiTab>
    {
        internal readonly List<MdiTab> List = new List<MdiTab>();

        public MdiTab this[int index] => List[index];
        public MdiTab this[string key] => List.FirstOrDefault(t => t.Key == key) ?? throw new KeyNotFoundException("Key not found: " + key);
        public int Count => List.Count;
        public int IndexOf(MdiTab tab) => List.IndexOf(tab);
        public int IndexOf(string key) => List.FindIndex(t => t.Key == key);
        public bool Contains(MdiTab tab) => List.Contains(tab);
        public bool Contains(string key) => List.Any(t => t.Key == key);
        public bool Exists(string key) => List.Any(t => t.Key == key);
        public IEnumerator<MdiTab> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class MdiTabGroup
    {
        internal readonly TabControl Strip = new TabControl { Height = 24, Appearance = TabAppearance.Normal };

        internal MdiTabGroup() { Key = ""; }

        public string Key { get; set; }
        public MdiTabsCollection Tabs { get; } = new MdiTabsCollection();
        public MdiTabGroupSettings Settings { get; } = new MdiTabGroupSettings();
        public int Extent { get; set; }

        public MdiTab SelectedTab
        {
            get
            {
                var page = Strip.SelectedTab;
                return page == null ? (Tabs.Count > 0 ? Tabs[0] : null) : Tabs.FirstOrDefault(t => t.Page == page);
            }
            set
            {
                if (value != null && Tabs.Contains(value)) value.Activate();
            }
        }

        public override string ToString() => Key;
    }

    public class MdiTabGroupsCollection : IEnumerable<MdiTabGroup>
    {
        internal readonly List<MdiTabGroup> List = new List<MdiTabGroup>();

        public MdiTabGroup this[int index] => List[index];
        public MdiTabGroup this[string key] => List.FirstOrDefault(g => g.Key == key) ?? throw new KeyNotFoundException("Key not found: " + key);
        public int Count => List.Count;
        public int IndexOf(MdiTabGroup group) => List.IndexOf(group);
        public bool Exists(string key) => List.Any(g => g.Key == key);
        public IEnumerator<MdiTabGroup> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Shows the MDI children of its form as tabs.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private MdiClient client;
        private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 24 };
        private Orientation orientation = Orientation.Horizontal;
        private bool syncing;

        public UltraTabbedMdiManager() { header.Resize += (s, e) => LayoutGroups(); }

        public UltraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }

        public MdiTabGroupsCollection TabGroups { get; } = new MdiTabGroupsCollection();
        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();
        public MdiTabGroupSettings TabGroupSettings { get; } = new MdiTabGroupSettings();
        public ViewStyle ViewStyle { get; set; }
        public AppearanceBase Appearance { get; set; }
        public bool Enabled { get; set; } = true;

        public Orientation Orientation
        {
            get => orientation;
            set { orientation = value; LayoutGroups(); }
        }

        public event MdiTabEventHandler TabSelected;
        public event MdiTabEventHandler TabDisplayed;

        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (mdiParent == value) return;
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= ParentMdiChildActivate;
                    mdiParent.ControlAdded -= ParentControlAdded;
                    mdiParent.Controls.Remove(header);
                }
                mdiParent = value;
                if (mdiParent == null) return;
                mdiParent.MdiChildActivate += ParentMdiChildActivate;
                var existing = mdiParent.Controls.OfType<MdiClient>().FirstOrDefault();
                if (existing != null)
                    Attach(existing);
                else
                    mdiParent.ControlAdded += ParentControlAdded; // the form becomes an MDI container later
            }
        }

        private void ParentControlAdded(object sender, ControlEventArgs e)
        {
            if (!(e.Control is MdiClient mdiClient)) return;
            ((Control)sender).ControlAdded -= ParentControlAdded;
            Attach(mdiClient);
        }

        private void Attach(MdiClient mdiClient)
        {
            client = mdiClient;
            client.ControlAdded += (s, e) => { if (e.Control is Form f) AddForm(f); };
            client.Resize += (s, e) => LayoutGroups();
            mdiParent.Controls.Add(header);
            // The header docks just outside the MDI client area.
            mdiParent.Controls.SetChildIndex(header, mdiParent.Controls.GetChildIndex(client));
            foreach (var f in mdiParent.MdiChildren) AddForm(f);
        }

        public MdiTab ActiveTab => mdiParent?.ActiveMdiChild == null ? null : TabFromForm(mdiParent.ActiveMdiChild);

        private MdiTab TabFromForm(Form form) => TabGroups.SelectMany(g => g.Tabs).FirstOrDefault(t => t.Form == form);

        public MdiTab TabFromKey(string key) => TabGroups.SelectMany(g => g.Tabs).FirstOrDefault(t => t.Key == key);

        /// <summary>The tabs with the key (null when there is none).</summary>
        public MdiTab[] TabsFromKey(string key)
        {
            var tabs = TabGroups.SelectMany(g => g.Tabs).Where(t => t.Key == key).ToArray();
            return tabs.Length == 0 ? null : tabs;
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void AddForm(Form form)
        {
            if (TabFromForm(form) != null) return;
            var group = TabGroups.Count > 0 ? TabGroups[0] : NewGroup(0);
            var tab = new MdiTab(this, form);
            form.FormBorderStyle = FormBorderStyle.None;
            form.WindowState = FormWindowState.Normal;
            Place(tab, group);
            form.TextChanged += (s, e) => { if (tab.Page != null) tab.Page.Text = form.Text; };
            form.VisibleChanged += (s, e) => LayoutGroups();
            form.FormClosed += (s, e) => RemoveTab(tab);
            TabDisplayed?.Invoke(this, new MdiTabEventArgs(tab));
            LayoutGroups();
        }

        private MdiTabGroup NewGroup(int index)
        {
            var group = new MdiTabGroup();
            group.Strip.Selected += (s, e) => StripSelected(group);
            TabGroups.List.Insert(index, group);
            header.Controls.Add(group.Strip);
            return group;
        }

        private void Place(MdiTab tab, MdiTabGroup group)
        {
            tab.TabGroup = group;
            group.Tabs.List.Add(tab);
            tab.Page = new TabPage(tab.Form.Text) { ToolTipText = tab.ToolTip ?? "" };
            syncing = true;
            group.Strip.TabPages.Add(tab.Page);
            syncing = false;
        }

        private void RemoveTab(MdiTab tab)
        {
            var group = tab.TabGroup;
            if (group == null) return;
            syncing = true;
            group.Tabs.List.Remove(tab);
            group.Strip.TabPages.Remove(tab.Page);
            syncing = false;
            tab.TabGroup = null;
            if (group.Tabs.Count == 0 && TabGroups.Count > 1)
            {
                TabGroups.List.Remove(group);
                header.Controls.Remove(group.Strip);
            }
            LayoutGroups();
        }

        internal MdiTabGroup GroupAt(MdiTabGroup current, MdiTabGroupPosition position, bool create)
        {
            int index = TabGroups.IndexOf(current);
            int target;
            switch (position)
            {
                case MdiTabGroupPosition.First: target = 0; break;
                case MdiTabGroupPosition.Last: target = create ? TabGroups.Count : TabGroups.Count - 1; break;
                case MdiTabGroupPosition.Next: target = index + 1; break;
                default: target = create ? index : index - 1; break;
            }
            if (create)
                return NewGroup(Math.Max(0, Math.Min(target, TabGroups.Count)));
            if (target < 0 || target >= TabGroups.Count)
                throw new InvalidOperationException("There is no tab group there.");
            return TabGroups[target];
        }

        internal MdiTabGroup MoveTab(MdiTab tab, MdiTabGroup group)
        {
            if (tab.TabGroup == group) return group;
            RemoveTab(tab);
            Place(tab, group);
            LayoutGroups();
            return group;
        }

        internal void ActivateTab(MdiTab tab)
        {
            if (tab.TabGroup != null && tab.Page != null)
            {
                syncing = true;
                tab.TabGroup.Strip.SelectedTab = tab.Page;
                syncing = false;
            }
            LayoutGroups();
            tab.Form.Activate();
        }

        private void StripSelected(MdiTabGroup group)
        {
            if (syncing) return;
            var tab = group.SelectedTab;
            if (tab == null) return;
            LayoutGroups();
            tab.Form.Activate();
            TabSelected?.Invoke(this, new MdiTabEventArgs(tab));
        }

        private void ParentMdiChildActivate(object sender, EventArgs e)
        {
            var tab = ActiveTab;
            if (tab == null || tab.TabGroup == null) return;
            if (tab.TabGroup.Strip.SelectedTab != tab.Page)
            {
                syncing = true;
                tab.TabGroup.Strip.SelectedTab = tab.Page;
                syncing = false;
                LayoutGroups();
                TabSelected?.Invoke(this, new MdiTabEventArgs(tab));
            }
        }

        /// <summary>Gives each group an equal share of the client area and shows its selected child there.</summary>
        private void LayoutGroups()
        {
            if (client == null || TabGroups.Count == 0) return;
            var area = client.ClientRectangle;
            int n = TabGroups.Count;
            for (int i = 0; i < n; i++)
            {
                var group = TabGroups[i];
                Rectangle part;
                Rectangle strip;
                if (orientation == Orientation.Vertical)
                {
                    int w = area.Width / n;
                    part = new Rectangle(area.X + i * w, area.Y, i == n - 1 ? area.Width - i * w : w, area.Height);
                    int hw = header.Width / n;
                    strip = new Rectangle(i * hw, 0, i == n - 1 ? header.Width - i * hw : hw, header.Height);
                }
                else
                {
                    int h = area.Height / n;
                    part = new Rectangle(area.X, area.Y + i * h, area.Width, i == n - 1 ? area.Height - i * h : h);
                    int hw = header.Width / n;
                    strip = new Rectangle(i * hw, 0, i == n - 1 ? header.Width - i * hw : hw, header.Height);
                }
                group.Strip.Bounds = strip;
                var selected = group.SelectedTab;
                foreach (var tab in group.Tabs)
                {
                    if (tab == selected)
                    {
                        tab.Form.Bounds = part;
                        if (!tab.Form.Visible && tab.Form.IsHandleCreated) tab.Form.Visible = true;
                    }
                    else if (tab.Form.Visible && tab.Form.IsHandleCreated)
                    {
                        tab.Form.SendToBack();
                    }
                }
                selected?.Form.BringToFront();
            }
        }
    }
}

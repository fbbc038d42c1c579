// Stand-in for the Infragistics WinForms suite: the tab control (Infragistics.Win.UltraWinTabControl) and the tab
// enums (Infragistics.Win.UltraWinTabs). A row of tab headers above the pages; the selected tab's page shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, LeftBottom, RightTop, RightBottom }

    public enum TabLayoutStyle { Default, SingleRowAutoSize, SingleRowFixed, SingleRowSizeToFit, SingleRowJustified, MultiRowAutoSize, MultiRowFixed, MultiRowSizeToFit, ResizeTabs, ScrollingRightAligned }

    public enum TabCloseButtonLocation { Default, None, Tab, HeaderArea }
}

namespace Infragistics.Win.UltraWinTabControl
{
    using Infragistics.Win.UltraWinTabs;

    public enum ViewStyle { Default, Standard, Office2003, Office2007, VisualStudio, VisualStudio2005, Office2010, Flat }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab, UltraTab previousSelectedTab) { Tab = tab; }
        public UltraTab Tab { get; }
    }

    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }

    /// <summary>The page of one tab: holds the controls shown while the tab is selected. It scrolls to content that
    /// outgrows it: content that scales with its font grows under Mono's fonts (the panel definition's Layouts, 1075x656
    /// in its designer, is 1254x706 on a page of 1079x671), and its last rows were cut off.</summary>
    public class UltraTabPageControl : Panel, ISupportInitialize
    {
        public UltraTabPageControl() { AutoScroll = true; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public UltraTab Tab { get; internal set; }
    }

    /// <summary>Controls shown on every page.</summary>
    public class UltraTabSharedControlsPage : UltraTabPageControl
    {
    }

    public class UltraTab : Infragistics.Shared.KeyedSubObjectBase
    {
        private string text = "";
        private bool visible = true;
        private bool enabled = true;
        private UltraTabPageControl page;

        public UltraTab() { Key = ""; }

        internal UltraTabControlBase Control;

        public string ToolTipText { get; set; }


        public string Text
        {
            get => text;
            set { text = value ?? ""; Control?.RefreshHeaders(); }
        }

        public UltraTabPageControl TabPage
        {
            get => page;
            set { page = value; if (page != null) page.Tab = this; Control?.ShowSelected(); }
        }

        public bool Visible
        {
            get => visible;
            // A hidden selected tab hands the selection to the first tab still shown.
            set { visible = value; if (!value && Selected) Control.SelectedTab = Control.Tabs.FirstOrDefault(t => t.Visible) ?? this; Control?.RefreshHeaders(); }
        }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; Control?.RefreshHeaders(); }
        }

        public bool Selected
        {
            get => Control?.SelectedTab == this;
            set { if (value && Control != null) Control.SelectedTab = this; }
        }

        public bool IsInView => Visible && Control != null;
        public void EnsureTabInView() { }

        public override string ToString() => Key;
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly List<UltraTab> list = new List<UltraTab>();
        private readonly UltraTabControlBase owner;

        internal UltraTabsCollection(UltraTabControlBase owner) { this.owner = owner; }

        public UltraTab this[int index] => list[index];
        public UltraTab this[string key] => list.FirstOrDefault(t => t.Key == key) ?? throw new KeyNotFoundException("Key not found: " + key);
        public int Count => list.Count;
        public int IndexOf(UltraTab tab) => list.IndexOf(tab);
        public bool Exists(string key) => list.Any(t => t.Key == key);

        public void AddRange(UltraTab[] tabs)
        {
            foreach (var t in tabs)
            {
                t.Control = owner;
                list.Add(t);
            }
            owner.TabsChanged();
        }

        internal void Remove(UltraTab tab)
        {
            list.Remove(tab);
            tab.Control = null;
            owner.TabsChanged();
        }

        public IEnumerator<UltraTab> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraTabControlBase : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private readonly TabControl header = new TabControl { Dock = DockStyle.Top, Height = 22 };
        private UltraTab selected;
        private bool syncing;
        private List<UltraTab> initialOrder;

        public UltraTabControlBase()
        {
            Tabs = new UltraTabsCollection(this);
            Controls.Add(header);
            header.Selecting += HeaderSelecting;
        }

        public UltraTabsCollection Tabs { get; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public ImageList ImageList { get; set; }
        public AppearanceBase Appearance { get; set; }
        public AppearanceBase SelectedTabAppearance { get; set; }
        public TabOrientation TabOrientation { get; set; }
        public TabLayoutStyle TabLayoutStyle { get; set; }
        public DefaultableBoolean ShowTabListButton { get; set; }
        public ViewStyle ViewStyle { get; set; }

        public Color BackColorInternal
        {
            get => BackColor;
            set => BackColor = value;
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event SelectedTabChangingEventHandler SelectedTabChanging;

        public UltraTab ActiveTab
        {
            get => SelectedTab;
            set => SelectedTab = value;
        }

        public UltraTab SelectedTab
        {
            get => selected;
            set
            {
                if (selected == value) return;
                if (value != null)
                {
                    var changing = new SelectedTabChangingEventArgs(value);
                    SelectedTabChanging?.Invoke(this, changing);
                    if (changing.Cancel) { RefreshHeaders(); return; }
                }
                var previous = selected;
                selected = value;
                RefreshHeaders();
                ShowSelected();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(value, previous));
            }
        }

        /// <summary>Puts the tabs back in the order they were first added.</summary>
        public void RestoreTabOrder()
        {
            if (initialOrder == null) return;
            var keep = selected;
            foreach (var t in Tabs.ToList()) Tabs.Remove(t);
            selected = keep; // the selected tab stays selected
            Tabs.AddRange(initialOrder.ToArray());
        }

        internal void TabsChanged()
        {
            if (initialOrder == null && Tabs.Count > 0) initialOrder = Tabs.ToList();
            if (selected == null || !Tabs.Contains(selected))
                selected = Tabs.FirstOrDefault(t => t.Visible);
            RefreshHeaders();
            ShowSelected();
        }

        internal void RefreshHeaders()
        {
            syncing = true;
            try
            {
                header.TabPages.Clear();
                foreach (var tab in Tabs.Where(t => t.Visible))
                {
                    var page = new TabPage(tab.Text) { Tag = tab, ToolTipText = tab.ToolTipText ?? "" };
                    header.TabPages.Add(page);
                    if (tab == selected) header.SelectedTab = page;
                }
                header.ShowToolTips = true;
            }
            finally { syncing = false; }
        }

        private void HeaderSelecting(object sender, TabControlCancelEventArgs e)
        {
            if (syncing || e.TabPage == null) return;
            var tab = (UltraTab)e.TabPage.Tag;
            if (!tab.Enabled) { e.Cancel = true; return; }
            SelectedTab = tab;
            if (selected != tab) e.Cancel = true;
        }

        internal void ShowSelected()
        {
            SuspendLayout();
            foreach (var tab in Tabs)
            {
                if (tab.TabPage == null) continue;
                if (tab.TabPage.Parent != this) Controls.Add(tab.TabPage);
                tab.TabPage.Dock = DockStyle.Fill;
                tab.TabPage.Visible = tab == selected;
                tab.TabPage.Enabled = tab.Enabled;
            }
            if (SharedControlsPage != null && selected?.TabPage != null)
            {
                foreach (Control c in SharedControlsPage.Controls.Cast<Control>().ToList())
                    selected.TabPage.Controls.Add(c);
            }
            selected?.TabPage?.BringToFront();
            header.SendToBack();
            ResumeLayout(true);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabSharedControlsPage shared)
            {
                SharedControlsPage = shared;
                shared.Visible = false;
            }
            else if (e.Control is UltraTabPageControl page)
            {
                page.Dock = DockStyle.Fill;
                page.Visible = page.Tab != null && page.Tab == selected;
            }
        }
    }

    public class UltraTabControl : UltraTabControlBase
    {
    }
}

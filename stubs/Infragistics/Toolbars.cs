// Stand-in for the Infragistics WinForms suite: the toolbars manager (Infragistics.Win.UltraWinToolbars).
// The manager turns its tools and toolbars into a real MenuStrip and ToolStrips on the form it docks within,
// keeps the tools by key with their shared properties, raises ToolClick and the other tool events with the tool,
// and merges the toolbars of an active MDI child's manager into its MDI parent's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }

    public enum ToolDisplayStyle { DefaultForToolType, ImageAndText, ImageOnlyOnToolbars, TextOnlyAlways, TextOnlyInMenus, TextOnly }

    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, Office2007, Office2010, WindowsXP, VisualStudio2005 }

    [Flags]
    public enum RuntimeCustomizationOptions { None = 0, AllowCustomizeDialog = 1, AllowToolbarsListMenu = 2, AllowAltClickToolDragging = 4, AllowNewToolbar = 8, Default = 15 }

    public enum GrabHandleStyle { Default, None, Hidden, Standard, VerySmall, Office2000, OfficeXP }

    public enum MenuAnimationStyle { Default, None, Disabled, System, Random, Slide, SlideRight, Fade, HighQualityFade, FoldOut, Unfold }

    public enum StateButtonMenuDisplayStyle { Default, DisplayCheckmark, DisplayToolImage }

    public enum PopupStyle { Default, Menu, Toolbar, Raised, Flat }

    public enum MenuMergeType { Default, Add, MergeItems, Replace, MergeReplace, ReplaceSiblings, Remove }

    public enum ItemStyle { Default, CaptionAndImage, TextOnlyAlways, ImageOnly, ImageAndTextOnTop }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void BeforeShortcutKeyProcessedEventHandler(object sender, BeforeShortcutKeyProcessedEventArgs e);
    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);
    public delegate void ToolKeyPressEventHandler(object sender, ToolKeyPressEventArgs e);
    public delegate void ToolKeyEventHandler(object sender, ToolKeyEventArgs e);

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class ToolClickEventArgs : ToolEventArgs
    {
        public ToolClickEventArgs(ToolBase tool, ListToolItem listToolItem) : base(tool) { ListToolItem = listToolItem; }
        public ListToolItem ListToolItem { get; }
    }

    public class BeforeShortcutKeyProcessedEventArgs : CancelEventArgs
    {
        public BeforeShortcutKeyProcessedEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class BeforeToolDropdownEventArgs : CancelEventArgs
    {
        public BeforeToolDropdownEventArgs(ToolBase tool, Control sourceControl) { Tool = tool; SourceControl = sourceControl; }
        public ToolBase Tool { get; }
        public Control SourceControl { get; }
    }

    public class ToolKeyPressEventArgs : KeyPressEventArgs
    {
        public ToolKeyPressEventArgs(ToolBase tool, char keyChar) : base(keyChar) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class ToolKeyEventArgs : KeyEventArgs
    {
        public ToolKeyEventArgs(ToolBase tool, Keys keyData) : base(keyData) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    /// <summary>The element of a separator between tool groups, handed to the manager's DrawFilter.</summary>
    public class ToolSeparatorUIElement : UIElement
    {
        public ToolSeparatorUIElement(UIElement parent) : base(parent) { }
    }

    /// <summary>A text box item as wide as its box (Mono sizes a strip's text box by its text: an empty one is 1 px).</summary>
    internal sealed class SizedTextBox : ToolStripTextBox
    {
        public override Size GetPreferredSize(Size constrainingSize) => new Size(TextBox.Width, base.GetPreferredSize(constrainingSize).Height);
    }

    /// <summary>A control's item at least as wide as the control, which the tool's width sets (Mono sizes a user control by its docked children: 2 px).</summary>
    internal sealed class SizedControlHost : ToolStripControlHost
    {
        private int asked; // the height the program gave a hosted tree (the PCC tab's Related To tags); Mono's strip cut it to the bar
        private bool placing; // the strip is placing the control

        public SizedControlHost(Control control) : base(control)
        {
            VisibleChanged += (s, e) => { if (asked > 0) FitBar(); };
        }

        public override Size GetPreferredSize(Size constrainingSize)
        {
            Size size = base.GetPreferredSize(constrainingSize);
            return new Size(Math.Max(size.Width, Control.Width), Math.Max(size.Height, asked));
        }

        protected override void OnBoundsChanged()
        {
            placing = true;
            base.OnBoundsChanged();
            placing = false;
        }

        /// <summary>An auto-sized control takes its size when its text or font changes (a strip does not size it, as a
        /// panel's layout would); the control stays on its item when the form's scaling moves it.</summary>
        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);
            control.LocationChanged += (s, e) => { if (Parent != null && control.Parent == Parent) OnBoundsChanged(); };
            control.TextChanged += (s, e) => AutoSizeControl();
            control.FontChanged += (s, e) => AutoSizeControl();
            // A tree the program sizes to its nodes makes its bar as tall, as the real bar grows to its tallest tool.
            control.SizeChanged += (s, e) =>
            {
                if (placing || !(control is Infragistics.Win.UltraWinTree.UltraTree) || control.Height == Height) return;
                asked = control.Height;
                FitBar();
            };
        }

        private void AutoSizeControl()
        {
            // Mono's Size setter left the header of the Community Alerts tab 1 px wide: width and height are set one by one.
            if (!Control.AutoSize) return;
            FitBar();
            Control.Width = Control.PreferredSize.Width;
            Control.Height = Control.PreferredSize.Height;
        }

        /// <summary>The bar is as tall as its tallest tool, as the real bar is (Mono's strip keeps its own height and cuts an
        /// auto-sized control that grew).</summary>
        private void FitBar()
        {
            ToolStrip bar = Parent ?? (asked > 0 ? Owner : null);
            if (bar == null) return;
            bar.Height = bar.Items.Cast<ToolStripItem>().Where(i => i.Available && i != this).Select(i => i.GetPreferredSize(Size.Empty).Height + i.Margin.Vertical)
                .Concat(new[] { (Available || asked == 0 ? Math.Max(Control.PreferredSize.Height, asked) : 0) + Margin.Vertical }).Max() + bar.Padding.Vertical;
            (bar.Parent as UltraToolbarsDockArea)?.FitToStrips();
        }

        protected override void OnParentChanged(ToolStrip oldParent, ToolStrip newParent)
        {
            if (newParent != null && Control.BackColor == Color.Transparent) Control.BackColor = newParent.BackColor;
            if (oldParent == newParent) return;
            base.OnParentChanged(oldParent, newParent);
            if (oldParent != null) oldParent.VisibleChanged -= TakeBack;
            if (newParent != null) newParent.VisibleChanged += TakeBack;
        }

        /// <summary>A control that tools of several bars host (Community Alerts' header on its Alerts and History bars)
        /// shows on the bar that comes on screen.</summary>
        private void TakeBack(object sender, EventArgs e)
        {
            if (sender != Parent || !Parent.Visible || Control.Parent == Parent || Control.IsDisposed) return;
            base.OnParentChanged(null, Parent);
            OnBoundsChanged();
        }
    }

    /// <summary>A separator that lets the manager's DrawFilter paint it.</summary>
    internal sealed class FilteredSeparator : ToolStripSeparator
    {
        private readonly UltraToolbarsManager manager;

        public FilteredSeparator(UltraToolbarsManager manager) { this.manager = manager; }

        protected override void OnPaint(PaintEventArgs e)
        {
            var filter = manager.DrawFilter;
            if (filter != null && Owner != null)
            {
                var element = new ToolSeparatorUIElement(null) { Rect = Bounds, Control = Owner };
                var state = e.Graphics.Save();
                e.Graphics.TranslateTransform(-Bounds.X, -Bounds.Y);
                try
                {
                    var drawParams = new UIElementDrawParams(element, e.Graphics);
                    if ((filter.GetPhasesToFilter(ref drawParams) & DrawPhase.BeforeDrawElement) != 0
                        && filter.DrawElement(DrawPhase.BeforeDrawElement, ref drawParams))
                        return;
                }
                finally { e.Graphics.Restore(state); }
            }
            base.OnPaint(e);
        }
    }

    /// <summary>Small and large appearance of a tool; the image of Appearance shows on the tool's item.</summary>
    public class AppearancesHolder
    {
        private AppearanceBase appearance;

        /// <summary>Created when first read, so that its settings can be set at once.</summary>
        public AppearanceBase Appearance { get => appearance ?? (appearance = new Infragistics.Win.Appearance()); set => appearance = value; }
        internal AppearanceBase AppearanceIfSet => appearance;
        public AppearanceBase AppearanceOnToolbar { get; set; }
    }

    public class ToolPropsBase
    {
        private string caption = "";
        private ToolDisplayStyle displayStyle;
        private int width;
        internal ToolBase Owner;

        internal ToolPropsBase(ToolBase owner) { Owner = owner; }

        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public ToolDisplayStyle DisplayStyle { get => displayStyle; set { displayStyle = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();

        internal void Changed() => Owner?.PropsChanged();
    }

    public class SharedProps : ToolPropsBase
    {
        private bool enabled = true;
        private bool visible = true;
        private Shortcut shortcut;
        private string toolTipText = "";

        internal SharedProps(ToolBase owner) : base(owner) { }

        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        /// <summary>
        /// Spring is only stored and no item stretches in this stub, whereas in Infragistics a
        /// spring tool fills the spare length of its bar.
        /// </summary>
        public bool Spring { get; set; }
        public Shortcut Shortcut { get => shortcut; set { shortcut = value; Changed(); } }
        public string ToolTipText { get => toolTipText; set { toolTipText = value ?? ""; Changed(); } }
        public string ToolTipTitle { get; set; }
        public string ToolTipTextFormatted { get; set; }
        public object Tag { get; set; }
        public int MergeOrder { get; set; }
        public MenuMergeType MergeType { get; set; }
        public string DescriptionOnMenu { get; set; }
        public bool AllowMultipleInstances { get; set; } = true;
    }

    public class InstanceProps : ToolPropsBase
    {
        private bool isFirstInGroup;
        private DefaultableBoolean visible;

        internal InstanceProps(ToolBase owner) : base(owner) { }

        public bool IsFirstInGroup { get => isFirstInGroup; set { isFirstInGroup = value; Changed(); } }
        /// <summary>Default follows the shared Visible.</summary>
        public DefaultableBoolean Visible { get => visible; set { visible = value; Changed(); } }
        public DefaultableBoolean Spring { get; set; }
    }

    /// <summary>
    /// A tool. The tool in the manager's Tools is the root; the tools in toolbars and popup menus are instances of it
    /// (same key) that share its SharedProps and show its contents.
    /// </summary>
    public abstract class ToolBase : ICloneable
    {
        private UltraToolbarsManager manager;

        protected ToolBase(string key)
        {
            Key = key ?? "";
            SharedPropsInternal = new SharedProps(this);
            InstanceProps = new InstanceProps(this);
        }

        public string Key { get; private set; }
        public SharedProps SharedPropsInternal { get; private set; }
        public SharedProps SharedProps => Root.SharedPropsInternal;
        public InstanceProps InstanceProps { get; private set; }
        public object Tag { get; set; }

        public UltraToolbarsManager ToolbarsManager
        {
            get => manager ?? OwnerCollection?.Manager;
            internal set => manager = value;
        }

        internal ToolsCollectionBase OwnerCollection;

        internal bool IsRoot => ToolbarsManager != null && ToolbarsManager.Tools.Contains(this);

        /// <summary>The tool in the manager's Tools with this key (this tool when it is the root or has none).</summary>
        internal ToolBase Root
        {
            get
            {
                var m = ToolbarsManager;
                if (m == null || m.Tools.Contains(this))
                    return this;
                return m.Tools.Find(Key) ?? this;
            }
        }

        public string CaptionResolved
        {
            get
            {
                var c = InstanceProps.Caption;
                return string.IsNullOrEmpty(c) ? SharedProps.Caption : c;
            }
        }

        public Shortcut ShortcutResolved => SharedProps.Shortcut;

        internal bool VisibleResolved => InstanceProps.Visible == DefaultableBoolean.Default ? SharedProps.Visible : InstanceProps.Visible == DefaultableBoolean.True;

        internal void PropsChanged() => ToolbarsManager?.RefreshTool(Key);

        /// <summary>Makes an instance of this tool for a toolbar or popup menu.</summary>
        internal ToolBase CreateInstance()
        {
            var copy = (ToolBase)MemberwiseClone();
            copy.SharedPropsInternal = new SharedProps(copy);
            copy.InstanceProps = new InstanceProps(copy);
            copy.manager = null;
            copy.OwnerCollection = null;
            copy.InitInstance(this);
            return copy;
        }

        protected virtual void InitInstance(ToolBase root) { }

        public object Clone() => CreateInstance();

        /// <summary>Raised before the tool's drop down (of a popup menu tool) opens.</summary>
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;

        internal void RaiseBeforeToolDropdown(BeforeToolDropdownEventArgs e) => BeforeToolDropdown?.Invoke(this, e);

        public override string ToString() => Key;
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class OptionSet
    {
        public OptionSet(string key) { Key = key; }
        public string Key { get; }
        public bool AllowAllUp { get; set; } = true;
    }

    public class OptionSetCollection : IEnumerable<OptionSet>
    {
        private readonly List<OptionSet> sets = new List<OptionSet>();

        public OptionSet Add(OptionSet set) { sets.Add(set); return set; }
        public IEnumerator<OptionSet> GetEnumerator() => sets.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class StateButtonTool : ToolBase
    {
        private bool isChecked;

        public StateButtonTool(string key) : base(key) { }
        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }

        public string OptionSetKey { get; set; }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

        public bool Checked
        {
            get => Root == this ? isChecked : ((StateButtonTool)Root).Checked;
            set
            {
                if (Root != this)
                {
                    ((StateButtonTool)Root).Checked = value;
                    return;
                }
                if (isChecked == value)
                    return;
                isChecked = value;
                var m = ToolbarsManager;
                if (value && m != null && !string.IsNullOrEmpty(OptionSetKey))
                {
                    foreach (var other in m.Tools.OfType<StateButtonTool>())
                        if (other != this && other.OptionSetKey == OptionSetKey)
                            other.Checked = false;
                }
                PropsChanged();
            }
        }
    }

    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key) { }
    }

    public abstract class TextEditorToolBase : ToolBase
    {
        protected TextEditorToolBase(string key) : base(key) { }
        public AppearanceBase EditAppearance { get; set; }
    }

    public class TextBoxTool : TextEditorToolBase
    {
        private string text = "";

        public TextBoxTool(string key) : base(key) { }

        public int MaxLength { get; set; } = 32767;

        public string Text
        {
            get => Root == this ? text : ((TextBoxTool)Root).Text;
            set
            {
                if (Root != this) { ((TextBoxTool)Root).Text = value; return; }
                if (text == (value ?? "")) return;
                text = value ?? "";
                PropsChanged();
            }
        }

        /// <summary>True while one of the tool's text boxes has the focus.</summary>
        public bool IsInEditMode => ToolbarsManager != null && ToolbarsManager.ItemsOf(Key).OfType<ToolStripTextBox>().Any(t => t.Focused);
    }

    public class ComboBoxTool : ToolBase
    {
        private int selectedIndex = -1;

        public ComboBoxTool(string key) : base(key) { }

        private ComboBoxTool RootCombo => (ComboBoxTool)Root;

        private ValueList valueList = new ValueList();
        public ValueList ValueList { get => Root == this ? valueList : RootCombo.ValueList; set { if (Root == this) valueList = value; else RootCombo.ValueList = value; } }
        public bool AutoComplete { get; set; }

        public int SelectedIndex
        {
            get => Root == this ? selectedIndex : RootCombo.SelectedIndex;
            set
            {
                if (Root != this) { RootCombo.SelectedIndex = value; return; }
                if (selectedIndex == value) return;
                selectedIndex = value;
                PropsChanged();
            }
        }

        public object SelectedItem => SelectedIndex >= 0 && SelectedIndex < ValueList.ValueListItems.Count ? ValueList.ValueListItems[SelectedIndex] : null;

        public object Value
        {
            get => (SelectedItem as ValueListItem)?.DataValue;
            set
            {
                int i = 0;
                foreach (ValueListItem item in ValueList.ValueListItems)
                {
                    if (Equals(item.DataValue, value)) { SelectedIndex = i; return; }
                    i++;
                }
                SelectedIndex = -1;
            }
        }

        private string text = "";

        /// <summary>The selected item's text; set, it selects the item with that text, or shows the text with none selected.</summary>
        public string Text
        {
            get => Root != this ? RootCombo.Text : (SelectedItem as ValueListItem)?.DisplayText ?? text;
            set
            {
                if (Root != this) { RootCombo.Text = value; return; }
                int i = 0;
                foreach (ValueListItem item in ValueList.ValueListItems)
                {
                    if (item.DisplayText == value) { SelectedIndex = i; return; }
                    i++;
                }
                text = value ?? "";
                SelectedIndex = -1;
                PropsChanged();
            }
        }
    }

    public class ControlContainerTool : ToolBase
    {
        private Control control;

        public ControlContainerTool(string key) : base(key) { }

        /// <summary>Name of the control on the manager's container or form that the tool hosts.</summary>
        public string ControlName { get; set; }
        public bool CanSetWidth { get; set; } = true;

        public Control Control
        {
            get
            {
                if (Root != this) return ((ControlContainerTool)Root).Control;
                if (control == null && !string.IsNullOrEmpty(ControlName))
                {
                    var container = ToolbarsManager?.DockWithinContainer; // else anywhere on its form (IPC Provider Aggregated's grid toolbar)
                    control = container?.Controls.Find(ControlName, true).FirstOrDefault() ?? container?.FindForm()?.Controls.Find(ControlName, true).FirstOrDefault();
                }
                return control;
            }
            set { if (Root != this) ((ControlContainerTool)Root).Control = value; else { control = value; ControlName = value?.Name; PropsChanged(); } }
        }
    }

    public class PopupControlContainerTool : ToolBase
    {
        public PopupControlContainerTool(string key) : base(key) { }
        public string ControlName { get; set; }
    }

    public class MenuSettings
    {
        public ToolDisplayStyle ToolDisplayStyle { get; set; }
        public DefaultableBoolean IsSideStripVisible { get; set; }
        public PopupStyle PopupStyle { get; set; }
        public AppearanceBase SideStripAppearance { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { ToolsOwn = new ToolsCollection(this); }

        internal ToolsCollection ToolsOwn;

        /// <summary>The tools the popup shows (those of the root tool).</summary>
        public ToolsCollection Tools => Root == this ? ToolsOwn : ((PopupMenuTool)Root).ToolsOwn;
        public MenuSettings Settings { get; } = new MenuSettings();

        internal bool OnBeforeToolDropdown(BeforeToolDropdownEventArgs e)
        {
            Root.RaiseBeforeToolDropdown(e);
            if (Root != this) RaiseBeforeToolDropdown(e);
            return !e.Cancel;
        }

        protected override void InitInstance(ToolBase root) { ToolsOwn = new ToolsCollection(this); }
    }

    public class GalleryToolItem
    {
        public GalleryToolItem(string key) { Key = key; }
        public string Key { get; }
        public string Title { get; set; }
    }

    public class GalleryToolItemCollection : IEnumerable<GalleryToolItem>
    {
        private readonly List<GalleryToolItem> items = new List<GalleryToolItem>();
        public int Count => items.Count;
        public void AddRange(GalleryToolItem[] range) => items.AddRange(range);
        public IEnumerator<GalleryToolItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PopupGalleryTool : ToolBase
    {
        private GalleryToolItemCollection items = new GalleryToolItemCollection();

        public PopupGalleryTool(string key) : base(key) { }

        public GalleryToolItemCollection ItemsInternal => Root == this ? items : ((PopupGalleryTool)Root).ItemsInternal;
        public ItemStyle ItemStyle { get; set; }

        protected override void InitInstance(ToolBase root) { items = new GalleryToolItemCollection(); }
    }

    public class ListToolItem
    {
        public ListToolItem(string key, string text) { Key = key; Text = text; }
        public string Key { get; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        internal ListToolItemsCollection Owner;
    }

    public class ListToolItemsCollection : IEnumerable<ListToolItem>
    {
        private readonly List<ListToolItem> items = new List<ListToolItem>();
        internal ListTool Owner;

        public ListToolItem this[int index] => items[index];
        public ListToolItem this[string key] => items.FirstOrDefault(i => i.Key == key) ?? throw new ArgumentException("No item with key " + key);
        public int Count => items.Count;

        public ListToolItem Add(string key, string text) => Insert(items.Count, key, text);

        public ListToolItem Insert(int index, string key, string text)
        {
            if (Exists(key))
                throw new ArgumentException("Key already exists: " + key);
            var item = new ListToolItem(key, text) { Owner = this };
            items.Insert(index, item);
            Changed();
            return item;
        }

        public bool Exists(string key) => items.Any(i => i.Key == key);
        public int IndexOf(ListToolItem item) => items.IndexOf(item);
        public void Remove(ListToolItem item) { items.Remove(item); Changed(); }
        public void RemoveAt(int index) { items.RemoveAt(index); Changed(); }
        public void Clear() { items.Clear(); Changed(); }
        private void Changed() => Owner?.PropsChanged();
        public IEnumerator<ListToolItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A list of items shown in its menu, one menu entry per item; a click selects the item and raises ToolClick.</summary>
    public class ListTool : ToolBase
    {
        private ListToolItemsCollection items;
        private ListToolItem selected;

        public ListTool(string key) : base(key) { items = new ListToolItemsCollection { Owner = this }; }

        public ListToolItemsCollection ListToolItems => Root == this ? items : ((ListTool)Root).ListToolItems;
        public bool DisplayCheckmark { get; set; } = true;
        public int MaxItemsToDisplay { get; set; } = 10;

        public ListToolItem SelectedItem
        {
            get => Root == this ? selected : ((ListTool)Root).SelectedItem;
            set { if (Root == this) selected = value; else ((ListTool)Root).SelectedItem = value; }
        }

        protected override void InitInstance(ToolBase root) { items = new ListToolItemsCollection { Owner = this }; }
    }

    /// <summary>Lists the MDI children of the manager's form; a click activates the child.</summary>
    public class MdiWindowListTool : ToolBase
    {
        public MdiWindowListTool(string key) : base(key) { }
    }

    public abstract class ToolsCollectionBase : IEnumerable<ToolBase>
    {
        protected readonly List<ToolBase> List = new List<ToolBase>();

        internal abstract UltraToolbarsManager Manager { get; }

        public ToolBase this[int index] => List[index];

        public ToolBase this[string key] => Find(key) ?? throw new KeyNotFoundException("Key not found: " + key);

        public int Count => List.Count;

        // Tool keys are matched without regard to case ("Save Chart as PDF" is found as "Save chart as PDF").
        internal ToolBase Find(string key) => List.FirstOrDefault(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));

        public bool Exists(string key) => Find(key) != null;

        public bool Contains(ToolBase tool) => List.Contains(tool);

        public int IndexOf(string key) => List.FindIndex(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));

        public int IndexOf(ToolBase tool) => List.IndexOf(tool);

        public void AddRange(ToolBase[] tools)
        {
            foreach (var t in tools)
                AddCore(List.Count, t);
            Changed();
        }

        public void Clear()
        {
            List.Clear();
            Changed();
        }

        public void Remove(ToolBase tool)
        {
            List.Remove(tool);
            Changed();
        }

        public void RemoveAt(int index)
        {
            List.RemoveAt(index);
            Changed();
        }

        protected void AddCore(int index, ToolBase tool)
        {
            tool.OwnerCollection = this;
            List.Insert(index, tool);
        }

        protected virtual void Changed() => Manager?.ToolsChanged();

        public IEnumerator<ToolBase> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The manager's tools (the roots, one per key).</summary>
    public class RootToolsCollection : ToolsCollectionBase
    {
        private readonly UltraToolbarsManager manager;

        internal RootToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        internal override UltraToolbarsManager Manager => manager;

        /// <summary>A root changes what the items of its key show, not which items there are.</summary>
        protected override void Changed() => manager.RefreshAll();

        public ToolBase Add(ToolBase tool)
        {
            if (Exists(tool.Key))
                throw new ArgumentException("Key already exists: " + tool.Key);
            tool.ToolbarsManager = manager;
            AddCore(List.Count, tool);
            Changed();
            return tool;
        }

        public new void AddRange(ToolBase[] tools)
        {
            foreach (var t in tools)
                t.ToolbarsManager = manager;
            base.AddRange(tools);
        }
    }

    /// <summary>The tools on a toolbar or in a popup menu (instances of the manager's tools).</summary>
    public class ToolsCollection : ToolsCollectionBase
    {
        private readonly object owner;

        internal ToolsCollection(object owner) { this.owner = owner; }

        internal override UltraToolbarsManager Manager
            => owner is UltraToolbarBase tb ? tb.Manager : (owner as ToolBase)?.ToolbarsManager;

        /// <summary>A toolbar's items are rebuilt; a popup menu fills its items each time it opens.</summary>
        protected override void Changed()
        {
            if (owner is UltraToolbarBase) Manager?.ToolsChanged();
        }

        public ToolBase AddTool(string key) => InsertTool(List.Count, key);

        public ToolBase InsertTool(int index, string key)
        {
            var m = Manager ?? throw new InvalidOperationException("The collection is not in a toolbars manager.");
            var instance = m.Tools[key].CreateInstance();
            AddCore(Math.Min(index, List.Count), instance);
            Changed();
            return instance;
        }

    }

    public abstract class SettingsBase
    {
        public ToolDisplayStyle ToolDisplayStyle { get; set; }
    }

    public class ToolbarSettings : SettingsBase
    {
        /// <summary>
        /// These settings are only stored; nothing in this stub reads them. In Infragistics they
        /// decide whether the user may customize, hide, float or redock the bar, and how it looks.
        /// </summary>
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean FillEntireRow { get; set; }
        public TextPlacement CaptionPlacement { get; set; }
        public GrabHandleStyle GrabHandleStyle { get; set; }
        public AppearanceBase Appearance { get; set; }
        public AppearanceBase HotTrackAppearance { get; set; }
    }

    public abstract class UltraToolbarBase
    {
        protected UltraToolbarBase(string key)
        {
            Key = key;
            NonInheritedTools = new ToolsCollection(this);
        }

        public string Key { get; }
        internal UltraToolbarsManager Manager;
        public ToolsCollection NonInheritedTools { get; }
        public ToolsCollection Tools => NonInheritedTools;
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
    }

    public class UltraToolbar : UltraToolbarBase
    {
        private bool visible = true;
        private string text;

        public UltraToolbar(string key) : base(key) { text = key; }

        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        /// <summary>
        /// DockedPosition is only stored. Build puts every visible bar in the one top dock area, so
        /// in this stub Bottom, Left, Right and Floating bars all show at the top, unlike
        /// Infragistics, which docks or floats each bar where its position says. FloatingLocation
        /// and FloatingSize are likewise never read.
        /// </summary>
        public DockedPosition DockedPosition { get; set; } = DockedPosition.Top;
        public bool IsStockToolbar { get; set; }
        public bool IsMainMenuBar { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public bool ShowInToolbarList { get; set; } = true;
        public string Text { get => text; set { text = value; if (Strip != null) Strip.Text = value; } }

        public bool Visible
        {
            get => visible;
            set { visible = value; Manager?.ToolsChanged(); }
        }

        internal ToolStrip Strip;
    }

    public class UltraToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly List<UltraToolbar> list = new List<UltraToolbar>();
        private readonly UltraToolbarsManager manager;

        internal UltraToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public UltraToolbar this[int index] => list[index];
        public UltraToolbar this[string key] => list.FirstOrDefault(t => t.Key == key) ?? throw new KeyNotFoundException("Key not found: " + key);
        public int Count => list.Count;
        public bool Exists(string key) => list.Any(t => t.Key == key);

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (var t in toolbars)
            {
                t.Manager = manager;
                list.Add(t);
            }
            manager.ToolsChanged();
        }

        public IEnumerator<UltraToolbar> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The band along one side of the form in which the manager's tool bars are docked.</summary>
    public class UltraToolbarsDockArea : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private DockedPosition position;

        public UltraToolbarsDockArea() { }

        public DockedPosition DockedPosition
        {
            get => position;
            set
            {
                position = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.None;
            }
        }

        public UltraToolbarsManager ToolbarsManager { get; set; }

        internal void FitToStrips()
        {
            var strips = Controls.OfType<ToolStrip>().Where(s => s.Visible).ToList();
            if (position == DockedPosition.Top || position == DockedPosition.Bottom)
                Height = strips.Sum(s => s.Height);
            else
                Width = strips.Count == 0 ? 0 : strips.Max(s => s.Width);
        }
    }

    /// <summary>
    /// The toolbars manager: a component that shows its toolbars as a MenuStrip and ToolStrips on DockWithinContainer.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private static readonly List<UltraToolbarsManager> Managers = new List<UltraToolbarsManager>();

        private Control container;
        private bool initializing;
        private int updateLevel;
        private bool dirty;
        private readonly Dictionary<string, List<ToolStripItem>> items = new Dictionary<string, List<ToolStripItem>>();
        private readonly List<ToolStrip> builtStrips = new List<ToolStrip>();
        private UltraToolbarsDockArea ownDockArea;
        private UltraToolbarsManager mergedChild;
        private UltraToolbarsManager mergedInto;
        private bool visible = true;
        private bool enabled = true;

        public UltraToolbarsManager()
        {
            Tools = new RootToolsCollection(this);
            Toolbars = new UltraToolbarsCollection(this);
            lock (Managers) Managers.Add(this);
        }

        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

        public RootToolsCollection Tools { get; }
        public UltraToolbarsCollection Toolbars { get; }
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
        public OptionSetCollection OptionSets { get; } = new OptionSetCollection();
        public MenuSettings MenuSettings { get; } = new MenuSettings();

        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        /// <summary>
        /// Style, RuntimeCustomizationOptions, LockToolbars, ShowQuickCustomizeButton and
        /// MenuAnimationStyle are only stored; nothing in this stub reads them. In Infragistics
        /// they change the bars' look, the customizing menus and dialog, whether bars can be
        /// dragged, the quick customize button and how menus open.
        /// </summary>
        public ToolbarStyle Style { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public bool LockToolbars { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        /// <summary>
        /// Only ImageListSmall and the small appearances are read; ImageListLarge and
        /// AppearancesLarge are never used in this stub.
        /// </summary>
        public ImageList ImageListSmall { get; set; }
        public ImageList ImageListLarge { get; set; }
        public Color ImageTransparentColor { get; set; }
        public MenuAnimationStyle MenuAnimationStyle { get; set; }
        public bool MdiMergeable { get; set; } = true;
        /// <summary>
        /// In this stub only separators consult the DrawFilter, and only for its BeforeDrawElement
        /// phase, while in Infragistics the filter is offered the elements of the whole toolbars
        /// UI.
        /// </summary>
        public IUIElementDrawFilter DrawFilter { get; set; }
        public AppearanceBase Appearance { get; set; }
        public DefaultableBoolean AlwaysShowMenusExpanded { get; set; }
        public bool IsGlassSupported { get; set; }
        public bool Office2007UICompatibility { get; set; }
        public DefaultableBoolean ShowMenuShadows { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public void ResetShowToolTips() => ShowToolTips = true;

        public bool Visible
        {
            get => visible;
            set { visible = value; ToolsChanged(); }
        }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; foreach (var s in builtStrips) s.Enabled = value; }
        }

        public event ToolClickEventHandler ToolClick;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;
        public event BeforeShortcutKeyProcessedEventHandler BeforeShortcutKeyProcessed;
        public event ToolKeyPressEventHandler ToolKeyPress;
        public event ToolKeyEventHandler ToolKeyDown;

        /// <summary>The form or control in which the tool bars are docked.</summary>
        public Control DockWithinContainer
        {
            get => container;
            set
            {
                if (container == value) return;
                if (container != null)
                {
                    container.HandleCreated -= ContainerHandleCreated;
                    if (container is Form oldForm) { oldForm.MdiChildActivate -= FormMdiChildActivate; oldForm.KeyDown -= FormKeyDown; }
                }
                container = value;
                if (container != null)
                {
                    container.HandleCreated += ContainerHandleCreated;
                    if (container is Form form)
                    {
                        form.MdiChildActivate += FormMdiChildActivate;
                        form.KeyPreview = true;
                        form.KeyDown += FormKeyDown;
                    }
                }
                ToolsChanged();
            }
        }

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            // The control of a hidden tool is hidden, also where the designer left it until its bar is built (CMET's
            // Tracked Events loading animation lay over the tab headers).
            foreach (var cct in Toolbars.SelectMany(t => t.NonInheritedTools).OfType<ControlContainerTool>().Where(t => !t.VisibleResolved))
                if (cct.Control != null) cct.Control.Visible = false;
            ToolsChanged();
        }

        public void BeginUpdate() => updateLevel++;

        public void EndUpdate()
        {
            if (updateLevel > 0) updateLevel--;
            if (updateLevel == 0 && dirty) ToolsChanged();
        }

        /// <summary>Shows the popup menu tool with the given key as the control's context menu.</summary>
        public void SetContextMenuUltra(Component component, string popupMenuKey)
        {
            if (!(component is Control control)) return;
            if (string.IsNullOrEmpty(popupMenuKey)) { control.ContextMenuStrip = null; return; }
            var menu = new ContextMenuStrip();
            menu.Opening += (s, e) =>
            {
                var popup = Tools.Find(popupMenuKey) as PopupMenuTool;
                if (popup == null || !popup.OnBeforeToolDropdown(new BeforeToolDropdownEventArgs(popup, control)))
                {
                    e.Cancel = true;
                    return;
                }
                var args = new BeforeToolDropdownEventArgs(popup, control);
                BeforeToolDropdown?.Invoke(this, args);
                if (args.Cancel) { e.Cancel = true; return; }
                menu.Items.Clear();
                FillDropDown(menu.Items, popup, control);
                e.Cancel = menu.Items.Count == 0;
            };
            control.ContextMenuStrip = menu;
        }

        internal IEnumerable<ToolStripItem> ItemsOf(string key)
            => items.TryGetValue(key, out var list) ? list : Enumerable.Empty<ToolStripItem>();

        // ---- building ------------------------------------------------------------------------------------------

        internal void ToolsChanged()
        {
            if (initializing || updateLevel > 0) { dirty = true; return; }
            dirty = false;
            if (mergedInto != null) { mergedInto.ToolsChanged(); return; }
            if (container == null || !container.IsHandleCreated) return;
            if (container.InvokeRequired) { container.BeginInvoke((Action)ToolsChanged); return; }
            Build();
        }

        private void ContainerHandleCreated(object sender, EventArgs e) => ToolsChanged();

        private Form ContainerForm => container as Form ?? container?.FindForm();

        private UltraToolbarsDockArea DockAreaTop()
        {
            var area = container.Controls.OfType<UltraToolbarsDockArea>()
                .FirstOrDefault(a => a.ToolbarsManager == this && a.DockedPosition == DockedPosition.Top);
            if (area != null) return area;
            if (ownDockArea == null || ownDockArea.IsDisposed)
            {
                ownDockArea = new UltraToolbarsDockArea { DockedPosition = DockedPosition.Top, ToolbarsManager = this, Height = 0 };
                container.Controls.Add(ownDockArea);
            }
            return ownDockArea;
        }

        private bool MergesIntoParent
        {
            get
            {
                var form = container as Form; // a manager docked in a panel of the child stays there
                return MdiMergeable && form != null && form.IsMdiChild && FindManager(form.MdiParent) != null;
            }
        }

        private static UltraToolbarsManager FindManager(Form form)
        {
            lock (Managers)
                return Managers.FirstOrDefault(m => m.container == form && !m.disposed);
        }

        private bool disposed;

        private void Build()
        {
            foreach (var list in items.Values) list.Clear();
            items.Clear();
            foreach (var s in builtStrips)
            {
                s.Parent?.Controls.Remove(s);
                s.Dispose();
            }
            builtStrips.Clear();
            if (mergedChild != null) mergedChild.items.Clear();

            if (MergesIntoParent)
                return; // shown on the MDI parent while the child is active

            var area = DockAreaTop();
            area.SuspendLayout();
            var bars = new List<(UltraToolbar bar, UltraToolbarsManager owner)>();
            foreach (var t in Toolbars) bars.Add((t, this));
            if (mergedChild != null)
                foreach (var t in mergedChild.Toolbars.Where(t => !t.IsMainMenuBar)) bars.Add((t, mergedChild));

            var ordered = bars.Where(b => b.bar.Visible && visible).OrderBy(b => b.bar.DockedRow).ThenBy(b => b.bar.DockedColumn).ToList();
            // Docked top strips stack in reverse order of addition.
            for (int i = ordered.Count - 1; i >= 0; i--)
            {
                var (bar, owner) = ordered[i];
                ToolStrip strip = bar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                strip.Text = bar.Text;
                strip.Dock = DockStyle.Top;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.ImageList = owner.ImageListSmall;
                strip.Enabled = enabled;
                strip.ShowItemToolTips = ShowToolTips;
                if (bar.IsMainMenuBar)
                {
                    foreach (var tool in bar.NonInheritedTools)
                        owner.AddItem(strip.Items, tool, true);
                    if (mergedChild != null)
                        MergeChildMenus(strip, mergedChild);
                    if (container is Form f && !f.IsMdiChild) f.MainMenuStrip = (MenuStrip)strip;
                }
                else
                {
                    foreach (var tool in bar.NonInheritedTools)
                        owner.AddItem(strip.Items, tool, false);
                }
                bar.Strip = strip;
                builtStrips.Add(strip);
                area.Controls.Add(strip);
            }
            area.ResumeLayout(true);
            area.FitToStrips();
        }

        private void MergeChildMenus(ToolStrip parentStrip, UltraToolbarsManager child)
        {
            var childMenuBar = child.Toolbars.FirstOrDefault(t => t.IsMainMenuBar);
            if (childMenuBar == null) return;
            foreach (var tool in childMenuBar.NonInheritedTools)
            {
                var existing = parentStrip.Items.OfType<ToolStripMenuItem>().FirstOrDefault(i => (i.Tag as ToolBase)?.Key == tool.Key);
                var mergeType = tool.SharedProps.MergeType;
                if (existing != null && tool is PopupMenuTool popup && (mergeType == MenuMergeType.Default || mergeType == MenuMergeType.MergeItems || mergeType == MenuMergeType.MergeReplace))
                {
                    existing.DropDownOpening += (s, e) =>
                    {
                        if (existing.DropDownItems.Count > 0 && !(existing.DropDownItems[existing.DropDownItems.Count - 1] is ToolStripSeparator))
                            existing.DropDownItems.Add(new ToolStripSeparator());
                        child.FillDropDown(existing.DropDownItems, popup, null);
                    };
                }
                else if (existing != null && mergeType == MenuMergeType.Replace)
                {
                    int index = parentStrip.Items.IndexOf(existing);
                    parentStrip.Items.Remove(existing);
                    child.AddItem(parentStrip.Items, tool, true);
                    var added = parentStrip.Items[parentStrip.Items.Count - 1];
                    parentStrip.Items.Remove(added);
                    parentStrip.Items.Insert(index, added);
                }
                else if (mergeType != MenuMergeType.Remove)
                {
                    child.AddItem(parentStrip.Items, tool, true);
                }
            }
        }

        private void FormMdiChildActivate(object sender, EventArgs e)
        {
            var form = (Form)sender;
            var child = form.ActiveMdiChild == null ? null : FindManager(form.ActiveMdiChild);
            if (child != null && !child.MdiMergeable) child = null;
            if (mergedChild == child) return;
            if (mergedChild != null) mergedChild.mergedInto = null;
            mergedChild = child;
            if (child != null) child.mergedInto = this;
            ToolsChanged();
        }

        private void Track(string key, ToolStripItem item)
        {
            if (!items.TryGetValue(key, out var list))
                items[key] = list = new List<ToolStripItem>();
            list.Add(item);
        }

        private Image ImageOf(ToolBase tool)
        {
            var appearance = tool.InstanceProps.AppearancesSmall.AppearanceIfSet ?? tool.SharedProps.AppearancesSmall.AppearanceIfSet;
            return ResolveImage(appearance?.Image);
        }

        internal Image ResolveImage(object image)
        {
            switch (image)
            {
                case Image img: return img;
                case Icon icon: return icon.ToBitmap();
                case string key when ImageListSmall != null && ImageListSmall.Images.ContainsKey(key): return ImageListSmall.Images[key];
                case int index when ImageListSmall != null && index >= 0 && index < ImageListSmall.Images.Count: return ImageListSmall.Images[index];
                default: return null;
            }
        }

        /// <summary>Adds the item(s) showing the instance tool to a strip or drop-down.</summary>
        internal void AddItem(ToolStripItemCollection target, ToolBase tool, bool inMenu)
        {
            if (tool.ToolbarsManager == null) tool.ToolbarsManager = this;
            if (tool.InstanceProps.IsFirstInGroup && target.Count > 0)
            {
                var sep = new FilteredSeparator(this) { Tag = tool };
                target.Add(sep);
                Track(tool.Key, sep);
            }

            var root = tool.Root;
            if (root is ListTool list)
            {
                int shown = 0;
                foreach (var li in list.ListToolItems)
                {
                    if (shown++ >= list.MaxItemsToDisplay) break;
                    var mi = new ToolStripMenuItem(li.Text) { Tag = tool, Image = ResolveImage(li.Appearance?.Image) };
                    mi.Checked = list.DisplayCheckmark && list.SelectedItem == li;
                    var item = li;
                    mi.Click += (s, e) =>
                    {
                        list.SelectedItem = item;
                        if (tool != list) ((ListTool)tool).SelectedItem = item;
                        ToolClick?.Invoke(this, new ToolClickEventArgs(tool, item));
                    };
                    target.Add(mi);
                    Track(tool.Key, mi);
                }
                return;
            }
            if (root is MdiWindowListTool)
            {
                var form = ContainerForm;
                if (form != null && form.IsMdiContainer)
                {
                    foreach (var child in form.MdiChildren.Where(c => c.Visible))
                    {
                        var c = child;
                        var mi = new ToolStripMenuItem(child.Text) { Tag = tool, Checked = form.ActiveMdiChild == child };
                        mi.Click += (s, e) => { c.Activate(); ToolClick?.Invoke(this, new ToolClickEventArgs(tool, null)); };
                        target.Add(mi);
                        Track(tool.Key, mi);
                    }
                }
                return;
            }

            ToolStripItem result;
            switch (root)
            {
                case PopupMenuTool popup:
                {
                    ToolStripDropDownItem dd = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                    dd.DropDownItems.Add(new ToolStripMenuItem()); // so that the arrow and DropDownOpening show
                    dd.DropDownOpening += (s, e) =>
                    {
                        dd.DropDownItems.Clear();
                        var args = new BeforeToolDropdownEventArgs(tool, dd.Owner);
                        if (!popup.OnBeforeToolDropdown(args)) return;
                        BeforeToolDropdown?.Invoke(this, args);
                        if (args.Cancel) return;
                        FillDropDown(dd.DropDownItems, tool as PopupMenuTool ?? popup, dd.Owner);
                    };
                    result = dd;
                    break;
                }
                case PopupGalleryTool gallery:
                {
                    var dd = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                    foreach (var gi in gallery.ItemsInternal)
                    {
                        var mi = new ToolStripMenuItem(gi.Title ?? gi.Key) { Tag = gi };
                        mi.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool, null));
                        dd.DropDownItems.Add(mi);
                    }
                    result = dd;
                    break;
                }
                case StateButtonTool state:
                {
                    ToolStripItem item;
                    if (inMenu)
                        item = new ToolStripMenuItem();
                    else
                        item = new ToolStripButton();
                    item.Click += (s, e) =>
                    {
                        state.Checked = !state.Checked;
                        ToolClick?.Invoke(this, new ToolClickEventArgs(tool, null));
                    };
                    result = item;
                    break;
                }
                case TextBoxTool textTool:
                {
                    var tb = new SizedTextBox { MaxLength = textTool.MaxLength, Text = textTool.Text };
                    tb.TextChanged += (s, e) => textTool.Text = tb.Text;
                    // Enter reaches the tool before the form's key preview, which may take it (the patient window's does).
                    tb.TextBox.PreviewKeyDown += (s, e) => { if (e.KeyCode == Keys.Return) ToolKeyPress?.Invoke(this, new ToolKeyPressEventArgs(tool, '\r')); };
                    tb.KeyPress += (s, e) =>
                    {
                        if (e.KeyChar == '\r') return;
                        var args = new ToolKeyPressEventArgs(tool, e.KeyChar);
                        ToolKeyPress?.Invoke(this, args);
                        e.Handled = args.Handled;
                    };
                    tb.KeyDown += (s, e) =>
                    {
                        var args = new ToolKeyEventArgs(tool, e.KeyData);
                        ToolKeyDown?.Invoke(this, args);
                        e.Handled = args.Handled;
                        e.SuppressKeyPress = args.SuppressKeyPress;
                    };
                    result = tb;
                    break;
                }
                case ComboBoxTool combo:
                {
                    var cb = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDown };
                    cb.KeyPress += (s, e) => e.Handled = true;
                    foreach (ValueListItem vi in combo.ValueList.ValueListItems)
                        cb.Items.Add(vi.DisplayText);
                    if (combo.SelectedIndex < cb.Items.Count) cb.SelectedIndex = combo.SelectedIndex;
                    cb.SelectedIndexChanged += (s, e) => combo.SelectedIndex = cb.SelectedIndex;
                    result = cb;
                    break;
                }
                case LabelTool _:
                    result = new ToolStripLabel();
                    break;
                case ControlContainerTool cct:
                {
                    var control = cct.Control;
                    if (control == null) return;
                    control.Parent?.Controls.Remove(control);
                    result = new SizedControlHost(control);
                    break;
                }
                case PopupControlContainerTool pcc:
                {
                    var control = container?.Controls.Find(pcc.ControlName ?? "", true).FirstOrDefault();
                    var dd = new ToolStripDropDownButton();
                    if (control != null)
                    {
                        control.Parent?.Controls.Remove(control);
                        dd.DropDownItems.Add(new ToolStripControlHost(control));
                    }
                    result = dd;
                    break;
                }
                default:
                {
                    ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                    item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool, null));
                    result = item;
                    break;
                }
            }
            result.Tag = tool;
            result.Name = tool.Key;
            target.Add(result);
            Track(tool.Key, result);
            Apply(result, tool, inMenu);
        }

        internal void FillDropDown(ToolStripItemCollection target, PopupMenuTool popup, Control source)
        {
            foreach (var child in popup.Tools.ToList())
                AddItem(target, child, true);
        }

        /// <summary>Shows the tool's current caption, image, state and visibility on its item.</summary>
        private void Apply(ToolStripItem item, ToolBase tool, bool inMenu)
        {
            var shared = tool.SharedProps;
            var root = tool.Root;
            string caption = tool.CaptionResolved;
            var style = tool.InstanceProps.DisplayStyle != ToolDisplayStyle.DefaultForToolType ? tool.InstanceProps.DisplayStyle : shared.DisplayStyle;
            var image = ImageOf(tool);
            item.Visible = tool.VisibleResolved;
            item.Enabled = shared.Enabled;
            item.ToolTipText = shared.ToolTipText;
            int width = tool.InstanceProps.Width > 0 ? tool.InstanceProps.Width : shared.Width;
            switch (item)
            {
                case ToolStripTextBox tb:
                    if (width > 0) tb.TextBox.Width = width;
                    if (tb.Text != ((TextBoxTool)root).Text) tb.Text = ((TextBoxTool)root).Text;
                    return;
                case ToolStripComboBox cb:
                    if (width > 0) cb.Width = width;
                    var ci = ((ComboBoxTool)root).SelectedIndex;
                    if (cb.SelectedIndex != ci && ci < cb.Items.Count) cb.SelectedIndex = ci;
                    if (ci < 0) cb.Text = ((ComboBoxTool)root).Text;
                    return;
                case ToolStripControlHost host:
                    if (width > 0 && ((ControlContainerTool)root).CanSetWidth && !host.Control.AutoSize) host.Width = width; // an auto-sized control takes its own width
                    return;
                case ToolStripSeparator _:
                    return;
            }
            item.Text = caption;
            item.Image = image;
            if (inMenu)
            {
                item.DisplayStyle = image != null && style != ToolDisplayStyle.TextOnlyAlways && style != ToolDisplayStyle.TextOnlyInMenus
                    ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            }
            else
            {
                switch (style)
                {
                    case ToolDisplayStyle.ImageOnlyOnToolbars:
                        item.DisplayStyle = image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
                        break;
                    case ToolDisplayStyle.TextOnlyAlways:
                    case ToolDisplayStyle.TextOnly:
                        item.DisplayStyle = ToolStripItemDisplayStyle.Text;
                        break;
                    default:
                        item.DisplayStyle = image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
                        break;
                }
            }
            if (item is ToolStripMenuItem mi)
            {
                if (shared.Shortcut != Shortcut.None)
                    mi.ShortcutKeyDisplayString = new KeysConverter().ConvertToString((Keys)shared.Shortcut);
                if (root is StateButtonTool sb) mi.Checked = sb.Checked;
            }
            if (item is ToolStripButton button && root is StateButtonTool state)
                button.Checked = state.Checked;
        }

        internal void RefreshAll()
        {
            foreach (var key in items.Keys.ToList()) RefreshTool(key);
        }

        internal void RefreshTool(string key)
        {
            if (root(key) is ListTool || root(key) is MdiWindowListTool)
            {
                // Their entries are made when the menu holding them opens; on a tool bar they are rebuilt.
                if (ItemsOf(key).Any(i => !(i.Owner is ToolStripDropDown))) ToolsChanged();
                return;
            }
            foreach (var item in ItemsOf(key).ToList())
            {
                if (item.Tag is ToolBase tool)
                    Apply(item, tool, item.Owner is ToolStripDropDown || item.Owner is MenuStrip);
            }
            ToolBase root(string k) => Tools.Find(k);
        }

        /// <summary>Runs the tool whose shortcut is pressed on the form.</summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled || e.KeyData == Keys.None) return;
            var managers = new List<UltraToolbarsManager> { this };
            if (mergedChild != null) managers.Insert(0, mergedChild);
            foreach (var m in managers)
            {
                var tool = m.Tools.FirstOrDefault(t => t.SharedPropsInternal.Shortcut != Shortcut.None && (Keys)t.SharedPropsInternal.Shortcut == e.KeyData);
                if (tool == null) continue;
                var args = new BeforeShortcutKeyProcessedEventArgs(tool);
                m.BeforeShortcutKeyProcessed?.Invoke(m, args);
                e.Handled = true;
                if (args.Cancel || !tool.SharedPropsInternal.Enabled || !tool.SharedPropsInternal.Visible) return;
                if (tool is StateButtonTool sb) sb.Checked = !sb.Checked;
                m.ToolClick?.Invoke(m, new ToolClickEventArgs(tool, null));
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !disposed)
            {
                disposed = true;
                lock (Managers) Managers.Remove(this);
                if (mergedInto != null)
                {
                    var parent = mergedInto;
                    mergedInto = null;
                    parent.mergedChild = null;
                    parent.ToolsChanged();
                }
                DockWithinContainer = null;
            }
            base.Dispose(disposing);
        }
    }
}

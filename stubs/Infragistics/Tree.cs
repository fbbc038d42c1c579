// Stand-in for the Infragistics WinForms suite: the tree (Infragistics.Win.UltraWinTree).
// The nodes are a model (key, text, check state, expansion, selection, visibility) shown through a WinForms TreeView;
// the view is rebuilt from the model after changes, and the user's clicks, checks and expansions go back to the model.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// Keeps the nodes as a model of UltraTreeNode objects in TreeNodesCollection lists and shows
    /// them through one WinForms TreeView that UltraTree owns. Each model change calls
    /// ModelChanged. Once the view's handle exists, ModelChanged queues a single Rebuild through
    /// BeginInvoke, and Rebuild recreates every TreeNode with its model node in Tag. View events
    /// are passed back to the model only while the syncing counter is zero, so changes the control
    /// makes to the view inside Sync or Rebuild are not fed back as user actions. Selection is held
    /// in SelectedNodesCollection and drawn by colouring each TreeNode, not by the view's own
    /// selected node.
    /// </summary>
    public enum NodeStyle { Default, Standard, CheckBox, CheckBoxTriState, OptionButton, Synchronized, Compact }

    public enum SelectType { Default, None, Single, SingleAutoDrag, Extended, ExtendedAutoDrag }

    public enum NodePosition { First, Last, Next, Previous }

    public enum SortType { Default, None, Ascending, Descending, AscendingWithFolders }

    public enum HideExpansionIndicators { Default, Never, Always, WhenPossible, True = Always }

    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }

    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }

    public class SelectEventArgs : EventArgs
    {
    }

    public class Override
    {
        private NodeStyle nodeStyle;
        private SortType sort;
        internal UltraTree Tree;

        public Override() { }

        private AppearanceBase nodeAppearance;

        /// <summary>Created when first read, so that its settings can be set at once.</summary>
        public AppearanceBase NodeAppearance { get => nodeAppearance ?? (nodeAppearance = new Infragistics.Win.Appearance()); set => nodeAppearance = value; }
        public DefaultableBoolean ReserveCheckBoxSpace { get; set; }
        public SelectType SelectionType { get; set; }

        public NodeStyle NodeStyle
        {
            get => nodeStyle;
            set { nodeStyle = value; Tree?.Invalidate(true); Tree?.ModelChanged(); }
        }

        public SortType Sort
        {
            get => sort;
            set { sort = value; Tree?.ModelChanged(); }
        }
    }

    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly List<UltraTreeNode> list = new List<UltraTreeNode>();
        internal readonly UltraTreeNode ParentNode;
        internal UltraTree Tree;

        internal TreeNodesCollection(UltraTree tree, UltraTreeNode parent) { Tree = tree; ParentNode = parent; }

        internal UltraTree OwnerTree => ParentNode != null ? ParentNode.Control : Tree;

        public UltraTreeNode this[int index] => list[index];
        public UltraTreeNode this[string key] => list.FirstOrDefault(n => n.Key == key) ?? throw new KeyNotFoundException("Key not found: " + key);
        public int Count => list.Count;

        public UltraTreeNode Add() => Add(new UltraTreeNode());
        public UltraTreeNode Add(string key) => Add(new UltraTreeNode(key, key));
        public UltraTreeNode Add(string key, string text) => Add(new UltraTreeNode(key, text));

        public UltraTreeNode Add(UltraTreeNode node) => Insert(list.Count, node);

        public UltraTreeNode Insert(int index, UltraTreeNode node)
        {
            var tree = OwnerTree;
            if (tree != null && !string.IsNullOrEmpty(node.Key) && tree.GetNodeByKey(node.Key) != null)
                throw new ArgumentException("Key already exists: " + node.Key);
            node.Detach();
            node.ParentCollection = this;
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), node);
            tree?.ModelChanged();
            return node;
        }

        public void AddRange(UltraTreeNode[] nodes)
        {
            foreach (var n in nodes) Add(n);
        }

        public bool Exists(string key) => list.Any(n => n.Key == key);
        public int IndexOf(UltraTreeNode node) => list.IndexOf(node);
        public int IndexOf(string key) => list.FindIndex(n => n.Key == key);
        public bool Contains(UltraTreeNode node) => list.Contains(node);

        public void Remove(UltraTreeNode node)
        {
            if (!list.Remove(node)) return;
            node.ParentCollection = null;
            OwnerTree?.NodeRemoved(node);
        }

        public void RemoveAt(int index) => Remove(list[index]);

        public void Clear()
        {
            foreach (var n in list.ToList()) Remove(n);
        }

        public void CopyTo(UltraTreeNode[] array, int index) => list.CopyTo(array, index);

        internal void Sort(Comparison<UltraTreeNode> comparison) => list.Sort(comparison);

        public IEnumerator<UltraTreeNode> GetEnumerator() => list.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly List<UltraTreeNode> list = new List<UltraTreeNode>();
        private readonly UltraTree tree;

        internal SelectedNodesCollection(UltraTree tree) { this.tree = tree; }
        internal SelectedNodesCollection(IEnumerable<UltraTreeNode> nodes) { list.AddRange(nodes); }

        public UltraTreeNode this[int index] => list[index];
        public int Count => list.Count;
        public bool Contains(UltraTreeNode node) => list.Contains(node);
        public void CopyTo(UltraTreeNode[] array, int index) => list.CopyTo(array, index);
        public UltraTreeNode[] All => list.ToArray();

        public void Clear()
        {
            foreach (var n in list.ToList()) n.Selected = false;
        }

        public void Add(UltraTreeNode node) => node.Selected = true;

        internal void Set(UltraTreeNode node, bool selected)
        {
            if (selected && !list.Contains(node)) list.Add(node);
            if (!selected) list.Remove(node);
        }

        public IEnumerator<UltraTreeNode> GetEnumerator() => list.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraTreeNode : Infragistics.Shared.KeyedSubObjectBase, Infragistics.Shared.ISelectableItem
    {
        private string text;
        private bool visible = true;
        private bool expanded;
        private CheckState checkState;
        internal TreeNodesCollection ParentCollection;
        internal TreeNode View;

        public UltraTreeNode() : this(null, null) { }
        public UltraTreeNode(string key) : this(key, key) { }

        public UltraTreeNode(string key, string text)
        {
            Key = key ?? "";
            this.text = text ?? "";
            Nodes = new TreeNodesCollection(null, this);
            Override = new Override();
        }

        public object DataKey { get; set; }
        public TreeNodesCollection Nodes { get; }
        public Override Override { get; }

        public UltraTree Control => ParentCollection?.OwnerTree;
        public UltraTreeNode Parent => ParentCollection?.ParentNode;
        public bool IsRootLevelNode => ParentCollection != null && ParentCollection.ParentNode == null;
        public int Index => ParentCollection == null ? -1 : ParentCollection.IndexOf(this);
        public bool HasNodes => Nodes.Count > 0;
        public bool HasVisibleNodes => Nodes.Any(n => n.Visible);
        public bool HasExpansionIndicator => HasVisibleNodes;

        public string Text
        {
            get => text;
            set { text = value ?? ""; if (View != null) View.Text = text; }
        }

        public string FullPath => Parent == null ? Text : Parent.FullPath + (Control?.PathSeparator ?? "\\") + Text;

        public bool Visible
        {
            get => visible;
            set { if (visible == value) return; visible = value; Control?.ModelChanged(); }
        }

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                var tree = Control;
                if (value && tree != null && !tree.OnBeforeExpand(this)) return;
                expanded = value;
                if (View != null)
                {
                    tree?.Sync(() => { if (value) View.Expand(); else View.Collapse(); });
                }
            }
        }

        public CheckState CheckedState
        {
            get => checkState;
            set
            {
                if (checkState == value) return;
                checkState = value;
                var tree = Control;
                if (View != null) tree?.Sync(() => View.Checked = value != CheckState.Unchecked);
                tree?.OnAfterCheck(this);
            }
        }

        public bool Selected
        {
            get => Control != null && Control.SelectedNodes.Contains(this);
            set => Control?.SetSelected(this, value, false);
        }

        public void BringIntoView() => View?.EnsureVisible();

        public void ExpandAll()
        {
            Expanded = true;
            foreach (var n in Nodes) n.ExpandAll();
        }

        public void CollapseAll()
        {
            foreach (var n in Nodes) n.CollapseAll();
            Expanded = false;
        }

        public bool HasSibling(NodePosition position) => GetSibling(position) != null;

        public UltraTreeNode GetSibling(NodePosition position)
        {
            if (ParentCollection == null) return null;
            int i = Index;
            int count = ParentCollection.Count;
            switch (position)
            {
                case NodePosition.First: return ParentCollection[0] == this ? null : ParentCollection[0];
                case NodePosition.Last: return ParentCollection[count - 1] == this ? null : ParentCollection[count - 1];
                case NodePosition.Next: return i + 1 < count ? ParentCollection[i + 1] : null;
                default: return i > 0 ? ParentCollection[i - 1] : null;
            }
        }

        /// <summary>Moves this node next to the given node.</summary>
        public void Reposition(UltraTreeNode node, NodePosition position)
        {
            var target = node.ParentCollection;
            if (target == null || node == this) return;
            bool wasSelected = Selected;
            ParentCollection?.Remove(this);
            int index = target.IndexOf(node);
            switch (position)
            {
                case NodePosition.First: index = 0; break;
                case NodePosition.Last: index = target.Count; break;
                case NodePosition.Next: index = index + 1; break;
            }
            target.Insert(index, this);
            if (wasSelected) Selected = true;
        }

        public void Reposition(TreeNodesCollection nodes) => nodes.Add(this);

        /// <summary>Moves this node into the collection at the index.</summary>
        public void Reposition(TreeNodesCollection nodes, int index)
        {
            bool wasSelected = Selected;
            ParentCollection?.Remove(this);
            nodes.Insert(index, this);
            if (wasSelected) Selected = true;
        }

        public void Remove() => ParentCollection?.Remove(this);

        internal void Detach()
        {
            if (ParentCollection != null) ParentCollection.Remove(this);
        }

        /// <summary>A copy of this node and its descendants, not in any tree.</summary>
        public UltraTreeNode Clone()
        {
            var copy = new UltraTreeNode(Key, text) { Tag = Tag, DataKey = DataKey, visible = visible, expanded = expanded, checkState = checkState };
            copy.Override.NodeStyle = Override.NodeStyle;
            foreach (var n in Nodes) copy.Nodes.Add(n.Clone());
            return copy;
        }

        internal IEnumerable<UltraTreeNode> SelfAndDescendants()
        {
            yield return this;
            foreach (var n in Nodes)
                foreach (var d in n.SelfAndDescendants())
                    yield return d;
        }

        public override string ToString() => Text;
    }

    /// <summary>
    /// The main element of the tree, for hit tests: its children are the nodes shown, and the scroll bars when
    /// they show.
    /// </summary>
    public class UltraTreeUIElement : UIElement
    {
        private readonly UltraTree tree;

        internal UltraTreeUIElement(UltraTree tree, TreeView view) : base(null, tree.ClientRectangle)
        {
            this.tree = tree;
            Control = tree;
            var client = view.ClientRectangle;
            int border = (view.Width - view.ClientSize.Width) > SystemInformation.VerticalScrollBarWidth ? SystemInformation.VerticalScrollBarWidth : 0;
            if (border > 0)
            {
                var bar = new VerticalScrollbarUIElement(this) { Rect = new Rectangle(client.Right, 0, border, view.Height) };
                new UIElement(bar, bar.Rect);
            }
            int hborder = (view.Height - view.ClientSize.Height) > SystemInformation.HorizontalScrollBarHeight ? SystemInformation.HorizontalScrollBarHeight : 0;
            if (hborder > 0)
            {
                var bar = new HorizontalScrollbarUIElement(this) { Rect = new Rectangle(0, client.Bottom, view.Width, hborder) };
                new UIElement(bar, bar.Rect);
            }
            for (var node = view.TopNode; node != null && node.Bounds.Top < client.Bottom; node = node.NextVisibleNode)
            {
                var rect = new Rectangle(0, node.Bounds.Top, client.Width, node.Bounds.Height);
                new UIElement(this, rect, node.Tag);
            }
        }

        public UltraTree Tree => tree;

        /// <summary>The element the mouse last entered (here the tree's main element).</summary>
        public UIElement LastElementEntered => this;
    }

    public class UltraTree : Control, ISupportInitialize, ISelectionManager
    {
        private readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private Override treeOverride = new Override();
        private bool pending;
        private int syncing;
        private UltraTreeNode active;

        public UltraTree()
        {
            Nodes = new TreeNodesCollection(this, null);
            SelectedNodes = new SelectedNodesCollection(this);
            treeOverride.Tree = this;
            Controls.Add(view);
            view.AfterCheck += (s, e) => { if (syncing == 0 && e.Node.Tag is UltraTreeNode n) n.CheckedState = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked; };
            view.BeforeExpand += (s, e) =>
            {
                if (syncing > 0 || !(e.Node.Tag is UltraTreeNode n) || n.Expanded) return;
                e.Cancel = true; // the node's Expanded asks the program's BeforeExpand once and expands the view's node itself
                n.Expanded = true;
            };
            view.AfterCollapse += (s, e) => { if (syncing == 0 && e.Node.Tag is UltraTreeNode n) n.Expanded = false; };
            view.NodeMouseClick += (s, e) =>
            {
                if (view.HitTest(e.Location).Location == TreeViewHitTestLocations.PlusMinus) return; // the expander only expands
                if (e.Node.Tag is UltraTreeNode n && (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right))
                {
                    bool extended = Override.SelectionType == SelectType.Extended || Override.SelectionType == SelectType.ExtendedAutoDrag;
                    if (extended && (ModifierKeys & Keys.Shift) != 0 && pivot is UltraTreeNode from && from.View != null)
                    {
                        SelectRange(from, n);
                        return;
                    }
                    bool extend = (ModifierKeys & Keys.Control) != 0 && extended;
                    SetSelected(n, extend ? !n.Selected : true, !extend);
                    pivot = n;
                }
            };
            view.AfterSelect += (s, e) =>
            {
                if (syncing == 0 && e.Node?.Tag is UltraTreeNode n && !n.Selected) SetSelected(n, true, true);
            };
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.MouseMove += (s, e) => OnMouseMove(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.Click += (s, e) => OnClick(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.DragDrop += (s, e) => OnDragDrop(e);
            view.DragEnter += (s, e) => OnDragEnter(e);
            view.DragOver += (s, e) => OnDragOver(e);
            view.ItemDrag += (s, e) => OnMouseDown(new MouseEventArgs(e.Button, 1, PointToClient(Cursor.Position).X, PointToClient(Cursor.Position).Y, 0));
            view.HandleCreated += (s, e) => Rebuild();
        }

        protected override Size DefaultSize => new Size(150, 150);

        public TreeNodesCollection Nodes { get; }
        public SelectedNodesCollection SelectedNodes { get; }
        public Override Override
        {
            get => treeOverride;
            set { treeOverride = value ?? new Override(); treeOverride.Tree = this; ModelChanged(); }
        }

        public UltraTreeUIElement UIElement => new UltraTreeUIElement(this, view);
        /// <summary>
        /// The separator is fixed to a backslash and cannot be set here, unlike the library's tree,
        /// whose PathSeparator can be changed.
        /// </summary>
        internal string PathSeparator => "\\";
        /// <summary>
        /// These settings, like BorderStyle, Appearance and Override's ReserveCheckBoxSpace and
        /// NodeAppearance, are only stored and never reach the TreeView. Unlike in the library,
        /// they change nothing that is drawn.
        /// </summary>
        public HideExpansionIndicators HideExpansionIndicators { get; set; }
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get; set; }
        public bool FullRowSelect { get => view.FullRowSelect; set => view.FullRowSelect = value; }
        public bool HideSelection { get => view.HideSelection; set => view.HideSelection = value; }
        public bool ShowLines { get => view.ShowLines; set => view.ShowLines = value; }
        public bool ShowRootLines { get => view.ShowRootLines; set => view.ShowRootLines = value; }
        public ImageList ImageList { get => view.ImageList; set => view.ImageList = value; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public AppearanceBase Appearance { get; set; }

        public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; view.AllowDrop = value; } }

        public event AfterNodeChangedEventHandler AfterCheck;
        public event BeforeNodeChangedEventHandler BeforeExpand;
        public event AfterNodeSelectEventHandler AfterSelect;

        /// <summary>The first root node.</summary>
        public UltraTreeNode TopNode => Nodes.Count > 0 ? Nodes[0] : null;

        public UltraTreeNode ActiveNode
        {
            get => active;
            set
            {
                active = value;
                if (value?.View != null) Sync(() => view.SelectedNode = value.View);
            }
        }

        public void BeginInit() { }
        public void EndInit() => ModelChanged();
        public void BeginUpdate() => view.BeginUpdate();
        public void EndUpdate() => view.EndUpdate();

        internal IEnumerable<UltraTreeNode> AllNodes => Nodes.SelectMany(n => n.SelfAndDescendants());

        public UltraTreeNode GetNodeByKey(string key) => AllNodes.FirstOrDefault(n => n.Key == key);

        public int GetNodeCount(bool includeSubTrees) => includeSubTrees ? AllNodes.Count() : Nodes.Count;

        public UltraTreeNode GetNodeFromPoint(Point point) => view.GetNodeAt(point)?.Tag as UltraTreeNode;

        public UltraTreeNode GetNodeFromPoint(int x, int y) => GetNodeFromPoint(new Point(x, y));

        public void ExpandAll()
        {
            foreach (var n in Nodes) n.ExpandAll();
        }

        public void CollapseAll()
        {
            foreach (var n in Nodes) n.CollapseAll();
        }

        private Infragistics.Shared.ISelectableItem pivot;

        /// <summary>The node that range selection (Shift+click) starts from.</summary>
        public void SetPivotItem(Infragistics.Shared.ISelectableItem item, bool isRangeSelect) => pivot = item;

        /// <summary>Selects the shown nodes from the pivot to the node clicked, and only those.</summary>
        private void SelectRange(UltraTreeNode from, UltraTreeNode to)
        {
            IEnumerable<TreeNode> Shown(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(t => new[] { t }.Concat(t.IsExpanded ? Shown(t.Nodes) : Enumerable.Empty<TreeNode>()));
            var shown = Shown(view.Nodes).ToList();
            int b = shown.IndexOf(to.View), a = shown.Contains(from.View) ? shown.IndexOf(from.View) : b;
            foreach (var other in SelectedNodes.ToList()) Mark(other, false);
            foreach (var t in shown.Skip(Math.Min(a, b)).Take(Math.Abs(a - b) + 1)) Mark((UltraTreeNode)t.Tag, true);
            ActiveNode = to;
            AfterSelect?.Invoke(this, new SelectEventArgs());
        }

        public new void Focus() => view.Focus();

        internal void Sync(Action action)
        {
            syncing++;
            try { action(); }
            finally { syncing--; }
        }

        internal bool OnBeforeExpand(UltraTreeNode node)
        {
            var args = new CancelableNodeEventArgs(node);
            BeforeExpand?.Invoke(this, args);
            if (!args.Cancel && pending) Rebuild();
            return !args.Cancel;
        }

        internal void OnAfterCheck(UltraTreeNode node) => AfterCheck?.Invoke(this, new NodeEventArgs(node));

        internal void SetSelected(UltraTreeNode node, bool selected, bool clearOthers)
        {
            if (clearOthers)
                foreach (var other in SelectedNodes.ToList())
                    if (other != node) Mark(other, false);
            Mark(node, selected);
            if (selected) ActiveNode = node;
            AfterSelect?.Invoke(this, new SelectEventArgs());
        }

        private void Mark(UltraTreeNode node, bool selected)
        {
            SelectedNodes.Set(node, selected);
            if (node.View != null)
            {
                node.View.BackColor = selected ? SystemColors.Highlight : Color.Empty;
                node.View.ForeColor = selected ? SystemColors.HighlightText : Color.Empty;
            }
        }

        internal void NodeRemoved(UltraTreeNode node)
        {
            foreach (var n in node.SelfAndDescendants())
            {
                SelectedNodes.Set(n, false);
                if (active == n) active = null;
            }
            ModelChanged();
        }

        /// <summary>Rebuilds the view from the nodes soon (once per batch of changes).</summary>
        internal void ModelChanged()
        {
            if (pending) return;
            pending = true;
            if (view.IsHandleCreated)
                view.BeginInvoke((Action)(() => { if (pending) Rebuild(); }));
        }

        /// <summary>
        /// Check boxes are turned on for the whole TreeView when the tree or any single node asks
        /// for them. In the library, a node's own NodeStyle gives check boxes to that node only.
        /// CheckBoxTriState also shows only two states here, and a check made in the view only ever
        /// sets Checked or Unchecked, never Indeterminate.
        /// </summary>
        private bool UsesCheckBoxes(IEnumerable<UltraTreeNode> nodes)
            => Override.NodeStyle == NodeStyle.CheckBox || Override.NodeStyle == NodeStyle.CheckBoxTriState
               || nodes.Any(n => n.Override.NodeStyle == NodeStyle.CheckBox || n.Override.NodeStyle == NodeStyle.CheckBoxTriState);

        private void Rebuild()
        {
            pending = false;
            syncing++;
            view.BeginUpdate();
            try
            {
                var all = AllNodes.ToList();
                view.CheckBoxes = UsesCheckBoxes(all);
                view.Nodes.Clear();
                foreach (var n in all) n.View = null;
                AddViews(view.Nodes, Nodes);
                if (active?.View != null) view.SelectedNode = active.View;
            }
            finally
            {
                view.EndUpdate();
                syncing--;
            }
        }

        private void AddViews(TreeNodeCollection target, TreeNodesCollection nodes)
        {
            IEnumerable<UltraTreeNode> ordered = nodes;
            if (Override.Sort == SortType.Ascending || Override.Sort == SortType.AscendingWithFolders)
                ordered = nodes.OrderBy(n => n.Text, StringComparer.CurrentCultureIgnoreCase);
            else if (Override.Sort == SortType.Descending)
                ordered = nodes.OrderByDescending(n => n.Text, StringComparer.CurrentCultureIgnoreCase);
            foreach (var n in ordered.Where(n => n.Visible))
            {
                var tn = new TreeNode(n.Text) { Tag = n, Name = n.Key, Checked = n.CheckedState != CheckState.Unchecked };
                if (n.Selected)
                {
                    tn.BackColor = SystemColors.Highlight;
                    tn.ForeColor = SystemColors.HighlightText;
                }
                n.View = tn;
                target.Add(tn);
                AddViews(tn.Nodes, n.Nodes);
                if (n.Expanded) tn.Expand();
            }
        }
    }
}

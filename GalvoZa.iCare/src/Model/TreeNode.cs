using GalvoZa.iCare.Util;
using Infragistics.Win.UltraWinTree;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GalvoZa.iCare.Model
{
    /// <summary>
    /// Generic tree in which node IDs are full paths joined by the root's path separator. The root
    /// alone has a null ID.
    /// </summary>
    public class TreeNode<T>
    {
        protected string _path;
        protected string _pathSeparator;

        public List<TreeNode<T>> Children
        {
            get;
        } = new List<TreeNode<T>>();

        protected TreeNode(T data, string id, string text)
        {
            Data = data;
            ID = id;
            Text = text;
        }

        public T Data { get; set; }

        /// <summary>
        /// Identifier for this node, unique amongst siblings
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Parent, may be null
        /// </summary>
        public TreeNode<T> Parent { get; set; }
        /// <summary>
        /// The path is computed once and cached, so later changes to Parent or ID are not
        /// reflected.
        /// </summary>
        public string Path => _path ?? (_path = _getPath());

        public string Text { get; set; }

        public static TreeNode<T> CreateRoot(string pathSeparator = ";")
        {
            // The root has a null ID, which ends the walk up in _getPath; only the root's
            // separator is used when joining paths.
            return new TreeNode<T>(default, null, "") { _pathSeparator = pathSeparator };
        }

        public static TreeNode<DataRow> FromDataRowMappedTreeView(TreeView tv, string pathSeparator = ";")
        {
            var root = TreeNode<DataRow>.CreateRoot(pathSeparator);

            foreach (TreeNode node in tv.Nodes)
            {
                // Every tree-view node is taken, whether or not it is scrolled into view.
                root._addChildDirectly(TreeNode<T>._fromTreeViewNode<DataRow>(node, "", pathSeparator));
            }

            return root;
        }

        public static TreeNode<DataRow> FromMappedTable(DataTable dt, TreeColumnNameMap map, string pathSeparator = ";")
        {
            // The map is checked against the table first, then its logical names are turned into
            // the table's column names.
            map.ThrowIfNonCompliant(dt);
            var catColumns = map.CategoryColumns.Select(x => map[x]).ToArray();
            return FromTable(dt, map[map.PK], map[map.DisplayColumn], pathSeparator, categoryColumns: catColumns);
        }

        /// <summary>
        /// Creates a TreeNode from the provided DataTable
        /// </summary>
        /// <param name="dt">DataTable, must contain column idColumn</param>
        /// <param name="idColumn">Id column.  Each each will have this column's value as its ID</param>
        /// <param name="displayColumn">Column to display for that node</param>
        /// <param name="pathSeparator">String to use to split tree IDs</param>
        /// <param name="categoryColumns">First k columns will be treated as categories</param>
        /// <returns></returns>
        public static TreeNode<DataRow> FromTable(DataTable dt, string idColumn, string displayColumn,
                                   string pathSeparator, params string[] categoryColumns)
        {
            // Every category column and the id column must exist, or the build throws before any
            // nodes are made.
            if (!categoryColumns.All(x => dt.Columns.Contains(x)))
            {
                throw new InvalidOperationException(
                    "DataTable does not contain all specified category columns: '" + string.Join("', '", categoryColumns) + "'");
            }

            if (!dt.Columns.Contains(idColumn))
            {
                throw new InvalidOperationException("DataTable does not contain the id column specified: '" + idColumn + "'");
            }

            if (string.IsNullOrEmpty(pathSeparator))
            {
                // An empty separator would join all category values into one string, so ";;" is
                // used instead.
                pathSeparator = ";;";
            }

            // Map of paths to nodes
            var pathToNode = new Dictionary<string, TreeNode<DataRow>>();
            TreeNode<DataRow> root = TreeNode<DataRow>.CreateRoot(pathSeparator);
            foreach (DataRow row in dt.Rows)
            {
                // "Category1;Category2"
                List<string> pathFromCategories = _pathFromCategories(row, categoryColumns);
                // For example, categories "Lab" and "Chem" with ";" give the key "Lab;Chem". Rows
                // with the same key share one parent node.
                string pathKey = String.Join(pathSeparator, pathFromCategories);
                // Check if we already that branch, get the node
                if (!pathToNode.TryGetValue(pathKey, out TreeNode<DataRow> parent))
                {
                    // If we don't already have it, generate all the node links with categories as branch points
                    var builder = new StringBuilder();
                    foreach (string category in pathFromCategories)
                    {
                        var prevPath = builder.ToString();
                        // Each branch node's ID is its full path from the root: "Lab", then
                        // "Lab;Chem", so the same name under different parents makes distinct
                        // nodes.
                        if (builder.Length != 0)
                        {
                            builder.Append(pathSeparator);
                        }

                        builder.Append(category);
                        var path = builder.ToString();
                        // Only branch nodes directly under the previous branch are searched, so a
                        // data row with the same ID is never taken as a branch.
                        var branch = prevPath == "" ? root : parent;
                        parent = branch.Children.FirstOrDefault(x => x.ID == path && x.Data == null);
                        if (parent == null)
                        {
                            parent = branch.AddChild(null, path);
                        }
                    }

                    // We hit a lot of paths that already exist, this speeds up this algorithm notably
                    pathToNode.Add(pathKey, parent);
                }

                // Add the final element: the row
                (parent ?? root).AddChild(row, row[idColumn].ToString(), row[displayColumn].ToString());
            }

            return root;
        }

        public static TreeNode<DataRow> FromTreeViewTable(DataTable dt, string pathSeparator = ";")
        {
            var catCols = new List<string>();

            int catColumn = 1;
            // Collects CATEGORY1, CATEGORY2, ... in order and stops at the first missing number,
            // so a gap ends the list.
            while (dt.Columns.Contains(string.Format("CATEGORY{0}", catColumn)))
            {
                catCols.Add(string.Format("CATEGORY{0}", catColumn++));
            }

            var map = new TreeColumnNameMap("CODE", "DISPLAY_NAME", catCols.ToArray());
            return FromMappedTable(dt, map, pathSeparator);
        }

        public static TreeNode<T> FromUltraTree(UltraTree utr, string pathSeparator)
        {
            // The root always uses ";" as its separator, but child IDs are joined with the
            // pathSeparator argument.
            TreeNode<T> root = CreateRoot(";");
            foreach (UltraTreeNode node in utr.Nodes)
            {
                if (node.Visible)
                {
                    // Start with empty string because the top-level "Root" node is not actually a part of the tree
                    root._addChildDirectly(_fromUltraNode<T>(node, "", pathSeparator));
                }
            }

            return root;
        }

        /// <summary>
        /// Adds a child to this node. The node added will have this node as its parent
        /// </summary>
        /// <param name="data">Data, can be null</param>
        /// <param name="id">Id, must not be null</param>
        /// <param name="text">Text to display</param>
        /// <returns>The added node</returns>
        public TreeNode<T> AddChild(T data, string id, string text = "")
        {
            // A null ID is allowed only for the root, where it marks the end of a path walk, so
            // children must have one.
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            var child = new TreeNode<T>(data, id, text) { Parent = this };
            Children.Add(child);

            return child;
        }

        public virtual TreeNode<T> Clone()
        {
            // The cached path is copied too, so a clone placed under a new parent keeps its
            // original path.
            var ret = new TreeNode<T>(Data, ID, Text) { _pathSeparator = _pathSeparator, _path = _path };
            foreach (var child in Children)
            {
                ret._addChildDirectly(child.Clone());
            }

            return ret;
        }

        public TreeNode<T> Find(string id)
        {
            // Depth-first search that returns the first match in pre-order; on duplicate IDs, the
            // first one found wins.
            if (id == ID)
            {
                return this;
            }

            foreach (var child in Children)
            {
                var result = child.Find(id);
                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>Aliases the terminal nodes into a one-level hierarchy</summary>
        public TreeNode<T> Flatten()
        {
            var terminalNodes = TerminalNodes();
            // The leaf nodes are cloned under a new root that uses the original root's separator.
            // If this node has no children, it is itself the only leaf.
            var ret = CreateRoot(_getRoot()._pathSeparator);
            foreach (var node in terminalNodes)
            {
                ret._addChildDirectly(node.Clone());
            }

            return ret;
        }

        public List<TreeNode<T>> TerminalNodes()
        {
            var ret = new List<TreeNode<T>>();
            _fillTerminalNodes(this, ret);
            return ret;
        }

        protected static List<string> _pathFromCategories(DataRow dr, string[] categoryColumns)
        {
            var path = new List<string>(categoryColumns.Length);
            foreach (string category in categoryColumns)
            {
                path.Add(dr[category].ToString());
            }

            return path;
        }

        /// <summary>
        /// Adds a child and sets this node as its parent, but does not create a "copy" or clone.
        /// This is useful in cases where we will discard the old trees
        /// </summary>
        protected void _addChildDirectly(TreeNode<T> child)
        {
            Children.Add(child);
            child.Parent = this;
        }

        /// <summary>
        /// Gets the path by walking up to the root
        /// </summary>
        protected string _getPath()
        {
            Stack<string> stack = new Stack<string>(5);
            // Walks up until it reaches a node with a null ID, normally the root. A parentless
            // node with an ID would throw when the walk goes past it.
            var separator = _getRoot()._pathSeparator;
            for (var walker = this; walker.ID != null; walker = walker.Parent)
            {
                // An ancestor ID already held at the start of the last pushed ID is not repeated.
                if (stack.Count == 0 || !stack.Peek().StartsWith(walker.ID + separator, StringComparison.Ordinal))
                {
                    stack.Push(walker.ID);
                }
            }

            return string.Join(separator, stack);
        }

        protected TreeNode<T> _getRoot()
        {
            TreeNode<T> walker = this;
            while (walker.Parent != null)
            {
                walker = walker.Parent;
            }

            return walker;
        }

        #region Interoperability

        private static TreeNode<T0> _fromTreeViewNode<T0>(TreeNode tn, string pathPrefix, string pathSeparator)
        {
            // By default the ID is the parent's ID plus this node's text. A node tagged with a
            // DataRow uses its primary key value instead.
            string id = string.IsNullOrEmpty(pathPrefix) ? tn.Text : pathPrefix + pathSeparator + tn.Text;
            if (tn.Tag != null)
            {
                if (tn.Tag is DataRow datarow)
                {
                    DataTable dt = datarow.Table;
                    int cols = dt.PrimaryKey?.Length ?? 0;
                    if (cols == 0)
                    {
                        throw new InvalidOperationException("Cannot convert to node structure: DataTable does not have a primary key defined");
                    }

                    id = datarow[dt.PrimaryKey[0].ColumnName].ToString();
                }
            }

            // The tag is cast to T0, so a tag of a different type throws here.
            var converted = new TreeNode<T0>((T0) tn.Tag, id, tn.Text);
            foreach (TreeNode child in tn.Nodes)
            {
                converted._addChildDirectly(TreeNode<T>._fromTreeViewNode<T0>(child, id, pathSeparator));
            }

            return converted;
        }

        private static TreeNode<T0> _fromUltraNode<T0>(UltraTreeNode utn, string pathPrefix, string pathSeparator)
        {
            // A node whose DataKey is a DataRow takes the UltraTree node's Key as its ID; the
            // table must still have a primary key or this throws.
            string id = string.IsNullOrEmpty(pathPrefix) ? utn.Text : pathPrefix + pathSeparator + utn.Text;
            if (utn.DataKey != null)
            {
                if (utn.DataKey is DataRow datarow)
                {
                    DataTable dt = datarow.Table;
                    int cols = dt.PrimaryKey?.Length ?? 0;
                    if (cols == 0)
                    {
                        throw new InvalidOperationException("Cannot convert to node structure: DataTable does not have a primary key defined");
                    }

                    id = utn.Key;
                }
            }

            var converted = new TreeNode<T0>((T0)utn.DataKey, id, utn.Text);
            foreach (UltraTreeNode child in utn.Nodes)
            {
                if (child.Visible)
                {
                    converted._addChildDirectly(TreeNode<T>._fromUltraNode<T0>(child, id, pathSeparator));
                }
            }

            return converted;
        }

        private void _fillTerminalNodes(TreeNode<T> node, List<TreeNode<T>> terminalNodes)
        {
            // A node with no children counts as terminal, including an empty branch or a childless
            // root.
            if (node.Children.Count == 0)
            {
                terminalNodes.Add(node);
                return;
            }

            foreach (var child in node.Children)
            {
                _fillTerminalNodes(child, terminalNodes);
            }
        }

        #endregion
    }
}

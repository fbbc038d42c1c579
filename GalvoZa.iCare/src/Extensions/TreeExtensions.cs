using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using GalvoZa.iCare.Model;
using GalvoZa.iCare.PanelDef;

namespace GalvoZa.iCare.Extensions
{
	/// <summary>
	/// Extension methods of TreeNode objects and other generically-built tree structures
	/// </summary>
	public static class TreeExtensions
	{
		/// <summary>
		/// The non-breaking space marks where the count suffix begins, so the count can be stripped
		/// and rewritten without touching ordinary spaces in the label.
		/// </summary>
		private const char NBSP = '\xA0';		// Non-breaking space

		/// <summary>
		/// Changes the Node.Text property appending the node's Nodes.Count below a space, in parentheses, if the node has any child nodes.
		/// </summary>
		/// <param name="me"></param>
		public static void AppendChildCountToText <T> (this TreeNode<T> me)
		{
			me.Text = _appendChildCount(me.Text, me.Children.Count);
		}

		/// <summary>
		/// Changes the Node.Text property appending the node's Nodes.Count below a space, in parentheses, if the node has any child nodes.
		/// </summary>
		/// <param name="me"></param>
		public static void AppendChildCountToText (this System.Windows.Forms.TreeNode me)
		{
			me.Text = _appendChildCount(me.Text, me.Nodes.Count);
		}

		/// <summary>
		/// Applies the values provided in an <code>iCare.Model.TreeNode DataRow</code> structure to the target tree
		/// </summary>
		/// <param name="me">[Extension Target] The DataRow sourced tree as returned by TreesFromTables</param>
		/// <param name="target">The target tree into which the DataRow tree data should be applied as child nodes.
		/// Note this method clears the contents of the <code>target</code> before applying new nodes.</param>
		public static void ApplyTo ( this TreeNode<DataRow> me, UltraTree target )
		{
			// This overload always clears first; unlike the TreeView overload, it has no option to
			// keep existing nodes.
			target.Nodes.Clear ();
			_applyToInternal ( me, target );
		}

		/// <summary>
		/// Applies the values provided in an <code>iCare.Model.TreeNode DataRow</code> structure to the target tree
		/// </summary>
		/// <param name="me">[Extension Target] The DataRow sourced tree as returned by TreesFromTables</param>
		/// <param name="target">The target tree into which the DataRow tree data should be applied as child nodes.
		/// Note this method clears the contents of the <code>target</code> before applying new nodes.</param>
		/// <param name="replaceContents">[Optional] Set False to retain existing nodes within the <code>target</code> control.</param>
		/// <param name="labelWithChildCount">[Optional] Set False if no child counts should be included after Hierarchical grouping nodes</param>
		public static void ApplyTo ( this TreeNode<DataRow> me, System.Windows.Forms.TreeView target, bool replaceContents = true, bool labelWithChildCount = true)
		{
			if ( replaceContents )
				target.Nodes.Clear ();
			_applyToInternal ( me, target, labelWithChildCount);
		}

		/// <summary>
		/// Adds a node to the UltraTree for each measure row whose code matches a stored filter value
		/// </summary>
		/// <param name="utrSource">The tree into which matching nodes are added</param>		
		/// <param name="dtMsrList">The DataTable that contains all the data that needs to be added into the nodes</param>
		/// <param name="pnlFilter">Filter that represents the keys added so far</param>
		public static void BuildFrom ( this UltraTree utrSource, System.Data.DataTable dtMsrList, PnlFilter pnlFilter)
		{
			foreach ( DataRowView rowView in dtMsrList.DefaultView )
			{
				DataRow dr = rowView.Row;
				string category1Str = dr.Str ( "CATEGORY1", "");
				string category2Str = dr.Str ( "CATEGORY2", "" );
				string category3Str = dr.Str ( "CATEGORY3", "" );
				string displayNameStr = dr.Str ( "DISPLAY_NAME", "" );
				string patternStr = dr.Str ( "CODE", "" );

				//creating a unique key for the node to hold the attributes as well as if the node is a leaf one.
				string keyStr = category1Str;
				if ( category2Str != string.Empty )
				{
					keyStr = keyStr + ";" + category2Str;
					if ( category3Str != string.Empty )
					{
						keyStr = keyStr + ";" + category3Str;
					}
				}
				keyStr = keyStr + ";" + patternStr;

				// The key is written back into the row even when no node is added for it, so every
				// row in the view gets a key.
				if ( dr.Table.Columns.Contains ( "KEY" ) )
					dr["KEY"] = keyStr;
				
				// Codes double as node keys; a code that is already present is skipped, because
				// UltraTree rejects duplicate keys.
				if ( utrSource.Nodes.Exists ( patternStr ) ) continue;
				for ( int fcount = 0; fcount < pnlFilter.FilterValues.Count; fcount++ )
				{
					//Checking if the pattern against the filter previously stored, so consider only the equal part.
					if ( pnlFilter.FilterValues[fcount].Split ( '\x19' )[0].ToString () == patternStr )
					{
						// The loop stops after the first match, so each key is added only once.
						UltraTreeNode node = utrSource.Nodes.Add ( patternStr, displayNameStr );
						node.Visible = true;
						node.DataKey = dr;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Recursive operation executing a DataTable import of extracted rows for every row contained in each node, and all children within an <code>iCare.Model.TreeNode<DataRow></code>
		/// </summary>
		/// <param name="me">(Iterator) The node currently being inspected for a containing DataRow</param>
		/// <param name="target">The DataTable in which nodes should be exported through import operation</param>
		public static void ExportRowsTo(this TreeNode<DataRow> me, DataTable target)
		{
			if (me.Data != null)
				target.ImportRow(me.Data);			
			foreach (TreeNode<DataRow> child in me.Children)
				ExportRowsTo(child, target);
		}

		/// <summary>
		/// Creates and returns a network of tree node structures, cloning the current instance, accommodating against the provided list of IDs
		/// where upon any array-less parent nodes which do not have an ID match, they will be clipped from the output tree.
		/// </summary>
		/// <param name="me">[Extension Target] TreeNode upon which this method shall operate.</param>
		/// <param name="ids">DataTable's primary key values to pare back TreeNode repository containing</param>
		/// <param name="colPK">Column name for DataTable's primary key column</param>
		/// <returns></returns>
		public static TreeNode<DataRow> FilterTo ( this TreeNode<DataRow> me, IEnumerable<string> ids, string colPK )
		{
			// Pruning is done on the clone so the caller's tree is left unchanged.
			var temp = me.Clone();
			_pruneUnmatched ( temp, ids, colPK );
			return temp;
		}

		/// <summary>
		/// Builds an array of strings containing the full path of the selected node
		/// </summary>
		/// <param name="me">[Extension Target] Instance upon which this method operates</param>
		/// <returns>Collection of node titles for all node instances starting from the root parent node</returns>
		public static string[] GetNodePath(this TreeNode me)
		{
			var path = new List<string> ();
			// The path is collected from the leaf upward and then reversed, e.g. Root>A>B gives
			// ["Root","A","B"].
			for ( var node = me; node != null; node = node.Parent)   
				path.Add ( node.Text );
			path.Reverse();
			return path.ToArray();
		}

		/// <summary>
		/// Locates the row within the provided DataTable whose primary key matches the last segment of this node's ID.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="me">(Extension) TreeNode instance upon which this method operates</param>
		/// <param name="dt">DataTable containing rows from which matches should be sought</param>
		/// <returns>The found row, if any can be located; NULL otherwise.</returns>
		public static DataRow LocateMatchedRow<T> ( this TreeNode<T> me, System.Data.DataTable dt )
		{
			var index = me.ID;
			// IDs follow the "a;b;code" form; only the segment after the last ';' is used as the
			// key, e.g. "Lab;Chem;42" gives "42".
			if ( string.IsNullOrWhiteSpace ( index ) ) return null;
			var last = index.LastIndexOf ( ';' );
			if ( last != -1 )
				index = index.Substring ( last + 1 );
			// Rows.Find needs the table to have a primary key, otherwise it throws.
			return dt.Rows.Find ( index );
		}

		/// <summary>
		/// Reassociates nodes, particularly those which have found their way into a persistent memory store such as a static variable,
		/// such that the instances and associated data within those instances no longer refer to the prior source <code>DataTable</code>
		/// </summary>
		/// <param name="me">(Extension) Instance operated upon; also the root node for operation.</param>
		/// <param name="newRowSource">Table containing rows which should be pivoted into association with the existing node data column</param>

		public static void ReassociateRows(this TreeNode<DataRow> me, System.Data.DataTable newRowSource)
		{
			foreach (var childNode in me
				// Only those data providing child nodes are relevant!
				.TerminalNodes()
				.Where(x => x.Data != null))
			{
				// Nodes with no match keep their old row, so they can still point into the prior
				// table.
				var newReference = childNode.LocateMatchedRow(newRowSource);
				if (newReference != null)
					childNode.Data = newReference;
			}
		}

		/// <summary>
		/// Processes in incoming string size, removing non-breaking space characters and information beyond the first one, concatenating the
		/// target `childCount` value
		/// </summary>
		/// <param name="text">Text changed when non-zero <code>childCount</code></param>
		/// <param name="childCount">Numeric value of child nodes owned by parent with respect to <code>parent</code></param>
		/// <returns></returns>
		private static string _appendChildCount ( string text, int childCount )
		{
			// Any earlier " (n)" suffix is cut at the NBSP, so calling this again replaces the
			// count instead of stacking counts.
			int index = text.IndexOf ( NBSP );
			if ( index != -1 )
				text = text.Substring ( 0, index );
			// With zero children the suffix is only removed, leaving the bare text.
			if ( childCount != 0 )
				text = $"{text}{NBSP}({childCount})";
			return text;
		}

		private static System.Windows.Forms.TreeNode _applyDataBearingNode<T> ( TreeNode<T> source, TreeNodeCollection nodes, bool labelWithChildCount )
		{
			var title = string.IsNullOrEmpty(source.Text) ? source.ID : source.Text;
			// An existing node with the same ID is reused, so applying a tree again merges into it
			// instead of duplicating.
			var result = nodes.Find ( source.ID, false ).FirstOrDefault() ?? nodes.Add ( source.ID, title );
			result.Tag = source.Data;
			foreach ( var child in source.Children )
				_applyNode ( child, result, labelWithChildCount );
			// The count is appended after the children are added so it reflects them.
			if ( labelWithChildCount )
				result.AppendChildCountToText ();
			return result;
		}

		private static System.Windows.Forms.TreeNode _applyHierarchicalNode<T> ( TreeNode<T> source, TreeNodeCollection nodes, bool labelWithChildCount )
		{
			// Expected to have at least child node...
			if ( source.Children.Count == 0 )
				return null;

			// A grouping node found by ID is reused; a new one is only attached after its children
			// are built.
			var key = source.ID ?? source.Text;
			var result = string.IsNullOrEmpty ( key ) ? null : nodes.Find ( key, false ).FirstOrDefault();
			if ( result == null )
			{
				result = new System.Windows.Forms.TreeNode ( source.Text );
				result.Name = source.ID ?? source.Text;
				result.Tag = source.ID ?? source.Text;
			}
			foreach ( var child in source.Children )
				_applyNode ( child, result.Nodes, labelWithChildCount );
			if ( labelWithChildCount )
				result.AppendChildCountToText ();

			var parent = source.Parent;
			System.Windows.Forms.TreeNode[] siblings;
			// A node with no TreeView is not attached yet. It goes under the first node that
			// matches the parent's ID, searched through the whole subtree, or else into the given
			// collection.
			if ( result.TreeView == null )
			{
				if ( parent == null || string.IsNullOrEmpty ( parent.ID ?? parent.Text ) || ( siblings = nodes.Find ( parent.ID ?? parent.Text, true ) ).Length == 0 )
					nodes.Add ( result );
				else
					siblings[0].Nodes.Add ( result );
			}
			return result;
		}

		private static UltraTreeNode _applyNode ( TreeNode<DataRow> source, UltraTree target ) => _applyNode ( source, target.Nodes );
		private static UltraTreeNode _applyNode ( TreeNode<DataRow> source, UltraTreeNode target ) => _applyNode ( source, target.Nodes );
		private static UltraTreeNode _applyNode ( TreeNode<DataRow> source, TreeNodesCollection nodes )
		{
			var title = string.IsNullOrEmpty ( source.Text ) ? source.ID : source.Text;
			// UltraTree throws on duplicate keys, so IDs must be unique across the whole target
			// tree.
			var result = nodes.Add ( source.ID, title );
			result.DataKey = source.Data;

			foreach ( var child in source.Children )
				_applyNode ( child, result );
			return result;
		}
		
		private static System.Windows.Forms.TreeNode _applyNode<T> ( TreeNode<T> source, System.Windows.Forms.TreeView target, bool labelWithChildCount )
			=> _applyNode ( source, target.Nodes, labelWithChildCount );

		private static System.Windows.Forms.TreeNode _applyNode<T> ( TreeNode<T> source, System.Windows.Forms.TreeNode target, bool labelWithChildCount )
			=> _applyNode ( source, target.Nodes, labelWithChildCount );

		private static System.Windows.Forms.TreeNode _applyNode<T> ( TreeNode<T> source, System.Windows.Forms.TreeNodeCollection nodes, bool labelWithChildCount)
		{
			// Data-bearing nodes
			if ( source.Data != null ) return _applyDataBearingNode ( source, nodes, labelWithChildCount );
			
			// Hierarchical nodes
			else return _applyHierarchicalNode ( source, nodes, labelWithChildCount );
		}

		private static void _applyToInternal ( TreeNode<DataRow> me, TreeView target, bool labelWithChildCount ) => _applyNode ( me, target, labelWithChildCount );

		private static void _applyToInternal ( TreeNode<DataRow> me, UltraTree target )
		{
			// There's an ID, so the node is applied with its children...
			if ( me.ID != null )
			{
				// The first node with an ID is applied with its whole subtree; nodes without an ID
				// are only containers whose children are promoted.
				_applyNode ( me, target );
				return;
			}

			// Recursively progress iteration...
			foreach ( var child in me.Children )
				_applyToInternal ( child, target );
		}

		/// <summary>
		/// Accumulates primary key values for each "membership node" within the parent node, or "pivot class"
		/// </summary>
		/// <param name="node">Iteration target; assumes instance is recursively invoked via <code>_assignIds</code></param>
		/// <param name="idColumn">Name of the DataRow primary key column</param>
		/// <param name="ids">Collection of values -- nodes will be appended as matching DataRow cells are located in DataKey values</param>
		private static void _assignIds ( UltraTreeNode node, string idColumn, List<string> ids )
		{
			if ( node.DataKey != null && node.DataKey is DataRow dataRow )
				ids.Add ( dataRow[idColumn].ToString () );
			foreach ( var child in node.Nodes )
				_assignIds ( child, idColumn, ids );
		}

		/// <summary>
		/// Recursively inspects the child nodes of this node; data-bearing children whose primary key value is not among
		/// <code>ids</code> are removed, as are grouping children left without any children of their own.
		/// </summary>
		/// <param name="node">Current node; on initial invocation, this is the root node of the tree to prune.</param>
		/// <param name="ids">Primary key values of the rows to retain</param>
		/// <param name="colPK">Column name instance for the Primary Key column of the DataRow</param>
		private static void _pruneUnmatched(TreeNode<DataRow> node, IEnumerable<string> ids, string colPK)
		{
			var removeMe = new List<TreeNode<DataRow>>();

			foreach (var child in node.Children)
			{
				if (child.Data != null)
				{
					string value = child.Data[colPK].ToString();
					// The ids are searched linearly for each child; passing a HashSet makes
					// Contains a set lookup.
					if (ids.Contains(value)) continue;
					removeMe.Add(child);
					continue;
				}

				// Grouping nodes are pruned first, so one left empty after pruning is removed too.
				_pruneUnmatched(child, ids, colPK);
				if (child.Children.Count == 0)
					removeMe.Add(child);
			}
			// Removal is deferred because changing Children while enumerating it would throw.
			foreach (var remove in removeMe) node.Children.Remove(remove);
		}

	}
}

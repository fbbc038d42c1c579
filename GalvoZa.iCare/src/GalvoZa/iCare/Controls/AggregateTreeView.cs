using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using GalvoZa.iCare.Data.TableCache;
using GalvoZa.iCare.Extensions;
using GalvoZa.iCare.Model;
using GalvoZa.iCare.PanelDef;
using GalvoZa.iCare.Util;

namespace GalvoZa.iCare.Controls
{
    /// <summary>
    /// Shows several list filters of a panel definition in one tree: a top node per lookup table
    /// that has entries chosen (Tag = filter name, the table's GroupUID) with the entries below it
    /// (Tag = key value). The selections are also kept in the table cache under each table's
    /// SelectedTableName.
    /// </summary>
    public class AggregateTreeView : TreeView
    {
        private IWin32Window _dialogParent;
        private ITableCache _tc;

        /// <summary>
        /// Raised after EditList changed a group.
        /// </summary>
        public event Action ListEditCompleted;

        /// <summary>
        /// Asked per table before editing: true edits in the order of the table, not its SORTORD
        /// column.
        /// </summary>
        public event Func<TableInfo, bool> PollShouldSuppressSortOrder;

        /// <summary>
        /// Asked per table before editing: true hides the "inactive" note of the editor.
        /// </summary>
        public event Func<TableInfo, bool> PollShouldHideInactiveLabel;

        public bool LabelWithChildCount { get; set; } = true;

        public void Initialize(IWin32Window dialogParent, Control owner, ITableCache tc, List<TableInfo> tableInfos)
        {
            _dialogParent = dialogParent ?? owner;
            _tc = tc;
            Nodes.Clear();
        }

        /// <summary>
        /// Fills the group of a saved filter with the table rows whose key is among its values.
        /// </summary>
        public void InitializeGroup(PnlFilter filter, TableInfo ti, string groupName)
        {
            DataTablePair dtp = DataHelper.LoadDTAndSelected(_tc, ti.TableName, returnCopy: false, selectedTableName: ti.SelectedTableName);
            foreach (DataRow dr in dtp.Data.Rows)
            {
                if (filter.FilterValues.Contains(dr.Str(ti.ColumnKey, "")))
                {
                    dtp.Selected.ImportRow(dr);
                }
            }
            _tc.Add(dtp.Selected);
            TreeNode group = _groupNode(ti);
            group.Text = groupName ?? ti.EditorGroupName;
            _fillGroup(group, ti, dtp.Selected);
        }

        /// <summary>
        /// Lets the user pick the entries of one group. Returns true when the user confirmed.
        /// </summary>
        public bool EditList(TableInfo ti, string title)
        {
            DataTablePair dtp = DataHelper.LoadDTAndSelected(_tc, ti.TableName, returnCopy: true, clearSelection: false, selectedTableName: ti.SelectedTableName);
            DataTable lt = dtp.Data;
            DataTable st = dtp.Selected;
            string[] selectedArray = st.Rows.Cast<DataRow>().Select(r => r.Str(ti.ColumnKey, "")).ToArray();

            ColumnNameMap map = new ColumnNameMap { { ti.ColumnDisplay, "Column1" }, { ti.ColumnKey, "IEN" } };
            map.Map(lt);
            bool useSortOrder = lt.Columns.Contains("SORTORD") && !(PollShouldSuppressSortOrder?.Invoke(ti) ?? false);
            using (DValAddRemove avr = new DValAddRemove(lt, selectedArray, useSortOrder))
            {
                if (!string.IsNullOrEmpty(title))
                {
                    avr.Text = title;
                }
                if (PollShouldHideInactiveLabel?.Invoke(ti) ?? false)
                {
                    avr.HideInactiveLabel();
                }
                if (avr.ShowDialog(_dialogParent) != DialogResult.OK)
                {
                    return false;
                }
                map.Unmap(lt);
                st.Rows.Clear();
                foreach (string key in avr.SelectedArray)
                {
                    DataRow dr = lt.Rows.Cast<DataRow>().FirstOrDefault(r => r.Str(ti.ColumnKey, "") == key);
                    if (dr != null)
                    {
                        st.ImportRow(dr);
                    }
                }
            }
            _tc.Add(st);
            _fillGroup(_groupNode(ti), ti, st);
            ListEditCompleted?.Invoke();
            return true;
        }

        /// <summary>
        /// Writes one filter per group that has entries: the group's filter name with the keys.
        /// </summary>
        public void Export(PnlFilters filters)
        {
            foreach (TreeNode group in Nodes)
            {
                if (group.Nodes.Count == 0)
                {
                    continue;
                }
                filters.Add(new PnlFilter(group.Tag.ToString(),
                    group.Nodes.Cast<TreeNode>().Select(n => n.Tag.ToString()).ToArray()));
            }
        }

        private TreeNode _groupNode(TableInfo ti)
        {
            TreeNode group = Nodes.Cast<TreeNode>().FirstOrDefault(n => (string)n.Tag == ti.GroupUID);
            if (group == null)
            {
                group = new TreeNode(ti.EditorGroupName) { Name = ti.GroupUID, Tag = ti.GroupUID };
                Nodes.Add(group);
            }
            return group;
        }

        private void _fillGroup(TreeNode group, TableInfo ti, DataTable selected)
        {
            if (selected.Rows.Count == 0)
            {
                Nodes.Remove(group);
                return;
            }
            BeginUpdate();
            group.Nodes.Clear();
            foreach (DataRow dr in selected.Rows)
            {
                group.Nodes.Add(new TreeNode(dr.Str(ti.ColumnDisplay, "")) { Tag = dr.Str(ti.ColumnKey, "") });
            }
            if (LabelWithChildCount)
            {
                group.AppendChildCountToText();
            }
            group.Expand();
            EndUpdate();
        }
    }
}

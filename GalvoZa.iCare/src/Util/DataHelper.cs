using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Infragistics.Shared;
using GalvoZa.iCare.Data.TableCache;
using GalvoZa.iCare.Extensions;
using GalvoZa.iCare.Model;
using Infragistics.Win.UltraWinTree;

namespace GalvoZa.iCare.Util
{
    public class DataTablePair
    {
        public DataTablePair(DataTable data, DataTable selected)
        { this.Data = data; this.Selected = selected; }

        public DataTable Data { get; }
        public DataTable Selected { get; }

        /// <summary>
        /// A row is imported once for each matching column, so a row that matches several columns
        /// is added more than once.
        /// </summary>
        public void ImportSelections(PanelDef.PnlFilter filter, params string[] matchColumnNames) {
            foreach (DataRow dr in Data.Rows) {
                foreach (string matchColName in matchColumnNames) {
                    string value = dr.Str(matchColName);
                    if (!string.IsNullOrEmpty(value) && filter.FilterValues.Contains(value))
                        Selected.ImportRow(dr);
                }
            }
        }

        public void SaveTablesTo(ITableCache tc) {
            tc.Add(Data);
            tc.Add(Selected);
        }
    }

    public class TreeColumnNameMap : ColumnNameMap
    {
        /// <summary>
        /// Fixes the column names the tree dialog expects: CODE, DISPLAY_NAME and CATEGORY1..n in
        /// the order given.
        /// </summary>
        public TreeColumnNameMap(string pk, string displayColumn, params string[] categoryColumns) : base() {
            PK = pk;
            DisplayColumn = displayColumn;
            CategoryColumns = categoryColumns;

            this[PK] = "CODE";
            this[DisplayColumn] = "DISPLAY_NAME";
            int colIndex = 1;
            foreach (string colName in CategoryColumns)
                this[colName] = $"CATEGORY{colIndex++}";
        }

        public string PK { get; }
        public string DisplayColumn { get; }
        public string[] CategoryColumns { get; }

        /// <summary>
        /// Must be called on an already mapped table, because it checks for the mapped names.
        /// </summary>
        public void ThrowIfNonCompliant(DataTable dt) {
            if (!dt.Columns.Contains(this[PK]))
                throw new InvalidOperationException($"DataTable does not contain PK column '{this[PK]}'");
            if (!dt.Columns.Contains(this[DisplayColumn]))
                throw new InvalidOperationException($"DataTable does not contain Display Name column '{this[DisplayColumn]}'");
            foreach (string colName in CategoryColumns) {
                if (!dt.Columns.Contains(this[colName]))
                    throw new InvalidOperationException($"DataTable does not contain Category column '{this[colName]}'");
            }
        }
    }

    //
    //  DataHelper contains the following (oft-used) methods:
    //
    //      EditList
    //      EditTree
    //      LoadDT
    //      LoadDTAndSelected
    //      LoadFromTable
    //      SetSelected
    //      LoadTablesToCache
    //
    public static class DataHelper {
        /// <summary>
        /// Set up a panel "add/remove" grid for a list box type setup (e.g., cprs entity filter, or rpms file)
        /// </summary>
        /// <param name="parent">form to logically parent the panel inside</param>
        /// <param name="tableName">name to apply to DataTables (will be used to confirm previously-loaded copies)</param>
        /// <param name="source">ListBox containing selected list (as DataSource)</param>
        /// <param name="displayMember">which column from DataSource to display in ListBox</param>
        /// <param name="valueMember">which column from DataSource to use as value in ListBox</param>
        public static bool EditList(IWin32Window parent, ITableCache tc, string tableName, ListBox source,
            string displayMember = "Column1", string valueMember = "IEN",
            bool editCopy = true, bool useSORTORDColumn = true)
        {
            // Explicit nulls are reset too, because the default values only apply when an argument
            // is left out.
            if (displayMember == null)
                displayMember = "Column1";
            if (valueMember == null)
                valueMember = "IEN";

            DataTablePair dtp = LoadDTAndSelected(tc, tableName, returnCopy: editCopy, clearSelection: false);

            DataTable lt = dtp.Data;
            DataTable st = dtp.Selected;

            // add/remove panel grids should be setup to use IEN/Column1
            string[] selectedArray = source.Items.Cast<DataRowView >().Select(x => x[valueMember].ToString()).ToArray();

            ColumnNameMap map;
            map = new ColumnNameMap
                      {
                          {displayMember, "Column1"},
                          {valueMember, "IEN"}
                      };

            map.Map(lt);
            map.Map(st);

            using (DValAddRemove avr = (useSORTORDColumn && lt.Columns.Contains("SORTORD"))
                ? new DValAddRemove(lt, selectedArray, blnSortOrd: true)
                : new DValAddRemove(lt, selectedArray)) {
                if (avr.ShowDialog(parent) != DialogResult.OK) {
                    map.Unmap(lt);
                    map.Unmap(st);
                    return false;
                }

                // Names are restored before the selection is rebuilt and cached, so the cache and
                // the ListBox bindings see the original columns.
                map.Unmap(lt);
                map.Unmap(st);
                st.Rows.Clear();
                foreach (string s in avr.SelectedArray) {
                    // Find needs a primary key on lt; ids that are no longer in the list are
                    // dropped.
                    var f = lt.Rows.Find(s);
                    if (f != null)
                        st.ImportRow(lt.Rows.Find(s));
                }
                tc.Add(st);
                GalvoZa.iCare.PanelDef.ValueListBinding.Bind(source, st.DefaultView);
                source.DisplayMember = displayMember;
                source.ValueMember = valueMember;

                return true;
            }
        }

        public static bool EditTree(IWin32Window parent, ITableCache tc, string tableName, string displayName,
            UltraTree tree, TreeColumnNameMap map = null, bool flatten = true) {

            DataTablePair dtp = LoadDTAndSelected(tc, tableName, clearSelection: false, columnNameMap: map);
            DataTable lt = dtp.Data;
            DataTable st = dtp.Selected;

            using (DValTreeAddRemoveNew avr = new DValTreeAddRemoveNew(displayName, lt, tree)) {
                if (avr.ShowDialog(parent) != DialogResult.OK)
                    return false;

                tree.Nodes.Clear();

                // The cached Selected table is taken again, not dtp.Selected, which may be a copy,
                // so the export goes straight into the cache.
                st = tc["Selected" + tableName];
                st.Clear();

                // With an empty selection the tree and the cached selection both stay empty.
                if (avr.SelectedTreeNode.Nodes.Count > 0) {
                    var dvTree = TreeNode<DataRow>.FromUltraTree(avr.SelectedTreeNode, ";");
                    if (flatten)
                        dvTree = dvTree.Flatten();
                    dvTree.ReassociateRows(lt);
                    dvTree.ApplyTo(tree);
                    dvTree.ExportRowsTo(st);
                }

                tree.ExpandAll();

                return true;
            }
        }

        /// <summary>
        /// Load a DataTable for the named table (if copy == true, DataTable is copy)
        /// </summary>
        /// <param name="tableName">Name of table to load</param>
        /// <param name="noCache">true == bypass cache and load new copy</param>
        public static DataTable LoadDT(string tableName, bool noCache = false, bool copy = true) {
            DataTable dt = iCareUtilities.RPMSGetGlobalTable(tableName, noCache);
            return copy ? dt.Copy() : dt;
        }

        /// <summary>
        /// noCache forces a reload and replaces the cached table; when copy is true a copy is
        /// cached and a separate copy is returned.
        /// </summary>
        public static DataTable LoadDT(ITableCache tc, string tableName, bool noCache = false, bool copy = true) {
            DataTable dt = tc[tableName];
            if (!noCache && dt != null)
                return copy ? dt.Copy() : dt;
            dt = iCareUtilities.RPMSGetGlobalTable(tableName, noCache);
            dt = copy ? dt.Copy() : dt;
            tc.Add(dt);
            return copy ? dt.Copy() : dt;
        }


        /// <summary>
        /// Load DT and Selected DT structures
        /// </summary>
        /// <param name="tableName">main DT Name</param>
        /// <param name="noCache">true == get new copy</param>
        /// <param name="returnCopy">true == return copy of table stored in table cache</param>
        /// <param name="selectedTableName">Name of selected DT (or $"Selected{tableName}" if null)</param>
        public static DataTablePair LoadDTAndSelected(ITableCache tc, string tableName, bool noCache = false, bool returnCopy = true, bool clearSelection = true,
            ColumnNameMap columnNameMap = null, string selectedTableName = null) {

            // tableName must stay fixed across calls, because the derived name is the cache key
            // that links the two tables.
            string selName = selectedTableName ?? "Selected" + tableName;
            DataTable lt = LoadDT(tc, tableName, noCache, returnCopy);
            columnNameMap?.Map(lt);
            DataTable st = tc[selName];
            // once out of cache, copy is never used, so don't have to worry about remapping columns of dt in cache
            if (st == null) {
                // A new selection table is cloned from the mapped list, so its columns carry
                // mapped names and it is cached with those names.
                st = lt.Clone();
                st.TableName = selName;
                tc.Add(st);
            } else if (returnCopy)
                st = st.Copy();
            columnNameMap?.Map(st);
            if (clearSelection)
                st.Clear();

            return new DataTablePair(lt, st);
        }

        public static void LoadFromTable(ITableCache tc, ComboBox cbo, string tableName, string displayMember = "Column1",
            string valueMember = "IEN")
        {
            if (cbo == null || string.IsNullOrEmpty(tableName))
                return;

            displayMember = displayMember ?? "Column1";
            valueMember = valueMember ?? "IEN";

            // Unlike LoadDT, this binds the cached table itself, so edits made through the combo
            // change the cache.
            if (!tc.Contains(tableName))
                tc.Add(iCareUtilities.RPMSGetGlobalTable(tableName, false).Copy());

            DataTable dt = tc[tableName];

            cbo.DataSource = dt.DefaultView;
            cbo.DisplayMember = displayMember;
            cbo.ValueMember = valueMember;
        }

        public static void LoadTablesToCache(ITableCache tableCache, IEnumerable<TableInfo> tableInfos)
        {
            foreach (TableInfo tableInfo in tableInfos)
                LoadDTAndSelected(tableCache, tableInfo.TableName, returnCopy: false, selectedTableName: tableInfo.SelectedTableName);
        }

        public static void SetSelected(ComboBox cbo, string displayValue)
        {
            // null clears the selection; a value that matches nothing leaves the current selection
            // unchanged.
            if (displayValue == null)
            {
                cbo.SelectedIndex = -1;
                return;
            }

            var colName = cbo.DisplayMember;
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                var row = ((DataRowView)cbo.Items[i]).Row;
                var value = row.Str(colName, "");
                if (value == displayValue)
                {
                    cbo.SelectedIndex = i;
                    break;
                }
            }
        }
    }
}

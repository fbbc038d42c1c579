using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace GalvoZa.iCare
{
    /// <summary>
    /// The grid, status bar, tool bar and tree helpers the forms share.
    /// </summary>
    public static partial class iCareUtilities
    {
        #region Grid cells

        public static int UGCToInt(this UltraGridRow row, string columnName)
        {
            return ToInt(UGCToStr(row, columnName));
        }

        public static decimal UGCToDec(this UltraGridRow row, string columnName)
        {
            return ToDec(UGCToStr(row, columnName));
        }

        /// <summary>
        /// The cell's date; DateTime.MinValue when it is empty or not a date.
        /// </summary>
        public static DateTime UGCToDT(this UltraGridRow row, string columnName)
        {
            if (row != null && row.Band.Columns.Exists(columnName))
            {
                object value = row.GetCellValue(row.Band.Columns[columnName]);
                if (value is DateTime)
                {
                    return (DateTime)value;
                }
            }
            return ToDT(UGCToStr(row, columnName));
        }

        #endregion

        #region Status bar

        /// <summary>
        /// Shows the grid's total, visible (not filtered out) and selected row counts in the
        /// status bar's "Total", "Visible" and "Selected" panels.
        /// </summary>
        public static void UpdateStatusBarRowCounts(UltraGrid grid, UltraStatusBar statusBar)
        {
            if (grid == null || statusBar == null)
            {
                return;
            }

            int total = TotalRowCount(grid);
            int visible = grid.DataSource == null ? 0 : grid.Rows.GetFilteredInNonGroupByRows().Length;
            int selected = grid.Selected.Rows.Count;

            SetPanelText(statusBar, "Total", "Total Rows: " + total.ToString(IntegerDispFormat()));
            SetPanelText(statusBar, "Visible", "Visible Rows: " + visible.ToString(IntegerDispFormat()));
            SetPanelText(statusBar, "Selected", "Selected Rows: " + selected.ToString(IntegerDispFormat()));
        }

        /// <summary>
        /// Shows in the status bar's "Layout" panel which layout of the panel the grid uses.
        /// </summary>
        public static void UpdateStatusBarLayout(ViewLayoutType layoutType, PnlDocument panel, UltraStatusBar statusBar)
        {
            if (statusBar == null || !statusBar.Panels.Exists("Layout"))
            {
                return;
            }
            if (layoutType == ViewLayoutType.Unknown || panel == null)
            {
                statusBar.Panels["Layout"].Text = string.Empty;
                return;
            }

            // As the patient list's: a layout of the panel's own columns (no template name) is
            // "Customized"; the server names a type the panel has no layout of "System Default".
            string name = "System Default";
            foreach (PnlLayout layout in panel.Layouts)
            {
                if (layout.LayoutType == layoutType)
                {
                    name = layout.IsLayoutDirty ? "Customized (edited)" : string.IsNullOrEmpty(layout.TemplateName) ? "Customized" : layout.TemplateName;
                    break;
                }
            }
            statusBar.Panels["Layout"].Text = "Layout: " + name;
        }

        /// <summary>
        /// After a grid's row filter changes: rows the filter hides are no longer selected, and
        /// the status bar counts follow.
        /// </summary>
        public static void AfterRowFilterChanged_Common(UltraGrid grid, UltraStatusBar statusBar)
        {
            var hidden = new List<UltraGridRow>();
            foreach (UltraGridRow row in grid.Selected.Rows)
            {
                if (row.IsFilteredOut)
                {
                    hidden.Add(row);
                }
            }
            foreach (UltraGridRow row in hidden)
            {
                row.Selected = false;
            }
            UpdateStatusBarRowCounts(grid, statusBar);
        }

        private static void SetPanelText(UltraStatusBar statusBar, string key, string text)
        {
            if (statusBar.Panels.Exists(key))
            {
                statusBar.Panels[key].Text = text;
            }
        }

        private static int TotalRowCount(UltraGrid grid)
        {
            object source = grid.DataSource;
            if (source is DataTable)
            {
                return ((DataTable)source).Rows.Count;
            }
            if (source is DataView)
            {
                return ((DataView)source).Count;
            }
            if (source is BindingSource)
            {
                return ((BindingSource)source).Count;
            }
            return source == null ? 0 : grid.Rows.Count;
        }

        #endregion

        #region Grid formats

        /// <summary>
        /// Date columns show the program's date format, or its date and time format when the
        /// column holds a time (its key names DATETIME, DTM or TIME).
        /// </summary>
        public static void SetUGDisplayFormats(UltraGrid grid)
        {
            foreach (UltraGridBand band in grid.DisplayLayout.Bands)
            {
                foreach (UltraGridColumn column in band.Columns)
                {
                    if (column.DataType != typeof(DateTime))
                    {
                        continue;
                    }
                    string key = column.Key.ToUpperInvariant();
                    column.Format = key.Contains("DATETIME") || key.Contains("DTM") || key.Contains("TIME")
                        ? DateTimeDispFormat()
                        : DateDispFormat();
                }
            }
        }

        /// <summary>
        /// Grouped rows open expanded.
        /// </summary>
        public static void SetUGGroupByFormat(UltraGrid grid)
        {
            grid.DisplayLayout.Override.GroupByRowInitialExpansionState = GroupByRowInitialExpansionState.Expanded;
        }

        /// <summary>
        /// Equal values merge into one cell in the first mergeColumns visible columns (in their
        /// shown order) and in no other column.
        /// </summary>
        public static void SetUGMergeColFormat(UltraGrid grid, int mergeColumns)
        {
            foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
            {
                if (!column.Hidden && column.Header.VisiblePosition < mergeColumns)
                {
                    column.MergedCellStyle = MergedCellStyle.Always;
                    column.MergedCellEvaluationType = MergedCellEvaluationType.MergeSameValue;
                    column.MergedCellContentArea = MergedCellContentArea.VisibleRect;
                }
                else
                {
                    column.MergedCellStyle = MergedCellStyle.Never;
                }
            }
        }

        public static void SetIntColDispFormat(UltraGrid grid, string columnKey)
        {
            if (grid.DisplayLayout.Bands[0].Columns.Exists(columnKey))
            {
                grid.DisplayLayout.Bands[0].Columns[columnKey].Format = IntegerDispFormat();
            }
        }

        /// <summary>
        /// The height the grid needs to show its header and all its rows.
        /// </summary>
        public static int CalcTotalGridDisplayHeight(UltraGrid grid)
        {
            int rowHeight = grid.Font.Height + 8;
            int rows = grid.DataSource == null ? 0 : grid.Rows.Count;
            return (rows + 1) * rowHeight + 4;
        }

        #endregion

        #region Grid focus and filter dialog

        /// <summary>
        /// A grid that has the focus shows its selected rows in the highlight colours.
        /// </summary>
        public static void ugd_Enter_Common(this UltraGrid grid)
        {
            grid.DisplayLayout.Override.SelectedRowAppearance.BackColor = SystemColors.Highlight;
            grid.DisplayLayout.Override.SelectedRowAppearance.ForeColor = SystemColors.HighlightText;
        }

        /// <summary>
        /// A grid that has lost the focus shows its selected rows in the inactive colours.
        /// </summary>
        public static void ugd_Leave_Common(this UltraGrid grid)
        {
            grid.DisplayLayout.Override.SelectedRowAppearance.BackColor = SystemColors.InactiveCaption;
            grid.DisplayLayout.Override.SelectedRowAppearance.ForeColor = SystemColors.InactiveCaptionText;
        }

        /// <summary>
        /// The custom filter dialog names the column it filters.
        /// </summary>
        public static void ugd_BeforeCustomFilterDialog_Common(UltraGrid grid, BeforeCustomRowFilterDialogEventArgs e)
        {
            e.CustomRowFiltersDialog.Text = "Custom Filter - " + e.Column.Header.Caption;
        }

        #endregion

        #region Value lists

        /// <summary>
        /// Gives the column a value list of the distinct values its cells hold, so its filter
        /// offers them and equal cells merge. A value the server sends as "IEN" + 0x1C + "name"
        /// shows its name; a column of such values gets a drop-down whose rows (IEN, NAME, VALUE)
        /// keep the IEN of each name.
        /// </summary>
        public static void ConvertCellValuestoColValueListItems(UltraGridColumn column)
        {
            var list = new ValueList();
            var keyed = new DataTable(column.Key);
            keyed.Columns.Add("IEN", typeof(string));
            keyed.Columns.Add("NAME", typeof(string));
            keyed.Columns.Add("VALUE", typeof(object));
            bool bKeyed = false;
            var seen = new HashSet<string>(StringComparer.Ordinal);
            foreach (UltraGridRow row in column.Layout.Grid.Rows.GetFilteredInNonGroupByRows())
            {
                object value = row.GetCellValue(column);
                string text = value == null || value == DBNull.Value ? string.Empty : value.ToString();
                if (seen.Add(text))
                {
                    string[] pieces = text.Split('\x001C');
                    bKeyed |= pieces.Length > 1;
                    string name = pieces.Length > 1 ? pieces[1] : text;
                    list.ValueListItems.Add(value, name);
                    keyed.Rows.Add(pieces.Length > 1 ? pieces[0] : null, name, value);
                }
            }
            if (bKeyed)
            {
                var dropDown = new UltraDropDown { ValueMember = "VALUE", DisplayMember = "NAME" };
                dropDown.DataSource = new DataView(keyed);
                column.ValueList = dropDown;
            }
            else
            {
                column.ValueList = list;
            }
        }

        /// <summary>
        /// Shows the choices' text in place of the codes the server sends, for each column that a
        /// field definition row (CODE, CODE_TYPE, VFILE_NAME, TABLE, TABLE_LOOKUP) describes as a
        /// set of codes ("C") or a preloaded table ("T").
        /// </summary>
        public static void ConvertLookupColumns(this UltraGrid grid, DataTable fieldDefinitions)
        {
            ConvertLookupColumns(grid, fieldDefinitions, true);
        }

        /// <summary>
        /// As above, with the field definitions that an RPC ("BQI GET VFILE DISPLAY^...") returns;
        /// includeTables false converts sets of codes only.
        /// </summary>
        public static void ConvertLookupColumns(UltraGrid grid, string fieldDefinitionRpc, bool includeTables = true)
        {
            DataTable definitions = iCareDocumentManager.Current.RPMSDataTable(fieldDefinitionRpc, "tmp_FieldDefinitions");
            ConvertLookupColumns(grid, definitions, includeTables);
        }

        private static void ConvertLookupColumns(UltraGrid grid, DataTable fieldDefinitions, bool includeTables)
        {
            if (fieldDefinitions == null || grid.DisplayLayout.Bands.Count == 0)
            {
                return;
            }
            ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;
            foreach (DataRow definition in fieldDefinitions.Rows)
            {
                string code = RowToValStr(definition, "CODE");
                if (code.Length == 0 || !columns.Exists(code))
                {
                    continue;
                }

                ValueList list = null;
                switch (RowToValStr(definition, "CODE_TYPE"))
                {
                    case "C":
                        DataTable choices = iCareDocumentManager.Current.RPMSDataTable(
                            "BQI GET VFILE CHOICE^" + RowToValStr(definition, "VFILE_NAME") + "^" + code, "tmp_VFileChoices");
                        list = BuildValueList(choices, "CHOICE_CODE", "CHOICE_TEXT");
                        break;
                    case "T":
                        if (includeTables && RowToValStr(definition, "TABLE_LOOKUP") != "Y")
                        {
                            string table = RowToValStr(definition, "TABLE");
                            if (table.Length == 0)
                            {
                                break;
                            }
                            DataTable values = table == "200"
                                ? RPMSGetGlobalTable("Users")
                                : iCareDocumentManager.Current.RPMSDataTable("BQI GET VFILE TABLE^" + table, table);
                            list = BuildValueList(values, "IEN", "Column1");
                        }
                        break;
                }
                if (list != null)
                {
                    columns[code].ValueList = list;
                }
            }
        }

        private static ValueList BuildValueList(DataTable table, string valueColumn, string textColumn)
        {
            var list = new ValueList();
            foreach (DataRow row in table.Rows)
            {
                list.ValueListItems.Add(RowToValStr(row, valueColumn), RowToValStr(row, textColumn));
            }
            return list;
        }

        #endregion

        #region Tool bars

        /// <summary>
        /// The panel list's tools follow the selection: opening, deleting and filing in a
        /// category need a selected panel; copying and the properties need exactly one, editing
        /// one not shared with the user read only; sharing and repopulating one of the user's own.
        /// </summary>
        public static void EnablePanelActions(UltraGrid grid, UltraToolbarsManager toolbars)
        {
            int count = grid.Selected.Rows.Count;
            bool own = count == 1 && UGCToStr(grid.Selected.Rows[0], "OWNER") == iCareDocumentManager.Current.RemoteSession.User.Duz;

            SetToolEnabled(toolbars, "Open Selected Panels", count > 0);
            SetToolEnabled(toolbars, "Delete Selected Panels", count > 0);
            SetToolEnabled(toolbars, "Category", count > 0);
            SetToolEnabled(toolbars, "Clear Category", count > 0);
            SetToolEnabled(toolbars, "Edit Panel Properties", count == 1 && UGCToStr(grid.Selected.Rows[0], "SHARE_ACCESS") != "R");
            SetToolEnabled(toolbars, "Copy Panel", count == 1);
            SetToolEnabled(toolbars, "Properties", count == 1);
            SetToolEnabled(toolbars, "Share Panel", own);
            SetToolEnabled(toolbars, "Repopulate", own);
        }

        /// <summary>
        /// "Clear" (hide) is offered when a selected flag can be hidden, "Show" when one can be
        /// shown again (their FLAG_ACTION is "H" or "S").
        /// </summary>
        public static void EnableFlagActions(UltraGrid grid, UltraToolbarsManager toolbars)
        {
            bool canHide = false;
            bool canShow = false;
            foreach (UltraGridRow row in grid.Selected.Rows)
            {
                string action = UGCToStr(row, "FLAG_ACTION");
                canHide |= action == "H";
                canShow |= action == "S";
            }
            SetToolEnabled(toolbars, "Clear", canHide);
            SetToolEnabled(toolbars, "Show", canShow);
            SetToolEnabled(toolbars, "Create Panel", grid.Selected.Rows.Count > 0);
            SetToolEnabled(toolbars, "Mail Merge", grid.Selected.Rows.Count > 0);
        }

        /// <summary>
        /// A diagnostic tag can be accepted, not accepted or proposed unless it already has that
        /// status ("A", "N", "P"); its history needs one selected tag.
        /// </summary>
        public static void EnableTagActions(UltraGrid grid, UltraToolbarsManager toolbars)
        {
            bool one = grid.Selected.Rows.Count == 1;
            string status = one ? UGCToStr(grid.Selected.Rows[0], "STATUS") : string.Empty;
            SetToolEnabled(toolbars, "Accept", one && status != "A");
            SetToolEnabled(toolbars, "Not Accept", one && status != "N");
            SetToolEnabled(toolbars, "Propose", one && status != "P");
            SetToolEnabled(toolbars, "History", one);
        }

        private static void SetToolEnabled(UltraToolbarsManager toolbars, string key, bool enabled)
        {
            if (toolbars.Tools.Exists(key))
            {
                toolbars.Tools[key].SharedProps.Enabled = enabled;
            }
        }

        #endregion

        #region Trees

        /// <summary>
        /// The key of a measure's node: its categories and code, e.g. "Core\Vitals\\BMI".
        /// </summary>
        public static string NodeKey(DataRow row)
        {
            return MeasureNodeKey(row, "CODE", "CATEGORY1", "CATEGORY2", "CATEGORY3");
        }

        /// <summary>
        /// Fills the tree with the table's rows under up to three levels of category nodes.
        /// </summary>
        public static void BuildTreeview(DataTable table, UltraTree tree, string displayColumn, string keyColumn,
            string category1, string category2, string category3)
        {
            tree.Nodes.Clear();
            foreach (DataRow row in table.Rows)
            {
                TreeNodesCollection nodes = tree.Nodes;
                string path = string.Empty;
                foreach (string categoryColumn in new[] { category1, category2, category3 })
                {
                    string category = RowToValStr(row, categoryColumn);
                    if (category.Length == 0)
                    {
                        break;
                    }
                    path = path.Length == 0 ? category : path + "\\" + category;
                    string categoryKey = "CAT:" + path;
                    UltraTreeNode categoryNode = nodes.Exists(categoryKey) ? nodes[categoryKey] : nodes.Add(categoryKey, category);
                    nodes = categoryNode.Nodes;
                }

                string key = MeasureNodeKey(row, keyColumn, category1, category2, category3);
                if (!nodes.Exists(key))
                {
                    UltraTreeNode node = nodes.Add(key, RowToValStr(row, displayColumn));
                    node.DataKey = RowToValStr(row, keyColumn);
                }
            }
            tree.ExpandAll();
        }

        /// <summary>
        /// Copies a measure's node from a tree built by BuildTreeview into another tree under the
        /// same category nodes, and returns count + 1.
        /// </summary>
        public static int CopyChildNodes(UltraTreeNode node, UltraTree target, int count)
        {
            var chain = new Stack<UltraTreeNode>();
            for (UltraTreeNode parent = node.Parent; parent != null; parent = parent.Parent)
            {
                chain.Push(parent);
            }

            TreeNodesCollection nodes = target.Nodes;
            foreach (UltraTreeNode category in chain)
            {
                UltraTreeNode copy = nodes.Exists(category.Key) ? nodes[category.Key] : nodes.Add(category.Key, category.Text);
                copy.Expanded = true;
                nodes = copy.Nodes;
            }
            if (!nodes.Exists(node.Key))
            {
                UltraTreeNode copy = nodes.Add(node.Key, node.Text);
                copy.DataKey = node.DataKey;
            }
            return count + 1;
        }

        private static string MeasureNodeKey(DataRow row, string keyColumn, string category1, string category2, string category3)
        {
            return RowToValStr(row, category1) + "\\" + RowToValStr(row, category2) + "\\" + RowToValStr(row, category3)
                + "\\" + RowToValStr(row, keyColumn);
        }

        #endregion
    }
}

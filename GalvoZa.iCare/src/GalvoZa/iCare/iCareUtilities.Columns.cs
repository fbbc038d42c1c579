using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using GalvoZa.iCare.Layout;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Column captions, widths, orders and sorts of the grids whose columns the server defines:
    /// patient list, national measures, my measures (global column tables) and the PCC, problem
    /// and family history grids (the field definitions of "BQI GET VFILE DISPLAY").
    /// </summary>
    public static partial class iCareUtilities
    {
        /// <summary>
        /// Width of a column whose definition gives none.
        /// </summary>
        public const int DefaultColumnWidth = 100;

        private static readonly object _columnDefsSync = new object();
        private static readonly Dictionary<string, DataTable> _columnDefs = new Dictionary<string, DataTable>(StringComparer.Ordinal);

        #region Global column tables

        public static string PtCodetoDisplayName(string code)
        {
            string name = ColumnValue(PatientColumns(), code, "DISPLAY_NAME");
            return name.Length > 0 ? name : code;
        }

        public static int PtCodetoColSize(string code)
        {
            return ColumnWidth(ColumnValue(PatientColumns(), code, "COLUMN_SIZE"));
        }

        public static string GPRACodetoDisplayName(string code)
        {
            return ColumnValue(RPMSGetGlobalTable("GPRAColumnNames"), code, "DISPLAY_NAME");
        }

        public static int GPRACodetoColSize(string code)
        {
            return ColumnWidth(ColumnValue(RPMSGetGlobalTable("GPRAColumnNames"), code, "COLUMN_SIZE"));
        }

        public static string MeasureCodetoDisplayName(string code)
        {
            return ColumnValue(RPMSGetGlobalTable("MeasuresColumnNames"), code, "DISPLAY_NAME");
        }

        /// <summary>
        /// The caption of a column of a layout type's column list (the type's ColumnRpc), or "".
        /// </summary>
        public static string LayoutCodetoDisplayName(ViewLayoutType type, string code)
        {
            return ColumnValue(ColumnDefinitions(type.ColumnRpc()), code, "DISPLAY_NAME");
        }

        public static string FamilyHistorytoDisplayName(string code)
        {
            return ColumnValue(RPMSGetGlobalTable("FamilyHistoryNames"), code, "DISPLAY_COLUMN");
        }

        /// <summary>
        /// The patient list's column definitions (Constants.ViewLayout.ColumnRpcs.PatientList).
        /// </summary>
        private static DataTable PatientColumns()
        {
            return ColumnDefinitions(Constants.ViewLayout.ColumnRpcs.PatientList);
        }

        #endregion

        #region Field definitions (BQI GET VFILE DISPLAY)

        public static string PCCInternaltoDisplayName(string category, string code)
        {
            return ColumnValue(FieldDefinitions(category), code, "DISPLAY_COLUMN");
        }

        public static int PCCColumnSize(string category, string code)
        {
            return ColumnWidth(ColumnValue(FieldDefinitions(category), code, "COLUMN_SIZE"));
        }

        /// <summary>
        /// The codes of the columns a view type shows, comma separated, in definition order.
        /// </summary>
        public static string PCCColumnOrder(string category, string viewType)
        {
            return ColumnOrder(FieldDefinitions(category), viewType);
        }

        /// <summary>
        /// The codes of the sort columns, in sort order, joined by \x1D.
        /// </summary>
        public static string PCCSortOrder(string category)
        {
            return string.Join(GS.ToString(), SortRows(FieldDefinitions(category)).Select(r => RowToValStr(r, "CODE")));
        }

        /// <summary>
        /// The directions ("A" or "D") that go with PCCSortOrder, joined by \x1D.
        /// </summary>
        public static string PCCSortDirection(string category)
        {
            return string.Join(GS.ToString(), SortRows(FieldDefinitions(category)).Select(r => RowToValStr(r, "SORT_DIRECTION") == "D" ? "D" : "A"));
        }

        public static string ProblemColumnOrder(string vfileName, string viewType)
        {
            return ColumnOrder(FieldDefinitions(vfileName + "^O"), viewType);
        }

        public static string ProblemCodetoDisplayName(string vfileName, string code)
        {
            return ColumnValue(FieldDefinitions(vfileName + "^O"), code, "DISPLAY_COLUMN");
        }

        public static string FamilyHistoryTabColumnOrder(string viewType)
        {
            return ColumnOrder(FieldDefinitions("Family History Relations^O"), viewType);
        }

        public static string FamilyHistoryTabCodetoDisplayName(string code)
        {
            return ColumnValue(FieldDefinitions("Family History Relations^O"), code, "DISPLAY_COLUMN");
        }

        /// <summary>
        /// The field definitions of a form ("Lab", "Problem List^O", ...), fetched once.
        /// </summary>
        private static DataTable FieldDefinitions(string vfile)
        {
            return ColumnDefinitions("BQI GET VFILE DISPLAY^" + vfile);
        }

        private static DataTable ColumnDefinitions(string rpc)
        {
            lock (_columnDefsSync)
            {
                DataTable table;
                if (_columnDefs.TryGetValue(rpc, out table))
                {
                    return table;
                }
            }
            DataTable fetched = iCareDocumentManager.Current.RPMSDataTable(rpc, "tmp_ColumnDefinitions");
            lock (_columnDefsSync)
            {
                _columnDefs[rpc] = fetched;
            }
            return fetched;
        }

        /// <summary>
        /// Codes of the rows whose COL_TYPE_VIEW (view type "V") or COL_TYPE_PEND (other types) is
        /// "S", the single-value columns a flat grid shows.
        /// </summary>
        private static string ColumnOrder(DataTable definitions, string viewType)
        {
            string typeColumn = viewType == "V" ? "COL_TYPE_VIEW" : "COL_TYPE_PEND";
            return string.Join(",", definitions.Rows.Cast<DataRow>()
                .Where(r => RowToValStr(r, typeColumn) == "S")
                .Select(r => RowToValStr(r, "CODE")));
        }

        private static IEnumerable<DataRow> SortRows(DataTable definitions)
        {
            return definitions.Rows.Cast<DataRow>()
                .Where(r => RowToValInt(r, "SORT_ORDER") > 0)
                .OrderBy(r => RowToValInt(r, "SORT_ORDER"));
        }

        #endregion

        private static string ColumnValue(DataTable definitions, string code, string column)
        {
            foreach (DataRow row in definitions.Rows)
            {
                if (RowToValStr(row, "CODE") == code)
                {
                    return RowToValStr(row, column);
                }
            }
            return string.Empty;
        }

        private static int ColumnWidth(string size)
        {
            int width = ToInt(size);
            return width > 0 ? width : DefaultColumnWidth;
        }

        #region Data shaped for other views

        /// <summary>
        /// Turns the measurement rows of "BQI PATIENT MEASUREMENTS" (EVENT_VISIT_DATETIME,
        /// TYPE_DESC, VALUE) into the chart's table: "Event/Visit Date/Time" and one column per
        /// measurement type (a number column when its first value is a number, else text), one row
        /// per date and time.
        /// </summary>
        public static DataTable TransformPCCDataToChartDataTable(DataTable measurements)
        {
            var chart = new DataTable("ChartData");
            chart.Columns.Add("Event/Visit Date/Time", typeof(DateTime));
            if (measurements == null)
            {
                return chart;
            }

            var rowsByDate = new Dictionary<DateTime, DataRow>();
            foreach (DataRow source in measurements.Rows)
            {
                DateTime when = RowToValDT(source, "EVENT_VISIT_DATETIME");
                string type = RowToValStr(source, "TYPE_DESC");
                string value = RowToValStr(source, "VALUE");
                if (when == DateTime.MinValue || type.Length == 0 || value.Length == 0)
                {
                    continue;
                }
                double number;
                if (!chart.Columns.Contains(type))
                {
                    chart.Columns.Add(type, double.TryParse(value, out number) ? typeof(double) : typeof(string));
                }
                DataRow target;
                if (!rowsByDate.TryGetValue(when, out target))
                {
                    target = chart.NewRow();
                    target[0] = when;
                    chart.Rows.Add(target);
                    rowsByDate[when] = target;
                }
                target[type] = value;
            }
            chart.AcceptChanges();
            return chart;
        }

        /// <summary>
        /// Completes the family history tab's rows in place: the server sends a relation's own
        /// fields (those whose field definition has VFILE_NAME = vfileName) on its first row only,
        /// so they are copied to each row of the same relation (same keyColumn), where the grid
        /// merges them into one cell.
        /// </summary>
        public static void TransformFamilyHistoryTabData(DataTable data, DataTable fieldDefinitions, string vfileName, string keyColumn)
        {
            if (data == null || !data.Columns.Contains(keyColumn))
            {
                return;
            }

            var relationColumns = new List<DataColumn>();
            foreach (DataRow definition in fieldDefinitions.Rows)
            {
                string code = RowToValStr(definition, "CODE");
                if (RowToValStr(definition, "VFILE_NAME") == vfileName && code != keyColumn && data.Columns.Contains(code))
                {
                    relationColumns.Add(data.Columns[code]);
                }
            }

            var firstRows = new Dictionary<string, DataRow>(StringComparer.Ordinal);
            foreach (DataRow row in data.Rows)
            {
                string relation = RowToValStr(row, keyColumn);
                if (relation.Length == 0)
                {
                    continue;
                }
                DataRow first;
                if (!firstRows.TryGetValue(relation, out first))
                {
                    firstRows[relation] = row;
                    continue;
                }
                foreach (DataColumn column in relationColumns)
                {
                    if (row[column] == DBNull.Value || row[column].ToString().Length == 0)
                    {
                        row[column] = first[column];
                    }
                }
            }
            data.AcceptChanges();
        }

        #endregion

        #region Glossaries

        /// <summary>
        /// The treatment prompts glossary in a text window.
        /// </summary>
        public static void DisplayTxPromptsHelp()
        {
            ShowGlossary("Treatment Prompts Glossary", RPMSGetGlobalTable("TxPromptsTooltips"), "CODE", "REPORT_TEXT");
        }

        /// <summary>
        /// The Meaningful Use glossary (provider and facility measures) in a text window.
        /// </summary>
        public static void DisplayMUGlossary()
        {
            var text = new DataTable();
            text.Columns.Add("NAME");
            text.Columns.Add("TOOLTIP");
            foreach (string name in new[] { "MeaningfulUseProvidersHelp", "MeaningfulUseProvidersCQHelp", "MeaningfulUseFacilityHelp", "MeaningfulUseFacilityCQHelp" })
            {
                foreach (DataRow row in RPMSGetGlobalTable(name).Rows)
                {
                    text.Rows.Add(RowToValStr(row, "NAME"), RowToValStr(row, "TOOLTIP"));
                }
            }
            ShowGlossary("Meaningful Use Glossary", text, "NAME", "TOOLTIP");
        }

        private static void ShowGlossary(string title, DataTable table, string headingColumn, string textColumn)
        {
            // Like the program's other glossaries: an open one is brought forward, a new one is
            // registered, so the Window list and the exit find it.
            if (iCareDocumentManager.Current.CheckGlossaryViewRegistered(title))
            {
                iCareDocumentManager.Current.OpenFromWindowList("GLO" + title);
                return;
            }
            var sb = new StringBuilder();
            foreach (DataRow row in table.Rows)
            {
                string heading = RowToValStr(row, headingColumn);
                if (heading.Length > 0)
                {
                    sb.AppendLine(heading);
                }
                sb.AppendLine(RowToValStr(row, textColumn));
                sb.AppendLine();
            }
            var view = new DTextView(title, sb.ToString(), false);
            iCareDocumentManager.Current.RegisterGlossaryView(view);
            view.Show();
        }

        #endregion
    }
}

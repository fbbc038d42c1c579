// Stand-in RPMS server: the orders, referrals and consults tabs of the panel view. Each list is a data file
// (data/orders.txt, referrals.txt, consults.txt; DAYS_AGO dates an entry that many days before today); the
// tab shows one row per entry of the panel's patients with the patient columns of tables/VIEW. Each tab's
// layout can pick from its column list (BQI GET <ORDERS|REFERRALS|CONSULTS> LIST) and has a system default
// (BQI GET ... VIEW, data/layout_defaults.txt types ORP, RF, CN).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class PanelListRpcs : IRpcArea
    {
        /// <summary>A tab's data file, the column that dates an entry and the entry's columns with their captions.</summary>
        private sealed class ListKind
        {
            public string Table;
            public string DateColumn;
            public string Type;
            public string LayoutType;
            public string[][] Columns;
        }

        private static readonly ListKind Orders = new ListKind
        {
            Table = "orders", DateColumn = "ORDER_DATE", Type = "Orders", LayoutType = "ORP",
            Columns = new[] { new[] { "ORDER_TEXT", "Order" }, new[] { "ORDER_STATUS", "Status" }, new[] { "NATURE", "Nature of Order" }, new[] { "ORDERED_BY", "Ordered By" } },
        };

        private static readonly ListKind Referrals = new ListKind
        {
            Table = "referrals", DateColumn = "REF_DATE", Type = "Referrals", LayoutType = "RF",
            Columns = new[] { new[] { "REFERRED_TO", "Referred To" }, new[] { "REF_REASON", "Reason" }, new[] { "REF_STATUS", "Status" }, new[] { "REF_PRIORITY", "Priority" } },
        };

        private static readonly ListKind Consults = new ListKind
        {
            Table = "consults", DateColumn = "CONS_DATE", Type = "Consults", LayoutType = "CN",
            Columns = new[] { new[] { "SERVICE", "Service" }, new[] { "CONS_REASON", "Reason" }, new[] { "CONS_STATUS", "Status" }, new[] { "URGENCY", "Urgency" } },
        };

        public void Register(RpcRegistry registry)
        {
            foreach (KeyValuePair<string, ListKind> kind in new Dictionary<string, ListKind> { { "ORDERS", Orders }, { "REFERRALS", Referrals }, { "CONSULTS", Consults } })
            {
                ListKind list = kind.Value;
                registry.Add("BQI GET " + kind.Key + " BY PANEL", c => ByPanel(c, list));
                registry.Add("BQI GET " + kind.Key + " LIST", c => ColumnList(c, list));
                registry.Add("BQI GET " + kind.Key + " VIEW", c => Results.Select(c.Data.Table("layout_defaults"), r => Results.Str(r, "TYPE") == list.LayoutType, "TYPE"));
            }
        }

        /// <summary>^owner^ien: one row per entry of the panel's patients: DFN, the tables/VIEW patient columns,
        /// the entry's date (DateTime) and columns (people by name), FLAG_INDICATOR.</summary>
        private static DataTable ByPanel(RpcCall call, ListKind list)
        {
            DataRow panel = PanelDefRpcs.Panel(call, false);
            HashSet<string> members = new HashSet<string>(PanelDefRpcs.Rows(call, "panel_patients", Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN"))
                .Where(r => Results.Str(r, "MANUAL") != "R").Select(r => Results.Str(r, "DFN")));
            HashSet<string> flagged = FlagRpcs.FlaggedPatients(call);
            DataTable entries = call.Data.Table(list.Table);
            DataTable result = Results.Table(entries.Columns[0].ColumnName, "DFN");
            LayoutRpcs.AddViewColumns(call, result);
            result.Columns.Add(list.DateColumn, typeof(DateTime));
            foreach (string[] column in list.Columns)
            {
                result.Columns.Add(column[0], typeof(string));
            }
            result.Columns.Add("FLAG_INDICATOR", typeof(string));
            foreach (DataRow entry in entries.Rows.Cast<DataRow>().Where(r => members.Contains(Results.Str(r, "DFN"))))
            {
                DataRow patient = Population.Patient(call, Results.Str(entry, "DFN"));
                DataRow row = result.NewRow();
                row[0] = entry[0];
                row["DFN"] = entry["DFN"];
                LayoutRpcs.FillViewColumns(call, row, patient);
                row[list.DateColumn] = FlagRpcs.DaysAgo(entry);
                foreach (string[] column in list.Columns)
                {
                    row[column[0]] = column[0] == "ORDERED_BY" ? People.Name(call, Results.Str(entry, column[0])) : Results.Str(entry, column[0]);
                }
                row["FLAG_INDICATOR"] = flagged.Contains(Results.Str(entry, "DFN")) ? "Y" : "";
                result.Rows.Add(row);
            }
            return result;
        }

        /// <summary>CODE, DISPLAY_NAME, COLUMN_SIZE, TYPE, CATEGORY, CLIN_GROUP, MEAS_IEN: the patient columns of
        /// tables/VIEW, then the tab's own.</summary>
        private static DataTable ColumnList(RpcCall call, ListKind list)
        {
            DataTable result = Results.Table("CODE", "DISPLAY_NAME", "COLUMN_SIZE", "TYPE", "CATEGORY", "CLIN_GROUP", "MEAS_IEN");
            foreach (DataRow view in call.Data.Table("tables/VIEW").Rows)
            {
                result.Rows.Add(view["CODE"], view["DISPLAY_NAME"], view["COLUMN_SIZE"], view["TYPE"], "", "", "");
            }
            result.Rows.Add(list.DateColumn, "Date", "90", list.Type, "", "", "");
            foreach (string[] column in list.Columns)
            {
                result.Rows.Add(column[0], column[1], "120", list.Type, "", "", "");
            }
            return result;
        }
    }
}

// Stand-in RPMS server: community alerts. Cases of reportable conditions are data/comm_alert_cases.txt
// (DAYS_AGO dates a case's visit that many days before today); a case belongs to its patient's community
// (tables/ALLCOMM gives COMM_IEN). A user sees the alert types switched ON in his community alert view
// (BQI GET COMM ALERTS VIEW) with visits inside that type's timeframe. NUM_CASES counts such cases of the
// community and type, TWEN_CASES those of the last 24 hours (today).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class CommunityAlertRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET COMM ALERTS", c => AlertRows(c, null));
            registry.Add("BQI GET COMM ALERTS SPLASH", c => AlertRows(c, null));
            registry.Add("BQI GET COMM ALERTS BY PATIENT", GetByPatient);
            registry.Add("BQI GET COMM ALERTS DETAIL", GetDetail);
            registry.Add("BQI GET COMM ALERTS HISTORY", GetHistory);
        }

        private static string CommunityIen(RpcCall call, string name)
        {
            DataRow row = call.Data.Table("tables/ALLCOMM").Rows.Cast<DataRow>()
                .FirstOrDefault(r => string.Equals(Results.Str(r, "Column1"), name, StringComparison.OrdinalIgnoreCase));
            return row == null ? "" : Results.Str(row, "IEN");
        }

        private static string CommunityName(RpcCall call, string ien)
        {
            DataRow row = call.Data.Table("tables/ALLCOMM").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "IEN") == ien);
            if (row == null)
            {
                throw new RpcException("Invalid parameter: community " + ien + " does not exist.");
            }
            return Results.Str(row, "Column1");
        }

        /// <summary>Alert type -> first day shown, for the types the user has switched on.</summary>
        private static Dictionary<string, DateTime> ShownTypes(RpcCall call)
        {
            Dictionary<string, DateTime> shown = new Dictionary<string, DateTime>();
            foreach (DataRow alert in call.Data.Table("comm_alerts").Rows)
            {
                string label = Results.Str(alert, "LABEL");
                DataRow pref = call.Data.Table("comm_alert_prefs").Rows.Cast<DataRow>()
                    .FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz && Results.Str(r, "LABEL") == label);
                DataRow from = pref ?? alert;
                if (Results.Str(from, "STATUS") == "ON" && Results.Str(from, "TMFRAME").Length > 0)
                {
                    shown[label] = FlagRpcs.TimeframeStart(Results.Str(from, "TMFRAME"));
                }
            }
            return shown;
        }

        /// <summary>The cases the user sees, each with its patient's community.</summary>
        private static List<KeyValuePair<DataRow, DataRow>> Cases(RpcCall call)
        {
            Dictionary<string, DateTime> shown = ShownTypes(call);
            List<KeyValuePair<DataRow, DataRow>> cases = new List<KeyValuePair<DataRow, DataRow>>();
            foreach (DataRow c in call.Data.Table("comm_alert_cases").Rows)
            {
                DateTime start;
                if (shown.TryGetValue(Results.Str(c, "ALERT_TYPE"), out start) && FlagRpcs.DaysAgo(c) >= start)
                {
                    cases.Add(new KeyValuePair<DataRow, DataRow>(c, Population.Patient(call, Results.Str(c, "DFN"))));
                }
            }
            return cases;
        }

        /// <summary>One row per case the user sees (community given: of that community): COMMUNITY, ALERT_TYPE,
        /// TYPE_LINK (the alert type's web page, data/comm_alerts.txt), DX_CAT, NUM_CASES, TWEN_CASES, VISITDATE, DFN, COMM_IEN, LAB_NUM.</summary>
        private static DataTable AlertRows(RpcCall call, string community)
        {
            List<KeyValuePair<DataRow, DataRow>> cases = Cases(call);
            DataTable result = Results.Table("COMMUNITY", "ALERT_TYPE", "TYPE_LINK", "DX_CAT", "NUM_CASES:I", "TWEN_CASES:I", "VISITDATE:D", "DFN", "COMM_IEN", "LAB_NUM");
            foreach (KeyValuePair<DataRow, DataRow> c in cases)
            {
                string name = Results.Str(c.Value, "COMMUNITY");
                string type = Results.Str(c.Key, "ALERT_TYPE");
                if (community != null && !string.Equals(name, community, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                List<DataRow> group = cases.Where(o => Results.Str(o.Value, "COMMUNITY") == name && Results.Str(o.Key, "ALERT_TYPE") == type).Select(o => o.Key).ToList();
                DataRow alert = call.Data.Table("comm_alerts").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "LABEL") == type);
                result.Rows.Add(name, type, alert == null ? "" : Results.Str(alert, "TYPE_LINK"), c.Key["DX_CAT"], group.Count, group.Count(o => (int)o["DAYS_AGO"] == 0),
                    FlagRpcs.DaysAgo(c.Key), c.Key["DFN"], CommunityIen(call, name), c.Key["LAB_NUM"]);
            }
            return result;
        }

        /// <summary>^dfn: the alerts of the patient's community.</summary>
        private static DataTable GetByPatient(RpcCall call)
        {
            DataRow patient = Population.Patient(call, call.RequiredPiece(1, "the patient"));
            return AlertRows(call, Results.Str(patient, "COMMUNITY"));
        }

        /// <summary>^COMM_IEN[^alert type]: the patients of the community's cases the user sees: PN, HRN, SX, AGE,
        /// DOB, DPCP, COM, DCAT, ALERT_TYPE, DX_CAT, VISITDATE, VISIT_IEN, DFN, LABDATE, LOCATION.</summary>
        private static DataTable GetDetail(RpcCall call)
        {
            string community = CommunityName(call, call.RequiredPiece(1, "the community"));
            string type = call.Piece(2);
            if (type.Length > 0 && !call.Data.Table("comm_alerts").Rows.Cast<DataRow>().Any(r => Results.Str(r, "LABEL") == type))
            {
                throw new RpcException("Invalid parameter: unknown community alert " + type + ".");
            }
            DataTable result = Results.Table("PN", "HRN", "SX", "AGE", "DOB:D", "DPCP", "COM", "DCAT", "ALERT_TYPE", "DX_CAT",
                "VISITDATE:D", "VISIT_IEN", "DFN", "LABDATE:D", "LOCATION");
            foreach (KeyValuePair<DataRow, DataRow> c in Cases(call))
            {
                if (!string.Equals(Results.Str(c.Value, "COMMUNITY"), community, StringComparison.OrdinalIgnoreCase) ||
                    (type.Length > 0 && Results.Str(c.Key, "ALERT_TYPE") != type))
                {
                    continue;
                }
                DataRow p = c.Value;
                DateTime visit = FlagRpcs.DaysAgo(c.Key);
                result.Rows.Add(p["NAME"], p["HRN"], p["SEX"], Population.AgeText(p), p["DOB"], People.Name(call, Results.Str(p, "DPCP")),
                    p["COMMUNITY"], c.Key["DX_CAT"], c.Key["ALERT_TYPE"], c.Key["DX_CAT"], visit, c.Key["VISIT_IEN"], c.Key["DFN"],
                    Results.Str(c.Key, "LAB_NUM").Length > 0 ? (object)visit : DBNull.Value, c.Key["LOCATION"]);
            }
            return result;
        }

        /// <summary>^C|L^timeframe (T-1W ... T-12M of timeframes/RELCOMM): the cases of every community (whatever the
        /// user's view) from the timeframe's start to today, one row per community (C) or location (L), alert type and
        /// diagnosis: LOCATION, COMMUNITY, ALERT_TYPE, DX_CAT, TYPE_SORT (the alert type, to sort on), then one Int32
        /// column per period, named after it (weeks, MM/dd/yyyy of their first day, for a month or less; else months,
        /// MMM yyyy), holding the number of cases with a visit in it.</summary>
        private static DataTable GetHistory(RpcCall call)
        {
            string by = call.RequiredPiece(1, "the aggregation");
            if (by != "C" && by != "L")
            {
                throw new RpcException("Invalid parameter: aggregation " + by + " (C or L).");
            }
            string frame = call.RequiredPiece(2, "the timeframe");
            if (!call.Data.Table("timeframes/RELCOMM").Rows.Cast<DataRow>().Any(r => Results.Str(r, "REL_TF_CODE") == frame))
            {
                throw new RpcException("Invalid parameter: unknown timeframe " + frame + ".");
            }
            DateTime start = FlagRpcs.TimeframeStart(frame);
            DateTime end = DateTime.Today.AddDays(1);
            List<KeyValuePair<string, DateTime>> periods = new List<KeyValuePair<string, DateTime>>();
            if ((DateTime.Today - start).TotalDays <= 31)
            {
                for (DateTime week = start; week < end; week = week.AddDays(7))
                {
                    periods.Add(new KeyValuePair<string, DateTime>(week.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), week));
                }
            }
            else
            {
                for (DateTime month = new DateTime(start.Year, start.Month, 1); month < end; month = month.AddMonths(1))
                {
                    periods.Add(new KeyValuePair<string, DateTime>(month.ToString("MMM yyyy", CultureInfo.InvariantCulture), month < start ? start : month));
                }
            }
            DataTable result = Results.Table("LOCATION", "COMMUNITY", "ALERT_TYPE", "DX_CAT", "TYPE_SORT");
            foreach (KeyValuePair<string, DateTime> period in periods)
            {
                result.Columns.Add(period.Key, typeof(int));
            }
            Dictionary<string, DataRow> rows = new Dictionary<string, DataRow>();
            foreach (DataRow c in call.Data.Table("comm_alert_cases").Rows)
            {
                DateTime visit = FlagRpcs.DaysAgo(c);
                if (visit < start || visit >= end)
                {
                    continue;
                }
                DataRow patient = Population.Patient(call, Results.Str(c, "DFN"));
                string place = by == "C" ? Results.Str(patient, "COMMUNITY") : Results.Str(c, "LOCATION");
                string key = place + "^" + Results.Str(c, "ALERT_TYPE") + "^" + Results.Str(c, "DX_CAT");
                DataRow row;
                if (!rows.TryGetValue(key, out row))
                {
                    row = result.NewRow();
                    row["LOCATION"] = by == "L" ? place : "";
                    row["COMMUNITY"] = by == "C" ? place : "";
                    row["ALERT_TYPE"] = c["ALERT_TYPE"];
                    row["DX_CAT"] = c["DX_CAT"];
                    row["TYPE_SORT"] = c["ALERT_TYPE"];
                    foreach (KeyValuePair<string, DateTime> period in periods)
                    {
                        row[period.Key] = 0;
                    }
                    result.Rows.Add(row);
                    rows[key] = row;
                }
                string column = periods.Last(p => p.Value <= visit).Key;
                row[column] = (int)row[column] + 1;
            }
            return result;
        }
    }
}

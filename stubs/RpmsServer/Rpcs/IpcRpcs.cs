// Stand-in RPMS server: Improving Patient Care (IPC) measure results. A patient's result for a measure is a row of
// data/ipc/results.txt (DFN, measure ID of ipc/measures, DAYS_AGO before today, MET Y/N, CLINIC of the visit);
// a measure counts the latest result of each patient; its goal is GOAL of ipc/measures. The patient's provider is DPCP of patients.txt, the team
// that of team_members.txt (names in tables/TEAMS), the facility the patient's division (the facility lists hold the
// division logged into). Aggregated lists give one column per month (MMM_YYYY; "This Calendar Year" or the last N
// months of IPMRANGE, up to this month) or per week (MM/DD/YYYY, the Sunday that ends it; the last N weeks of
// IPWRANGE, up to the last Sunday), holding the percent of the patients counted that met the measure;
// their measure (IPC_MEAS), provider and team are sent as IEN FS name (the clinic list sends names); the MEDIAN
// of the periods' percents comes before the periods.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class IpcRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET IPC PATIENT DETAIL", PatientDetail);
            registry.Add("BQI GET IPC PROV DETAIL", c => ProviderDetail(c, true));
            registry.Add("BQI GET IPC PROV AGG", c => ProviderDetail(c, false));
            registry.Add("BQI GET IPC PROV MONTHLY", c => Aggregated(c, "PROVIDER", false, 2));
            registry.Add("BQI GET IPC PROV WEEKLY", c => Aggregated(c, "PROVIDER", true, 2));
            registry.Add("BQI GET IPC FAC MONTHLY", c => Aggregated(c, "FACILITY", false, 1));
            registry.Add("BQI GET IPC FAC WEEKLY", c => Aggregated(c, "FACILITY", true, 1));
            registry.Add("BQI GET IPC TEAM MONTHLY", c => Aggregated(c, "TEAM", false, 2));
            registry.Add("BQI GET IPC TEAM WEEKLY", c => Aggregated(c, "TEAM", true, 2));
            registry.Add("BQI GET IPC CLIN MONTHLY", c => Aggregated(c, "CLIN_LOC", false, 2));
            registry.Add("BQI GET IPC CLIN WEEKLY", c => Aggregated(c, "CLIN_LOC", true, 2));
        }

        /// <summary>The measures of a release (piece given), in file order.</summary>
        private static List<DataRow> Measures(RpcCall call, int piece)
        {
            string release = call.RequiredPiece(piece, "the IPC version");
            List<DataRow> measures = call.Data.Table("ipc/measures").Rows.Cast<DataRow>().Where(r => Results.Str(r, "RELEASE") == release).ToList();
            if (measures.Count == 0)
            {
                throw new RpcException("Invalid parameter: " + release + " is not a known IPC release.");
            }
            return measures;
        }

        /// <summary>The latest result of each patient for a measure, up to a date.</summary>
        private static Dictionary<string, DataRow> Latest(RpcCall call, string id, DateTime upTo)
        {
            Dictionary<string, DataRow> latest = new Dictionary<string, DataRow>();
            foreach (DataRow r in call.Data.Table("ipc/results").Rows)
            {
                if (Results.Str(r, "ID") != id || FlagRpcs.DaysAgo(r) > upTo)
                {
                    continue;
                }
                DataRow seen;
                if (!latest.TryGetValue(Results.Str(r, "DFN"), out seen) || FlagRpcs.DaysAgo(r) > FlagRpcs.DaysAgo(seen))
                {
                    latest[Results.Str(r, "DFN")] = r;
                }
            }
            return latest;
        }

        private static string Percent(int met, int counted)
        {
            return counted == 0 ? "N/A" : Math.Round(100m * met / counted).ToString(CultureInfo.InvariantCulture) + "%";
        }

        private static HashSet<string> PanelPatients(RpcCall call)
        {
            DataRow panel = PanelDefRpcs.Panel(call, false);
            return new HashSet<string>(PanelDefRpcs.Rows(call, "panel_patients", Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN"))
                .Where(r => Results.Str(r, "MANUAL") != "R").Select(r => Results.Str(r, "DFN")));
        }

        private static string ProviderName(RpcCall call, string ien)
        {
            DataRow row = call.Data.Table("providers").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "IEN") == ien);
            return row == null ? "" : Results.Str(row, "NAME");
        }

        /// <summary>The date of the patient's latest visit (with the provider given, or any); DBNull when none.</summary>
        private static object LastVisit(RpcCall call, string dfn, string provider)
        {
            List<DateTime> days = call.Data.Table("visits").Rows.Cast<DataRow>()
                .Where(v => Results.Str(v, "DFN") == dfn && (provider == null || Results.Str(v, "PROVIDER") == provider)).Select(FlagRpcs.DaysAgo).ToList();
            return days.Count == 0 ? (object)DBNull.Value : days.Max();
        }

        /// <summary>The date of the patient's next appointment; DBNull when none.</summary>
        private static object NextAppointment(RpcCall call, string dfn)
        {
            List<int> days = call.Data.Table("appointments").Rows.Cast<DataRow>()
                .Where(a => Results.Str(a, "DFN") == dfn && (int)a["DAYS_AHEAD"] >= 0).Select(a => (int)a["DAYS_AHEAD"]).ToList();
            return days.Count == 0 ? (object)DBNull.Value : DateTime.Today.AddDays(days.Min());
        }

        /// <summary>^owner^panel^version: one row per patient of the panel with his last visit (LVD), last visit with
        /// his DPCP (LVDPCP) and next appointment (NAPD), one column per measure ID (Y met, N not met, empty no
        /// result).</summary>
        private static DataTable PatientDetail(RpcCall call)
        {
            HashSet<string> patients = PanelPatients(call);
            List<DataRow> measures = Measures(call, 3);
            List<string> columns = new List<string> { "DFN", "PN", "HRN", "SEX", "DOB:D", "DPCP", "SENS_FLAG", "LVD:D", "LVDPCP:D", "NAPD:D" };
            columns.AddRange(measures.Select(m => Results.Str(m, "ID")));
            DataTable result = Results.Table(columns.ToArray());
            List<Dictionary<string, DataRow>> latest = measures.Select(m => Latest(call, Results.Str(m, "ID"), DateTime.Today)).ToList();
            foreach (string dfn in patients.OrderBy(d => d))
            {
                DataRow patient = Population.Patient(call, dfn);
                List<object> values = new List<object> { dfn, patient["NAME"], patient["HRN"], patient["SEX"], patient["DOB"], ProviderName(call, Results.Str(patient, "DPCP")), PatientRecordRpcs.Sensitive(call, dfn),
                    LastVisit(call, dfn, null), LastVisit(call, dfn, Results.Str(patient, "DPCP")), NextAppointment(call, dfn) };
                foreach (Dictionary<string, DataRow> byPatient in latest)
                {
                    DataRow r;
                    values.Add(byPatient.TryGetValue(dfn, out r) ? Results.Str(r, "MET") : "");
                }
                result.Rows.Add(values.ToArray());
            }
            return result;
        }

        /// <summary>^owner^panel^version: per provider (detail) or for all the panel's patients (aggregated), each
        /// measure's numerator (met), denominator (patients with a result) and percent met.</summary>
        private static DataTable ProviderDetail(RpcCall call, bool byProvider)
        {
            HashSet<string> patients = PanelPatients(call);
            List<DataRow> measures = Measures(call, 3);
            DataTable result = byProvider
                ? Results.Table("PROVIDER", "CATEGORY", "CAT2", "TITLE", "ID", "NUMERATOR:I", "DENOMINATOR:I", "PERCENT_MET", "PERCENT_GOAL")
                : Results.Table("CATEGORY", "CAT2", "TITLE", "ID", "NUMERATOR:I", "DENOMINATOR:I", "PERCENT_MET", "PERCENT_GOAL");
            IEnumerable<IGrouping<string, string>> groups = patients.GroupBy(d => byProvider ? Results.Str(Population.Patient(call, d), "DPCP") : "");
            foreach (IGrouping<string, string> group in groups.OrderBy(g => ProviderName(call, g.Key)))
            {
                foreach (DataRow m in measures)
                {
                    List<DataRow> counted = Latest(call, Results.Str(m, "ID"), DateTime.Today).Where(p => group.Contains(p.Key)).Select(p => p.Value).ToList();
                    int met = counted.Count(r => Results.Str(r, "MET") == "Y");
                    List<object> values = new List<object>();
                    if (byProvider)
                    {
                        values.Add(ProviderName(call, group.Key));
                    }
                    values.AddRange(new object[] { m["CATEGORY"], m["CAT2"], m["NAME"], m["ID"], met, counted.Count, Percent(met, counted.Count), m["GOAL"] });
                    result.Rows.Add(values.ToArray());
                }
            }
            return result;
        }

        /// <summary>The period ends (last day of each month, or the Sunday ending each week) of the timeframe named by
        /// its DESC, oldest first.</summary>
        private static List<DateTime> Periods(RpcCall call, string desc, bool weekly)
        {
            string code = weekly ? "IPWRANGE" : "IPMRANGE";
            if (!call.Data.Table("timeframes/" + code).Rows.Cast<DataRow>().Any(r => Results.Str(r, "DESC") == desc))
            {
                throw new RpcException("Invalid parameter: " + desc + " is not an IPC " + (weekly ? "weekly" : "monthly") + " timeframe.");
            }
            DateTime today = DateTime.Today;
            int count = desc == "This Calendar Year" ? today.Month : int.Parse(desc.Split(' ')[1], CultureInfo.InvariantCulture);
            List<DateTime> ends = new List<DateTime>();
            for (int i = count - 1; i >= 0; i--)
            {
                ends.Add(weekly ? today.AddDays(-(int)today.DayOfWeek - 7 * i) : new DateTime(today.Year, today.Month, 1).AddMonths(1 - i).AddDays(-1));
            }
            return ends;
        }

        /// <summary>The group (provider, facility, team or clinic) a result counts in; a provider or team as its
        /// IEN and name joined by FS, as the aggregated lists send it.</summary>
        private static string GroupOf(RpcCall call, DataRow r, string key)
        {
            DataRow patient = Population.Patient(call, Results.Str(r, "DFN"));
            switch (key)
            {
                case "PROVIDER":
                    string name = ProviderName(call, Results.Str(patient, "DPCP"));
                    return name.Length == 0 ? "" : Results.Str(patient, "DPCP") + RpcCall.FS + name;
                case "FACILITY":
                    DataRow division = call.Data.Table("divisions").Rows.Cast<DataRow>().FirstOrDefault(d => Results.Str(d, "IEN") == Results.Str(patient, "DIVISION"));
                    return division == null ? "" : Results.Str(division, "NAME");
                case "TEAM":
                    DataRow member = call.Data.Table("team_members").Rows.Cast<DataRow>().FirstOrDefault(t => Results.Str(t, "DUZ") == Results.Str(patient, "DPCP"));
                    DataRow team = member == null ? null : call.Data.Table("tables/TEAMS").Rows.Cast<DataRow>().FirstOrDefault(t => Results.Str(t, "IEN") == Results.Str(member, "TEAM_IEN"));
                    return team == null ? "" : Results.Str(team, "IEN") + RpcCall.FS + Results.Str(team, "Column1");
                default:
                    return Results.Str(r, "CLINIC");
            }
        }

        /// <summary>[^]^timeframe DESC^version (the facility lists have no empty first piece): per group and
        /// measure, the percent met of each period.</summary>
        private static DataTable Aggregated(RpcCall call, string key, bool weekly, int timeframePiece)
        {
            List<DataRow> measures = Measures(call, timeframePiece + 1);
            List<DateTime> ends = Periods(call, call.RequiredPiece(timeframePiece, "the timeframe"), weekly);
            bool clinic = key == "CLIN_LOC";
            // Newest period first, as the lists are shown.
            ends.Reverse();
            List<string> columns = clinic ? new List<string> { "CLINIC_CODE", "CLIN_LOC", "CLN_MEAS", "MEDIAN" } : new List<string> { key, "CATEGORY", "IPC_MEAS", "PERCENT_GOAL", "MEDIAN" };
            columns.AddRange(ends.Select(d => weekly ? d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)
                : d.ToString("MMM", CultureInfo.InvariantCulture).ToUpperInvariant() + "_" + d.ToString("yyyy", CultureInfo.InvariantCulture)));
            DataTable result = Results.Table(columns.ToArray());
            HashSet<string> ids = new HashSet<string>(measures.Select(m => Results.Str(m, "ID")));
            List<string> groups = call.Data.Table("ipc/results").Rows.Cast<DataRow>().Where(r => ids.Contains(Results.Str(r, "ID")))
                .Select(r => GroupOf(call, r, key)).Where(g => g.Length > 0 && (key != "FACILITY" || g == call.Session.Login.DivisionName)).Distinct().OrderBy(g => g).ToList();
            foreach (string group in groups)
            {
                foreach (DataRow m in measures)
                {
                    List<object> values = new List<object>();
                    if (clinic)
                    {
                        DataRow code = call.Data.Table("tables/CLIN").Rows.Cast<DataRow>().FirstOrDefault(c => Results.Str(c, "Column1") == group);
                        values.AddRange(new object[] { code == null ? "" : Results.Str(code, "IEN"), group, m["NAME"] });
                    }
                    else
                    {
                        values.AddRange(new object[] { group, m["CATEGORY"], Results.Str(m, "ID") + RpcCall.FS + Results.Str(m, "NAME"), m["GOAL"] });
                    }
                    List<string> percents = new List<string>();
                    foreach (DateTime end in ends)
                    {
                        DateTime start = weekly ? end.AddDays(-6) : new DateTime(end.Year, end.Month, 1);
                        List<DataRow> counted = call.Data.Table("ipc/results").Rows.Cast<DataRow>()
                            .Where(r => Results.Str(r, "ID") == Results.Str(m, "ID") && GroupOf(call, r, key) == group
                                && FlagRpcs.DaysAgo(r).Date >= start && FlagRpcs.DaysAgo(r).Date <= end).ToList();
                        percents.Add(Percent(counted.Count(r => Results.Str(r, "MET") == "Y"), counted.Count));
                    }
                    values.Add(Median(percents));
                    values.AddRange(percents);
                    result.Rows.Add(values.ToArray());
                }
            }
            return result;
        }

        /// <summary>The median of the periods' percents that have results ("N/A" when none).</summary>
        private static string Median(List<string> percents)
        {
            List<decimal> known = percents.Where(p => p != "N/A").Select(p => decimal.Parse(p.TrimEnd('%'), CultureInfo.InvariantCulture)).OrderBy(p => p).ToList();
            if (known.Count == 0)
            {
                return "N/A";
            }
            decimal middle = known.Count % 2 == 1 ? known[known.Count / 2] : (known[known.Count / 2 - 1] + known[known.Count / 2]) / 2;
            return Math.Round(middle).ToString(CultureInfo.InvariantCulture) + "%";
        }
    }
}

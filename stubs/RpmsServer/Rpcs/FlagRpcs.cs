// Stand-in RPMS server: patient flags (data/flags.txt; DAYS_AGO dates each flag that many days before today,
// so the made-up site's flags stay recent) and each user's hidden flags (data/flag_status.txt). A user sees
// the flags of the patients on his own and shared panels whose flag type has a timeframe in his flag
// preferences (BQI GET FLAG PREFS) and whose date falls in it. The nightly flag run time is data/flag_run.txt.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class FlagRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET FLAGS", GetFlags);
            // The patient record asks for the same list under this name.
            registry.Add("FENRAZO GET FLAGS", GetFlags);
            registry.Add("BQI UPDATE FLAGS", UpdateFlags);
            registry.Add("BQI GET FLAG IND BY DFN", GetFlagIndicators);
            registry.Add("BQI GET LAST FLAG RUN", GetLastFlagRun);
        }

        /// <summary>The first day a relative timeframe (T-7D, T-2W, T-1M, T-1Y) covers.</summary>
        public static DateTime TimeframeStart(string code)
        {
            int number;
            if (code.Length >= 4 && code.StartsWith("T-") &&
                int.TryParse(code.Substring(2, code.Length - 3), NumberStyles.None, CultureInfo.InvariantCulture, out number))
            {
                DateTime today = DateTime.Today;
                switch (code[code.Length - 1])
                {
                    case 'D': return today.AddDays(-number);
                    case 'W': return today.AddDays(-7 * number);
                    case 'M': return today.AddMonths(-number);
                    case 'Y': return today.AddYears(-number);
                }
            }
            throw new RpcException("Invalid timeframe " + code + ".");
        }

        public static DateTime DaysAgo(DataRow row)
        {
            return DateTime.Today.AddDays(-(int)row["DAYS_AGO"]);
        }

        /// <summary>The panels the user sees: his own and those shared with him now.</summary>
        public static List<DataRow> VisiblePanels(RpcCall call)
        {
            DateTime now = DateTime.Now;
            List<DataRow> shares = call.Data.Table("panel_shares").Rows.Cast<DataRow>().Where(r => Results.Str(r, "SHARE_DUZ") == call.Duz &&
                (r["SHARE_START_DT"] == DBNull.Value || (DateTime)r["SHARE_START_DT"] <= now) &&
                (r["SHARE_END_DT"] == DBNull.Value || (DateTime)r["SHARE_END_DT"] >= now)).ToList();
            return call.Data.Table("panels").Rows.Cast<DataRow>().Where(p => Results.Str(p, "OWNER") == call.Duz ||
                shares.Any(s => Results.Str(s, "OWNER") == Results.Str(p, "OWNER") && Results.Str(s, "PANEL_IEN") == Results.Str(p, "PANEL_IEN"))).ToList();
        }

        private static HashSet<string> PanelMembers(RpcCall call, DataRow panel)
        {
            return new HashSet<string>(PanelDefRpcs.Rows(call, "panel_patients", Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN"))
                .Where(r => Results.Str(r, "MANUAL") != "R").Select(r => Results.Str(r, "DFN")));
        }

        /// <summary>The flags the user sees (dfn given: that patient's; panel given: its patients'), with the
        /// user's status S or H.</summary>
        private static List<KeyValuePair<DataRow, string>> Visible(RpcCall call, string dfn, DataRow panel = null)
        {
            Dictionary<string, DateTime> starts = new Dictionary<string, DateTime>();
            foreach (DataRow source in call.Data.Table("flag_sources").Rows)
            {
                string name = Results.Str(source, "SOURCE_NAME");
                DataRow pref = call.Data.Table("flag_prefs").Rows.Cast<DataRow>()
                    .FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz && Results.Str(r, "SOURCE_NAME") == name);
                string parms = pref == null ? Results.Str(source, "DEFAULT_PARMS") : Results.Str(pref, "PARMS");
                KeyValuePair<string, string[]> frame = PanelDefRpcs.ParseList(parms).FirstOrDefault(p => p.Key == "TMFRAME");
                if (frame.Key != null && frame.Value[0].Length > 0)
                {
                    starts[name] = TimeframeStart(frame.Value[0]);
                }
            }
            HashSet<string> patients = new HashSet<string>();
            if (dfn.Length > 0)
            {
                patients.Add(dfn);
            }
            else if (panel != null)
            {
                patients.UnionWith(PanelMembers(call, panel));
            }
            else
            {
                foreach (DataRow visible in VisiblePanels(call))
                {
                    patients.UnionWith(PanelMembers(call, visible));
                }
            }
            DataTable statuses = call.Data.Table("flag_status");
            List<KeyValuePair<DataRow, string>> list = new List<KeyValuePair<DataRow, string>>();
            foreach (DataRow flag in call.Data.Table("flags").Rows)
            {
                DateTime start;
                if (patients.Contains(Results.Str(flag, "DFN")) && starts.TryGetValue(Results.Str(flag, "FLAG_TYPE"), out start) && DaysAgo(flag) >= start)
                {
                    DataRow status = statuses.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz && Results.Str(r, "FLAG_IEN") == Results.Str(flag, "FLAG_IEN"));
                    list.Add(new KeyValuePair<DataRow, string>(flag, status == null ? "S" : Results.Str(status, "STATUS")));
                }
            }
            return list;
        }

        /// <summary>The patients with an active (not hidden) flag the user sees.</summary>
        public static HashSet<string> FlaggedPatients(RpcCall call)
        {
            return new HashSet<string>(Visible(call, "").Where(f => f.Value == "S").Select(f => Results.Str(f.Key, "DFN")));
        }

        public static bool PanelHasFlags(RpcCall call, string owner, string ien)
        {
            HashSet<string> flagged = FlaggedPatients(call);
            return PanelDefRpcs.Rows(call, "panel_patients", owner, ien).Any(r => Results.Str(r, "MANUAL") != "R" && flagged.Contains(Results.Str(r, "DFN")));
        }

        /// <summary>^A|S|H[^owner^ien][^dfn]: the user's flags, all (A), active (S) or hidden (H), of the panel's
        /// patients or of one patient; FLAG_ACTION is the action the row offers (H hide, S show).</summary>
        private static DataTable GetFlags(RpcCall call)
        {
            string view = call.Piece(1).Length == 0 ? "A" : call.Piece(1);
            if (view != "A" && view != "S" && view != "H")
            {
                throw new RpcException("Invalid parameter: flag view " + view + " (A, S or H).");
            }
            string dfn = call.Piece(4);
            if (dfn.Length > 0)
            {
                Population.Patient(call, dfn);
            }
            DataRow panel = call.Piece(2).Length > 0 || call.Piece(3).Length > 0 ? PanelDefRpcs.Panel(call, false, 2) : null;
            // The flag list reads DFN, FLAG_DEF_IEN and FLAG_IEN as Int32.
            DataTable result = Results.Table("DFN:I", "PATIENT_NAME", "HRN", "DOB:D", "DPCP", "FLAG_DATE:D", "FLAG_DESC", "FLAG_TYPE",
                "FLAG_DEF_IEN:I", "FLAG_IEN:I", "FLAG_ACTION", "FLAG_STATUS", "SENS_FLAG", "GENDER", "AGE", "SEX");
            foreach (KeyValuePair<DataRow, string> item in Visible(call, dfn, panel))
            {
                if (view != "A" && item.Value != view)
                {
                    continue;
                }
                DataRow flag = item.Key;
                DataRow patient = Population.Patient(call, Results.Str(flag, "DFN"));
                string sex = Results.Str(patient, "SEX");
                result.Rows.Add(int.Parse(Results.Str(flag, "DFN")), patient["NAME"], patient["HRN"], patient["DOB"], People.Name(call, Results.Str(patient, "DPCP")),
                    DaysAgo(flag), flag["FLAG_DESC"], flag["FLAG_TYPE"], int.Parse(Results.Str(flag, "FLAG_DEF_IEN")), int.Parse(Results.Str(flag, "FLAG_IEN")),
                    item.Value == "S" ? "H" : "S", item.Value, "", sex == "F" ? "FEMALE" : sex == "M" ? "MALE" : "", Population.AgeText(patient), sex);
            }
            return result;
        }

        /// <summary>^flag definition^flag^dfn^H|S: hides or shows the flag for the user; RESULT 1.</summary>
        private static DataTable UpdateFlags(RpcCall call)
        {
            string defIen = call.RequiredPiece(1, "the flag definition");
            string flagIen = call.RequiredPiece(2, "the flag");
            string dfn = call.RequiredPiece(3, "the patient");
            string action = call.RequiredPiece(4, "the action");
            if (action != "H" && action != "S")
            {
                throw new RpcException("Invalid parameter: flag action " + action + " (H or S).");
            }
            DataRow flag = call.Data.Table("flags").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "FLAG_IEN") == flagIen);
            if (flag == null || Results.Str(flag, "FLAG_DEF_IEN") != defIen || Results.Str(flag, "DFN") != dfn)
            {
                throw new RpcException("Invalid parameter: flag " + flagIen + " of patient " + dfn + " does not exist.");
            }
            DataTable statuses = call.Data.Table("flag_status");
            DataRow status = statuses.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz && Results.Str(r, "FLAG_IEN") == flagIen);
            if (action == "S" && status != null)
            {
                statuses.Rows.Remove(status);
            }
            else if (action == "H" && status == null)
            {
                statuses.Rows.Add(call.Duz, flagIen, "H");
            }
            call.Data.Save("flag_status");
            return Results.Result(1);
        }

        /// <summary>^dfn: OWNER, PANEL_IEN, PANEL_ID, FLAG_INDICATOR (Y when the patient has an active flag) of
        /// each panel the user sees that holds the patient.</summary>
        private static DataTable GetFlagIndicators(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            Population.Patient(call, dfn);
            bool flagged = FlaggedPatients(call).Contains(dfn);
            DataTable result = Results.Table("OWNER", "PANEL_IEN", "PANEL_ID", "FLAG_INDICATOR");
            foreach (DataRow panel in VisiblePanels(call))
            {
                if (PanelMembers(call, panel).Contains(dfn))
                {
                    string owner = Results.Str(panel, "OWNER");
                    string ien = Results.Str(panel, "PANEL_IEN");
                    result.Rows.Add(owner, ien, PanelRpcs.PanelId(owner, ien), flagged ? "Y" : "");
                }
            }
            return result;
        }

        /// <summary>LAST_RUN_DATETIME of the nightly flag run.</summary>
        private static DataTable GetLastFlagRun(RpcCall call)
        {
            DataRow run = call.Data.Table("flag_run").Rows[0];
            DataTable result = Results.Table("LAST_RUN_DATETIME:D");
            result.Rows.Add(DaysAgo(run).Add(TimeSpan.Parse(Results.Str(run, "TIME"), CultureInfo.InvariantCulture)));
            return result;
        }
    }
}

// Stand-in RPMS server: the user's preferences. BQI GET/SET USER PREFS keep one value per user and column
// in data/user_prefs.txt; data/user_pref_params.txt says which column each SET parameter of each type writes.
// Flag, My Patients, community alert, CMET and IPC preferences are per-user PARMS rows in their own files.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class PrefsRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET USER PREFS", GetUserPrefs);
            registry.Add("BQI SET USER PREFS", SetUserPrefs);
            registry.Add("BQI GET FLAG PREFS", c => GetSourceParms(c, "flag_sources", "flag_prefs", false));
            registry.Add("BQI SET FLAG PREFS", c => SetSourceParms(c, "flag_sources", "flag_prefs"));
            registry.Add("BQI GET USER MY PATIENTS DEF", c => GetSourceParms(c, "my_patients_sources", "my_patients_def", true));
            registry.Add("BQI SET USER MY PATIENTS DEF", c => SetSourceParms(c, "my_patients_sources", "my_patients_def"));
            registry.Add("BQI GET COMM ALERTS VIEW", GetCommAlertsView);
            registry.Add("BQI SET COMM ALERTS VIEW", SetCommAlertsView);
            registry.Add("BQI GET COMM ALERTS POPUP", GetCommAlertsPopup);
            registry.Add("BQI SET COMM ALERTS POPUP", SetCommAlertsPopup);
            registry.Add("BTPW GET CMET PREFS", c => Results.Select(c.Data.Table("cmet_prefs"), r => Results.Str(r, "DUZ") == c.Duz, "DUZ"));
            registry.Add("BTPW SET CMET PREFS", c => SetTypedParms(c, "cmet_prefs", new[] { "Q", "T", "P", "PQ" }, 2));
            registry.Add("BQI GET IPC PREFS", GetIpcPrefs);
            registry.Add("BQI SET IPC PREFS", c => SetTypedParms(c, "ipc_prefs", IpcTypes, 3));
        }

        private static readonly string[] IpcTypes = { "PD", "DP", "PA", "FA", "TA", "CD" };

        public static string Pref(RpcCall call, string column)
        {
            DataRow row = call.Data.Table("user_prefs").Rows.Cast<DataRow>()
                .FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz && Results.Str(r, "COLUMN") == column);
            return row == null ? "" : Results.Str(row, "VALUE");
        }

        public static void SetPref(RpcCall call, string column, string value)
        {
            DataTable prefs = call.Data.Table("user_prefs");
            DataRow row = prefs.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz && Results.Str(r, "COLUMN") == column);
            if (row == null)
            {
                prefs.Rows.Add(call.Duz, column, value);
            }
            else
            {
                row["VALUE"] = value;
            }
        }

        /// <summary>One row: DEFAULT_VIEW, OWNER, PANEL_IEN, PANEL_ID and every column the SET parameters write.</summary>
        private static DataTable GetUserPrefs(RpcCall call)
        {
            List<string> columns = new List<string> { "DEFAULT_VIEW", "OWNER", "PANEL_IEN", "PANEL_ID" };
            foreach (DataRow param in call.Data.Table("user_pref_params").Rows)
            {
                string column = Results.Str(param, "COLUMN");
                if (!columns.Contains(column))
                {
                    columns.Add(column);
                }
            }
            DataTable result = Results.Table(columns.ToArray());
            DataRow row = result.NewRow();
            foreach (string column in columns)
            {
                row[column] = Pref(call, column);
            }
            string owner = Pref(call, "OWNER");
            string ien = Pref(call, "PANEL_IEN");
            row["PANEL_ID"] = owner.Length > 0 && ien.Length > 0 ? PanelRpcs.PanelId(owner, ien) : "";
            result.Rows.Add(row);
            return result;
        }

        /// <summary>^type^NAME=value FS NAME=value...: writes the columns of the named parameters ("@" clears);
        /// with no parameters every column of the type is cleared.</summary>
        private static DataTable SetUserPrefs(RpcCall call)
        {
            string type = call.RequiredPiece(1, "the preference type");
            List<DataRow> typeParams = call.Data.Table("user_pref_params").Rows.Cast<DataRow>()
                .Where(r => Results.Str(r, "TYPE") == type).ToList();
            if (typeParams.Count == 0)
            {
                throw new RpcException("Invalid parameter: preference type " + type + ".");
            }
            List<KeyValuePair<string, string>> pairs = call.Pairs(2);
            List<KeyValuePair<string, string>> writes = new List<KeyValuePair<string, string>>();
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                DataRow param = typeParams.FirstOrDefault(r => Results.Str(r, "PARAM") == pair.Key);
                if (param == null)
                {
                    throw new RpcException("Invalid parameter: " + pair.Key + " is not a preference of type " + type + ".");
                }
                writes.Add(new KeyValuePair<string, string>(Results.Str(param, "COLUMN"), pair.Value == "@" ? "" : pair.Value));
            }
            if (pairs.Count == 0)
            {
                writes.AddRange(typeParams.Select(r => new KeyValuePair<string, string>(Results.Str(r, "COLUMN"), "")));
            }
            foreach (KeyValuePair<string, string> write in writes)
            {
                SetPref(call, write.Key, write.Value);
            }
            call.Data.Save("user_prefs");
            return Results.Result(1);
        }

        /// <summary>SOURCE_NAME, PARMS for every source the site has (the user's PARMS or the source's default);
        /// My Patients adds IEN and GENERATED_DESCRIPTION.</summary>
        private static DataTable GetSourceParms(RpcCall call, string sources, string prefs, bool myPatients)
        {
            DataTable result = myPatients
                ? Results.Table("IEN", "SOURCE_NAME", "PARMS", "GENERATED_DESCRIPTION")
                : Results.Table("SOURCE_NAME", "PARMS");
            foreach (DataRow source in call.Data.Table(sources).Rows)
            {
                string name = Results.Str(source, "SOURCE_NAME");
                DataRow pref = call.Data.Table(prefs).Rows.Cast<DataRow>()
                    .FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz && Results.Str(r, "SOURCE_NAME") == name);
                string parms = pref == null ? Results.Str(source, "DEFAULT_PARMS") : Results.Str(pref, "PARMS");
                if (myPatients)
                {
                    result.Rows.Add(Results.Str(source, "IEN"), name, parms, Describe(call, name, parms));
                }
                else
                {
                    result.Rows.Add(name, parms);
                }
            }
            return result;
        }

        private static string Describe(RpcCall call, string source, string parms)
        {
            List<string> providers = new List<string>();
            foreach (string item in parms.Split(RpcCall.FS))
            {
                if (item.StartsWith("PROV="))
                {
                    providers.AddRange(item.Substring(5).Split(RpcCall.GS).Select(d => People.Name(call, d)).Where(n => n.Length > 0));
                }
            }
            return providers.Count == 0 ? "" : source.Substring(source.IndexOf('-') + 1) + " provider is " + string.Join(" or ", providers);
        }

        /// <summary>^source^parameters: the user's PARMS for a source (empty clears them).</summary>
        private static DataTable SetSourceParms(RpcCall call, string sources, string prefs)
        {
            string name = call.RequiredPiece(1, "the source");
            if (!call.Data.Table(sources).Rows.Cast<DataRow>().Any(r => Results.Str(r, "SOURCE_NAME") == name))
            {
                throw new RpcException("Invalid parameter: unknown source " + name + ".");
            }
            call.Pairs(2);
            SetKeyed(call, prefs, "SOURCE_NAME", name, call.Piece(2));
            return Results.Result(1);
        }

        /// <summary>^type[^Y]^parameters: the user's PARMS row of a type (CMET: piece 2, IPC: piece 3).</summary>
        private static DataTable SetTypedParms(RpcCall call, string prefs, string[] types, int parmsPiece)
        {
            string type = call.RequiredPiece(1, "the type");
            if (!types.Contains(type))
            {
                throw new RpcException("Invalid parameter: preference type " + type + ".");
            }
            call.Pairs(parmsPiece);
            SetKeyed(call, prefs, "TYPE", type, call.Piece(parmsPiece));
            return Results.Result(1);
        }

        private static void SetKeyed(RpcCall call, string prefs, string keyColumn, string key, string parms)
        {
            DataTable table = call.Data.Table(prefs);
            DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz && Results.Str(r, keyColumn) == key);
            if (row == null)
            {
                row = table.NewRow();
                row["DUZ"] = call.Duz;
                row[keyColumn] = key;
                table.Rows.Add(row);
            }
            row["PARMS"] = parms;
            call.Data.Save(prefs);
        }

        /// <summary>^type: TYPE, PARMS of the user's IPC view; never saved = the current release
        /// (the first of ipc/releases) with no categories chosen (the IPC window reads CAT).</summary>
        private static DataTable GetIpcPrefs(RpcCall call)
        {
            string type = call.RequiredPiece(1, "the type");
            if (!IpcTypes.Contains(type))
            {
                throw new RpcException("Invalid parameter: IPC preference type " + type + ".");
            }
            DataTable result = Results.Select(call.Data.Table("ipc_prefs"), r => Results.Str(r, "DUZ") == call.Duz && Results.Str(r, "TYPE") == type, "DUZ");
            DataTable releases = call.Data.Table("ipc/releases");
            // The clinic view is never of release IPC4/IPC5 (the window leaves it out of its list).
            DataRow release = releases.Rows.Cast<DataRow>().FirstOrDefault(r => type != "CD" || Results.Str(r, "CODE") != "IPC4/IPC5");
            // Every view gets a default (the aggregated ones with their VIEW and TMFRAME, without which
            // the window sends no list; the clinic view: monthly, the first month), also after a reset (^type^Y^ with no settings).
            bool unset = result.Rows.Count == 0 || result.Rows.Count == 1 && Results.Str(result.Rows[0], "PARMS") == "";
            if (unset && release != null && type != "CD")
            {
                result.Rows.Clear();
                string parms = "VERSION=" + Results.Str(release, "CODE") + RpcCall.FS + "CAT=";
                if (type == "PA" || type == "FA" || type == "TA")
                {
                    // The aggregated views start on the release's view (weekly or monthly) and its latest period.
                    string view = Results.Str(release, "VIEW");
                    DataTable ranges = call.Data.Table(view == "WEEKLY" ? "timeframes/IPWRANGE" : "timeframes/IPMRANGE");
                    parms += RpcCall.FS + "VIEW=" + view + RpcCall.FS + "TMFRAME=" + (ranges.Rows.Count > 0 ? Results.Str(ranges.Rows[ranges.Rows.Count - 1], "DESC") : "");
                }
                result.Rows.Add(type, parms);
            }
            DataRow month = call.Data.Table("timeframes/IPMRANGE").Rows.Cast<DataRow>().FirstOrDefault();
            if (unset && release != null && month != null && type == "CD")
            {
                result.Rows.Clear();
                result.Rows.Add(type, "VERSION=" + Results.Str(release, "CODE") + RpcCall.FS + "VIEW=MONTHLY" + RpcCall.FS + "TMFRAME=" + Results.Str(month, "DESC"));
            }
            return result;
        }

        /// <summary>LABEL, DISPLAY_GROUP, TMFRAME, STATUS of every community alert (the user's choice or the default).</summary>
        private static DataTable GetCommAlertsView(RpcCall call)
        {
            DataTable result = Results.Table("LABEL", "DISPLAY_GROUP", "TMFRAME", "STATUS");
            foreach (DataRow alert in call.Data.Table("comm_alerts").Rows)
            {
                string label = Results.Str(alert, "LABEL");
                DataRow pref = call.Data.Table("comm_alert_prefs").Rows.Cast<DataRow>()
                    .FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz && Results.Str(r, "LABEL") == label);
                result.Rows.Add(label, Results.Str(alert, "DISPLAY_GROUP"),
                    pref == null ? Results.Str(alert, "TMFRAME") : Results.Str(pref, "TMFRAME"),
                    pref == null ? Results.Str(alert, "STATUS") : Results.Str(pref, "STATUS"));
            }
            return result;
        }

        /// <summary>^label^TMFRAME=code FS STATUS=ON|OFF.</summary>
        private static DataTable SetCommAlertsView(RpcCall call)
        {
            string label = call.RequiredPiece(1, "the alert");
            if (!call.Data.Table("comm_alerts").Rows.Cast<DataRow>().Any(r => Results.Str(r, "LABEL") == label))
            {
                throw new RpcException("Invalid parameter: unknown community alert " + label + ".");
            }
            DataTable table = call.Data.Table("comm_alert_prefs");
            DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz && Results.Str(r, "LABEL") == label);
            if (row == null)
            {
                row = table.NewRow();
                row["DUZ"] = call.Duz;
                row["LABEL"] = label;
                row["TMFRAME"] = "";
                row["STATUS"] = "";
                table.Rows.Add(row);
            }
            foreach (KeyValuePair<string, string> pair in call.Pairs(2))
            {
                if (pair.Key != "TMFRAME" && pair.Key != "STATUS")
                {
                    throw new RpcException("Invalid parameter: " + pair.Key + ".");
                }
                row[pair.Key] = pair.Value;
            }
            call.Data.Save("comm_alert_prefs");
            return Results.Result(1);
        }

        private static DataTable GetCommAlertsPopup(RpcCall call)
        {
            DataTable result = Results.Table("DISPLAY_POPUP");
            string value = Pref(call, "DISPLAY_POPUP");
            result.Rows.Add(value.Length == 0 ? "NO" : value);
            return result;
        }

        private static DataTable SetCommAlertsPopup(RpcCall call)
        {
            string value = call.RequiredPiece(1, "YES or NO");
            if (value != "YES" && value != "NO")
            {
                throw new RpcException("Invalid parameter: " + value + " (YES or NO).");
            }
            SetPref(call, "DISPLAY_POPUP", value);
            call.Data.Save("user_prefs");
            return Results.Result(1);
        }
    }
}

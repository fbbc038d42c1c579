// Stand-in RPMS server: the site parameter forms. Each group is one row of data/site_params/<GROUP>.txt, a
// column per field; GET answers the row, SET^NAME=value FS NAME=value... changes the fields named (package
// managers only). A Y/N field takes Y or N; the pregnancy lists take IENs (joined by GS) of their choice table.
// BQI SET INACTIVE TIMEOUT changes INACTIVE_TIMEOUT of system_parameters.txt (read by BQI GET INACTIVE TIMEOUT).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class SiteParameterRpcs : IRpcArea
    {
        /// <summary>Pregnancy field -> the table whose IENs it holds.</summary>
        private static readonly Dictionary<string, string> PregnancyChoices = new Dictionary<string, string>
        {
            { "PREN_VISIT_CLN", "tables/VHLOC" },
            { "PREN_LAB_CLN", "tables/VHLOC" },
            { "PREN_RAD_CLN", "tables/VHLOC" },
            { "PREN_CONS", "tables/CONS" },
            { "PREN_NOTE_IEN", "tables/DTITLE" },
            { "PREN_REFRALS", "tables/RFICD" },
        };

        public void Register(RpcRegistry registry)
        {
            Group(registry, "PAIN PARAMETERS", "HOPE", "BQIZMGR");
            Group(registry, "IPC SITE PARAMETERS", "IPC", "BQIZIPCMGR");
            Group(registry, "DM AUDIT PARAMETERS", "DMAUDIT", "BQIZMGR");
            Group(registry, "COMM ALERTS EXPORT", "COMMEXPORT", "BQIZMGR");
            Group(registry, "PREGNANCY PARAMETERS", "PREGNANCY", "BQIZMGR");
            registry.Add("BQI SET INACTIVE TIMEOUT", SetInactiveTimeout);
        }

        private static void Group(RpcRegistry registry, string name, string group, string key)
        {
            registry.Add("BQI GET " + name, c => Results.Select(c.Data.Table("site_params/" + group), null));
            registry.Add("BQI SET " + name, c => Set(c, "site_params/" + group, key));
        }

        private static void CheckKey(RpcCall call, string key)
        {
            List<string> held = ClientSession.List(call.Site.User(call.Duz), "KEYS");
            if (!held.Contains(key) && !held.Contains("BQIZMGR"))
            {
                throw new RpcException("You must hold the " + key + " security key to change these site parameters.");
            }
        }

        private static DataTable Set(RpcCall call, string table, string key)
        {
            CheckKey(call, key);
            List<KeyValuePair<string, string>> pairs = call.Pairs(1);
            if (pairs.Count == 0)
            {
                throw new RpcException("Invalid parameter: no site parameters given.");
            }
            DataTable data = call.Data.Table(table);
            DataRow row = data.Rows[0];
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                if (!data.Columns.Contains(pair.Key))
                {
                    throw new RpcException("Invalid parameter: unknown site parameter " + pair.Key + ".");
                }
                string current = Results.Str(row, pair.Key);
                if ((current == "Y" || current == "N") && pair.Value != "Y" && pair.Value != "N")
                {
                    throw new RpcException("Invalid parameter: " + pair.Key + " takes Y or N.");
                }
                string choices;
                if (table.EndsWith("PREGNANCY") && PregnancyChoices.TryGetValue(pair.Key, out choices))
                {
                    HashSet<string> iens = new HashSet<string>(call.Data.Table(choices).Rows.Cast<DataRow>().Select(r => Results.Str(r, "IEN")));
                    string unknown = pair.Value.Split(RpcCall.GS).FirstOrDefault(v => v.Length > 0 && !iens.Contains(v));
                    if (unknown != null)
                    {
                        throw new RpcException("Invalid parameter: " + pair.Key + " entry " + unknown + " does not exist.");
                    }
                }
            }
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                row[pair.Key] = pair.Value;
            }
            call.Data.Save(table);
            return Results.Result(1);
        }

        /// <summary>^INACTIVE_TIMEOUT=minutes (1 to 1440).</summary>
        private static DataTable SetInactiveTimeout(RpcCall call)
        {
            CheckKey(call, "BQIZMGR");
            KeyValuePair<string, string> pair = call.Pairs(1).FirstOrDefault(p => p.Key == "INACTIVE_TIMEOUT");
            int minutes;
            if (pair.Key == null || !int.TryParse(pair.Value, NumberStyles.None, CultureInfo.InvariantCulture, out minutes) || minutes < 1 || minutes > 1440)
            {
                throw new RpcException("Invalid parameter: INACTIVE_TIMEOUT must be a number of minutes from 1 to 1440.");
            }
            call.Data.Table("system_parameters").Rows[0]["INACTIVE_TIMEOUT"] = minutes;
            call.Data.Save("system_parameters");
            return Results.Result(1);
        }
    }
}

// Stand-in RPMS server: the main window's Tools and Help calls not served elsewhere. The site's divisions
// for iCare (site_divisions.txt, IENs of tables/DIV); the CMET site parameters (data/cmet_site/: follow-up
// frequency, notification and normal finding per event, the tickler due times, the event definitions with
// their PCC type and default value; choices from timeframes/CMBATCH, CMTICK, CMNOTIFY); and the glossaries
// (data/glossaries/<name>.txt, the GPRA one by year; the registers' one row per text piece under REG_NAME). Changes need BQIZMGR (CMET ones BQIZMGR or BTPWZCMGR).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class ToolsRpcs : IRpcArea
    {
        /// <summary>Glossary RPC -> file under data/glossaries.</summary>
        private static readonly Dictionary<string, string> Glossaries = new Dictionary<string, string>
        {
            { "BQI GET ASTHMA GLOSSARY", "ASTHMA" },
            { "BQI GET COPD GLOSSARY", "COPD" },
            { "BQI GET COVID GLOSSARY", "COVID" },
            { "BQI GET DIABETES GLOSSARY", "DIABETES" },
            { "BQI GET DM AUDIT GLOSSARY", "DMAUDIT" },
            { "BQI GET HEP C GLOSSARY", "HEPC" },
            { "BQI GET HMS GLOSSARY", "HMS" },
            { "BQI GET IMMUNIZATIONS GLOSSARY", "IMMUNIZATIONS" },
            { "BQI GET PAIN GLOSSARY", "PAIN" },
            { "BQI GET PRENATAL GLOSSARY", "PRENATAL" },
            { "BQI GET SUICIDE GLOSSARY", "SUICIDE" },
            { "BQI GET DX CAT GLOSSARY", "DXCAT" },
            { "BQI GET REMINDERS GLOSSARY", "REMINDERS" },
            { "BQI GET IPC GLOSSARY", "IPC" },
            { "BTPW GET CMET GLOSSARY", "CMET" },
            { "BQI GET REGISTER HELP TEXT", "REGISTERS" },
        };

        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET SITE DIVISIONS", c => Results.Select(c.Data.Table("site_divisions"), null));
            registry.Add("BQI SET SITE DIVISIONS", SetSiteDivisions);

            registry.Add("BTPW GET NORMAL FINDINGS", c => Results.Select(c.Data.Table("cmet_site/findings"), r => Results.Str(r, "EVIEN") == c.RequiredPiece(1, "the event"), "EVIEN"));
            registry.Add("BTPW GET EVENT DUE PARAMS", c => Results.Select(c.Data.Table("cmet_site/event_due"), null));
            registry.Add("BTPW GET FOLLOWUP PARAMETERS", c => Results.Select(c.Data.Table("cmet_site/followup"), null));
            registry.Add("BTPW DISPLAY EVENT DEF", c => Results.Select(c.Data.Table("cmet_site/event_defs"), null));
            registry.Add("BTPW GET EVENT DEF DETAIL", c => Results.Select(c.Data.Table("cmet_site/event_types"), r => Results.Str(r, "EVIEN") == c.RequiredPiece(1, "the event"), "EVIEN"));
            registry.Add("BTPW GET TAXONOMY ITEMS", c => Results.Select(c.Data.Table("cmet_site/tax_items"), r => Results.Str(r, "TAXIEN") == c.RequiredPiece(1, "the taxonomy"), "TAXIEN"));
            registry.Add("BTPW UPDATE FOLLOWUP PARAMS", UpdateFollowup);
            registry.Add("BTPW UPDATE EVENT DUE", UpdateEventDue);
            registry.Add("BTPW UPDATE EVENT DEF DETAIL", UpdateEventDef);

            foreach (KeyValuePair<string, string> glossary in Glossaries)
            {
                string file = "glossaries/" + glossary.Value;
                registry.Add(glossary.Key, c => Results.Select(c.Data.Table(file), null));
            }
            registry.Add("BQI GET GPRA GLOSSARY", c => Results.Select(c.Data.Table("glossaries/GPRA"), r => Results.Str(r, "YEAR") == c.RequiredPiece(1, "the GPRA year"), "YEAR"));
        }

        private static void CheckKey(RpcCall call, params string[] keys)
        {
            List<string> held = ClientSession.List(call.Site.User(call.Duz), "KEYS");
            if (!keys.Any(held.Contains))
            {
                throw new RpcException("You must hold the " + string.Join(" or ", keys) + " security key to change these site parameters.");
            }
        }

        private static HashSet<string> Codes(RpcCall call, string table, string column)
        {
            return new HashSet<string>(call.Data.Table(table).Rows.Cast<DataRow>().Select(r => Results.Str(r, column)));
        }

        private static string UserName(RpcCall call)
        {
            return Results.Str(call.Site.User(call.Duz), "NAME");
        }

        /// <summary>^ien GS ien...: the divisions iCare reports on; each must be a division of the site.</summary>
        private static DataTable SetSiteDivisions(RpcCall call)
        {
            CheckKey(call, "BQIZMGR");
            List<string> iens = call.Piece(1).Split(RpcCall.GS).Where(v => v.Length > 0).Distinct().ToList();
            if (iens.Count == 0)
            {
                throw new RpcException("Invalid parameter: at least one division is required.");
            }
            HashSet<string> known = Codes(call, "tables/DIV", "IEN");
            string unknown = iens.FirstOrDefault(v => !known.Contains(v));
            if (unknown != null)
            {
                throw new RpcException("Invalid parameter: division " + unknown + " does not exist.");
            }
            DataTable data = call.Data.Table("site_divisions");
            data.Rows.Clear();
            foreach (string ien in iens)
            {
                data.Rows.Add(ien);
            }
            call.Data.Save("site_divisions");
            return Results.Result(1);
        }

        /// <summary>^event IEN^BTPWPFRQ=frequency FS EVNOT=notification FS BTPNFIND=normal finding.</summary>
        private static DataTable UpdateFollowup(RpcCall call)
        {
            CheckKey(call, "BQIZMGR", "BTPWZCMGR");
            string evien = call.RequiredPiece(1, "the event");
            DataTable data = call.Data.Table("cmet_site/followup");
            DataRow row = data.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "EVIEN") == evien);
            if (row == null)
            {
                throw new RpcException("Invalid parameter: event " + evien + " has no follow-up parameters.");
            }
            List<KeyValuePair<string, string>> pairs = call.Pairs(2);
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                HashSet<string> choices;
                switch (pair.Key)
                {
                    case "BTPWPFRQ":
                        choices = Codes(call, "timeframes/CMBATCH", "REL_TF_CODE");
                        break;
                    case "EVNOT":
                        choices = Codes(call, "timeframes/CMNOTIFY", "IEN");
                        break;
                    case "BTPNFIND":
                        choices = new HashSet<string>(call.Data.Table("cmet_site/findings").Rows.Cast<DataRow>()
                            .Where(r => Results.Str(r, "EVIEN") == evien).Select(r => Results.Str(r, "FNIEN")));
                        break;
                    default:
                        throw new RpcException("Invalid parameter: unknown follow-up parameter " + pair.Key + ".");
                }
                if (!choices.Contains(pair.Value))
                {
                    throw new RpcException("Invalid parameter: " + pair.Key + "=" + pair.Value + " is not a choice for event " + evien + ".");
                }
            }
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                row[pair.Key] = pair.Key == "BTPNFIND" ? (object)int.Parse(pair.Value) : pair.Value;
            }
            row["EVWHEN"] = DateTime.Now;
            row["EVWHOM"] = UserName(call);
            call.Data.Save("cmet_site/followup");
            return Results.Result(1);
        }

        /// <summary>^BTPWERDU=code FS BTPWEFDU=code FS BTPWENDU=code: the findings, follow-up and notification
        /// tickler due times (timeframes/CMTICK).</summary>
        private static DataTable UpdateEventDue(RpcCall call)
        {
            CheckKey(call, "BQIZMGR", "BTPWZCMGR");
            Dictionary<string, string> stamp = new Dictionary<string, string> { { "BTPWERDU", "ER" }, { "BTPWEFDU", "EF" }, { "BTPWENDU", "EN" } };
            List<KeyValuePair<string, string>> pairs = call.Pairs(1);
            HashSet<string> codes = Codes(call, "timeframes/CMTICK", "REL_TF_CODE");
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                if (!stamp.ContainsKey(pair.Key))
                {
                    throw new RpcException("Invalid parameter: unknown tickler parameter " + pair.Key + ".");
                }
                if (!codes.Contains(pair.Value))
                {
                    throw new RpcException("Invalid parameter: " + pair.Key + "=" + pair.Value + " is not a tickler time frame.");
                }
            }
            DataRow row = call.Data.Table("cmet_site/event_due").Rows[0];
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                if (Results.Str(row, pair.Key) != pair.Value)
                {
                    row[pair.Key] = pair.Value;
                    row[stamp[pair.Key] + "WHEN"] = DateTime.Now;
                    row[stamp[pair.Key] + "WHO"] = UserName(call);
                }
            }
            call.Data.Save("cmet_site/event_due");
            return Results.Result(1);
        }

        /// <summary>^event IEN^EVTYPE=PCC type FS IVALIEN=default value: the type must be one of the event's
        /// (event_types) and the value an item of that type's taxonomy (tax_items).</summary>
        private static DataTable UpdateEventDef(RpcCall call)
        {
            CheckKey(call, "BQIZMGR", "BTPWZCMGR");
            string evien = call.RequiredPiece(1, "the event");
            DataRow def = call.Data.Table("cmet_site/event_defs").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "EVIEN") == evien);
            if (def == null)
            {
                throw new RpcException("Invalid parameter: event " + evien + " does not exist.");
            }
            Dictionary<string, string> pairs = call.Pairs(2).ToDictionary(p => p.Key, p => p.Value);
            string type;
            if (!pairs.TryGetValue("EVTYPE", out type))
            {
                type = Results.Str(def, "EVTYPE");
            }
            DataRow typeRow = call.Data.Table("cmet_site/event_types").Rows.Cast<DataRow>()
                .FirstOrDefault(r => Results.Str(r, "EVIEN") == evien && Results.Str(r, "EVTYPE") == type);
            if (typeRow == null)
            {
                throw new RpcException("Invalid parameter: " + type + " is not a type of event " + evien + ".");
            }
            string value;
            if (!pairs.TryGetValue("IVALIEN", out value) || value.Length == 0)
            {
                throw new RpcException("Invalid parameter: a default value (IVALIEN) is required.");
            }
            DataRow item = call.Data.Table("cmet_site/tax_items").Rows.Cast<DataRow>()
                .FirstOrDefault(r => Results.Str(r, "TAXIEN") == Results.Str(typeRow, "TAXIEN") && Results.Str(r, "IVALIEN") == value);
            if (item == null)
            {
                throw new RpcException("Invalid parameter: " + value + " is not an entry of " + Results.Str(typeRow, "TAXIEN") + ".");
            }
            def["EVTYPE"] = type;
            def["IVALIEN"] = value;
            def["IVALDESC"] = Results.Str(item, "IVALDESC");
            call.Data.Save("cmet_site/event_defs");
            return Results.Result(1);
        }
    }
}

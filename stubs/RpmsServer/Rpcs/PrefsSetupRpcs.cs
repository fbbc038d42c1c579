// Stand-in RPMS server: what the preferences dialog reads and writes besides the user prefs: the
// predefined sources and their parameters (data/predef_panels.txt, data/predef_params.txt), the CMET and
// IPC start tab choices, the user's shown/hidden GUI tabs (data/user_gui_tabs.txt over tables/TABS),
// visible care management groups (data/user_care_groups.txt over tables/CARE), default layout templates
// (data/user_templates.txt) and the lock that keeps two sessions from editing one user's preferences.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class PrefsSetupRpcs : IRpcArea
    {
        /// <summary>DUZ of the user whose preferences are being edited -> the session editing them.</summary>
        private readonly Dictionary<string, ClientSession> _userLocks = new Dictionary<string, ClientSession>();

        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET PREDEF PANEL LIST", c => Results.Select(c.Data.Table("predef_panels"), null));
            registry.Add("BQI GET PREDEF PARAM LIST", GetPredefParamList);
            registry.Add("BQI GET CMET CHOICE", c => Results.Select(c.Data.Table("cmet_choices"), null));
            registry.Add("BQI GET IPC CHOICE", c => Results.Select(c.Data.Table("ipc_choices"), null));
            registry.Add("BQI GET USER GUI TABS", GetUserGuiTabs);
            registry.Add("BQI SET USER GUI TABS", SetUserGuiTabs);
            registry.Add("BQI GET USER CARE GRPS", GetUserCareGroups);
            registry.Add("BQI SET USER CARE GRPS", SetUserCareGroups);
            registry.Add("BQI SET TEMPLATE DFLT", SetTemplateDefault);
            registry.Add("BQI LOCK ICARE USER", LockUser);
            registry.Add("BQI UNLOCK ICARE USER", UnlockUser);
        }

        private static DataTable GetPredefParamList(RpcCall call)
        {
            string ien = call.RequiredPiece(1, "the predefined definition");
            if (!call.Data.Table("predef_panels").Rows.Cast<DataRow>().Any(r => Results.Str(r, "PREDEF_IEN") == ien))
            {
                throw new RpcException("Invalid parameter: predefined definition " + ien + " does not exist.");
            }
            return Results.Select(call.Data.Table("predef_params"), r => Results.Str(r, "PREDEF_IEN") == ien, "PREDEF_IEN");
        }

        /// <summary>TYPE, IEN, STATUS (S shown, H hidden) of every tab; a tab the user never set is shown.</summary>
        private static DataTable GetUserGuiTabs(RpcCall call)
        {
            DataTable result = Results.Table("TYPE", "IEN", "STATUS");
            DataTable chosen = call.Data.Table("user_gui_tabs");
            foreach (DataRow tab in call.Data.Table("tables/TABS").Rows)
            {
                string ien = Results.Str(tab, "IEN");
                DataRow pick = chosen.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz && Results.Str(r, "IEN") == ien);
                result.Rows.Add(Results.Str(tab, "TAB_TYPE"), ien, pick == null ? "S" : Results.Str(pick, "STATUS"));
            }
            return result;
        }

        /// <summary>^Panel|Patient^ien FS S|H GS ien FS S|H ...</summary>
        private static DataTable SetUserGuiTabs(RpcCall call)
        {
            string type = call.RequiredPiece(1, "the tab type");
            if (type != "Panel" && type != "Patient")
            {
                throw new RpcException("Invalid parameter: tab type " + type + ".");
            }
            DataTable tabs = call.Data.Table("tables/TABS");
            DataTable chosen = call.Data.Table("user_gui_tabs");
            foreach (string item in call.RequiredPiece(2, "the tabs").Split(RpcCall.GS))
            {
                string[] parts = item.Split(RpcCall.FS);
                if (parts.Length != 2 || (parts[1] != "S" && parts[1] != "H") ||
                    !tabs.Rows.Cast<DataRow>().Any(r => Results.Str(r, "IEN") == parts[0] && Results.Str(r, "TAB_TYPE") == type))
                {
                    throw new RpcException("Invalid parameter: tab setting '" + item.Replace(RpcCall.FS, '^') + "'.");
                }
                DataRow pick = chosen.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz && Results.Str(r, "IEN") == parts[0]);
                if (pick == null)
                {
                    chosen.Rows.Add(call.Duz, parts[0], parts[1]);
                }
                else
                {
                    pick["STATUS"] = parts[1];
                }
            }
            call.Data.Save("user_gui_tabs");
            return Results.Result(1);
        }

        /// <summary>IEN, LAYOUT of the care management groups the user shows (all when never chosen).</summary>
        private static DataTable GetUserCareGroups(RpcCall call)
        {
            DataRow pick = call.Data.Table("user_care_groups").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz);
            List<string> iens = pick == null ? null : ClientSession.List(pick, "IENS");
            DataTable result = Results.Table("IEN", "LAYOUT");
            foreach (DataRow group in call.Data.Table("tables/CARE").Rows)
            {
                if (iens == null || iens.Contains(Results.Str(group, "IEN")))
                {
                    result.Rows.Add(Results.Str(group, "IEN"), Results.Str(group, "LAYOUT"));
                }
            }
            return result;
        }

        /// <summary>^ien GS ien ... ("@" clears the choice: all groups show).</summary>
        private static DataTable SetUserCareGroups(RpcCall call)
        {
            string list = call.RequiredPiece(1, "the groups");
            DataTable groups = call.Data.Table("tables/CARE");
            List<string> iens = list.TrimEnd('@').Split(RpcCall.GS).Where(s => s.Length > 0).ToList();
            foreach (string ien in iens)
            {
                if (!groups.Rows.Cast<DataRow>().Any(r => Results.Str(r, "IEN") == ien))
                {
                    throw new RpcException("Invalid parameter: care management group " + ien + " does not exist.");
                }
            }
            DataTable chosen = call.Data.Table("user_care_groups");
            DataRow pick = chosen.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz);
            if (pick != null)
            {
                chosen.Rows.Remove(pick);
            }
            if (iens.Count > 0)
            {
                chosen.Rows.Add(call.Duz, string.Join(",", iens));
            }
            call.Data.Save("user_care_groups");
            return Results.Result(1);
        }

        /// <summary>^DUZ^template ien^type^template name: the user's default layout template of that type.</summary>
        private static DataTable SetTemplateDefault(RpcCall call)
        {
            string duz = call.RequiredPiece(1, "the user");
            string ien = call.RequiredPiece(2, "the template");
            string type = call.RequiredPiece(3, "the type");
            if (duz != call.Duz)
            {
                throw new RpcException("Invalid parameter: only the user's own default template can be set.");
            }
            DataTable table = call.Data.Table("user_templates");
            DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == duz && Results.Str(r, "TYPE") == type);
            if (row == null)
            {
                table.Rows.Add(duz, type, ien, call.Piece(4));
            }
            else
            {
                row["TEMPL_IEN"] = ien;
                row["TEMPLATE_NAME"] = call.Piece(4);
            }
            call.Data.Save("user_templates");
            return Results.Result(1);
        }

        /// <summary>^DUZ: RESULT 1 when this session now holds the lock, 0 when another session holds it.</summary>
        private DataTable LockUser(RpcCall call)
        {
            string duz = call.RequiredPiece(1, "the user");
            if (call.Site.User(duz) == null)
            {
                throw new RpcException("Invalid parameter: user " + duz + " does not exist.");
            }
            ClientSession holder;
            if (_userLocks.TryGetValue(duz, out holder) && holder != call.Session && call.Site.IsConnected(holder))
            {
                return Results.Result(0);
            }
            _userLocks[duz] = call.Session;
            return Results.Result(1);
        }

        private DataTable UnlockUser(RpcCall call)
        {
            string duz = call.RequiredPiece(1, "the user");
            ClientSession holder;
            if (_userLocks.TryGetValue(duz, out holder) && holder == call.Session)
            {
                _userLocks.Remove(duz);
            }
            return Results.Result(1);
        }
    }
}

// Stand-in RPMS server: a panel's definition (data/panels.txt: name, description, source type and name,
// PARMS and FILTERS as NAME=value lists joined by FS, values by GS), its share list (data/panel_shares.txt),
// the panel locks that keep two sessions from editing one panel, delete, copy, reassign, the user's
// panel categories (data/panel_categories.txt) and recently used panels (data/mru_panels.txt).
// In BQI SET PANEL DEF an empty piece leaves a field as it is and "@" clears it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class PanelDefRpcs : IRpcArea
    {
        /// <summary>PANEL_ID -> the session holding the panel's lock.</summary>
        private readonly Dictionary<string, ClientSession> _locks = new Dictionary<string, ClientSession>();

        /// <summary>PANEL_ID -> when the lock was taken.</summary>
        private readonly Dictionary<string, DateTime> _lockTimes = new Dictionary<string, DateTime>();

        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET PANEL DEF", GetPanelDef);
            registry.Add("BQI SET PANEL DEF", SetPanelDef);
            registry.Add("BQI GET PANEL PARAMS", c => GetDefList(c, "PARMS"));
            registry.Add("BQI SET PANEL PARAMS", c => SetDefList(c, "PARMS"));
            registry.Add("BQI GET PANEL FILTERS", c => GetDefList(c, "FILTERS"));
            registry.Add("BQI SET PANEL FILTERS", c => SetDefList(c, "FILTERS"));
            registry.Add("BQI GET SHARE LIST BY PANEL", GetShareList);
            registry.Add("BQI UPDATE SHARE LIST BY PANEL", UpdateShareList);
            registry.Add("BQI LOCK PANEL", LockPanel);
            registry.Add("BQI UNLOCK PANEL", UnlockPanel);
            registry.Add("BQI GET LOCKED PANELS", GetLockedPanels);
            registry.Add("BQI GET FILTER PANELS", GetFilterPanels);
            registry.Add("BQI DELETE PANEL", DeletePanel);
            registry.Add("BQI COPY PANEL", CopyPanel);
            registry.Add("BQI REASSIGN PANEL", ReassignPanel);
            registry.Add("BQI SET PANEL CATEGORIES", SetPanelCategories);
            registry.Add("BQI SET MRU PANELS", SetMruPanels);
        }

        public static DateTime Now()
        {
            DateTime now = DateTime.Now;
            return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
        }

        /// <summary>The caller's access to a panel: "OWNER", the share access ("R", "RW") in force now, or "R" for
        /// an iCare manager (BQIZMGR); refuses a panel that the caller may not see.</summary>
        public static string Access(RpcCall call, DataRow panel)
        {
            string owner = Results.Str(panel, "OWNER");
            if (owner == call.Duz)
            {
                return "OWNER";
            }
            DateTime now = DateTime.Now;
            DataRow share = call.Data.Table("panel_shares").Rows.Cast<DataRow>().FirstOrDefault(r =>
                Results.Str(r, "OWNER") == owner && Results.Str(r, "PANEL_IEN") == Results.Str(panel, "PANEL_IEN") &&
                Results.Str(r, "SHARE_DUZ") == call.Duz &&
                (r["SHARE_START_DT"] == DBNull.Value || (DateTime)r["SHARE_START_DT"] <= now) &&
                (r["SHARE_END_DT"] == DBNull.Value || (DateTime)r["SHARE_END_DT"] >= now));
            if (share == null)
            {
                // iCare managers may read every panel (to reassign or unlock it).
                if (ClientSession.List(call.Site.User(call.Duz), "KEYS").Contains("BQIZMGR"))
                {
                    return "R";
                }
                throw new RpcException("The panel " + Results.Str(panel, "PANEL_NAME") + " is not shared with you.");
            }
            return Results.Str(share, "SHARE_ACCESS");
        }

        /// <summary>The panel of pieces 1 and 2 (or first and first + 1), which the caller may see (write: owner or
        /// read/write share).</summary>
        public static DataRow Panel(RpcCall call, bool write, int first = 1)
        {
            DataRow panel = PanelRpcs.FindPanel(call, call.RequiredPiece(first, "the owner"), call.RequiredPiece(first + 1, "the panel"));
            string access = Access(call, panel);
            if (write && access != "OWNER" && access != "RW")
            {
                throw new RpcException("You have read-only access to the panel " + Results.Str(panel, "PANEL_NAME") + ".");
            }
            return panel;
        }

        public static IEnumerable<DataRow> Rows(RpcCall call, string table, string owner, string ien)
        {
            return call.Data.Table(table).Rows.Cast<DataRow>()
                .Where(r => Results.Str(r, "OWNER") == owner && Results.Str(r, "PANEL_IEN") == ien).ToList();
        }

        /// <summary>NAME=value pairs of a PARMS or FILTERS text; values of one name split on GS.</summary>
        public static List<KeyValuePair<string, string[]>> ParseList(string text)
        {
            List<KeyValuePair<string, string[]>> list = new List<KeyValuePair<string, string[]>>();
            foreach (string item in text.Split(RpcCall.FS))
            {
                int eq = item.IndexOf('=');
                if (eq > 0)
                {
                    list.Add(new KeyValuePair<string, string[]>(item.Substring(0, eq), item.Substring(eq + 1).Split(RpcCall.GS)));
                }
            }
            return list;
        }

        private static bool NameTaken(RpcCall call, string owner, string name, params string[] exceptIens)
        {
            return call.Data.Table("panels").Rows.Cast<DataRow>().Any(r => Results.Str(r, "OWNER") == owner &&
                !exceptIens.Contains(Results.Str(r, "PANEL_IEN")) && Results.Str(r, "STATUS") != "T" &&
                string.Equals(Results.Str(r, "PANEL_NAME"), name, StringComparison.OrdinalIgnoreCase));
        }

        private static string NextIen(DataTable table, string ownerColumn, string owner, string ienColumn)
        {
            int max = table.Rows.Cast<DataRow>().Where(r => Results.Str(r, ownerColumn) == owner)
                .Select(r => int.Parse(Results.Str(r, ienColumn), CultureInfo.InvariantCulture)).DefaultIfEmpty(0).Max();
            return (max + 1).ToString(CultureInfo.InvariantCulture);
        }

        private static DataTable DefRow(DataRow panel)
        {
            DataTable result = Results.Table("PANEL_IEN", "PANEL_ID", "PANEL_NAME");
            result.Rows.Add(Results.Str(panel, "PANEL_IEN"), PanelRpcs.PanelId(Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN")), Results.Str(panel, "PANEL_NAME"));
            return result;
        }

        /// <summary>^owner^ien: one row describing the panel.</summary>
        private static DataTable GetPanelDef(RpcCall call)
        {
            DataRow panel = Panel(call, false);
            string owner = Results.Str(panel, "OWNER");
            string ien = Results.Str(panel, "PANEL_IEN");
            DataTable result = Results.Table("OWNER", "OWNER_NAME", "PANEL_IEN", "PANEL_ID", "PANEL_NAME", "PANEL_DESCRIPTION",
                "GENERATED_DESCRIPTION", "IPC_PANEL", "DT_CREATED:D", "SOURCE_TYPE", "SOURCE_NAME", "DEF_LAST_UPDATED_BY",
                "AUTOPOPULATE_FLAG", "DT_DEF_LAST_UPDATED:D", "DT_LAST_POPULATED:D", "POPULATED_BY", "DT_PATIENT_LIST_UPDATED:D",
                "TOTAL_PATIENTS:I", "PATIENT_LIST_UPDATED_BY", "PANEL_CATEGORY", "STATUS");
            DataRow row = result.NewRow();
            row["OWNER"] = owner;
            row["OWNER_NAME"] = People.Name(call, owner);
            row["PANEL_IEN"] = ien;
            row["PANEL_ID"] = PanelRpcs.PanelId(owner, ien);
            row["PANEL_NAME"] = panel["PANEL_NAME"];
            row["PANEL_DESCRIPTION"] = panel["PANEL_DESCRIPTION"];
            row["GENERATED_DESCRIPTION"] = Population.Describe(call, panel);
            row["IPC_PANEL"] = Results.Str(panel, "IPC_PANEL") == "YES" ? "Y" : "";
            row["DT_CREATED"] = panel["DT_CREATED"];
            row["SOURCE_TYPE"] = panel["SOURCE_TYPE"];
            row["SOURCE_NAME"] = panel["SOURCE_NAME"];
            row["DEF_LAST_UPDATED_BY"] = People.Name(call, Results.Str(panel, "DEF_LAST_UPDATED_BY"));
            row["AUTOPOPULATE_FLAG"] = panel["AUTOPOPULATE_FLAG"];
            row["DT_DEF_LAST_UPDATED"] = panel["DT_DEF_LAST_UPDATED"];
            row["DT_LAST_POPULATED"] = panel["DT_LAST_POPULATED"];
            row["POPULATED_BY"] = People.Name(call, Results.Str(panel, "LAST_POPULATED_BY"));
            row["DT_PATIENT_LIST_UPDATED"] = panel["DT_PATIENT_LIST_LAST_UPDATED"];
            row["TOTAL_PATIENTS"] = Population.Count(call, owner, ien);
            row["PATIENT_LIST_UPDATED_BY"] = People.Name(call, Results.Str(panel, "PAT_LIST_UPDATED_BY"));
            row["PANEL_CATEGORY"] = Category(call, panel, call.Duz);
            row["STATUS"] = panel["STATUS"];
            result.Rows.Add(row);
            return result;
        }

        /// <summary>^owner^ien^name^desc^sourceName^sourceType^FILTER^autopop^status^origIEN^IPC Y^category.
        /// No ien: a new panel of the caller ("T" with origIEN: a working copy of that panel, also for a
        /// read/write sharer). Status "@" with origIEN: the working copy replaces the original panel.</summary>
        private static DataTable SetPanelDef(RpcCall call)
        {
            string owner = call.RequiredPiece(1, "the owner");
            string ien = call.Piece(2);
            string status = call.Piece(9);
            string origIen = call.Piece(10);
            DataTable panels = call.Data.Table("panels");
            if (status.Length > 0 && status != "@" && status != "I" && status != "T")
            {
                throw new RpcException("Invalid parameter: panel status " + status + ".");
            }
            DataRow orig = origIen.Length > 0 ? PanelRpcs.FindPanel(call, owner, origIen) : null;
            DataRow panel;
            // A sharer's own category alone (pieces 3 to 11 empty) needs no write access to the panel.
            bool shareCategory = ien.Length > 0 && owner != call.Duz && Enumerable.Range(3, 9).All(i => call.Piece(i).Length == 0);
            if (ien.Length == 0)
            {
                if (status == "T" && orig != null)
                {
                    string access = Access(call, orig);
                    if (access != "OWNER" && access != "RW")
                    {
                        throw new RpcException("You have read-only access to the panel " + Results.Str(orig, "PANEL_NAME") + ".");
                    }
                }
                else if (owner != call.Duz)
                {
                    throw new RpcException("A new panel can only be created for yourself.");
                }
                string name = call.Piece(3);
                if (status == "T" && orig != null)
                {
                    name = Results.Str(orig, "PANEL_NAME");
                }
                else if (name.Length == 0 || name == "@")
                {
                    throw new RpcException("Invalid parameter: the panel name is required.");
                }
                else if (NameTaken(call, owner, name, ""))
                {
                    throw new RpcException("A panel named " + name + " already exists.");
                }
                panel = panels.NewRow();
                foreach (DataColumn column in panels.Columns)
                {
                    panel[column] = column.DataType == typeof(string) ? (object)"" : DBNull.Value;
                }
                panel["OWNER"] = owner;
                panel["PANEL_IEN"] = NextIen(panels, "OWNER", owner, "PANEL_IEN");
                panel["PANEL_NAME"] = name;
                panel["CREATED_BY"] = call.Duz;
                panel["DT_CREATED"] = Now();
                if (orig != null)
                {
                    foreach (string column in new[] { "PANEL_DESCRIPTION", "PANEL_CATEGORY", "SOURCE_TYPE", "SOURCE_NAME", "PARMS", "FILTERS", "AUTOPOPULATE_FLAG", "IPC_PANEL" })
                    {
                        panel[column] = orig[column];
                    }
                    panel["ORIG_PANEL_IEN"] = origIen;
                    foreach (string table in new[] { "panel_patients", "panel_shares", "panel_layouts" })
                    {
                        CopyRows(call, table, orig, owner, Results.Str(panel, "PANEL_IEN"));
                    }
                }
                panels.Rows.Add(panel);
            }
            else
            {
                panel = Panel(call, !shareCategory);
                string name = call.Piece(3);
                if (name.Length > 0 && name != "@" && NameTaken(call, owner, name, ien, origIen))
                {
                    throw new RpcException("A panel named " + name + " already exists.");
                }
                if (name.Length > 0 && name != "@")
                {
                    panel["PANEL_NAME"] = name;
                }
            }
            Set(panel, "PANEL_DESCRIPTION", call.Piece(4));
            Set(panel, "SOURCE_NAME", call.Piece(5));
            Set(panel, "SOURCE_TYPE", call.Piece(6));
            Set(panel, "AUTOPOPULATE_FLAG", call.Piece(8));
            if (status.Length > 0)
            {
                panel["STATUS"] = status == "@" ? "" : status;
            }
            if (call.Piece(11).Length > 0)
            {
                panel["IPC_PANEL"] = call.Piece(11) == "Y" ? "YES" : "";
            }
            // Categories are the caller's own: a sharer's goes on his own record of the panel, not on the owner's.
            string category = call.Piece(12);
            if (category.Length > 0 && category != "@" &&
                !call.Data.Table("panel_categories").Rows.Cast<DataRow>().Any(r => Results.Str(r, "DUZ") == call.Duz && Results.Str(r, "IEN") == category))
            {
                throw new RpcException("Invalid parameter: panel category " + category + " does not exist.");
            }
            if (Results.Str(panel, "OWNER") == call.Duz)
            {
                Set(panel, "PANEL_CATEGORY", category);
            }
            else if (category.Length > 0)
            {
                SetShareCategory(call, owner, origIen.Length > 0 ? origIen : Results.Str(panel, "PANEL_IEN"), category);
            }
            if (shareCategory)
            {
                return DefRow(panel);
            }
            if (call.Piece(3).Length + call.Piece(4).Length + call.Piece(5).Length + call.Piece(6).Length + call.Piece(7).Length > 0)
            {
                panel["DT_DEF_LAST_UPDATED"] = Now();
                panel["DEF_LAST_UPDATED_BY"] = call.Duz;
            }
            panel["DT_LAST_UPDATED"] = Now();
            panel["LAST_UPDATED_BY"] = call.Duz;

            // A saved working copy takes the original's place: the original gets the copy's definition,
            // patients, shares and layouts, and the copy goes.
            if (status == "@" && orig != null && orig != panel)
            {
                foreach (string column in new[] { "PANEL_NAME", "PANEL_DESCRIPTION", "PANEL_CATEGORY", "SOURCE_TYPE", "SOURCE_NAME", "PARMS", "FILTERS",
                    "AUTOPOPULATE_FLAG", "IPC_PANEL", "DT_DEF_LAST_UPDATED", "DEF_LAST_UPDATED_BY", "DT_LAST_UPDATED", "LAST_UPDATED_BY",
                    "DT_LAST_POPULATED", "LAST_POPULATED_BY", "DT_PATIENT_LIST_LAST_UPDATED", "PAT_LIST_UPDATED_BY" })
                {
                    orig[column] = panel[column];
                }
                string copyIen = Results.Str(panel, "PANEL_IEN");
                foreach (string table in new[] { "panel_patients", "panel_shares", "panel_layouts" })
                {
                    foreach (DataRow row in Rows(call, table, owner, origIen))
                    {
                        call.Data.Table(table).Rows.Remove(row);
                    }
                    foreach (DataRow row in Rows(call, table, owner, copyIen))
                    {
                        row["PANEL_IEN"] = origIen;
                    }
                    call.Data.Save(table);
                }
                panels.Rows.Remove(panel);
                panel = orig;
            }
            call.Data.Save("panels");
            return DefRow(panel);
        }

        /// <summary>The panel's category for the user: the owner's is kept on the panel, a sharer's in his
        /// own record of the panel (data/panel_user.txt).</summary>
        public static string Category(RpcCall call, DataRow panel, string duz)
        {
            if (Results.Str(panel, "OWNER") == duz)
            {
                return Results.Str(panel, "PANEL_CATEGORY");
            }
            DataRow mine = call.Data.Table("panel_user").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == duz &&
                Results.Str(r, "OWNER") == Results.Str(panel, "OWNER") && Results.Str(r, "PANEL_IEN") == Results.Str(panel, "PANEL_IEN"));
            return mine == null ? "" : Results.Str(mine, "PANEL_CATEGORY");
        }

        /// <summary>The caller's own record of the panel (data/panel_user.txt), added when he has none.</summary>
        public static DataRow UserRow(RpcCall call, string owner, string ien)
        {
            DataTable records = call.Data.Table("panel_user");
            DataRow row = records.Rows.Cast<DataRow>().FirstOrDefault(r =>
                Results.Str(r, "DUZ") == call.Duz && Results.Str(r, "OWNER") == owner && Results.Str(r, "PANEL_IEN") == ien);
            if (row == null)
            {
                row = records.NewRow();
                row["DUZ"] = call.Duz;
                row["OWNER"] = owner;
                row["PANEL_IEN"] = ien;
                records.Rows.Add(row);
            }
            return row;
        }

        private static void SetShareCategory(RpcCall call, string owner, string ien, string category)
        {
            DataRow row = UserRow(call, owner, ien);
            row["PANEL_CATEGORY"] = category == "@" ? "" : category;
            call.Data.Save("panel_user");
        }

        private static void Set(DataRow panel, string column, string value)
        {
            if (value.Length > 0)
            {
                panel[column] = value == "@" ? "" : value;
            }
        }

        private static DataTable GetDefList(RpcCall call, string column)
        {
            DataRow panel = Panel(call, false);
            DataTable result = Results.Table(column);
            result.Rows.Add(Results.Str(panel, column));
            return result;
        }

        /// <summary>^owner^ien^NAME=value FS NAME=value... (empty clears).</summary>
        private static DataTable SetDefList(RpcCall call, string column)
        {
            DataRow panel = Panel(call, true);
            call.Pairs(3);
            if (column == "FILTERS")
            {
                foreach (KeyValuePair<string, string[]> filter in ParseList(call.Piece(3)).Where(f => f.Key == "PLIDEN"))
                {
                    foreach (string value in filter.Value)
                    {
                        DataRow other = Population.FilterPanel(call, value);
                        if (other == null)
                        {
                            throw new RpcException("Invalid parameter: the filter panel " + value.Replace((char)26, ' ') + " does not exist.");
                        }
                        if (other == panel)
                        {
                            throw new RpcException("A panel cannot filter on itself.");
                        }
                    }
                }
            }
            panel[column] = call.Piece(3);
            panel["DT_DEF_LAST_UPDATED"] = Now();
            panel["DEF_LAST_UPDATED_BY"] = call.Duz;
            call.Data.Save("panels");
            return Results.Result(1);
        }

        /// <summary>^owner^ien: SHARE_DUZ (key), SHARE_USER_NAME, SHARE_ACCESS, SHARE_START_DT, SHARE_END_DT,
        /// SHARE_LAYOUTS. No parameters: the empty table (the shape a new panel's share list starts from).</summary>
        private static DataTable GetShareList(RpcCall call)
        {
            DataTable result = Results.Table("SHARE_DUZ", "SHARE_USER_NAME", "SHARE_ACCESS", "SHARE_START_DT:D", "SHARE_END_DT:D", "SHARE_LAYOUTS");
            if (call.Piece(1).Length == 0 && call.Piece(2).Length == 0)
            {
                return result;
            }
            DataRow panel = Panel(call, false);
            foreach (DataRow share in Rows(call, "panel_shares", Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN")))
            {
                result.Rows.Add(share["SHARE_DUZ"], People.Name(call, Results.Str(share, "SHARE_DUZ")), share["SHARE_ACCESS"],
                    share["SHARE_START_DT"], share["SHARE_END_DT"], share["SHARE_LAYOUTS"]);
            }
            return result;
        }

        private static object ParseDate(string text, string what)
        {
            if (text.Length == 0)
            {
                return DBNull.Value;
            }
            DateTime value;
            if (!DateTime.TryParseExact(text, new[] { "MM/dd/yyyy", "MM/dd/yyyy HH:mm", "M/d/yyyy", "yyyy-MM-ddTHH:mm:ss" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
            {
                throw new RpcException("Invalid parameter: " + what + " " + text + " is not a date.");
            }
            return value;
        }

        /// <summary>^owner^ien^DUZ^A|U|D[^R|RW^start^end^layouts]: the owner or a read/write sharer changes the
        /// share list; any sharer may take himself off it (D). A new sharer gets a notification.</summary>
        private static DataTable UpdateShareList(RpcCall call)
        {
            DataRow panel = PanelRpcs.FindPanel(call, call.RequiredPiece(1, "the owner"), call.RequiredPiece(2, "the panel"));
            string owner = Results.Str(panel, "OWNER");
            string ien = Results.Str(panel, "PANEL_IEN");
            string duz = call.RequiredPiece(3, "the user");
            string action = call.RequiredPiece(4, "the action");
            string access = Access(call, panel);
            if (!(action == "D" && duz == call.Duz) && access != "OWNER" && access != "RW")
            {
                throw new RpcException("You have read-only access to the panel " + Results.Str(panel, "PANEL_NAME") + ".");
            }
            DataTable shares = call.Data.Table("panel_shares");
            DataRow share = Rows(call, "panel_shares", owner, ien).FirstOrDefault(r => Results.Str(r, "SHARE_DUZ") == duz);
            if (action == "D")
            {
                if (share == null)
                {
                    throw new RpcException("User " + duz + " is not on the share list of " + Results.Str(panel, "PANEL_NAME") + ".");
                }
                shares.Rows.Remove(share);
            }
            else if (action == "A" || action == "U")
            {
                if (People.Name(call, duz) == "")
                {
                    throw new RpcException("Invalid parameter: user " + duz + " does not exist.");
                }
                if (duz == owner)
                {
                    throw new RpcException("A panel cannot be shared with its owner.");
                }
                if (action == "A" && share != null)
                {
                    throw new RpcException(People.Name(call, duz) + " is already on the share list.");
                }
                if (action == "U" && share == null)
                {
                    throw new RpcException("User " + duz + " is not on the share list of " + Results.Str(panel, "PANEL_NAME") + ".");
                }
                string shareAccess = call.RequiredPiece(5, "the access");
                if (shareAccess != "R" && shareAccess != "RW")
                {
                    throw new RpcException("Invalid parameter: share access " + shareAccess + " (R or RW).");
                }
                object start = ParseDate(call.Piece(6), "start date");
                object end = ParseDate(call.Piece(7), "end date");
                if (start != DBNull.Value && end != DBNull.Value && (DateTime)end < (DateTime)start)
                {
                    throw new RpcException("The share ends before it starts.");
                }
                if (share == null)
                {
                    share = shares.NewRow();
                    share["OWNER"] = owner;
                    share["PANEL_IEN"] = ien;
                    share["SHARE_DUZ"] = duz;
                    shares.Rows.Add(share);
                }
                share["SHARE_ACCESS"] = shareAccess;
                share["SHARE_START_DT"] = start;
                share["SHARE_END_DT"] = end;
                share["SHARE_LAYOUTS"] = call.Piece(8);
                if (action == "A" && call.Site.User(duz) != null)
                {
                    NotificationRpcs.Add(call, duz, "Panel shared with you",
                        People.Name(call, call.Duz) + " shared the panel " + Results.Str(panel, "PANEL_NAME") + " with you.", owner, ien);
                }
            }
            else
            {
                throw new RpcException("Invalid parameter: share action " + action + " (A, U or D).");
            }
            call.Data.Save("panel_shares");
            call.Site.Trigger(PanelRpcs.RefreshEvent, PanelRpcs.PanelId(owner, ien), call.Session, false);
            return Results.Result(1);
        }

        /// <summary>^owner^ien: RESULT 1 when this session now holds the panel's lock, else RESULT 0 and NAME of
        /// the user whose session holds it.</summary>
        private DataTable LockPanel(RpcCall call)
        {
            DataRow panel = Panel(call, false);
            string id = PanelRpcs.PanelId(Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN"));
            DataTable result = Results.Table("RESULT:I", "NAME");
            ClientSession holder;
            if (_locks.TryGetValue(id, out holder) && holder != call.Session && call.Site.IsConnected(holder))
            {
                result.Rows.Add(0, holder.Login.Name);
                return result;
            }
            if (!_locks.ContainsKey(id) || _locks[id] != call.Session)
            {
                _lockTimes[id] = Now();
            }
            _locks[id] = call.Session;
            result.Rows.Add(1, "");
            return result;
        }

        /// <summary>^owner^ien[^Y]: releases the caller's lock (Y: a manager releases anyone's lock); a panel
        /// deleted while locked has no lock left to release.</summary>
        private DataTable UnlockPanel(RpcCall call)
        {
            string id = PanelRpcs.PanelId(call.RequiredPiece(1, "the owner"), call.RequiredPiece(2, "the panel"));
            bool force = call.Piece(3) == "Y";
            if (force && !ClientSession.List(call.Site.User(call.Duz), "KEYS").Contains("BQIZMGR"))
            {
                throw new RpcException("Only an iCare manager may unlock another user's panel.");
            }
            ClientSession holder;
            if (_locks.TryGetValue(id, out holder) && holder != call.Session && call.Site.IsConnected(holder) && !force)
            {
                return Results.Result(0);
            }
            _locks.Remove(id);
            return Results.Result(1);
        }

        /// <summary>OWNER, PANEL_IEN, PANEL_NAME, OWNER_NAME, LOCKED_BY, LOCK_DATE of every panel locked now.</summary>
        private DataTable GetLockedPanels(RpcCall call)
        {
            DataTable result = Results.Table("OWNER", "PANEL_IEN", "PANEL_NAME", "OWNER_NAME", "LOCKED_BY", "LOCK_DATE:D");
            foreach (DataRow panel in call.Data.Table("panels").Rows)
            {
                string owner = Results.Str(panel, "OWNER");
                string id = PanelRpcs.PanelId(owner, Results.Str(panel, "PANEL_IEN"));
                ClientSession holder;
                if (_locks.TryGetValue(id, out holder) && call.Site.IsConnected(holder))
                {
                    result.Rows.Add(owner, panel["PANEL_IEN"], panel["PANEL_NAME"], People.Name(call, owner), holder.Login.Name, _lockTimes[id]);
                }
            }
            return result;
        }

        private bool LockedByOther(RpcCall call, string owner, string ien)
        {
            ClientSession holder;
            return _locks.TryGetValue(PanelRpcs.PanelId(owner, ien), out holder) && holder != call.Session && call.Site.IsConnected(holder);
        }

        /// <summary>The panels whose FILTERS name this panel (PLIDEN=owner SUB name).</summary>
        public static List<DataRow> FilteringPanels(RpcCall call, DataRow panel)
        {
            return call.Data.Table("panels").Rows.Cast<DataRow>().Where(r => r != panel &&
                ParseList(Results.Str(r, "FILTERS")).Any(f => f.Key == "PLIDEN" && f.Value.Any(v => Population.FilterPanel(call, v) == panel))).ToList();
        }

        /// <summary>^owner^ien: OWNER, PANEL_IEN, PANEL_ID, PANEL_NAME, PANEL_CATEGORY of the panels that filter on it.</summary>
        private static DataTable GetFilterPanels(RpcCall call)
        {
            DataRow panel = PanelRpcs.FindPanel(call, call.RequiredPiece(1, "the owner"), call.RequiredPiece(2, "the panel"));
            DataTable result = Results.Table("OWNER", "PANEL_IEN", "PANEL_ID", "PANEL_NAME", "PANEL_CATEGORY");
            foreach (DataRow other in FilteringPanels(call, panel))
            {
                result.Rows.Add(other["OWNER"], other["PANEL_IEN"], PanelRpcs.PanelId(Results.Str(other, "OWNER"), Results.Str(other, "PANEL_IEN")),
                    other["PANEL_NAME"], other["PANEL_CATEGORY"]);
            }
            return result;
        }

        /// <summary>^owner^ien: the owner deletes the panel with its patients, shares and layouts; refused while
        /// another panel filters on it or another session holds its lock.</summary>
        private DataTable DeletePanel(RpcCall call)
        {
            DataRow panel = Panel(call, false);
            string owner = Results.Str(panel, "OWNER");
            string ien = Results.Str(panel, "PANEL_IEN");
            if (owner != call.Duz)
            {
                throw new RpcException("Only the owner may delete the panel " + Results.Str(panel, "PANEL_NAME") + ".");
            }
            List<DataRow> filtering = FilteringPanels(call, panel);
            if (filtering.Count > 0)
            {
                throw new RpcException("The panel " + Results.Str(panel, "PANEL_NAME") + " is used as a filter by " +
                    string.Join(", ", filtering.Select(r => Results.Str(r, "PANEL_NAME"))) + ".");
            }
            if (LockedByOther(call, owner, ien))
            {
                throw new RpcException("The panel " + Results.Str(panel, "PANEL_NAME") + " is being edited by another session.");
            }
            foreach (string table in new[] { "panel_patients", "panel_shares", "panel_layouts", "panel_user" })
            {
                foreach (DataRow row in Rows(call, table, owner, ien))
                {
                    call.Data.Table(table).Rows.Remove(row);
                }
                call.Data.Save(table);
            }
            call.Data.Table("panels").Rows.Remove(panel);
            call.Data.Save("panels");
            _locks.Remove(PanelRpcs.PanelId(owner, ien));
            call.Site.Trigger(PanelRpcs.RefreshEvent, PanelRpcs.PanelId(owner, ien), call.Session, false);
            return Results.Result(1);
        }

        /// <summary>^owner^ien^new name^Y (copy layouts): a new panel of the caller with the definition and
        /// patients of the panel -> PANEL_IEN, PANEL_ID, PANEL_NAME.</summary>
        private static DataTable CopyPanel(RpcCall call)
        {
            DataRow source = Panel(call, false);
            string name = call.RequiredPiece(3, "the new panel name");
            if (NameTaken(call, call.Duz, name, ""))
            {
                throw new RpcException("A panel named " + name + " already exists.");
            }
            DataTable panels = call.Data.Table("panels");
            DataRow copy = panels.NewRow();
            copy.ItemArray = source.ItemArray;
            string ien = NextIen(panels, "OWNER", call.Duz, "PANEL_IEN");
            copy["OWNER"] = call.Duz;
            copy["PANEL_IEN"] = ien;
            copy["PANEL_NAME"] = name;
            copy["STATUS"] = "";
            copy["AUTO_STATUS"] = "";
            copy["ORIG_PANEL_IEN"] = "";
            copy["CREATED_BY"] = call.Duz;
            copy["DT_CREATED"] = Now();
            copy["PANEL_CATEGORY"] = Category(call, source, call.Duz);
            panels.Rows.Add(copy);
            CopyRows(call, "panel_patients", source, call.Duz, ien);
            if (call.Piece(4) == "Y")
            {
                CopyRows(call, "panel_layouts", source, call.Duz, ien);
            }
            call.Data.Save("panels");
            return DefRow(copy);
        }

        private static void CopyRows(RpcCall call, string table, DataRow source, string owner, string ien)
        {
            DataTable rows = call.Data.Table(table);
            foreach (DataRow row in Rows(call, table, Results.Str(source, "OWNER"), Results.Str(source, "PANEL_IEN")))
            {
                DataRow copy = rows.NewRow();
                copy.ItemArray = row.ItemArray;
                copy["OWNER"] = owner;
                copy["PANEL_IEN"] = ien;
                rows.Rows.Add(copy);
            }
            call.Data.Save(table);
        }

        /// <summary>^from DUZ^ien^to DUZ: an iCare manager (BQIZMGR) gives a panel to another user; RESULT 1.</summary>
        private DataTable ReassignPanel(RpcCall call)
        {
            if (!ClientSession.List(call.Site.User(call.Duz), "KEYS").Contains("BQIZMGR"))
            {
                throw new RpcException("Only an iCare manager may reassign panels.");
            }
            string from = call.RequiredPiece(1, "the owner");
            string ien = call.RequiredPiece(2, "the panel");
            string to = call.RequiredPiece(3, "the new owner");
            DataRow panel = PanelRpcs.FindPanel(call, from, ien);
            if (call.Site.User(to) == null)
            {
                throw new RpcException("Invalid parameter: user " + to + " is not an iCare user.");
            }
            if (to == from)
            {
                throw new RpcException("The panel already belongs to that user.");
            }
            if (FilteringPanels(call, panel).Count > 0 || ParseList(Results.Str(panel, "FILTERS")).Any(f => f.Key == "PLIDEN"))
            {
                throw new RpcException("The panel " + Results.Str(panel, "PANEL_NAME") + " is filtered by or filters on another panel.");
            }
            if (NameTaken(call, to, Results.Str(panel, "PANEL_NAME"), ""))
            {
                throw new RpcException(People.Name(call, to) + " already has a panel named " + Results.Str(panel, "PANEL_NAME") + ".");
            }
            string newIen = NextIen(call.Data.Table("panels"), "OWNER", to, "PANEL_IEN");
            foreach (string table in new[] { "panel_patients", "panel_shares", "panel_layouts", "panel_user" })
            {
                foreach (DataRow row in Rows(call, table, from, ien))
                {
                    if (table == "panel_shares" && Results.Str(row, "SHARE_DUZ") == to)
                    {
                        call.Data.Table(table).Rows.Remove(row);
                        continue;
                    }
                    row["OWNER"] = to;
                    row["PANEL_IEN"] = newIen;
                }
                call.Data.Save(table);
            }
            panel["OWNER"] = to;
            panel["PANEL_IEN"] = newIen;
            panel["PANEL_CATEGORY"] = "";
            call.Data.Save("panels");
            _locks.Remove(PanelRpcs.PanelId(from, ien));
            call.Site.Trigger(PanelRpcs.RefreshEvent, from + "0000", call.Session, true);
            call.Site.Trigger(PanelRpcs.RefreshEvent, to + "0000", call.Session, true);
            return Results.Result(1);
        }

        /// <summary>^DUZ^A|E|D^category ien^NAME=name FS COLOR=colour (ARGB number or colour name): RESULT = the category's IEN (A, E) or 1 (D;
        /// the user's panels of that category lose it).</summary>
        private static DataTable SetPanelCategories(RpcCall call)
        {
            string duz = call.RequiredPiece(1, "the user");
            string action = call.RequiredPiece(2, "the action");
            if (duz != call.Duz)
            {
                throw new RpcException("Only your own panel categories can be changed.");
            }
            DataTable categories = call.Data.Table("panel_categories");
            string ien = call.Piece(3);
            DataRow category = categories.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == duz && Results.Str(r, "IEN") == ien);
            if ((action == "E" || action == "D") && category == null)
            {
                throw new RpcException("Invalid parameter: panel category " + ien + " does not exist.");
            }
            if (action == "D")
            {
                categories.Rows.Remove(category);
                foreach (DataRow panel in call.Data.Table("panels").Rows)
                {
                    if (Results.Str(panel, "OWNER") == duz && Results.Str(panel, "PANEL_CATEGORY") == ien)
                    {
                        panel["PANEL_CATEGORY"] = "";
                    }
                }
                foreach (DataRow mine in call.Data.Table("panel_user").Rows)
                {
                    if (Results.Str(mine, "DUZ") == duz && Results.Str(mine, "PANEL_CATEGORY") == ien)
                    {
                        mine["PANEL_CATEGORY"] = "";
                    }
                }
                call.Data.Save("panel_categories");
                call.Data.Save("panels");
                call.Data.Save("panel_user");
                return Results.Result(1);
            }
            if (action != "A" && action != "E")
            {
                throw new RpcException("Invalid parameter: category action " + action + " (A, E or D).");
            }
            string name = "";
            string color = "";
            foreach (KeyValuePair<string, string> pair in call.Pairs(4))
            {
                if (pair.Key == "NAME")
                {
                    name = pair.Value.Trim();
                }
                else if (pair.Key == "COLOR")
                {
                    color = pair.Value;
                }
                else
                {
                    throw new RpcException("Invalid parameter: " + pair.Key + ".");
                }
            }
            if (name.Length == 0 || color.Length == 0)
            {
                throw new RpcException("Invalid parameter: a category needs a NAME and a COLOR.");
            }
            if (categories.Rows.Cast<DataRow>().Any(r => Results.Str(r, "DUZ") == duz && r != category &&
                string.Equals(Results.Str(r, "NAME"), name, StringComparison.OrdinalIgnoreCase)))
            {
                throw new RpcException("A category named " + name + " already exists.");
            }
            if (category == null)
            {
                category = categories.NewRow();
                category["DUZ"] = duz;
                category["IEN"] = NextIen(categories, "DUZ", duz, "IEN");
                categories.Rows.Add(category);
            }
            category["NAME"] = name;
            category["COLOR"] = color;
            call.Data.Save("panel_categories");
            return Results.Result(int.Parse(Results.Str(category, "IEN"), CultureInfo.InvariantCulture));
        }

        /// <summary>^id GS id ...: the user's recently used panels, kept in the order sent.</summary>
        private static DataTable SetMruPanels(RpcCall call)
        {
            List<string> ids = call.Piece(1).Split(RpcCall.GS).Where(s => s.Length > 0).ToList();
            foreach (string id in ids)
            {
                long number;
                if (!long.TryParse(id, NumberStyles.None, CultureInfo.InvariantCulture, out number))
                {
                    throw new RpcException("Invalid parameter: panel id " + id + ".");
                }
            }
            DataTable mru = call.Data.Table("mru_panels");
            DataRow row = mru.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz);
            if (row == null)
            {
                row = mru.NewRow();
                row["DUZ"] = call.Duz;
                mru.Rows.Add(row);
            }
            row["PANEL_IDS"] = string.Join(",", ids);
            call.Data.Save("mru_panels");
            return Results.Result(1);
        }
    }
}

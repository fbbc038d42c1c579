// Stand-in RPMS server: the panel list and what belongs to it (categories, recently used panels, status,
// population). Panels are data/panels.txt (OWNER + PANEL_IEN is the key), their patients
// data/panel_patients.txt (see PanelPatientRpcs), share lists data/panel_shares.txt, per-user open times and
// sharers' own categories data/panel_user.txt.
// PANEL_ID is the owner's DUZ followed by the panel IEN in 4 digits (so DUZ + "0000" means "all of
// that user's panels" in the BQI REFRESH PANEL LIST event).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;

namespace RpmsServer.Rpcs
{
    internal sealed class PanelRpcs : IRpcArea
    {
        public const string RefreshEvent = "BQI REFRESH PANEL LIST";

        /// <summary>How long a queued background job waits for the task manager to start it.</summary>
        private static readonly TimeSpan TaskManagerCycle = TimeSpan.FromSeconds(3);

        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET PANEL LIST", GetPanelList);
            registry.Add("BQI GET PANEL CATEGORIES", GetPanelCategories);
            registry.Add("BQI GET MRU PANELS", GetMruPanels);
            registry.Add("BQI SET PANEL STATUS", SetPanelStatus);
            registry.Add("BQI MANUAL POP", ManualPop);
            registry.Add("BQI AUTOPOP LOGIN", AutopopLogin);
        }

        public static string PanelId(string owner, string ien)
        {
            return owner + ien.PadLeft(4, '0');
        }

        public static DataRow FindPanel(RpcCall call, string owner, string ien)
        {
            DataRow panel = call.Data.Table("panels").Rows.Cast<DataRow>()
                .FirstOrDefault(r => Results.Str(r, "OWNER") == owner && Results.Str(r, "PANEL_IEN") == ien);
            if (panel == null)
            {
                throw new RpcException("Panel does not exist (owner " + owner + ", panel " + ien + ").");
            }
            return panel;
        }

        /// <summary>A share of the panel with the user that is in force now, or null.</summary>
        private static DataRow ActiveShare(RpcCall call, string owner, string ien, string duz)
        {
            DateTime now = DateTime.Now;
            return call.Data.Table("panel_shares").Rows.Cast<DataRow>().FirstOrDefault(r =>
                Results.Str(r, "OWNER") == owner && Results.Str(r, "PANEL_IEN") == ien && Results.Str(r, "SHARE_DUZ") == duz &&
                (r["SHARE_START_DT"] == DBNull.Value || (DateTime)r["SHARE_START_DT"] <= now) &&
                (r["SHARE_END_DT"] == DBNull.Value || (DateTime)r["SHARE_END_DT"] >= now));
        }

        /// <summary>No parameter: the user's own panels and the panels shared with the user;
        /// ^DUZ: that user's own panels.</summary>
        private static DataTable GetPanelList(RpcCall call)
        {
            string other = call.Piece(1);
            if (other.Length > 0 && call.Site.User(other) == null && People.Name(call, other) == "")
            {
                throw new RpcException("Invalid parameter: user " + other + " does not exist.");
            }
            string duz = other.Length > 0 ? other : call.Duz;
            DataTable result = Results.Table("OWNER", "PANEL_IEN", "PANEL_ID", "PANEL_NAME", "PANEL_DESCRIPTION", "STATUS",
                "SHARE_ACCESS", "AUTO_STATUS", "PANEL_CATEGORY", "TOTAL_PATIENTS:I", "OWNER_NAME", "CREATED_BY",
                "DT_LAST_POPULATED:D", "LAST_POPULATED_BY", "DT_LAST_UPDATED:D", "LAST_UPDATED_BY", "DTM_LAST_OPEN:D",
                "DTM_START:D", "DTM_END:D", "DT_DEF_LAST_UPDATED:D", "DEF_LAST_UPDATED_BY", "DT_PATIENT_LIST_LAST_UPDATED:D",
                "PAT_LIST_UPDATED_BY", "DATE_TIME_DEF_LAST_UPDATED:D", "SOURCE_TYPE", "AUTOPOPULATE_FLAG", "SHARE_LIST",
                "FLAGS", "CATEGORY_COLOR", "IPC_PANEL");
            DataTable shares = call.Data.Table("panel_shares");
            foreach (DataRow panel in call.Data.Table("panels").Rows)
            {
                string owner = Results.Str(panel, "OWNER");
                string ien = Results.Str(panel, "PANEL_IEN");
                DataRow myShare = null;
                if (owner != duz)
                {
                    myShare = other.Length > 0 ? null : ActiveShare(call, owner, ien, duz);
                    if (myShare == null)
                    {
                        continue;
                    }
                }
                List<DataRow> panelShares = shares.Rows.Cast<DataRow>()
                    .Where(r => Results.Str(r, "OWNER") == owner && Results.Str(r, "PANEL_IEN") == ien).ToList();
                string category = PanelDefRpcs.Category(call, panel, duz);
                DataRow categoryRow = category.Length > 0
                    ? call.Data.Table("panel_categories").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == duz && Results.Str(r, "IEN") == category)
                    : null;
                DataRow opened = call.Data.Table("panel_user").Rows.Cast<DataRow>().FirstOrDefault(r =>
                    Results.Str(r, "DUZ") == duz && Results.Str(r, "OWNER") == owner && Results.Str(r, "PANEL_IEN") == ien);

                DataRow row = result.NewRow();
                row["OWNER"] = owner;
                row["PANEL_IEN"] = ien;
                row["PANEL_ID"] = PanelId(owner, ien);
                row["PANEL_NAME"] = panel["PANEL_NAME"];
                row["PANEL_DESCRIPTION"] = panel["PANEL_DESCRIPTION"];
                row["STATUS"] = Results.Str(panel, "STATUS");
                row["SHARE_ACCESS"] = myShare != null ? Results.Str(myShare, "SHARE_ACCESS") : panelShares.Count > 0 ? "Y" : "";
                row["AUTO_STATUS"] = Results.Str(panel, "AUTO_STATUS");
                row["PANEL_CATEGORY"] = categoryRow == null ? "" : category;
                row["CATEGORY_COLOR"] = categoryRow == null ? "" : Results.Str(categoryRow, "COLOR");
                row["TOTAL_PATIENTS"] = Population.Count(call, owner, ien);
                row["OWNER_NAME"] = People.Name(call, owner);
                row["CREATED_BY"] = People.Name(call, Results.Str(panel, "CREATED_BY"));
                row["DT_LAST_POPULATED"] = panel["DT_LAST_POPULATED"];
                row["LAST_POPULATED_BY"] = People.Name(call, Results.Str(panel, "LAST_POPULATED_BY"));
                row["DT_LAST_UPDATED"] = panel["DT_LAST_UPDATED"];
                row["LAST_UPDATED_BY"] = People.Name(call, Results.Str(panel, "LAST_UPDATED_BY"));
                row["DTM_LAST_OPEN"] = opened == null ? DBNull.Value : opened["DTM_LAST_OPEN"];
                row["DTM_START"] = myShare == null ? DBNull.Value : myShare["SHARE_START_DT"];
                row["DTM_END"] = myShare == null ? DBNull.Value : myShare["SHARE_END_DT"];
                row["DT_DEF_LAST_UPDATED"] = panel["DT_DEF_LAST_UPDATED"];
                row["DATE_TIME_DEF_LAST_UPDATED"] = panel["DT_DEF_LAST_UPDATED"];
                row["DEF_LAST_UPDATED_BY"] = People.Name(call, Results.Str(panel, "DEF_LAST_UPDATED_BY"));
                row["DT_PATIENT_LIST_LAST_UPDATED"] = panel["DT_PATIENT_LIST_LAST_UPDATED"];
                row["PAT_LIST_UPDATED_BY"] = People.Name(call, Results.Str(panel, "PAT_LIST_UPDATED_BY"));
                row["SOURCE_TYPE"] = Results.Str(panel, "SOURCE_TYPE");
                row["AUTOPOPULATE_FLAG"] = Results.Str(panel, "AUTOPOPULATE_FLAG");
                row["SHARE_LIST"] = string.Join("; ", panelShares.Select(r => People.Name(call, Results.Str(r, "SHARE_DUZ"))));
                row["FLAGS"] = FlagRpcs.PanelHasFlags(call, owner, ien) ? "YES" : "";
                row["IPC_PANEL"] = Results.Str(panel, "IPC_PANEL");
                result.Rows.Add(row);
            }
            return result;
        }

        private static DataTable GetPanelCategories(RpcCall call)
        {
            return Results.Select(call.Data.Table("panel_categories"), r => Results.Str(r, "DUZ") == call.Duz, "DUZ");
        }

        /// <summary>PANEL_ID_LIST: the user's recently used panels, ids joined by GS.</summary>
        private static DataTable GetMruPanels(RpcCall call)
        {
            DataRow mru = call.Data.Table("mru_panels").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz);
            DataTable result = Results.Table("PANEL_ID_LIST");
            result.Rows.Add(mru == null ? "" : string.Join(RpcCall.GS.ToString(), ClientSession.List(mru, "PANEL_IDS")));
            return result;
        }

        /// <summary>^owner^ien^status: the panel's population status ("2" = being populated, "@" = clear).</summary>
        private static DataTable SetPanelStatus(RpcCall call)
        {
            DataRow panel = FindPanel(call, call.RequiredPiece(1, "the owner"), call.RequiredPiece(2, "the panel"));
            string status = call.RequiredPiece(3, "the status");
            if (status != "@" && status != "1" && status != "2")
            {
                throw new RpcException("Invalid parameter: panel status " + status + ".");
            }
            panel["AUTO_STATUS"] = status == "@" ? "" : status;
            call.Data.Save("panels");
            return Results.Result(1);
        }

        /// <summary>^owner^ien^Y|N: queues the panel's repopulation from its definition (Y keeps the patients added or
        /// removed by hand, see Population) as a background job.</summary>
        private static DataTable ManualPop(RpcCall call)
        {
            string owner = call.RequiredPiece(1, "the owner");
            string ien = call.RequiredPiece(2, "the panel");
            DataRow panel = FindPanel(call, owner, ien);
            PanelDefRpcs.Access(call, panel);
            bool keepManual = call.Piece(3) != "N";
            Background(call, PanelId(owner, ien), () => Population.Populate(call, panel, keepManual));
            return Results.Result(1);
        }

        /// <summary>Queues the repopulation of the user's own panels marked for the first login each day ("A") as a
        /// background job.</summary>
        private static DataTable AutopopLogin(RpcCall call)
        {
            Background(call, call.Duz + "0000", () =>
            {
                foreach (DataRow panel in call.Data.Table("panels").Rows.Cast<DataRow>().ToList())
                {
                    if (Results.Str(panel, "OWNER") == call.Duz && Results.Str(panel, "AUTOPOPULATE_FLAG") == "A")
                    {
                        Population.Populate(call, panel, true);
                    }
                }
            });
            return Results.Result(1);
        }

        /// <summary>Runs a job as the site's task manager does: it starts on the manager's next cycle, after the call
        /// that queued it has returned, and when it ends the sessions are told to refresh the panels (details).</summary>
        private static void Background(RpcCall call, string details, Action job)
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                Thread.Sleep(TaskManagerCycle);
                lock (call.Site.Sync)
                {
                    try
                    {
                        job();
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine("RpmsServer: background job: " + ex);
                    }
                    call.Site.Trigger(RefreshEvent, details, call.Session, true);
                }
            });
        }
    }

    /// <summary>Names of the site's people (iCare users and providers) by DUZ.</summary>
    internal static class People
    {
        public static string Name(RpcCall call, string duz)
        {
            if (duz.Length == 0)
            {
                return "";
            }
            DataRow user = call.Site.User(duz);
            if (user != null)
            {
                return Results.Str(user, "NAME");
            }
            DataRow provider = call.Data.Table("providers").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "IEN") == duz);
            return provider == null ? "" : Results.Str(provider, "NAME");
        }
    }
}

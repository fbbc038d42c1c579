// Stand-in RPMS server: RPCs about the site and the logged-in user (versions, site parameters, last login,
// security keys, divisions, web links, inactivity timeout).
using System;
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class SystemRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET VERSION INFO", GetVersionInfo);
            registry.Add("BQI GET SYSTEM PARAMETERS", c => Results.Select(c.Data.Table("system_parameters"), null));
            registry.Add("BQI GET INACTIVE TIMEOUT", GetInactiveTimeout);
            registry.Add("BQI GET LAST LOGIN", GetLastLogin);
            registry.Add("BQI SET LAST LOGIN", SetLastLogin);
            registry.Add("BQI GET USER ACCESS ROLES", GetUserAccessRoles);
            registry.Add("BQI GET USER DIVISIONS", GetUserDivisions);
            registry.Add("BQI GET ICARE WEB LINKS", c => Results.Select(c.Data.Table("web_links"), null));
            registry.Add("BQI GET USER VERSION", GetUserVersion);
            registry.Add("BQI SET USER VERSION", SetUserVersion);
            registry.Add("BQI GET SERVER DATE TIME", GetServerDateTime);
        }

        /// <summary>^package (BQI, BGP, BJPC): MAJ_VER, GUI_TEST_VERSION, RPMS_TEST_VERSION, PATCH_LAST.</summary>
        private static DataTable GetVersionInfo(RpcCall call)
        {
            string package = call.Piece(1).Length == 0 ? "BQI" : call.Piece(1);
            DataTable result = Results.Select(call.Data.Table("version_info"), r => Results.Str(r, "PACKAGE") == package, "PACKAGE");
            if (result.Rows.Count == 0)
            {
                throw new RpcException("Invalid parameter: package " + package + " is not installed.");
            }
            return result;
        }

        /// <summary>SERVER_DATETIME: the server's clock now (whole seconds).</summary>
        private static DataTable GetServerDateTime(RpcCall call)
        {
            DateTime now = DateTime.Now;
            DataTable result = Results.Table("SERVER_DATETIME:D");
            result.Rows.Add(new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second));
            return result;
        }

        private static DataTable GetInactiveTimeout(RpcCall call)
        {
            DataTable result = Results.Table("INACTIVE_TIMEOUT:I");
            result.Rows.Add(call.Data.Table("system_parameters").Rows[0]["INACTIVE_TIMEOUT"]);
            return result;
        }

        private static DataTable GetLastLogin(RpcCall call)
        {
            DataTable result = Results.Table("LAST_LOG_DATETIME:D");
            result.Rows.Add(call.Site.User(call.Duz)["LAST_LOG_DATETIME"]);
            return result;
        }

        /// <summary>^ stamps now; ^@ clears the last login.</summary>
        private static DataTable SetLastLogin(RpcCall call)
        {
            DataRow user = call.Site.User(call.Duz);
            DateTime now = DateTime.Now;
            // "@" clears it: the next login is a first login again.
            user["LAST_LOG_DATETIME"] = call.Piece(1) == "@"
                ? (object)DBNull.Value
                : new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
            call.Data.Save("users");
            return Results.Result(1);
        }

        /// <summary>One row with a column per security key the site knows: "Y" when the user holds it.</summary>
        private static DataTable GetUserAccessRoles(RpcCall call)
        {
            var held = ClientSession.List(call.Site.User(call.Duz), "KEYS");
            DataTable keys = call.Data.Table("security_keys");
            DataTable result = Results.Table(keys.Rows.Cast<DataRow>().Select(r => Results.Str(r, "KEY")).ToArray());
            result.Rows.Add(keys.Rows.Cast<DataRow>().Select(r => (object)(held.Contains(Results.Str(r, "KEY")) ? "Y" : "")).ToArray());
            return result;
        }

        private static DataTable GetUserDivisions(RpcCall call)
        {
            var iens = ClientSession.List(call.Site.User(call.Duz), "DIVISIONS");
            DataTable result = Results.Table("FACILITY_IEN", "FACILITY_NAME");
            foreach (DataRow division in call.Data.Table("divisions").Rows)
            {
                if (iens.Contains(Results.Str(division, "IEN")))
                {
                    result.Rows.Add(Results.Str(division, "IEN"), Results.Str(division, "NAME"));
                }
            }
            return result;
        }

        private static string GuiVersion(RpcCall call)
        {
            return call.Data.Table("version_info").Rows.Cast<DataRow>()
                .Where(r => Results.Str(r, "PACKAGE") == "BQI").Select(r => Results.Str(r, "GUI_TEST_VERSION")).First();
        }

        /// <summary>MATCHING_VERSION 1 when the user has acknowledged the client version the server expects.</summary>
        private static DataTable GetUserVersion(RpcCall call)
        {
            DataTable result = Results.Table("MATCHING_VERSION:I");
            result.Rows.Add(Results.Str(call.Site.User(call.Duz), "ACK_VERSION") == GuiVersion(call) ? 1 : 0);
            return result;
        }

        private static DataTable SetUserVersion(RpcCall call)
        {
            call.Site.User(call.Duz)["ACK_VERSION"] = GuiVersion(call);
            call.Data.Save("users");
            return Results.Result(1);
        }
    }
}

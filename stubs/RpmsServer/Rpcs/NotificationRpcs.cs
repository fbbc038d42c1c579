// Stand-in RPMS server: notifications (data/notifications.txt; STATUS "NEW" until read, then empty). Adding
// one raises the event BQI NOTIFICATION RECEIVED with "DUZ~text" for the sessions subscribed to it.
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class NotificationRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET NOTIFICATIONS", c => Results.Select(c.Data.Table("notifications"), r => Results.Str(r, "DUZ") == c.Duz, "DUZ"));
            registry.Add("BQI ADD NOTIFICATION", AddNotification);
            registry.Add("BQI CLEAR NOTIFICATION", ClearNotification);
            registry.Add("BQI UPDATE NOTIFICATION STATUS", UpdateNotificationStatus);
        }

        /// <summary>Adds a NEW notification for the user from the caller (about a panel when owner and ien are given).</summary>
        public static void Add(RpcCall call, string duz, string subject, string text, string owner, string panelIen)
        {
            DataTable table = call.Data.Table("notifications");
            int ien = table.Rows.Cast<DataRow>().Select(r => int.Parse(Results.Str(r, "NOTF_IEN"), CultureInfo.InvariantCulture)).DefaultIfEmpty(0).Max() + 1;
            DataRow row = table.NewRow();
            row["NOTF_IEN"] = ien.ToString(CultureInfo.InvariantCulture);
            row["DUZ"] = duz;
            row["NOTIFICATION_DATETIME"] = PanelDefRpcs.Now();
            row["FROM_WHOM"] = People.Name(call, call.Duz);
            row["STATUS"] = "NEW";
            row["SUBJECT"] = subject;
            row["BODY"] = text;
            row["OWNER"] = owner;
            row["PANEL_IEN"] = panelIen;
            table.Rows.Add(row);
            call.Data.Save("notifications");
            call.Site.Trigger("BQI NOTIFICATION RECEIVED", duz + "~" + text, call.Session, true);
        }

        /// <summary>^DUZ^text: a NEW notification for that user from the caller.</summary>
        private static DataTable AddNotification(RpcCall call)
        {
            string duz = call.RequiredPiece(1, "the user");
            string text = call.RequiredPiece(2, "the text");
            if (call.Site.User(duz) == null)
            {
                throw new RpcException("Invalid parameter: user " + duz + " does not exist.");
            }
            Add(call, duz, text.Length > 60 ? text.Substring(0, 60) : text, text, "", "");
            return Results.Result(1);
        }

        private static DataRow Mine(RpcCall call)
        {
            string ien = call.RequiredPiece(1, "the notification");
            DataRow row = call.Data.Table("notifications").Rows.Cast<DataRow>()
                .FirstOrDefault(r => Results.Str(r, "NOTF_IEN") == ien && Results.Str(r, "DUZ") == call.Duz);
            if (row == null)
            {
                throw new RpcException("Invalid parameter: notification " + ien + " does not exist.");
            }
            return row;
        }

        /// <summary>^NOTF_IEN: deletes one of the caller's notifications.</summary>
        private static DataTable ClearNotification(RpcCall call)
        {
            call.Data.Table("notifications").Rows.Remove(Mine(call));
            call.Data.Save("notifications");
            return Results.Result(1);
        }

        /// <summary>^NOTF_IEN^status ("@" clears NEW: read; "NEW" marks it unread again).</summary>
        private static DataTable UpdateNotificationStatus(RpcCall call)
        {
            DataRow row = Mine(call);
            string status = call.RequiredPiece(2, "the status");
            if (status != "@" && status != "NEW")
            {
                throw new RpcException("Invalid parameter: notification status " + status + " (NEW or @).");
            }
            row["STATUS"] = status == "@" ? "" : status;
            call.Data.Save("notifications");
            return Results.Result(1);
        }
    }
}

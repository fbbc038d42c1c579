// Stand-in RPMS server: notifications (data/notifications.txt). Adding one raises the event
// BQI NOTIFICATION RECEIVED with "DUZ~text" for the sessions subscribed to it.
using System;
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
            DataTable table = call.Data.Table("notifications");
            int ien = table.Rows.Cast<DataRow>().Select(r => int.Parse(Results.Str(r, "NOTF_IEN"), CultureInfo.InvariantCulture)).DefaultIfEmpty(0).Max() + 1;
            DateTime now = DateTime.Now;
            DataRow row = table.NewRow();
            row["NOTF_IEN"] = ien.ToString(CultureInfo.InvariantCulture);
            row["DUZ"] = duz;
            row["NOTIFICATION_DATETIME"] = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
            row["FROM_WHOM"] = People.Name(call, call.Duz);
            row["STATUS"] = "NEW";
            row["SUBJECT"] = text.Length > 60 ? text.Substring(0, 60) : text;
            row["BODY"] = text;
            row["OWNER"] = "";
            row["PANEL_IEN"] = "";
            table.Rows.Add(row);
            call.Data.Save("notifications");
            call.Site.Trigger("BQI NOTIFICATION RECEIVED", duz + "~" + text, call.Session, true);
            return Results.Result(1);
        }
    }
}

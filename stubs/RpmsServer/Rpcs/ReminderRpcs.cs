// Stand-in RPMS server: health reminders of the panel view. Each patient's reminders are
// data/reminders.txt (CODE of tables/REMCOL; DUE_IN_DAYS dates the reminder that many days from today,
// negative = overdue); the nightly reminders run is data/reminder_run.txt (DAYS_AGO, TIME).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class ReminderRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET REMINDERS BY PANEL", GetRemindersByPanel);
            registry.Add("BQI GET REMINDERS AGG BY PANEL", GetRemindersAgg);
            registry.Add("BQI GET LAST REMINDER RUN", GetLastRun);
        }

        private static List<DataRow> Patients(RpcCall call)
        {
            DataRow panel = PanelDefRpcs.Panel(call, false);
            return PanelDefRpcs.Rows(call, "panel_patients", Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN"))
                .Where(r => Results.Str(r, "MANUAL") != "R").Select(r => Population.Patient(call, Results.Str(r, "DFN"))).ToList();
        }

        private static DataRow Reminder(RpcCall call, string dfn, string code)
        {
            return call.Data.Table("reminders").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "CODE") == code);
        }

        /// <summary>^owner^ien: per patient DFN, the patient columns of tables/VIEW and one date column per reminder
        /// CODE (when it is due; empty when the patient has no such reminder).</summary>
        private static DataTable GetRemindersByPanel(RpcCall call)
        {
            List<DataRow> patients = Patients(call);
            List<string> codes = call.Data.Table("tables/REMCOL").Rows.Cast<DataRow>().Select(r => Results.Str(r, "CODE")).ToList();
            DataTable result = Results.Table("DFN");
            LayoutRpcs.AddViewColumns(call, result);
            foreach (string code in codes)
            {
                result.Columns.Add(code, typeof(DateTime));
            }
            foreach (DataRow patient in patients)
            {
                DataRow row = result.NewRow();
                row["DFN"] = patient["DFN"];
                LayoutRpcs.FillViewColumns(call, row, patient);
                foreach (string code in codes)
                {
                    DataRow reminder = Reminder(call, Results.Str(patient, "DFN"), code);
                    row[code] = reminder == null ? (object)DBNull.Value : DateTime.Today.AddDays((int)reminder["DUE_IN_DAYS"]);
                }
                result.Rows.Add(row);
            }
            return result;
        }

        /// <summary>^owner^ien: per reminder CODE, REMINDER, CLIN_GROUP, PATIENTS (with the reminder), DUE (due
        /// today or overdue), NOT_DUE, PERCENT_DUE.</summary>
        private static DataTable GetRemindersAgg(RpcCall call)
        {
            List<DataRow> patients = Patients(call);
            DataTable result = Results.Table("CODE", "REMINDER", "CLIN_GROUP", "PATIENTS:I", "DUE:I", "NOT_DUE:I", "PERCENT_DUE:N");
            foreach (DataRow column in call.Data.Table("tables/REMCOL").Rows)
            {
                string code = Results.Str(column, "CODE");
                List<DataRow> reminders = patients.Select(p => Reminder(call, Results.Str(p, "DFN"), code)).Where(r => r != null).ToList();
                int due = reminders.Count(r => (int)r["DUE_IN_DAYS"] <= 0);
                result.Rows.Add(code, column["DISPLAY_NAME"], column["CLIN_GROUP"], reminders.Count, due, reminders.Count - due,
                    reminders.Count == 0 ? 0m : Math.Round(100m * due / reminders.Count, 1));
            }
            return result;
        }

        /// <summary>LAST_UPDATE_START_DATETIME of the nightly reminders run.</summary>
        private static DataTable GetLastRun(RpcCall call)
        {
            DataRow run = call.Data.Table("reminder_run").Rows[0];
            DataTable result = Results.Table("LAST_UPDATE_START_DATETIME:D");
            result.Rows.Add(FlagRpcs.DaysAgo(run).Add(TimeSpan.Parse(Results.Str(run, "TIME"), CultureInfo.InvariantCulture)));
            return result;
        }
    }
}

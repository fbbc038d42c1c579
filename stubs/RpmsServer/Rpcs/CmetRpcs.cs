// Stand-in RPMS server: care management event tracking (CMET). Events are data/cmet_events.txt (EVENT_DATE,
// or DAYS_AGO days before today for the seed rows; STATUS P/T/N = pending, tracked, not tracked; STATE O/C of
// tracked events), follow-up events to come are data/cmet_planned.txt (DUE_DATE, or DAYS_AHEAD days after today), event
// types tables/BTPWPRC (CATEGORY = name of a tables/BTPWCAT row), close reasons cmet_close_reasons.txt; an event's
// result links to its lab result or radiology case (LINK: L: or R: and the ENTRY_IEN of pcc_entries.txt) or else to
// its visit (VISIT_IEN of visits.txt). Events are locked per session while one is changed; each change is kept in
// the event's audit history (data/cmet_audit.txt).
// The lists (filters in piece 3, after "^^^"; the panel view's list: piece 4) take NAME=value filters joined by FS (several values joined by GS): STATUS, STATE, TMFRAME,
// CAT (category IENs), COMM (community IENs) or COMMTX (community taxonomy IENs of tables/COMMTX; their
// communities in comm_taxonomy_members.txt), CMIEN (one event).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class CmetRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BTPW GET QUEUED EVENTS", c => Queued(c, Events(c, Filters(c, 3), null, "STATUS"), false));
            registry.Add("BTPW GET CMET BY PATIENT", GetByPatient);
            registry.Add("BTPW GET PATIENT EVENT HISTORY", GetPatientHistory);
            registry.Add("BTPW GET TRACKED EVENTS", c => Tracked(c, Events(c, Filters(c, 3), null, "STATE"), false));
            registry.Add("BTPW GET PLANNED EVENTS", c => Planned(c, PlannedRows(c, Filters(c, 3), null), false));
            registry.Add("BTPW GET EVENTS BY PANEL", GetEventsByPanel);
            registry.Add("BTPW ADD MANUAL EVENT", AddManualEvent);
            registry.Add("BTPW GET CLOSE REASONS", c => Results.Select(c.Data.Table("cmet_close_reasons"), null));
            registry.Add("BTPW LOCK CMET RECORD", LockEvent);
            registry.Add("BTPW UNLOCK CMET RECORD", UnlockEvent);
            registry.Add("BTPW UPDATE CMET TEMP", UpdateStatus);
            registry.Add("BTPW CLOSE EVENT", CloseEvent);
            registry.Add("BTPW REOPEN CLOSED EVENT", ReopenEvent);
            registry.Add("BTPW GET AUDIT HISTORY", AuditHistory);
        }

        /// <summary>CMET IEN -> the session changing that event.</summary>
        private readonly Dictionary<string, ClientSession> _locks = new Dictionary<string, ClientSession>();

        internal static DataRow Event(RpcCall call, string ien)
        {
            DataRow row = call.Data.Table("cmet_events").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "CMET_IEN") == ien);
            if (row == null)
            {
                throw new RpcException("Invalid parameter: event " + ien + " does not exist.");
            }
            return row;
        }

        /// <summary>Stamps the event as changed now by the user, and keeps the change in its audit history
        /// (data/cmet_audit.txt).</summary>
        internal static void Modified(RpcCall call, DataRow e, string change)
        {
            e["LAST_MODIFIED_DT"] = PanelDefRpcs.Now();
            call.Data.Table("cmet_audit").Rows.Add(e["CMET_IEN"], e["LAST_MODIFIED_DT"], call.Duz, change);
            call.Data.Save("cmet_audit");
        }

        /// <summary>^CMET IEN: the event's audit history, newest first (when, who, what).</summary>
        private static DataTable AuditHistory(RpcCall call)
        {
            string ien = Results.Str(Event(call, call.RequiredPiece(1, "the event")), "CMET_IEN");
            DataTable result = Results.Table("BTPWLMDT:D", "BTPWLMBY", "BTPWLMCH");
            foreach (DataRow row in call.Data.Table("cmet_audit").Rows.Cast<DataRow>().Where(r => Results.Str(r, "CMIEN") == ien).OrderByDescending(r => (DateTime)r["BTPWLMDT"]))
            {
                result.Rows.Add(row["BTPWLMDT"], People.Name(call, Results.Str(row, "BTPWLMBY")), row["BTPWLMCH"]);
            }
            return result;
        }

        /// <summary>^dfn^lock type^CMET IEN: RESULT 1, or 0 with MESSAGE naming the user changing the event.</summary>
        private DataTable LockEvent(RpcCall call)
        {
            DataRow e = Event(call, call.RequiredPiece(3, "the event"));
            if (Results.Str(e, "DFN") != call.RequiredPiece(1, "the patient"))
            {
                throw new RpcException("Invalid parameter: event " + call.Piece(3) + " is not an event of patient " + call.Piece(1) + ".");
            }
            DataTable result = Results.Table("RESULT:I", "MESSAGE");
            ClientSession holder;
            if (_locks.TryGetValue(call.Piece(3), out holder) && holder != call.Session && call.Site.IsConnected(holder))
            {
                result.Rows.Add(0, holder.Login.Name + " is working on this event");
                return result;
            }
            _locks[call.Piece(3)] = call.Session;
            result.Rows.Add(1, "");
            return result;
        }

        private DataTable UnlockEvent(RpcCall call)
        {
            Event(call, call.RequiredPiece(3, "the event"));
            ClientSession holder;
            if (_locks.TryGetValue(call.Piece(3), out holder) && holder != call.Session && call.Site.IsConnected(holder))
            {
                return Results.Result(0);
            }
            _locks.Remove(call.Piece(3));
            return Results.Result(1);
        }

        /// <summary>^STATUS=P|T|N FS COMMENT=.. FS DUEDT=.. FS IEN=ien: sets the status of a queued event (T = tracked,
        /// open); RESULT and the IEN of the tracked event.</summary>
        private static DataTable UpdateStatus(RpcCall call)
        {
            Dictionary<string, string> pairs = call.Pairs(1).ToDictionary(p => p.Key, p => p.Value);
            string ien;
            string status;
            if (!pairs.TryGetValue("IEN", out ien) || !pairs.TryGetValue("STATUS", out status))
            {
                throw new RpcException("Invalid parameter: IEN and STATUS are required for " + call.Name + ".");
            }
            if (!call.Data.Table("tables/BTPWSTAT").Rows.Cast<DataRow>().Any(r => Results.Str(r, "CODE") == status))
            {
                throw new RpcException("Invalid parameter: event status " + status + ".");
            }
            DataRow e = Event(call, ien);
            string comment;
            string due;
            if (status == "T" && Results.Str(e, "STATUS") != "T")
            {
                CmetWorksheetRpcs.Tracked(call, ien, pairs.TryGetValue("DUEDT", out due) ? due : "");
            }
            e["STATUS"] = status;
            e["STATUS_COMMENT"] = pairs.TryGetValue("COMMENT", out comment) ? comment : "";
            e["STATE"] = status == "T" ? (Results.Str(e, "STATE").Length > 0 ? e["STATE"] : "O") : "";
            if (status == "T" && Results.Str(e, "FINDINGS").Length == 0)
            {
                // Findings are due from now on (DUEDT, kept on the worksheet).
                e["FINDINGS"] = "TICKLER";
            }
            Modified(call, e, "Status: " + CodeText(call, "tables/BTPWSTAT", status));
            call.Data.Save("cmet_events");
            // A tracked event keeps its IEN here: the client opens the worksheet of TRACKED_CMET_IEN.
            DataTable result = Results.Table("RESULT:I", "TRACKED_CMET_IEN");
            result.Rows.Add(1, ien);
            return result;
        }

        /// <summary>^CMET IEN^close reason CODE^comment: closes an open tracked event.</summary>
        private static DataTable CloseEvent(RpcCall call)
        {
            DataRow e = Event(call, call.RequiredPiece(1, "the event"));
            string reason = call.RequiredPiece(2, "the close reason");
            if (!call.Data.Table("cmet_close_reasons").Rows.Cast<DataRow>().Any(r => Results.Str(r, "CODE") == reason))
            {
                throw new RpcException("Invalid parameter: close reason " + reason + ".");
            }
            if (Results.Str(e, "STATUS") != "T" || Results.Str(e, "STATE") != "O")
            {
                throw new RpcException("Event " + call.Piece(1) + " is not an open tracked event.");
            }
            e["STATE"] = "C";
            e["CLOSE_REASON"] = reason;
            e["STATUS_COMMENT"] = call.Piece(3);
            Modified(call, e, "Closed: " + reason);
            call.Data.Save("cmet_events");
            return Results.Result(1);
        }

        /// <summary>^CMET IEN^comment: opens a closed tracked event again.</summary>
        private static DataTable ReopenEvent(RpcCall call)
        {
            DataRow e = Event(call, call.RequiredPiece(1, "the event"));
            if (Results.Str(e, "STATE") != "C")
            {
                throw new RpcException("Event " + call.Piece(1) + " is not closed.");
            }
            e["STATE"] = "O";
            e["CLOSE_REASON"] = "";
            e["STATUS_COMMENT"] = call.Piece(2);
            Modified(call, e, "Reopened");
            call.Data.Save("cmet_events");
            return Results.Result(1);
        }

        /// <summary>^dfn^Q|T|N[^filters]: the patient's queued, tracked or planned (follow-up) events, without the
        /// columns of the patient (name, HRN, community ...) and the other columns that the lists of many patients
        /// carry and the record's grids have none of (the queued event type, the tracked preceding event, overdue).</summary>
        private static DataTable GetByPatient(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            Population.Patient(call, dfn);
            HashSet<string> patient = new HashSet<string> { dfn };
            Dictionary<string, string[]> filters = Filters(call, 3);
            DataTable result;
            switch (call.Piece(2))
            {
                case "Q": result = Queued(call, Events(call, filters, patient, "STATUS"), false); break;
                case "T": result = Tracked(call, Events(call, filters, patient, "STATE"), false); break;
                case "N": result = Planned(call, PlannedRows(call, filters, patient), false); break;
                default: throw new RpcException("Invalid parameter: event list " + call.Piece(2) + ".");
            }
            foreach (string column in new[] { "PATIENT_NAME", "HRN", "SEX", "SENS_FLAG", "DCAT", "COMMUNITY", "HIDE_DFN", "HIDE_BTPWQENM", "HIDE_BTPWQEDT", "HIDE_BTPWQSTS",
                call.Piece(2) == "Q" ? "HIDE_EVENTTYPE_IEN" : "", call.Piece(2) == "T" ? "PRECEDING_EVENT" : "", "OVERDUE" })
            {
                if (result.Columns.Contains(column))
                {
                    result.Columns.Remove(column);
                }
            }
            return result;
        }

        /// <summary>^dfn^: the patient's events, past and present: CATEGORY, EVNT_DATE, EVENT, RESULT, HIDE_RESULT (text FS
        /// link), EXP_EVENT, EXP_RESULT (the event and result written out), INTERPRETATION and STATE (OPEN, CLOSED or
        /// none for an event not tracked).</summary>
        private static DataTable GetPatientHistory(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            Population.Patient(call, dfn);
            DataTable result = Results.Table("CATEGORY", "EVNT_DATE:D", "EVENT", "RESULT", "HIDE_RESULT", "EXP_EVENT", "EXP_RESULT", "INTERPRETATION", "STATE");
            foreach (DataRow e in call.Data.Table("cmet_events").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn))
            {
                DataRow type = EventType(call, Results.Str(e, "EVENT_TYPE"));
                result.Rows.Add(type["CATEGORY"], EventDate(e), type["Column1"], e["RESULT"], MainLink(e),
                    type["Column1"] + " " + EventDate(e).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), e["RESULT"], e["INTERPRETATION"],
                    Results.Str(e, "STATE").Length == 0 ? "" : CodeText(call, "tables/BTPWSTATE", Results.Str(e, "STATE")));
            }
            return result;
        }

        private static Dictionary<string, string[]> Filters(RpcCall call, int piece)
        {
            Dictionary<string, string[]> filters = new Dictionary<string, string[]>();
            foreach (KeyValuePair<string, string> pair in call.Pairs(piece))
            {
                filters[pair.Key] = pair.Value.Split(RpcCall.GS).Where(v => v.Length > 0).ToArray();
            }
            return filters;
        }

        internal static DateTime EventDate(DataRow row)
        {
            return row["EVENT_DATE"] != DBNull.Value ? (DateTime)row["EVENT_DATE"] : FlagRpcs.DaysAgo(row);
        }

        internal static DataRow EventType(RpcCall call, string ien)
        {
            DataRow row = call.Data.Table("tables/BTPWPRC").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "IEN") == ien);
            if (row == null)
            {
                throw new RpcException("Invalid parameter: event type " + ien + " does not exist.");
            }
            return row;
        }

        private static string CodeText(RpcCall call, string table, string code)
        {
            DataRow row = call.Data.Table(table).Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "CODE") == code);
            return row == null ? code : Results.Str(row, "Column1");
        }

        /// <summary>The categories, communities and timeframe that the filters allow a patient and an event type.</summary>
        private static bool Allowed(RpcCall call, Dictionary<string, string[]> filters, DataRow patient, DataRow type)
        {
            string[] values;
            if (filters.TryGetValue("CAT", out values) && values.Length > 0)
            {
                HashSet<string> names = new HashSet<string>(call.Data.Table("tables/BTPWCAT").Rows.Cast<DataRow>()
                    .Where(r => values.Contains(Results.Str(r, "IEN"))).Select(r => Results.Str(r, "Column1")));
                if (!names.Contains(Results.Str(type, "CATEGORY")))
                {
                    return false;
                }
            }
            string community = Results.Str(patient, "COMMUNITY");
            if (filters.TryGetValue("COMM", out values) && values.Length > 0)
            {
                HashSet<string> names = new HashSet<string>(call.Data.Table("tables/ALLCOMM").Rows.Cast<DataRow>()
                    .Where(r => values.Contains(Results.Str(r, "IEN"))).Select(r => Results.Str(r, "Column1")));
                if (!names.Contains(community))
                {
                    return false;
                }
            }
            if (filters.TryGetValue("COMMTX", out values) && values.Length > 0)
            {
                if (!values.Any(v => TaxonomyRpcs.CommunityTaxonomyMembers(call, v).Contains(community)))
                {
                    return false;
                }
            }
            return true;
        }

        private static string Timeframe(Dictionary<string, string[]> filters)
        {
            string[] values;
            return filters.TryGetValue("TMFRAME", out values) && values.Length > 0 && values[0] != "EVER" ? values[0] : "";
        }

        /// <summary>The events that pass the filters; codeName = STATUS (queued list) or STATE (tracked list: tracked
        /// events only). Patients given: only theirs.</summary>
        private static List<DataRow> Events(RpcCall call, Dictionary<string, string[]> filters, HashSet<string> patients, string codeName)
        {
            string[] values;
            if (filters.TryGetValue("CMIEN", out values) && values.Length > 0)
            {
                return new List<DataRow> { Event(call, values[0]) };
            }
            string frame = Timeframe(filters);
            DateTime start = frame.Length > 0 ? FlagRpcs.TimeframeStart(frame) : DateTime.MinValue;
            string[] codes;
            filters.TryGetValue(codeName, out codes);
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow e in call.Data.Table("cmet_events").Rows)
            {
                if (codeName == "STATE" && Results.Str(e, "STATUS") != "T")
                {
                    continue;
                }
                if (codes != null && codes.Length > 0 && !codes.Contains(Results.Str(e, codeName)))
                {
                    continue;
                }
                if (EventDate(e) < start || (patients != null && !patients.Contains(Results.Str(e, "DFN"))))
                {
                    continue;
                }
                if (Allowed(call, filters, Population.Patient(call, Results.Str(e, "DFN")), EventType(call, Results.Str(e, "EVENT_TYPE"))))
                {
                    rows.Add(e);
                }
            }
            return rows;
        }

        /// <summary>Follow-up events due from today to the end of the timeframe (T+1M ...; none = all to come).</summary>
        private static List<DataRow> PlannedRows(RpcCall call, Dictionary<string, string[]> filters, HashSet<string> patients)
        {
            string frame = Timeframe(filters);
            DateTime end = DateTime.MaxValue;
            int number;
            if (frame.Length > 0)
            {
                if (frame.Length < 4 || !frame.StartsWith("T+") || !int.TryParse(frame.Substring(2, frame.Length - 3), NumberStyles.None, CultureInfo.InvariantCulture, out number))
                {
                    throw new RpcException("Invalid timeframe " + frame + ".");
                }
                char unit = frame[frame.Length - 1];
                end = unit == 'D' ? DateTime.Today.AddDays(number) : unit == 'W' ? DateTime.Today.AddDays(7 * number)
                    : unit == 'M' ? DateTime.Today.AddMonths(number) : unit == 'Y' ? DateTime.Today.AddYears(number)
                    : throw new RpcException("Invalid timeframe " + frame + ".");
            }
            return call.Data.Table("cmet_planned").Rows.Cast<DataRow>()
                .Where(p => Due(p) <= end && (patients == null || patients.Contains(Results.Str(p, "DFN")))
                    && Allowed(call, filters, Population.Patient(call, Results.Str(p, "DFN")), EventType(call, Results.Str(p, "EVENT_TYPE"))))
                .ToList();
        }

        private static DateTime Due(DataRow planned)
        {
            return planned["DUE_DATE"] != DBNull.Value ? (DateTime)planned["DUE_DATE"] : DateTime.Today.AddDays((int)planned["DAYS_AHEAD"]);
        }

        /// <summary>When the follow-up of an event "n DAY(S)|WEEK(S)|MONTH(S)|YEAR(S)" after its date is due; MinValue for a
        /// period that can't be read.</summary>
        internal static DateTime FollowUpDue(DataRow e, string after)
        {
            string[] parts = after.Trim().ToUpperInvariant().Split(' ');
            int number;
            if (parts.Length != 2 || !int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out number))
            {
                return DateTime.MinValue;
            }
            string unit = parts[1].TrimEnd('S');
            DateTime date = EventDate(e);
            DateTime due = unit == "DAY" ? date.AddDays(number) : unit == "WEEK" ? date.AddDays(7 * number)
                : unit == "MONTH" ? date.AddMonths(number) : unit == "YEAR" ? date.AddYears(number)
                : DateTime.MinValue;
            return due;
        }

        /// <summary>Plans the follow-up of an event: an event of the same type, due then.</summary>
        internal static void Plan(RpcCall call, DataRow e, DateTime due)
        {
            DataTable planned = call.Data.Table("cmet_planned");
            planned.Rows.Add(PatientEditRpcs.NextIen(planned, "PLAN_IEN").ToString(CultureInfo.InvariantCulture), e["DFN"], e["EVENT_TYPE"], DBNull.Value,
                e["CMET_IEN"], "", due);
            call.Data.Save("cmet_planned");
        }

        /// <summary>What an event's result links to: its LINK (L: lab, R: radiology), else V:visit IEN; "" for none.</summary>
        private static string Link(DataRow e)
        {
            return Results.Str(e, "LINK").Length > 0 ? Results.Str(e, "LINK") : Results.Str(e, "VISIT_IEN").Length == 0 ? "" : "V:" + Results.Str(e, "VISIT_IEN");
        }

        /// <summary>The result with its link for the CMET tab: text FS link.</summary>
        internal static string MainLink(DataRow e)
        {
            return Link(e).Length == 0 ? Results.Str(e, "RESULT") : Results.Str(e, "RESULT") + RpcCall.FS + Link(e);
        }

        /// <summary>A linked cell of the panel view: shown text FS tooltip FS link (the client keeps the text in the
        /// column and the rest in its X_HIDDEN companion); empty when there is no text.</summary>
        private static string PanelCell(string text, string link)
        {
            return text.Length == 0 ? "" : text + RpcCall.FS + text + RpcCall.FS + link;
        }

        /// <summary>The interpretation cell of the panel view: text 0x1A tooltip; empty when there is none.</summary>
        private static string PanelInterpretation(DataRow e)
        {
            string text = Results.Str(e, "INTERPRETATION");
            return text.Length == 0 ? "" : text + '\u001A' + text;
        }

        /// <summary>The result with its link for the panel view.</summary>
        private static string PanelLink(DataRow e)
        {
            return PanelCell(Results.Str(e, "RESULT"), Link(e));
        }

        internal static string Previous(RpcCall call, string ien)
        {
            DataRow prev = call.Data.Table("cmet_events").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "CMET_IEN") == ien);
            return prev == null ? "" : Results.Str(EventType(call, Results.Str(prev, "EVENT_TYPE")), "Column1") + " " + EventDate(prev).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>The queued events list (panel = the panel view's column codes BTPWQ*).</summary>
        private static DataTable Queued(RpcCall call, List<DataRow> events, bool panel)
        {
            DataTable result = panel
                ? Results.Table("HIDE_DFN", "PN", "HRN", "SEX", "SENS_FLAG", "BTPWQCAT", "BTPWQENM", "BTPWQEDT:D", "BTPWQRES", "BTPWQSTS",
                    "HIDE_BTPWQENM", "HIDE_BTPWQEDT:D", "HIDE_BTPWQSTS", "HIDE_CMET_IEN", "HIDE_EVENTTYPE_IEN")
                : Results.Table("CATEGORY", "EVENT", "EVNT_DATE:D", "PATIENT_NAME", "HRN", "SEX", "SENS_FLAG", "RESULT", "HIDE_RESULT", "STATUS", "STATUS_COMMENT",
                    "DCAT", "COMMUNITY", "LAST_MODIFIED_DT:D", "HIDE_DFN", "HIDE_CMET_IEN", "HIDE_EVENTTYPE_IEN", "HIDE_BTPWQENM", "HIDE_BTPWQEDT:D", "HIDE_BTPWQSTS");
            foreach (DataRow e in events)
            {
                DataRow patient = Population.Patient(call, Results.Str(e, "DFN"));
                DataRow type = EventType(call, Results.Str(e, "EVENT_TYPE"));
                string status = CodeText(call, "tables/BTPWSTAT", Results.Str(e, "STATUS"));
                if (panel)
                {
                    result.Rows.Add(e["DFN"], patient["NAME"], patient["HRN"], patient["SEX"], PatientRecordRpcs.Sensitive(call, Results.Str(patient, "DFN")), type["CATEGORY"], type["Column1"], EventDate(e), PanelLink(e), status,
                        type["Column1"], EventDate(e), status, e["CMET_IEN"], e["EVENT_TYPE"]);
                }
                else
                {
                    result.Rows.Add(type["CATEGORY"], type["Column1"], EventDate(e), patient["NAME"], patient["HRN"], patient["SEX"], PatientRecordRpcs.Sensitive(call, Results.Str(patient, "DFN")), e["RESULT"], MainLink(e), status, e["STATUS_COMMENT"],
                        "", patient["COMMUNITY"], e["LAST_MODIFIED_DT"], e["DFN"], e["CMET_IEN"], e["EVENT_TYPE"], type["Column1"], EventDate(e), status);
                }
            }
            return result;
        }

        /// <summary>The tracked events list (panel = the panel view's column codes BTPWT*).</summary>
        private static DataTable Tracked(RpcCall call, List<DataRow> events, bool panel)
        {
            string[] parts = { "RESULT", "INTERPRETATION", "FINDINGS", "FOLLOW_UPS", "NOTIFICATIONS" };
            DataTable result = panel
                ? Results.Table("HIDE_DFN", "PN", "HRN", "SEX", "SENS_FLAG", "BTPWTCAT", "BTPWTENM", "BTPWTEDT:D", "BTPWTRES", "BTPWTINT",
                    "BTPWTFND", "BTPWTFUP", "BTPWTNOT", "BTPWTSTA", "BTPWTPEV",
                    "HIDE_BTPWTENM", "HIDE_BTPWTEDT:D", "HIDE_BTPWTSTA", "HIDE_CMET_IEN", "HIDE_EVENTTYPE_IEN", "HIDE_PREVIOUS_EVENT")
                : Results.Table("CATEGORY", "EVENT", "EVNT_DATE:D", "PATIENT_NAME", "HRN", "SEX", "SENS_FLAG", "STATE", "RESULT", "HIDE_RESULT", "INTERPRETATION", "HIDE_INTERPRETATION",
                    "FINDINGS", "HIDE_FINDINGS", "FOLLOW_UPS", "HIDE_FOLLOW_UPS", "NOTIFICATIONS", "HIDE_NOTIFICATIONS", "PRECEDING_EVENT", "OVERDUE", "COMMUNITY",
                    "HIDE_DFN", "HIDE_CMET_IEN", "HIDE_EVENTTYPE_IEN");
            foreach (DataRow e in events)
            {
                DataRow patient = Population.Patient(call, Results.Str(e, "DFN"));
                DataRow type = EventType(call, Results.Str(e, "EVENT_TYPE"));
                string state = CodeText(call, "tables/BTPWSTATE", Results.Str(e, "STATE"));
                List<object> values = new List<object>();
                if (panel)
                {
                    values.AddRange(new object[] { e["DFN"], patient["NAME"], patient["HRN"], patient["SEX"], PatientRecordRpcs.Sensitive(call, Results.Str(patient, "DFN")), type["CATEGORY"], type["Column1"], EventDate(e) });
                }
                else
                {
                    values.AddRange(new object[] { type["CATEGORY"], type["Column1"], EventDate(e), patient["NAME"], patient["HRN"], patient["SEX"], PatientRecordRpcs.Sensitive(call, Results.Str(patient, "DFN")), state });
                }
                foreach (string part in parts)
                {
                    if (panel)
                    {
                        values.Add(part == "RESULT" ? PanelLink(e) : part == "INTERPRETATION" ? PanelInterpretation(e) : PanelCell(Results.Str(e, part), ""));
                        continue;
                    }
                    values.Add(e[part]);
                    values.Add(part == "RESULT" ? MainLink(e) : e[part]);
                }
                if (panel)
                {
                    values.AddRange(new object[] { state, Previous(call, Results.Str(e, "PREV_IEN")), type["Column1"], EventDate(e), state, e["CMET_IEN"], e["EVENT_TYPE"], e["PREV_IEN"] });
                }
                else
                {
                    values.AddRange(new object[] { Previous(call, Results.Str(e, "PREV_IEN")), e["OVERDUE"], patient["COMMUNITY"], e["DFN"], e["CMET_IEN"], e["EVENT_TYPE"] });
                }
                result.Rows.Add(values.ToArray());
            }
            return result;
        }

        /// <summary>The follow-up events to come (panel = the panel view's column codes BTPWN*).</summary>
        private static DataTable Planned(RpcCall call, List<DataRow> planned, bool panel)
        {
            DataTable result = panel
                ? Results.Table("HIDE_DFN", "PN", "HRN", "SENS_FLAG", "BTPWNCAT", "BTPWNENM", "BTPWNEDT:D", "BTPWNPEV", "BTPWFUOR", "HIDE_PREVIOUS_EVENT")
                : Results.Table("CATEGORY", "PLANNED_EVENT", "PLANNED_EVNT_DATE:D", "PRECEDING_EVENT", "HIDE_PRVEVT", "ORDERED", "HIDE_ORD_NUM", "HIDE_ORD_DT:D",
                    "PATIENT_NAME", "HRN", "SENS_FLAG", "COMMUNITY", "HIDE_DFN", "HIDE_PREVIOUS_EVENT");
            foreach (DataRow p in planned)
            {
                DataRow patient = Population.Patient(call, Results.Str(p, "DFN"));
                DataRow type = EventType(call, Results.Str(p, "EVENT_TYPE"));
                DateTime due = Due(p);
                string previous = Previous(call, Results.Str(p, "PREV_IEN"));
                if (panel)
                {
                    result.Rows.Add(p["DFN"], patient["NAME"], patient["HRN"], PatientRecordRpcs.Sensitive(call, Results.Str(patient, "DFN")), type["CATEGORY"], type["Column1"], due, PanelCell(previous, ""), p["ORDERED"], p["PREV_IEN"]);
                }
                else
                {
                    result.Rows.Add(type["CATEGORY"], type["Column1"], due, previous, previous, p["ORDERED"], "", DBNull.Value,
                        patient["NAME"], patient["HRN"], PatientRecordRpcs.Sensitive(call, Results.Str(patient, "DFN")), patient["COMMUNITY"], p["DFN"], p["PREV_IEN"]);
                }
            }
            return result;
        }

        /// <summary>^owner^ien^Q|T|N^filters[^dfn][^CMET IEN]: the events of the panel's patients.</summary>
        private static DataTable GetEventsByPanel(RpcCall call)
        {
            DataRow panel = PanelDefRpcs.Panel(call, false);
            HashSet<string> patients = new HashSet<string>(PanelDefRpcs.Rows(call, "panel_patients", Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN"))
                .Where(r => Results.Str(r, "MANUAL") != "R").Select(r => Results.Str(r, "DFN")));
            if (call.Piece(5).Length > 0)
            {
                patients.IntersectWith(new[] { call.Piece(5) });
            }
            Dictionary<string, string[]> filters = Filters(call, 4);
            if (call.Piece(6).Length > 0)
            {
                filters["CMIEN"] = new[] { call.Piece(6) };
            }
            switch (call.RequiredPiece(3, "the event list"))
            {
                case "Q":
                    return Queued(call, Events(call, filters, patients, "STATUS"), true);
                case "T":
                    return Tracked(call, Events(call, filters, patients, "STATE"), true);
                case "N":
                    return Planned(call, PlannedRows(call, filters, patients), true);
                default:
                    throw new RpcException("Invalid parameter: event list " + call.Piece(3) + " (Q, T or N).");
            }
        }

        /// <summary>^dfn^event type^date (MM/dd/yyyy)^comment: a pending event entered by hand.</summary>
        private static DataTable AddManualEvent(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            Population.Patient(call, dfn);
            string type = Results.Str(EventType(call, call.RequiredPiece(2, "the event type")), "IEN");
            DateTime date;
            if (!DateTime.TryParseExact(call.RequiredPiece(3, "the event date").Trim(), new[] { "MM/dd/yyyy", "M/d/yyyy", "MM/dd/yyyy HH:mm", "M/d/yyyy H:mm" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                throw new RpcException("Invalid parameter: event date " + call.Piece(3) + ".");
            }
            if (date.Date > DateTime.Today)
            {
                throw new RpcException("Invalid parameter: the event date cannot be in the future.");
            }
            DataTable events = call.Data.Table("cmet_events");
            int next = events.Rows.Cast<DataRow>().Select(r => int.Parse(Results.Str(r, "CMET_IEN"), CultureInfo.InvariantCulture)).DefaultIfEmpty(0).Max() + 1;
            DataRow row = events.NewRow();
            row["CMET_IEN"] = next.ToString(CultureInfo.InvariantCulture);
            row["DFN"] = dfn;
            row["EVENT_TYPE"] = type;
            row["EVENT_DATE"] = date.Date;
            row["DAYS_AGO"] = 0;
            row["RESULT"] = "";
            row["STATUS"] = "P";
            row["STATUS_COMMENT"] = call.Piece(4);
            events.Rows.Add(row);
            Modified(call, row, "Added by hand");
            call.Data.Save("cmet_events");
            return Results.Result(1);
        }
    }
}

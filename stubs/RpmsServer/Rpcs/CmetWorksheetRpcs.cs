// Stand-in RPMS server: more care management event tracking (CMET) calls, on the events of CmetRpcs
// (data/cmet_events.txt). An open tracked event may be closed once its findings are entered (FINDINGS is
// neither empty nor TICKLER, i.e. not still due). Community taxonomies of the CMET filters are tables/COMMTX
// (one row per taxonomy: IEN, COMM_TAX_NAME) with their communities in comm_taxonomy_members.txt (IEN,
// COMMUNITY = community name of tables/ALLCOMM).
// The CMET worksheet of an event: its comment, whether a follow-up is recommended, who tracked the event, the day,
// and when its findings, follow-up decision and notification are due (data/cmet_worksheet.txt), its result's date
// (RESULT_DAYS_AGO of the event) linking to the result (the worksheet's HIDE_RESULT: text FS link),
// the event's state (O/C), close reason and state comment (on the event), and its findings, follow-ups and
// notifications (data/cmet_findings.txt, cmet_followups.txt, cmet_notifications.txt, keyed by CMIEN); an
// entry saved (not marked in error) marks the event's FINDINGS / FOLLOW_UPS / NOTIFICATIONS column CHECK (entered).
// Follow-up not recommended marks FOLLOW_UPS N/A; recommended, TICKLER until a follow-up is entered.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class CmetWorksheetRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BTPW VALIDATE CLOSE EVENT", ValidateClose);
            registry.Add("BQI UPDATE COMM TAXONOMY", UpdateCommunityTaxonomy);
            registry.Add("BTPW GET EVENT", GetEvent);
            registry.Add("BTPW UPDATE CMET WORKSHEET", UpdateWorksheet);
            registry.Add("BTPW GET FINDINGS", c => SubList(c, "Findings"));
            registry.Add("BTPW GET FOLLOWUPS", c => SubList(c, "Follow-Ups"));
            registry.Add("BTPW GET NOTIFICATIONS", c => SubList(c, "Notifications"));
            registry.Add("BTPW UPDATE CMET SUB WRKSHT", UpdateSubWorksheet);
            registry.Add("BTPW UPDATE BATCH PROCESS", UpdateBatch);
        }

        /// <summary>^Q|T^CMET IEN^BTPWFNDG=finding FS BTPWFLUP=follow up in FS BTPWPNOT=notification type FS TIUDA= FS BTPWVIEN=:
        /// a batch of normal results: a pending queued event (Q) is tracked, and the open tracked event gets the finding,
        /// the follow-up (planned as a follow-up event when its period can be read) and the notification (with its signed
        /// letter, if any) as entered on its worksheet. RESULT 1.</summary>
        private static DataTable UpdateBatch(RpcCall call)
        {
            string ien = call.RequiredPiece(2, "the event");
            DataRow e = CmetRpcs.Event(call, ien);
            Dictionary<string, string> pairs = call.Pairs(3).ToDictionary(p => p.Key, p => p.Value);
            Func<string, string> value = name =>
            {
                string v;
                return pairs.TryGetValue(name, out v) ? v : "";
            };
            if (value("BTPWFNDG").Length == 0)
            {
                throw new RpcException("Invalid parameter: the finding is required.");
            }
            DateTime due = value("BTPWFLUP").Length > 0 ? CmetRpcs.FollowUpDue(e, value("BTPWFLUP")) : DateTime.MinValue;
            switch (call.Piece(1))
            {
                case "Q":
                    if (Results.Str(e, "STATUS") != "P")
                    {
                        throw new RpcException("Event " + ien + " is not pending.");
                    }
                    e["STATUS"] = "T";
                    e["STATE"] = "O";
                    Tracked(call, ien, "");
                    break;
                case "T":
                    if (Results.Str(e, "STATE") != "O")
                    {
                        throw new RpcException("Event " + ien + " is not open.");
                    }
                    break;
                default:
                    throw new RpcException("Invalid parameter: the batch type must be Q or T.");
            }
            AddEntry(call, "Findings", e, "BTPFNDTM", "BTPWFNDG", value("BTPWFNDG"));
            if (value("BTPWFLUP").Length > 0)
            {
                AddEntry(call, "Follow-Ups", e, "BTPFLDTM", "BTPWFLUP", value("BTPWFLUP"));
                if (due != DateTime.MinValue)
                {
                    CmetRpcs.Plan(call, e, due);
                }
            }
            if (value("BTPWPNOT").Length > 0)
            {
                DataRow note = AddEntry(call, "Notifications", e, "BTPNDTM", "BTPWPNOT", value("BTPWPNOT"));
                note["TIUDA"] = value("TIUDA");
                note["BTPWVIEN"] = value("BTPWVIEN");
                note["BTPWSIGN"] = value("TIUDA").Length > 0 ? "Y" : "";
                call.Data.Save("cmet_notifications");
            }
            CmetRpcs.Modified(call, e, "Batch: " + value("BTPWFNDG"));
            call.Data.Save("cmet_events");
            return Results.Result(1);
        }

        /// <summary>Adds today's entry of a sub-list to the event and marks the event's column CHECK.</summary>
        private static DataRow AddEntry(RpcCall call, string form, DataRow e, string dateColumn, string textColumn, string text)
        {
            string[] list = SubLists[form];
            DataRow entry = NewEntry(call.Data.Table(list[0]), list, Results.Str(e, "CMET_IEN"));
            entry[dateColumn] = DateTime.Today;
            entry[textColumn] = text;
            call.Data.Save(list[0]);
            e[list[2]] = "CHECK";
            return entry;
        }

        /// <summary>A new entry of the event's sub-list, numbered past the list's others.</summary>
        private static DataRow NewEntry(DataTable entries, string[] list, string ien)
        {
            DataRow entry = entries.NewRow();
            entry["CMIEN"] = ien;
            entry[list[1]] = PatientEditRpcs.NextIen(entries, list[1]).ToString(CultureInfo.InvariantCulture);
            entries.Rows.Add(entry);
            return entry;
        }

        /// <summary>Sub-list (VFILE_NAME of its form) -> data table, key column, event column set when an entry is saved,
        /// entered-in-error column.</summary>
        private static readonly Dictionary<string, string[]> SubLists = new Dictionary<string, string[]>
        {
            { "Findings", new[] { "cmet_findings", "BTPFIEN", "FINDINGS", "BTPWFNER" } },
            { "Follow-Ups", new[] { "cmet_followups", "BTPFLIEN", "FOLLOW_UPS", "BTPWFLER" } },
            { "Notifications", new[] { "cmet_notifications", "BTPNIEN", "NOTIFICATIONS", "BTPWNTER" } },
        };

        /// <summary>^CMET IEN: the worksheet's one row (patient, event, comment, state, close reason, follow-up recommended).</summary>
        private static DataTable GetEvent(RpcCall call)
        {
            string ien = call.RequiredPiece(1, "the event");
            DataRow e = CmetRpcs.Event(call, ien);
            DataRow patient = Population.Patient(call, Results.Str(e, "DFN"));
            DataRow type = CmetRpcs.EventType(call, Results.Str(e, "EVENT_TYPE"));
            DataRow sheet = call.Data.Table("cmet_worksheet").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "CMIEN") == ien)
                ?? call.Data.Table("cmet_worksheet").NewRow();
            DateTime dob = (DateTime)patient["DOB"];
            int age = DateTime.Today.Year - dob.Year - (DateTime.Today.DayOfYear < dob.DayOfYear ? 1 : 0);
            DataTable result = Results.Table("CMIEN", "PN", "HRN", "DOB", "SX", "AGE", "BTPWCAT", "BTPWPRC", "BTPWPDT", "BTPEVCOM",
                "BTPWSTGE", "BTPCLREA", "BTPOTCOM", "BTPWFLUN", "BTPWETBY", "BTPWETDT", "BTPWPREV", "BTPWHIST", "BTPWREC", "HIDE_RESULT",
                "BTPWRDUE:D", "BTPWFDUE:D", "BTPWNDUE:D");
            result.Rows.Add(ien, patient["NAME"], patient["HRN"], dob.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), patient["SEX"],
                age.ToString(CultureInfo.InvariantCulture), type["CATEGORY"], type["Column1"],
                DateText(CmetRpcs.EventDate(e)), sheet["BTPEVCOM"], e["STATE"], e["CLOSE_REASON"],
                e["STATUS_COMMENT"], sheet["BTPWFLUN"], People.Name(call, Results.Str(sheet, "BTPWETBY")), DateText(sheet["BTPWETDT"]),
                CmetRpcs.Previous(call, Results.Str(e, "PREV_IEN")), DateText(e["LAST_MODIFIED_DT"]),
                e["RESULT_DAYS_AGO"] == DBNull.Value ? "" : DateText(DateTime.Today.AddDays(-(int)e["RESULT_DAYS_AGO"])), CmetRpcs.MainLink(e),
                sheet["BTPWRDUE"], sheet["BTPWFDUE"], sheet["BTPWNDUE"]);
            return result;
        }

        private static string DateText(object value)
        {
            return value == DBNull.Value ? "" : ((DateTime)value).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>The event's worksheet row (a new one when it has none yet).</summary>
        private static DataRow Sheet(RpcCall call, string ien)
        {
            DataTable sheets = call.Data.Table("cmet_worksheet");
            DataRow sheet = sheets.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "CMIEN") == ien);
            if (sheet == null)
            {
                sheet = sheets.NewRow();
                sheet["CMIEN"] = ien;
                sheets.Rows.Add(sheet);
            }
            return sheet;
        }

        /// <summary>Keeps on the event's worksheet who tracked it, the day, and when its findings are due (MM/dd/yyyy, or
        /// none).</summary>
        internal static void Tracked(RpcCall call, string ien, string due)
        {
            DataRow sheet = Sheet(call, ien);
            DateTime date;
            sheet["BTPWETBY"] = call.Duz;
            sheet["BTPWETDT"] = DateTime.Today;
            sheet["BTPWRDUE"] = DateTime.TryParse(due, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? (object)date : DBNull.Value;
            call.Data.Save("cmet_worksheet");
        }

        /// <summary>^form^A|E^CMET IEN^BTPEVCOM=comment FS BTPWFLUN=Y|N FS BTPWSTGE=O|C FS BTPCLREA=close reason FS
        /// BTPOTCOM=state comment: keeps the worksheet; state C closes the tracked event (with its reason), O opens a
        /// closed one again. RESULT 1, or 0 with MSG when the change is refused (a close without a reason).</summary>
        private static DataTable UpdateWorksheet(RpcCall call)
        {
            string ien = call.RequiredPiece(3, "the event");
            DataRow e = CmetRpcs.Event(call, ien);
            Dictionary<string, string> pairs = call.Pairs(4).ToDictionary(p => p.Key, p => p.Value);
            Func<string, string> value = name =>
            {
                string v;
                return pairs.TryGetValue(name, out v) ? v : null;
            };
            string stage = value("BTPWSTGE") ?? "";
            string reason = value("BTPCLREA") ?? "";
            string followUp = value("BTPWFLUN") ?? "";
            string refused = null;
            if (stage.Length > 0 && stage != Results.Str(e, "STATE"))
            {
                if (stage != "O" && stage != "C")
                {
                    throw new RpcException("Invalid parameter: event state " + stage + ".");
                }
                if (Results.Str(e, "STATUS") != "T")
                {
                    refused = "Event " + ien + " is not tracked.";
                }
                else if (stage == "C" && reason.Length == 0)
                {
                    refused = "A close reason is required to close the event.";
                }
            }
            if (reason.Length > 0 && !call.Data.Table("cmet_close_reasons").Rows.Cast<DataRow>().Any(r => Results.Str(r, "CODE") == reason))
            {
                throw new RpcException("Invalid parameter: close reason " + reason + ".");
            }
            if (followUp != "" && followUp != "Y" && followUp != "N")
            {
                throw new RpcException("Invalid parameter: follow-up recommended must be Y or N.");
            }
            if (refused != null)
            {
                return PatientEditRpcs.Refused(refused);
            }

            DataRow sheet = Sheet(call, ien);
            DataTable sheets = sheet.Table;
            foreach (KeyValuePair<string, string> pair in pairs.Where(p => sheets.Columns.Contains(p.Key) && p.Key != "CMIEN"))
            {
                DateTime date;
                if (sheets.Columns[pair.Key].DataType == typeof(DateTime))
                {
                    // A date before 1700 cannot be filed (a date never filled in comes as the year 1): none.
                    sheet[pair.Key] = DateTime.TryParse(pair.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) && date.Year >= 1700 ? (object)date : DBNull.Value;
                }
                else
                {
                    sheet[pair.Key] = pair.Value.Length == 0 ? (object)DBNull.Value : pair.Value;
                }
            }
            call.Data.Save("cmet_worksheet");

            if (stage.Length > 0 && stage != Results.Str(e, "STATE"))
            {
                e["STATE"] = stage;
                e["CLOSE_REASON"] = stage == "C" ? reason : "";
            }
            if (value("BTPOTCOM") != null)
            {
                e["STATUS_COMMENT"] = value("BTPOTCOM");
            }
            if (followUp == "N")
            {
                e["FOLLOW_UPS"] = "N/A";
            }
            else if (followUp == "Y")
            {
                bool entered = call.Data.Table("cmet_followups").Rows.Cast<DataRow>().Any(r => Results.Str(r, "CMIEN") == ien && Results.Str(r, "BTPWFLER") != "Y");
                e["FOLLOW_UPS"] = entered ? "CHECK" : "TICKLER";
            }
            CmetRpcs.Modified(call, e, "Worksheet saved");
            call.Data.Save("cmet_events");
            return Results.Result(1);
        }

        /// <summary>^CMET IEN: the event's entries of one sub-list (an unknown event: none, the columns only). A list
        /// with an EVIEN column (notifications) gives each entry its event there: the worksheet reads it as saved (its
        /// signed letter is not signed again, and it is marked in error rather than deleted).</summary>
        private static DataTable SubList(RpcCall call, string form)
        {
            string ien = call.Piece(1);
            DataTable result = Results.Select(call.Data.Table(SubLists[form][0]), r => Results.Str(r, "CMIEN") == ien);
            if (result.Columns.Contains("EVIEN"))
            {
                foreach (DataRow row in result.Rows)
                {
                    row["EVIEN"] = ien;
                }
            }
            return result;
        }

        /// <summary>^Findings|Follow-Ups|Notifications^A|E|D^CMET IEN^NAME=value pairs of the entry (its IEN for E and D):
        /// adds, changes or removes one entry of the event's sub-list. RESULT 1.</summary>
        private static DataTable UpdateSubWorksheet(RpcCall call)
        {
            string form = call.RequiredPiece(1, "the worksheet");
            string[] list;
            if (!SubLists.TryGetValue(form, out list))
            {
                throw new RpcException("Invalid parameter: worksheet " + form + " does not exist.");
            }
            string ien = call.RequiredPiece(3, "the event");
            DataRow e = CmetRpcs.Event(call, ien);
            Dictionary<string, string> pairs = call.Pairs(4).ToDictionary(p => p.Key, p => p.Value);
            DataTable entries = call.Data.Table(list[0]);
            string key;
            pairs.TryGetValue(list[1], out key);
            DataRow entry = entries.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "CMIEN") == ien && Results.Str(r, list[1]) == (key ?? ""));
            switch (call.Piece(2))
            {
                case "A":
                    entry = NewEntry(entries, list, ien);
                    break;
                case "E":
                case "D":
                    if (entry == null)
                    {
                        throw new RpcException("Invalid parameter: " + form + " entry " + key + " of event " + ien + " does not exist.");
                    }
                    if (call.Piece(2) == "D")
                    {
                        entries.Rows.Remove(entry);
                        call.Data.Save(list[0]);
                        CmetRpcs.Modified(call, e, form + " deleted");
                        call.Data.Save("cmet_events");
                        return Results.Result(1);
                    }
                    break;
                default:
                    throw new RpcException("Invalid parameter: the change type must be A, E or D.");
            }
            foreach (KeyValuePair<string, string> pair in pairs.Where(p => entries.Columns.Contains(p.Key) && p.Key != "CMIEN" && p.Key != list[1]))
            {
                if (entries.Columns[pair.Key].DataType == typeof(DateTime))
                {
                    DateTime when;
                    entry[pair.Key] = DateTime.TryParse(pair.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out when) ? (object)when : DBNull.Value;
                }
                else
                {
                    entry[pair.Key] = pair.Value;
                }
            }
            call.Data.Save(list[0]);
            if (Results.Str(entry, list[3]) != "Y")
            {
                e[list[2]] = "CHECK";
            }
            CmetRpcs.Modified(call, e, form + (call.Piece(2) == "A" ? " added" : " changed"));
            call.Data.Save("cmet_events");
            return Results.Result(1);
        }

        /// <summary>^CMET IEN: RESULT 1 when the event may be closed, 0 while its findings are still due.</summary>
        private static DataTable ValidateClose(RpcCall call)
        {
            DataRow e = CmetRpcs.Event(call, call.RequiredPiece(1, "the event"));
            string findings = Results.Str(e, "FINDINGS");
            return Results.Result(findings.Length == 0 || findings == "TICKLER" ? 0 : 1);
        }

        /// <summary>^AMQQTNAR=name FS AMQQCOMM=community IENs joined by GS: creates the community taxonomy, or gives
        /// the one of that name these communities. RESULT 1.</summary>
        private static DataTable UpdateCommunityTaxonomy(RpcCall call)
        {
            Dictionary<string, string> pairs = call.Pairs(1).ToDictionary(p => p.Key, p => p.Value);
            string name;
            string communities;
            pairs.TryGetValue("AMQQTNAR", out name);
            pairs.TryGetValue("AMQQCOMM", out communities);
            name = (name ?? "").Trim();
            if (name.Length == 0)
            {
                throw new RpcException("Invalid parameter: the taxonomy name is required.");
            }
            DataTable all = call.Data.Table("tables/ALLCOMM");
            List<string> names = new List<string>();
            foreach (string ien in (communities ?? "").Split(RpcCall.GS).Where(v => v.Length > 0).Distinct())
            {
                DataRow community = all.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "IEN") == ien);
                if (community == null)
                {
                    throw new RpcException("Invalid parameter: community " + ien + " does not exist.");
                }
                names.Add(Results.Str(community, "Column1"));
            }
            if (names.Count < 2)
            {
                throw new RpcException("A community taxonomy needs at least two communities.");
            }
            DataTable taxonomies = call.Data.Table("tables/COMMTX");
            List<DataRow> rows = taxonomies.Rows.Cast<DataRow>().ToList();
            DataRow same = rows.FirstOrDefault(r => Results.Str(r, "COMM_TAX_NAME") == name);
            // Numbered past the other taxonomies too: the client asks for its items as "n;ATXAX(" like theirs.
            IEnumerable<string> used = rows.Select(r => Results.Str(r, "IEN"))
                .Concat(call.Data.Table("taxonomies").Rows.Cast<DataRow>().Select(r => Results.Str(r, "TAX_IEN").Split(';')[0]));
            string taxonomy = same != null ? Results.Str(same, "IEN")
                : (used.Select(i => int.Parse(i, CultureInfo.InvariantCulture)).DefaultIfEmpty(0).Max() + 1).ToString(CultureInfo.InvariantCulture);
            if (same == null)
            {
                taxonomies.Rows.Add(taxonomy, name);
                call.Data.Save("tables/COMMTX");
            }
            DataTable members = call.Data.Table("comm_taxonomy_members");
            foreach (DataRow old in members.Rows.Cast<DataRow>().Where(r => Results.Str(r, "IEN") == taxonomy).ToList())
            {
                members.Rows.Remove(old);
            }
            foreach (string community in names)
            {
                members.Rows.Add(taxonomy, community);
            }
            call.Data.Save("comm_taxonomy_members");
            return Results.Result(1);
        }
    }
}

// Stand-in RPMS server: the patient record's edit forms (the generic edit form, DGenEdit): the
// demographics edit (BQI PATIENT EDIT DATA / BQI UPDATE PATIENT over patient_addresses.txt and
// patient_details.txt) and the reproductive factors edit (BQI REPRODUCTIVE FACTORS GRID / BQI UPDATE
// REPRODUCTIVE FACS over the Reproductive rows of pcc_entries.txt) and the PCC entry form (BQI ADD NEW VFILE ENTRY over
// pcc_entries.txt) and the chart review with its note (BTPW CREATE CHART REVIEW over chart_reviews.txt, the
// letter calls over documents.txt, tiu_titles.txt and tiu_templates.txt, signing with the code in user_esig.txt).
// The field definitions of the forms are rows of vfile_display.txt.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class PatientEditRpcs : IRpcArea
    {
        /// <summary>Demographics edit field -> data file and column; the first two are required.</summary>
        private static readonly string[][] EditFields =
        {
            new[] { "STREET", "patient_addresses", "STREET" },
            new[] { "CITY", "patient_addresses", "CITY" },
            new[] { "STATE", "patient_addresses", "STATE" },
            new[] { "ZIP", "patient_addresses", "ZIP" },
            new[] { "HOME_PHONE", "patient_addresses", "PHONE" },
            new[] { "WORK_PHONE", "patient_details", "WORK_PHONE" },
            new[] { "EMAIL", "patient_details", "EMAIL" },
        };

        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI PATIENT EDIT DATA", GetEditData);
            registry.Add("BQI UPDATE PATIENT", UpdatePatient);
            registry.Add("BQI REPRODUCTIVE FACTORS GRID", GetReproductive);
            registry.Add("BQI UPDATE REPRODUCTIVE FACS", UpdateReproductive);
            registry.Add("BQI ADD NEW VFILE ENTRY", AddVFileEntry);
            registry.Add("BQI GET REG DATA BY PATIENT", GetRegisterData);
            registry.Add("BQI REFRESH PATIENT CARE MGT", c => PatientTabRpcs.RefreshRegisterReminders(c, RegisterOf(c)));
            registry.Add("BTPW CREATE CHART REVIEW", CreateChartReview);
            registry.Add("BTPW GET TIU TITLES", c => Results.Select(c.Data.Table("tiu_titles"), r => true, "CLASS"));
            registry.Add("BTPW GET TIU TEMP TOP", c => Templates(c, ""));
            registry.Add("BTPW GET TIU TEMP CHILD", c => Templates(c, c.RequiredPiece(1, "the template")));
            registry.Add("BTPW SET NOTE", SetNote);
            registry.Add("BTPW GET NOTE TEXT", c => NoteText(c, c.RequiredPiece(1, "the document").Split(RpcCall.FS).Select(t => Note(c, t)).ToArray()));
            registry.Add("BTPW TIU SIG VALIDATE", c => Results.Result(ValidESig(c, c.Piece(1)) ? 1 : 0));
            registry.Add("BTPW SIGN TIU DOCUMENT", SignNote);
            registry.Add("BTPW DELETE TIU DOCUMENT", DeleteNote);
            registry.Add("BTPW DELETE CHART REVIEW", DeleteChartReview);
        }

        internal static DataTable Saved(string column, string value)
        {
            DataTable result = Results.Table("RESULT:I", "MSG", column);
            result.Rows.Add(1, "", value);
            return result;
        }

        internal static DataTable Refused(string message)
        {
            DataTable result = Results.Table("RESULT:I", "MSG");
            result.Rows.Add(0, message);
            return result;
        }

        /// <summary>One past the highest IEN of the column (rows deleted but not yet accepted left out).</summary>
        internal static int NextIen(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => int.Parse(Results.Str(r, column))).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>The reproductive factors the edit form holds.</summary>
        private static readonly string[] ReproductiveItems = { "GRAVIDA", "PARA", "ABORTIONS" };

        /// <summary>Piece 1: a woman's DFN (the factors are kept for women only).</summary>
        private static string Woman(RpcCall call)
        {
            string dfn = PatientRecordRpcs.Dfn(call);
            if (Results.Str(Population.Patient(call, dfn), "SEX") != "F")
            {
                throw new RpcException("Patient is not Female");
            }
            return dfn;
        }

        private static IEnumerable<DataRow> ReproductiveRows(RpcCall call, string dfn)
        {
            // A factor removed earlier in the same call is left out.
            return call.Data.Table("pcc_entries").Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Results.Str(r, "DFN") == dfn && Results.Str(r, "VFILE") == "Reproductive");
        }

        /// <summary>^dfn: one row DFN, GRAVIDA, PARA, ABORTIONS (empty when never entered).</summary>
        private static DataTable GetReproductive(RpcCall call)
        {
            string dfn = Woman(call);
            DataTable result = Results.Table(new[] { "DFN" }.Concat(ReproductiveItems).ToArray());
            DataRow row = result.NewRow();
            row["DFN"] = dfn;
            foreach (DataRow entry in ReproductiveRows(call, dfn).Where(r => ReproductiveItems.Contains(Results.Str(r, "ITEM"))))
            {
                row[Results.Str(entry, "ITEM")] = entry["VALUE"];
            }
            result.Rows.Add(row);
            return result;
        }

        /// <summary>^dfn^ITEM=value FS ...: stores each factor as entered today by the user (empty removes it);
        /// a value that is not a whole number from 0 to 30 is refused. RESULT 1, MSG.</summary>
        private static DataTable UpdateReproductive(RpcCall call)
        {
            string dfn = Woman(call);
            List<KeyValuePair<string, string>> pairs = call.Pairs(2);
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                int number;
                if (!ReproductiveItems.Contains(pair.Key))
                {
                    throw new RpcException("Invalid parameter: " + pair.Key + " is not a reproductive factor.");
                }
                if (pair.Value.Length > 0 && pair.Value != "@" && (!int.TryParse(pair.Value, out number) || number < 0 || number > 30))
                {
                    throw new RpcException("Invalid parameter: " + pair.Key + " must be a number from 0 to 30.");
                }
            }
            DataTable entries = call.Data.Table("pcc_entries");
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                DataRow entry = ReproductiveRows(call, dfn).FirstOrDefault(r => Results.Str(r, "ITEM") == pair.Key);
                if (pair.Value.Length == 0 || pair.Value == "@")
                {
                    entry?.Delete();
                    continue;
                }
                if (entry == null)
                {
                    entry = entries.Rows.Add(NextIen(entries, "ENTRY_IEN").ToString(), dfn, "Reproductive", 0, pair.Key, "", call.Duz);
                }
                entry["DAYS_AGO"] = 0;
                entry["DATE"] = DateTime.Today;
                entry["VALUE"] = pair.Value;
                entry["PROVIDER"] = call.Duz;
            }
            entries.AcceptChanges();
            call.Data.Save("pcc_entries");
            DataTable result = Results.Table("RESULT:I", "MSG");
            result.Rows.Add(1, "");
            return result;
        }

        /// <summary>^dfn^V file number (IEN of tables/VFILE)^Y|N (more to come)^visit pairs (VISIT_DATE=date)^entry
        /// pairs (TYPE_DESC=..FS VALUE=..): adds the entry to pcc_entries.txt on the visit's date, entered by the user. A
        /// view-only V file is refused; an entry with no item or value, or a visit date missing or to come, is
        /// refused (RESULT 0, MSG). RESULT 1, MSG, ENTRY_IEN.</summary>
        private static DataTable AddVFileEntry(RpcCall call)
        {
            string dfn = PatientRecordRpcs.Dfn(call);
            string number = call.RequiredPiece(2, "the V file");
            DataRow vfile = call.Data.Table("tables/VFILE").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "IEN") == number);
            if (vfile == null || Results.Str(vfile, "VIEW_ONLY") == "Y")
            {
                throw new RpcException("Invalid parameter: V file " + number + " takes no new entries.");
            }
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> pair in call.Pairs(4).Concat(call.Pairs(5)))
            {
                values[pair.Key] = pair.Value.Trim();
            }
            string value;
            DateTime date;
            if (!values.TryGetValue("VISIT_DATE", out value) || !(DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date)
                || DateTime.TryParse(value, out date)))
            {
                return Refused("The visit date is required.");
            }
            if (date.Date > DateTime.Today)
            {
                return Refused("The visit date cannot be in the future.");
            }
            foreach (string required in new[] { "TYPE_DESC", "VALUE" })
            {
                if (!values.TryGetValue(required, out value) || value.Length == 0)
                {
                    return Refused("A value is required for " + required + ".");
                }
            }
            DataTable entries = call.Data.Table("pcc_entries");
            string ien = NextIen(entries, "ENTRY_IEN").ToString();
            entries.Rows.Add(ien, dfn, Results.Str(vfile, "Column1"), (int)(DateTime.Today - date.Date).TotalDays, values["TYPE_DESC"], values["VALUE"], call.Duz, date.Date);
            call.Data.Save("pcc_entries");
            return Saved("ENTRY_IEN", ien);
        }

        /// <summary>^dfn^register: the register's row of registers.txt (refused when there is none).</summary>
        private static DataRow RegisterOf(RpcCall call)
        {
            PatientRecordRpcs.Dfn(call);
            string name = call.RequiredPiece(2, "the register");
            return RegisterEditRpcs.RegisterNamed(call, name);
        }

        /// <summary>^dfn^register: one row, the patient's record on the register (register_patients.txt): REGISTER,
        /// BKMIENS (the record's IEN; empty when the patient is not on the register), REG_STATUS (code), REG_STATDT,
        /// SUBREG.</summary>
        private static DataTable GetRegisterData(RpcCall call)
        {
            DataRow register = RegisterOf(call);
            string dfn = call.Piece(1);
            DataRow record = call.Data.Table("register_patients").Rows.Cast<DataRow>().FirstOrDefault(r =>
                Results.Str(r, "REG_IEN") == Results.Str(register, "REG_IEN") && Results.Str(r, "DFN") == dfn);
            DataTable result = Results.Table("REGISTER", "BKMIENS", "REG_STATUS", "REG_STATDT:D", "SUBREG");
            if (record == null)
            {
                result.Rows.Add(register["REG_NAME"], "", "", DBNull.Value, "");
            }
            else
            {
                result.Rows.Add(register["REG_NAME"], record["BKMIENS"], record["STATUS_CODE"], record["STATUS_DT"], record["SUBREG"]);
            }
            return result;
        }

        /// <summary>The patient's row of a per-patient file, added (empty) when it has none.</summary>
        private static DataRow PatientRow(RpcCall call, string file, string dfn)
        {
            DataTable table = call.Data.Table(file);
            DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn);
            if (row == null)
            {
                row = table.NewRow();
                row["DFN"] = dfn;
                table.Rows.Add(row);
            }
            return row;
        }

        /// <summary>^dfn: one row DFN and the edit fields (STREET, CITY, STATE, ZIP, HOME_PHONE, WORK_PHONE, EMAIL).</summary>
        private static DataTable GetEditData(RpcCall call)
        {
            string dfn = PatientRecordRpcs.Dfn(call);
            DataTable result = Results.Table(new[] { "DFN" }.Concat(EditFields.Select(f => f[0])).ToArray());
            DataRow row = result.NewRow();
            row["DFN"] = dfn;
            foreach (string[] field in EditFields)
            {
                DataRow source = call.Data.Table(field[1]).Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn);
                row[field[0]] = source == null ? "" : Results.Str(source, field[2]);
            }
            result.Rows.Add(row);
            return result;
        }

        /// <summary>^dfn^NAME=value FS NAME=value...: writes the named fields; a required one (street, city) left
        /// empty or an unknown field is refused. RESULT 1, MSG.</summary>
        private static DataTable UpdatePatient(RpcCall call)
        {
            string dfn = PatientRecordRpcs.Dfn(call);
            List<KeyValuePair<string, string>> pairs = call.Pairs(2);
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                int index = Array.FindIndex(EditFields, f => f[0] == pair.Key);
                if (index == -1)
                {
                    throw new RpcException("Invalid parameter: " + pair.Key + " is not a demographics field.");
                }
                if (index < 2 && pair.Value.Trim().Length == 0)
                {
                    throw new RpcException("A value is required for " + pair.Key + ".");
                }
            }
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                string[] field = EditFields.First(f => f[0] == pair.Key);
                PatientRow(call, field[1], dfn)[field[2]] = pair.Value == "@" ? "" : pair.Value;
            }
            call.Data.Save("patient_addresses");
            call.Data.Save("patient_details");
            DataTable result = Results.Table("RESULT:I", "MSG");
            result.Rows.Add(1, "");
            return result;
        }

        /// <summary>^dfn^REVIEW_DATE=..FS PURPOSE=..FS BTPWVIEN=..FS TIUDA=..: a chart review of the patient in the
        /// user's default clinic (chart review, else folder, else telephone preference); with BTPWVIEN the review
        /// is updated and its note (TIUDA) must be signed. No default clinic, no purpose or an unsigned note is
        /// refused (RESULT 0, MSG). RESULT 1, MSG, VISIT_IEN.</summary>
        private static DataTable CreateChartReview(RpcCall call)
        {
            string dfn = PatientRecordRpcs.Dfn(call);
            Dictionary<string, string> values = call.Pairs(2).ToDictionary(p => p.Key, p => p.Value);
            string clinic = new[] { "CHRT_LOC", "FOL_LOC", "TEL_LOC" }.Select(c => PrefsRpcs.Pref(call, c)).FirstOrDefault(c => c.Length > 0);
            if (clinic == null)
            {
                return Refused("You have no default clinic for chart reviews.");
            }
            string value;
            if (!values.TryGetValue("PURPOSE", out value) || value.Trim().Length == 0)
            {
                return Refused("A value is required for PURPOSE.");
            }
            DataTable reviews = call.Data.Table("chart_reviews");
            DataRow review;
            string vien;
            if (values.TryGetValue("BTPWVIEN", out vien) && vien.Length > 0)
            {
                review = reviews.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "VIEN") == vien && Results.Str(r, "DFN") == dfn);
                if (review == null)
                {
                    throw new RpcException("Invalid parameter: chart review " + vien + " is not the patient's.");
                }
            }
            else
            {
                vien = NextIen(reviews, "VIEN").ToString();
                review = reviews.Rows.Add(vien, dfn, clinic, "", "", "", call.Duz);
            }
            string tiuda;
            if (values.TryGetValue("TIUDA", out tiuda) && tiuda.Length > 0)
            {
                if (Results.Str(Note(call, tiuda), "STATUS") != "COMPLETED")
                {
                    return Refused("The note of the chart review is not signed.");
                }
                review["TIUDA"] = tiuda;
            }
            review["REVIEW_DATE"] = values.TryGetValue("REVIEW_DATE", out value) ? value : "";
            review["PURPOSE"] = values["PURPOSE"];
            call.Data.Save("chart_reviews");
            return Saved("VISIT_IEN", vien);
        }

        /// <summary>The note templates under the parent ("" = the top level): ROOT_IEN, ROOT_NAME, ROOT_TYPE
        /// (C container, T template), CHILDREN (Y when it has some).</summary>
        private static DataTable Templates(RpcCall call, string parent)
        {
            DataTable all = call.Data.Table("tiu_templates");
            DataTable result = Results.Table("ROOT_IEN", "ROOT_NAME", "ROOT_TYPE", "CHILDREN");
            foreach (DataRow t in all.Rows.Cast<DataRow>().Where(r => Results.Str(r, "PARENT") == parent))
            {
                string ien = Results.Str(t, "ROOT_IEN");
                result.Rows.Add(ien, t["ROOT_NAME"], t["ROOT_TYPE"], all.Rows.Cast<DataRow>().Any(r => Results.Str(r, "PARENT") == ien) ? "Y" : "N");
            }
            return result;
        }

        internal static DataRow Note(RpcCall call, string tiuda)
        {
            DataRow note = call.Data.Table("documents").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "TIUDA") == tiuda);
            if (note == null)
            {
                throw new RpcException("Invalid parameter: document " + tiuda + " does not exist.");
            }
            return note;
        }

        /// <summary>REPORT_TEXT, one row per document (several TIUDAs joined by FS when letters are printed).</summary>
        private static DataTable NoteText(RpcCall call, DataRow[] notes)
        {
            DataTable result = Results.Table("REPORT_TEXT");
            foreach (DataRow note in notes)
            {
                result.Rows.Add(Results.Str(note, "TEXT"));
            }
            return result;
        }

        /// <summary>Piece 3: the note title (a row of tiu_titles.txt).</summary>
        internal static DataRow Title(RpcCall call)
        {
            DataRow title = call.Data.Table("tiu_titles").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "TIEN") == call.Piece(3));
            if (title == null)
            {
                throw new RpcException("Invalid parameter: a note title is required for " + call.Name + ".");
            }
            return title;
        }

        /// <summary>The note's text: the pieces from the first given on (the text may hold ^).</summary>
        internal static string NoteBody(RpcCall call, int first)
        {
            return string.Join("^", Enumerable.Range(first, 200).Select(call.Piece)).TrimEnd('^').TrimEnd('\n');
        }

        /// <summary>^dfn^BTPWVIEN^TIEN^subject^^TIUDA^^text: a new unsigned note of the title by the user (or, with
        /// TIUDA, the user's unsigned note rewritten), tied to the chart review BTPWVIEN when given. TIUDA, BTPWVIEN.</summary>
        private static DataTable SetNote(RpcCall call)
        {
            string dfn = PatientRecordRpcs.Dfn(call);
            string vien = call.Piece(2);
            DataRow title = Title(call);
            string text = NoteBody(call, 8);
            DataTable documents = call.Data.Table("documents");
            string tiuda = call.Piece(6);
            DataRow note;
            if (tiuda.Length > 0)
            {
                note = Note(call, tiuda);
                if (Results.Str(note, "STATUS") != "UNSIGNED" || Results.Str(note, "AUTHOR") != call.Duz)
                {
                    throw new RpcException("Document " + tiuda + " is not your unsigned note.");
                }
            }
            else
            {
                tiuda = NextIen(documents, "TIUDA").ToString();
                note = documents.Rows.Add(tiuda, dfn, 0, "", "", "", "UNSIGNED", call.Duz, "");
                note["DATE"] = DateTime.Now;
            }
            note["CLASS"] = title["CLASS"];
            note["TITLE"] = title["TITLE"];
            note["SUBJECT"] = call.Piece(4);
            note["TEXT"] = text;
            call.Data.Save("documents");
            if (vien.Length > 0)
            {
                DataRow review = call.Data.Table("chart_reviews").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "VIEN") == vien && Results.Str(r, "DFN") == dfn);
                if (review == null)
                {
                    throw new RpcException("Invalid parameter: chart review " + vien + " is not the patient's.");
                }
                review["TIUDA"] = tiuda;
                call.Data.Save("chart_reviews");
            }
            DataTable result = Results.Table("TIUDA", "BTPWVIEN");
            result.Rows.Add(tiuda, vien);
            return result;
        }

        /// <summary>True when the code is the user's electronic signature code.</summary>
        private static bool ValidESig(RpcCall call, string code)
        {
            DataRow row = call.Data.Table("user_esig").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz);
            return row != null && code.Length > 0 && Results.Str(row, "HAS_ESIG") == "Y" && Results.Str(row, "ESIG_CODE") == code;
        }

        /// <summary>^TIUDA^code: signs the user's unsigned note (STATUS COMPLETED); a wrong code or a note that is
        /// not the user's unsigned one is refused (RESULT 0, MSG). RESULT 1, MSG.</summary>
        private static DataTable SignNote(RpcCall call)
        {
            DataRow note = Note(call, call.RequiredPiece(1, "the document"));
            if (!ValidESig(call, call.Piece(2)))
            {
                return Refused("Invalid electronic signature.");
            }
            if (Results.Str(note, "STATUS") != "UNSIGNED" || Results.Str(note, "AUTHOR") != call.Duz)
            {
                return Refused("The document is not your unsigned note.");
            }
            note["STATUS"] = "COMPLETED";
            call.Data.Save("documents");
            return Saved("TIUDA", Results.Str(note, "TIUDA"));
        }

        /// <summary>^TIUDA: deletes the user's unsigned note (a signed one is refused: RESULT 0, MSG) and unties it
        /// from its chart review. RESULT 1, MSG.</summary>
        private static DataTable DeleteNote(RpcCall call)
        {
            string tiuda = call.RequiredPiece(1, "the document");
            DataRow note = Note(call, tiuda);
            if (Results.Str(note, "STATUS") != "UNSIGNED" || Results.Str(note, "AUTHOR") != call.Duz)
            {
                return Refused("Only your unsigned note can be deleted.");
            }
            note.Delete();
            call.Data.Table("documents").AcceptChanges();
            call.Data.Save("documents");
            foreach (DataRow review in call.Data.Table("chart_reviews").Rows.Cast<DataRow>().Where(r => Results.Str(r, "TIUDA") == tiuda))
            {
                review["TIUDA"] = "";
            }
            call.Data.Save("chart_reviews");
            return Saved("TIUDA", tiuda);
        }

        /// <summary>^BTPWVIEN: deletes a chart review whose note is gone (one with a note is refused: RESULT 0, MSG).
        /// RESULT 1, MSG.</summary>
        private static DataTable DeleteChartReview(RpcCall call)
        {
            string vien = call.RequiredPiece(1, "the chart review");
            DataTable reviews = call.Data.Table("chart_reviews");
            DataRow review = reviews.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "VIEN") == vien);
            if (review == null)
            {
                throw new RpcException("Invalid parameter: chart review " + vien + " does not exist.");
            }
            if (Results.Str(review, "TIUDA").Length > 0)
            {
                return Refused("Delete the note of the chart review first.");
            }
            review.Delete();
            reviews.AcceptChanges();
            call.Data.Save("chart_reviews");
            return Saved("VISIT_IEN", vien);
        }
    }
}

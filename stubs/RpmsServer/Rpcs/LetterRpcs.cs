// Stand-in RPMS server: note templates and the CMET notification letter. A template's text is the TEXT of its row of
// tiu_templates.txt: |NAME| is a patient data object filled in for the patient, {NAME} a field the user fills in,
// defined by its row of tiu_objects.txt (OBJECT = {NAME}; ITEMS joined by ';' in the file, by GS on the wire).
// The notification type of a CMET worksheet entry, or of a CMET batch form (MAMMOGRAM, PAP, FOBT: the same type
// codes), turns its Create (letter) button on for a letter type: the trigger of the type field (TRIG_RPC of the
// field's row of vfile_display.txt). An addendum to a signed note (as when a
// notification's letter is marked entered in error) is a new unsigned document of documents.txt.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace RpmsServer.Rpcs
{
    internal sealed class LetterRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BTPW GET TIU TEMPL BOILER", GetBoilerplate);
            registry.Add("BTPW GET NOTE", GetNote);
            registry.Add("BTPW GET TIU TEMPL ITEMS", GetTemplateItems);
            registry.Add("BTPW GET TIU OBJECT DEF", GetObjectDefinition);
            registry.Add("BTPW NOTIFICATION TYPE TRIGGER", NotificationTypeTrigger);
            registry.Add("BTPW TIU ADDENDUM", AddAddendum);
            registry.Add("BTPW PRINT CMET TIU", PrintNote);
        }

        private static DataRow Template(RpcCall call, string ien)
        {
            DataRow template = call.Data.Table("tiu_templates").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "ROOT_IEN") == ien);
            if (template == null)
            {
                throw new RpcException("Invalid parameter: template " + ien + " does not exist.");
            }
            return template;
        }

        /// <summary>^template IEN: REPORT_TEXT, the template's text as written (a template with no text: no row).</summary>
        private static DataTable GetBoilerplate(RpcCall call)
        {
            DataRow template = Template(call, call.RequiredPiece(1, "the template"));
            DataTable result = Results.Table("REPORT_TEXT");
            if (Results.Str(template, "TEXT").Length > 0)
            {
                result.Rows.Add(Results.Str(template, "TEXT"));
            }
            return result;
        }

        /// <summary>^dfn^BTPWVIEN^template IEN^: the template's text for the patient, its patient data objects
        /// filled in: BTPWVIEN (the visit given), NOTE_TEXT. A container or group (not a text template) or an object
        /// the server does not know is refused with MSG.</summary>
        private static DataTable GetNote(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            DataRow patient = Population.Patient(call, dfn);
            DataRow template = Template(call, call.RequiredPiece(3, "the template"));
            if (Results.Str(template, "ROOT_TYPE") != "T")
            {
                return Message(Results.Str(template, "ROOT_NAME") + " is not a text template.");
            }
            Dictionary<string, string> objects = new Dictionary<string, string>
            {
                { "PATIENT NAME", Results.Str(patient, "NAME") },
                { "TODAY'S DATE", DateTime.Today.ToString("MMM dd, yyyy", CultureInfo.InvariantCulture) },
            };
            string unknown = null;
            string text = Regex.Replace(Results.Str(template, "TEXT"), @"\|([^|\n]+)\|", m =>
            {
                string value;
                if (objects.TryGetValue(m.Groups[1].Value, out value))
                {
                    return value;
                }
                unknown = unknown ?? m.Groups[1].Value;
                return m.Value;
            });
            if (unknown != null)
            {
                return Message("The patient data object " + unknown + " does not exist.");
            }
            DataTable result = Results.Table("BTPWVIEN", "NOTE_TEXT");
            result.Rows.Add(call.Piece(2), text);
            return result;
        }

        private static DataTable Message(string text)
        {
            DataTable result = Results.Table("MSG");
            result.Rows.Add(text);
            return result;
        }

        /// <summary>^template IEN: OBJECT ({NAME}), OBJ_IEN of each field of the template's text, in order (a field
        /// with no definition: OBJ_IEN empty).</summary>
        private static DataTable GetTemplateItems(RpcCall call)
        {
            DataRow template = Template(call, call.RequiredPiece(1, "the template"));
            DataTable objects = call.Data.Table("tiu_objects");
            DataTable result = Results.Table("OBJECT", "OBJ_IEN");
            foreach (string field in Regex.Matches(Results.Str(template, "TEXT"), @"\{[^{}]*\}").Cast<Match>().Select(m => m.Value).Distinct())
            {
                DataRow definition = objects.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "OBJECT") == field);
                result.Rows.Add(field, definition == null ? "" : Results.Str(definition, "OBJ_IEN"));
            }
            return result;
        }

        /// <summary>^object IEN: the field's one row TYPE, SEP_LINE, ITEMS (joined by GS), MAX_LEN, LENGTH, DEFINDX.</summary>
        private static DataTable GetObjectDefinition(RpcCall call)
        {
            string ien = call.RequiredPiece(1, "the template field");
            DataTable result = Results.Select(call.Data.Table("tiu_objects"), r => Results.Str(r, "OBJ_IEN") == ien, "OBJ_IEN", "OBJECT");
            if (result.Rows.Count == 0)
            {
                throw new RpcException("Invalid parameter: template field " + ien + " does not exist.");
            }
            foreach (DataRow row in result.Rows)
            {
                row["ITEMS"] = Results.Str(row, "ITEMS").Replace(';', RpcCall.GS);
            }
            return result;
        }

        /// <summary>^notification type (a choice code of the type field, may be empty): one row for the Create button
        /// (SOURCE BTPWLNK): ABLE_FLAG Y for a letter type (its text names a LETTER), N otherwise; CLEAR_FLAG N (the
        /// button keeps its caption).</summary>
        private static DataTable NotificationTypeTrigger(RpcCall call)
        {
            string type = call.Piece(1);
            DataRow choice = call.Data.Table("vfile_choices").Rows.Cast<DataRow>().FirstOrDefault(r =>
                Results.Str(r, "FORM") == "Notifications" && Results.Str(r, "CODE") == "BTPWPNOT" && Results.Str(r, "CHOICE_CODE") == type);
            if (type.Length > 0 && choice == null)
            {
                throw new RpcException("Invalid parameter: notification type " + type + " does not exist.");
            }
            bool letter = choice != null && Results.Str(choice, "CHOICE_TEXT").Contains("LETTER");
            DataTable result = Results.Table("SOURCE", "ABLE_FLAG", "CLEAR_FLAG");
            result.Rows.Add("BTPWLNK", letter ? "Y" : "N", "N");
            return result;
        }

        /// <summary>^TIUDA^text: an unsigned addendum by the user to the signed note (same patient and class, title
        /// ADDENDUM): ADIEN. A note not signed yet is refused (RESULT 0, MSG).</summary>
        private static DataTable AddAddendum(RpcCall call)
        {
            string tiuda = call.RequiredPiece(1, "the document");
            DataTable documents = call.Data.Table("documents");
            DataRow note = PatientEditRpcs.Note(call, tiuda);
            if (Results.Str(note, "STATUS") != "COMPLETED")
            {
                return PatientEditRpcs.Refused("Only a signed document takes an addendum.");
            }
            string ien = PatientEditRpcs.NextIen(documents, "TIUDA").ToString(CultureInfo.InvariantCulture);
            DataRow addendum = documents.NewRow();
            addendum["TIUDA"] = ien;
            addendum["DFN"] = note["DFN"];
            addendum["DAYS_AGO"] = 0;
            addendum["DATE"] = DateTime.Now;
            addendum["CLASS"] = note["CLASS"];
            addendum["TITLE"] = "ADDENDUM";
            addendum["SUBJECT"] = "Addendum to document " + tiuda;
            addendum["STATUS"] = "UNSIGNED";
            addendum["AUTHOR"] = call.Duz;
            addendum["TEXT"] = call.Piece(2);
            documents.Rows.Add(addendum);
            call.Data.Save("documents");
            DataTable result = Results.Table("ADIEN");
            result.Rows.Add(ien);
            return result;
        }

        /// <summary>^3^^1^TIUDA: REPORT_TEXT, the note as printed: title, subject, patient and date, its text, and the
        /// author's signature once signed.</summary>
        private static DataTable PrintNote(RpcCall call)
        {
            DataRow note = PatientEditRpcs.Note(call, call.RequiredPiece(4, "the document"));
            DataRow author = call.Site.User(Results.Str(note, "AUTHOR"));
            string date = DateTime.Today.AddDays(-Convert.ToInt32(note["DAYS_AGO"], CultureInfo.InvariantCulture)).ToString("MMM dd, yyyy", CultureInfo.InvariantCulture);
            var lines = new List<string>
            {
                Results.Str(note, "TITLE") + "    " + date,
                "Subject: " + Results.Str(note, "SUBJECT"),
                "Patient: " + Results.Str(Population.Patient(call, Results.Str(note, "DFN")), "NAME"),
                "",
                Results.Str(note, "TEXT"),
            };
            if (Results.Str(note, "STATUS") == "COMPLETED" && author != null)
            {
                lines.Add("");
                lines.Add("/es/ " + Results.Str(author, "NAME"));
            }
            DataTable result = Results.Table("REPORT_TEXT");
            result.Rows.Add(string.Join("\n", lines));
            return result;
        }
    }
}

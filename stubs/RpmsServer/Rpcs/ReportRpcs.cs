// Stand-in RPMS server: the text reports the client shows in a text window (one row REPORT_TEXT): a visit
// (visits.txt, or the visit of a community alert case), a linked record ("V:visit IEN"), a document's text
// (documents.txt), a lab result or radiology case (pcc_entries.txt), a suicide form (bh_forms.txt) and a patient's
// immunization profile.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace RpmsServer.Rpcs
{
    internal sealed class ReportRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET VISIT RECORD", c => Report(VisitText(c, c.RequiredPiece(1, "the visit"))));
            registry.Add("BQI GET LINK RECORD", GetLinkRecord);
            registry.Add("BQI GET TIU DOC TEXT", GetDocumentText);
            registry.Add("BTPW LAB RESULT DISPLAY", c => Report(EntryText(c, "Lab")));
            registry.Add("BTPW RAD REPORT DISPLAY", c => Report(EntryText(c, "Radiology")));
            registry.Add("BQI BH PRINT SUICIDE FORM", SuicideForm);
            registry.Add("BQI PATIENT IMMUN PROFILE", ImmunizationProfile);
        }

        private static DataTable Report(string text)
        {
            DataTable result = Results.Table("REPORT_TEXT");
            result.Rows.Add(text);
            return result;
        }

        private static string VisitText(RpcCall call, string ien)
        {
            DataRow visit = call.Data.Table("visits").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "VISIT_IEN") == ien);
            DataRow alert = call.Data.Table("comm_alert_cases").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "VISIT_IEN") == ien);
            if (visit == null && alert == null)
            {
                throw new RpcException("Invalid parameter: visit " + ien + " does not exist.");
            }
            DataRow source = visit ?? alert;
            DataRow patient = Population.Patient(call, Results.Str(source, "DFN"));
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("VISIT FILE DISPLAY  (IEN " + ien + ")");
            sb.AppendLine();
            sb.AppendLine("PATIENT NAME:       " + Results.Str(patient, "NAME") + "  HRN " + Results.Str(patient, "HRN"));
            sb.AppendLine("VISIT/ADMIT DATE:   " + FlagRpcs.DaysAgo(source).ToString("MMM dd, yyyy", CultureInfo.InvariantCulture).ToUpperInvariant());
            if (visit != null)
            {
                sb.AppendLine("CLINIC:             " + Results.Str(visit, "CLINIC"));
                sb.AppendLine("PROVIDER:           " + People.Name(call, Results.Str(visit, "PROVIDER")));
                sb.AppendLine("PURPOSE OF VISIT:   " + Results.Str(visit, "ICD") + "  " + Results.Str(visit, "POV"));
            }
            else
            {
                sb.AppendLine("LOCATION:           " + Results.Str(alert, "LOCATION"));
                sb.AppendLine("PURPOSE OF VISIT:   " + Results.Str(alert, "DX_CAT"));
            }
            return sb.ToString();
        }

        /// <summary>^type:IEN (V = visit).</summary>
        private static DataTable GetLinkRecord(RpcCall call)
        {
            string link = call.RequiredPiece(1, "the link");
            int colon = link.IndexOf(':');
            if (colon < 0 || link.Substring(0, colon) != "V")
            {
                throw new RpcException("Invalid parameter: no record for link " + link + ".");
            }
            return Report(VisitText(call, link.Substring(colon + 1)));
        }

        /// <summary>^dfn^entry IEN: the patient's lab result (with the test's units and range) or radiology case.</summary>
        private static string EntryText(RpcCall call, string vfile)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            string ien = call.RequiredPiece(2, "the record");
            DataRow entry = call.Data.Table("pcc_entries").Rows.Cast<DataRow>().FirstOrDefault(r =>
                Results.Str(r, "ENTRY_IEN") == ien && Results.Str(r, "DFN") == dfn && Results.Str(r, "VFILE") == vfile);
            if (entry == null)
            {
                throw new RpcException("Invalid parameter: " + vfile + " record " + ien + " is not the patient's.");
            }
            DataRow patient = Population.Patient(call, dfn);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine((vfile == "Lab" ? "LAB RESULT" : "RADIOLOGY CASE") + "  (" + ien + ")");
            sb.AppendLine();
            sb.AppendLine("PATIENT NAME:       " + Results.Str(patient, "NAME") + "  HRN " + Results.Str(patient, "HRN"));
            sb.AppendLine("DATE:               " + FlagRpcs.DaysAgo(entry).ToString("MMM dd, yyyy", CultureInfo.InvariantCulture).ToUpperInvariant());
            sb.AppendLine((vfile == "Lab" ? "TEST:               " : "PROCEDURE:          ") + Results.Str(entry, "ITEM"));
            if (vfile == "Lab")
            {
                DataRow test = PatientTabRpcs.LabTest(call, Results.Str(entry, "ITEM"));
                sb.AppendLine("RESULT:             " + (Results.Str(entry, "VALUE") + " " + Results.Str(test, "UNITS")).Trim() + "  " + PatientTabRpcs.Abnormal(Results.Str(entry, "VALUE"), test));
                sb.AppendLine("REFERENCE RANGE:    " + Results.Str(test, "RANGE"));
            }
            else
            {
                sb.AppendLine("IMPRESSION:         " + Results.Str(entry, "VALUE"));
            }
            sb.AppendLine((vfile == "Lab" ? "ORDERED BY:         " : "READ BY:            ") + People.Name(call, Results.Str(entry, "PROVIDER")));
            return sb.ToString();
        }

        /// <summary>^form IEN (HIDE_IEN of the behavioral health list): one row REPORT_TEXT, the form.</summary>
        private static DataTable SuicideForm(RpcCall call)
        {
            string ien = call.RequiredPiece(1, "the form");
            DataRow form = call.Data.Table("bh_forms").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "FORM_IEN") == ien);
            if (form == null)
            {
                throw new RpcException("Invalid parameter: suicide form " + ien + " does not exist.");
            }
            DataRow patient = Population.Patient(call, Results.Str(form, "DFN"));
            return Report(Results.Str(form, "FORM_TYPE") + Environment.NewLine + Environment.NewLine +
                "PATIENT NAME:       " + Results.Str(patient, "NAME") + "  HRN " + Results.Str(patient, "HRN") + Environment.NewLine +
                "DATE OF ACT:        " + FlagRpcs.DaysAgo(form).ToString("MMM dd, yyyy", CultureInfo.InvariantCulture).ToUpperInvariant() + Environment.NewLine +
                "PROVIDER:           " + People.Name(call, Results.Str(form, "PROVIDER")) + Environment.NewLine +
                "OUTCOME:            " + Results.Str(form, "OUTCOME"));
        }

        /// <summary>^dfn: REPORT, the patient's immunizations (pcc_entries.txt), newest first.</summary>
        private static DataTable ImmunizationProfile(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            DataRow patient = Population.Patient(call, dfn);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IMMUNIZATION PROFILE: " + Results.Str(patient, "NAME") + "  HRN " + Results.Str(patient, "HRN"));
            sb.AppendLine();
            List<DataRow> given = call.Data.Table("pcc_entries").Rows.Cast<DataRow>()
                .Where(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "VFILE") == "Immunizations").OrderBy(r => (int)r["DAYS_AGO"]).ToList();
            foreach (DataRow entry in given)
            {
                sb.AppendLine(FlagRpcs.DaysAgo(entry).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "  " + Results.Str(entry, "ITEM") +
                    "  dose " + Results.Str(entry, "VALUE") + "  " + People.Name(call, Results.Str(entry, "PROVIDER")));
            }
            if (given.Count == 0)
            {
                sb.AppendLine("No immunizations recorded");
            }
            DataTable result = Results.Table("REPORT");
            result.Rows.Add(sb.ToString());
            return result;
        }

        /// <summary>^TIUDA: the document's header and text.</summary>
        private static DataTable GetDocumentText(RpcCall call)
        {
            string tiuda = call.RequiredPiece(1, "the document");
            DataRow doc = call.Data.Table("documents").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "TIUDA") == tiuda);
            if (doc == null)
            {
                throw new RpcException("Invalid parameter: document " + tiuda + " does not exist.");
            }
            DataRow patient = Population.Patient(call, Results.Str(doc, "DFN"));
            return Report(Results.Str(doc, "TITLE") + "    " + PatientRecordRpcs.DocumentDate(doc).ToString("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture) + Environment.NewLine +
                "PATIENT: " + Results.Str(patient, "NAME") + Environment.NewLine +
                "SUBJECT: " + Results.Str(doc, "SUBJECT") + Environment.NewLine + Environment.NewLine +
                Results.Str(doc, "TEXT") + Environment.NewLine + Environment.NewLine +
                "/es/ " + People.Name(call, Results.Str(doc, "AUTHOR")) + "  (" + Results.Str(doc, "STATUS") + ")");
        }
    }
}

// Stand-in RPMS server: the text reports the client shows in a text window (one row REPORT_TEXT): a visit
// (visits.txt, or the visit of a community alert case), a linked record ("V:visit IEN"), a document's text
// (documents.txt).
using System;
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
            return Report(Results.Str(doc, "TITLE") + "    " + FlagRpcs.DaysAgo(doc).AddHours(10).ToString("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture) + Environment.NewLine +
                "PATIENT: " + Results.Str(patient, "NAME") + Environment.NewLine +
                "SUBJECT: " + Results.Str(doc, "SUBJECT") + Environment.NewLine + Environment.NewLine +
                Results.Str(doc, "TEXT") + Environment.NewLine + Environment.NewLine +
                "/es/ " + People.Name(call, Results.Str(doc, "AUTHOR")) + "  (" + Results.Str(doc, "STATUS") + ")");
        }
    }
}

// Stand-in RPMS server: the main window's session jobs: quick patient lookup by name or chart number
// (patients.txt, patient_details.txt), the sensitive record check before a record opens, and the audit
// log of prints, exports and copies (audit_log.txt).
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class PatientLookupRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI LOOKUP PATIENTS", LookupPatients);
            registry.Add("BQI CHECK SENSITIVE PATIENT", CheckSensitivePatient);
            registry.Add("BUSA WRITE AUDIT", WriteAudit);
        }

        /// <summary>^text^: the patients whose name starts with the text, or whose chart number (HRN), date of birth
        /// (a date, e.g. 06/12/1977 or Jun 12, 1977) or the last four digits of whose SSN it is; DFN, PATIENT_NAME, HRN, SSN, DOB, DOD, ALIAS_FLAG, SENS_FLAG.</summary>
        private static DataTable LookupPatients(RpcCall call)
        {
            string text = call.Piece(1).Trim().ToUpperInvariant();
            DataTable result = Results.Table("DFN:I", "PATIENT_NAME", "HRN", "SSN", "DOB:D", "DOD:D", "ALIAS_FLAG", "SENS_FLAG");
            if (text.Length == 0)
            {
                return result;
            }
            DateTime dob;
            bool isDate = DateTime.TryParse(text, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out dob);
            DataTable details = call.Data.Table("patient_details");
            foreach (DataRow patient in call.Data.Table("patients").Rows)
            {
                string dfn = Results.Str(patient, "DFN");
                DataRow detail = details.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn);
                string ssn = detail == null ? "" : Results.Str(detail, "SSN");
                if (Results.Str(patient, "NAME").StartsWith(text, StringComparison.Ordinal)
                    || Results.Str(patient, "HRN") == text
                    || (isDate && patient["DOB"].Equals(dob.Date))
                    || (text.Length == 4 && ssn.EndsWith(text, StringComparison.Ordinal)))
                {
                    result.Rows.Add(patient["DFN"], patient["NAME"], patient["HRN"], ssn, patient["DOB"],
                        detail == null ? DBNull.Value : detail["DOD"], "", PatientRecordRpcs.Sensitive(call, dfn));
                }
            }
            return result;
        }

        /// <summary>^dfn: RESULT 0 (open), 1 (sensitive record: warn, and the access is recorded), with MSG.</summary>
        private static DataTable CheckSensitivePatient(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "patient");
            if (!call.Data.Table("patients").Rows.Cast<DataRow>().Any(r => Results.Str(r, "DFN") == dfn))
            {
                throw new RpcException("Invalid parameter: no patient " + dfn + ".");
            }
            DataTable result = Results.Table("RESULT:I", "MSG");
            if (PatientRecordRpcs.Sensitive(call, dfn) == "Y")
            {
                result.Rows.Add(1, "This is a restricted record. Access to it is recorded.");
                Audit(call, "P", "S", "Sensitive record opened", dfn);
            }
            else
            {
                result.Rows.Add(0, "");
            }
            return result;
        }

        /// <summary>^category (P patient, O other)^type (P print, C copy/export, S sensitive)^description^detail.</summary>
        private static DataTable WriteAudit(RpcCall call)
        {
            string category = call.RequiredPiece(1, "category");
            string type = call.RequiredPiece(2, "event type");
            Audit(call, category, type, call.Piece(3), call.Piece(4));
            return Results.Result(1);
        }

        private static void Audit(RpcCall call, string category, string type, string description, string detail)
        {
            DataTable log = call.Data.Table("audit_log");
            log.Rows.Add(log.Rows.Count + 1, call.Duz, DateTime.Now, category, type, description, detail);
            call.Data.Save("audit_log");
        }
    }
}

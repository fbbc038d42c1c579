// Stand-in RPMS server: the patient record (demographics, allergies, barriers to learning, visits, appointments,
// providers, insurance, documents, diagnostic tags) and the record locks of its edit forms. Data: patients.txt,
// patient_addresses.txt, patient_details.txt (SSN, phones, e-mail, date of death, SENSITIVE), allergies.txt
// (a patient with none shows allergy_assessments.txt, e.g. NKA), barriers.txt, visits.txt (DAYS_AGO),
// appointments.txt (DAYS_AHEAD), insurance.txt, documents.txt (DAYS_AGO), dx_tags.txt, patches.txt, user_esig.txt.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class PatientRecordRpcs : IRpcArea
    {
        /// <summary>Provider roles: the name the client sends and shows -> the column of patients.txt.</summary>
        private static readonly Dictionary<string, string> Roles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "DPCP", "DPCP" },
            { "PRIMARY PROVIDER", "PRIMARY_PROVIDER" },
            { "CASE MANAGER", "CASE_MANAGER" },
        };

        /// <summary>"dfn^record type" -> the session editing it.</summary>
        private readonly Dictionary<string, ClientSession> _locks = new Dictionary<string, ClientSession>();

        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET PATIENT DEMOGRAPHICS", GetDemographics);
            registry.Add("BQI PATIENT ALLERGIES", GetAllergies);
            registry.Add("BQI GET VFILE INFO", GetVFileInfo);
            registry.Add("BQI PAT BARRIERS TO LEARNING", c => Results.Select(c.Data.Table("barriers"), r => Results.Str(r, "DFN") == Dfn(c), "DFN"));
            registry.Add("BTPW CHECK FOR ESIG", CheckESig);
            registry.Add("BQI CHECK PATCH STATUS", CheckPatch);
            registry.Add("BQI PATIENT RECENT VISITS", GetRecentVisits);
            registry.Add("BQI PATIENT SCHEDULED APPTS", GetAppointments);
            registry.Add("BQI PATIENT PROVIDERS", GetProviders);
            registry.Add("BQI PATIENT INSURANCE", c => Results.Select(c.Data.Table("insurance"), r => Results.Str(r, "DFN") == Dfn(c), "DFN"));
            registry.Add("BQI PATIENT DOCUMENTS", GetDocuments);
            registry.Add("BQI PAT DX CAT", GetDxTags);
            registry.Add("BQI UPDATE DESIGNATED PROVIDER", UpdateProvider);
            registry.Add("BQI LOCK RECORD BY TYPE", c => Lock(c, RecordKey(c)));
            registry.Add("BQI UNLOCK RECORD BY TYPE", c => Unlock(c, RecordKey(c)));
            registry.Add("BQI LOCK PATIENT BY REGISTER", c => Lock(c, RegisterKey(c)));
            registry.Add("BQI UNLOCK PATIENT BY REGISTER", c => Unlock(c, RegisterKey(c)));
        }

        /// <summary>Piece 1: a patient of the site.</summary>
        internal static string Dfn(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            Population.Patient(call, dfn);
            return dfn;
        }

        private static DataRow Details(RpcCall call, string dfn)
        {
            return call.Data.Table("patient_details").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn);
        }

        /// <summary>"Y" for a patient whose record is sensitive (SENS_FLAG of the patient lists).</summary>
        public static string Sensitive(RpcCall call, string dfn)
        {
            DataRow details = Details(call, dfn);
            return details != null && Results.Str(details, "SENSITIVE") == "Y" ? "Y" : "";
        }

        private static object Value(DataRow row, string column)
        {
            return row == null ? DBNull.Value : row[column];
        }

        private static DataTable GetDemographics(RpcCall call)
        {
            string dfn = Dfn(call);
            DataRow p = Population.Patient(call, dfn);
            DataRow d = Details(call, dfn);
            DataRow a = call.Data.Table("patient_addresses").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn);
            DataTable result = Results.Table("DFN", "PATIENT_NAME", "HRN", "SSN", "SEX", "AGE", "DOB:D", "DOD:D", "COMMUNITY", "ADDRESS", "CITY_STATE_ZIP",
                "HOME_PHONE", "WORK_PHONE", "ALT_PHONE", "DPCP", "EMAIL", "SENSITIVE_INDICATOR");
            result.Rows.Add(dfn, p["NAME"], p["HRN"], Value(d, "SSN"), p["SEX"], Population.AgeText(p), p["DOB"], Value(d, "DOD"), p["COMMUNITY"],
                Value(a, "STREET"), a == null ? "" : Results.Str(a, "CITY") + ", " + Results.Str(a, "STATE") + " " + Results.Str(a, "ZIP"),
                Value(a, "PHONE"), Value(d, "WORK_PHONE"), Value(d, "ALT_PHONE"), People.Name(call, Results.Str(p, "DPCP")), Value(d, "EMAIL"),
                d == null ? "" : Results.Str(d, "SENSITIVE"));
            return result;
        }

        /// <summary>^dfn: the allergies (ASSESSMENT empty), or one row with only the assessment (NKA, or
        /// NO ASSESSMENT when none was made).</summary>
        private static DataTable GetAllergies(RpcCall call)
        {
            string dfn = Dfn(call);
            DataTable result = Results.Table("DFN", "ALLERGY_IEN", "AGENT", "REACTION", "DATE_OF_ONSET:D", "OBSERVED/HISTORICAL", "ASSESSMENT");
            foreach (DataRow a in call.Data.Table("allergies").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn))
            {
                result.Rows.Add(dfn, a["ALLERGY_IEN"], a["AGENT"], a["REACTION"], a["DATE_OF_ONSET"], a["OBSERVED/HISTORICAL"], "");
            }
            if (result.Rows.Count == 0)
            {
                DataRow assessment = call.Data.Table("allergy_assessments").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn);
                result.Rows.Add(dfn, "", "", "", DBNull.Value, "", assessment == null ? "NO ASSESSMENT" : Results.Str(assessment, "ASSESSMENT"));
            }
            return result;
        }

        /// <summary>^dfn^ALLERGY|PROBLEM LIST|MEDICATION: who entered the patient's entries (and reviewed the problem
        /// list) and when: ACTION, DATE, ENCOUNTER_PROVIDER.</summary>
        private static DataTable GetVFileInfo(RpcCall call)
        {
            string dfn = Dfn(call);
            string file = call.RequiredPiece(2, "the file");
            DataTable result = Results.Table("ACTION", "DATE:D", "ENCOUNTER_PROVIDER");
            if (string.Equals(file, "PROBLEM LIST", StringComparison.OrdinalIgnoreCase) || string.Equals(file, "MEDICATION", StringComparison.OrdinalIgnoreCase))
            {
                // Problems (problems.txt) and medications (pcc_entries.txt): the entries made, oldest first.
                bool problems = file.Length > 10;
                foreach (DataRow e in call.Data.Table(problems ? "problems" : "pcc_entries").Rows.Cast<DataRow>()
                    .Where(r => Results.Str(r, "DFN") == dfn && (problems || Results.Str(r, "VFILE") == "Medication")).OrderByDescending(r => (int)r["DAYS_AGO"]))
                {
                    result.Rows.Add("ENTERED " + Results.Str(e, problems ? "NARRATIVE" : "ITEM"), FlagRpcs.DaysAgo(e), People.Name(call, Results.Str(e, "PROVIDER")));
                }
                // Then the reviews of the problem list (problem_reviews.txt), oldest first.
                foreach (DataRow review in call.Data.Table("problem_reviews").Rows.Cast<DataRow>().Where(r => problems && Results.Str(r, "DFN") == dfn).OrderBy(r => (DateTime)r["REVIEW_DATE"]))
                {
                    result.Rows.Add((Results.Str(review, "TYPE") + " " + Results.Str(review, "NOTE")).Trim(), review["REVIEW_DATE"], People.Name(call, Results.Str(review, "REVIEWED_BY")));
                }
                return result;
            }
            if (!string.Equals(file, "ALLERGY", StringComparison.OrdinalIgnoreCase))
            {
                throw new RpcException("Invalid parameter: file " + file + " has no entry history.");
            }
            foreach (DataRow a in call.Data.Table("allergies").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn).OrderBy(r => (DateTime)r["ENTERED"]))
            {
                result.Rows.Add("ENTERED " + Results.Str(a, "AGENT"), a["ENTERED"], People.Name(call, Results.Str(a, "ENTERED_BY")));
            }
            return result;
        }

        /// <summary>RESULT 1 when the user has an electronic signature (may add chart reviews), else 0 and MSG.</summary>
        private static DataTable CheckESig(RpcCall call)
        {
            DataRow row = call.Data.Table("user_esig").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DUZ") == call.Duz);
            bool has = row != null && Results.Str(row, "HAS_ESIG") == "Y";
            DataTable result = Results.Table("RESULT:I", "MSG");
            result.Rows.Add(has ? 1 : 0, has ? "" : "You do not have an electronic signature code.");
            return result;
        }

        /// <summary>^patch (e.g. AG*7.1*9): RESULT 1 when installed.</summary>
        private static DataTable CheckPatch(RpcCall call)
        {
            string patch = call.RequiredPiece(1, "the patch");
            return Results.Result(call.Data.Table("patches").Rows.Cast<DataRow>().Any(r => Results.Str(r, "PATCH") == patch) ? 1 : 0);
        }

        /// <summary>^dfn[^count]: the last visits, newest first (all when no count).</summary>
        private static DataTable GetRecentVisits(RpcCall call)
        {
            string dfn = Dfn(call);
            int count = int.MaxValue;
            if (call.Piece(2).Length > 0 && (!int.TryParse(call.Piece(2), NumberStyles.None, CultureInfo.InvariantCulture, out count) || count == 0))
            {
                throw new RpcException("Invalid parameter: number of visits " + call.Piece(2) + ".");
            }
            DataTable result = Results.Table("VST_DT:D", "VST_CLIN", "VST_PROV", "VST_ICD", "VST_POV", "VST_IEN");
            foreach (DataRow v in call.Data.Table("visits").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn).OrderBy(r => (int)r["DAYS_AGO"]).Take(count))
            {
                result.Rows.Add(FlagRpcs.DaysAgo(v), v["CLINIC"], People.Name(call, Results.Str(v, "PROVIDER")), v["ICD"], v["POV"], v["VISIT_IEN"]);
            }
            return result;
        }

        /// <summary>A future timeframe T+nD|W|M|Y -> its last day.</summary>
        private static DateTime Ahead(string code)
        {
            int number;
            if (code.Length >= 4 && code.StartsWith("T+") &&
                int.TryParse(code.Substring(2, code.Length - 3), NumberStyles.None, CultureInfo.InvariantCulture, out number))
            {
                switch (code[code.Length - 1])
                {
                    case 'D': return DateTime.Today.AddDays(number);
                    case 'W': return DateTime.Today.AddDays(7 * number);
                    case 'M': return DateTime.Today.AddMonths(number);
                    case 'Y': return DateTime.Today.AddYears(number);
                }
            }
            throw new RpcException("Invalid timeframe " + code + ".");
        }

        /// <summary>^dfn^T+nM: the appointments from today to the end of the timeframe.</summary>
        private static DataTable GetAppointments(RpcCall call)
        {
            string dfn = Dfn(call);
            DateTime end = Ahead(call.RequiredPiece(2, "the timeframe"));
            DataTable result = Results.Table("AP_DATE:D", "AP_CLIN", "DEF_PRV");
            foreach (DataRow a in call.Data.Table("appointments").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn).OrderBy(r => (int)r["DAYS_AHEAD"]))
            {
                DateTime date = DateTime.Today.AddDays((int)a["DAYS_AHEAD"]).AddHours(9);
                if (date.Date <= end)
                {
                    result.Rows.Add(date, a["CLINIC"], People.Name(call, Results.Str(a, "PROVIDER")));
                }
            }
            return result;
        }

        /// <summary>^dfn[^1]: the patient's designated providers, one per role held (with 1, the edit form, which adds no rows: one per
        /// role, empty where none): BQIPROV (name; with 1 the IEN), BQIPROLE, BQILVDT (last visit with him), BQINVDT (next appointment
        /// with him), VIEN (that visit), BQIUPDT, BQIUPDUS.</summary>
        private static DataTable GetProviders(RpcCall call)
        {
            string dfn = Dfn(call);
            DataRow patient = Population.Patient(call, dfn);
            DataTable result = Results.Table("BQIPROV", "BQIPROLE", "BQILVDT:D", "BQINVDT:D", "VIEN", "BQIUPDT:D", "BQIUPDUS");
            foreach (KeyValuePair<string, string> role in Roles)
            {
                string provider = Results.Str(patient, role.Value);
                if (provider.Length == 0 && call.Piece(2) != "1")
                {
                    continue;
                }
                DataRow visit = call.Data.Table("visits").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "PROVIDER") == provider)
                    .OrderBy(r => (int)r["DAYS_AGO"]).FirstOrDefault();
                DataRow appt = call.Data.Table("appointments").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "PROVIDER") == provider)
                    .OrderBy(r => (int)r["DAYS_AHEAD"]).FirstOrDefault();
                // ^1 (the edit form): the provider's IEN, which its provider list is keyed on.
                result.Rows.Add(call.Piece(2) == "1" ? provider : People.Name(call, provider), role.Key, visit == null ? (object)DBNull.Value : FlagRpcs.DaysAgo(visit),
                    appt == null ? (object)DBNull.Value : DateTime.Today.AddDays((int)appt["DAYS_AHEAD"]), Value(visit, "VISIT_IEN"), DBNull.Value, "");
            }
            return result;
        }

        /// <summary>^dfn^provider IEN or @^role: makes the provider (or nobody) the patient's provider in that role.</summary>
        private static DataTable UpdateProvider(RpcCall call)
        {
            string dfn = Dfn(call);
            string provider = call.RequiredPiece(2, "the provider");
            string column;
            if (!Roles.TryGetValue(call.RequiredPiece(3, "the role").Replace('_', ' '), out column))
            {
                throw new RpcException("Invalid parameter: provider role " + call.Piece(3) + ".");
            }
            if (provider != "@" && !call.Data.Table("tables/USERS").Rows.Cast<DataRow>().Any(r => Results.Str(r, "IEN") == provider))
            {
                throw new RpcException("Invalid parameter: provider " + provider + " does not exist.");
            }
            Population.Patient(call, dfn)[column] = provider == "@" ? "" : provider;
            call.Data.Save("patients");
            return Results.Result(1);
        }

        /// <summary>When a document was written: the time it was saved (DATE), else 10:00 of its day (the seed's notes).</summary>
        internal static DateTime DocumentDate(DataRow document)
        {
            return document["DATE"] == DBNull.Value ? FlagRpcs.DaysAgo(document).AddHours(10) : (DateTime)document["DATE"];
        }

        /// <summary>^dfn[^timeframe T-nM or ALL]: the patient's documents, newest first.</summary>
        private static DataTable GetDocuments(RpcCall call)
        {
            string dfn = Dfn(call);
            string frame = call.Piece(2);
            DateTime start = frame.Length == 0 || frame == "ALL" ? DateTime.MinValue : FlagRpcs.TimeframeStart(frame);
            DataTable result = Results.Table("DATETIME:D", "TIUDA", "DFN", "CLASS", "TITLE", "SUBJECT", "STATUS", "AUTHOR");
            foreach (DataRow d in call.Data.Table("documents").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn).OrderBy(r => (int)r["DAYS_AGO"]))
            {
                DateTime date = DocumentDate(d);
                if (date >= start)
                {
                    result.Rows.Add(date, d["TIUDA"], dfn, d["CLASS"], d["TITLE"], d["SUBJECT"], d["STATUS"], People.Name(call, Results.Str(d, "AUTHOR")));
                }
            }
            return result;
        }

        /// <summary>^dfn: the patient's diagnostic tags: DIAG_CAT_IEN, STATUS (code), FACTOR, VISIT_DATETIME and
        /// COMPLIANCE_VALUE of the tag's newest factor (DxTagRpcs.Factors; none: empty), CAT_LAST_UPDATED, STATUS_LASTUPDATE,
        /// UPDATED_BY, COMMENT, OTHER_COMMENT.</summary>
        private static DataTable GetDxTags(RpcCall call)
        {
            string dfn = Dfn(call);
            DataTable result = Results.Table("DIAG_CAT_IEN", "STATUS", "FACTOR", "VISIT_DATETIME:D", "COMPLIANCE_VALUE", "CAT_LAST_UPDATED:D",
                "STATUS_LASTUPDATE:D", "UPDATED_BY", "COMMENT", "OTHER_COMMENT");
            foreach (DataRow t in call.Data.Table("dx_tags").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn))
            {
                string icd = Results.Str(DxTagRpcs.Tag(call, Results.Str(t, "TAG_IEN")), "ICD");
                object[] factor = DxTagRpcs.Factors(call, dfn, icd).OrderByDescending(f => f[4]).FirstOrDefault() ?? new object[] { "", "", "", "", DBNull.Value };
                result.Rows.Add(t["TAG_IEN"], t["STATUS"], factor[0], factor[4], factor[3], t["DATE_LASTUPDATE"], t["DATE_LASTUPDATE"],
                    People.Name(call, Results.Str(t, "UPDATED_BY")), t["COMMENT"], t["OTHER_COMMENT"]);
            }
            return result;
        }

        private static string RecordKey(RpcCall call)
        {
            return Dfn(call) + "^" + call.RequiredPiece(2, "the record type");
        }

        /// <summary>^dfn^register (name or IEN)[^BKMIENS]: the patient's entry of that register.</summary>
        private static string RegisterKey(RpcCall call)
        {
            string dfn = Dfn(call);
            return dfn + "^REGISTER " + Results.Str(RegisterRpcs.Register(call, call.RequiredPiece(2, "the register")), "REG_IEN");
        }

        /// <summary>RESULT 1, or 0 with MESSAGE naming the user who is editing that record.</summary>
        private DataTable Lock(RpcCall call, string key)
        {
            DataTable result = Results.Table("RESULT:I", "MESSAGE");
            lock (_locks)
            {
                ClientSession holder;
                if (_locks.TryGetValue(key, out holder) && holder != call.Session && call.Site.IsConnected(holder))
                {
                    result.Rows.Add(0, holder.Login.Name + " is editing this record of the patient");
                    return result;
                }
                _locks[key] = call.Session;
            }
            result.Rows.Add(1, "");
            return result;
        }

        /// <summary>RESULT 1 once released; 0 when another session holds the lock.</summary>
        private DataTable Unlock(RpcCall call, string key)
        {
            lock (_locks)
            {
                ClientSession holder;
                if (_locks.TryGetValue(key, out holder) && holder != call.Session && call.Site.IsConnected(holder))
                {
                    return Results.Result(0);
                }
                _locks.Remove(key);
            }
            return Results.Result(1);
        }
    }
}

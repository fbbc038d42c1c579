// Stand-in RPMS server: a panel's patients (data/panel_patients.txt; MANUAL "" = by the definition,
// "A" = added by hand, "R" = removed by hand and kept hidden) and how a panel is populated from its stored
// definition over the site's patients (data/patients.txt):
//   source type "Y": the owner's My Patients definition (PROV = DPCP, primary provider or case manager);
//   "P" PATIENTS ASSIGNED TO: PROV (providers) or TEAM (its members: tables/TEAMS, data/team_members.txt) as TYPE
//   DPCP, CMGR (case manager), PRIM, PRSC or SPEC (primary provider; PRIM and PRSC with at least PVISITS, PSVISITS
//   visits (data/visits.txt) to those providers within PTMFRAME, PSTMFRAM; SPEC: only the providers whose CLASS
//   (data/providers.txt) is a type of SPEC, tables/SPEC), or NOTA=Y (no DPCP);
//   "P" naming a flag source (ABNORMAL LAB, ...): the patients with such a flag; "P" RPMS REGISTER PATIENTS: the
//   patients on register REG (SUBREG, STAT); other sources: PanelDefSources.cs (all patients for the rest); "Q": the patients of the QMan template
//   whose IEN is the source name; "M" (manual): population keeps the list as it is.
// Filters applied: SEX, AGE (<n, >n, =n, '<n (at least), '>n (at most) with YRS/MOS/DYS; two strict bounds
// mean out of range), DBFROM/DBTHRU, DMON (the month of the DOB, 1 to 12), COMM (community IENs of tables/COMM, tables/ALLCOMM with COMMTYP=A)
// and PLIDEN (the patients of another panel: owner SUB panel name); PanelDefSources.cs and PanelDefItemRpcs.cs apply more. Other filters
// are stored but not applied. The definition in words (Criteria, GENERATED_DESCRIPTION) names each filter with a value, and
// each source parameter that has one, by its caption of data/panel_filters.txt and its values by their names in its lookup table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class PanelPatientRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET PATIENT LIST BY PANEL", GetPatientListByPanel);
            registry.Add("BQI MANUAL ADD/REMOVE PATIENTS", ManualAddRemove);
            registry.Add("BQI POPULATE PANEL", PopulatePanel);
            registry.Add("BQI GET PATIENT LIST BY DFN", GetPatientListByDfn);
            registry.Add("BQI GET MATCH CRITERIA DROP", GetMatchCriteria);
            registry.Add("BQI GET MATCH CRITERIA", GetMatchDetails);
            registry.Add("BQI GET PANELS BY PATIENT", GetPanelsByPatient);
        }

        /// <summary>^owner^ien: DFN, PATIENT_NAME, HRN, SEX, DOB, HIDE_MANUAL (A added, R removed by hand).</summary>
        private static DataTable GetPatientListByPanel(RpcCall call)
        {
            DataRow panel = PanelDefRpcs.Panel(call, false);
            DataTable result = Results.Table("DFN", "PATIENT_NAME", "HRN", "SEX", "DOB:D", "HIDE_MANUAL");
            foreach (DataRow member in PanelDefRpcs.Rows(call, "panel_patients", Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN")))
            {
                DataRow patient = Population.Patient(call, Results.Str(member, "DFN"));
                result.Rows.Add(member["DFN"], patient["NAME"], patient["HRN"], patient["SEX"], patient["DOB"], member["MANUAL"]);
            }
            return result;
        }

        /// <summary>^owner^ien^A|R^dfn FS dfn...: adds or removes patients by hand.</summary>
        private static DataTable ManualAddRemove(RpcCall call)
        {
            DataRow panel = PanelDefRpcs.Panel(call, true);
            string owner = Results.Str(panel, "OWNER");
            string ien = Results.Str(panel, "PANEL_IEN");
            string action = call.RequiredPiece(3, "the action");
            if (action != "A" && action != "R")
            {
                throw new RpcException("Invalid parameter: action " + action + " (A or R).");
            }
            List<string> dfns = call.RequiredPiece(4, "the patients").Split(RpcCall.FS).Where(s => s.Length > 0).ToList();
            foreach (string dfn in dfns)
            {
                Population.Patient(call, dfn);
            }
            DataTable members = call.Data.Table("panel_patients");
            foreach (string dfn in dfns)
            {
                DataRow member = PanelDefRpcs.Rows(call, "panel_patients", owner, ien).FirstOrDefault(r => Results.Str(r, "DFN") == dfn);
                if (action == "A")
                {
                    if (member == null)
                    {
                        members.Rows.Add(owner, ien, dfn, "A");
                    }
                    else if (Results.Str(member, "MANUAL") == "R")
                    {
                        member["MANUAL"] = "A";
                    }
                }
                else if (member != null)
                {
                    if (Results.Str(member, "MANUAL") == "A")
                    {
                        members.Rows.Remove(member);
                    }
                    else
                    {
                        member["MANUAL"] = "R";
                    }
                }
            }
            panel["DT_PATIENT_LIST_LAST_UPDATED"] = PanelDefRpcs.Now();
            panel["PAT_LIST_UPDATED_BY"] = call.Duz;
            call.Data.Save("panel_patients");
            call.Data.Save("panels");
            return Results.Result(1);
        }

        /// <summary>^owner^ien^Y|N: populates the panel now (Y keeps the patients added or removed by hand)
        /// -> RESULT 1, TOTAL_PATIENTS.</summary>
        private static DataTable PopulatePanel(RpcCall call)
        {
            DataRow panel = PanelDefRpcs.Panel(call, true);
            string keep = call.Piece(3);
            if (keep != "Y" && keep != "N" && keep != "")
            {
                throw new RpcException("Invalid parameter: " + keep + " (Y or N).");
            }
            Population.Populate(call, panel, keep != "N");
            DataTable result = Results.Table("RESULT:I", "TOTAL_PATIENTS:I");
            result.Rows.Add(1, Population.Count(call, Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN")));
            return result;
        }

        /// <summary>^owner^ien[^dfn FS dfn...]: the panel view's patient rows (with dfns: those patients, to add
        /// to the panel; without: the panel's, and the panel counts as opened): the fixed columns plus one per
        /// column code of the panel's patient list layout.</summary>
        private static DataTable GetPatientListByDfn(RpcCall call)
        {
            DataRow panel = PanelDefRpcs.Panel(call, false);
            string owner = Results.Str(panel, "OWNER");
            string ien = Results.Str(panel, "PANEL_IEN");
            List<KeyValuePair<string, string>> rows = new List<KeyValuePair<string, string>>();
            if (call.Piece(3).Length > 0)
            {
                foreach (string dfn in call.Piece(3).Split(RpcCall.FS).Where(s => s.Length > 0))
                {
                    Population.Patient(call, dfn);
                    rows.Add(new KeyValuePair<string, string>(dfn, ""));
                }
            }
            else
            {
                rows.AddRange(PanelDefRpcs.Rows(call, "panel_patients", owner, ien)
                    .Select(r => new KeyValuePair<string, string>(Results.Str(r, "DFN"), Results.Str(r, "MANUAL"))));
                Opened(call, owner, ien);
            }
            DataTable result = Results.Table("DFN", "PATIENT_NAME", "PN", "HRN", "SEX", "AGE", "DOB:D", "DPCP", "SENS_FLAG",
                "FLAG_INDICATOR", "TICKLER_INDICATOR", "HIDE_MANUAL", "MFLG", "PADD:D");
            List<string> extra = LayoutRpcs.PatientColumns(call, owner, ien).Where(c => !result.Columns.Contains(c)).ToList();
            foreach (string code in extra)
            {
                result.Columns.Add(code, code == "DOB" ? typeof(DateTime) : typeof(string));
            }
            HashSet<string> flagged = FlagRpcs.FlaggedPatients(call);
            foreach (KeyValuePair<string, string> item in rows)
            {
                DataRow patient = Population.Patient(call, item.Key);
                DataRow row = result.NewRow();
                row["DFN"] = item.Key;
                row["PATIENT_NAME"] = patient["NAME"];
                row["PN"] = patient["NAME"];
                row["HRN"] = patient["HRN"];
                row["SEX"] = patient["SEX"];
                row["AGE"] = Population.AgeText(patient);
                row["DOB"] = patient["DOB"];
                row["DPCP"] = People.Name(call, Results.Str(patient, "DPCP"));
                row["SENS_FLAG"] = PatientRecordRpcs.Sensitive(call, item.Key);
                row["FLAG_INDICATOR"] = flagged.Contains(item.Key) ? "Y" : "";
                row["TICKLER_INDICATOR"] = "";
                row["HIDE_MANUAL"] = item.Value;
                row["MFLG"] = item.Value;
                foreach (string code in extra)
                {
                    row[code] = LayoutRpcs.PatientValue(call, patient, code);
                }
                result.Rows.Add(row);
            }
            return result;
        }

        /// <summary>^dfn^DUZ (the caller): OWNER, OWNER_NAME, PANEL_IEN, PANEL_ID, PANEL_NAME, PANEL_DESCRIPTION,
        /// TOTAL_PATIENTS, PANEL_CATEGORY of the user's own and shared panels that hold the patient.</summary>
        private static DataTable GetPanelsByPatient(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            Population.Patient(call, dfn);
            if (call.Piece(2).Length > 0 && call.Piece(2) != call.Duz)
            {
                throw new RpcException("Invalid parameter: only your own panels can be listed.");
            }
            DataTable result = Results.Table("OWNER", "OWNER_NAME", "PANEL_IEN", "PANEL_ID", "PANEL_NAME", "PANEL_DESCRIPTION", "TOTAL_PATIENTS:I", "PANEL_CATEGORY");
            foreach (DataRow panel in FlagRpcs.VisiblePanels(call).Where(p => Results.Str(p, "STATUS") == ""))
            {
                string owner = Results.Str(panel, "OWNER");
                string ien = Results.Str(panel, "PANEL_IEN");
                if (PanelDefRpcs.Rows(call, "panel_patients", owner, ien).Any(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "MANUAL") != "R"))
                {
                    result.Rows.Add(owner, People.Name(call, owner), ien, PanelRpcs.PanelId(owner, ien), panel["PANEL_NAME"], panel["PANEL_DESCRIPTION"],
                        Population.Count(call, owner, ien), PanelDefRpcs.Category(call, panel, call.Duz));
                }
            }
            return result;
        }

        /// <summary>Stamps when the user last opened the panel (DTM_LAST_OPEN of the panel list).</summary>
        private static void Opened(RpcCall call, string owner, string ien)
        {
            DataRow row = PanelDefRpcs.UserRow(call, owner, ien);
            row["DTM_LAST_OPEN"] = PanelDefRpcs.Now();
            call.Data.Save("panel_user");
        }

        /// <summary>Record filter of a definition -> the mnemonic of its Definition Details layout and the list's name.</summary>
        private static readonly Dictionary<string, string[]> DetailLists = new Dictionary<string, string[]>
        {
            { "PROB", new[] { "PR", "Problems" } },
            { "POV", new[] { "DX", "POVs" } },
            { "LAB", new[] { "LA", "Lab Tests" } },
            { "VACC", new[] { "VC", "Vaccinations" } },
            { "ALLERGY", new[] { "AL", "Allergies" } },
            { "CPT", new[] { "CP", "CPTs" } },
            { "MEAS", new[] { "MS", "Measurements" } },
            { "EXAM", new[] { "EX", "Exams" } },
            { "HFACT", new[] { "HF", "Health Factors" } },
            { "EDUC", new[] { "ED", "Pt Education" } },
        };

        /// <summary>^owner^ien: IEN (the mnemonic of a Definition Details layout), NAME of each record filter of the
        /// panel's definition (none: no definition details to show).</summary>
        private static DataTable GetMatchCriteria(RpcCall call)
        {
            DataRow panel = PanelDefRpcs.Panel(call, false);
            DataTable result = Results.Table("IEN", "NAME");
            foreach (KeyValuePair<string, string[]> filter in PanelDefRpcs.ParseList(Results.Str(panel, "FILTERS")).Where(f => DetailLists.ContainsKey(f.Key)))
            {
                result.Rows.Add(DetailLists[filter.Key][0], DetailLists[filter.Key][1]);
            }
            return result;
        }

        /// <summary>^owner^ien^criterion (an IEN of BQI GET MATCH CRITERIA DROP): per patient of the panel DFN,
        /// PATIENT_NAME, HRN, SEX, AGE, DOB and MATCHED_ON, the entries of that filter the patient has records of.</summary>
        private static DataTable GetMatchDetails(RpcCall call)
        {
            DataRow panel = PanelDefRpcs.Panel(call, false);
            string criterion = call.RequiredPiece(3, "the criterion");
            List<KeyValuePair<string, string[]>> filters = PanelDefRpcs.ParseList(Results.Str(panel, "FILTERS"));
            string key = filters.Select(f => f.Key).FirstOrDefault(k => DetailLists.ContainsKey(k) && DetailLists[k][0] == criterion);
            if (key == null)
            {
                throw new RpcException("Invalid parameter: the panel's definition has no criterion " + criterion + ".");
            }
            DataTable result = Results.Table("DFN", "PATIENT_NAME", "HRN", "SEX", "AGE", "DOB:D", "MATCHED_ON");
            foreach (DataRow member in PanelDefRpcs.Rows(call, "panel_patients", Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN"))
                .Where(r => Results.Str(r, "MANUAL") != "R"))
            {
                DataRow patient = Population.Patient(call, Results.Str(member, "DFN"));
                result.Rows.Add(member["DFN"], patient["NAME"], patient["HRN"], patient["SEX"], Population.AgeText(patient), patient["DOB"],
                    Results.Str(member, "MANUAL") == "A" ? "Added by hand" : PanelDefSources.MatchedEntries(call, key, filters, patient));
            }
            return result;
        }
    }

    /// <summary>Which of the site's patients a panel's stored definition selects.</summary>
    internal static class Population
    {
        private static readonly string[] FlagSources = { "ABNORMAL LAB", "EMERGENCY ROOM VISIT", "UNANTICIPATED ER RETURN", "HOSPITAL ADMISSION" };

        public static DataRow Patient(RpcCall call, string dfn)
        {
            DataRow patient = call.Data.Table("patients").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn);
            if (patient == null)
            {
                throw new RpcException("Invalid parameter: patient " + dfn + " does not exist.");
            }
            return patient;
        }

        /// <summary>The panel's patients that show (not removed by hand).</summary>
        public static int Count(RpcCall call, string owner, string ien)
        {
            return PanelDefRpcs.Rows(call, "panel_patients", owner, ien).Count(r => Results.Str(r, "MANUAL") != "R");
        }

        public static int AgeIn(DateTime dob, string unit)
        {
            DateTime today = DateTime.Today;
            if (unit == "DYS")
            {
                return (int)(today - dob.Date).TotalDays;
            }
            int months = (today.Year - dob.Year) * 12 + today.Month - dob.Month - (today.Day < dob.Day ? 1 : 0);
            return unit == "MOS" ? months : months / 12;
        }

        public static string AgeText(DataRow patient)
        {
            if (patient["DOB"] == DBNull.Value)
            {
                return "";
            }
            DateTime dob = (DateTime)patient["DOB"];
            int years = AgeIn(dob, "YRS");
            return years >= 2 ? years + " YRS" : AgeIn(dob, "MOS") + " MOS";
        }

        /// <summary>The panel that a PLIDEN value (owner SUB panel name) names, or null.</summary>
        public static DataRow FilterPanel(RpcCall call, string value)
        {
            int sub = value.IndexOf((char)26);
            if (sub <= 0)
            {
                return null;
            }
            string owner = value.Substring(0, sub);
            string name = value.Substring(sub + 1);
            return call.Data.Table("panels").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "OWNER") == owner &&
                Results.Str(r, "STATUS") != "T" && string.Equals(Results.Str(r, "PANEL_NAME"), name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The DFNs the definition selects; null for a panel whose list is kept by hand.</summary>
        public static HashSet<string> Matches(RpcCall call, DataRow panel)
        {
            string type = Results.Str(panel, "SOURCE_TYPE");
            if (type == "M")
            {
                return null;
            }
            List<DataRow> patients = call.Data.Table("patients").Rows.Cast<DataRow>().ToList();
            List<KeyValuePair<string, string[]>> parms = PanelDefRpcs.ParseList(Results.Str(panel, "PARMS"));
            string source = Results.Str(panel, "SOURCE_NAME");
            if (type == "Q")
            {
                HashSet<string> found = RegisterRpcs.TemplatePatients(call, source);
                patients = patients.Where(p => found.Contains(Results.Str(p, "DFN"))).ToList();
            }
            else if (type == "Y")
            {
                patients = MyPatients(call, Results.Str(panel, "OWNER"), patients);
            }
            else if (source == "RPMS REGISTER PATIENTS")
            {
                HashSet<string> registered = RegisterRpcs.RegisterPatients(call, parms);
                patients = patients.Where(p => registered.Contains(Results.Str(p, "DFN"))).ToList();
            }
            else if (source == "PATIENTS ASSIGNED TO")
            {
                patients = AssignedTo(call, parms, patients);
            }
            else if (FlagSources.Contains(source))
            {
                HashSet<string> flagged = new HashSet<string>(call.Data.Table("flags").Rows.Cast<DataRow>()
                    .Where(r => Results.Str(r, "FLAG_TYPE") == source).Select(r => Results.Str(r, "DFN")));
                patients = patients.Where(p => flagged.Contains(Results.Str(p, "DFN"))).ToList();
            }
            else
            {
                patients = PanelDefSources.Select(call, source, parms, patients);
            }
            List<KeyValuePair<string, string[]>> filters = PanelDefRpcs.ParseList(Results.Str(panel, "FILTERS"));
            foreach (KeyValuePair<string, string[]> filter in filters)
            {
                patients = Apply(call, filter, filters, patients);
            }
            return new HashSet<string>(patients.Select(p => Results.Str(p, "DFN")));
        }

        private static List<DataRow> MyPatients(RpcCall call, string owner, List<DataRow> patients)
        {
            HashSet<string> dfns = new HashSet<string>();
            foreach (DataRow def in call.Data.Table("my_patients_def").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DUZ") == owner))
            {
                string source = Results.Str(def, "SOURCE_NAME");
                string column = source.EndsWith("CASE MANAGER") ? "CASE_MANAGER" : source.EndsWith("DPCP") ? "DPCP" : "PRIMARY_PROVIDER";
                foreach (KeyValuePair<string, string[]> parm in PanelDefRpcs.ParseList(Results.Str(def, "PARMS")).Where(p => p.Key == "PROV"))
                {
                    foreach (DataRow patient in patients.Where(p => parm.Value.Contains(Results.Str(p, column))))
                    {
                        dfns.Add(Results.Str(patient, "DFN"));
                    }
                }
            }
            return patients.Where(p => dfns.Contains(Results.Str(p, "DFN"))).ToList();
        }

        private static List<DataRow> AssignedTo(RpcCall call, List<KeyValuePair<string, string[]>> parms, List<DataRow> patients)
        {
            if (parms.Any(p => p.Key == "NOTA" && p.Value.Contains("Y")))
            {
                return patients.Where(p => Results.Str(p, "DPCP") == "").ToList();
            }
            // A team stands for its members.
            string[] teams = PanelDefSources.Values(parms, "TEAM");
            string[] providers = PanelDefSources.Values(parms, "PROV").Concat(call.Data.Table("team_members").Rows.Cast<DataRow>()
                .Where(r => teams.Contains(Results.Str(r, "TEAM_IEN"))).Select(r => Results.Str(r, "DUZ"))).ToArray();
            if (providers.Length == 0 && teams.Length == 0)
            {
                return patients;
            }
            // Specialty providers: those whose CLASS is a provider type of SPEC (tables/SPEC).
            string[] kinds = PanelDefSources.Values(parms, "SPEC");
            List<string> classes = call.Data.Table("tables/SPEC").Rows.Cast<DataRow>().Where(r => kinds.Contains(Results.Str(r, "IEN")))
                .Select(r => Results.Str(r, "Column1")).ToList();
            string[] specialists = providers.Where(d => kinds.Length == 0 || call.Data.Table("providers").Rows.Cast<DataRow>()
                .Any(r => Results.Str(r, "IEN") == d && classes.Contains(Results.Str(r, "CLASS")))).ToArray();
            List<Func<DataRow, bool>> roles = new List<Func<DataRow, bool>>();
            foreach (string type in parms.Where(p => p.Key == "TYPE").SelectMany(p => p.Value).DefaultIfEmpty("DPCP"))
            {
                string column = type == "PRIM" || type == "PRSC" || type == "SPEC" ? "PRIMARY_PROVIDER" : type == "CMGR" ? "CASE_MANAGER" : "DPCP";
                string[] whose = type == "SPEC" ? specialists : providers;
                // Visit providers: at least that many visits to the providers within the timeframe.
                string[] count = type == "PRIM" || type == "PRSC" ? PanelDefSources.Values(parms, type == "PRIM" ? "PVISITS" : "PSVISITS") : new string[0];
                Func<DataRow, bool> enough = p => true;
                if (count.Length > 0)
                {
                    int minimum = int.Parse(count[0], CultureInfo.InvariantCulture);
                    DateTime from, thru;
                    PanelDefSources.Window(call, parms, "", "", type == "PRIM" ? "PTMFRAME" : "PSTMFRAM", out from, out thru);
                    List<string> visited = call.Data.Table("visits").Rows.Cast<DataRow>().Where(v => providers.Contains(Results.Str(v, "PROVIDER"))
                        && FlagRpcs.DaysAgo(v) >= from && FlagRpcs.DaysAgo(v) <= thru).Select(v => Results.Str(v, "DFN")).ToList();
                    enough = p => visited.Count(d => d == Results.Str(p, "DFN")) >= minimum;
                }
                roles.Add(p => whose.Contains(Results.Str(p, column)) && enough(p));
            }
            return patients.Where(p => roles.Any(r => r(p))).ToList();
        }

        private static List<DataRow> Apply(RpcCall call, KeyValuePair<string, string[]> filter, List<KeyValuePair<string, string[]>> all, List<DataRow> patients)
        {
            string[] values = filter.Value.Where(v => v.Length > 0).ToArray();
            if (values.Length == 0)
            {
                return patients;
            }
            switch (filter.Key)
            {
                case "SEX":
                    return patients.Where(p => values.Contains(Results.Str(p, "SEX"))).ToList();
                case "AGE":
                    bool outOfRange = values.Length == 2 && values.All(v => v[0] == '<' || v[0] == '>');
                    return patients.Where(p => p["DOB"] != DBNull.Value && (outOfRange
                        ? values.Any(v => AgeHolds((DateTime)p["DOB"], v))
                        : values.All(v => AgeHolds((DateTime)p["DOB"], v)))).ToList();
                case "DBFROM":
                case "DBTHRU":
                    DateTime bound = ParseDate(values[0]);
                    return patients.Where(p => p["DOB"] != DBNull.Value &&
                        (filter.Key == "DBFROM" ? ((DateTime)p["DOB"]).Date >= bound : ((DateTime)p["DOB"]).Date <= bound)).ToList();
                case "DMON":
                    return patients.Where(p => p["DOB"] != DBNull.Value && values.Contains(((DateTime)p["DOB"]).Month.ToString(CultureInfo.InvariantCulture))).ToList();
                case "COMM":
                    bool allCommunities = all.Any(f => f.Key == "COMMTYP" && f.Value.Contains("A"));
                    DataTable communities = call.Data.Table(allCommunities ? "tables/ALLCOMM" : "tables/COMM");
                    HashSet<string> names = new HashSet<string>(communities.Rows.Cast<DataRow>()
                        .Where(r => values.Contains(Results.Str(r, "IEN"))).Select(r => Results.Str(r, "Column1")), StringComparer.OrdinalIgnoreCase);
                    return patients.Where(p => names.Contains(Results.Str(p, "COMMUNITY"))).ToList();
                case "PLIDEN":
                    HashSet<string> members = new HashSet<string>();
                    foreach (string value in values)
                    {
                        DataRow other = FilterPanel(call, value);
                        if (other != null)
                        {
                            members.UnionWith(PanelDefRpcs.Rows(call, "panel_patients", Results.Str(other, "OWNER"), Results.Str(other, "PANEL_IEN"))
                                .Where(r => Results.Str(r, "MANUAL") != "R").Select(r => Results.Str(r, "DFN")));
                        }
                    }
                    return patients.Where(p => members.Contains(Results.Str(p, "DFN"))).ToList();
                default:
                    return PanelDefItemFilters.Filter(call, filter, all, patients);
            }
        }

        private static DateTime ParseDate(string text)
        {
            DateTime value;
            if (!DateTime.TryParseExact(text, new[] { "MM/dd/yyyy", "MM/dd/yyyy HH:mm", "M/d/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
            {
                throw new RpcException("The panel's date filter " + text + " is not a date.");
            }
            return value.Date;
        }

        /// <summary>One AGE value: operator (&lt;, &gt;, =, '&lt; = at least, '&gt; = at most), number, unit (YRS, MOS, DYS).</summary>
        private static bool AgeHolds(DateTime dob, string value)
        {
            string op = value.StartsWith("'") ? value.Substring(0, 2) : value.Substring(0, 1);
            string rest = value.Substring(op.Length);
            string unit = rest.Length >= 3 && char.IsLetter(rest[rest.Length - 1]) ? rest.Substring(rest.Length - 3) : "YRS";
            int number;
            if (!int.TryParse(rest.Substring(0, rest.Length - (rest.EndsWith(unit) ? unit.Length : 0)), NumberStyles.None, CultureInfo.InvariantCulture, out number))
            {
                throw new RpcException("The panel's age filter " + value + " is not valid.");
            }
            int age = AgeIn(dob, unit);
            switch (op)
            {
                case "<": return age < number;
                case ">": return age > number;
                case "=": return age == number;
                case "'<": return age >= number;
                case "'>": return age <= number;
                default: throw new RpcException("The panel's age filter " + value + " is not valid.");
            }
        }

        /// <summary>Rebuilds the panel's patients from its definition (keepManual: patients added or removed by
        /// hand stay so) and stamps it populated by the caller.</summary>
        public static void Populate(RpcCall call, DataRow panel, bool keepManual)
        {
            string owner = Results.Str(panel, "OWNER");
            string ien = Results.Str(panel, "PANEL_IEN");
            HashSet<string> matches = Matches(call, panel);
            DataTable members = call.Data.Table("panel_patients");
            if (matches != null)
            {
                List<DataRow> current = PanelDefRpcs.Rows(call, "panel_patients", owner, ien).ToList();
                foreach (DataRow member in current)
                {
                    string manual = Results.Str(member, "MANUAL");
                    if (keepManual && manual.Length > 0)
                    {
                        continue;
                    }
                    if (matches.Contains(Results.Str(member, "DFN")))
                    {
                        member["MANUAL"] = "";
                    }
                    else
                    {
                        members.Rows.Remove(member);
                    }
                }
                foreach (string dfn in matches.OrderBy(d => d))
                {
                    if (!PanelDefRpcs.Rows(call, "panel_patients", owner, ien).Any(r => Results.Str(r, "DFN") == dfn))
                    {
                        members.Rows.Add(owner, ien, dfn, "");
                    }
                }
                call.Data.Save("panel_patients");
                panel["DT_PATIENT_LIST_LAST_UPDATED"] = PanelDefRpcs.Now();
                panel["PAT_LIST_UPDATED_BY"] = call.Duz;
            }
            panel["AUTO_STATUS"] = "";
            panel["DT_LAST_POPULATED"] = PanelDefRpcs.Now();
            panel["LAST_POPULATED_BY"] = call.Duz;
            call.Data.Save("panels");
        }

        /// <summary>The definition's criteria as (code, text) pairs.</summary>
        public static List<KeyValuePair<string, string>> Criteria(RpcCall call, DataRow panel)
        {
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            string type = Results.Str(panel, "SOURCE_TYPE");
            string source = Results.Str(panel, "SOURCE_NAME");
            if (type == "Y")
            {
                foreach (DataRow def in call.Data.Table("my_patients_def").Rows.Cast<DataRow>()
                    .Where(r => Results.Str(r, "DUZ") == Results.Str(panel, "OWNER") && Results.Str(r, "PARMS").Length > 0))
                {
                    list.Add(new KeyValuePair<string, string>("MYPAT", "My Patients: " + Provs(call, def["SOURCE_NAME"] + " ",
                        PanelDefRpcs.ParseList(Results.Str(def, "PARMS")))));
                }
            }
            else if (type == "M")
            {
                list.Add(new KeyValuePair<string, string>("MANUAL", "Patients added by hand"));
            }
            else if (source.Length > 0)
            {
                List<KeyValuePair<string, string[]>> parms = PanelDefRpcs.ParseList(Results.Str(panel, "PARMS"));
                list.Add(new KeyValuePair<string, string>("SOURCE", source + Provs(call, ": ", parms)));
                // The parameters with a caption, in words as the filters are.
                list.AddRange(parms.Where(p => p.Value.Any(v => v.Length > 0) && call.Data.Table("panel_filters").Rows.Cast<DataRow>()
                    .Any(r => Results.Str(r, "FILTER") == p.Key)).Select(p => new KeyValuePair<string, string>(p.Key, InWords(call, p.Key, p.Value))));
            }
            foreach (KeyValuePair<string, string[]> filter in PanelDefRpcs.ParseList(Results.Str(panel, "FILTERS")).Where(f => f.Value.Any(v => v.Length > 0)))
            {
                string text;
                switch (filter.Key)
                {
                    case "SEX": text = "Sex: " + string.Join(", ", filter.Value); break;
                    case "AGE": text = "Age: " + string.Join(" and ", filter.Value.Select(v => v.Replace("'<", ">=").Replace("'>", "<="))); break;
                    case "DBFROM": text = "Born on or after " + filter.Value[0]; break;
                    case "DBTHRU": text = "Born on or before " + filter.Value[0]; break;
                    case "COMM":
                        text = "Community: " + string.Join(", ", call.Data.Table("tables/ALLCOMM").Rows.Cast<DataRow>()
                            .Where(r => filter.Value.Contains(Results.Str(r, "IEN"))).Select(r => Results.Str(r, "Column1")));
                        break;
                    case "PLIDEN": text = "On panel: " + string.Join(", ", filter.Value.Select(v => v.Substring(v.IndexOf((char)26) + 1))); break;
                    case "COMMTYP": continue;
                    default: text = InWords(call, filter.Key, filter.Value); break;
                }
                list.Add(new KeyValuePair<string, string>(filter.Key, text));
            }
            return list;
        }

        /// <summary>A filter in words: its CAPTION of data/panel_filters.txt and each value by its name in the filter's
        /// LOOKUP table (the row whose IEN, CODE, TAXONOMY_IEN, ID, REG_IEN or STATUS_CODE it is: Column1, else the first other column), with the
        /// parts that follow it after \x19 (NAME=values joined by \x18) in brackets likewise; a value of no table reads
        /// &amp; as all, ! as any, Y as Yes and a comparison ('&lt;n at least, '&gt;n at most, two joined by ~) in signs.</summary>
        private static string InWords(RpcCall call, string key, string[] values)
        {
            DataRow filter = call.Data.Table("panel_filters").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "FILTER") == key);
            if (filter == null)
            {
                return key + ": " + string.Join(", ", values);
            }
            DataTable table = Results.Str(filter, "LOOKUP").Length > 0 ? call.Data.Table(Results.Str(filter, "LOOKUP")) : null;
            return Results.Str(filter, "CAPTION") + ": " + string.Join(", ", values.Select(value =>
            {
                string[] parts = value.Split((char)25);
                return Named(table, parts[0]) + string.Concat(parts.Skip(1).Select(part => part.IndexOf('=') > 0
                    ? " (" + InWords(call, part.Substring(0, part.IndexOf('=')), part.Substring(part.IndexOf('=') + 1).Split((char)24)) + ")" : ""));
            }));
        }

        internal static string Named(DataTable table, string value)
        {
            if (table == null)
            {
                return value == "&" ? "all" : value == "!" ? "any" : value == "Y" ? "Yes" : value == "N" ? "No" : string.Join(value.StartsWith("'") ? " and " : " or ",
                    value.Split('~').Select(v => v.Replace("'<", ">=").Replace("'>", "<=")));
            }
            string[] keys = { "IEN", "CODE", "TAXONOMY_IEN", "ID", "REG_IEN", "STATUS_CODE" };
            DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => keys.Any(k => table.Columns.Contains(k) && Results.Str(r, k) == value));
            DataColumn name = table.Columns.Contains("Column1") ? table.Columns["Column1"]
                : table.Columns.Cast<DataColumn>().FirstOrDefault(c => !keys.Contains(c.ColumnName) && c.ColumnName != "MEAS_IEN");
            return row == null || name == null ? value : Results.Str(row, name.ColumnName);
        }

        private static string Provs(RpcCall call, string prefix, List<KeyValuePair<string, string[]>> parms)
        {
            string[] providers = parms.Where(p => p.Key == "PROV").SelectMany(p => p.Value).Select(d => People.Name(call, d)).Where(n => n.Length > 0).ToArray();
            if (parms.Any(p => p.Key == "NOTA" && p.Value.Contains("Y")))
            {
                return prefix + "no designated provider";
            }
            string[] types = parms.Where(p => p.Key == "TYPE").SelectMany(p => p.Value).ToArray();
            return providers.Length == 0 ? "" : prefix + (types.Length > 0 ? string.Join("/", types) + " " : "") + string.Join(" or ", providers);
        }

        /// <summary>The panel's definition in words (GENERATED_DESCRIPTION), a line for each criterion.</summary>
        public static string Describe(RpcCall call, DataRow panel)
        {
            return string.Concat(Criteria(call, panel).Select(c => c.Value + "\n"));
        }
    }
}

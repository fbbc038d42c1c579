// Stand-in RPMS server: the patient record's tabs past the cover sheet: referrals, orders, consults, problem list,
// snapshot (CMET events and reproductive factors) and PCC data. Data: referrals.txt, orders.txt, consults.txt
// (DAYS_AGO), problems.txt, cmet_events.txt, pcc_entries.txt (one row per V-file entry: VFILE = the PCC type),
// the tag filters of Lab and Medication (taxonomies.txt naming a diagnostic tag),
// patient_household.txt (household, detail demographics and names), family_history.txt, reminders.txt, gpra_measures.txt/gpra_met.txt, trmt_prompts.txt, bh_forms.txt, report_list.txt,
// the patient's refreshes of reminders (due dates from reminder_rules.txt, also a register's alone), prompts (trmt_prompt_rules.txt) and measures (gpra_rules.txt), each
// stamped in refresh_runs.txt,
// and the field definitions of the edit forms, vfile_display.txt (FORM = the name the client asks for).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class PatientTabRpcs : IRpcArea
    {
        /// <summary>The PCC types of the record's PCC tab: RPC name -> VFILE of pcc_entries.txt.</summary>
        private static readonly string[][] PccKinds =
        {
            new[] { "BQI PATIENT CPTS", "CPT" }, new[] { "BQI PATIENT POVS", "POV" }, new[] { "BQI PATIENT LABS", "Lab" },
            new[] { "BQI PATIENT EXAMS", "Exams" }, new[] { "BQI PATIENT RADIOLOGY", "Radiology" },
            new[] { "BQI PATIENT SKIN TESTS", "Skin Test" }, new[] { "BQI PATIENT ELDER CARE", "Elder Care" },
            new[] { "BQI PATIENT MEDICATIONS", "Medication" }, new[] { "BQI PATIENT PROCEDURES", "Procedures" },
            new[] { "BQI PATIENT MEASUREMENTS", "Measurement" }, new[] { "BQI PATIENT IMMUNIZATIONS", "Immunizations" },
            new[] { "BQI PATIENT HEALTH FACTORS", "Health Factors" }, new[] { "BQI PATIENT EDUCATION", "Patient Education" },
        };

        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI PATIENT REFERRALS", c => Renamed(Dated(c, "referrals", "INITIAL_DATE", "REF_IEN", "REFERRED_TO", "REF_REASON", "REF_STATUS"),
                "REFERRED_TO", "VENDOR", "REF_REASON", "PURPOSE", "REF_STATUS", "REF_STAT"));
            registry.Add("BQI PATIENT ORDERS", Orders);
            registry.Add("FENRAZO PATIENT CONSULTS", c => Renamed(Dated(c, "consults", "CNDATE", "CONS_IEN", "SERVICE", "CONS_REASON", "CONS_STATUS", "URGENCY"),
                "CONS_IEN", "CON_IEN", "SERVICE", "CNSERV", "CONS_REASON", "CNPURP", "CONS_STATUS", "CNSTAT", "URGENCY", "CNURG"));
            registry.Add("BQI ACTIVE PROBLEM LIST", ActiveProblems);
            registry.Add("BQI PATIENT PROBLEM LIST", Problems);
            registry.Add("BTPW GET PATIENT SNAPSHOT", Snapshot);
            registry.Add("BQI PATIENT REPRODUCTIVE FACS", ReproductiveFactors);
            registry.Add("BQI GET VFILE DISPLAY", VFileDisplay);
            registry.Add("BQI PATIENT HOUSEHOLD", c => Household(c, "NUM_HOUSE", "EMER_NAME", "EMER_RELAT", "EMER_PHONE", "NOK_NAME", "NOK_RELAT", "NOK_PHONE",
                "MOTH_MAID_NAME", "MOTH_BIRTHPLACE", "FATH_NAME", "FATH_BIRTHPLACE"));
            registry.Add("BQI PATIENT DETAIL DEMOG", c => Household(c, "MARITAL_STATUS", "RACE", "ETHNICITY", "CLASS", "TRIBE", "ENROLL_NO", "TRIBE_QUANTUM",
                "INDIAN_BLOOD", "OTHER_TRIBES", "PLACE_OF_BIRTH", "HMLOC"));
            registry.Add("BQI GET PATIENT PERSONAL", Personal);
            registry.Add("BQI PATIENT LAST MEASURES", LastMeasures);
            registry.Add("BQI GET PATIENT ROUTINE EVENTS", RoutineEvents);
            registry.Add("BQI PATIENT FAMILY HISTORY", c => Results.Select(c.Data.Table("family_history"), r => Results.Str(r, "DFN") == Dfn(c), "DFN"));
            registry.Add("BQI GET FAM HIST DISPLAY", c => FamilyHistoryRpcs.WithConditionKeys(Results.Select(c.Data.Table("family_history"), r => Results.Str(r, "DFN") == Dfn(c), "DFN")));
            registry.Add("BQI REFRESH PATIENT REMINDERS", RefreshReminders);
            registry.Add("BQI PATIENT NATIONAL REMINDERS", Reminders);
            registry.Add("BQI REFRESH PAT TRMT PROMPTS", RefreshPrompts);
            registry.Add("BQI PATIENT TRMT PROMPTS", TreatmentPrompts);
            registry.Add("BQI GET LAST TRMT RUN", LastRun);
            registry.Add("BQI GET PATIENT GPRA DETAIL", GpraDetail);
            registry.Add("BQI GPRA POPULATE BY PATIENT", PopulateGpra);
            registry.Add("BQI REPORT LIST", c => Results.Select(c.Data.Table("report_list"), r => Results.Str(r, "REGISTER") == c.Piece(1), "REGISTER"));
            registry.Add("FENRAZO BH GET SUICIDE FORMS", c => Renamed(Dated(c, "bh_forms", "DATE_OF_ACT", "FORM_TYPE", "PROVIDER_BY", "OUTCOME", "FORM_IEN"), "FORM_IEN", "HIDE_IEN"));
            foreach (string[] kind in PccKinds)
            {
                string vfile = kind[1];
                registry.Add(kind[0], c => Pcc(c, vfile));
            }
        }

        private static string Dfn(RpcCall call)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            Population.Patient(call, dfn);
            return dfn;
        }

        /// <summary>Piece 2: T-nM (or empty / ALL = no limit) -> the first day it covers.</summary>
        private static DateTime Since(RpcCall call)
        {
            string frame = call.Piece(2);
            return frame.Length == 0 || frame == "ALL" ? DateTime.MinValue : FlagRpcs.TimeframeStart(frame);
        }

        /// <summary>^dfn^timeframe: the patient's rows of a DAYS_AGO table within the timeframe, newest first, the date
        /// under the name the tab sorts on; a column holding a DUZ (…_BY) is sent as the user's name.</summary>
        private static DataTable Dated(RpcCall call, string table, string dateColumn, params string[] columns)
        {
            string dfn = Dfn(call);
            DateTime since = Since(call);
            DataTable result = Results.Table(new[] { dateColumn + ":D" }.Concat(columns).ToArray());
            foreach (DataRow row in call.Data.Table(table).Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn).OrderBy(r => (int)r["DAYS_AGO"]))
            {
                DateTime date = FlagRpcs.DaysAgo(row);
                if (date >= since)
                {
                    object[] values = new object[columns.Length + 1];
                    values[0] = date;
                    for (int i = 0; i < columns.Length; i++)
                    {
                        values[i + 1] = columns[i] == "PROVIDER_BY" ? People.Name(call, Results.Str(row, "PROVIDER"))
                            : columns[i].EndsWith("_BY") ? People.Name(call, Results.Str(row, columns[i])) : row[columns[i]];
                    }
                    result.Rows.Add(values);
                }
            }
            return result;
        }

        /// <summary>The table with columns renamed (old name, new name, ...) to the names the client reads.</summary>
        private static DataTable Renamed(DataTable table, params string[] names)
        {
            for (int i = 0; i < names.Length; i += 2)
            {
                table.Columns[names[i]].ColumnName = names[i + 1];
            }
            return table;
        }

        /// <summary>^dfn^timeframe: the patient's orders under the columns of the tab's grid: WHEN (entered), WHAT, STATUS,
        /// WHO (entered by), ORDER_IEN and STOP (STOP_DAYS_AGO of an order that has stopped).</summary>
        private static DataTable Orders(RpcCall call)
        {
            DataTable result = Renamed(Dated(call, "orders", "WHEN", "ORDER_TEXT", "ORDER_STATUS", "ORDERED_BY", "ORDER_IEN"),
                "ORDER_TEXT", "WHAT", "ORDER_STATUS", "STATUS", "ORDERED_BY", "WHO");
            result.Columns.Add("STOP", typeof(DateTime));
            foreach (DataRow row in result.Rows)
            {
                DataRow order = call.Data.Table("orders").Rows.Cast<DataRow>().First(r => Results.Str(r, "ORDER_IEN") == Results.Str(row, "ORDER_IEN"));
                row["STOP"] = order["STOP_DAYS_AGO"] == DBNull.Value ? (object)DBNull.Value : DateTime.Today.AddDays(-(int)order["STOP_DAYS_AGO"]);
            }
            return result;
        }

        /// <summary>^dfn: ACTIVE = the number of the patient's active problems.</summary>
        private static DataTable ActiveProblems(RpcCall call)
        {
            string dfn = Dfn(call);
            DataTable result = Results.Table("ACTIVE:I");
            result.Rows.Add(call.Data.Table("problems").Rows.Cast<DataRow>().Count(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "STATUS") == "ACTIVE"));
            return result;
        }

        /// <summary>^dfn: the problem list (APCDDTE = date entered, APCDSTAT = status); ^^^problem IEN: that problem.</summary>
        private static DataTable Problems(RpcCall call)
        {
            string ien = call.Piece(3);
            string dfn = ien.Length > 0 ? "" : Dfn(call);
            DataTable result = Results.Table("PBLIEN", "APCDDTE:D", "APCDSTAT", "ICD", "NARRATIVE", "ONSET", "PROVIDER");
            foreach (DataRow p in call.Data.Table("problems").Rows.Cast<DataRow>().Where(r => ien.Length > 0 ? Results.Str(r, "PBLIEN") == ien : Results.Str(r, "DFN") == dfn))
            {
                result.Rows.Add(p["PBLIEN"], FlagRpcs.DaysAgo(p), p["STATUS"], p["ICD"], p["NARRATIVE"], p["ONSET"], People.Name(call, Results.Str(p, "PROVIDER")));
            }
            return result;
        }

        /// <summary>^^^dfn: the patient's open tracked CMET events (snapshot): CATEGORY, PROCEDURE, PROC_DATE, RESULT, FINDINGS,
        /// FOLLOW_UPS, NOTIFICATIONS.</summary>
        private static DataTable Snapshot(RpcCall call)
        {
            string dfn = call.RequiredPiece(3, "the patient");
            Population.Patient(call, dfn);
            DataTable types = call.Data.Table("tables/BTPWPRC");
            DataTable result = Results.Table("CATEGORY", "PROCEDURE", "PROC_DATE:D", "RESULT", "FINDINGS", "FOLLOW_UPS", "NOTIFICATIONS");
            foreach (DataRow e in call.Data.Table("cmet_events").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "STATUS") == "T" && Results.Str(r, "STATE") == "O"))
            {
                DataRow type = types.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "IEN") == Results.Str(e, "EVENT_TYPE"));
                result.Rows.Add(type == null || !types.Columns.Contains("CATEGORY") ? "" : type["CATEGORY"], type == null ? "" : type["Column1"],
                    e["EVENT_DATE"] != DBNull.Value ? e["EVENT_DATE"] : FlagRpcs.DaysAgo(e), e["RESULT"], e["FINDINGS"], e["FOLLOW_UPS"], e["NOTIFICATIONS"]);
            }
            return result;
        }

        /// <summary>^dfn: reproductive factors of a female patient of 10 or older (one row per factor:
        /// COLUMN_NAME, VALUE); others get RESULT -1 and the reason.</summary>
        private static DataTable ReproductiveFactors(RpcCall call)
        {
            string dfn = Dfn(call);
            DataRow patient = Population.Patient(call, dfn);
            string refusal = Results.Str(patient, "SEX") != "F" ? "RPC Failed: Patient is not Female"
                : ((DateTime)patient["DOB"]).AddYears(10) > DateTime.Today ? "RPC Failed: Patient is less than 10 years of age" : null;
            if (refusal != null)
            {
                DataTable refused = Results.Table("RESULT:I", "MESSAGE");
                refused.Rows.Add(-1, refusal);
                return refused;
            }
            DataTable result = Results.Table("COLUMN_NAME", "VALUE");
            result.Rows.Add("DFN", dfn);
            foreach (DataRow f in call.Data.Table("pcc_entries").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "VFILE") == "Reproductive"))
            {
                result.Rows.Add(f["ITEM"], f["VALUE"]);
            }
            return result;
        }

        /// <summary>^dfn^timeframe[^tags]: the patient's V-file entries of one PCC type within the timeframe, with the visit of
        /// their day (VISIT_IEN): EVENT_VISIT_DATETIME, TYPE_DESC, VALUE, PROVIDER, ENTRY_IEN; labs under the lab grid's
        /// columns (LAB_*; units and range from tables/LABTEST); a panel comes as its row (PANEL_FLAG Y, which the tab hides) and a
        /// row for each of its tests (PARENT_IEN, PAR_PANEL_NAME the panel), a single test as one row (PANEL_FLAG N). Checked
        /// tags (Related) keep only the tests and drugs of their clinical groups.</summary>
        private static DataTable Pcc(RpcCall call, string vfile)
        {
            string dfn = Dfn(call);
            DateTime since = Since(call);
            HashSet<string> related = Related(call, vfile);
            DataTable result = vfile == "Lab"
                ? Results.Table("LAB_DATE:D", "LAB_TEST", "LAB_RSLT", "LAB_UNIT", "LAB_RANGE", "LAB_NRMABN", "LAB_ORD_PHYS", "VISIT_IEN", "LAB_IEN",
                    "PARENT_IEN", "PAR_PANEL_NAME", "SUB_PANEL_NAME", "PANEL_FLAG")
                : Results.Table("EVENT_VISIT_DATETIME:D", "TYPE_DESC", "VALUE", "PROVIDER", "ENTRY_IEN", "VISIT_IEN");
            foreach (DataRow e in call.Data.Table("pcc_entries").Rows.Cast<DataRow>()
                .Where(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "VFILE") == vfile).OrderBy(r => (int)r["DAYS_AGO"]))
            {
                DateTime date = FlagRpcs.DaysAgo(e);
                if (date < since)
                {
                    continue;
                }
                DataRow visit = call.Data.Table("visits").Rows.Cast<DataRow>().FirstOrDefault(v => Results.Str(v, "DFN") == dfn && (int)v["DAYS_AGO"] == (int)e["DAYS_AGO"]);
                string provider = People.Name(call, Results.Str(e, "PROVIDER"));
                if (vfile == "Lab")
                {
                    DataRow test = LabTest(call, Results.Str(e, "ITEM"));
                    List<KeyValuePair<DataRow, string>> parts = Components(call, e).Where(p => related == null || related.Contains(Results.Str(p.Key, "Column1"))).ToList();
                    if (related != null && !related.Contains(Results.Str(e, "ITEM")) && parts.Count == 0)
                    {
                        continue;
                    }
                    result.Rows.Add(date, e["ITEM"], e["VALUE"], Results.Str(test, "UNITS"), Results.Str(test, "RANGE"), Abnormal(Results.Str(e, "VALUE"), test), provider,
                        visit == null ? "" : visit["VISIT_IEN"], e["ENTRY_IEN"], "", "", "", parts.Count > 0 ? "Y" : "N");
                    foreach (KeyValuePair<DataRow, string> part in parts)
                    {
                        result.Rows.Add(date, part.Key["Column1"], part.Value, Results.Str(part.Key, "UNITS"), Results.Str(part.Key, "RANGE"), Abnormal(part.Value, part.Key), provider,
                            visit == null ? "" : visit["VISIT_IEN"], e["ENTRY_IEN"], e["ENTRY_IEN"], e["ITEM"], "", "N");
                    }
                }
                else if (related == null || related.Contains(Results.Str(e, "ITEM")))
                {
                    result.Rows.Add(date, e["ITEM"], e["VALUE"], provider, e["ENTRY_IEN"], visit == null ? "" : visit["VISIT_IEN"]);
                }
            }
            return result;
        }

        /// <summary>The clinical groups of a PCC type related to the diagnostic tags: the taxonomies of its file (Lab 60,
        /// Medication 50) that name a tag of tables/DXCAT (DX_TAG), as tag name, group (TAX_NAME) and the names of its tests or drugs.</summary>
        private static IEnumerable<Tuple<string, string, HashSet<string>>> TagGroups(RpcCall call, string vfile)
        {
            string file = vfile == "Lab" ? "60" : "50";
            foreach (DataRow taxonomy in call.Data.Table("taxonomies").Rows.Cast<DataRow>().Where(r => Results.Str(r, "FILE_NUM") == file))
            {
                DataRow tag = call.Data.Table("tables/DXCAT").Rows.Cast<DataRow>().FirstOrDefault(t => Results.Str(t, "IEN") == Results.Str(taxonomy, "DX_TAG"));
                if (tag != null)
                {
                    yield return Tuple.Create(Results.Str(tag, "Column1"), Results.Str(taxonomy, "TAX_NAME"), TaxonomyRpcs.MemberNames(call, taxonomy));
                }
            }
        }

        /// <summary>BQI GET TABLE^PCCFLT: the tag filters of the PCC types with FILTER Y in tables/VFILE: VDEF_IEN (the type),
        /// FILTER_NAME (the tag) and FILTER_CLINICAL_GROUP, one row per group of TagGroups.</summary>
        internal static DataTable TagFilters(RpcCall call)
        {
            DataTable result = Results.Table("VDEF_IEN", "FILTER_NAME", "FILTER_CLINICAL_GROUP");
            foreach (DataRow type in call.Data.Table("tables/VFILE").Rows.Cast<DataRow>().Where(r => Results.Str(r, "FILTER") == "Y"))
            {
                foreach (Tuple<string, string, HashSet<string>> group in TagGroups(call, Results.Str(type, "Column1")))
                {
                    result.Rows.Add(type["IEN"], group.Item1, group.Item2);
                }
            }
            return result;
        }

        /// <summary>Piece 3, the checked tags: REG=tag[\x19CGRP=group\x18group...], tags joined by \x1D (a tag alone: all its
        /// groups): the names of the tests or drugs of those groups; null when it is empty (every row).</summary>
        private static HashSet<string> Related(RpcCall call, string vfile)
        {
            string tags = call.Piece(3);
            if (tags.Length == 0)
            {
                return null;
            }
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            List<Tuple<string, string, HashSet<string>>> all = TagGroups(call, vfile).ToList();
            foreach (string tag in tags.Substring("REG=".Length).Split(RpcCall.GS))
            {
                string[] parts = tag.Split((char)25);
                string[] groups = parts.Length > 1 ? parts[1].Substring("CGRP=".Length).Split((char)24) : null;
                foreach (Tuple<string, string, HashSet<string>> group in all.Where(g => g.Item1 == parts[0] && (groups == null || groups.Contains(g.Item2))))
                {
                    names.UnionWith(group.Item3);
                }
            }
            return names;
        }

        /// <summary>The results of a lab panel (an item that is no test of tables/LABTEST, whose value gives its tests'
        /// results as CODE value pairs: LIPID PANEL, LDL 131): each test with its value; none for a single test.</summary>
        private static List<KeyValuePair<DataRow, string>> Components(RpcCall call, DataRow entry)
        {
            List<KeyValuePair<DataRow, string>> parts = new List<KeyValuePair<DataRow, string>>();
            string[] words = Results.Str(entry, "VALUE").Split(' ');
            if (LabTest(call, Results.Str(entry, "ITEM"))["IEN"] != DBNull.Value)
            {
                return parts;
            }
            for (int i = 0; i + 1 < words.Length; i += 2)
            {
                DataRow test = call.Data.Table("tables/LABTEST").Rows.Cast<DataRow>().FirstOrDefault(t => Results.Str(t, "CODE") == words[i]);
                if (test != null)
                {
                    parts.Add(new KeyValuePair<DataRow, string>(test, words[i + 1]));
                }
            }
            return parts;
        }

        /// <summary>The lab test of tables/LABTEST named (an empty row when the site has no such test).</summary>
        internal static DataRow LabTest(RpcCall call, string name)
        {
            DataTable tests = call.Data.Table("tables/LABTEST");
            return tests.Rows.Cast<DataRow>().FirstOrDefault(t => Results.Str(t, "Column1") == name) ?? tests.NewRow();
        }

        /// <summary>H or L when a lab value falls above or below the test's RANGE (low-high), N within it; "" when either is no number.</summary>
        internal static string Abnormal(string result, DataRow test)
        {
            string[] range = Results.Str(test, "RANGE").Split('-');
            decimal value, low, high;
            if (range.Length != 2 || !decimal.TryParse(result, NumberStyles.Number, CultureInfo.InvariantCulture, out value)
                || !decimal.TryParse(range[0], NumberStyles.Number, CultureInfo.InvariantCulture, out low) || !decimal.TryParse(range[1], NumberStyles.Number, CultureInfo.InvariantCulture, out high))
            {
                return "";
            }
            return value > high ? "H" : value < low ? "L" : "N";
        }

        /// <summary>^form^O|P: the field definitions of an edit form or grid (CODE, DISPLAY_COLUMN, CODE_TYPE, REQ_OPT, ...).</summary>
        private static DataTable VFileDisplay(RpcCall call)
        {
            string form = call.RequiredPiece(1, "the form");
            DataTable result = Results.Select(call.Data.Table("vfile_display"), r => Results.Str(r, "FORM") == form, "FORM");
            if (result.Rows.Count == 0)
            {
                throw new RpcException("Invalid parameter: form " + form + " is not defined.");
            }
            return result;
        }

        /// <summary>Stamps the patient's run of that kind (refresh_runs.txt) with the time now: RESULT 1 = done.</summary>
        private static DataTable Stamped(RpcCall call, string dfn, string kind)
        {
            DataTable runs = call.Data.Table("refresh_runs");
            DataRow run = runs.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "KIND") == kind) ?? runs.Rows.Add(dfn, kind);
            run["LAST_RUN"] = PanelDefRpcs.Now();
            call.Data.Save("refresh_runs");
            return Results.Result(1);
        }

        /// <summary>When the patient's values of that kind were computed: the patient's own run, else the site's.</summary>
        private static DateTime LastRun(RpcCall call, string dfn, string kind, DateTime site)
        {
            DataRow run = call.Data.Table("refresh_runs").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "KIND") == kind);
            return run == null ? site : (DateTime)run["LAST_RUN"];
        }

        /// <summary>The site's nightly reminder run (reminder_run.txt: DAYS_AGO and TIME).</summary>
        private static DateTime SiteRun(RpcCall call)
        {
            DataRow run = call.Data.Table("reminder_run").Rows[0];
            return DateTime.Today.AddDays(-(int)run["DAYS_AGO"]).Add(TimeSpan.Parse(Results.Str(run, "TIME")));
        }

        /// <summary>^dfn: the patient's reminders anew (Recomputed, every rule); stamps the run.</summary>
        private static DataTable RefreshReminders(RpcCall call)
        {
            string dfn = Dfn(call);
            Recomputed(call, dfn, null);
            return Stamped(call, dfn, "REMINDERS");
        }

        /// <summary>^dfn^register (BQI REFRESH PATIENT CARE MGT): the patient's reminders of that register anew; stamps the
        /// register's run.</summary>
        internal static DataTable RefreshRegisterReminders(RpcCall call, DataRow register)
        {
            string dfn = Dfn(call);
            Recomputed(call, dfn, Results.Str(register, "REG_NAME"));
            return Stamped(call, dfn, "REG " + Results.Str(register, "REG_NAME"));
        }

        /// <summary>Each reminder of reminder_rules.txt (those of the register, when one is named) falls due EVERY_DAYS after
        /// the patient's newest PCC entry that meets it (none: its due date stays); a register's reminder is added, due
        /// today, for a patient active on that register (register_patients.txt) who lacks it.</summary>
        private static void Recomputed(RpcCall call, string dfn, string register)
        {
            DataTable reminders = call.Data.Table("reminders");
            foreach (DataRow rule in call.Data.Table("reminder_rules").Rows.Cast<DataRow>().Where(r => register == null || Results.Str(r, "REGISTER") == register))
            {
                DataRow reminder = reminders.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "CODE") == Results.Str(rule, "CODE"));
                string on = Results.Str(rule, "REGISTER");
                if (reminder == null && on.Length > 0 && RegisterRpcs.IsActive(call, dfn, on))
                {
                    reminder = reminders.Rows.Add(dfn, rule["CODE"], 0);
                }
                DataRow last = Newest(call, dfn, rule);
                if (reminder != null && last != null)
                {
                    reminder["DUE_IN_DAYS"] = (FlagRpcs.DaysAgo(last).AddDays((int)rule["EVERY_DAYS"]) - DateTime.Today).Days;
                }
            }
            call.Data.Save("reminders");
        }

        /// <summary>The patient's newest PCC entry of the rule's VFILE and ITEM (none: null).</summary>
        private static DataRow Newest(RpcCall call, string dfn, DataRow rule)
        {
            return call.Data.Table("pcc_entries").Rows.Cast<DataRow>().Where(e => Results.Str(e, "DFN") == dfn
                && Results.Str(e, "VFILE") == Results.Str(rule, "VFILE") && Results.Str(e, "ITEM") == Results.Str(rule, "ITEM")).OrderByDescending(FlagRpcs.DaysAgo).FirstOrDefault();
        }

        /// <summary>^dfn: the patient's met measures anew (gpra_met.txt, with the entry that meets each): a measure of
        /// gpra_rules.txt whose denominator holds the patient is met by the newest entry of its VFILE and ITEM when that
        /// is within WITHIN_DAYS and its value (the leading number) below BELOW, where one is set; stamps the run.</summary>
        private static DataTable PopulateGpra(RpcCall call)
        {
            string dfn = Dfn(call);
            DataRow patient = Population.Patient(call, dfn);
            DataTable met = call.Data.Table("gpra_met");
            met.Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn).ToList().ForEach(r => r.Delete());
            foreach (DataRow rule in call.Data.Table("gpra_rules").Rows)
            {
                DataRow measure = call.Data.Table("gpra_measures").Rows.Cast<DataRow>().First(m => Results.Str(m, "MEAS_IEN") == Results.Str(rule, "MEAS_IEN"));
                DataRow last = Newest(call, dfn, rule);
                decimal value;
                if (MeasureRpcs.InDenominator(measure, patient) && last != null && FlagRpcs.DaysAgo(last) >= DateTime.Today.AddDays(-(int)rule["WITHIN_DAYS"])
                    && (rule["BELOW"] == DBNull.Value || decimal.TryParse(Results.Str(last, "VALUE").Split('/')[0], NumberStyles.Number, CultureInfo.InvariantCulture, out value)
                    && value < (decimal)rule["BELOW"]))
                {
                    met.Rows.Add(dfn, rule["MEAS_IEN"], last["ENTRY_IEN"]);
                }
            }
            met.AcceptChanges();
            call.Data.Save("gpra_met");
            return Stamped(call, dfn, "GPRA");
        }

        /// <summary>^dfn: the patient's prompts anew: each of trmt_prompt_rules.txt whose ICD begins one of the patient's
        /// active problems, in the rules' order; stamps the run.</summary>
        private static DataTable RefreshPrompts(RpcCall call)
        {
            string dfn = Dfn(call);
            DataTable prompts = call.Data.Table("trmt_prompts");
            prompts.Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn).ToList().ForEach(r => r.Delete());
            string[] icds = call.Data.Table("problems").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "STATUS") == "ACTIVE")
                .Select(r => Results.Str(r, "ICD")).ToArray();
            int order = 0;
            foreach (DataRow rule in call.Data.Table("trmt_prompt_rules").Rows.Cast<DataRow>().Where(r => icds.Any(i => i.StartsWith(Results.Str(r, "ICD"), StringComparison.Ordinal))))
            {
                prompts.Rows.Add(dfn, rule["CATEGORY"], ++order, rule["PROMPT"]);
            }
            prompts.AcceptChanges();
            call.Data.Save("trmt_prompts");
            return Stamped(call, dfn, "TRMT");
        }

        /// <summary>^dfn: the patient's reminders (reminders.txt, names and groups from tables/REMCODE; a register's reminder
        /// under the category and group of its register in tables/REGTAB, as of the later of the two runs): CATEGORY,
        /// CLIN_GROUP, REM_CODE, REM_DESC, REM_LAST (the newest entry that met it), REM_NEXT, REM_DUE, LAST_UPDATED (the run) and DISPLAY_ORDER (the
        /// register tab sorts on it).</summary>
        private static DataTable Reminders(RpcCall call)
        {
            string dfn = Dfn(call);
            DataTable codes = call.Data.Table("tables/REMCODE");
            DataTable result = Results.Table("CATEGORY", "CLIN_GROUP", "REM_CODE", "REM_DESC", "REM_LAST:D", "REM_NEXT:D", "REM_DUE:D", "LAST_UPDATED:D", "DISPLAY_ORDER:I");
            DateTime run = LastRun(call, dfn, "REMINDERS", SiteRun(call));
            foreach (DataRow r in call.Data.Table("reminders").Rows.Cast<DataRow>().Where(x => Results.Str(x, "DFN") == dfn))
            {
                DataRow code = codes.Rows.Cast<DataRow>().FirstOrDefault(c => Results.Str(c, "IEN") == Results.Str(r, "CODE"));
                DataRow rule = call.Data.Table("reminder_rules").Rows.Cast<DataRow>().FirstOrDefault(x => Results.Str(x, "CODE") == Results.Str(r, "CODE"));
                DataRow tab = rule == null ? null : call.Data.Table("tables/REGTAB").Rows.Cast<DataRow>().FirstOrDefault(t => Results.Str(t, "REGISTER") == Results.Str(rule, "REGISTER"));
                DateTime due = DateTime.Today.AddDays((int)r["DUE_IN_DAYS"]);
                DataRow last = rule == null ? null : Newest(call, dfn, rule);
                result.Rows.Add(tab == null ? "EHR Clinical Reminders" : tab["REMINDER_CATEGORY"], tab != null ? tab["REMINDER_CLIN_GROUP"] : code == null ? "" : code["NEW CLINICAL GROUP"],
                    r["CODE"], code == null ? r["CODE"] : code["Column1"], last == null ? (object)DBNull.Value : FlagRpcs.DaysAgo(last), due, due,
                    tab == null ? run : new[] { run, LastRun(call, dfn, "REG " + Results.Str(rule, "REGISTER"), run) }.Max(), result.Rows.Count + 1);
            }
            return result;
        }

        /// <summary>^dfn[^limit]: the patient's treatment prompts in display order (limit = the first n).</summary>
        private static DataTable TreatmentPrompts(RpcCall call)
        {
            string dfn = Dfn(call);
            int limit;
            if (!int.TryParse(call.Piece(2), out limit))
            {
                limit = int.MaxValue;
            }
            DataTable result = Results.Table("CATEGORY", "DISPLAY_ORDER:I", "PROMPT");
            foreach (DataRow p in call.Data.Table("trmt_prompts").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn)
                .OrderBy(r => (int)r["DISPLAY_ORDER"]).Take(limit))
            {
                result.Rows.Add(p["CATEGORY"], p["DISPLAY_ORDER"], p["PROMPT"]);
            }
            return result;
        }

        /// <summary>^dfn: when the prompts were last computed (the patient's refresh, else the reminders' nightly run).</summary>
        private static DataTable LastRun(RpcCall call)
        {
            DataTable result = Results.Table("LAST_UPDATE_DATETIME:D");
            result.Rows.Add(LastRun(call, Dfn(call), "TRMT", SiteRun(call)));
            return result;
        }

        /// <summary>^dfn^year: the national measures the patient falls in (age and sex of gpra_measures.txt), by MEAS_IEN (the
        /// key of their GPRAHELP text, which the record's tooltip reads), and whether
        /// each is met (gpra_met.txt) with the entry that meets it (ADHERENCE_VAL); a deceased patient or another year is refused.</summary>
        private static DataTable GpraDetail(RpcCall call)
        {
            string dfn = Dfn(call);
            DataRow run = call.Data.Table("gpra_run").Rows[0];
            if (call.Piece(2) != Results.Str(run, "CURRENT_GPRA_YEAR"))
            {
                throw new RpcException("Patient's National Measures are only available for " + Results.Str(run, "CURRENT_GPRA_YEAR") + ".");
            }
            DataRow patient = Population.Patient(call, dfn);
            int age = Population.AgeIn((DateTime)patient["DOB"], "YRS");
            DataTable result = Results.Table("MEAS_IEN", "CODE", "CATEGORY", "CLIN_GROUP", "TEXT", "MET", "ADHERENCE_VAL", "LAST_UPDATE:D");
            foreach (DataRow m in call.Data.Table("gpra_measures").Rows)
            {
                string sex = Results.Str(m, "SEX");
                if (age >= (int)m["MIN_AGE"] && age <= (int)m["MAX_AGE"] && (sex.Length == 0 || sex == Results.Str(patient, "SEX")))
                {
                    DataRow met = call.Data.Table("gpra_met").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "MEAS_IEN") == Results.Str(m, "MEAS_IEN"));
                    DataRow entry = met == null ? null : call.Data.Table("pcc_entries").Rows.Cast<DataRow>().FirstOrDefault(e => Results.Str(e, "ENTRY_IEN") == Results.Str(met, "ENTRY_IEN"));
                    result.Rows.Add(m["MEAS_IEN"], m["CODE"], m["CATEGORY"], m["CLIN_GROUP"], m["INDICATOR"], met != null ? "YES" : "NO",
                        entry == null ? "" : (Results.Str(entry, "ITEM") + " " + Results.Str(entry, "VALUE")).Trim() + " (" + FlagRpcs.DaysAgo(entry).ToString("MMM dd, yyyy", CultureInfo.InvariantCulture) + ")",
                        LastRun(call, dfn, "GPRA", (DateTime)run["LAST_UPDATE_END_DATETIME"]));
                }
            }
            return result;
        }

        /// <summary>^dfn: the newest value of each of the patient's measurements (MEASUREMENT, VALUE, DATE).</summary>
        private static DataTable LastMeasures(RpcCall call)
        {
            string dfn = Dfn(call);
            DataTable result = Results.Table("MEASUREMENT", "VALUE", "DATE:D");
            foreach (DataRow m in call.Data.Table("pcc_entries").Rows.Cast<DataRow>()
                .Where(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "VFILE") == "Measurement")
                .GroupBy(r => Results.Str(r, "ITEM")).Select(g => g.OrderBy(r => (int)r["DAYS_AGO"]).First()))
            {
                result.Rows.Add(m["ITEM"], m["VALUE"], FlagRpcs.DaysAgo(m));
            }
            return result;
        }

        /// <summary>^dfn: the patient's last event of each CMET event type: CATEGORY, LASTROUT (the event), LASTDATE and
        /// its VISIT_IEN (the visit the date links to).</summary>
        private static DataTable RoutineEvents(RpcCall call)
        {
            string dfn = Dfn(call);
            DataTable types = call.Data.Table("tables/BTPWPRC");
            DataTable result = Results.Table("CATEGORY", "LASTROUT", "LASTDATE:D", "VISIT_IEN");
            foreach (IGrouping<string, DataRow> g in call.Data.Table("cmet_events").Rows.Cast<DataRow>()
                .Where(r => Results.Str(r, "DFN") == dfn).GroupBy(r => Results.Str(r, "EVENT_TYPE")))
            {
                DataRow type = types.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "IEN") == g.Key);
                DataRow last = g.OrderByDescending(Date).First();
                result.Rows.Add(type == null ? "" : type["CATEGORY"], type == null ? g.Key : type["Column1"], Date(last), last["VISIT_IEN"]);
            }
            return result;
        }

        private static DateTime Date(DataRow cmetEvent)
        {
            return cmetEvent["EVENT_DATE"] != DBNull.Value ? (DateTime)cmetEvent["EVENT_DATE"] : FlagRpcs.DaysAgo(cmetEvent);
        }

        /// <summary>^dfn: one row of the patient's columns of patient_household.txt (empty values when none is kept).</summary>
        private static DataTable Household(RpcCall call, params string[] columns)
        {
            string dfn = Dfn(call);
            DataRow h = call.Data.Table("patient_household").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn);
            DataTable result = Results.Table(columns);
            result.Rows.Add(columns.Select(c => h == null ? "" : (object)Results.Str(h, c)).ToArray());
            return result;
        }

        /// <summary>^dfn: PATIENT_NAME, PREFER_NAME, LEGAL NAMES and ALIAS (one name a line).</summary>
        private static DataTable Personal(RpcCall call)
        {
            string dfn = Dfn(call);
            DataRow h = call.Data.Table("patient_household").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn);
            DataTable result = Results.Table("PATIENT_NAME", "PREFER_NAME", "LEGAL NAMES", "ALIAS");
            result.Rows.Add(Population.Patient(call, dfn)["NAME"], h == null ? "" : h["PREFER_NAME"], h == null ? "" : h["LEGAL_NAMES"], h == null ? "" : h["ALIAS"]);
            return result;
        }
    }
}

// Stand-in RPMS server: more of the population sources a panel definition names, used by Population.Matches
// (PanelPatientRpcs.cs) when it populates a panel:
//   "P" SCHEDULED APPTS BY CLINIC: the patients with an appointment (data/appointments.txt, DAYS_AHEAD from
//   today) in a clinic of HLOC (IENs of tables/HLOC; the names match when one holds every word of the
//   other, as for the record filters below) within FROM/THRU
//   (MM/dd/yyyy) or the timeframe APRANGE (a name of tables/APRANGE, whose IEN is T-nW/M/Y or T+nW/M/Y);
//   "P" SCHEDULED APPTS BY STOP CODE: the same with CLIN (IENs of tables/CLIN);
//   "P" ER VISITS: the patients with a visit to the EMERGENCY clinic (data/visits.txt, DAYS_AGO): today's
//   with CURERV=Y, or one admitted within EAFROM/EATHRU or EARANGE and discharged within EDFROM/EDTHRU or
//   EDRANGE (tables/EARANGE, EDRANGE; an ER visit of this site ends the day it starts); EVTYP, EDTYP and
//   EDACU (IENs of tables/EVTYP, EDTYP, EDACU) keep the visits of those VISIT_TYPE, DISCHARGE_TYPE and
//   ACUITY (by name);
//   "P" REMINDERS: the patients with at least PVISITS visits (data/visits.txt) within PFROM/PTHRU or
//   PTMFRAME (tables/PTMFRAME), whose DPCP or primary provider is PROV when it is given, with a reminder
//   (data/reminders.txt) of REMCODE (any of them; each with RMOP "&") that is overdue (OVD=Y) or due within
//   RMDFROM/RMDTHRU or RMDRANGE (FUT=Y; tables/RMDRANGE; a timeframe counts forward from today);
//   "P" AD HOC SEARCH: every patient, which the filters then narrow.
// APTYPE (appointment types: IENs of tables/APTYPE) keeps the appointments of those types (APPT_TYPE);
//   "P" INPATIENTS: the patients with an admission (data/admissions.txt, ADMIT_DAYS_AGO, DISCHARGE_DAYS_AGO, none
//   while still in): still in with CURINP=Y, or admitted within AFROM/ATHRU or ARANGE and discharged within
//   DFROM/DTHRU or DRANGE; APROV (attending) and NURSE (DUZs of tables/USERS), ATYP, DTYP, WARD, FTSPEC (IENs of tables/ATYP,
//   DTYP, WARD, FTSPEC, by name) narrow the admissions;
//   "P" EHR PERSONAL LIST: the patients on the lists EHRPLIEN (IENs of tables/EHRPL; data/ehr_personal_lists.txt).
// Filters of the ad hoc search's record filters, applied by Population.Apply: PROB (problems), PROBS (their SNOMED,
// tables/PRBSNO), POV (purposes of visit), POVS (their SNOMED, tables/POVSNO), LAB (lab tests, by code), VACC
// (immunizations), VACGRP (vaccine groups, tables/VACGRP, by the vaccines' names; VAGOP), CPT and ALLERGY (data/allergies.txt,
// undated), VCLIN (visits to clinics of tables/CLIN, by CLINIC), DTITLE (notes, data/documents.txt, by TITLE), MEAS,
// EXAM, HFACT and EDUC (pcc_entries.txt: Measurement, Exams, Health Factors, Patient Education;
// MSFROM/MSTHRU/MSRANGE, EXFROM.., HFFROM.., EDUFROM..; MSOP, EXOP, HFOP, EDUOP; NOT = MSNOT, EXNOT, HFNOT,
// EDUNOT, LNOT, VACNOT, CNOT keeps the patients without them) keep entries of a lookup table (a record may name an entry by
// the table's CODE, as measurements are entered BP, WT); a patient passes who has a record within the filter's dates or
// timeframe (PPFROM/PPTHRU/PRANGE, VSFROM/VSTHRU/VSRANGE, NTFROM/NTTHRU/NTRANGE,
// PVFROM/PVTHRU/PVRANGE, LFROM/LTHRU/LRANGE, VACFROM/VACTHRU/VACRANGE, CFROM/CTHRU/CRANGE) whose text holds
// every word of an entry's name, or whose words the entry's name all holds; with the AND operator (PROP,
// PVOP, LBOP, VACOP = "&") one such record for each entry; PRSTAT (IENs of tables/PRBSTAT) keeps the problems of those
// status classes (CLASS). A MEAS value may carry the range its records' VALUE must meet (\x19NUMMEAS=, a LAB value
// \x19NUMLAB=) or the result values it may be (\x19SETMEAS=, SETLAB=, SETEXAM=; see ValueRange); the two components of a
// blood pressure (rows of tables/MEAS with its PARENT_IEN) meet their ranges on one record, both with BPOP (ABPOP for an
// ankle's) "&", either with "!". DXCAT: the patients with a diagnostic tag
// (data/dx_tags.txt) of the filter, in one of its statuses when it names some. LIV/DEC (living, deceased:
// Y keeps them) look at the date of death (data/patient_details.txt), which DECFDT/DECTDT bound. ALNKN=Y: assessed as having no known
// allergies (data/allergy_assessments.txt, NKA); ALNAS=Y: neither an allergy nor an assessment. PRNDC=Y: no problem
// (data/problems.txt); PRNAC=Y: no ACTIVE problem; PRNRV=Y: no PROBLEM LIST REVIEWED (data/problem_reviews.txt) in the last 365 days.
// TRIBE, RACE, ETHN, BEN, DECCOD, PLANG: IENs of tables/TRIBE, RACE, ETHN, BEN, COD, PLANG (PCOMM: CODEs of tables/PCOMM) whose
// names the patient's TRIBE, RACE, ETHNICITY, BENEFICIARY, CAUSE_OF_DEATH (causes joined by ;), PREF_LANGUAGE,
// PREF_COMMUNICATION (data/patients.txt) equal; EMPL=Y: the patients with an EMPLOYER. DEMO: E leaves out the demo
// patients (DEMO=Y), O keeps only them, I all; INAC=Y keeps the inactive patients too (no active HRN of data/hrns.txt),
// else they are left out. HRNAC, HRNIN, HRNDL (Y: active, inactive, deleted): the patients with an HRN (data/hrns.txt)
// of one of those statuses, at one of the divisions HRNDV (IENs of tables/DIV) when given; an inactive or deleted one
// with its status date (STATUS_DAYS_AGO) within HRNFD/HRNTD.
// Entry filters keep the patients with one entry that meets all of the group's values: consults (CD...,
// data/consults.txt: CDFROM/CDTHRU/CDRANGE, CDREQT request type and CDCAT category (codes; B keeps all), CDTSRV
// service, CDSTAT status, CDURG urgency, CDPLAC place, CDATTEN attention (DUZ), CDCFRM location sent from, CDOFAC
// ordering facility, CDPFRM sending provider (DUZ), CDSNOM), referrals (RF..., data/referrals.txt: RFFROM/RFTHRU/RFRANGE,
// RFSTAT, RFPRI, RFVEN vendor referred to, RFTYPE, RFFAC requesting facility, RFPROV referring provider (DUZ), RFPAY
// primary payer, RFSNOM, RFVIS visit type (a code; B keeps all), RFICD ICD category), the waitlist (W...,
// data/waitlist.txt: added WAFROM.., removed WRFROM.., recall WCFROM.. dates; WCLN clinic, WPRI priority,
// WAREAS/WRREAS reasons, WPROV provider, WAUSR/WRUSR users (DUZ), WNOPROV=Y no provider) and orders (data/orders.txt:
// started ORSTARTF/ORSTARTT/ORSRANGE, stopped ORSTOPF/ORSTOPT/ORPRANGE (STOP_DAYS_AGO); ORNAT nature); a value names a row
// of the lookup table (tables/<filter name>) by its key, whose name the entry holds.
// HRISK and HRIMUNO (IENs of tables/HRISK, HRIMM): the patients with a problem (data/problems.txt, any date)
// naming one of those conditions (HROP "&": each); HRNUM: the number of conditions of tables/HRISK they have,
// compared as AGE is. GPMEAS (a CRS measure CODE of data/gpra_measures.txt, then \x19SETGPRA= and the answers
// joined by \x18): YES = met (gpra_met.txt), NO = of its denominator (age, sex) and not met, N/A = not of its
// denominator, NDA = no data (none: the site has data for every patient); GPOP "&": each measure, else any.
// REMCODE (with OVD, FUT, RMDFROM/RMDTHRU/RMDRANGE, RMOP): the patients with such a reminder, as for "P" REMINDERS.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal static class PanelDefSources
    {
        /// <summary>The patients the source selects; a source that is not one of these leaves them all.</summary>
        public static List<DataRow> Select(RpcCall call, string source, List<KeyValuePair<string, string[]>> parms, List<DataRow> patients)
        {
            switch (source)
            {
                case "SCHEDULED APPTS BY CLINIC":
                    return Appointments(call, parms, "HLOC", "tables/HLOC", patients);
                case "SCHEDULED APPTS BY STOP CODE":
                    return Appointments(call, parms, "CLIN", "tables/CLIN", patients);
                case "ER VISITS":
                    return ErVisits(call, parms, patients);
                case "REMINDERS":
                    return Reminders(call, parms, patients);
                case "INPATIENTS":
                    return Inpatients(call, parms, patients);
                case "EHR PERSONAL LIST":
                    return PersonalLists(call, parms, patients);
                default:
                    return patients;
            }
        }

        /// <summary>A record filter: the lookup table of its entries, where the patients' records are, and the
        /// names of its dates, timeframe (with its table) and AND operator.</summary>
        private sealed class RecordFilter
        {
            public string Lookup;
            public string Records;
            public string VFile;
            public string[] TextColumns;
            public string From;
            public string Thru;
            public string Range;
            public string Operator;
            public string Not;
            public EntryField[] Fields = new EntryField[0];
        }

        /// <summary>PRSTAT: the status classes of tables/PRBSTAT a problem's CLASS is one of.</summary>
        private static readonly EntryField[] ProblemStatuses = { new EntryField { Filter = "PRSTAT", Lookup = "tables/PRBSTAT", KeyColumn = "IEN", NameColumn = "Column1", Column = "CLASS" } };

        private static readonly Dictionary<string, RecordFilter> RecordFilters = new Dictionary<string, RecordFilter>
        {
            { "PROB", new RecordFilter { Lookup = "tables/PROB", Records = "problems", TextColumns = new[] { "ICD", "NARRATIVE" }, From = "PPFROM", Thru = "PPTHRU", Range = "PRANGE", Operator = "PROP", Fields = ProblemStatuses } },
            { "PROBS", new RecordFilter { Lookup = "tables/PRBSNO", Records = "problems", TextColumns = new[] { "SNOMED" }, From = "PPFROM", Thru = "PPTHRU", Range = "PRANGE", Operator = "PROP", Fields = ProblemStatuses } },
            { "POV", new RecordFilter { Lookup = "tables/POVICD", Records = "visits", TextColumns = new[] { "ICD", "POV" }, From = "PVFROM", Thru = "PVTHRU", Range = "PVRANGE", Operator = "PVOP" } },
            { "POVS", new RecordFilter { Lookup = "tables/POVSNO", Records = "visits", TextColumns = new[] { "SNOMED" }, From = "PVFROM", Thru = "PVTHRU", Range = "PVRANGE", Operator = "PVOP" } },
            { "LAB", new RecordFilter { Lookup = "tables/LABTEST", Records = "pcc_entries", VFile = "Lab", TextColumns = new[] { "ITEM" }, From = "LFROM", Thru = "LTHRU", Range = "LRANGE", Operator = "LBOP", Not = "LNOT" } },
            { "VACC", new RecordFilter { Lookup = "tables/VAC", Records = "pcc_entries", VFile = "Immunizations", TextColumns = new[] { "ITEM" }, From = "VACFROM", Thru = "VACTHRU", Range = "VACRANGE", Operator = "VACOP", Not = "VACNOT" } },
            { "VACGRP", new RecordFilter { Lookup = "tables/VACGRP", Records = "pcc_entries", VFile = "Immunizations", TextColumns = new[] { "ITEM" }, From = "VACFROM", Thru = "VACTHRU", Range = "VACRANGE", Operator = "VAGOP", Not = "VACNOT" } },
            { "ALLERGY", new RecordFilter { Lookup = "tables/ALLERGY", Records = "allergies", TextColumns = new[] { "AGENT" }, Operator = "ALLOP" } },
            { "CPT", new RecordFilter { Lookup = "tables/CPT", Records = "pcc_entries", VFile = "CPT", TextColumns = new[] { "ITEM", "VALUE" }, From = "CFROM", Thru = "CTHRU", Range = "CRANGE", Operator = "", Not = "CNOT" } },
            { "MEAS", new RecordFilter { Lookup = "tables/MEAS", Records = "pcc_entries", VFile = "Measurement", TextColumns = new[] { "ITEM" }, From = "MSFROM", Thru = "MSTHRU", Range = "MSRANGE", Operator = "MSOP", Not = "MSNOT" } },
            { "EXAM", new RecordFilter { Lookup = "tables/EXAM", Records = "pcc_entries", VFile = "Exams", TextColumns = new[] { "ITEM" }, From = "EXFROM", Thru = "EXTHRU", Range = "EXRANGE", Operator = "EXOP", Not = "EXNOT" } },
            { "HFACT", new RecordFilter { Lookup = "tables/HFACT", Records = "pcc_entries", VFile = "Health Factors", TextColumns = new[] { "ITEM" }, From = "HFFROM", Thru = "HFTHRU", Range = "HFRANGE", Operator = "HFOP", Not = "HFNOT" } },
            { "EDUC", new RecordFilter { Lookup = "tables/EDUC", Records = "pcc_entries", VFile = "Patient Education", TextColumns = new[] { "ITEM" }, From = "EDUFROM", Thru = "EDUTHRU", Range = "EDURANGE", Operator = "EDUOP", Not = "EDUNOT" } },
            { "VCLIN", new RecordFilter { Lookup = "tables/CLIN", Records = "visits", TextColumns = new[] { "CLINIC" }, From = "VSFROM", Thru = "VSTHRU", Range = "VSRANGE", Operator = "" } },
            { "DTITLE", new RecordFilter { Lookup = "tables/DTITLE", Records = "documents", TextColumns = new[] { "TITLE" }, From = "NTFROM", Thru = "NTTHRU", Range = "NTRANGE", Operator = "" } },
        };

        /// <summary>Filters on what the patient file holds: the filter's values are IENs (or CODEs) of the lookup table,
        /// whose name column must equal the patient's column (or one of its names joined by ;).</summary>
        private static readonly Dictionary<string, string[]> PatientFilters = new Dictionary<string, string[]>
        {
            { "TRIBE", new[] { "tables/TRIBE", "TRIBE", "TRIBE" } },
            { "RACE", new[] { "tables/RACE", "Column1", "RACE" } },
            { "ETHN", new[] { "tables/ETHN", "Column1", "ETHNICITY" } },
            { "BEN", new[] { "tables/BEN", "Column1", "BENEFICIARY" } },
            { "DECCOD", new[] { "tables/COD", "Column1", "CAUSE_OF_DEATH" } },
            { "PCOMM", new[] { "tables/PCOMM", "Column1", "PREF_COMMUNICATION" } },
            { "PLANG", new[] { "tables/PLANG", "Column1", "PREF_LANGUAGE" } },
        };

        /// <summary>The patients a filter that Population.Apply does not know itself lets pass; a filter that
        /// is not one of these narrows nothing.</summary>
        public static List<DataRow> Filter(RpcCall call, KeyValuePair<string, string[]> filter, List<KeyValuePair<string, string[]>> all, List<DataRow> patients)
        {
            string[] values = filter.Value.Where(v => v.Length > 0).ToArray();
            RecordFilter kind;
            if (RecordFilters.TryGetValue(filter.Key, out kind))
            {
                return Records(call, kind, values, all, patients);
            }
            string[] patientFilter;
            if (PatientFilters.TryGetValue(filter.Key, out patientFilter))
            {
                HashSet<string> names = new HashSet<string>(call.Data.Table(patientFilter[0]).Rows.Cast<DataRow>()
                    .Where(r => values.Contains(Results.Str(r, r.Table.Columns.Contains("IEN") ? "IEN" : "CODE"))).Select(r => Results.Str(r, patientFilter[1])), StringComparer.OrdinalIgnoreCase);
                return patients.Where(p => Results.Str(p, patientFilter[2]).Split(';').Any(names.Contains)).ToList();
            }
            if (filter.Key == "EMPL")
            {
                // Employees only: the patients with an employer.
                return values.Contains("Y") ? patients.Where(p => Results.Str(p, "EMPLOYER").Length > 0).ToList() : patients;
            }
            if (filter.Key == "ALNKN" || filter.Key == "ALNAS")
            {
                // No known allergies: assessed NKA; not assessed: no allergy and no assessment.
                if (!values.Contains("Y"))
                {
                    return patients;
                }
                HashSet<string> allergic = new HashSet<string>(call.Data.Table("allergies").Rows.Cast<DataRow>().Select(r => Results.Str(r, "DFN")));
                Dictionary<string, string> assessed = call.Data.Table("allergy_assessments").Rows.Cast<DataRow>()
                    .GroupBy(r => Results.Str(r, "DFN")).ToDictionary(g => g.Key, g => Results.Str(g.Last(), "ASSESSMENT"));
                return patients.Where(p =>
                {
                    string dfn = Results.Str(p, "DFN");
                    string assessment;
                    bool hasAssessment = assessed.TryGetValue(dfn, out assessment);
                    return filter.Key == "ALNKN" ? hasAssessment && assessment == "NKA" && !allergic.Contains(dfn) : !hasAssessment && !allergic.Contains(dfn);
                }).ToList();
            }
            if (filter.Key == "DXCAT")
            {
                return DxTags(call, values, all, patients);
            }
            if (filter.Key == "PRNDC" || filter.Key == "PRNAC" || filter.Key == "PRNRV")
            {
                // No documented problems, no ACTIVE problem, or no PROBLEM LIST REVIEWED review in the last 365 days.
                if (!values.Contains("Y"))
                {
                    return patients;
                }
                HashSet<string> have = new HashSet<string>(filter.Key == "PRNRV"
                    ? call.Data.Table("problem_reviews").Rows.Cast<DataRow>().Where(r => Results.Str(r, "TYPE") == "PROBLEM LIST REVIEWED" && r["REVIEW_DATE"] != DBNull.Value && (DateTime)r["REVIEW_DATE"] >= DateTime.Today.AddDays(-365)).Select(r => Results.Str(r, "DFN"))
                    : call.Data.Table("problems").Rows.Cast<DataRow>().Where(r => filter.Key == "PRNDC" || Results.Str(r, "STATUS") == "ACTIVE").Select(r => Results.Str(r, "DFN")));
                return patients.Where(p => !have.Contains(Results.Str(p, "DFN"))).ToList();
            }
            EntryList group = EntryLists.FirstOrDefault(g => g.Keys.Contains(filter.Key));
            if (group != null)
            {
                // The group is applied once, at its first filter with a value.
                KeyValuePair<string, string[]> first = all.First(f => group.Keys.Contains(f.Key) && f.Value.Any(v => v.Length > 0));
                if (first.Key != filter.Key)
                {
                    return patients;
                }
                List<DataRow> entries = Entries(call, group, all).Where(r => DatesHold(call, group.Dates, all, r)).ToList();
                return patients.Where(p => entries.Any(r => Results.Str(r, "DFN") == Results.Str(p, "DFN"))).ToList();
            }
            if (filter.Key == "HRISK" || filter.Key == "HRIMUNO")
            {
                bool each = filter.Key == "HRISK" && all.Any(f => f.Key == "HROP" && f.Value.Contains("&"));
                List<string[]> conditions = Conditions(call, filter.Key == "HRISK" ? "tables/HRISK" : "tables/HRIMM", values);
                return patients.Where(p =>
                {
                    List<string[]> problems = Problems(call, p);
                    Func<string[], bool> has = c => problems.Any(t => SameName(c, t));
                    return each ? conditions.All(has) : conditions.Any(has);
                }).ToList();
            }
            if (filter.Key == "HRNUM")
            {
                List<string[]> conditions = Conditions(call, "tables/HRISK", null);
                bool outOfRange = values.Length == 2 && values.All(v => v[0] == '<' || v[0] == '>');
                return patients.Where(p =>
                {
                    List<string[]> problems = Problems(call, p);
                    int count = conditions.Count(c => problems.Any(t => SameName(c, t)));
                    return outOfRange ? values.Any(v => Compare(count, v)) : values.All(v => Compare(count, v));
                }).ToList();
            }
            if (filter.Key == "REMCODE")
            {
                // Reminders as a filter of the ad hoc search: by the test of the REMINDERS source, without its visits and provider.
                Func<string, bool> reminded = Reminded(call, all);
                return patients.Where(p => reminded(Results.Str(p, "DFN"))).ToList();
            }
            if (filter.Key == "GPMEAS")
            {
                return Measures(call, values, all, patients);
            }
            if (filter.Key == "LIV" || filter.Key == "DEC")
            {
                // Living (no date of death) and deceased patients (who died within DECFDT/DECTDT) pass when
                // their box is Y; with neither, the filter narrows nothing. Applied for both names, with the same result.
                bool living = all.Any(f => f.Key == "LIV" && f.Value.Contains("Y"));
                bool deceased = all.Any(f => f.Key == "DEC" && f.Value.Contains("Y"));
                if (!living && !deceased)
                {
                    return patients;
                }
                DateTime from, thru;
                Window(call, all, "DECFDT", "DECTDT", null, out from, out thru);
                Dictionary<string, DateTime> dead = call.Data.Table("patient_details").Rows.Cast<DataRow>()
                    .Where(r => r["DOD"] != DBNull.Value).ToDictionary(r => Results.Str(r, "DFN"), r => ((DateTime)r["DOD"]).Date);
                DateTime died;
                return patients.Where(p => dead.TryGetValue(Results.Str(p, "DFN"), out died) ? deceased && died >= from && died <= thru : living).ToList();
            }
            if (filter.Key == "DEMO")
            {
                // Demo patients (DEMO=Y): E leaves them out, O keeps only them, I keeps all.
                return values.Contains("I") ? patients : patients.Where(p => (Results.Str(p, "DEMO") == "Y") == values.Contains("O")).ToList();
            }
            if (filter.Key == "INAC")
            {
                // Inactive patients, with no active HRN (data/hrns.txt), pass only with INAC=Y.
                HashSet<string> active = new HashSet<string>(call.Data.Table("hrns").Rows.Cast<DataRow>()
                    .Where(r => Results.Str(r, "STATUS") == "A").Select(r => Results.Str(r, "DFN")));
                return values.Contains("Y") ? patients : patients.Where(p => active.Contains(Results.Str(p, "DFN"))).ToList();
            }
            if (filter.Key == "HRNAC" || filter.Key == "HRNIN" || filter.Key == "HRNDL")
            {
                string[] hrnStatuses = { "HRNAC", "HRNIN", "HRNDL" };
                // The HRN box, applied once at its first status: an HRN (data/hrns.txt) of a status that is Y (A, I, D), at
                // a division of HRNDV when it names some; an inactive or deleted one whose status date is within HRNFD/HRNTD.
                string[] statuses = hrnStatuses.Where(k => Values(all, k).Contains("Y")).Select(k => k.Substring(3, 1)).ToArray();
                if (statuses.Length == 0 || all.First(f => hrnStatuses.Contains(f.Key) && f.Value.Contains("Y")).Key != filter.Key)
                {
                    return patients;
                }
                string[] divisions = Values(all, "HRNDV");
                EntryDate[] statusDate = { new EntryDate { From = "HRNFD", Thru = "HRNTD", Column = "STATUS_DAYS_AGO", Sign = -1 } };
                HashSet<string> dfns = new HashSet<string>(call.Data.Table("hrns").Rows.Cast<DataRow>()
                    .Where(r => statuses.Contains(Results.Str(r, "STATUS")) && (divisions.Length == 0 || divisions.Contains(Results.Str(r, "DIVISION"))))
                    .Where(r => Results.Str(r, "STATUS") == "A" || DatesHold(call, statusDate, all, r))
                    .Select(r => Results.Str(r, "DFN")));
                return patients.Where(p => dfns.Contains(Results.Str(p, "DFN"))).ToList();
            }
            return patients;
        }

        /// <summary>A list of entries a filter group or a source narrows: its data file, the filter names of the
        /// group, its dates and its fields.</summary>
        private sealed class EntryList
        {
            public string Records;
            public string[] Keys;
            public EntryDate[] Dates;
            public EntryField[] Fields;
        }

        /// <summary>A date of an entry, as days before today (Sign -1) or ahead (Sign 1), and the names of its
        /// from, thru and timeframe values.</summary>
        private sealed class EntryDate
        {
            public string From;
            public string Thru;
            public string Range;
            public string Column;
            public int Sign;
        }

        /// <summary>A field of an entry that a filter's values name: rows of Lookup by KeyColumn, whose
        /// NameColumn the entry's Column holds (no NameColumn: the key itself, a DUZ).</summary>
        private sealed class EntryField
        {
            public string Filter;
            public string Lookup;
            public string KeyColumn;
            public string NameColumn;
            public string Column;
            public string All;
        }

        private static EntryDate Dated(string prefix, string column, int sign)
        {
            return new EntryDate { From = prefix + "FROM", Thru = prefix + "THRU", Range = prefix + "RANGE", Column = column, Sign = sign };
        }

        private static EntryField Named(string filter, string keyColumn, string nameColumn, string column)
        {
            return new EntryField { Filter = filter, Lookup = "tables/" + filter, KeyColumn = keyColumn, NameColumn = nameColumn, Column = column };
        }

        /// <summary>A field the entry holds as a CODE of the filter's table, whose B (Both) keeps every entry.</summary>
        private static EntryField Coded(string filter, string column)
        {
            EntryField field = Named(filter, "CODE", null, column);
            field.All = "B";
            return field;
        }

        private static readonly EntryList[] EntryLists =
        {
            new EntryList
            {
                Records = "consults",
                Keys = new[] { "CDFROM", "CDTHRU", "CDRANGE", "CDREQT", "CDCAT", "CDTSRV", "CDPLAC", "CDATTEN", "CDCFRM", "CDOFAC", "CDPFRM", "CDSNOM", "CDURG", "CDSTAT" },
                Dates = new[] { Dated("CD", "DAYS_AGO", -1) },
                Fields = new[]
                {
                    Named("CDTSRV", "IEN", "DESC", "SERVICE"), Named("CDSTAT", "IEN", "DESC", "CONS_STATUS"), Named("CDURG", "IEN", "DESC", "URGENCY"),
                    Named("CDPLAC", "IEN", "DESC", "PLACE"), Named("CDATTEN", "IEN", null, "ATTENTION"), Named("CDCFRM", "IEN", "DESC", "SENT_FROM"),
                    Named("CDOFAC", "IEN", "DESC", "ORDERING_FACILITY"), Named("CDPFRM", "IEN", null, "SENDING_PROVIDER"), Named("CDSNOM", "IEN", "DESC", "SNOMED"),
                    Coded("CDREQT", "REQUEST_TYPE"), Coded("CDCAT", "CATEGORY"),
                },
            },
            new EntryList
            {
                Records = "referrals",
                Keys = new[] { "RFFROM", "RFTHRU", "RFRANGE", "RFVIS", "RFPROV", "RFVEN", "RFSTAT", "RFICD", "RFSNOM", "RFPAY", "RFTYPE", "RFPRI", "RFFAC" },
                Dates = new[] { Dated("RF", "DAYS_AGO", -1) },
                Fields = new[]
                {
                    Named("RFSTAT", "CODE", "Column1", "REF_STATUS"), Named("RFPRI", "CODE", "PRIORITY", "REF_PRIORITY"), Named("RFVEN", "IEN", "VENDOR", "REFERRED_TO"),
                    Named("RFTYPE", "CODE", "Column1", "REF_TYPE"), Named("RFFAC", "IEN", "Column1", "REQUESTING_FACILITY"), Named("RFPROV", "IEN", null, "REF_PROVIDER"),
                    Named("RFPAY", "CODE", "Column1", "PRIMARY_PAYER"), Named("RFSNOM", "ID", "DESCRIPTION", "SNOMED"),
                    Coded("RFVIS", "VISIT_TYPE"), Named("RFICD", "IEN", "CATEGORY", "ICD_CATEGORY"),
                },
            },
            new EntryList
            {
                Records = "waitlist",
                Keys = new[] { "WCLN", "WAFROM", "WATHRU", "WARANGE", "WRFROM", "WRTHRU", "WRRANGE", "WCFROM", "WCTHRU", "WCRANGE", "WPRI", "WPROV", "WNOPROV", "WAREAS", "WRREAS", "WAUSR", "WRUSR" },
                Dates = new[]
                {
                    new EntryDate { From = "WAFROM", Thru = "WATHRU", Range = "WARANGE", Column = "ADDED_DAYS_AGO", Sign = -1 },
                    new EntryDate { From = "WRFROM", Thru = "WRTHRU", Range = "WRRANGE", Column = "REMOVED_DAYS_AGO", Sign = -1 },
                    new EntryDate { From = "WCFROM", Thru = "WCTHRU", Range = "WCRANGE", Column = "RECALL_DAYS_AHEAD", Sign = 1 },
                },
                Fields = new[]
                {
                    Named("WCLN", "CODE", "Column1", "CLINIC"), Named("WPRI", "IEN", "Column1", "PRIORITY"), Named("WAREAS", "IEN", "Column1", "ADD_REASON"),
                    Named("WRREAS", "IEN", "Column1", "REMOVE_REASON"), Named("WPROV", "IEN", null, "PROVIDER"), Named("WAUSR", "IEN", null, "ADDED_BY"),
                    Named("WRUSR", "IEN", null, "REMOVED_BY"),
                },
            },
            new EntryList
            {
                Records = "orders",
                Keys = new[] { "ORNAT", "ORSTARTF", "ORSTARTT", "ORSRANGE", "ORSTOPF", "ORSTOPT", "ORPRANGE" },
                Dates = new[]
                {
                    new EntryDate { From = "ORSTARTF", Thru = "ORSTARTT", Range = "ORSRANGE", Column = "DAYS_AGO", Sign = -1 },
                    new EntryDate { From = "ORSTOPF", Thru = "ORSTOPT", Range = "ORPRANGE", Column = "STOP_DAYS_AGO", Sign = -1 },
                },
                Fields = new[] { Named("ORNAT", "IEN", "Column1", "NATURE") },
            },
        };

        private static readonly EntryList Admissions = new EntryList
        {
            Records = "admissions",
            Keys = new string[0],
            Dates = new[] { Dated("A", "ADMIT_DAYS_AGO", -1), Dated("D", "DISCHARGE_DAYS_AGO", -1) },
            Fields = new[]
            {
                new EntryField { Filter = "APROV", Lookup = "tables/USERS", KeyColumn = "IEN", Column = "ATTENDING" },
                new EntryField { Filter = "NURSE", Lookup = "tables/USERS", KeyColumn = "IEN", Column = "NURSE" }, Named("ATYP", "IEN", "Column1", "ADMIT_TYPE"),
                Named("DTYP", "IEN", "Column1", "DISCHARGE_TYPE"), Named("WARD", "IEN", "Column1", "WARD"), Named("FTSPEC", "IEN", "Column1", "SPECIALTY"),
            },
        };

        private static readonly EntryList ErVisitFields = new EntryList
        {
            Records = "visits",
            Fields = new[]
            {
                Named("EVTYP", "IEN", "Column1", "VISIT_TYPE"), Named("EDTYP", "IEN", "Column1", "DISCHARGE_TYPE"), Named("EDACU", "IEN", "Column1", "ACUITY"),
            },
        };

        /// <summary>The entries whose fields hold what the values name (WNOPROV=Y: the waitlist entries of no
        /// provider); a value that names no row of its lookup table is refused.</summary>
        private static IEnumerable<DataRow> Entries(RpcCall call, EntryList list, List<KeyValuePair<string, string[]>> all)
        {
            IEnumerable<DataRow> rows = call.Data.Table(list.Records).Rows.Cast<DataRow>();
            foreach (EntryField field in list.Fields)
            {
                string[] values = Values(all, field.Filter);
                if (values.Length == 0 || values.Contains(field.All))
                {
                    continue;
                }
                DataTable lookup = call.Data.Table(field.Lookup);
                HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (string value in values)
                {
                    DataRow entry = lookup.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, field.KeyColumn) == value);
                    if (entry == null)
                    {
                        throw new RpcException("Invalid parameter: " + value + " is not an entry of " + field.Lookup.Substring(7) + ".");
                    }
                    names.Add(field.NameColumn == null ? value : Results.Str(entry, field.NameColumn));
                }
                string column = field.Column;
                rows = rows.Where(r => names.Contains(Results.Str(r, column)));
            }
            if (Values(all, "WNOPROV").Contains("Y") && list.Records == "waitlist")
            {
                rows = rows.Where(r => Results.Str(r, "PROVIDER").Length == 0);
            }
            return rows;
        }

        /// <summary>Each date of the list that the values give (dates or timeframe) holds for the entry; an
        /// entry without that date fails it.</summary>
        private static bool DatesHold(RpcCall call, EntryDate[] dates, List<KeyValuePair<string, string[]>> all, DataRow entry)
        {
            DateTime today = DateTime.Today;
            foreach (EntryDate date in dates)
            {
                if (Values(all, date.From).Length == 0 && Values(all, date.Thru).Length == 0 && Values(all, date.Range).Length == 0)
                {
                    continue;
                }
                DateTime from, thru;
                Window(call, all, date.From, date.Thru, date.Range, out from, out thru);
                if (entry[date.Column] == DBNull.Value)
                {
                    return false;
                }
                DateTime day = today.AddDays(date.Sign * (int)entry[date.Column]);
                if (day < from || day > thru)
                {
                    return false;
                }
            }
            return true;
        }

        private static List<DataRow> Inpatients(RpcCall call, List<KeyValuePair<string, string[]>> parms, List<DataRow> patients)
        {
            bool current = Values(parms, "CURINP").Contains("Y");
            bool ranged = Admissions.Dates.Any(d => Values(parms, d.From).Length + Values(parms, d.Thru).Length + Values(parms, d.Range).Length > 0);
            if (!current && !ranged)
            {
                throw new RpcException("Invalid parameter: the panel's inpatients need the current inpatients, an admit range or a discharge range.");
            }
            HashSet<string> dfns = new HashSet<string>(Entries(call, Admissions, parms)
                .Where(r => (current && r["DISCHARGE_DAYS_AGO"] == DBNull.Value) || (ranged && DatesHold(call, Admissions.Dates, parms, r)))
                .Select(r => Results.Str(r, "DFN")));
            return patients.Where(p => dfns.Contains(Results.Str(p, "DFN"))).ToList();
        }

        private static List<DataRow> PersonalLists(RpcCall call, List<KeyValuePair<string, string[]>> parms, List<DataRow> patients)
        {
            string[] lists = Values(parms, "EHRPLIEN");
            if (lists.Length == 0)
            {
                throw new RpcException("Invalid parameter: the panel names no EHR personal list (EHRPLIEN).");
            }
            RequireEntries(call, "tables/EHRPL", lists);
            HashSet<string> dfns = new HashSet<string>(call.Data.Table("ehr_personal_lists").Rows.Cast<DataRow>()
                .Where(r => lists.Contains(Results.Str(r, "LIST_IEN"))).Select(r => Results.Str(r, "DFN")));
            return patients.Where(p => dfns.Contains(Results.Str(p, "DFN"))).ToList();
        }

        /// <summary>The words of the conditions of a high risk table (iens: those rows; null: all).</summary>
        private static List<string[]> Conditions(RpcCall call, string table, string[] iens)
        {
            if (iens != null)
            {
                RequireEntries(call, table, iens);
            }
            return call.Data.Table(table).Rows.Cast<DataRow>().Where(r => iens == null || iens.Contains(Results.Str(r, "IEN")))
                .Select(r => Words(Results.Str(r, "Column1"))).ToList();
        }

        /// <summary>Refuses an IEN that names no row of the lookup table.</summary>
        private static void RequireEntries(RpcCall call, string table, string[] iens)
        {
            DataTable lookup = call.Data.Table(table);
            foreach (string ien in iens.Where(i => !lookup.Rows.Cast<DataRow>().Any(r => Results.Str(r, "IEN") == i)))
            {
                throw new RpcException("Invalid parameter: " + ien + " is not an entry of " + table.Substring(7) + ".");
            }
        }

        private static List<string[]> Problems(RpcCall call, DataRow patient)
        {
            return call.Data.Table("problems").Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == Results.Str(patient, "DFN"))
                .Select(r => Words(Results.Str(r, "ICD") + " " + Results.Str(r, "NARRATIVE"))).ToList();
        }

        /// <summary>One HRNUM value: operator (&lt;, &gt;, =, '&lt; = at least, '&gt; = at most) and number.</summary>
        private static bool Compare(int count, string value)
        {
            string op = value.StartsWith("'") ? value.Substring(0, Math.Min(2, value.Length)) : value.Substring(0, 1);
            int number;
            if (!int.TryParse(value.Substring(op.Length), NumberStyles.None, CultureInfo.InvariantCulture, out number))
            {
                throw new RpcException("Invalid parameter: the number of high risk conditions " + value + " is not valid.");
            }
            switch (op)
            {
                case "<": return count < number;
                case ">": return count > number;
                case "=": return count == number;
                case "'<": return count >= number;
                case "'>": return count <= number;
                default: throw new RpcException("Invalid parameter: the number of high risk conditions " + value + " is not valid.");
            }
        }

        private static List<DataRow> Measures(RpcCall call, string[] values, List<KeyValuePair<string, string[]>> all, List<DataRow> patients)
        {
            List<Func<DataRow, bool>> wanted = new List<Func<DataRow, bool>>();
            foreach (string value in values)
            {
                string[] parts = value.Split((char)25);
                DataRow measure = call.Data.Table("gpra_measures").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "CODE") == parts[0]);
                if (measure == null)
                {
                    throw new RpcException("Invalid parameter: " + parts[0] + " is not a CRS measure.");
                }
                string[] answers = parts.Length > 1 && parts[1].StartsWith("SETGPRA=", StringComparison.Ordinal)
                    ? parts[1].Substring(8).Split((char)24) : new string[0];
                if (answers.Length == 0)
                {
                    throw new RpcException("Invalid parameter: CRS measure " + parts[0] + " names no answer (YES, NO, N/A, NDA).");
                }
                wanted.Add(p =>
                {
                    string answer = !MeasureRpcs.InDenominator(measure, p) ? "N/A" : MeasureRpcs.Met(call, measure, Results.Str(p, "DFN")) ? "YES" : "NO";
                    return answers.Contains(answer);
                });
            }
            bool each = all.Any(f => f.Key == "GPOP" && f.Value.Contains("&"));
            return patients.Where(p => each ? wanted.All(w => w(p)) : wanted.Any(w => w(p))).ToList();
        }

        /// <summary>DXCAT: tag IEN, optionally followed by \x19DXSTAT= and the tag statuses joined by \x18; a patient
        /// passes with such a tag (in one of those statuses), with DXOP "&amp;" with each of them.</summary>
        private static List<DataRow> DxTags(RpcCall call, string[] values, List<KeyValuePair<string, string[]>> all, List<DataRow> patients)
        {
            List<DataRow> tags = call.Data.Table("dx_tags").Rows.Cast<DataRow>().ToList();
            List<Func<string, bool>> wanted = new List<Func<string, bool>>();
            foreach (string value in values)
            {
                string[] parts = value.Split((char)25);
                string tag = parts[0];
                string[] statuses = parts.Length > 1 && parts[1].StartsWith("DXSTAT=", StringComparison.Ordinal)
                    ? parts[1].Substring(7).Split((char)24) : new string[0];
                wanted.Add(dfn => tags.Any(t => Results.Str(t, "DFN") == dfn && Results.Str(t, "TAG_IEN") == tag &&
                    (statuses.Length == 0 || statuses.Contains(Results.Str(t, "STATUS")))));
            }
            bool both = all.Any(f => f.Key == "DXOP" && f.Value.Contains("&"));
            return patients.Where(p => both ? wanted.All(w => w(Results.Str(p, "DFN"))) : wanted.Any(w => w(Results.Str(p, "DFN")))).ToList();
        }

        private static List<DataRow> Records(RpcCall call, RecordFilter kind, string[] values, List<KeyValuePair<string, string[]>> all, List<DataRow> patients)
        {
            DataTable lookup = call.Data.Table(kind.Lookup);
            // The words of each entry's names: its name and, when it has one, its code, by which the records
            // may name it (a measurement BP for BLOOD PRESSURE).
            List<string[][]> entries = new List<string[][]>();
            List<Func<DataRow, bool>> ranges = new List<Func<DataRow, bool>>();
            string lastParent = "";
            foreach (string value in values)
            {
                // A lab value may carry its result ranges after a \x19, a measurement the range of its values.
                string[] parts = value.Split((char)25);
                string key = parts[0];
                DataRow entry = lookup.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "IEN") == key ||
                    (lookup.Columns.Contains("CODE") && Results.Str(r, "CODE") == key));
                if (entry == null)
                {
                    throw new RpcException("Invalid parameter: " + key + " is not an entry of " + kind.Lookup.Substring(7) + ".");
                }
                // A diastolic component reads the part of a blood pressure after its '/'.
                Func<DataRow, bool> range = ValueRange(parts.Length > 1 ? parts[1] : "", Results.Str(entry, "Column1").ToUpperInvariant().Contains("DIASTOLIC") ? 1 : 0);
                // The two components of one measurement (PARENT_IEN) are one entry, their ranges joined on a record by
                // BPOP (ABPOP for an ankle's): "&" both, "!" either.
                string parent = lookup.Columns.Contains("PARENT_IEN") ? Results.Str(entry, "PARENT_IEN") : "";
                string[] join = Values(all, lookup.Rows.Cast<DataRow>().Any(r => parent.Length > 0 && Results.Str(r, "IEN") == parent && Results.Str(r, "Column1").Contains("ANKLE")) ? "ABPOP" : "BPOP");
                if (parent.Length > 0 && parent == lastParent && join.Length > 0)
                {
                    Func<DataRow, bool> first = ranges[ranges.Count - 1];
                    ranges[ranges.Count - 1] = join[0] == "&" ? (Func<DataRow, bool>)(r => first(r) && range(r)) : r => first(r) || range(r);
                    continue;
                }
                lastParent = parent;
                ranges.Add(range);
                entries.Add(lookup.Columns.Contains("CODE") && Results.Str(entry, "CODE").Length > 0
                    ? new[] { Words(Results.Str(entry, "Column1")), Words(Results.Str(entry, "CODE")) }
                    : new[] { Words(Results.Str(entry, "Column1")) });
            }
            if (entries.Count == 0)
            {
                return patients;
            }
            DateTime from = DateTime.MinValue;
            DateTime thru = DateTime.MaxValue;
            if (kind.Range != null)
            {
                Window(call, all, kind.From, kind.Thru, kind.Range, out from, out thru);
            }
            DateTime today = DateTime.Today;
            List<DataRow> records = Entries(call, new EntryList { Records = kind.Records, Fields = kind.Fields }, all)
                .Where(r => kind.VFile == null || Results.Str(r, "VFILE") == kind.VFile)
                .Where(r =>
                {
                    if (kind.Range == null)
                    {
                        return true;
                    }
                    DateTime day = today.AddDays(-(int)r["DAYS_AGO"]);
                    return day >= from && day <= thru;
                }).ToList();
            bool both = kind.Operator.Length > 0 && all.Any(f => f.Key == kind.Operator && f.Value.Contains("&"));
            bool not = kind.Not != null && all.Any(f => f.Key == kind.Not && f.Value.Contains("Y"));
            return patients.Where(p =>
            {
                List<DataRow> own = records.Where(r => Results.Str(r, "DFN") == Results.Str(p, "DFN")).ToList();
                // An entry is found by its name or its code, in a record whose value is in the entry's range.
                Func<int, bool> found = i => entries[i].Any(n => own.Any(r => SameName(n, Words(string.Join(" ", kind.TextColumns.Select(c => Results.Str(r, c))))) && ranges[i](r)));
                IEnumerable<int> each = Enumerable.Range(0, entries.Count);
                bool has = both ? each.All(found) : each.Any(found);
                // With NOT, the patients without such records pass.
                return has != not;
            }).ToList();
        }

        /// <summary>The problems that PRSTAT (status classes of tables/PRBSTAT: CLASS) keeps.</summary>
        public static IEnumerable<DataRow> Problems(RpcCall call, List<KeyValuePair<string, string[]>> all)
        {
            return Entries(call, new EntryList { Records = "problems", Fields = ProblemStatuses }, all);
        }

        /// <summary>The names of the entries of a record filter of the definition (key, in its filters all) that the
        /// patient has records of, within the filter's timeframe and ranges.</summary>
        public static string MatchedEntries(RpcCall call, string key, List<KeyValuePair<string, string[]>> all, DataRow patient)
        {
            RecordFilter kind = RecordFilters[key];
            DataTable lookup = call.Data.Table(kind.Lookup);
            List<KeyValuePair<string, string[]>> have = all.Where(f => f.Key != kind.Not).ToList();
            return string.Join(", ", all.Where(f => f.Key == key).SelectMany(f => f.Value).Where(v => v.Length > 0)
                .Where(v => Records(call, kind, new[] { v }, have, new List<DataRow> { patient }).Count > 0)
                .Select(v => Results.Str(lookup.Rows.Cast<DataRow>().First(r => Results.Str(r, "IEN") == v.Split((char)25)[0]), "Column1")));
        }

        /// <summary>Whether a record's VALUE (its part-th '/' piece) is in a measurement's range "NUMMEAS=..." or a lab's "NUMLAB=..." (as the panel
        /// definition writes it: &lt;, &gt;, =, '&lt; at least, '&gt; at most; two bounds joined by ~ are both met ('&lt;a~'&gt;b,
        /// in range) or either (&lt;a~&gt;b, out of range)), or is one of the result values "SETMEAS=", "SETLAB=", "SETEXAM="
        /// (joined by \x18); every record is when no range is given.</summary>
        private static Func<DataRow, bool> ValueRange(string spec, int part)
        {
            string name = spec.Substring(0, Math.Max(spec.IndexOf('='), 0));
            if (name == "SETMEAS" || name == "SETLAB" || name == "SETEXAM")
            {
                string[] codes = spec.Substring(name.Length + 1).Split((char)24);
                return r => codes.Contains(Results.Str(r, "VALUE"), StringComparer.OrdinalIgnoreCase);
            }
            if (name != "NUMMEAS" && name != "NUMLAB")
            {
                return r => true;
            }
            string[] bounds = spec.Substring(spec.IndexOf('=') + 1).Split('~');
            Func<decimal, string, bool> holds = (v, bound) =>
            {
                string op = bound.Substring(0, bound.StartsWith("'") ? 2 : 1);
                decimal n = decimal.Parse(bound.Substring(op.Length), CultureInfo.InvariantCulture);
                return op == "<" ? v < n : op == ">" ? v > n : op == "'<" ? v >= n : op == "'>" ? v <= n : v == n;
            };
            return r =>
            {
                decimal v;
                return decimal.TryParse(Results.Str(r, "VALUE").Split('/').ElementAtOrDefault(part), NumberStyles.Number, CultureInfo.InvariantCulture, out v)
                    && (bounds[0].StartsWith("'") ? bounds.All(b => holds(v, b)) : bounds.Any(b => holds(v, b)));
            };
        }

        /// <summary>A name of a lookup entry names a record's text when one holds every word of the other.</summary>
        private static bool SameName(string[] entry, string[] text)
        {
            return entry.All(text.Contains) || text.All(entry.Contains);
        }

        private static string[] Words(string text)
        {
            return text.ToUpperInvariant().Split(new[] { ' ', ',', '-', '(', ')', '/' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static List<DataRow> Appointments(RpcCall call, List<KeyValuePair<string, string[]>> parms, string locationParm, string locationTable,
            List<DataRow> patients)
        {
            string[] iens = Values(parms, locationParm);
            if (iens.Length == 0)
            {
                throw new RpcException("Invalid parameter: the panel's appointments name no location (" + locationParm + ").");
            }
            List<string[]> clinics = call.Data.Table(locationTable).Rows.Cast<DataRow>()
                .Where(r => iens.Contains(Results.Str(r, "IEN"))).Select(r => Words(Results.Str(r, "Column1"))).ToList();
            string[] typeIens = Values(parms, "APTYPE");
            RequireEntries(call, "tables/APTYPE", typeIens);
            HashSet<string> types = new HashSet<string>(call.Data.Table("tables/APTYPE").Rows.Cast<DataRow>()
                .Where(r => typeIens.Contains(Results.Str(r, "IEN"))).Select(r => Results.Str(r, "Column1")), StringComparer.OrdinalIgnoreCase);
            DateTime from;
            DateTime thru;
            Window(call, parms, "FROM", "THRU", "APRANGE", out from, out thru);
            DateTime today = DateTime.Today;
            HashSet<string> dfns = new HashSet<string>(call.Data.Table("appointments").Rows.Cast<DataRow>()
                .Where(r => clinics.Any(c => SameName(c, Words(Results.Str(r, "CLINIC")))))
                .Where(r => types.Count == 0 || types.Contains(Results.Str(r, "APPT_TYPE")))
                .Where(r =>
                {
                    DateTime day = today.AddDays((int)r["DAYS_AHEAD"]);
                    return day >= from && day <= thru;
                })
                .Select(r => Results.Str(r, "DFN")));
            return patients.Where(p => dfns.Contains(Results.Str(p, "DFN"))).ToList();
        }

        private static List<DataRow> ErVisits(RpcCall call, List<KeyValuePair<string, string[]>> parms, List<DataRow> patients)
        {
            bool current = Values(parms, "CURERV").Contains("Y");
            bool admitted = parms.Any(p => (p.Key == "EAFROM" || p.Key == "EATHRU" || p.Key == "EARANGE") && p.Value.Any(v => v.Length > 0));
            bool discharged = parms.Any(p => (p.Key == "EDFROM" || p.Key == "EDTHRU" || p.Key == "EDRANGE") && p.Value.Any(v => v.Length > 0));
            if (!current && !admitted && !discharged)
            {
                throw new RpcException("Invalid parameter: the panel's ER visits need the current visit, an admit range or a discharge range.");
            }
            DateTime admitFrom, admitThru, dischargeFrom, dischargeThru;
            Window(call, parms, "EAFROM", "EATHRU", "EARANGE", out admitFrom, out admitThru);
            Window(call, parms, "EDFROM", "EDTHRU", "EDRANGE", out dischargeFrom, out dischargeThru);
            DateTime today = DateTime.Today;
            HashSet<string> dfns = new HashSet<string>(Entries(call, ErVisitFields, parms)
                .Where(r => string.Equals(Results.Str(r, "CLINIC"), "EMERGENCY", StringComparison.OrdinalIgnoreCase))
                .Where(r =>
                {
                    DateTime day = today.AddDays(-(int)r["DAYS_AGO"]);
                    bool inRanges = (admitted || discharged) && day >= admitFrom && day <= admitThru && day >= dischargeFrom && day <= dischargeThru;
                    return (current && day == today) || inRanges;
                })
                .Select(r => Results.Str(r, "DFN")));
            return patients.Where(p => dfns.Contains(Results.Str(p, "DFN"))).ToList();
        }

        private static List<DataRow> Reminders(RpcCall call, List<KeyValuePair<string, string[]>> parms, List<DataRow> patients)
        {
            DateTime today = DateTime.Today;
            string[] visitCount = Values(parms, "PVISITS");
            int minimum = 0;
            if (visitCount.Length > 0 && !int.TryParse(visitCount[0], NumberStyles.None, CultureInfo.InvariantCulture, out minimum))
            {
                throw new RpcException("Invalid parameter: PVISITS " + visitCount[0] + " is not a number of visits.");
            }
            DateTime visitFrom, visitThru;
            Window(call, parms, "PFROM", "PTHRU", "PTMFRAME", out visitFrom, out visitThru);
            List<DataRow> visits = call.Data.Table("visits").Rows.Cast<DataRow>().Where(r =>
            {
                DateTime day = today.AddDays(-(int)r["DAYS_AGO"]);
                return day >= visitFrom && day <= visitThru;
            }).ToList();
            string[] providers = Values(parms, "PROV");
            Func<string, bool> reminded = Reminded(call, parms);
            return patients.Where(p =>
            {
                string dfn = Results.Str(p, "DFN");
                if (visits.Count(v => Results.Str(v, "DFN") == dfn) < minimum)
                {
                    return false;
                }
                if (providers.Length > 0 && !providers.Contains(Results.Str(p, "DPCP")) && !providers.Contains(Results.Str(p, "PRIMARY_PROVIDER")))
                {
                    return false;
                }
                return reminded(dfn);
            }).ToList();
        }

        /// <summary>Whether a patient (DFN) has a reminder of REMCODE (any of them, each with RMOP "&amp;"; none given: any reminder) that is
        /// overdue (OVD=Y) or due within RMDFROM/RMDTHRU or RMDRANGE (FUT=Y); neither: whenever it is due.</summary>
        private static Func<string, bool> Reminded(RpcCall call, List<KeyValuePair<string, string[]>> parms)
        {
            DateTime today = DateTime.Today;
            string[] codes = Values(parms, "REMCODE");
            bool overdue = Values(parms, "OVD").Contains("Y");
            bool due = Values(parms, "FUT").Contains("Y");
            bool each = Values(parms, "RMOP").Contains("&");
            DateTime dueFrom, dueThru;
            Window(call, parms, "RMDFROM", "RMDTHRU", "RMDRANGE", out dueFrom, out dueThru);
            if (Values(parms, "RMDRANGE").Length > 0)
            {
                // A due timeframe looks ahead: "Last month" is read as the month to come.
                TimeSpan length = dueThru - dueFrom;
                dueFrom = today;
                dueThru = today + length;
            }
            List<DataRow> reminders = call.Data.Table("reminders").Rows.Cast<DataRow>().Where(r =>
            {
                int days = (int)r["DUE_IN_DAYS"];
                DateTime day = today.AddDays(days);
                return (!overdue && !due) || (overdue && days < 0) || (due && days >= 0 && day >= dueFrom && day <= dueThru);
            }).ToList();
            return dfn =>
            {
                List<string> held = reminders.Where(r => Results.Str(r, "DFN") == dfn).Select(r => Results.Str(r, "CODE")).ToList();
                return codes.Length == 0 ? held.Count > 0 : each ? codes.All(held.Contains) : codes.Any(held.Contains);
            };
        }

        internal static string[] Values(List<KeyValuePair<string, string[]>> list, string name)
        {
            return list.Where(p => p.Key == name).SelectMany(p => p.Value).Where(v => v.Length > 0).ToArray();
        }

        /// <summary>The days a definition covers: its from and thru dates (either may be left open), or its
        /// timeframe, named by a row of tables/rangeName; neither = all days.</summary>
        public static void Window(RpcCall call, List<KeyValuePair<string, string[]>> list, string fromName, string thruName, string rangeName,
            out DateTime from, out DateTime thru)
        {
            from = DateTime.MinValue;
            thru = DateTime.MaxValue;
            string[] fromValue = Values(list, fromName);
            string[] thruValue = Values(list, thruName);
            string[] range = Values(list, rangeName);
            if (fromValue.Length > 0 || thruValue.Length > 0)
            {
                if (fromValue.Length > 0)
                {
                    from = Date(fromValue[0]);
                }
                if (thruValue.Length > 0)
                {
                    thru = Date(thruValue[0]);
                }
                return;
            }
            if (range.Length == 0)
            {
                return;
            }
            DataRow row = call.Data.Table("tables/" + rangeName).Rows.Cast<DataRow>().FirstOrDefault(r =>
                Results.Str(r, "Column1") == range[0] || Results.Str(r, "IEN") == range[0]);
            if (row == null)
            {
                throw new RpcException("Invalid parameter: timeframe " + range[0] + ".");
            }
            string code = Results.Str(row, "IEN");
            int count;
            if (code.Length < 4 || code[0] != 'T' || (code[1] != '-' && code[1] != '+') ||
                !int.TryParse(code.Substring(2, code.Length - 3), NumberStyles.None, CultureInfo.InvariantCulture, out count))
            {
                throw new RpcException("Invalid parameter: timeframe " + code + ".");
            }
            char unit = code[code.Length - 1];
            int sign = code[1] == '-' ? -1 : 1;
            DateTime today = DateTime.Today;
            DateTime other = unit == 'D' ? today.AddDays(sign * count)
                : unit == 'W' ? today.AddDays(sign * 7 * count)
                : unit == 'M' ? today.AddMonths(sign * count)
                : unit == 'Y' ? today.AddYears(sign * count)
                : throw new RpcException("Invalid parameter: timeframe " + code + ".");
            from = sign < 0 ? other : today;
            thru = sign < 0 ? today : other;
        }

        private static DateTime Date(string text)
        {
            DateTime value;
            if (!DateTime.TryParseExact(text, new[] { "MM/dd/yyyy", "MM/dd/yyyy HH:mm", "M/d/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
            {
                throw new RpcException("Invalid parameter: " + text + " is not a date.");
            }
            return value.Date;
        }
    }
}

/*
 * Fetches server lookup tables by name and caches them for the session. GlobalTableRpc resolves a
 * name to its RPC text, preferring TableInfoLookup's registration and falling back to the fixed
 * map. RPMSGetGlobalTable returns the cached table unless asked to refetch; otherwise it fetches,
 * names and keys the table, then stores it under a lock. The lock guards only the dictionary, not
 * the fetch, so two threads missing the same name at once may both fetch it and the later store
 * replaces the earlier one. Each caller still receives a complete table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GalvoZa.iCare.Model;
using GalvoZa.iCare.Util;

namespace GalvoZa.iCare
{
    public static partial class iCareUtilities
    {
        /// <summary>
        /// Guards every read and write of _globalTables and is never held across a server call.
        /// </summary>
        private static readonly object _globalTablesSync = new object();
        /// <summary>
        /// Keys are ordinal, so a name matches only with exact case: "labtests" does not find a
        /// table cached as "LabTests".
        /// </summary>
        private static readonly Dictionary<string, DataTable> _globalTables = new Dictionary<string, DataTable>(StringComparer.Ordinal);

        /// <summary>
        /// The RPC that fetches each global table the program asks for by name (names that
        /// TableInfoLookup registers are fetched with their own RPC).
        /// </summary>
        private static readonly Dictionary<string, string> _globalTableRpcs = new Dictionary<string, string>(StringComparer.Ordinal)
        {
            { "Version Info", "BQI GET VERSION INFO^BQI" },
            { "CRS Version Info", "BQI GET VERSION INFO^BGP" },
            { "BJPC Version Info", "BQI GET VERSION INFO^BJPC" },
            { "CurrentUserAccessRoles", "BQI GET USER ACCESS ROLES" },
            { "Tabs", "BQI GET TABLE^TABS" },
            { "Divisions", "BQI GET TABLE^DIV" },
            { "Tribes", "BQI GET TABLE^TRIBE" },
            { "CareMgmtGroups", "BQI GET TABLE^CARE" },
            { "UserVisibleCareMgmtGroups", "BQI GET USER CARE GRPS" },
            { "IPCReleases", "BQI GET IPC RELEASES" },
            { "IPCViews", "BQI GET IPC VIEW" },
            { "Users", "BQI GET TABLE^USERS" },
            { "iCareUsers", "BQI GET TABLE^ICUSERS" },
            { "Teams", "BQI GET TABLE^TEAMS" },
            { "SpecialtyProviderTypes", "BQI GET TABLE^SPEC" },
            { "UserClasses", "BQI GET TABLE^UCLASS" },
            { "MUProviders", "BQI GET TABLE^MUPROV" },
            { "Employers", "BQI GET TABLE^EMPL" },
            { "FTSpecialties", "BQI GET TABLE^FTSPEC" },
            { "ClinicLocations", "BQI GET TABLE^CLINLOC" },
            { "ClinicStops", "BQI GET TABLE^CLIN" },
            { "HospitalLocations", "BQI GET TABLE^HLOC" },
            { "Locations", "BQI GET TABLE^LOC" },
            { "Wards", "BQI GET TABLE^WARD" },
            { "ApptTypes", "BQI GET TABLE^APTYPE" },
            { "InpatientAdmitTypes", "BQI GET TABLE^ATYP" },
            { "InpatientDischargeTypes", "BQI GET TABLE^DTYP" },
            { "ERVisitTypes", "BQI GET TABLE^EVTYP" },
            { "ERDischargeTypes", "BQI GET TABLE^EDTYP" },
            { "ERDischargeAcuities", "BQI GET TABLE^EDACU" },
            { "Beneficiaries", "BQI GET TABLE^BEN" },
            { "Races", "BQI GET TABLE^RACE" },
            { "Ethnicities", "BQI GET TABLE^ETHN" },
            { "PatRegSexes", "BQI GET TABLE^SEX" },
            { "PrefLanguages", "BQI GET TABLE^PLANG" },
            { "PrefCommMethods", "BQI GET TABLE^PCOMM" },
            { "CausesOfDeath", "BQI GET TABLE^COD" },
            { "Allergies", "BQI GET TABLE^ALLERGY" },
            { "HighRisk", "BQI GET TABLE^HRISK" },
            { "HRImmuno", "BQI GET TABLE^HRIMM" },
            { "CPTs", "BQI GET TABLE^CPT" },
            { "CPTTaxonomies", "BQI GET TABLE^CPTTAX" },
            { "Exams", "BQI GET TABLE^EXAM" },
            { "Immunizations", "BQI GET TABLE^VAC" },
            { "ImmunizationsVaccineGroups", "BQI GET TABLE^VACGRP" },
            { "ImmunizationsTaxonomies", "BQI GET TABLE^VACTAX" },
            // The same list the lab filter fetches for its picker (LABR), which it reshapes alike.
            { "LabTests", "BQI GET TABLE^LABR" },
            { "LabTaxonomies", "BQI GET TABLE^LABTX" },
            { "MedicationTaxonomies", "BQI GET TABLE^MEDTAX" },
            { "Measurements", "BQI GET TABLE^MEAS" },
            { "GraphingMeasurements", "BQI GET TABLE^GRAPHMEAS" },
            { "HealthFactorsByCategory", "BQI GET TABLE^HFCAT" },
            { "HealthFactorsByName", "BQI GET TABLE^HFACT" },
            { "HealthFactorsTaxonomies", "BQI GET TABLE^HFTAX" },
            { "PatEd", "BQI GET TABLE^EDUC" },
            { "PatEdTopics", "BQI GET TABLE^EDTOPIC" },
            { "PatEdTaxonomies", "BQI GET TABLE^EDTAX" },
            { "PatEdEHRPickLists", "BQI GET TABLE^EDPICK" },
            { "EHRPersonalList", "BQI GET TABLE^EHRPL" },
            { "Problems", "BQI GET TABLE^PROB" },
            { "ProblemSNOMEDs", "BQI GET TABLE^PRBSNO" },
            { "ProblemStatuses", "BQI GET TABLE^PRBSTAT" },
            { "ProblemTaxonomies", "BQI GET TABLE^PRBTAX" },
            { "SNOMEDSubsets", "BQI GET TABLE^SNOSUB" },
            { "POVICDs", "BQI GET TABLE^POVICD" },
            { "POVSNOMEDs", "BQI GET TABLE^POVSNO" },
            { "DxCats", "BQI GET TABLE^DXCAT" },
            { "TagStatuses", "BQI GET TABLE^TAGSTAT" },
            { "TagComments", "BQI GET TABLE^TAGCOM" },
            { "Reminders", "BQI GET TABLE^REMCODE" },
            { "RegisterTabList", "BQI GET TABLE^REGTAB" },
            { "Communities", "BQI GET TABLE^COMM" },
            { "AllCommunities", "BQI GET TABLE^ALLCOMM" },
            { "CommunityTaxonomies", "BQI GET TABLE^COMMTX" },
            { "VFiles", "BQI GET TABLE^VFILE" },
            { "PCCFilters", "BQI GET TABLE^PCCFLT" },
            { "FamilyHistoryNames", "BQI GET TABLE^FHNAME" },
            { "EventsCategory", "BQI GET TABLE^BTPWCAT" },
            { "EventsStatus", "BQI GET TABLE^BTPWSTAT" },
            { "EventsState", "BQI GET TABLE^BTPWSTATE" },
            { "EventsProcedures", "BQI GET TABLE^BTPWPRC" },
            { "FlagViewOptions", "BQI GET TABLE^FLAGVIEW" },
            { "GPRAColumnNames", "BQI GET TABLE^GPRACOL" },
            { "MeasuresColumnNames", "BQI GET TABLE^MEASCOL" },
            { "RemindersColumnNames", "BQI GET TABLE^REMCOL" },
            { "GPRAGlossary", "BQI GET GPRA GLOSSARY" },
            { "GPRAHelp", "BQI GET TABLE^GPRAHELP" },
            { "RemindersHelp", "BQI GET REMINDERS GLOSSARY" },
            { "DxTagHelp", "BQI GET TABLE^DXHELP" },
            { "PCCHelp", "BQI GET TABLE^PCCHELP" },
            { "PatientHelp", "BQI GET TABLE^PATHELP" },
            { "CareMgmtMainHelp", "BQI GET TABLE^CMHELP" },
            { "CMETPlannedEventsHelp", "BQI GET TABLE^PEHELP" },
            { "CMETTrackedEventsHelp", "BQI GET TABLE^TEHELP" },
            { "TxPromptsTooltips", "BQI GET TABLE^TXTIPS" },
            { "HRNTooltips", "BQI GET TABLE^HRNTIPS" },
            { "MeaningfulUseProvidersHelp", "BQI GET TABLE^MUPHELP" },
            { "MeaningfulUseProvidersCQHelp", "BQI GET TABLE^MUPCQHELP" },
            { "MeaningfulUseFacilityHelp", "BQI GET TABLE^MUFHELP" },
            { "MeaningfulUseFacilityCQHelp", "BQI GET TABLE^MUFCQHELP" },
            { "RelFlagTimeframes", "BQI GET TIMEFRAMES^RELFLAG" },
            { "RelPastTimeframes", "BQI GET TIMEFRAMES^RELPAST" },
            { "RelCommAlertTimeframes", "BQI GET TIMEFRAMES^RELCOMM" },
            { "SiteParmTimeframes", "BQI GET TIMEFRAMES^SITEPARM" },
            { "CMETTicklerTimeframes", "BQI GET TIMEFRAMES^CMTICK" },
            { "CMETBatchProcessingTimeframes", "BQI GET TIMEFRAMES^CMBATCH" },
            { "EventsNotification", "BQI GET TIMEFRAMES^CMNOTIFY" },
            { "EventTrackingTimeframes", "BQI GET TIMEFRAMES^CMET" },
            { "EventTrackingPlannedTimeframes", "BQI GET TIMEFRAMES^CMETPLAN" },
            { "ConsultsTimeframes", "BQI GET TIMEFRAMES^CONS" },
            { "OrdersTimeframes", "BQI GET TIMEFRAMES^ORD" },
            { "ReferralsTimeframes", "BQI GET TIMEFRAMES^REF" },
            { "ApptRanges", "BQI GET TABLE^APRANGE" },
            { "CPTRanges", "BQI GET TABLE^CRANGE" },
            { "ERAdmitRanges", "BQI GET TABLE^EARANGE" },
            { "ERDischargeRanges", "BQI GET TABLE^EDRANGE" },
            { "ExamsRanges", "BQI GET TABLE^EXRANGE" },
            { "HealthFactorsRanges", "BQI GET TABLE^HFRANGE" },
            { "ImmunizationsRanges", "BQI GET TABLE^VACRANGE" },
            { "InpatientAdmitRanges", "BQI GET TABLE^ARANGE" },
            { "InpatientDischargeRanges", "BQI GET TABLE^DRANGE" },
            { "LabRanges", "BQI GET TABLE^LRANGE" },
            { "MeasurementRanges", "BQI GET TABLE^MSRANGE" },
            { "MedicationRanges", "BQI GET TABLE^MDRANGE" },
            { "NoteRanges", "BQI GET TABLE^NTRANGE" },
            { "POVRanges", "BQI GET TABLE^PVRANGE" },
            { "PatientEdRanges", "BQI GET TABLE^EDURANGE" },
            { "PrimaryRanges", "BQI GET TABLE^PTMFRAME" },
            { "PrimarySecondaryRanges", "BQI GET TABLE^PSRANGE" },
            { "ProblemRanges", "BQI GET TABLE^PRANGE" },
            { "VisitRanges", "BQI GET TABLE^VSRANGE" },
            { "RemindersDueRanges", "BQI GET TABLE^RMDRANGE" },
            { "OrdersDateStartTimeframe", "BQI GET TABLE^ORSRANGE" },
            { "OrdersDateEndTimeframe", "BQI GET TABLE^ORPRANGE" },
            { "NatureOfOrder", "BQI GET TABLE^ORNAT" },
            { "WaitlistAddedRange", "BQI GET TABLE^WARANGE" },
            { "WaitlistRemovedRange", "BQI GET TABLE^WRRANGE" },
            { "WaitlistRecallRange", "BQI GET TABLE^WCRANGE" },
            { "WaitlistAddedBy", "BQI GET TABLE^WAUSR" },
            { "WaitlistRemovedBy", "BQI GET TABLE^WRUSR" },
            { "WaitlistClinics", "BQI GET TABLE^WCLN" },
            { "WaitlistPriorities", "BQI GET TABLE^WPRI" },
            { "WaitlistProviders", "BQI GET TABLE^WPROV" },
            { "WaitlistAddReasons", "BQI GET TABLE^WAREAS" },
            { "WaitlistRemoveReasons", "BQI GET TABLE^WRREAS" },
        };

        /// <summary>
        /// The RPC text that fetches a global table, or null for a name the program does not know.
        /// </summary>
        public static string GlobalTableRpc(string tableName)
        {
            // TableInfoLookup wins when it knows the name and gives a non-empty RPC; a
            // registration with an empty RPC falls through to the fixed map.
            TableInfo info;
            if (TableInfoLookup.TryGetByTableName(tableName, out info) && !string.IsNullOrEmpty(info.RPC))
            {
                return info.RPC;
            }
            string rpc;
            // A name in neither place gives null, which RPMSGetGlobalTable turns into an
            // ArgumentException. The fixed map is ordinal too, so case must match: "VisitRanges"
            // gives "BQI GET TABLE^VSRANGE", while "visitranges" gives null.
            return _globalTableRpcs.TryGetValue(tableName, out rpc) ? rpc : null;
        }

        /// <summary>
        /// A lookup table of the server, fetched once per session and then shared: callers copy
        /// it before changing it. synchronous fetches it again now and replaces the shared copy.
        /// The table is named after tableName and keyed on its first column when that column's
        /// values are unique.
        /// </summary>
        public static DataTable RPMSGetGlobalTable(string tableName, bool synchronous = false)
        {
            // The cache check runs under the lock, but the lock is released before the fetch so a
            // slow server call does not block other lookups.
            lock (_globalTablesSync)
            {
                DataTable table;
                // synchronous skips the cache entirely, so the table is fetched again even when
                // present; a name never fetched is fetched either way.
                if (!synchronous && _globalTables.TryGetValue(tableName, out table))
                {
                    // Every caller gets this same object, so a change made by one caller is seen
                    // by all.
                    return table;
                }
            }

            string rpc = GlobalTableRpc(tableName);
            if (rpc == null)
            {
                // An unknown name is never cached, so every request for it throws again.
                throw new ArgumentException("Unknown global table '" + tableName + "'.", nameof(tableName));
            }

            // An error from this call propagates before the store below, so any copy already
            // cached stays in place.
            DataTable fetched = iCareDocumentManager.Current.RPMSDataTable(rpc, tableName);
            // The table takes the requested name whatever name the reply carried, matching the
            // cache key.
            fetched.TableName = tableName;
            // Keying happens before the table is stored or returned, so no reader sees it
            // half-keyed.
            SetFirstColumnKey(fetched);

            lock (_globalTablesSync)
            {
                // The indexer replaces any earlier copy. Callers already holding that copy keep
                // the old object, which the cache no longer returns.
                _globalTables[tableName] = fetched;
            }
            return fetched;
        }

        private static void SetFirstColumnKey(DataTable table)
        {
            // A table with no columns, or one already carrying a primary key, is left as it is.
            if (table.Columns.Count == 0 || table.PrimaryKey.Length > 0)
            {
                return;
            }
            DataColumn key = table.Columns[0];
            var seen = new HashSet<string>(StringComparer.Ordinal);
            foreach (DataRow row in table.Rows)
            {
                // One null or repeated value leaves the table unkeyed. Values compare by their
                // ToString text, ordinally: first-column values "1", "2", "1" stop the scan at the
                // third row and set no key.
                if (row[key] == DBNull.Value || !seen.Add(row[key].ToString()))
                {
                    return;
                }
            }
            // With the key in place, Rows.Find can look rows up by their first-column value.
            table.PrimaryKey = new[] { key };
        }
    }
}

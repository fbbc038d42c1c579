// Stand-in RPMS server: the taxonomy, subset, pick list and topic choices of the panel definition's filters.
// Item lists the filters show: BQI GET LAB TAX ITEMS (a lab taxonomy of data/taxonomies.txt, FILE_NUM 60),
// BQI GET SNOMED SUBSET ITEMS (the SNOMED subsets of tables/SNOSUB; their concepts in
// data/snomed_subset_items.txt, each coded to a POVICD entry), BQI GET PICKLIST ITEMS (the EHR education pick
// lists of tables/EDPICK; their entries, EDUC IENs, in data/ed_picklist_items.txt) and BQI GET ED TOPIC ITEMS
// (a topic of tables/EDTOPIC holds the EDUC entries whose subtopic, after the '-', is a word of its name).
// Filters applied by Population.Apply (PanelPatientRpcs.cs): CPTTX, POVTX, LABTX, VACTX, EDUTX, HFTX (taxonomy
// TAX_IENs), POVSB (a subset), EDUPICK (a pick list), EDUTOP (a topic) keep the patients that the record
// filter of their entries (CPT, POV, LAB, VACC, EDUC, HFACT of PanelDefSources.cs, with its dates, timeframe and
// NOT) keeps; an empty list keeps no one. MEDTAX (taxonomies of drugs, file 50: drug_file.txt) keeps the
// patients given one of their drugs (pcc_entries.txt, Medication, ITEM = GENERIC NAME) within MDFROM/MDTHRU or
// MDRANGE; PROBTX (diagnosis taxonomies, file 80) and PROBSB (a SNOMED subset) the patients with a problem
// (problems.txt) coded as one of their tables/POVICD entries (the code before the name) within PPFROM/PPTHRU
// or PRANGE, of the status classes PRSTAT names when it is given. HFCAT (IENs of tables/HFCAT) keeps the patients that
// the HFACT record filter of the category's health factors (tables/HFACT CATEGORY) keeps; HFCOP "&": of each category.
// COMMTX (a community taxonomy IEN of tables/COMMTX) keeps the patients living in one of its communities
// (comm_taxonomy_members.txt, TaxonomyRpcs.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class PanelDefItemRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET LAB TAX ITEMS", GetLabTaxItems);
            registry.Add("BQI GET SNOMED SUBSET ITEMS", GetSubsetItems);
            registry.Add("BQI GET PICKLIST ITEMS", GetPickListItems);
            registry.Add("BQI GET ED TOPIC ITEMS", GetTopicItems);
        }

        /// <summary>^TAX_IEN of a lab taxonomy: IVAL_IEN (lab test IEN), IVAL_DESC.</summary>
        private static DataTable GetLabTaxItems(RpcCall call)
        {
            HashSet<string> members = PanelDefItemFilters.TaxonomyMembers(call, call.RequiredPiece(1, "the taxonomy"), "60");
            DataTable result = Results.Table("IVAL_IEN", "IVAL_DESC");
            foreach (DataRow lab in call.Data.Table("tables/LABTEST").Rows.Cast<DataRow>().Where(r => members.Contains(Results.Str(r, "IEN"))))
            {
                result.Rows.Add(lab["IEN"], lab["Column1"]);
            }
            return result;
        }

        /// <summary>^subset: NAME of each concept of the subset.</summary>
        private static DataTable GetSubsetItems(RpcCall call)
        {
            DataTable result = Results.Table("NAME");
            foreach (DataRow concept in PanelDefItemFilters.SubsetConcepts(call, call.RequiredPiece(1, "the subset")))
            {
                result.Rows.Add(concept["NAME"]);
            }
            return result;
        }

        /// <summary>^pick list IEN: ED_ITEM, the name of each education entry of the pick list.</summary>
        private static DataTable GetPickListItems(RpcCall call)
        {
            return Named(call, PanelDefItemFilters.PickListEntries(call, call.RequiredPiece(1, "the pick list")), "ED_ITEM");
        }

        /// <summary>^topic IEN: Column1, the name of each education entry of the topic.</summary>
        private static DataTable GetTopicItems(RpcCall call)
        {
            return Named(call, PanelDefItemFilters.TopicEntries(call, call.RequiredPiece(1, "the topic")), "Column1");
        }

        private static DataTable Named(RpcCall call, HashSet<string> iens, string column)
        {
            DataTable result = Results.Table(column);
            foreach (DataRow entry in call.Data.Table("tables/EDUC").Rows.Cast<DataRow>().Where(r => iens.Contains(Results.Str(r, "IEN"))))
            {
                result.Rows.Add(entry["Column1"]);
            }
            return result;
        }
    }

    /// <summary>The filters that name a list of entries: each keeps the patients the record filter of those entries keeps.</summary>
    internal static class PanelDefItemFilters
    {
        /// <summary>Taxonomy filters: the record filter of their entries and the file a taxonomy of theirs holds.</summary>
        private static readonly Dictionary<string, string[]> Taxonomies = new Dictionary<string, string[]>
        {
            { "CPTTX", new[] { "CPT", "81" } },
            { "POVTX", new[] { "POV", "80" } },
            { "LABTX", new[] { "LAB", "60" } },
            { "VACTX", new[] { "VACC", "9999999.14" } },
            { "EDUTX", new[] { "EDUC", "9999999.09" } },
            { "HFTX", new[] { "HFACT", "9999999.64" } },
        };

        /// <summary>The patients the filter lets pass; the filters of other kinds go to PanelDefSources.</summary>
        public static List<DataRow> Filter(RpcCall call, KeyValuePair<string, string[]> filter, List<KeyValuePair<string, string[]>> all, List<DataRow> patients)
        {
            string[] values = filter.Value.Where(v => v.Length > 0).ToArray();
            HashSet<string> entries = new HashSet<string>();
            string records;
            string[] taxonomy;
            if (Taxonomies.TryGetValue(filter.Key, out taxonomy))
            {
                records = taxonomy[0];
                foreach (string value in values)
                {
                    entries.UnionWith(TaxonomyMembers(call, value, taxonomy[1]));
                }
            }
            else if (filter.Key == "POVSB")
            {
                records = "POV";
                foreach (string value in values)
                {
                    entries.UnionWith(SubsetConcepts(call, value).Select(r => Results.Str(r, "POVICD")));
                }
            }
            else if (filter.Key == "MEDTAX")
            {
                foreach (string value in values)
                {
                    entries.UnionWith(TaxonomyMembers(call, value, "50"));
                }
                HashSet<string> drugs = new HashSet<string>(call.Data.Table("drug_file").Rows.Cast<DataRow>()
                    .Where(r => entries.Contains(Results.Str(r, "IEN"))).Select(r => Results.Str(r, "GENERIC NAME")), StringComparer.OrdinalIgnoreCase);
                return Given(call, "Medication", drugs, "ITEM", "MDFROM", "MDTHRU", "MDRANGE", all, patients);
            }
            else if (filter.Key == "PROBTX" || filter.Key == "PROBSB")
            {
                foreach (string value in values)
                {
                    entries.UnionWith(filter.Key == "PROBTX" ? TaxonomyMembers(call, value, "80") : SubsetConcepts(call, value).Select(r => Results.Str(r, "POVICD")));
                }
                // A diagnosis is named by its code, the first word of its name.
                HashSet<string> codes = new HashSet<string>(call.Data.Table("tables/POVICD").Rows.Cast<DataRow>()
                    .Where(r => entries.Contains(Results.Str(r, "IEN"))).Select(r => Results.Str(r, "Column1").Split(' ')[0]), StringComparer.OrdinalIgnoreCase);
                return Given(call, null, codes, "ICD", "PPFROM", "PPTHRU", "PRANGE", all, patients);
            }
            else if (filter.Key == "COMMTX")
            {
                HashSet<string> communities = new HashSet<string>(values.SelectMany(v => TaxonomyRpcs.CommunityTaxonomyMembers(call, v)), StringComparer.OrdinalIgnoreCase);
                return patients.Where(p => communities.Contains(Results.Str(p, "COMMUNITY"))).ToList();
            }
            else if (filter.Key == "HFCAT")
            {
                // A category holds the health factors of tables/HFACT whose CATEGORY is its name; HFCOP "&": one of each category.
                records = "HFACT";
                foreach (string value in values)
                {
                    string category = Results.Str(Entry(call, "tables/HFCAT", value, "health factor category"), "Column1");
                    string[] factors = call.Data.Table("tables/HFACT").Rows.Cast<DataRow>().Where(r => Results.Str(r, "CATEGORY") == category).Select(r => Results.Str(r, "IEN")).ToArray();
                    if (all.Any(f => f.Key == "HFCOP" && f.Value.Contains("&")))
                    {
                        patients = factors.Length == 0 ? new List<DataRow>() : PanelDefSources.Filter(call, new KeyValuePair<string, string[]>(records, factors), all, patients);
                    }
                    entries.UnionWith(factors);
                }
            }
            else if (filter.Key == "EDUPICK" || filter.Key == "EDUTOP")
            {
                records = "EDUC";
                foreach (string value in values)
                {
                    entries.UnionWith(filter.Key == "EDUPICK" ? PickListEntries(call, value) : TopicEntries(call, value));
                }
            }
            else
            {
                return PanelDefSources.Filter(call, filter, all, patients);
            }
            if (entries.Count == 0)
            {
                return new List<DataRow>();
            }
            return PanelDefSources.Filter(call, new KeyValuePair<string, string[]>(records, entries.ToArray()), all, patients);
        }

        /// <summary>The patients with a record (a medication of pcc_entries.txt, or a problem of problems.txt when
        /// vfile is null) whose column is one of the names, dated within the filter's dates or timeframe.</summary>
        private static List<DataRow> Given(RpcCall call, string vfile, HashSet<string> names, string column, string fromName, string thruName,
            string rangeName, List<KeyValuePair<string, string[]>> all, List<DataRow> patients)
        {
            DateTime from, thru;
            PanelDefSources.Window(call, all, fromName, thruName, rangeName, out from, out thru);
            DateTime today = DateTime.Today;
            HashSet<string> dfns = new HashSet<string>((vfile == null ? PanelDefSources.Problems(call, all) : call.Data.Table("pcc_entries").Rows.Cast<DataRow>())
                .Where(r => vfile == null || Results.Str(r, "VFILE") == vfile)
                .Where(r => names.Contains(Results.Str(r, column)))
                .Where(r => today.AddDays(-(int)r["DAYS_AGO"]) >= from && today.AddDays(-(int)r["DAYS_AGO"]) <= thru)
                .Select(r => Results.Str(r, "DFN")));
            return patients.Where(p => dfns.Contains(Results.Str(p, "DFN"))).ToList();
        }

        /// <summary>The entries of a taxonomy, which must hold entries of the given file.</summary>
        public static HashSet<string> TaxonomyMembers(RpcCall call, string ien, string file)
        {
            DataRow taxonomy = TaxonomyRpcs.Taxonomy(call, ien);
            if (Results.Str(taxonomy, "FILE_NUM") != file)
            {
                throw new RpcException("Invalid parameter: taxonomy " + Results.Str(taxonomy, "TAX_NAME") + " does not hold entries of file " + file + ".");
            }
            return TaxonomyRpcs.Members(call, taxonomy);
        }

        public static List<DataRow> SubsetConcepts(RpcCall call, string subset)
        {
            if (!call.Data.Table("tables/SNOSUB").Rows.Cast<DataRow>().Any(r => Results.Str(r, "SUBSET") == subset))
            {
                throw new RpcException("Invalid parameter: SNOMED subset " + subset + " does not exist.");
            }
            return call.Data.Table("snomed_subset_items").Rows.Cast<DataRow>().Where(r => Results.Str(r, "SUBSET") == subset).ToList();
        }

        public static HashSet<string> PickListEntries(RpcCall call, string ien)
        {
            Entry(call, "tables/EDPICK", ien, "pick list");
            return new HashSet<string>(call.Data.Table("ed_picklist_items").Rows.Cast<DataRow>()
                .Where(r => Results.Str(r, "PICKLIST_IEN") == ien).Select(r => Results.Str(r, "EDUC_IEN")));
        }

        public static HashSet<string> TopicEntries(RpcCall call, string ien)
        {
            string[] words = Results.Str(Entry(call, "tables/EDTOPIC", ien, "education topic"), "Column1")
                .Split(new[] { ' ', '-' }, StringSplitOptions.RemoveEmptyEntries);
            return new HashSet<string>(call.Data.Table("tables/EDUC").Rows.Cast<DataRow>().Where(r =>
            {
                string name = Results.Str(r, "Column1");
                int dash = name.IndexOf('-');
                return dash >= 0 && words.Contains(name.Substring(dash + 1), StringComparer.OrdinalIgnoreCase);
            }).Select(r => Results.Str(r, "IEN")));
        }

        private static DataRow Entry(RpcCall call, string table, string ien, string what)
        {
            DataRow row = call.Data.Table(table).Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "IEN") == ien);
            if (row == null)
            {
                throw new RpcException("Invalid parameter: " + what + " " + ien + " does not exist.");
            }
            return row;
        }
    }
}

// Stand-in RPMS server: taxonomies, as the taxonomy maintenance dialog edits them. A taxonomy is a row of
// data/taxonomies.txt (TAX_IEN like "12;ATXLAB(", FILE_NUM = the file its entries come from, EDITABLE "N" = not
// site editable; DX_TAG = the diagnostic tag of tables/DXCAT whose labs or drugs it groups, kept from the client);
// its entries are taxonomy_items.txt. Entry files: 60 lab tests (tables/LABTEST, shown as
// NAME), 50 drugs (drug_file.txt), 9999999.05 communities (community_file.txt), and the files of the panel
// filters' taxonomies (tables/CPTTAX, PRBTAX, VACTAX, EDTAX name them by TAX_IEN), shown as IVAL_DESC: 81 CPT
// codes (tables/CPT), 80 diagnoses (tables/POVICD), 9999999.14 immunizations (tables/VAC), 9999999.09
// education topics (tables/EDUC), 9999999.64 health factors (tables/HFACT; tables/HFTAX names them). Editing
// needs key BQIZTXED. BQI GET TAXONOMY ITEMS also answers "n;ATXAX(" naming no row of taxonomies.txt with the
// communities (IEN and IVAL_DESC of tables/ALLCOMM) of community taxonomy n of tables/COMMTX, kept in
// comm_taxonomy_members.txt (the CMET and panel definition community filters' taxonomies). BQI CHECK TAXONOMIES
// names the taxonomies that a check (DX TAGS: the diagnostic tags; or a report's) uses, after taxonomy_checks.txt,
// that are missing or empty.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class TaxonomyRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET TAXONOMIES", c => Results.Select(c.Data.Table("taxonomies"), null, "DX_TAG"));
            registry.Add("BQI GET TAXONOMY ITEMS", GetItems);
            registry.Add("BQI LOOKUP TAXONOMY ITEM", Lookup);
            registry.Add("BQI UPDATE TAXONOMY", Update);
            registry.Add("BQI CHECK TAXONOMIES", Check);
        }

        private static DataRow Taxonomy(RpcCall call)
        {
            return Taxonomy(call, call.RequiredPiece(1, "the taxonomy"));
        }

        internal static DataRow Taxonomy(RpcCall call, string ien)
        {
            DataRow row = call.Data.Table("taxonomies").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "TAX_IEN") == ien);
            if (row == null)
            {
                throw new RpcException("Invalid parameter: taxonomy " + ien + " does not exist.");
            }
            return row;
        }

        /// <summary>The entries a taxonomy can hold: IEN and the columns shown for its file.</summary>
        private static DataTable File(RpcCall call, DataRow taxonomy)
        {
            switch (Results.Str(taxonomy, "FILE_NUM"))
            {
                case "60":
                    DataTable labs = Results.Table("IEN", "NAME");
                    foreach (DataRow lab in call.Data.Table("tables/LABTEST").Rows)
                    {
                        labs.Rows.Add(lab["IEN"], lab["Column1"]);
                    }
                    return labs;
                case "50":
                    return Results.Select(call.Data.Table("drug_file"), null);
                case "9999999.05":
                    return Results.Select(call.Data.Table("community_file"), null);
                case "81":
                    return Described(call, "tables/CPT");
                case "80":
                    return Described(call, "tables/POVICD");
                case "9999999.14":
                    return Described(call, "tables/VAC");
                case "9999999.09":
                    return Described(call, "tables/EDUC");
                case "9999999.64":
                    return Described(call, "tables/HFACT");
                default:
                    throw new RpcException("Taxonomy " + Results.Str(taxonomy, "TAX_NAME") + " has no entry file.");
            }
        }

        /// <summary>The entries of a lookup table as IEN and IVAL_DESC, the column the panel filters show.</summary>
        private static DataTable Described(RpcCall call, string table)
        {
            DataTable entries = Results.Table("IEN", "IVAL_DESC");
            foreach (DataRow entry in call.Data.Table(table).Rows)
            {
                entries.Rows.Add(entry["IEN"], entry["Column1"]);
            }
            return entries;
        }

        internal static HashSet<string> Members(RpcCall call, DataRow taxonomy)
        {
            return new HashSet<string>(call.Data.Table("taxonomy_items").Rows.Cast<DataRow>()
                .Where(r => Results.Str(r, "TAX_IEN") == Results.Str(taxonomy, "TAX_IEN")).Select(r => Results.Str(r, "ITEM_IEN")));
        }

        /// <summary>The names of the taxonomy's entries (the column shown after IEN for its file).</summary>
        internal static HashSet<string> MemberNames(RpcCall call, DataRow taxonomy)
        {
            HashSet<string> members = Members(call, taxonomy);
            return new HashSet<string>(File(call, taxonomy).Rows.Cast<DataRow>().Where(r => members.Contains(Results.Str(r, "IEN"))).Select(r => r[1].ToString()),
                StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>^TAX_IEN: the taxonomy's entries (a community taxonomy's: its communities).</summary>
        private static DataTable GetItems(RpcCall call)
        {
            string ien = call.RequiredPiece(1, "the taxonomy");
            const string Root = ";ATXAX(";
            if (ien.EndsWith(Root) && !call.Data.Table("taxonomies").Rows.Cast<DataRow>().Any(r => Results.Str(r, "TAX_IEN") == ien))
            {
                HashSet<string> communities = CommunityTaxonomyMembers(call, ien.Substring(0, ien.Length - Root.Length));
                return Results.Select(Described(call, "tables/ALLCOMM"), r => communities.Contains(Results.Str(r, "IVAL_DESC")));
            }
            DataRow taxonomy = Taxonomy(call, ien);
            HashSet<string> members = Members(call, taxonomy);
            return Results.Select(File(call, taxonomy), r => members.Contains(Results.Str(r, "IEN")));
        }

        /// <summary>The names of the communities of community taxonomy ien of tables/COMMTX.</summary>
        internal static HashSet<string> CommunityTaxonomyMembers(RpcCall call, string ien)
        {
            if (!call.Data.Table("tables/COMMTX").Rows.Cast<DataRow>().Any(r => Results.Str(r, "IEN") == ien))
            {
                throw new RpcException("Invalid parameter: community taxonomy " + ien + " does not exist.");
            }
            return new HashSet<string>(call.Data.Table("comm_taxonomy_members").Rows.Cast<DataRow>()
                .Where(r => Results.Str(r, "IEN") == ien).Select(r => Results.Str(r, "COMMUNITY")), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>^TAX_IEN^^text: the entries of the taxonomy's file whose shown columns contain the text.</summary>
        private static DataTable Lookup(RpcCall call)
        {
            DataRow taxonomy = Taxonomy(call);
            string text = call.RequiredPiece(3, "the search text").Trim();
            DataTable file = File(call, taxonomy);
            return Results.Select(file, r => file.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "IEN")
                .Any(c => Results.Str(r, c.ColumnName).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0));
        }

        /// <summary>^check: TAXONOMY and STATUS of each taxonomy the check uses that does not exist or has no entries.</summary>
        private static DataTable Check(RpcCall call)
        {
            string check = call.RequiredPiece(1, "the check");
            DataTable result = Results.Table("TAXONOMY", "STATUS");
            foreach (DataRow used in call.Data.Table("taxonomy_checks").Rows.Cast<DataRow>().Where(r => Results.Str(r, "CHECK") == check))
            {
                DataRow taxonomy = call.Data.Table("taxonomies").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "TAX_NAME") == Results.Str(used, "TAX_NAME"));
                if (taxonomy == null || Members(call, taxonomy).Count == 0)
                {
                    result.Rows.Add(used["TAX_NAME"], taxonomy == null ? "does not exist" : "no entries");
                }
            }
            return result;
        }

        /// <summary>^TAX_IEN^A|D^entry IEN: adds the entry to the taxonomy or removes it.</summary>
        private static DataTable Update(RpcCall call)
        {
            if (!ClientSession.List(call.Site.User(call.Duz), "KEYS").Contains("BQIZTXED"))
            {
                throw new RpcException("You must hold the Taxonomy Editor key (BQIZTXED) to edit taxonomies.");
            }
            DataRow taxonomy = Taxonomy(call);
            if (Results.Str(taxonomy, "EDITABLE") == "N")
            {
                throw new RpcException("Taxonomy " + Results.Str(taxonomy, "TAX_NAME") + " cannot be edited at the site.");
            }
            string action = call.RequiredPiece(2, "the action");
            string item = call.RequiredPiece(3, "the entry");
            if (!File(call, taxonomy).Rows.Cast<DataRow>().Any(r => Results.Str(r, "IEN") == item))
            {
                throw new RpcException("Invalid parameter: entry " + item + " does not exist.");
            }
            DataTable items = call.Data.Table("taxonomy_items");
            bool member = Members(call, taxonomy).Contains(item);
            if (action == "A")
            {
                if (member)
                {
                    throw new RpcException("The entry is already in taxonomy " + Results.Str(taxonomy, "TAX_NAME") + ".");
                }
                items.Rows.Add(taxonomy["TAX_IEN"], item);
            }
            else if (action == "D")
            {
                if (!member)
                {
                    throw new RpcException("The entry is not in taxonomy " + Results.Str(taxonomy, "TAX_NAME") + ".");
                }
                items.Rows.Remove(items.Rows.Cast<DataRow>().First(r => Results.Str(r, "TAX_IEN") == Results.Str(taxonomy, "TAX_IEN") && Results.Str(r, "ITEM_IEN") == item));
            }
            else
            {
                throw new RpcException("Invalid parameter: action " + action + " (A or D).");
            }
            call.Data.Save("taxonomy_items");
            return Results.Result(1);
        }
    }
}

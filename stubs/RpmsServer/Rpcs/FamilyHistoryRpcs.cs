// Stand-in RPMS server: the condition keys the family history tab reads (family_history.txt, one row per condition
// of a relative; the row's FHIEN is the condition's FHCIEN).
using System.Data;

namespace RpmsServer.Rpcs
{
    internal static class FamilyHistoryRpcs
    {
        /// <summary>
        /// The family history rows with FHCIEN (the condition, empty on a relative with none),
        /// FHRREL and FHRDES (the relative's relation and description) added.
        /// </summary>
        public static DataTable WithConditionKeys(DataTable rows)
        {
            rows.Columns.Add("FHCIEN");
            rows.Columns.Add("FHRREL");
            rows.Columns.Add("FHRDES");
            foreach (DataRow row in rows.Rows)
            {
                row["FHCIEN"] = Results.Str(row, "FHXCOND").Length > 0 ? Results.Str(row, "FHIEN") : "";
                row["FHRREL"] = row["FHXRLTN"];
                row["FHRDES"] = row["FHXRLDS"];
            }
            return rows;
        }
    }
}

// Stand-in RPMS server: the family history conditions as the record's Reassign Conditions moves them
// and its Delete removes them (BQI UPDATE FAM HIST CONDITIONS over family_history.txt, one row per condition of a relative; the
// row's FHIEN is the condition's FHCIEN) and the condition keys the family history tab reads.
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class Dialogs2Rpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI UPDATE FAM HIST CONDITIONS", UpdateCondition);
        }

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

        /// <summary>^dfn^E^FHRIEN^FHCIEN: moves the patient's condition FHCIEN to the patient's relative
        /// FHRIEN (it takes the relative's relation, description and status); ^dfn^D^FHRIEN^FHCIEN
        /// deletes it. RESULT 1, MSG, FHCIEN.</summary>
        private static DataTable UpdateCondition(RpcCall call)
        {
            string dfn = PatientRecordRpcs.Dfn(call);
            string action = call.RequiredPiece(2, "the action");
            if (action != "E" && action != "D")
            {
                throw new RpcException("Invalid parameter: action " + action + " (E or D).");
            }
            string relative = call.RequiredPiece(3, "the relative");
            string condition = call.RequiredPiece(4, "the condition");
            DataTable history = call.Data.Table("family_history");
            DataRow target = history.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "FHRIEN") == relative && Results.Str(r, "DFN") == dfn);
            if (target == null)
            {
                throw new RpcException("Invalid parameter: relative " + relative + " is not the patient's.");
            }
            DataRow row = history.Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "FHIEN") == condition && Results.Str(r, "DFN") == dfn && Results.Str(r, "FHXCOND").Length > 0);
            if (row == null)
            {
                throw new RpcException("Invalid parameter: condition " + condition + " is not the patient's.");
            }
            if (action == "D")
            {
                // The relative keeps a row of its own when this was its last condition.
                if (history.Rows.Cast<DataRow>().Count(r => Results.Str(r, "FHRIEN") == relative && Results.Str(r, "DFN") == dfn) > 1)
                {
                    history.Rows.Remove(row);
                }
                else
                {
                    row["FHXCOND"] = "";
                    row["FHXAGE"] = "";
                }
            }
            else
            {
                foreach (string column in new[] { "FHRIEN", "FHXRLTN", "FHXRLDS", "FHXSTAT" })
                {
                    row[column] = target[column];
                }
            }
            call.Data.Save("family_history");
            return PatientRecord2Rpcs.Saved("FHCIEN", condition);
        }
    }
}

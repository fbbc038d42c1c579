// Stand-in RPMS server: mail merge export of selected patients (flags, panel view, CMET lists): the
// patients' names with their mailing addresses (data/patient_addresses.txt) and the instructions text
// (data/mail_merge.txt).
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class MailMergeRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET MAIL MERGE GLOSSARY", c => Results.Select(c.Data.Table("mail_merge"), null));
            registry.Add("BQI MAIL MERGE LIST", GetMailMergeList);
        }

        /// <summary>^^^dfn FS dfn...: per patient DFN, LAST_NAME, FIRST_NAME, HRN, STREET, CITY, STATE, ZIP, PHONE.</summary>
        private static DataTable GetMailMergeList(RpcCall call)
        {
            DataTable result = Results.Table("DFN", "LAST_NAME", "FIRST_NAME", "HRN", "STREET", "CITY", "STATE", "ZIP", "PHONE");
            foreach (string dfn in call.RequiredPiece(3, "the patients").Split(RpcCall.FS).Where(s => s.Length > 0).Distinct())
            {
                DataRow patient = Population.Patient(call, dfn);
                DataRow address = call.Data.Table("patient_addresses").Rows.Cast<DataRow>().FirstOrDefault(r => Results.Str(r, "DFN") == dfn);
                string name = Results.Str(patient, "NAME");
                int comma = name.IndexOf(',');
                result.Rows.Add(dfn, comma < 0 ? name : name.Substring(0, comma), comma < 0 ? "" : name.Substring(comma + 1), patient["HRN"],
                    address == null ? "" : address["STREET"], address == null ? "" : address["CITY"], address == null ? "" : address["STATE"],
                    address == null ? "" : address["ZIP"], address == null ? "" : address["PHONE"]);
            }
            return result;
        }
    }
}

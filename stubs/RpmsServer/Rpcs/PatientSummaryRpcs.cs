// Stand-in RPMS server: the patient record's summaries tab (Summ/Supp): the health summary, supplement and
// wellness handout types (health_summary_types.txt: KIND HS, SUP or PW, IEN, NAME, SECTIONS = the parts of the
// report; KIND REG: the register reports of report_list.txt and the HMS register's REPORT of tables/CARE) and each
// report made for a patient from the patient's data: problems.txt, allergies.txt, pcc_entries.txt (medications,
// measurements, labs) and reminders.txt (names from tables/REMCODE).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace RpmsServer.Rpcs
{
    internal sealed class PatientSummaryRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI HEALTH SUMMARY TYPE", c => Types(c, "HS", "HEALTH_SUMMARY_TYPE", "HEALTH_SUMMARY_TYPE_NM"));
            registry.Add("BQI SUPPLEMENT TYPE", c => Types(c, "SUP", "SUPPLEMENT_IEN", "SUPPLEMENT_NAME"));
            registry.Add("BQI PATIENT WELLNESS TYPE", c => Types(c, "PW", "PATIENT_WELLNESS_TYPE", "PATIENT_WELLNESS_TYPE_NM"));
            registry.Add("BQI PATIENT HEALTH SUMMARY", c => Summary(c, "HS"));
            registry.Add("BQI PATIENT SUPPLEMENT", c => Summary(c, "SUP"));
            registry.Add("BQI PATIENT WELLNESS HANDOUT", c => Summary(c, "PW"));
            registry.Add("BQI DM PATIENT SUMMARY", c => Summary(c, "REG", "DM"));
            registry.Add("BQI ASTHMA ACTION PLAN", c => Summary(c, "REG", "ASTHMA"));
            registry.Add("BQI HMS PATIENT SUMMARY", c => Summary(c, "REG", "HMS"));
        }

        private static IEnumerable<DataRow> OfKind(RpcCall call, string kind)
        {
            return call.Data.Table("health_summary_types").Rows.Cast<DataRow>().Where(r => Results.Str(r, "KIND") == kind);
        }

        /// <summary>The report types of one kind: IEN and name under the columns the tab's sub-type list reads.</summary>
        private static DataTable Types(RpcCall call, string kind, string ienColumn, string nameColumn)
        {
            DataTable result = Results.Table(ienColumn, nameColumn);
            foreach (DataRow type in OfKind(call, kind))
            {
                result.Rows.Add(type["IEN"], type["NAME"]);
            }
            return result;
        }

        /// <summary>^dfn^type (a register's report: its own type): REPORT_TEXT, the patient's header and the sections of
        /// that report type.</summary>
        private static DataTable Summary(RpcCall call, string kind, string ien = null)
        {
            string dfn = call.RequiredPiece(1, "the patient");
            DataRow patient = Population.Patient(call, dfn);
            ien = ien ?? call.RequiredPiece(2, "the report type");
            DataRow type = OfKind(call, kind).FirstOrDefault(r => Results.Str(r, "IEN") == ien);
            if (type == null)
            {
                throw new RpcException("Invalid parameter: report type " + ien + " does not exist.");
            }
            var text = new StringBuilder();
            text.AppendLine("*** " + Results.Str(type, "NAME") + " ***");
            text.AppendLine(Results.Str(patient, "NAME") + "    HRN " + Results.Str(patient, "HRN") + "    DOB " +
                ((DateTime)patient["DOB"]).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
            foreach (string section in Results.Str(type, "SECTIONS").Split(','))
            {
                text.AppendLine();
                text.AppendLine("-- " + section + " --");
                List<string> lines = Section(call, dfn, section);
                if (lines.Count == 0)
                {
                    lines.Add("None recorded");
                }
                foreach (string line in lines)
                {
                    text.AppendLine(line);
                }
            }
            DataTable result = Results.Table("REPORT_TEXT");
            result.Rows.Add(text.ToString());
            return result;
        }

        private static List<string> Section(RpcCall call, string dfn, string section)
        {
            Func<string, IEnumerable<DataRow>> rows = table => call.Data.Table(table).Rows.Cast<DataRow>().Where(r => Results.Str(r, "DFN") == dfn);
            Func<string, IEnumerable<DataRow>> pcc = vfile => rows("pcc_entries").Where(r => Results.Str(r, "VFILE") == vfile).OrderBy(r => (int)r["DAYS_AGO"]);
            Func<DataRow, string> date = r => FlagRpcs.DaysAgo(r).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            switch (section)
            {
                case "PROBLEMS":
                    return rows("problems").Where(r => Results.Str(r, "STATUS") == "ACTIVE")
                        .Select(r => Results.Str(r, "ICD") + "  " + Results.Str(r, "NARRATIVE")).ToList();
                case "ALLERGIES":
                    return rows("allergies").Select(r => Results.Str(r, "AGENT") + " (" + Results.Str(r, "REACTION") + ")").ToList();
                case "MEDICATIONS":
                    return pcc("Medication").Select(r => date(r) + "  " + Results.Str(r, "ITEM") + "  " + Results.Str(r, "VALUE")).ToList();
                case "MEASUREMENTS":
                    return pcc("Measurement").GroupBy(r => Results.Str(r, "ITEM")).Select(g => g.First())
                        .Select(r => Results.Str(r, "ITEM") + "  " + Results.Str(r, "VALUE") + "  " + date(r)).ToList();
                case "LABS":
                    return pcc("Lab").Select(r => date(r) + "  " + Results.Str(r, "ITEM") + "  " + Results.Str(r, "VALUE")).ToList();
                case "REMINDERS":
                    DataTable codes = call.Data.Table("tables/REMCODE");
                    return rows("reminders").OrderBy(r => (int)r["DUE_IN_DAYS"]).Select(r =>
                    {
                        DataRow code = codes.Rows.Cast<DataRow>().FirstOrDefault(c => Results.Str(c, "IEN") == Results.Str(r, "CODE"));
                        DateTime due = DateTime.Today.AddDays((int)r["DUE_IN_DAYS"]);
                        return (code == null ? Results.Str(r, "CODE") : Results.Str(code, "Column1")) + "  due " +
                            due.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + (due <= DateTime.Today ? "  (DUE NOW)" : "");
                    }).ToList();
            }
            throw new RpcException("Invalid report section " + section + ".");
        }
    }
}

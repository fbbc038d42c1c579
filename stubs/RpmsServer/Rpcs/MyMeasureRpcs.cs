// Stand-in RPMS server: the "My Measures" tab of the panel view. The measures are tables/MEASCOL (TYPE PERFORMANCE:
// YES/NO, REMINDERS: O overdue, C current, F future); each patient's results are data/measure_values.txt
// (no row = N/A).
using System.Data;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class MyMeasureRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET MY MEASURES BY PANEL", GetByPanel);
            registry.Add("BQI GET MEASURES LIST", GetColumns);
        }

        private static string ColumnType(DataRow measure)
        {
            return Results.Str(measure, "TYPE") == "REMINDERS" ? "Reminders" : "Performance";
        }

        /// <summary>^owner^ien: per patient of the panel DFN, FLAG_INDICATOR, SENS_FLAG, PN, the tables/VIEW patient
        /// columns and one column per measure CODE.</summary>
        private static DataTable GetByPanel(RpcCall call)
        {
            DataRow panel = PanelDefRpcs.Panel(call, false);
            DataTable measures = call.Data.Table("tables/MEASCOL");
            DataTable result = Results.Table("DFN", "FLAG_INDICATOR", "SENS_FLAG", "PN");
            LayoutRpcs.AddViewColumns(call, result);
            foreach (DataRow measure in measures.Rows)
            {
                result.Columns.Add(Results.Str(measure, "CODE"));
            }
            System.Collections.Generic.HashSet<string> flagged = FlagRpcs.FlaggedPatients(call);
            foreach (DataRow entry in PanelDefRpcs.Rows(call, "panel_patients", Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN"))
                .Where(r => Results.Str(r, "MANUAL") != "R"))
            {
                string dfn = Results.Str(entry, "DFN");
                DataRow patient = Population.Patient(call, dfn);
                DataRow row = result.NewRow();
                row["DFN"] = dfn;
                row["FLAG_INDICATOR"] = flagged.Contains(dfn) ? "Y" : "";
                row["SENS_FLAG"] = PatientRecordRpcs.Sensitive(call, dfn);
                row["PN"] = patient["NAME"];
                LayoutRpcs.FillViewColumns(call, row, patient);
                foreach (DataRow measure in measures.Rows)
                {
                    string code = Results.Str(measure, "CODE");
                    DataRow value = call.Data.Table("measure_values").Rows.Cast<DataRow>()
                        .FirstOrDefault(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "CODE") == code);
                    row[code] = value == null ? "N/A" : Results.Str(value, "VALUE");
                }
                result.Rows.Add(row);
            }
            return result;
        }

        /// <summary>The columns a My Measures layout can show: CODE, DISPLAY_NAME, COLUMN_SIZE, TYPE (Demographics for
        /// the tables/VIEW patient columns, then Performance or Reminders per measure), CATEGORY, CLIN_GROUP, MEAS_IEN.</summary>
        private static DataTable GetColumns(RpcCall call)
        {
            DataTable result = Results.Table("CODE", "DISPLAY_NAME", "COLUMN_SIZE", "TYPE", "CATEGORY", "CLIN_GROUP", "MEAS_IEN");
            foreach (DataRow column in call.Data.Table("tables/VIEW").Rows)
            {
                result.Rows.Add(column["CODE"], column["DISPLAY_NAME"], column["COLUMN_SIZE"], column["TYPE"], "", "", "");
            }
            foreach (DataRow measure in call.Data.Table("tables/MEASCOL").Rows)
            {
                result.Rows.Add(measure["CODE"], measure["DISPLAY_NAME"], "100", ColumnType(measure), "", "", "");
            }
            return result;
        }
    }
}

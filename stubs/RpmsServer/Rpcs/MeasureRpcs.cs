// Stand-in RPMS server: national (GPRA) performance measures. Each measure (data/gpra_measures.txt) counts
// in its denominator every patient whose age and sex fit it; data/gpra_met.txt lists the patients who meet
// it. Results are worked out per division (the patient's DIVISION), for all divisions or for a panel's
// patients. The last clinical reporting run is data/gpra_run.txt; installed package versions data/packages.txt.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class MeasureRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI CHECK VERSION STATUS", CheckVersionStatus);
            registry.Add("BQI GET LAST GPRA RUN", c => Results.Select(c.Data.Table("gpra_run"), null));
            registry.Add("BQI GET GPRA AGG TOTAL", GetAggTotal);
            registry.Add("BQI GET GPRA AGG BY PANEL", GetAggByPanel);
            registry.Add("BQI GET GPRA RESULTS BY PANEL", GetResultsByPanel);
        }

        /// <summary>^package name: VERSION (decimal), PATCH of the installed package.</summary>
        private static DataTable CheckVersionStatus(RpcCall call)
        {
            string name = call.RequiredPiece(1, "the package");
            DataTable result = Results.Select(call.Data.Table("packages"), r => Results.Str(r, "NAME") == name, "NAME");
            if (result.Rows.Count == 0)
            {
                throw new RpcException("Invalid parameter: package " + name + " is not installed.");
            }
            return result;
        }

        internal static bool InDenominator(DataRow measure, DataRow patient)
        {
            if (patient["DOB"] == DBNull.Value)
            {
                return false;
            }
            int age = Population.AgeIn((DateTime)patient["DOB"], "YRS");
            string sex = Results.Str(measure, "SEX");
            return age >= (int)measure["MIN_AGE"] && age <= (int)measure["MAX_AGE"] && (sex.Length == 0 || sex == Results.Str(patient, "SEX"));
        }

        internal static bool Met(RpcCall call, DataRow measure, string dfn)
        {
            return call.Data.Table("gpra_met").Rows.Cast<DataRow>()
                .Any(r => Results.Str(r, "DFN") == dfn && Results.Str(r, "MEAS_IEN") == Results.Str(measure, "MEAS_IEN"));
        }

        private static string Goal(DataRow measure, string column)
        {
            return measure[column] == DBNull.Value ? "" : ((decimal)measure[column]).ToString("0.0", CultureInfo.InvariantCulture) + "%";
        }

        /// <summary>One row per measure over the patients: REPORT_PERIOD, TOTAL_PATIENTS, MEAS_IEN, INDICATOR,
        /// CATEGORY, CLIN_GROUP, NUMERATOR, DENOMINATOR, PERCENT, EXCEPTION, NATIONAL_CURRENT, YEAR_CURRENT,
        /// HP_GOAL_2020 (goals as "n.n%").</summary>
        private static DataTable Aggregate(RpcCall call, List<DataRow> patients)
        {
            string period = Results.Str(call.Data.Table("gpra_run").Rows[0], "REPORT_PERIOD");
            DataTable result = Results.Table("REPORT_PERIOD", "TOTAL_PATIENTS:I", "MEAS_IEN", "INDICATOR", "CATEGORY", "CLIN_GROUP",
                "NUMERATOR:I", "DENOMINATOR:I", "PERCENT:N", "EXCEPTION", "NATIONAL_CURRENT", "YEAR_CURRENT", "HP_GOAL_2020");
            foreach (DataRow measure in call.Data.Table("gpra_measures").Rows)
            {
                List<DataRow> denominator = patients.Where(p => InDenominator(measure, p)).ToList();
                int numerator = denominator.Count(p => Met(call, measure, Results.Str(p, "DFN")));
                decimal percent = denominator.Count == 0 ? 0m : Math.Round(100m * numerator / denominator.Count, 1);
                result.Rows.Add(period, patients.Count, measure["MEAS_IEN"], measure["INDICATOR"], measure["CATEGORY"], measure["CLIN_GROUP"],
                    numerator, denominator.Count, percent, "", Goal(measure, "NATIONAL_CURRENT"), Goal(measure, "YEAR_CURRENT"), Goal(measure, "HP_GOAL_2020"));
            }
            return result;
        }

        /// <summary>^[division IEN]: the measures over the division's patients (none given: all divisions).</summary>
        private static DataTable GetAggTotal(RpcCall call)
        {
            string division = call.Piece(1);
            if (division.Length > 0 && !call.Data.Table("divisions").Rows.Cast<DataRow>().Any(r => Results.Str(r, "IEN") == division))
            {
                throw new RpcException("Invalid parameter: division " + division + " does not exist.");
            }
            return Aggregate(call, call.Data.Table("patients").Rows.Cast<DataRow>()
                .Where(p => division.Length == 0 || Results.Str(p, "DIVISION") == division).ToList());
        }

        private static List<DataRow> PanelPatients(RpcCall call)
        {
            DataRow panel = PanelDefRpcs.Panel(call, false);
            return PanelDefRpcs.Rows(call, "panel_patients", Results.Str(panel, "OWNER"), Results.Str(panel, "PANEL_IEN"))
                .Where(r => Results.Str(r, "MANUAL") != "R").Select(r => Population.Patient(call, Results.Str(r, "DFN"))).ToList();
        }

        /// <summary>^owner^ien: the measures over the panel's patients.</summary>
        private static DataTable GetAggByPanel(RpcCall call)
        {
            return Aggregate(call, PanelPatients(call));
        }

        /// <summary>^owner^ien: one row per patient of the panel (DFN, FLAG_INDICATOR and the patient columns of tables/VIEW)
        /// with a column per measure CODE: "YES" met, "NO" due, "" not in the measure's denominator.</summary>
        private static DataTable GetResultsByPanel(RpcCall call)
        {
            List<DataRow> measures = call.Data.Table("gpra_measures").Rows.Cast<DataRow>().ToList();
            HashSet<string> flagged = FlagRpcs.FlaggedPatients(call);
            DataTable result = Results.Table("DFN", "FLAG_INDICATOR");
            LayoutRpcs.AddViewColumns(call, result);
            foreach (DataRow measure in measures)
            {
                result.Columns.Add(Results.Str(measure, "CODE"), typeof(string));
            }
            foreach (DataRow patient in PanelPatients(call))
            {
                DataRow row = result.NewRow();
                row["DFN"] = patient["DFN"];
                row["FLAG_INDICATOR"] = flagged.Contains(Results.Str(patient, "DFN")) ? "Y" : "";
                LayoutRpcs.FillViewColumns(call, row, patient);
                foreach (DataRow measure in measures)
                {
                    row[Results.Str(measure, "CODE")] = !InDenominator(measure, patient) ? "" : Met(call, measure, Results.Str(patient, "DFN")) ? "YES" : "NO";
                }
                result.Rows.Add(row);
            }
            return result;
        }
    }
}

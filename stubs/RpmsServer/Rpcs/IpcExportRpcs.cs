// Stand-in RPMS server: the IPC data portal addresses (data/ipc/portal.txt) and the provider monthly export of the
// IPC tab. The reporting months are the months (newest first) in which IPC4/IPC5 results of data/ipc/results.txt
// fall; a provider's export counts, for each IPC4/IPC5 measure, the latest result in that month of each patient
// whose provider (DPCP) he is: NUMERATOR met, DENOMINATOR counted.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    /// <summary>
    /// Registers three RPCs, and the two month-based ones share their pieces: ExportMeasures picks
    /// the IPC4/IPC5 rows of ipc/measures, and MonthOf turns a result's DAYS_AGO into the first day
    /// of its month. A name that ReportMonths writes in the invariant "MMMM yyyy" form therefore
    /// parses back, through the same format, to the month that ProviderMonthExport compares
    /// against.
    /// </summary>
    internal sealed class IpcExportRpcs : IRpcArea
    {
        private const string ExportRelease = "IPC4/IPC5";

        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET IPC PORTAL", c => Results.Select(c.Data.Table("ipc/portal"), null));
            registry.Add("BQI GET IPC DATES", ReportMonths);
            registry.Add("BQI GET IPC PROV MON EXPORT", ProviderMonthExport);
        }

        private static List<DataRow> ExportMeasures(RpcCall call)
        {
            return call.Data.Table("ipc/measures").Rows.Cast<DataRow>().Where(r => Results.Str(r, "RELEASE") == ExportRelease).ToList();
        }

        private static DateTime MonthOf(DataRow result)
        {
            DateTime day = FlagRpcs.DaysAgo(result);
            return new DateTime(day.Year, day.Month, 1);
        }

        private static string MonthName(DateTime month)
        {
            return month.ToString("MMMM yyyy", CultureInfo.InvariantCulture);
        }

        private static DataTable ReportMonths(RpcCall call)
        {
            HashSet<string> ids = new HashSet<string>(ExportMeasures(call).Select(m => Results.Str(m, "ID")));
            DataTable result = Results.Table("REPORT_MONTH");
            foreach (DateTime month in call.Data.Table("ipc/results").Rows.Cast<DataRow>().Where(r => ids.Contains(Results.Str(r, "ID")))
                .Select(MonthOf).Distinct().OrderByDescending(m => m))
            {
                result.Rows.Add(MonthName(month));
            }
            return result;
        }

        /// <summary>^month (as BQI GET IPC DATES names it)^provider IEN.</summary>
        private static DataTable ProviderMonthExport(RpcCall call)
        {
            string monthName = call.RequiredPiece(1, "the reporting month");
            DateTime month;
            if (!DateTime.TryParseExact(monthName, "MMMM yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out month))
            {
                throw new RpcException("Invalid parameter: " + monthName + " is not a reporting month.");
            }
            string provider = call.RequiredPiece(2, "the provider");
            if (!call.Data.Table("providers").Rows.Cast<DataRow>().Any(r => Results.Str(r, "IEN") == provider))
            {
                throw new RpcException("Invalid parameter: provider " + provider + " does not exist.");
            }
            HashSet<string> patients = new HashSet<string>(call.Data.Table("patients").Rows.Cast<DataRow>()
                .Where(p => Results.Str(p, "DPCP") == provider).Select(p => Results.Str(p, "DFN")));

            DataTable result = Results.Table("IPC_MEAS", "NUMERATOR:I", "DENOMINATOR:I");
            foreach (DataRow m in ExportMeasures(call))
            {
                List<DataRow> latest = call.Data.Table("ipc/results").Rows.Cast<DataRow>()
                    .Where(r => Results.Str(r, "ID") == Results.Str(m, "ID") && patients.Contains(Results.Str(r, "DFN")) && MonthOf(r) == month)
                    .GroupBy(r => Results.Str(r, "DFN"))
                    .Select(g => g.OrderBy(r => (int)r["DAYS_AGO"]).First()).ToList();
                result.Rows.Add(Results.Str(m, "ID") + RpcCall.FS + Results.Str(m, "NAME"), latest.Count(r => Results.Str(r, "MET") == "Y"), latest.Count);
            }
            return result;
        }
    }
}

// Stand-in RPMS server: the site's background jobs (data/background_jobs.txt: last start DAYS_AGO days before
// today at START, running MINUTES, or still running when MINUTES is empty; the next run is EVERY_DAYS days after
// the last start) and the tool tips of their columns (data/job_tooltips.txt).
using System;
using System.Data;
using System.Globalization;

namespace RpmsServer.Rpcs
{
    internal sealed class BackgroundJobRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET SYSTEM JOB DATA", GetJobs);
            registry.Add("BQI GET JOB TOOLTIPS", c => Results.Select(c.Data.Table("job_tooltips"), null));
        }

        /// <summary>JOB, TYPE, START, END (empty while running), STATUS, NEXT_DUE of each job.</summary>
        private static DataTable GetJobs(RpcCall call)
        {
            DataTable result = Results.Table("JOB", "TYPE", "START:D", "END:D", "STATUS", "NEXT_DUE:D");
            foreach (DataRow job in call.Data.Table("background_jobs").Rows)
            {
                DateTime start = FlagRpcs.DaysAgo(job).Add(TimeSpan.Parse(Results.Str(job, "START"), CultureInfo.InvariantCulture));
                result.Rows.Add(job["JOB"], job["TYPE"], start,
                    job["MINUTES"] == DBNull.Value ? (object)DBNull.Value : start.AddMinutes((int)job["MINUTES"]),
                    job["STATUS"], start.AddDays((int)job["EVERY_DAYS"]));
            }
            return result;
        }
    }
}

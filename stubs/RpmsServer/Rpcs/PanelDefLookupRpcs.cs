// Stand-in RPMS server: what the panel definition dialog looks up besides the panel itself: the members of a
// provider team (data/team_members.txt over tables/TEAMS), the nightly background job that repopulates
// panels and the most high risk conditions a filter may name (data/panel_def_params.txt, one row), and the value
// boxes of a measurement (tables/MEAS: NBOX boxes, box n from BnMIN to BnMAX with NDEC decimals) for the
// Measurements filter's values.
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace RpmsServer.Rpcs
{
    internal sealed class PanelDefLookupRpcs : IRpcArea
    {
        public void Register(RpcRegistry registry)
        {
            registry.Add("BQI GET TEAM MEMBERS", GetTeamMembers);
            registry.Add("BQI GET NIGHT STATUS", GetNightStatus);
            registry.Add("BQI GET MAX HIGH RISK COND", GetMaxHighRisk);
            registry.Add("BQI GET MEASUREMENT DETAIL", GetMeasurementDetail);
        }

        /// <summary>^team IEN: IEN, Column1 (name) of the team's providers.</summary>
        private static DataTable GetTeamMembers(RpcCall call)
        {
            string team = call.RequiredPiece(1, "the team");
            if (!call.Data.Table("tables/TEAMS").Rows.Cast<DataRow>().Any(r => Results.Str(r, "IEN") == team))
            {
                throw new RpcException("Invalid parameter: team " + team + " does not exist.");
            }
            DataTable result = Results.Table("IEN", "Column1");
            foreach (DataRow member in call.Data.Table("team_members").Rows.Cast<DataRow>().Where(r => Results.Str(r, "TEAM_IEN") == team))
            {
                result.Rows.Add(member["DUZ"], People.Name(call, Results.Str(member, "DUZ")));
            }
            return result;
        }

        /// <summary>^measurement IEN: IEN, NBOX, B1MIN, B1MAX, B2MIN, B2MAX, NDEC, TOOLTIP of the measurement and of its
        /// components (the rows of tables/MEAS whose PARENT_IEN it is).</summary>
        private static DataTable GetMeasurementDetail(RpcCall call)
        {
            string ien = call.RequiredPiece(1, "the measurement");
            DataTable measurements = call.Data.Table("tables/MEAS");
            if (!measurements.Rows.Cast<DataRow>().Any(r => Results.Str(r, "IEN") == ien))
            {
                throw new RpcException("Invalid parameter: measurement " + ien + " does not exist.");
            }
            DataTable detail = Results.Select(measurements, r => Results.Str(r, "IEN") == ien || Results.Str(r, "PARENT_IEN") == ien);
            return detail.DefaultView.ToTable("Result", false, "IEN", "NBOX", "B1MIN", "B1MAX", "B2MIN", "B2MAX", "NDEC", "TOOLTIP");
        }

        /// <summary>SCHEDULED_TO_RUN (the next run: today or tomorrow at the job's time), FREQUENCY (1D, 1W, 1M).</summary>
        private static DataTable GetNightStatus(RpcCall call)
        {
            DataRow parms = call.Data.Table("panel_def_params").Rows[0];
            DateTime next = DateTime.Today.Add(TimeSpan.Parse(Results.Str(parms, "NIGHT_JOB_TIME"), CultureInfo.InvariantCulture));
            if (next <= DateTime.Now)
            {
                next = next.AddDays(1);
            }
            DataTable result = Results.Table("SCHEDULED_TO_RUN:D", "FREQUENCY");
            result.Rows.Add(next, parms["NIGHT_JOB_FREQUENCY"]);
            return result;
        }

        private static DataTable GetMaxHighRisk(RpcCall call)
        {
            DataTable result = Results.Table("MAXIMUM:I");
            result.Rows.Add(call.Data.Table("panel_def_params").Rows[0]["MAX_HIGH_RISK"]);
            return result;
        }
    }
}

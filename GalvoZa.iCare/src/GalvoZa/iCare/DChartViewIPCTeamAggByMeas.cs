using Infragistics.UltraChart.Shared.Styles;

namespace GalvoZa.iCare
{
    /// <summary>
    /// IPC team aggregated chart: one measure, the chosen teams as series.
    /// </summary>
    public class DChartViewIPCTeamAggByMeas : DChartViewFiltered
    {
        public DChartViewIPCTeamAggByMeas()
            : base("Measure Name", true, "Team", false, ChartType.LineChart)
        {
        }
    }
}

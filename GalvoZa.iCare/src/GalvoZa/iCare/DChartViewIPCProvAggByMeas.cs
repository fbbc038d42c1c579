using Infragistics.UltraChart.Shared.Styles;

namespace GalvoZa.iCare
{
    /// <summary>
    /// IPC provider aggregated chart: one measure, the chosen providers as series.
    /// </summary>
    public class DChartViewIPCProvAggByMeas : DChartViewFiltered
    {
        public DChartViewIPCProvAggByMeas()
            : base("Measure Name", true, "Provider", false, ChartType.LineChart)
        {
        }
    }
}

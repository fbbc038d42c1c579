using Infragistics.UltraChart.Shared.Styles;

namespace GalvoZa.iCare
{
    /// <summary>
    /// IPC facility aggregated chart: the chosen measures as series.
    /// </summary>
    public class DChartViewIPCFacAgg : DChartViewFiltered
    {
        public DChartViewIPCFacAgg()
            : base(null, false, "Measure Name", true, ChartType.LineChart)
        {
        }
    }
}

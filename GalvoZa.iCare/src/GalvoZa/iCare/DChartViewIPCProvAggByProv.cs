using Infragistics.UltraChart.Shared.Styles;

namespace GalvoZa.iCare
{
    /// <summary>
    /// IPC provider aggregated chart: one provider, the chosen measures as series.
    /// </summary>
    public class DChartViewIPCProvAggByProv : DChartViewFiltered
    {
        public DChartViewIPCProvAggByProv()
            : base("Provider", false, "Measure Name", true, ChartType.LineChart)
        {
        }
    }
}

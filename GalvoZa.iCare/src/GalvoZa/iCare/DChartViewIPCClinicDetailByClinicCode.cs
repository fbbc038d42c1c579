using Infragistics.UltraChart.Shared.Styles;

namespace GalvoZa.iCare
{
    /// <summary>
    /// IPC clinic detail chart: one clinic, the chosen measures as series.
    /// </summary>
    public class DChartViewIPCClinicDetailByClinicCode : DChartViewFiltered
    {
        public DChartViewIPCClinicDetailByClinicCode()
            : base("Clinic Location", false, "Measure Name", true, ChartType.LineChart)
        {
        }
    }
}

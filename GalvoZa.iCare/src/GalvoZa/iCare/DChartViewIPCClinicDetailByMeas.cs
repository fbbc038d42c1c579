using Infragistics.UltraChart.Shared.Styles;

namespace GalvoZa.iCare
{
    /// <summary>
    /// IPC clinic detail chart: one measure, the chosen clinics as series.
    /// </summary>
    public class DChartViewIPCClinicDetailByMeas : DChartViewFiltered
    {
        public DChartViewIPCClinicDetailByMeas()
            : base("Measure Name", true, "Clinic Location", false, ChartType.LineChart)
        {
        }
    }
}

using Infragistics.UltraChart.Shared.Styles;

namespace GalvoZa.iCare
{
    /// <summary>
    /// National measures chart: % met and current goal of the chosen measures.
    /// </summary>
    public class DChartViewNationalMeasures : DChartViewFiltered
    {
        public DChartViewNationalMeasures()
            : base(null, false, "Measure Name", false, ChartType.ColumnChart)
        {
        }
    }
}

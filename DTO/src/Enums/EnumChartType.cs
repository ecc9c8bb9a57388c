using System.ComponentModel;

namespace DTO.Enums
{
    public enum EnumChartType
    {
        LineChart = 0,
        BarChart = 1,
        Figure = 2,
        // DetectorFomulaControl's names: a formula ticked "high threshold" draws on the high chart.
        Normal = LineChart,
        HighThreshold = Figure,
    }
}

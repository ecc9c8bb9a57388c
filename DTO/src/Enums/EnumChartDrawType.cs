using System.ComponentModel;

namespace DTO.Enums
{
    public enum EnumChartDrawType
    {
        Default = 0,
        LineChart = 1,
        BarChart = 2,
        MixChart = 3,
        HightChart = 4,
        // A detector with normal and high formulas (MixChart) lays out both charts.
        Compare2Chart = MixChart,
        VariableResolution = 6,
    }
}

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
        Compare2Chart = 5,
        VariableResolution = 6,
    }
}

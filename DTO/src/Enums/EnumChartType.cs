using System.ComponentModel;

namespace DTO.Enums
{
    public enum EnumChartType
    {
        LineChart = 0,
        BarChart = 1,
        Figure = 2,
        Normal = 3,
        HighThreshold = 4,
    }
}

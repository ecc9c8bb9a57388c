/*
 * Minimum, maximum and average of the drawn columns' values, null when nothing was measured.
 */
namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    public class ChartDrawingReportData
    {
        public double? MinValue { get; set; }

        public double? MaxValue { get; set; }

        public double? AverageValue { get; set; }
    }
}

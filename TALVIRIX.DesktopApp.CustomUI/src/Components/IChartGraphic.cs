using System.Collections.Generic;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    /// <summary>
    /// The horizontal segments a chart data factory builds for one reading or one comment.
    /// </summary>
    public interface IChartGraphic
    {
        List<LineGraphicItem> Items { get; }
    }
}

using System;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    /// <summary>
    /// A chart that reports when its time window moves.
    /// </summary>
    public interface IChartComponent
    {
        event EventHandler<MoveChartData> MoveChart;
    }
}

using TALVIRIX.DesktopApp.CustomUI.Components;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.ChartDrawing
{
    /// <summary>
    /// The line report's config as ChartDrawingControl names it; it is the config of its
    /// ChartDrawingComponent.
    /// </summary>
    public interface IChartDrawing : IChartDrawingComponentConfig
    {
    }
}

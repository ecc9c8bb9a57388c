using TALVIRIX.DesktopApp.CustomUI.Components;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    /// <summary>
    /// The window and channels of a 2- or 4-channel chart; it is the config of its MultiChart.
    /// </summary>
    public interface IChartDetailConfig : IChart10ComponentConfig
    {
    }
}

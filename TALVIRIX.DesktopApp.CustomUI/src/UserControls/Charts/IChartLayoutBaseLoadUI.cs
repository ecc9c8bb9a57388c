using System.Threading.Tasks;
using TALVIRIX.DesktopApp.CustomUI.UserControls.LocalPreview;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    /// <summary>
    /// Loads a multi-channel chart layout (Chart2v2, Chart4v2).
    /// </summary>
    public interface IChartLayoutBaseLoadUI
    {
        Task LoadUI(IChartDetailConfig config, ILPViewEvent viewEvent, IChartSavedTime chartSavedTime);
    }
}

using System.Threading.Tasks;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    /// <summary>
    /// The time actions of the host's menu on a chart screen: view online, go to saved time, set
    /// saved time manually, save the top time.
    /// </summary>
    public interface ITimeOnChart
    {
        bool IsOfflineMode { get; }
        void SetModeOnline(bool isOnline);
        Task GoToSavedTime();
        Task<bool> SetSavedTimeByTimeTop();
        Task ShowSetTimeDialog();
        Task RefreshDisplayTime();
    }
}

using System;
using System.Threading.Tasks;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    /// <summary>
    /// Keeps the one bookmarked chart time ("saved time").
    /// </summary>
    public interface IChartSavedTime
    {
        Task<DateTime> GetSavedTime();
        Task<bool> SaveSavedTime(DateTime time);
    }
}

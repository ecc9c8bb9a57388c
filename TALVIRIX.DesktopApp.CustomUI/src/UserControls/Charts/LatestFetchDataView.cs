using System;
using System.Threading.Tasks;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    /// <summary>
    /// A screen told the time of the service's latest fetch; in online mode it moves there.
    /// </summary>
    public interface LatestFetchDataView
    {
        Task SetLatestFetchData(DateTime latestTime);
    }
}

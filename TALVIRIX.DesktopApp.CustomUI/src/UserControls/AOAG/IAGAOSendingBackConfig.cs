using System.Collections.Generic;
using System.Threading.Tasks;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.AOAG
{
    /// <summary>
    /// AGAOSendingBack's data: the centrals to choose from and the chosen one, which
    /// GetDeviceConfigs filters by.
    /// </summary>
    public interface IAGAOSendingBackConfig : IPAControlConfig
    {
        Task<List<string>> GetCentrals();
        string SelectedCentral { get; set; }
    }
}

using System.Collections.Generic;
using System.Threading.Tasks;
using TALVIRIX.DesktopApp.CustomUI.Components;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.LocalPreview
{
    /// <summary>
    /// The local preview's window and cabinet. SelectedDevices are the devices of SelectedCentral.
    /// </summary>
    public interface ILPView : IChart10ComponentConfig
    {
        string SelectedCentral { get; set; }
        Task<List<string>> GetCentrals();
    }
}

using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.AOAG
{
    /// <summary>
    /// The data PAControl draws: the devices (already filtered to the shown cabinet) and, by
    /// device Position, the Positions of the devices each one switches off.
    /// </summary>
    public interface IPAControlConfig
    {
        eAlarmType AlarmType { get; }
        Task<List<DeviceConfigEntity>> GetDeviceConfigs();
        Task<Dictionary<string, List<string>>> GetConnectionDeviceSwitchs();
    }
}

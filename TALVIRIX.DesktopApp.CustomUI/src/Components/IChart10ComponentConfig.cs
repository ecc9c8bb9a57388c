using DatabaseEntity.dbTALVIRIX;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    /// <summary>
    /// The time window and devices of a Chart10Component. The chart writes TopTime and BottomTime
    /// back as it moves, so the host reads the shown window from the same object.
    /// </summary>
    public interface IChart10ComponentConfig
    {
        DateTime TopTime { get; set; }
        DateTime BottomTime { get; set; }
        int SecondInAPixel { get; }
        bool IsDebug { get; }
        IEnumerable<DeviceConfigEntity> SelectedDevices { get; }

        /// <summary>
        /// The newest time data exists for; the chart never scrolls past it.
        /// </summary>
        Task<DateTime> GetLatestTime();
    }
}

using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using System;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.ChartDrawing
{
    /// <summary>
    /// The period, line style and channel of a line report.
    /// </summary>
    public interface IChartDrawingInput
    {
        DateTime FromTime { get; set; }
        DateTime ToTime { get; set; }
        EnumChartDrawingType ChartDrawingType { get; set; }
        DeviceConfigEntity DeviceConfig { get; }
        DetectorConfigEntity DetectorConfig { get; }
    }
}

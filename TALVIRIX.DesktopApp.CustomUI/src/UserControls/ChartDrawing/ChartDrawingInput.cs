/*
 * Mutable input for a chart view: the time window, the chart type, and the device and detector
 * config entities. ChartDrawingControl reads these fields and rewrites FromTime and ToTime on zoom
 * and compress.
 */
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using System;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.ChartDrawing
{
    public class ChartDrawingInput : IChartDrawingInput
    {
        public DateTime FromTime { get; set; }
        public DateTime ToTime { get; set; }
        public EnumChartDrawingType ChartDrawingType { get; set; }
        public DeviceConfigEntity DeviceConfig { get; set; }
        public DetectorConfigEntity DetectorConfig { get; set; }
    }
}

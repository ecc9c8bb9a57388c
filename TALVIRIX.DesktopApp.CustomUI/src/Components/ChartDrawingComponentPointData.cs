using DTO.Interfaces;
using System;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    /// <summary>
    /// Carries what the mouse points at: the event, the time found from its x position, and the
    /// sensor config there.
    /// </summary>
    public class ChartDrawingComponentPointData
    {
        /// <summary>
        /// Mouse event
        /// </summary>
        public MouseEventArgs MouseEvent { get; set; }
        /// <summary>
        /// Giá trị Hovered dựa theo toạ độ xác định được value tương đương trên trục x
        /// </summary>
        public DateTime TimeHovered { get; set; }
        /// <summary>
        /// Sensor Config Info Item bởi Hovered
        /// </summary>
        public ISensorConfig SensorConfig { get; set; }
    }
}

using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DTO.Interfaces;
using DTO.Implements;
using DatabaseEntity.dbTALVIRIX;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    /// <summary>
    /// A drawable line built from one measurement; construction leaves exactly one segment in
    /// Items.
    /// </summary>
    public class LineGraphics
    {
        public List<LineGraphicItem> Items { get; set; }
        public LineGraphics(Point StartPoint, Point EndPoint, MeasureDataEntity measureDataEntity, DeviceConfigEntity deviceConfig)
        {
            Items = new List<LineGraphicItem>();
            Items.Add(LineGraphicItem.CreateFrom(StartPoint, EndPoint, measureDataEntity, deviceConfig));
        }
        /// <summary>
        /// Segments are drawn on row y in list order, so later items paint over earlier ones
        /// where they cross.
        /// </summary>
        public void Draw(System.Drawing.Graphics g, int y)
        {
            foreach (var item in Items)
            {
                g.DrawLine(item.PenDraw, item.FromPoint, y, item.ToPoint, y);
            }
        }

    }
}

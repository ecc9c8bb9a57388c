/*
 * One chart row, holding a list of segments or single points and the data rows behind it. Draw
 * paints the items along pixel row y, filling a 1×1 cell per point. DrawVertical paints the same
 * items along column x, where a point's height comes from its pen's width.
 */
using System.Collections.Generic;
using System.Drawing;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    public class Line10Graphic<T> : IChart10Graphic<T>
    {
        public List<LineGraphicItem> Items { get; set; } = new List<LineGraphicItem>();

        //only single one is set from __data to Items. each pixel one save
        public List<T> Data { get; set; } = new List<T>();

        public virtual void Draw(Graphics g, int y)
        {
            foreach(var item in Items)
            {
                // A new brush in the pen's colour is made for each point and disposed after the
                // fill.
                if (item.IsPoint)
                    using (var brush = new SolidBrush(item.PenDraw.Color))
                        g.FillRectangle(brush, item.FromPoint, y, 1, 1);
                else
                    g.DrawLine(item.PenDraw, new Point(item.FromPoint, y), new Point(item.ToPoint, y));
            }
        }

        public void DrawVertical(Graphics g, int x)
        {
            foreach (var line in Items)
            {
                if (line.IsPoint)
                    using (var brush = line.PenDraw.Brush)
                        g.FillRectangle(brush, x, line.FromPoint, 1, line.PenDraw.Width);
                else
                    g.DrawLine(line.PenDraw, new Point(x, line.FromPoint), new Point(x, line.ToPoint));
            }
        }
    }
}

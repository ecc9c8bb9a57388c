using DTO.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ClassHelper;
using DTO.Enums;
using TALVIRIX.DesktopApp.CustomUI.Configs;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    /// <summary>
    /// Biên độ màu
    /// </summary>
    public class Colorful
    {
        /// <summary>
        /// Màu
        /// </summary>
        public Pen DrawPen { get; set; }
        /// <summary>
        /// Giá trị start (NULL đại diện cho giá trị vô cùng nhỏ)
        /// </summary>
        public int? MinRange { get; set; }
        /// <summary>
        /// Giá trị end (NULL đại diện cho giá trị vô cùng lớn)
        /// </summary>
        public int? MaxRange { get; set; }

        /// <summary>
        /// A vertical pixel range [MinRange, MaxRange] drawn with one pen. A null end is open on
        /// that side. An inverted range throws.
        /// </summary>
        public Colorful(Pen DrawPen, int? MinRange, int? MaxRange)
        {
            this.DrawPen = DrawPen;
            this.MinRange = MinRange;
            this.MaxRange = MaxRange;

            if (this.MaxRange < this.MinRange) throw new ArgumentException("MaxRange >= MinRange");
        }

        /// <summary>
        /// Clips the segment fromPoint..toPoint to this band. It returns null when the two do not
        /// overlap. Comparisons with a null end are false, so that end never rejects.
        /// </summary>
        public LineGraphicItem CreateColorful(int fromPoint, int toPoint)
        {
            if (this.MinRange == null && this.MaxRange == null)
                return new LineGraphicItem(fromPoint, toPoint, this.DrawPen);

            if (toPoint < this.MinRange)
                return null;
            if (this.MaxRange < fromPoint)
                return null;

            var newFromPoint = MinRange == null ? fromPoint : Math.Max(fromPoint, this.MinRange.Value);
            var newToPoint = MaxRange == null ? toPoint : Math.Min(toPoint, this.MaxRange.Value);
            return new LineGraphicItem(newFromPoint, newToPoint, this.DrawPen);
        }
    }

    /// <summary>
    /// Thông tin area chart
    /// </summary>
    public class AreaChartConfig
    {
        /// <summary>
        /// Tọa độ khu chart trỏ đến
        /// </summary>
        public Rectangle AreaDrawChart { get; set; }
        /// <summary>
        /// Giá trị nhỏ nhất chart thể hiện
        /// </summary>
        public int MinValue { get; set; }
        /// <summary>
        /// Giá trị lớn nhất chart thể hiện
        /// </summary>
        public int MaxValue { get; set; }
        /// <summary>
        /// Số giá trị trên 1 px
        /// </summary>
        public double ValuePerPixel { get; private set; }
        /// <summary>
        /// Các đường trục y thể hiện giá trị
        /// </summary>
        public List<PointValue<double>> YValueAxis { get; set; }
        /// <summary>
        /// Các đường đặc biệt truyền vào như: AO, AG
        /// </summary>
        public List<PointValue<double>> SpecialValueAxis { get; set; }
        /// <summary>
        /// Giá trị dưới chuẩn
        /// </summary>
        public double? AG { get; private set; }
        /// <summary>
        /// Giá trị vượt chuẩn
        /// </summary>
        public double? AO { get; private set; }

        public AreaChartConfig(Rectangle AreaDrawChart, int yCountRange, int minValue, int maxValue, Func<int, bool> showValueOfIndex,
            params double?[] AGAO)
        {
            this.AreaDrawChart = AreaDrawChart;
            this.MinValue = minValue;
            this.MaxValue = maxValue;
            var yRange = maxValue - minValue;

            // ValuePerPixel is the value range divided by the height. For example, 0..100 over 200
            // px gives 0.5. Equal min and max values give 0, and GetLocationY then puts a value
            // above them at the top and any other at the bottom.
            this.ValuePerPixel = ((yRange * 1.0) / AreaDrawChart.Height);
            {
                double yStep = (yRange * 1.0) / yCountRange;
                double yStepPixel = (AreaDrawChart.Height * 1.0) / yCountRange;
                // Labels show two decimals only when a step between grid lines is below 1.
                string textFormat = yStep < 1 ? "#,0.00" : "#,0";

                this.YValueAxis = Enumerable.Range(0, yCountRange + 1).Select(q =>
                    {
                        bool isShowValue = showValueOfIndex(q);
                        // Index 0 is the top line and carries MaxValue. The lines go down evenly
                        // to MinValue at the bottom.
                        var value = maxValue - (q * yStep);
                        string text = string.Format("{0:" + textFormat + "}", value);
                        var top = Convert.ToInt32(AreaDrawChart.Y + (q * yStepPixel));
                        return new PointValue<double>
                        {
                            Value = value,
                            From = new Point(AreaDrawChart.X, top),
                            To = new Point(AreaDrawChart.Right, top),
                            ShowValue = isShowValue,
                            Text = text
                        };
                    }).ToList();
            }

            this.SpecialValueAxis = new List<PointValue<double>>();
            // AGAO[0] is taken as AG and AGAO[1] as AO. A limit whose y falls outside the area is
            // skipped for the marker line but is still stored.
            if (AGAO.Length >= 1)
                this.AG = AGAO[0];
            if (AGAO.Length >= 2)
                this.AO = AGAO[1];

            for (int i = 0; i < AGAO.Length; i++)
            {
                var agaoValue = AGAO[i];
                if (agaoValue == null)
                    continue;

                var locationY = this.GetLocationY(agaoValue.Value);
                if (locationY.IsBetween(AreaDrawChart.Top, AreaDrawChart.Bottom) == false)
                {
                    ClassHelper.LogHelper.LogDebugOnly(string.Format("AGAO item.Value={0} is not Between AreaDrawChart", agaoValue.Value));
                    continue;
                }

                // The AG line is drawn with ColorConfig.Do, and every later entry with
                // ColorConfig.Vang.
                var color = i == 0 ? ColorConfig.Do : ColorConfig.Vang;

                this.SpecialValueAxis.Add(new PointValue<double>
                {
                    Value = agaoValue.Value,
                    From = new Point(AreaDrawChart.X, locationY),
                    To = new Point(AreaDrawChart.Right, locationY),
                    ShowValue = false,
                    Text = null,
                    Color = color,
                });
            }
        }

        /// <summary>
        /// Get vị trí y trên khu vực vẽ dựa vào value
        /// </summary>
        public int GetLocationY(double value)
        {
            // Inverts the value scale. For example, a value of 50 on a 0..100 chart that is 200 px
            // high gives Bottom minus 100.
            if (this.ValuePerPixel == 0) return value > this.MinValue ? this.AreaDrawChart.Top : this.AreaDrawChart.Bottom;
            var yValue = this.AreaDrawChart.Bottom - ((value - this.MinValue)/this.ValuePerPixel);
            return Convert.ToInt32(yValue);
        }

        public void DrawSpecialLine(Graphics g)
        {
            foreach (var item in this.SpecialValueAxis)
            {
                using (var pen = new Pen(item.Color.Value))
                    g.DrawLine(pen, item.From, item.To);
            }
        }
    }

    public class PointValue<T> where T : struct
    {
        /// <summary>
        /// Text in title axis
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Value type
        /// </summary>
        public T Value { get; set; }

        public bool ShowValue { get; set; }

        public Point From { get; set; }
        public Point To { get; set; }
        public Color? Color { get; set; }
    }
}

/*
 * Maps a chart's time range and value limits onto a pixel rectangle so the chart can be drawn. The
 * constructor first derives milliseconds per pixel from the input's FromTime and ToTime. It then
 * builds at most 13 vertical time grid lines and creates one or two AreaChartConfig value scales
 * depending on the draw type. Last, it splits the vertical pixel range into Colorful bands at the
 * AG and AO limits, each with its own pen. Afterwards, GetLocationXTime and LocationXToTime
 * convert between times and x pixels, and CreateColorful cuts a vertical pixel segment into the
 * pieces each band covers, reading the stored config on each call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ClassHelper;
using DTO.Interfaces;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using DTO.Enums;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    public class ChartDrawingComponentData
    {
        /// <summary>
        /// Kept for the whole object's life because the time conversions and AG and AO read
        /// FromTime and the device limits through it on every call.
        /// </summary>
        IChartDrawingComponentConfig config;
        /// <summary>
        /// Tọa độ khu vực vẽ Chart
        /// </summary>
        public Rectangle AreaDrawChart { get; set; }
        /// <summary>
        /// Info chart Normal
        /// </summary>
        public AreaChartConfig NormalChart { get; set; }
        /// <summary>
        /// Info chart Hight
        /// </summary>
        public AreaChartConfig HightChart
        {
            get;
            set;
        }
        /// <summary>
        /// Danh sách giá trị trục X
        /// </summary>
        public List<PointValue<DateTime>> XTimeAxis
        {
            get; set;
        }

        /// <summary>
        /// Loại chart được vẽ
        /// </summary>
        public EnumChartDrawType ChartDrawType
        {
            get; set;
        }

        /// <summary>
        /// Số Milliseconds đại diện cho 1 px trên khu vực vẽ
        /// </summary>
        public double MillisecondsPerPixel
        {
            get; private set;
        }

        /// <summary>
        /// Giá trị dưới chuẩn
        /// </summary>
        public double? AG
        {
            get
            {
                // Null when the config, its input or its device config is missing, as well as when
                // AG itself is unset.
                return this.config?.Input?.DeviceConfig?.AG;
            }
        }

        /// <summary>
        /// Giá trị vượt chuẩn
        /// </summary>
        public double? AO
        {
            get
            {
                return this.config?.Input?.DeviceConfig?.AO;
            }
        }

        public List<Colorful> AreaColorfuls { get; set; }

        /// <summary>
        /// Get vị trí x trên khu vực vẽ dựa vào thời gian
        /// </summary>
        public int GetLocationXTime(DateTime time)
        {
            // Times before FromTime give a negative span and so an x left of the area.
            var timeSpan = time - this.config.Input.FromTime;
            var xTimeAbsolute = timeSpan.TotalMilliseconds / MillisecondsPerPixel;
            // Floor maps every time inside one pixel to that pixel's left edge. For example, 12
            // hours over 900 px gives 48000 ms per pixel, so a time 1 hour after FromTime lands at
            // X + 3600000 / 48000 = X + 75.
            return AreaDrawChart.X + Convert.ToInt32(Math.Floor(xTimeAbsolute));
        }

        /// <summary>
        /// Get thời gian tương ứng với vị trí x nằn trên khu vực vẽ
        /// </summary>
        public DateTime LocationXToTime(int x)
        {
            var xTimeAbsolute = x - this.AreaDrawChart.X;
            // The inverse of GetLocationXTime without rounding, so X + 75 in the 48000 ms per
            // pixel example gives exactly FromTime + 1 hour, the start of that pixel's time slice.
            return this.config.Input.FromTime.AddMilliseconds(xTimeAbsolute * this.MillisecondsPerPixel);
        }

        /// <summary>
        /// Get colour đại diện cho vùng giá trị được cấu hình AG, AO
        /// </summary>
        /// <param name="fromPoint">Start điểm cần vẽ</param>
        /// <param name="toPoint">End điểm cần vẽ</param>
        /// <returns></returns>
        public List<LineGraphicItem> CreateColorful(int fromPoint, int toPoint)
        {
            // fromPoint and toPoint are compared with the bands' y pixel limits. Each band clips
            // the segment to its own range or drops it when they do not overlap. For example, a
            // band from 50 to 120 turns the segment 100..200 into 100..120, and a band from 150 to
            // 300 turns it into 150..200.
            return this.AreaColorfuls.Select(q => q.CreateColorful(fromPoint, toPoint)).Where(q => q != null).ToList();
        }


        public ChartDrawingComponentData(IChartDrawingComponentConfig config, Rectangle AreaDrawChart)
        {
            this.AreaDrawChart = AreaDrawChart;
            // The config must be stored before the tick alignment below calls GetLocationXTime,
            // which reads FromTime from it.
            this.config = config;

            {
                // MillisecondsPerPixel is set here and nowhere else, and GetLocationXTime depends
                // on it.
                var totalTime = config.Input.ToTime - config.Input.FromTime;
                /* Xác định được đơn vị pixel tương ứng bao nhiêu milliseconds
                 */
                this.MillisecondsPerPixel = (totalTime.TotalMilliseconds / AreaDrawChart.Width);

                if (this.MillisecondsPerPixel % 8 != 0)
                {
                    ClassHelper.LogHelper.LogDebugOnly(string.Format("AreaDrawChart.Width = {0}. It must % 900 == 0", AreaDrawChart.Width));
                }

                /* init XTimeAxis */
                int xCountRange = 12;
                // Tick step in whole minutes, rounded up to a multiple of 5 and at least 5, and
                // its width in pixels. For example, 12 hours gives 720 / 12 = 60 minutes, 75 px
                // on 900 px, and 100 minutes gives 10 minutes.
                int xStep = Math.Max(5, ((Convert.ToInt32((totalTime.TotalMinutes / xCountRange)) + 4) / 5) * 5);
                var xPixelForStepRange = TimeSpan.FromMinutes(xStep).TotalMilliseconds / MillisecondsPerPixel;
                var startTime = config.Input.FromTime;
                var xStart = AreaDrawChart.X;
                // The first tick is moved forward to the next minute that is a multiple of the
                // step, so labels fall on round times. For example, FromTime at 10:07 with a 10
                // minute step gives mod 7, then 3, so ticks start at 10:10. Seconds are not part
                // of this check.
                if(config.Input.FromTime.Minute % xStep != 0)
                {
                    var mod = config.Input.FromTime.Minute % xStep;
                    mod = xStep - mod;
                    startTime = startTime.AddMinutes(mod);
                    xStart = this.GetLocationXTime(config.Input.FromTime.AddMinutes(mod));
                }

                // Thirteen candidate ticks, indices 0 to 12. Any tick at or beyond the right edge
                // is dropped, and only even indices show their label.
                this.XTimeAxis = Enumerable.Range(0, xCountRange + 1).Select(q =>
                {
                    var left = Convert.ToInt32(xStart + q * xPixelForStepRange);
                    if (left >= AreaDrawChart.Right)
                        return null;
                   
                    {
                        var isShowValue = q % 2 == 0;
                        var value = startTime.Add(TimeSpan.FromMinutes(q * xStep));
                        var text = value.ToString("dd-HH:mm");
                        return new PointValue<DateTime>
                        {
                            Value = value,
                            Text = text,
                            From = new Point(left, AreaDrawChart.Y),
                            To = new Point(left, AreaDrawChart.Bottom),
                            ShowValue = isShowValue
                        };
                    }
                }).Where(q => q != null).ToList();
            }

            // The draw type chooses which scales are created: a high chart only, a high chart
            // above a normal chart, or a normal chart only.
            ChartDrawType = config.Input.DetectorConfig.ChartDrawType.CastTo(EnumChartDrawType.Default);

            // Order matters: AreaChartConfig reads index 0 as AG and index 1 as AO, and draws
            // their lines red and yellow in that order.
            var AGAO = new double?[] { AG, AO };
            switch (ChartDrawType)
            {
                case EnumChartDrawType.HightChart:
                    {

                        // The high chart fills the whole area, with 10 value ranges and labels on
                        // even indices.
                        HightChart = new AreaChartConfig(AreaDrawChart, 10,
                            (int)config.Input.DetectorConfig.MinHightChart,
                            (int)config.Input.DetectorConfig.MaxHightChart,
                            q => q % 2 == 0, AGAO);
                        break;
                    }
                case EnumChartDrawType.Compare2Chart:
                    {
                        // The high chart takes the top third and the normal chart the rest. For
                        // example, a height of 300 gives a 100 px high chart and a 200 px normal
                        // chart starting at Y + 100. Here the high chart has 5 ranges labelled on
                        // odd indices.
                        var hightChartHeight = (int)((AreaDrawChart.Height * 1.0) / 3);
                        Rectangle rectAreaDrawHightChart = new Rectangle(AreaDrawChart.X, AreaDrawChart.Y, AreaDrawChart.Width, hightChartHeight);
                        Rectangle rectAreaDrawNormalChart = new Rectangle(AreaDrawChart.X, AreaDrawChart.Y + hightChartHeight, AreaDrawChart.Width, AreaDrawChart.Height - hightChartHeight);
                        HightChart = new AreaChartConfig(rectAreaDrawHightChart, 5,
                            (int)config.Input.DetectorConfig.MinHightChart,
                            (int)config.Input.DetectorConfig.MaxHightChart,
                            q => q % 2 == 1
                            , AGAO);
                        NormalChart = new AreaChartConfig(rectAreaDrawNormalChart, 10,
                            (int)config.Input.DetectorConfig.MinChart,
                            (int)config.Input.DetectorConfig.MaxChart,
                            q => q % 2 == 0, AGAO);
                        break;
                    }
                default:
                    {
                        NormalChart = new AreaChartConfig(AreaDrawChart,10,
                            (int)config.Input.DetectorConfig.MinChart,
                            (int)config.Input.DetectorConfig.MaxChart,
                            q => q % 2 == 0, AGAO);
                        break;
                    }
            }

            /* AreaColorfuls */
            this.AreaColorfuls = new List<Colorful>();
            var penNormal = new Pen(ColorConfig.Xanh, 2);
            var penAG = new Pen(ColorConfig.Do, 2);
            var penAO = new Pen(ColorConfig.Vang, 2);
            {
                // When a normal chart exists, its scale places the bands, even in the two-chart
                // layout.
                var chart = NormalChart ?? HightChart;
                // The lifted comparison is false when either limit is null, so this branch needs
                // both limits with AG below AO. Y grows downward, so pixels from AG's y to the
                // bottom use the AG pen, pixels from the top to AO's y use the normal pen, and the
                // gap between them uses the AO pen. Clamping both to Top keeps minAo at or above
                // maxAo, as Colorful requires.
                if (this.AG < this.AO && this.AG.HasValue && this.AO.HasValue)
                {
                    int? minAo = null;
                    int? maxAo = null;
                    if (this.AG.HasValue)
                    {
                        maxAo = chart.GetLocationY(this.AG.Value);
                        maxAo = Math.Max(maxAo.Value, chart.AreaDrawChart.Top);
                        this.AreaColorfuls.Add(new Colorful(penAG, maxAo, chart.AreaDrawChart.Bottom));
                    }

                    if (this.AO.HasValue)
                    {
                        minAo = chart.GetLocationY(this.AO.Value);
                        minAo = Math.Max(minAo.Value, chart.AreaDrawChart.Top);
                        this.AreaColorfuls.Add(new Colorful(penNormal, chart.AreaDrawChart.Top, minAo));
                    }

                    if (this.AG.HasValue && this.AO.HasValue)
                        this.AreaColorfuls.Add(new Colorful(penAO, minAo, maxAo));
                }
                else
                {
                    // This branch covers a single limit, or AG at or above AO. In that case,
                    // pixels from the top to AG's y use the AG pen, pixels from AO's y to the
                    // bottom use the normal pen, and when both limits are set, the span between
                    // them uses the AO pen.
                    int? minAo = null;
                    int? maxAo = null;

                    if (this.AG.HasValue)
                    {
                        maxAo = chart.GetLocationY(this.AG.Value);
                        maxAo = Math.Max(maxAo.Value, chart.AreaDrawChart.Top);
                        this.AreaColorfuls.Add(new Colorful(penAG, chart.AreaDrawChart.Top, maxAo));
                    }

                    if (this.AO.HasValue)
                    {
                        minAo = chart.GetLocationY(this.AO.Value);
                        minAo = Math.Max(minAo.Value, chart.AreaDrawChart.Top);
                        this.AreaColorfuls.Add(new Colorful(penNormal, minAo, chart.AreaDrawChart.Bottom));
                    }

                    if (this.AG.HasValue && this.AO.HasValue)
                        this.AreaColorfuls.Add(new Colorful(penAO, maxAo, minAo));
                }
            }

            // With neither limit set, no band was added, so one unbounded normal band makes
            // CreateColorful return every segment whole in the normal pen.
            if (!this.AreaColorfuls.HasItem())
            {
                this.AreaColorfuls.Add(new Colorful(penNormal, null, null));
            }

            // A pen that no band took is never drawn with.
            foreach (var pen in new[] { penNormal, penAG, penAO }.Except(this.AreaColorfuls.Select(q => q.DrawPen)))
                pen.Dispose();
        }
    }
}

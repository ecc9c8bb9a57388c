/*
 * A Panel that plots one device's measurement records over a time span, one vertical column per
 * pixel. LoadUI snaps the span and builds the layout in _chart. It paints the axes once into
 * BitmapGrid, then awaits DrawChart, which queries the records, builds a Line10Graphic per pixel
 * column into _dictionaryChart and draws them into BitmapChart. OnPaint only layers the two
 * bitmaps and the hover line, so nothing is recomputed on repaint. The mouse handlers map a pixel
 * X back to a time and to that column's record for the hover and click events. Painting data,
 * hover data and ExportPrintPage all need a finished LoadUI.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Threading.Tasks;

    using global::ClassHelper;

    using DatabaseEntity.dbTALVIRIX;

    using DTO.Enums;
    using DTO.Implements;
    using DTO.ModelHelpers;

    using Configs;

    using TALVIRIX.DesktopApp.CustomUI.UserControls.ChartDrawing;

    /// <summary>
    /// Makes MouseHoverChart the event the WinForms designer opens on a double-click of the
    /// component.
    /// </summary>
    [DefaultEvent(nameof(MouseHoverChart))]
    public class ChartDrawingComponent
        : Panel,IPrintable
    {
        /// <summary>
        /// GraphicNO@AreaAG@AreaAO
        /// </summary>
        private const int HeightAGAO = 24;

        /// <summary>
        /// Left tick length, in pixels, of the Y-axis labels in PaintGrid, and the top Y bound of
        /// the hover range in OnMouseMove.
        /// </summary>
        private const int StartAGAO = 3;

        /// <summary>
        /// Data for drawing chart. Store time, smaller, max and min value, the rest is area
        /// </summary>
        public ChartDrawingReportData ReportData { get; set; }

        #region Properties

        /// <summary>
        /// Null until the first LoadUI, and OnPaint shows a placeholder frame while it is null.
        /// AdjustRangeTime writes back into its Input.FromTime.
        /// </summary>
        public IChartDrawingComponentConfig ViewConfig { get; private set; }

        public IChart10DataFactory<MeasureDataEntity> ChartDataFactory { get; private set; }

        #endregion

        #region Colors

        /// <summary>
        /// Read only in PaintGrid, whose output is cached in BitmapGrid, so a change shows after
        /// the next LoadUI or ExportPrintPage.
        /// </summary>
        public Color TextTimeColor { get; set; } = Color.Yellow;

        #endregion

        #region Private fields

        /// <summary>
        /// Layout and value-to-pixel mapping for the current load, replaced by each LoadUI.
        /// DrawChart compares against it to detect an overtaking load.
        /// </summary>
        private ChartDrawingComponentData _chart;

        /// <summary>
        /// Bitmap for draw grid
        /// </summary>
        private Bitmap BitmapGrid = null;
        /// <summary>
        /// Holds the data columns on a transparent background so OnPaint can draw it over
        /// BitmapGrid.
        /// </summary>
        private Bitmap BitmapChart = null;

        /// <summary>
        /// True while the load that made BitmapChart still draws into it.
        /// </summary>
        private bool _drawingChart;

        /// <summary>
        /// One graphic per pixel column, keyed by X. GetPointData looks up the exact hovered X, so
        /// pixels without records give no record.
        /// </summary>
        private SortedDictionary<int, Line10Graphic<MeasureDataEntity>> _dictionaryChart =
            new SortedDictionary<int, Line10Graphic<MeasureDataEntity>>();

        private IContainer components = null;

        #region  Graphic data

        /// <summary>
        /// Fixed Y band from 9 to 15 for Off columns. The same instance is shared by every column
        /// that uses it, as are the AG and AO bands below.
        /// </summary>
        private readonly LineGraphicItem AreaAGAO_OFF = new LineGraphicItem(
            9,
            15,
            PenConfig.Off);

        /// <summary>
        /// Band from Y 15 to 21 that CreateLineGraphic adds to a column whose AG_Alarm reports an
        /// alarm.
        /// </summary>
        private readonly LineGraphicItem AreaAGAO_AG = new LineGraphicItem(
            15,
            21,
            new Pen(ColorConfig.Do));

        /// <summary>
        /// Band from Y 21 to 27 for columns whose AO_Alarm reports an alarm.
        /// </summary>
        private readonly LineGraphicItem AreaAGAO_AO = new LineGraphicItem(
            21,
            27,
            new Pen(ColorConfig.Vang));

        /// <summary>
        /// Middle third of the chart area, rebuilt by each LoadUI because it depends on the area
        /// height.
        /// </summary>
        private LineGraphicItem AreaChart_OFF = null;

        #endregion

        #endregion

        #region Constructor

        public ChartDrawingComponent()
        {
            InitializeComponent();
        }

        public ChartDrawingComponent(IContainer container)
        {
            // Registering with the container makes the container's disposal also dispose this
            // component.
            container.Add(this);
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Bind data. Call when init data for chart, or when reload data
        /// </summary>
        /// <param name="ViewConfig"></param>
        public async void LoadUI(IChartDrawingComponentConfig ViewConfig)
        {
            // LoadUI is async void, so callers cannot await it. The end of drawing is seen through
            // LoadingChart raising false.
            this.ViewConfig = ViewConfig;

            // # viewconfig
            AdjustRangeTime();

            // # data
            Rectangle AreaDrawChart =
                new Rectangle(this.Width - 900 - 2, 29, 900, this.Height - 100);
            // The plot area is 900 pixels wide, right-aligned with a 2 pixel margin, starting at Y
            // 29. For a 1000x500 control it is X 98, Y 29, 900x400.
            _chart = new ChartDrawingComponentData(ViewConfig, AreaDrawChart);
          
            // # graphic
            BitmapGrid?.Dispose();
            // The grid is painted once per load and OnPaint only blits it. A resize therefore
            // needs another LoadUI to repaint the grid.
            BitmapGrid = new Bitmap(ClientSize.Width, ClientSize.Height);
            using (var g = Graphics.FromImage(BitmapGrid))
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                PaintGrid(g);
            }

            // chart off
            AreaChart_OFF = new LineGraphicItem(
                _chart.AreaDrawChart.Height / 3,
                _chart.AreaDrawChart.Height / 3 * 2,
                PenConfig.Off);

            // Drawn separately from the grid; OnPaint layers it over BitmapGrid. The local keeps
            // this load's bitmap alive across the await: under Mono a Graphics does not hold its
            // image, and a later LoadUI replaces BitmapChart, so the GC could free it mid-draw.
            // The replaced bitmap is freed here once its load is done, else by that load.
            if (!_drawingChart) BitmapChart?.Dispose();
            _drawingChart = true;
            var bitmapChart = BitmapChart = new Bitmap(ClientSize.Width, ClientSize.Height);
            using (var g = Graphics.FromImage(bitmapChart))
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                await DrawChart(g);

                // half line
                _chart?.NormalChart?.DrawSpecialLine(g);
                _chart?.HightChart?.DrawSpecialLine(g);
                GC.KeepAlive(bitmapChart);
            }
            // Only the load that still owns BitmapChart clears the flag, so Dispose and the next
            // LoadUI again may free that bitmap.
            if (bitmapChart != BitmapChart) bitmapChart.Dispose(); else _drawingChart = false;

            // Repaints so OnPaint composites the finished chart bitmap.
            this.Invalidate();
        }

        /// <summary>
        /// Widens the span to a whole multiple of 8 seconds by moving FromTime back, keeping
        /// ToTime. A 100 second span gives ceil(12.5) * 8 = 104, so FromTime becomes ToTime minus
        /// 104 s. Returns true only when FromTime was moved.
        /// </summary>
        private bool AdjustRangeTime()
        {
             var diffTimeSpan = ViewConfig.Input.ToTime - ViewConfig.Input.FromTime;

            // 8 64 8 80
            // 7 ~ 12 ~ 8 ~ 24
            if (diffTimeSpan.TotalSeconds % 8 == 0)
                return false;
            double roundTimeSpan = Math.Ceiling(diffTimeSpan.TotalSeconds / 8) * 8;
            ViewConfig.Input.FromTime = ViewConfig.Input.ToTime.AddSeconds(-roundTimeSpan);
            return true;
        }


        #region chart

        /// <summary>
        /// Raised with true before the data load and with false after drawing. A load that a later
        /// LoadUI overtakes raises only true, and the later load raises false.
        /// </summary>
        public event EventHandler<bool> LoadingChart;
        /// <summary>
        /// Draws the data columns onto g: it loads the records, builds one graphic per pixel
        /// column, fills ReportData and scans every X from 0 to the clip's right edge. LoadUI calls
        /// it with a Graphics on BitmapChart.
        /// </summary>
        public async Task DrawChart(Graphics g)
        {
            LoadingChart?.Invoke(this,true);
            {
                // Cleared first, and a load that a later LoadUI overtakes stops after its query,
                // so columns from a previous load never mix with the new span.
                _dictionaryChart.Clear();
                // Captured before the await so the check after the query can tell whether LoadUI
                // built a new layout meanwhile.
                ChartDrawingComponentData chart = _chart;

                // The span is read once before the query, so the query and the column mapping use
                // the same times.
                DateTime fromTime = ViewConfig.Input.FromTime;
                DateTime toTime = ViewConfig.Input.ToTime;
                LogHelper.LogDebugOnly(
                    $"DrawChart {fromTime}->{toTime}");

                // The query is filtered to the single configured device ID.
                List<MeasureDataEntity> measures =
                    await ViewConfig.GetMeasureData(
                        fromTime,
                        toTime,
                        new List<Guid>()
                            {
                                ViewConfig.Input.DeviceConfig.ID
                            });
                if (chart != _chart) return;

                // Records with no CreateTime are dropped. The rest are grouped by the pixel column
                // their time maps to, so several records can share one column.
                IEnumerable<IGrouping<int, MeasureDataEntity>> measuresGrByTime =
                    measures.Where(q => q.CreateTime.HasValue)
                            .GroupBy(q => _chart.GetLocationXTime(q.CreateTime.Value));
                foreach (IGrouping<int, MeasureDataEntity> item in measuresGrByTime)
                {
                    int pointX = item.Key;

                    // tìm các item gom lại (trên chart hiển thị không đủ chổ để hiển thị giá trị của tất cả phần tử
                    // group -> tại location Y, mỗi item vẽ với kích thước giới hạn
                    if (!_dictionaryChart.ContainsKey(pointX))
                    {
                        // CreateLineGraphic reduces the whole group to one representative record
                        // and its line items.
                        _dictionaryChart.Add(pointX, CreateLineGraphic(item));
                    }
                }

                // calc report

                var values =
                    _dictionaryChart.Values
                                    .Where(q => q.Data.HasItem())
                                    .Select(q => q.Data?[0].Value)
                                    .Where(q=>q.HasValue)
                                    .ToList();
                // Each column contributes its representative record's Value, which may be an
                // average of several records. Min, Max and Average on nullable doubles return null
                // for an empty list, so a span with no values gives all three null instead of
                // throwing.
                ReportData = new ChartDrawingReportData()
                             {
                                 MinValue = values.Min(),
                                 MaxValue = values.Max(),
                                 AverageValue = values.Average()
                             };
                //tien hanh draw
                {
                    int pointX = 0;
                    int? last_pointYValue = null;
                    // Colorful segments apply only with the ColorfulLine type and when at least
                    // one of AG or AO is set.
                    var isNeedColorfulLine = ViewConfig.Input.ChartDrawingType ==
                                             EnumChartDrawingType.ColorfulLine && (_chart.AG.HasValue || _chart.AO.HasValue);
                    // The scan walks every pixel, not only the stored keys, so a column with no
                    // entry resets the previous Y and breaks the line there.
                    while (pointX <= g.VisibleClipBounds.Right)
                    {
                        int? currentPointY = null;

                        // tim graphic
                        Line10Graphic<MeasureDataEntity> line10Graphic;
                        if (_dictionaryChart.TryGetValue(pointX, out line10Graphic))
                        {
                            // Only a point item at the front is joined to the previous column.
                            // Bands and empty columns are drawn as they are.
                            if (line10Graphic.Items.HasItem() == true && line10Graphic.Items[0].IsPoint)
                            {
                                LineGraphicItem item = line10Graphic.Items[0];
                                currentPointY = item.FromPoint;

                                if (last_pointYValue.HasValue)
                                {
                                    // Stretching the point up to the previous column's Y joins
                                    // neighbours into a line. If column 100 is at Y 200 and column
                                    // 101 at Y 210, column 101 draws from 210 to 200.
                                    item.ToPoint = last_pointYValue.Value;
                                }

                                // colorful
                                if (isNeedColorfulLine)
                                {
                                    // The point is replaced inside the stored graphic by
                                    // CreateColorful's segments over the same From and To. Data is
                                    // untouched, so hover lookups still find the record.
                                    line10Graphic.Items.RemoveAt(0);
                                    line10Graphic.Items.AddRange(
                                        this._chart.CreateColorful(item.FromPoint, item.ToPoint));
                                }
                            }

                            line10Graphic.DrawVertical(g, pointX);
                        }

                        last_pointYValue = currentPointY;
                        pointX++;
                    }
                }

                this.Invalidate();
            }
            // An overtaken load returned earlier and never gets here, leaving the false signal to
            // the later load.
            this.LoadingChart?.Invoke(this,false);
        }

        /// <summary>
        /// Builds one column: the records with the highest ChartCase in the group decide the case,
        /// and the first of them is the representative. That record is changed in place: CreateTime
        /// becomes the column's time. When the group has more than one record, Value becomes the
        /// average over the records with that case.
        /// </summary>
        private Line10Graphic<MeasureDataEntity> CreateLineGraphic(IGrouping<int, MeasureDataEntity> groupItem)
        {
            List<LineGraphicItem> items = new List<LineGraphicItem>();
            // The pixel is mapped back to a time, so every record in the column reports the same
            // time.
            DateTime time = _chart.LocationXToTime(groupItem.Key);

            // ở thời điểm time này, có thể nhận được nhiều record
            int? ChartCase = groupItem.Max(q => q.ChartCase);
            MeasureDataEntity item_first =
                groupItem.FirstOrDefault(q => q.ChartCase == ChartCase);

            // EnumChartCase.Cao is passed as the fallback for CastTo.
            var case_ = ConvertHelper.CastTo<EnumChartCase>(item_first.ChartCase, EnumChartCase.Cao);

            // average value when need
            item_first.CreateTime = time;
            // Only records with the chosen case are averaged. For example, records with that case
            // valued 10 and 20 give 15, and a lower-case record in the same group is ignored.
            if (item_first.Value.HasValue && groupItem.Count() > 1)
            {
                item_first.Value =
                    groupItem.Where(q => q.ChartCase == ChartCase)
                             .Average(q => q.Value);
            }

            // Status cases draw fixed bands from the top of the area, while TrungBinh and Thap
            // draw a value point that DrawChart later joins to its neighbours.
            switch (case_)
            {
                case EnumChartCase.Cao:
                    break;
                case EnumChartCase.Cao_CaoTrung_TrungThap:
                case EnumChartCase.Cao_CaoTrung:
                case EnumChartCase.Cao_TrungThap:
                    // With an area height of 400 the band runs from Top to Top + 133.
                    int LineYsize_Cao = _chart.AreaDrawChart.Height / 3;
                    int HightY_Cao = _chart.AreaDrawChart.Top;
                    items.Add(new LineGraphicItem(HightY_Cao, HightY_Cao + LineYsize_Cao, new Pen(ColorConfig.Do)));
                    break;
                case EnumChartCase.Kem:
                    int LineYsize_Kem = _chart.AreaDrawChart.Height / 5;
                    int HightY_Kem = _chart.AreaDrawChart.Top;
                    items.Add(new LineGraphicItem(HightY_Kem, HightY_Kem + LineYsize_Kem, new Pen(ColorConfig.Xam)));
                    break;
                case EnumChartCase.qs_Kem:
                    int LineYsize_nan = _chart.AreaDrawChart.Height / 10;
                    int HightY_nan = _chart.AreaDrawChart.Top;
                    items.Add(new LineGraphicItem(HightY_nan, HightY_nan + LineYsize_nan, new Pen(ColorConfig.Vang)));
                    break;

                case EnumChartCase.TrungBinh:
                    if (_chart.HightChart != null && item_first.Value.HasValue)
                    {
                        // The value is mapped on the high chart's scale and then clamped into
                        // NormalChart's area, so an out-of-range value sits on that area's edge.
                        int HightValueY_trungbinh = _chart.HightChart.GetLocationY(item_first.Value.Value);

                        HightValueY_trungbinh = Math.Min(HightValueY_trungbinh, _chart.NormalChart.AreaDrawChart.Bottom);
                        HightValueY_trungbinh = Math.Max(HightValueY_trungbinh, _chart.NormalChart.AreaDrawChart.Top);

                        Pen pen_trungbinh = new Pen(ColorConfig.Xanh, 2);
                        // XanhLa đang có width=1, không nổi bật đề diễn đạt thành 1 đường graph "ngang" cho chart

                        items.Add(new LineGraphicItem(HightValueY_trungbinh, HightValueY_trungbinh, pen_trungbinh));
                    }
                    break;

                case EnumChartCase.Thap:
                    if (_chart.NormalChart != null && item_first.Value.HasValue)
                    {
                        // Mapped on NormalChart's scale and clamped to its area, the same way as
                        // TrungBinh.
                        int HightValueY_thap = _chart.NormalChart.GetLocationY(item_first.Value.Value);

                        HightValueY_thap = Math.Min(HightValueY_thap, _chart.NormalChart.AreaDrawChart.Bottom);
                        HightValueY_thap = Math.Max(HightValueY_thap, _chart.NormalChart.AreaDrawChart.Top);
                        Pen pen_thap = new Pen(ColorConfig.Xanh, 2);

                        items.Add(new LineGraphicItem(HightValueY_thap, HightValueY_thap, pen_thap));
                    }
                    break;

                case EnumChartCase.Off:
                    // Both bands are shared instances, and AreaChart_OFF is the one made by the
                    // latest LoadUI.
                    items.Add(AreaAGAO_OFF);
                    items.Add(AreaChart_OFF);
                    break;

                case EnumChartCase.UnAvailable:
                case EnumChartCase.Error:
                case EnumChartCase.Disconnected:
                    // multiple item vào cùng 1 case -> random giá trị không ổn định => chart nhảy lung tung!!
                    break;

                // trick /2
                case EnumChartCase.CaoTot:
                    // Height is split into 20 units and the band covers units 9 to 11. With a
                    // height of 400 it runs from Top + 180 to Top + 220.
                    int LineYsize_caotot = _chart.AreaDrawChart.Height / 20;
                    int HightY_caotot = _chart.AreaDrawChart.Top + LineYsize_caotot * 9;
                    items.Add(
                        new LineGraphicItem(
                            HightY_caotot,
                            HightY_caotot + LineYsize_caotot * 2,
                            new Pen(ColorConfig.Xam)));
                    break;

                default:
                    // Any other case throws, which ends DrawChart before the columns are drawn.
                    throw new NotSupportedException();
            }

            // Alarm bands are appended after the case item so that item stays at index 0, where
            // DrawChart looks for the point.
            if (MeasureDataHelper.HasAlarm(item_first.AG_Alarm)) items.Add(AreaAGAO_AG);
            if (MeasureDataHelper.HasAlarm(item_first.AO_Alarm)) items.Add(AreaAGAO_AO);

            // Data holds only the representative record. ReportData and GetPointData read it.
            return new Line10Graphic<MeasureDataEntity>()
                   {
                       Items = items,
                       Data = new List<MeasureDataEntity>() { item_first }
                   };
        }
        #endregion


        /// <summary>
        /// The grid is drawn first, then the chart over it, then the hover line on top. Reordering
        /// would hide layers.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ViewConfig == null)
            {
                e.Graphics.DrawRectangle(Pens.White, 0, 0, this.Width - 1, this.Height - 1);
                _drawText(
                    e.Graphics,
                    $"Call LoadUI to bind data. ClientSize={ClientSize.Width}x{ClientSize.Height}px.",
                    this.ClientRectangle.Location,
                    null,
                    null,
                    StringAlignment.Near,
                    StringAlignment.Near);
            }
            else
            {
                if (BitmapGrid != null)
                    e.Graphics.DrawImage(BitmapGrid, 0, 0);

                if (BitmapChart != null)
                    e.Graphics.DrawImage(BitmapChart, 0, 0);

                DrawMouseLine(e.Graphics);
            }
        }

        #region Public methods

        // ReSharper disable once InconsistentNaming
        public void PaintGrid(Graphics g)
        {
            // PaintGrid needs both _chart and ViewConfig, so it runs only from LoadUI or
            // ExportPrintPage after LoadUI. xValue and yValue are one-pixel steps used to nudge
            // the axis labels.
            Size xValue = new Size(
                1,
                0);
            Size yValue = new Size(
                0,
                1);
            Size tickSize = new Size(
                0,
                3);
            Pen pen = new Pen(ForeColor);
            Pen dashPen = new Pen(ForeColor);
            // Dashes are 22 units on and 8 units off, in multiples of the pen width.
            dashPen.DashPattern = new float[] { 22, 8 };

            #region draw border

            // The border lies one pixel outside the plot area on every side, so columns drawn at
            // the area's edges are not covered.
            Rectangle areaChart = new Rectangle(
                _chart.AreaDrawChart.X - 1,
                _chart.AreaDrawChart.Y - 1,
                _chart.AreaDrawChart.Width + 2,
                _chart.AreaDrawChart.Height + 2);
            g.DrawRectangle(pen, areaChart);

            #endregion

            #region draw time text

            Pen timeTextPen = new Pen(TextTimeColor);
            {
                // write fromtime
                string fromtimeText =
                    TextFormatHelper.FormatDateTime(
                        ViewConfig.Input.FromTime,
                        "dd.MM.yyyy HH:mm:ss");

                // From the area's bottom-left corner the callout goes 30 pixels down and then 5
                // right. The start time is written left-aligned at that end.
                Point fromStartArrow = new Point(
                    _chart.AreaDrawChart.X - 1,
                    _chart.AreaDrawChart.Y + 1 + _chart.AreaDrawChart.Height);
                Point fromEndArrow = fromStartArrow + new Size(
                                         0,
                                         30);
                Point fromEndText = fromEndArrow + new Size(
                                        5,
                                        0);
                g.DrawLines(
                    timeTextPen,
                    new[]
                    {
                        fromStartArrow, fromEndArrow,
                        fromEndText
                    });

                _drawText(g, fromtimeText, fromEndText, TextTimeColor);
            }

            {
                string toTimeText =
                    TextFormatHelper.FormatDateTime(
                        ViewConfig.Input.ToTime,
                        "dd.MM.yyyy HH:mm:ss");

                // Mirrors the from-time callout at the bottom-right corner. The text is
                // right-aligned so it ends at the arrow.
                Point toStartArrow = new Point(
                    _chart.AreaDrawChart.X + 1 + _chart.AreaDrawChart.Width,
                    _chart.AreaDrawChart.Y + 1 + _chart.AreaDrawChart.Height);

                Point toEndArrow = toStartArrow + new Size(
                                       0,
                                       30);

                Point toEndText = toEndArrow + new Size(
                                      -5,
                                      0);
                g.DrawLines(
                    timeTextPen,
                    new[]
                    {
                        toStartArrow, toEndArrow,
                        toEndText
                    });

                _drawText(g, toTimeText, toEndText, TextTimeColor, null, StringAlignment.Far);
            }

            #endregion

            #region draw xy value

            // Each time tick gets a dashed line. Ticks with ShowValue also get a 3 pixel mark
            // under their end point and a centred label in day-hour:minute form.
            foreach (PointValue<DateTime> item in _chart.XTimeAxis)
            {
                // Draw horizontal dotted line
                g.DrawLine(
                    dashPen,
                    item.From,
                    item.To);

                if (item.ShowValue)
                {
                    // Draw vertical axis value
                    Point endPoint = item.To + tickSize;
                    g.DrawLine(
                        pen,
                        endPoint,
                        item.To);

                    _drawText(
                        g,
                        item.Value.ToString("dd-HH:mm"),
                        endPoint,
                        color: null,
                        font: null,
                        StringAlignment.Center,
                        StringAlignment.Near);
                }
            }

            // ToList makes a new list, so the AddRange below does not change HightChart's own
            // list. High-chart entries come first and normal-chart entries follow.
            List<PointValue<double>> YValueAxis = _chart.HightChart?.YValueAxis
                                                         ?.ToList()
                                                 ?? new List<PointValue<double>>();

            YValueAxis.AddRange(_chart.NormalChart?.YValueAxis ?? new List<PointValue<double>>());
          

            Size size = new Size(
                StartAGAO,
                0);
            for (int i = 0; i < YValueAxis.Count; i++)
            {
                // The first and last entries get no dashed line. Their labels move 1 pixel, up for
                // the first and down for the last.
                bool isStartOrEnd = i == 0
                                    || i == YValueAxis.Count - 1;
              
                PointValue<double> item = YValueAxis[i];
                

                // Skips the label of the last high-chart entry. With 5 high and 4 normal entries
                // the list has 9, and index 4 is unlabeled. When HightChart is null the comparison
                // is false.
                bool isAdjusted = i == _chart.HightChart?.YValueAxis.Count - 1;

                // Draw horizontal dotted line
                if (isStartOrEnd == false) g.DrawLine(dashPen, item.From, item.To);

                if (item.ShowValue  && !isAdjusted)
                {
                    // Draw vertical axis value
                    Point endPoint = item.From - xValue;
                    if (isStartOrEnd)
                    {
                        // vertical start bottom only
                        if (i == 0)
                            endPoint -=yValue;
                        else
                           endPoint += yValue;
                    }

                    // The label mark runs StartAGAO pixels left from one pixel left of the line.
                    // Text is right-aligned one pixel further left and vertically centred.
                    Point startValue = endPoint - size;
                    Point endValue = startValue - xValue;

                    g.DrawLine(
                        pen,
                        endPoint,
                        startValue);

                    _drawText(
                        g,
                        item.Text,
                        endValue,
                        color: null,
                        font: null,
                        StringAlignment.Far,
                        StringAlignment.Center);
                }
            }

            // In VariableResolution mode the last normal-chart entry is drawn as a solid line.
            if (_chart.ChartDrawType == EnumChartDrawType.VariableResolution)
            {
                // Draw horizontal dotted line
                // HightChart L N H
                PointValue<double> last = _chart.NormalChart.YValueAxis.LastOrDefault();
                g.DrawLine(pen, last.From, last.To);
            }

            #endregion

            // The pens are created on every call and freed here.
            pen.Dispose();
            dashPen.Dispose();
            timeTextPen.Dispose();
        }

        #endregion


        #region Core


        /// <summary>
        /// Draws a vertical line from the top of the control to the bottom of the plot area at the
        /// last in-range mouse X.
        /// </summary>
        private void DrawMouseLine(Graphics g)
        {
            if (_lastLocation.HasValue == false) return;

            Point current = _lastLocation.Value;
            Pen pen = new Pen(ForeColor);

            g.DrawLine(
                pen,
                current.X,
                0,
                current.X,
                _chart.AreaDrawChart.Bottom);
            pen.Dispose();
        }

        #endregion


        #region Events

        private Point? _lastLocation;

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            // The point data is built only when MouseClickChart has subscribers and LoadUI has
            // built _chart.
            if (MouseClickChart == null || _chart == null) return;

            // The raw mouse X is used as the column key, so the time is always filled but a record
            // only when that exact pixel has a column.
            var point = GetPointData(e.Location.X, e);

            // info DTO
            MouseClickChart?.Invoke(this, point);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            // Raises the same MouseClickChart event as a single click, carrying the double-click
            // arguments as MouseEvent.
            if (MouseClickChart == null || _chart == null) return;

            var point = GetPointData(e.Location.X, e);

            // info DTO
            MouseClickChart?.Invoke(this, point);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (_chart == null) return;
         
            // The range covers Y from StartAGAO to the plot bottom, which takes in the AG and AO
            // bands, and X across the plot width, both checked with CompareHelper.IsBetween.
            bool onRange =CompareHelper.IsBetween(e.Location.Y, StartAGAO, _chart.AreaDrawChart.Bottom) &&
                             CompareHelper.IsBetween(e.Location.X, _chart.AreaDrawChart.X, _chart.AreaDrawChart.Right);

            // ignore location below
            // y:[0,highchart.end], x:[area.left,area.right]
            if (onRange)
            {
                bool isChangedX = !_lastLocation.HasValue || e.Location.X != _lastLocation.Value.X;
                _lastLocation = e.Location;
                // Vertical moves within the same column only update the stored location. Repaints
                // and hover events happen only when X changes.
                if (isChangedX)
                {
                    Invalidate();

                    // The repaint above already happened, so the hover line moves even without
                    // subscribers. Only the point data is skipped.
                    if (MouseHoverChart == null) return;

                    int pointX = _lastLocation.Value.X;

                    var point = GetPointData(pointX, e);

                    // info DTO
                    MouseHoverChart?.Invoke(this, point);
                }
            }
            else
            {
                // Leaving the range clears the line with one repaint. Further moves outside do
                // nothing.
                if (_lastLocation.HasValue)
                {
                    _lastLocation = null;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Needs _chart from LoadUI, since it maps pixelX back to a time. The sensor settings are
        /// filled in turn from the device config, the detector config and the column's record, each
        /// only when present.
        /// </summary>
        public ChartDrawingComponentPointData GetPointData(int pointX,MouseEventArgs e)
        {
            MeasureDataEntity record = _dictionaryChart.TryGetValue(
                                               pointX,
                                               out Line10Graphic<MeasureDataEntity> line)
                                           ? line.Data?.FirstOrDefault()
                                           : null; // Missing data

            SensorConfig sensorConfig = new SensorConfig();
            ViewConfig?.Input?.DeviceConfig?.FillValueTo(sensorConfig);
            ViewConfig?.Input?.DetectorConfig?.FillValueTo(sensorConfig);
            record?.FillValueTo(sensorConfig);

            // The time comes from the pixel alone, so it is set even where no record exists.
            DateTime timeHovered = _chart.LocationXToTime(pointX);

            return new ChartDrawingComponentPointData()
                   {
                       TimeHovered = timeHovered,
                       SensorConfig = sensorConfig,
                       MouseEvent = e
                   };
        }

        /// <summary>
        /// Event fire when mouse hover graphic. Null value mean don't measure at that moment.
        /// </summary>
        public event EventHandler<ChartDrawingComponentPointData> MouseHoverChart;

        /// <summary>
        /// Event fire when mouse click graphic. Null value mean don't measure at that moment.
        /// </summary>
        public event EventHandler<ChartDrawingComponentPointData> MouseClickChart;

        #endregion

        #region Utils

        // ReSharper disable once InconsistentNaming
        private void _drawText(
            Graphics g,
            string text,
            Point point,
            Color? color = null,
            Font font = null,
            StringAlignment Alignment = StringAlignment.Near,
            StringAlignment LineAlignment = StringAlignment.Center)
        {
            // Null arguments fall back to the control's Font and ForeColor. The point is the
            // anchor for both alignments.
            Font fontUse = font ?? Font;
            Color pencolor = color ?? ForeColor;
            SolidBrush myBrush = new SolidBrush(pencolor);
            StringFormat drawFormat = new StringFormat();

            drawFormat.Alignment = Alignment;
            drawFormat.LineAlignment = LineAlignment;
            g.DrawString(text, fontUse, myBrush, point, drawFormat);
            myBrush.Dispose();
            drawFormat.Dispose();
        }

        /// <summary>
        /// The grid is repainted at the control's full size instead of reusing BitmapGrid, and the
        /// current BitmapChart is drawn over it. The caller owns the returned bitmap. It needs a
        /// finished LoadUI, since BitmapChart must exist.
        /// </summary>
        public Task<Bitmap> ExportPrintPage()
        {
            Bitmap bitmap = new Bitmap(this.Width, this.Height);

            using (var g = Graphics.FromImage(bitmap))
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                PaintGrid(g);
                g.DrawImage(BitmapChart, 0, 0);
            }

            return Task.FromResult(bitmap);
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            if (disposing)
            {
                BitmapGrid?.Dispose();
                // The chart bitmap is skipped while a load still draws into it, following the
                // _drawingChart flag.
                if (!_drawingChart) BitmapChart?.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = Color.Black;
            this.ForeColor = Color.White;
            this.Margin = new Padding(0);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Form-free tests of three pieces of chart logic. The first is how ValueChartDaraFactory turns one
 * reading into a coloured horizontal bar. The second is how ChartDrawingComponentData lays out the
 * line report's pixels, time and value axes and alarm bands for a given area. The third is which
 * CommentChartModel inputs ValidateCommentModel accepts. Each test builds its inputs directly and
 * compares exact pixels, pens and messages, so a change to scales, rounding or colours shows up
 * here.
 */
using System;
using System.Drawing;
using System.Linq;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Charts;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Charts.ChartDataFatory;
using Xunit;

namespace TALVIRIX.DesktopApp.Tests
{
    public class ChartRuleTests
    {
        /// <summary>
        /// The normal scale is 0–100 and the high-chart scale 0–10, so across Bar's 0 to 100 span
        /// one unit is one pixel on the normal chart and ten on the high chart. For example, 2.5 on
        /// the high chart is 25 pixels, drawn from the right end as 75 to 100.
        /// </summary>
        static readonly DetectorConfigEntity Detector = new DetectorConfigEntity { MinChart = 0, MaxChart = 100, MinHightChart = 0, MaxHightChart = 10 };

        /// <summary>
        /// Sets only the case, raw text and the two alarm states on the reading; the value is
        /// passed separately and the reading's own Value stays unset.
        /// </summary>
        static LineGraphicItem Bar(EnumChartCase? chartCase, double? value, string raw = null, EnumAlarmState? ag = null, EnumAlarmState? ao = null) =>
            ValueChartDaraFactory.GetGraphicItem(0, 100, new MeasureDataEntity { ChartCase = (int?)chartCase, RawValue = raw, AG_Alarm = (int?)ag, AO_Alarm = (int?)ao }, value, Detector);

        /// <summary>
        /// Compares the three parts as one tuple, so a failure shows the span and the pen together.
        /// </summary>
        static void AssertBar(LineGraphicItem item, int from, int to, Pen pen) => Assert.Equal((from, to, pen), (item.FromPoint, item.ToPoint, item.PenDraw));

        [Fact]
        public void ValueBar_DrawsEachChartCase()
        {
            // Value bars grow from the left on the detector's scale, coloured by the strongest alarm.
            AssertBar(Bar(EnumChartCase.InWork, 25), 0, 25, PenConfig.Value.NormalState.Normal);
            // AG at Alarm wins over AO at HighChart, so the normal AG pen is used.
            AssertBar(Bar(EnumChartCase.InWork, 25, ag: EnumAlarmState.Alarm, ao: EnumAlarmState.HighChart), 0, 25, PenConfig.Value.NormalState.AG);
            // AO at Max outranks AG's Alarm, and 150 lies past the top of 100 and is clamped to
            // 100.
            AssertBar(Bar(EnumChartCase.InWork, 150, ao: EnumAlarmState.Max, ag: EnumAlarmState.Alarm), 0, 100, PenConfig.Value.NormalState.AO);
            // A missing case is drawn with the normal pens, and -5 is clamped to 0.
            AssertBar(Bar(null, -5, ag: EnumAlarmState.Alarm), 0, 0, PenConfig.Value.NormalState.AG);
            // 10.2 ends at 11, not 10, so the end is rounded up. InService draws from the
            // CalibNoAlarm pen set, here its AO pen.
            AssertBar(Bar(EnumChartCase.InService, 10.2, ao: EnumAlarmState.Alarm), 0, 11, PenConfig.Value.CalibNoAlarm.AO);
            // DeviceNotReady with an AG alarm draws from the CalibWithAlarm pen set.
            AssertBar(Bar(EnumChartCase.DeviceNotReady, 50, ag: EnumAlarmState.Alarm), 0, 50, PenConfig.Value.CalibWithAlarm.AG);
            // The high chart uses its own scale and grows from the right.
            AssertBar(Bar(EnumChartCase.DeviceMeasureFigure, 2.5), 75, 100, PenConfig.HighChart);
            // A null value in a value case gives the shared LineGraphicItem.Empty instance itself.
            Assert.Same(LineGraphicItem.Empty, Bar(EnumChartCase.InWork, null));

            // State bars ignore the value.
            AssertBar(Bar(EnumChartCase.Off, 50), 20, 100, PenConfig.Off);
            // A null value still draws the state bar.
            AssertBar(Bar(EnumChartCase.SKodModeMeasuring, null), 20, 100, PenConfig.SKodMode);
            // A calibration request is a centred bar from 40 to 60; the other states span 20 to
            // 100 or the full 0 to 100.
            AssertBar(Bar(EnumChartCase.DeviceCalibRequesting, 50), 40, 60, PenConfig.CalibRequesting);
            AssertBar(Bar(EnumChartCase.DeviceCalibRequested, 50), 0, 100, PenConfig.CalibRequested);
            AssertBar(Bar(EnumChartCase.DeviceAyncToServerRealtimeWrited, 50), 0, 100, PenConfig.CalibStart);
            AssertBar(Bar(EnumChartCase.ViewRangeNw, 50), 0, 100, PenConfig.NoFormula);
            AssertBar(Bar(EnumChartCase.DetectorFaulty, 50), 20, 100, PenConfig.ExceptionFromSystem);
            // For FormulasError the raw text picks the pen, and padded with spaces it still picks
            // Max.
            AssertBar(Bar(EnumChartCase.FormulasError, null, " >max "), 20, 100, PenConfig.Max);
            AssertBar(Bar(EnumChartCase.FormulasError, null, "???-X1"), 20, 100, PenConfig.X1);
            // E5 matches neither of the two texts above and gets ExceptionFromIMSAT.
            AssertBar(Bar(EnumChartCase.FormulasError, null, "E5"), 20, 100, PenConfig.ExceptionFromIMSAT);
            // A code no case names draws nothing.
            var unknown = ValueChartDaraFactory.GetGraphicItem(0, 100, new MeasureDataEntity { ChartCase = 999 }, 50, Detector);
            // An undefined code still returns an item, spanning 0 to 100 with the NULL pen.
            AssertBar(unknown, 0, 100, PenConfig.NULL);

            // Of two readings for a row the higher case is kept; the first has no rival.
            var reading = new MeasureDataEntity { ChartCase = (int)EnumChartCase.InWork };
            // With one side null, SelectHelper returns the other reading itself, in either order.
            Assert.Same(reading, ValueChartDaraFactory.SelectHelper(null, reading));
            Assert.Same(reading, ValueChartDaraFactory.SelectHelper(reading, null));
        }

        /// <summary>
        /// Config that gives the layout only its drawing input, filled in directly by the test.
        /// </summary>
        class Drawing : IChartDrawingComponentConfig
        {
            public TALVIRIX.DesktopApp.CustomUI.UserControls.ChartDrawing.ChartDrawingInput In = new TALVIRIX.DesktopApp.CustomUI.UserControls.ChartDrawing.ChartDrawingInput();
            public TALVIRIX.DesktopApp.CustomUI.UserControls.ChartDrawing.IChartDrawingInput Input => In;
            public System.Threading.Tasks.Task<System.Collections.Generic.List<MeasureDataEntity>> GetMeasureData(DateTime f, DateTime t, System.Collections.Generic.List<Guid> ids) => null;
        }

        [Fact]
        public void LineReportArea_MapsTimeAndValueToPixels_AndBuildsItsAxesAndBands()
        {
            var config = new Drawing();
            config.In.FromTime = new DateTime(2024, 5, 1, 10, 7, 0);
            config.In.ToTime = config.In.FromTime.AddHours(12);
            config.In.DeviceConfig = new DeviceConfigEntity { AG = 50, AO = 80 };
            config.In.DetectorConfig = new DetectorConfigEntity { MinChart = 0, MaxChart = 200, MinHightChart = 0, MaxHightChart = 10 };
            // The area starts 2 px from the left and 29 px from the top and is 900 by 600, so
            // Right is 902 and Bottom is 629.
            var area = new Rectangle(2, 29, 900, 600);
            // The test builds a new instance after every change to the input and reads its results
            // from that instance.
            var chart = new ChartDrawingComponentData(config, area);

            // 12 h over 900 px is 48 s a pixel; times and pixels map both ways.
            Assert.Equal(48000, chart.MillisecondsPerPixel);
            // 6 h is 21600 s, and 21600 / 48 gives 450 px, plus the area's left edge of 2.
            Assert.Equal(2 + 450, chart.GetLocationXTime(config.In.FromTime.AddHours(6)));
            Assert.Equal(config.In.FromTime.AddHours(6), chart.LocationXToTime(2 + 450));
            // Time lines every hour from the first whole hour, labelled every other one.
            Assert.Equal(new DateTime(2024, 5, 1, 11, 0, 0), chart.XTimeAxis[0].Value);
            Assert.Equal(TimeSpan.FromHours(1), chart.XTimeAxis[1].Value - chart.XTimeAxis[0].Value);
            Assert.Equal(new[] { true, false, true }, chart.XTimeAxis.Take(3).Select(q => q.ShowValue));
            Assert.True(chart.XTimeAxis.All(q => q.From.X < area.Right));
            // One normal chart: 200 at the top down to 0 at the bottom, with AG and AO lines.
            Assert.Null(chart.HightChart);
            // Eleven labels from 200 down to 0, 20 apart.
            Assert.Equal((200d, 0d, "200"), (chart.NormalChart.YValueAxis[0].Value, chart.NormalChart.YValueAxis[10].Value, chart.NormalChart.YValueAxis[0].Text));
            // 50 of 200 is a quarter of the 600 px height, so it lies 150 px above Bottom.
            Assert.Equal(area.Bottom - 150, chart.NormalChart.GetLocationY(50));
            // The AG and AO lines come from the device config, in that order.
            Assert.Equal(new[] { 50d, 80d }, chart.NormalChart.SpecialValueAxis.Select(q => q.Value));
            // AG below AO: above AO is normal, between them AO's colour, below AG AG's colour.
            var top = area.Bottom - 240;
            // AO 80 of 200 lies 240 of 600 px above Bottom; the range 10 to 5 px above that line
            // falls in a single band.
            Assert.Equal(ColorConfig.Xanh, chart.CreateColorful(top - 10, top - 5).Single().PenDraw.Color);
            var across = chart.CreateColorful(area.Top, area.Bottom);
            // The full height crosses three bands: above AO, between AO and AG, and below AG. The
            // first one returned runs from the AG line at Bottom - 150 down to Bottom.
            Assert.Equal(3, across.Count);
            Assert.Equal((area.Bottom - 150, area.Bottom), (across[0].FromPoint, across[0].ToPoint));

            // A mixed detector (MixChart, laid out as Compare2Chart) gives the top third to the high chart.
            config.In.DetectorConfig.ChartDrawType = (byte)EnumChartDrawType.MixChart;
            chart = new ChartDrawingComponentData(config, area);
            // 600 / 3 = 200 px from the top go to the high chart, whose scale starts at
            // MaxHightChart 10; the normal chart begins right under it.
            Assert.Equal((area.Top, area.Top + 200), (chart.HightChart.AreaDrawChart.Top, chart.HightChart.AreaDrawChart.Bottom));
            Assert.Equal((10d, area.Top + 200), (chart.HightChart.YValueAxis[0].Value, chart.NormalChart.AreaDrawChart.Top));

            // A 20-minute period has a time line every 5 minutes, each at its own time.
            config.In.ToTime = config.In.FromTime.AddMinutes(20);
            chart = new ChartDrawingComponentData(config, area);
            // 10:07 to 10:27 gives lines at 10:10, 10:15, 10:20 and 10:25. At 1200 s over 900 px a
            // pixel is about 1.33 s, so each line must lie within a pixel of its exact time.
            Assert.Equal(new[] { 10, 15, 20, 25 }, chart.XTimeAxis.Select(q => q.Value.Minute));
            Assert.All(chart.XTimeAxis, q => Assert.InRange(q.From.X - chart.GetLocationXTime(q.Value), -1, 1));
        }

        [Fact]
        public void CommentModel_NeedsBothTimes_ACommentAndCommenterToSave_AndTwoTimesToDelete()
        {
            var t = new DateTime(2024, 5, 1, 10, 0, 0);
            // Returns the validation message, or null when the model is accepted.
            string Check(CommentChartModel m) => m.ValidateCommentModel(out var msg) ? null : msg;
            // With only DateTime1 set, the model is refused for the missing second time.
            Assert.Equal("Vui lòng Lấy đủ cả 2 thời gian.", Check(new CommentChartModel { DateTime1 = t, Comment = "x", CommentBy = "A" }));
            // A comment of a single space counts as empty.
            Assert.Equal("Vui lòng nhập bình luận.", Check(new CommentChartModel { DateTime1 = t, DateTime2 = t, Comment = " ", CommentBy = "A" }));
            Assert.Equal("Vui lòng chọn người bình luận.", Check(new CommentChartModel { DateTime1 = t, DateTime2 = t, Comment = "x" }));
            Assert.Null(Check(new CommentChartModel { DateTime1 = t, DateTime2 = t, Comment = "x", CommentBy = "A" }));
            // A delete with both times equal is refused. A delete needs neither comment nor
            // commenter, only two different times.
            Assert.StartsWith("Hệ thống không hỗ trợ xoá", Check(new CommentChartModel { DateTime1 = t, DateTime2 = t, IsDelete = true }));
            Assert.Null(Check(new CommentChartModel { DateTime1 = t, DateTime2 = t.AddMinutes(1), IsDelete = true }));
        }
    }
}

/*
 * Chart view that shows a time window of sensor readings. Around the chart it has header labels,
 * side labels and a bottom bar with a hover readout and a time-compress button. LoadUI stores the
 * IChartDrawing config, and Refresh writes its device and detector fields into the labels, then
 * asks the chart component to load. Mouse clicks and the compress button change the FromTime and
 * ToTime of the shared Input and call Refresh again. The chart's loading event then fills in the
 * statistics. LoadUI must come first: until then ViewConfig is null, and any handler that reads
 * ViewConfig.Input throws.
 */
using DTO.Interfaces;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClassHelper;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.ChartDrawing
{
    public partial class ChartDrawingControl : UserControlBase
    {
        public ChartDrawingControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The hover handler is wired in the designer. These two handlers are attached here, on
        /// load.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.chartDrawingComponent1.LoadingChart += this.ChartDrawingComponent1_LoadingChart;
            this.chartDrawingComponent1.MouseClickChart += this.ChartDrawingComponent1_MouseClickChart;
        }

        private void ChartDrawingComponent1_MouseClickChart(object sender, ChartDrawingComponentPointData e)
        {
            // A right click keeps the span length and centres the window on the hovered time. With
            // a 6-hour span and a click at 12:00, the window becomes 09:00 to 15:00.
            if (e.MouseEvent.Button == MouseButtons.Right)
            {
                TimeSpan spanSave = this.ViewConfig.Input.ToTime - this.ViewConfig.Input.FromTime;
                this.ViewConfig.Input.ToTime = e.TimeHovered.AddHours(spanSave.TotalHours / 2);
                this.ViewConfig.Input.FromTime = this.ViewConfig.Input.ToTime.AddHours(-1 * spanSave.TotalHours);
                this.Refresh();
            }
            else if (e.MouseEvent.Clicks == 2 && e.MouseEvent.Button == MouseButtons.Left)
            {
                TimeSpan spanSave = this.ViewConfig.Input.ToTime - this.ViewConfig.Input.FromTime;
                // A double left click halves spans of 4 hours or more around the hovered time.
                // With 8 hours at 12:00, ToTime becomes 14:00 and FromTime 10:00. Shorter spans
                // keep their length and are only recentred.
                int divisor = spanSave.TotalHours >= 4 ? 2 : 1;
                this.ViewConfig.Input.ToTime = e.TimeHovered.AddHours((spanSave.TotalHours / 2) / divisor);
                this.ViewConfig.Input.FromTime = this.ViewConfig.Input.ToTime.AddHours(-1 * spanSave.TotalHours / (divisor));
                this.Refresh();
            }
        }

        /// <summary>
        /// Set only by LoadUI.
        /// </summary>
        public IChartDrawing ViewConfig { get; private set; }


        /// <summary>
        /// Print mode uses black text on white with blue time text and hides the compress button.
        /// Normal mode uses white on black with yellow time text.
        /// </summary>
        public void SetPrintMode(bool _printMode)
        {
            Color colorText = _printMode ? Color.Black : Color.White;
            foreach (Control item in this.tPanel_header.Controls)
                item.ForeColor = colorText;
            foreach (Control item in this.tPanel_left.Controls)
                item.ForeColor = colorText;
            Color colorBack = _printMode ? Color.White : Color.Black;
            this.BackColor = colorBack;

            this.chartDrawingComponent1.BackColor = colorBack;
            this.chartDrawingComponent1.ForeColor = colorText;
            this.chartDrawingComponent1.TextTimeColor = _printMode ? Color.Blue : Color.Yellow;
            this.tPanel_compress.Visible = !_printMode;
        }

        public override void Refresh()
        {
            base.Refresh();
            // Each label's Tag holds its format string. A null config or field becomes an empty
            // placeholder, so the label keeps only its prefix text.
            this.tLabel_device.Text = string.Format(this.tLabel_device.Tag.ToString(), this.ViewConfig.Input.DeviceConfig?.Position);
            this.tLabel_range.Text = string.Format(this.tLabel_range.Tag.ToString(), this.ViewConfig.Input.DetectorConfig?.Range);
            this.tLabel_detector.Text = string.Format(this.tLabel_detector.Tag.ToString(), this.ViewConfig.Input.DeviceConfig?.Detector);
            this.tLabel_dauDo.Text = string.Format(this.tLabel_dauDo.Tag.ToString(), this.ViewConfig.Input.DeviceConfig?.Detector);
            this.tLabel_area.Text = string.Format(this.tLabel_area.Tag.ToString(), this.ViewConfig.Input.DeviceConfig?.Area);
            this.chartDrawingComponent1.LoadUI(this.ViewConfig);
        }

        /// <summary>
        /// The loading label is shown while loading. When loading ends, tLabel_hours shows half the
        /// span, rounded by Convert.ToInt32 to the nearest even number at .5. For example, 6 hours
        /// gives "3" and 5 hours gives "2".
        /// </summary>
        private void ChartDrawingComponent1_LoadingChart(object sender, bool isLoading)
        {
            this.tLabel_loading.Visible = isLoading;
            if (isLoading == false)
            {
                TimeSpan spanSave = this.ViewConfig.Input.ToTime - this.ViewConfig.Input.FromTime;
                this.tLabel_hours.Text = Convert.ToInt32(spanSave.TotalHours / 2).ToString();

                var reportData = this.chartDrawingComponent1.ReportData;
                // A null ReportData leaves only the label prefix, for example "Min.Value=".
                this.tLabel_minValue.Text = string.Format(this.tLabel_minValue.Tag.ToString(), reportData?.MinValue);
                this.tLabel_maxValue.Text = string.Format(this.tLabel_maxValue.Tag.ToString(), reportData?.MaxValue);
                this.tLabel_average.Text = string.Format(this.tLabel_average.Tag.ToString(), reportData?.AverageValue);
            }
        }

        /// <summary>
        /// Runs synchronously. The await only gives callers a Task.
        /// </summary>
        public async Task LoadUI(IChartDrawing config)
        {
            this.ViewConfig = config;
            this.Refresh();
            await Task.CompletedTask;
        }

        private void chartDrawingComponent1_MouseHoverChart(object sender, ChartDrawingComponentPointData e)
        {
            // Shows the hovered time as two lines, time over date, and passes that point's sensor
            // config to the sensor widget.
            this.tLabel_chartHoverTime.Text = TextFormatHelper.FormatDateTime(e.TimeHovered, "HH:mm:ss\r\nyyyy.MM.dd");
            this.tSensor1.SetData(() => e.SensorConfig, true);
        }

        /// <summary>
        /// Doubles the span backwards from the fixed ToTime, clamped to between 2 and 168 hours. A
        /// 3-hour span becomes 6 hours, 0.5 hours becomes 2, and 100 hours becomes 168.
        /// </summary>
        private void tButtonNotFocus_addTime_Click(object sender, EventArgs e)
        {
            TimeSpan spanSave = this.ViewConfig.Input.ToTime - this.ViewConfig.Input.FromTime;
            double time = Math.Abs(spanSave.TotalHours * 2);
            time = Math.Max(time, 2d);
            time = Math.Min(time, 7 * 24);
            this.ViewConfig.Input.FromTime = this.ViewConfig.Input.ToTime.AddHours(time * -1);
            this.Refresh();
        }


        public override async Task<Bitmap> ExportPrintPage()
        {
            this.SetPrintMode(true);
            // xuất hết control ra hình giống như print
            var baseImage = await base.ExportPrintPage();
            // The chart area of the full capture is painted over with the background, then
            // replaced with the chart component's own print image at the same location.
            using (var g = Graphics.FromImage(baseImage))
            {
                var rec = new Rectangle(this.chartDrawingComponent1.Location, this.chartDrawingComponent1.Size);
                using (var brush = new SolidBrush(this.BackColor))
                    g.FillRectangle(brush, rec);
                using (var chartImage = await this.chartDrawingComponent1.ExportPrintPage())
                    g.DrawImage(chartImage, this.chartDrawingComponent1.Location);
            }
            // This always restores normal mode, whatever mode the control was in before the
            // export.
            this.SetPrintMode(false);
            return baseImage;
        }
    }
}

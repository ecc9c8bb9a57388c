/*
 * Lets the user pick a time window and a line style for the IChartDrawingInput passed to LoadUI.
 * Every edit writes straight into that shared object, and Refresh redraws the summary labels and
 * pickers from it. Drawing buttons and cancel end by calling the stored callback with true or
 * false. LoadUI must run first, because Refresh and all handlers dereference its arguments.
 */
using ClassHelper;
using DatabaseEntity;
using DTO.Enums;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.ChartDrawing
{
    public partial class ChartDrawingInputControl : UserControlBase
    {
        public IChartDrawingInput ChartDrawingConfig { get; private set; }
        private Action<bool> _onNext;

        public ChartDrawingInputControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each summary label's Tag holds its format template. Days are floored while hours are
        /// rounded by "#,0", so a 105-minute span shows 0 days and 2 hours.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            TimeSpan span = ChartDrawingConfig.ToTime - ChartDrawingConfig.FromTime;

            tLabel_device.Text = ChartDrawingConfig.DeviceConfig?.Position ?? "---";
            tLabel_fromTime.Text = string.Format(tLabel_fromTime.Tag.ToString(), TextFormatHelper.FormatDateTime(ChartDrawingConfig.FromTime, "dd.MM.yyyy HH:mm:ss"));
            tLabel_toTime.Text = string.Format(tLabel_toTime.Tag.ToString(), TextFormatHelper.FormatDateTime(ChartDrawingConfig.ToTime, "dd.MM.yyyy HH:mm:ss"));
            tLabel_totalDays.Text = string.Format(tLabel_totalDays.Tag.ToString(), Math.Floor(span.TotalDays).ToString("#,0"));
            tLabel_totalHours.Text = string.Format(tLabel_totalHours.Tag.ToString(), span.TotalHours.ToString("#,0"));

            // Assigning a different value raises ValueChanged, which writes it back and calls
            // Refresh again. This settles once both pickers already hold the config's values.
            dateTimePicker_fromTime.Value = ChartDrawingConfig.FromTime;
            dateTimePicker_toTime.Value = ChartDrawingConfig.ToTime;
        }

        /// <summary>
        /// Stores the config and callback before the first Refresh, which needs them.
        /// </summary>
        public async Task LoadUI(IChartDrawingInput chartDrawingConfig, Action<bool> onNext)
        {
            this.ChartDrawingConfig = chartDrawingConfig;
            this._onNext = onNext;
            this.Refresh();

            await Task.CompletedTask;
        }

        #region controls events

        private void tButtonNotFocus_cancel_Click(object sender, EventArgs e)
        {
            _onNext.Invoke(false);
        }

        private void dateTimePicker_toTime_ValueChanged(object sender, EventArgs e)
        {
            ChartDrawingConfig.ToTime = dateTimePicker_toTime.Value;
            this.Refresh();
        }

        private void dateTimePicker_fromTime_ValueChanged(object sender, System.EventArgs e)
        {
            ChartDrawingConfig.FromTime = dateTimePicker_fromTime.Value;
            this.Refresh();
        }

        private void tButtonNotFocus_typeGreenLine_Click(object sender, System.EventArgs e)
        {
            // The type is set before the callback so the receiver reads the chosen style.
            ChartDrawingConfig.ChartDrawingType = EnumChartDrawingType.GreenLine;
            _onNext.Invoke(true);
        }

        private void tButtonNotFocus_typeColorfulLine_Click(object sender, System.EventArgs e)
        {
            ChartDrawingConfig.ChartDrawingType = EnumChartDrawingType.ColorfulLine;
            _onNext.Invoke(true);
        }

        private void addHours_Click(object sender, EventArgs e)
        {
            // The button's Tag holds the hour count as text, for example "8".
            int hours = Convert.ToInt32((sender as Control).Tag);

            // ToTime is kept and the window is rebuilt backwards: with ToTime 12:00 and Tag "8",
            // FromTime becomes 04:00.
            ChartDrawingConfig.FromTime = ChartDrawingConfig.ToTime.AddHours(0 - hours);
            this.Refresh();
        }

        private void addDays_Click(object sender, EventArgs e)
        {
            int days = Convert.ToInt32((sender as Control).Tag);

            // Same as the hour buttons, but the Tag counts whole days back from ToTime.
            ChartDrawingConfig.FromTime = ChartDrawingConfig.ToTime.AddDays(0 - days);
            this.Refresh();
        }

        #endregion controls events
    }
}

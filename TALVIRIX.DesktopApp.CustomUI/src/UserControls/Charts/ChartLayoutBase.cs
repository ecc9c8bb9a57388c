/*
 * Manages the time controls around a chart: a right-hand panel of step buttons, labels for saved,
 * current and latest-fetch times, and an ONLINE/ARCHIVE indicator. Each step button's Tag holds
 * signed seconds, and holding it repeatedly offsets ViewConfig.TopTime, switches to archive mode
 * and calls GoToTime. In online mode, SetLatestFetchData moves the chart to each newly fetched
 * time. GoToTime does nothing here, so derived charts must override it to actually move their
 * view.
 */
using ClassHelper;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using TALVIRIX.DesktopApp.CustomUI.UserControls.LocalPreview;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    public partial class ChartLayoutBase : ChartBase, ITimeOnChart, LatestFetchDataView
    {
        public IChartSavedTime _chartSavedTime { get; set; }
        public bool IsOfflineMode { get; set; }

        public IChartDetailConfig ViewConfig { get; set; }
        public ILPViewEvent ViewEvent { get; set; }
        /// <summary>
        /// Set by MouseDown and cleared by MouseUp; the MouseDown loop keeps stepping while it
        /// stays true.
        /// </summary>
        volatile bool IsReadyAddTime = false;

        public ChartLayoutBase()
        {
            InitializeComponent();
        }
        public virtual async Task AddTime(object sender)
        {
            // Tag is signed seconds as text, e.g. "-3600" moves a TopTime of 12:00:00 to 11:00:00;
            // a missing or non-numeric Tag does nothing.
            if (int.TryParse((sender as Control).Tag?.ToString() ?? "", out int second))
            {
                DateTime newTime = ViewConfig.TopTime.AddSeconds(second);
                LogHelper.LogDebugOnly($"_addTime to {newTime}");
                // Leaving online mode stops SetLatestFetchData from pulling the view back to the
                // newest data.
                SetModeOnline(false);
                await GoToTime(newTime);
            }
        }

        private async void button_addTime_MouseDown(object sender, MouseEventArgs e)
        {
            // Guards against a second press starting a parallel loop while one is running.
            if (!IsReadyAddTime)
            {
                IsReadyAddTime = true;
                while (IsReadyAddTime)
                {
                    await AddTime(sender);
                    // Each step waits for AddTime to finish and then 200 ms, so a held button
                    // repeats at most five times a second.
                    await Task.Delay(200);
                }
            }
        }
        private void button_addTime_MouseUp(object sender, MouseEventArgs e)
        {
            IsReadyAddTime = false;
        }

        public async Task RefreshDisplayTime()
        {
            DateTime time = await _chartSavedTime.GetSavedTime();
            tLabel_savedTime.Text = TextFormatHelper.FormatDateTime(time, "dd.MM.yyyy\r\nHH:mm:ss");
            tLabel_currentTime.Text = DateTime.Now.ToString("dd.MM.yyyy\r\nHH:mm:ss");
        }

        private void timerRunWhenStart1_Tick(object sender, EventArgs e)
        {
            // The timer ticks every 500 ms; nothing is updated in the designer or while the
            // control is hidden.
            if (this.DesignMode) return;
            if (!this.Visible) return;
            tLabel_currentTime.Text = DateTime.Now.ToString("dd.MM.yyyy\r\nHH:mm:ss");
        }

        public async Task SetLatestFetchData(DateTime latestTime)
        {
            tLabel_datetimeFetchData.Text = latestTime.ToString("dd.MM.yyyy\r\nHH:mm:ss");
            // In archive mode only the label changes and the view stays where the user put it.
            if (!IsOfflineMode)
            {
                await GoToTime(latestTime);
            }
        }
        public async void SetModeOnline(bool isOnline)
        {
            this.IsOfflineMode = !isOnline;
            tLabel_offlineMode.Text = IsOfflineMode ? "ARCHIVE" : "ONLINE";
            Color color = IsOfflineMode ? ColorConfig.Vang : ColorConfig.Xanh;
            tLabel_topTime.ForeColor = color;
            tLabel_offlineMode.ForeColor = color;
            tLabel_bottomTime.ForeColor = color;
            if (isOnline)
            {
                // Going online jumps the chart to the current time.
                await GoToTime(DateTime.Now);
            }
        }
        public async Task GoToSavedTime()
        {
            DateTime time = await _chartSavedTime.GetSavedTime();
            SetModeOnline(false);
            await GoToTime(time);
        }
        public async Task<bool> SetSavedTimeByTimeTop()
        {
            DateTime time = ViewConfig.TopTime;
            var isSuccess = await _chartSavedTime.SaveSavedTime(time);
            await RefreshDisplayTime();
            return isSuccess;
        }
        public async Task ShowSetTimeDialog()
        {
            HideModal();
            DateTime time = await _chartSavedTime.GetSavedTime();
            SetTimeManual control = new SetTimeManual();
            control.SavedTime = time;
            Form f = new Form();
            f.StartPosition = FormStartPosition.CenterParent;
            f.FormBorderStyle = FormBorderStyle.None;
            f.Size = control.Size;
            f.Controls.Add(control);
            // Only OK stores the picked time; the saved-time label is refreshed either way.
            if (f.ShowDialog() == DialogResult.OK)
            {
                await _chartSavedTime.SaveSavedTime(control.SavedTime);
                control.Dispose();
            }
            f.Dispose();
            await RefreshDisplayTime();
        }

        public virtual Task GoToTime(DateTime timeInChart)
        {
            return Task.CompletedTask;
        }
    }
}

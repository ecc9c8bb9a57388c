/*
 * Pairs a chart with a side panel of time labels, step buttons and a cabinet list. LoadUI stores
 * the config, event and saved-time objects that the other members read, so it must run before
 * them. It then rebinds cabinets, loads the chart, goes online and refreshes the labels. In online
 * mode SetLatestFetchData moves the chart to each new fetch time. Step buttons, GoToSavedTime and
 * chart moves that report archive viewing switch to archive mode, which stops that following. Two
 * designer timers refresh the clock label and move a hover sensor box over the chart.
 */
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Interfaces.Cabinet;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Charts;
using TALVIRIX.DesktopApp.CustomUI.UserControls.RightPanels;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.LocalPreview
{
    public partial class LPView : ChartBase, ITimeOnChart, LatestFetchDataView 
    {

        #region config:
        public ILPView ViewConfig { get; private set; }
        public ILPViewEvent ViewEvent { get; private set; }
        public IChartSavedTime _chartSavedTime { get; private set; }
        public bool IsOfflineMode { get; private set; }
        #endregion

        public LPView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cabinets are rebound before the chart loads so that SelectedCentral already holds a
        /// listed name. SetModeOnline is async void, so its jump to the current time is not awaited
        /// before RefreshDisplayTime starts.
        /// </summary>
        public async Task LoadUI(
        ILPView viewConfig,
        IChartSavedTime chartSavedTime,
        ILPViewEvent viewEvent
        )
        {
            ViewConfig = viewConfig;
            ViewEvent = viewEvent;
            _chartSavedTime = chartSavedTime;
            HideModal();
            await RebindCabinet();


            await ReloadView();
            SetModeOnline(true);
            await RefreshDisplayTime();
        }

        private async Task ReloadView()
        {
            await multiChart1.LoadUI(ViewConfig, ViewEvent);
        }



        /// <summary>
        /// Chart and cabinet events are wired here, not in the constructor, so events raised before
        /// Load are not handled.
        /// </summary>
        private void LPView_Load(object sender, EventArgs e)
        {
            this.SuspendLayout();
            multiChart1.DataLoading += MultiChart1_DataLoading;
            multiChart1.MoveChartMulti += MultiChart1_MoveChartMulti;
            cabinetControl1.ChangeSelected += CabinetControl1_ChangeSelected;
            this.ResumeLayout();

        }

        /// <summary>
        /// This handler can only switch to archive mode; returning to online needs an explicit
        /// SetModeOnline(true).
        /// </summary>
        private void MultiChart1_MoveChartMulti(object sender, MoveChart10Data<MeasureDataEntity> e)
        {
            ShowCurrentValue(e);

            if (e.IsViewingArchive)
            {
                SetModeOnline(false);
            }
        }

        /// <summary>
        /// The loading banner is shown or hidden with the chart's loading flag and brought to the
        /// front so it stays on top.
        /// </summary>
        private void MultiChart1_DataLoading(object sender, Components.ChartOnLoadingData e)
        {
            tLabel_chartLoading?.InvokeHelper(
                (label) =>
                {
                    label.Visible = e.IsLoading;
                    label.BringToFront();
                });
        }

        /// <summary>
        /// The chart reloads only when a different cabinet name is picked, so picking the current
        /// cabinet again costs nothing.
        /// </summary>
        private async void CabinetControl1_ChangeSelected(object sender, ICabinetControl e)
        {
            if (ViewConfig.SelectedCentral != e.Name)
            {
                ViewConfig.SelectedCentral = e.Name;
                await ReloadView();
            }
        }

        #region time:
        private async Task GoToTime(DateTime timeInChart)
        {
            await multiChart1.GoToTime(timeInChart);
        }

        private void ShowCurrentValue(MoveChart10Data<MeasureDataEntity> moveChartData)
        {
            // The labels read TopTime and BottomTime from ViewConfig, not from the event data.
            tLabel_topTime.Text = TextFormatHelper.FormatDateTime(ViewConfig.TopTime, "dd.MM.yyyy HH:mm:ss");
            tLabel_bottomTime.Text = TextFormatHelper.FormatDateTime(ViewConfig.BottomTime, "dd.MM.yyyy HH:mm:ss");
        }

        /// <summary>
        /// The button's Tag holds signed seconds, for example "-240" moves the chart to TopTime
        /// minus 4 minutes. A missing or non-numeric Tag does nothing.
        /// </summary>
        private async Task _addTime(object sender)
        {
            if (int.TryParse((sender as Control).Tag?.ToString() ?? "", out int second))
            {
                DateTime newTime = ViewConfig.TopTime.AddSeconds(second);
                LogHelper.LogDebugOnly($"_addTime to {newTime}");
                SetModeOnline(false);
                await multiChart1.GoToTime(newTime);
            }
        }

        /// <summary>
        /// Shared by the MouseDown loop and MouseUp, marked volatile so each loop pass sees the
        /// flag cleared by MouseUp.
        /// </summary>
        private volatile bool IsReadyAddTime = false;
        /// <summary>
        /// Holding a button repeats the step: each pass awaits the move, then waits 200 ms, until
        /// MouseUp clears the flag. The flag check stops a second press from starting a parallel
        /// loop.
        /// </summary>
        private async void button_addTime_MouseDown(object sender, MouseEventArgs e)
        {
            if (!IsReadyAddTime)
            {
                IsReadyAddTime = true;
                while (IsReadyAddTime)
                {
                    await _addTime(sender);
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


        /// <summary>
        /// The designer sets this timer to 500 ms; hidden views skip the update.
        /// </summary>
        private void timerRunWhenStart1_Tick(object sender, EventArgs e)
        {
            if (!Visible) return;
            tLabel_currentTime.Text = DateTime.Now.ToString("dd.MM.yyyy\r\nHH:mm:ss");
        }

        /// <summary>
        /// The fetch label always updates, but the chart follows only while not in archive mode.
        /// </summary>
        public async Task SetLatestFetchData(DateTime latestTime)
        {
            tLabel_datetimeFetchData.Text = latestTime.ToString("dd.MM.yyyy\r\nHH:mm:ss");
            if (!IsOfflineMode)
            {
                await GoToTime(latestTime);
            }
        }


        /// <summary>
        /// Text and the three time-label colours change together, so the mode is visible at a
        /// glance. Only going online moves the chart, to the current time.
        /// </summary>
        public async void SetModeOnline(bool isOnline)
        {
            IsOfflineMode = !isOnline;
            tLabel_offlineMode.Text = IsOfflineMode ? "ARCHIVE" : "ONLINE";
            Color color = IsOfflineMode ? ColorConfig.Vang : ColorConfig.Xanh;
            tLabel_topTime.ForeColor = color;
            tLabel_offlineMode.ForeColor = color;
            tLabel_bottomTime.ForeColor = color;
            if (isOnline)
            {
                await GoToTime(DateTime.Now);
            }
        }

        public async Task GoToSavedTime()
        {
            DateTime time = await _chartSavedTime.GetSavedTime();
            SetModeOnline(false);
            await GoToTime(time);
        }

        /// <summary>
        /// The labels are refreshed even when the save fails; the caller gets the save result.
        /// </summary>
        public async Task<bool> SetSavedTimeByTimeTop()
        {
            bool isSuccess = await _chartSavedTime.SaveSavedTime(ViewConfig.TopTime);
            await RefreshDisplayTime();
            return isSuccess;
        }

        /// <summary>
        /// A borderless modal form hosts the editor, and the value is saved only on OK. On other
        /// results the control is disposed with the form that contains it.
        /// </summary>
        public async Task ShowSetTimeDialog()
        {
            HideModal();
            DateTime time = await _chartSavedTime.GetSavedTime();
            SetTimeManual control = new SetTimeManual()
            {
                SavedTime = time
            };

            Form f = new Form();
            f.StartPosition = FormStartPosition.CenterParent;
            f.FormBorderStyle = FormBorderStyle.None;
            f.Size = control.Size;
            f.Controls.Add(control);

            if (f.ShowDialog() == DialogResult.OK)
            {
                await _chartSavedTime.SaveSavedTime(control.SavedTime);
                control.Dispose();
            }
            f.Dispose();
            await RefreshDisplayTime();
        }

        #endregion
        /// <summary>
        /// Every cabinet starts unselected and not alarming. If the stored selection is not in the
        /// list, it falls back to the first name, or null when the list is empty.
        /// </summary>
        public async Task RebindCabinet()
        {
            var centrals = await ViewConfig.GetCentrals();
            var cabinets = centrals
                    .Select(x => new DTO.Interfaces.Cabinet.CabinetControlDTO()
                    {
                        IsAlarming = false,
                        IsSelected = false,
                        Name = x
                    }).ToList<ICabinetControl>();

            await cabinetControl1.LoadUI(cabinets);
            if (centrals?.Any(q => q == ViewConfig.SelectedCentral) != true)
            {
                ViewConfig.SelectedCentral = centrals.FirstOrDefault();
            }
            cabinetControl1.SetSelected(ViewConfig.SelectedCentral);
        }


        /// <summary>
        /// Runs every 50 ms and shows the sensor box only while the cursor lies within the chart's
        /// bounds.
        /// </summary>
        private void timerRunWhenStart_checkShowInfo_Tick(object sender, EventArgs e)
        {
            var location = multiChart1.PointToClient(MousePosition);
            var isMousePointChart = CompareHelper.IsBetween(location.X, 0, multiChart1.Width)
                && CompareHelper.IsBetween(location.Y, 0, multiChart1.Height);

            if (tSensor1.Visible != isMousePointChart)
            {
                tSensor1.Visible = isMousePointChart;
                tSensor1.BringToFront();
            }

            if (isMousePointChart)
            {
                // Example: chart height 615, box height 127, cursor Y 300 gives a rate of about
                // 0.49 and hHeight of about 62, so top = 300 + 5 − 62 = 243. The box slides up as
                // the cursor goes down. Past mid-width it is drawn left of the cursor.
                var rate = (location.Y * 1.0) / multiChart1.Height;
                var hHeight = rate * tSensor1.Height;
                var left = location.X + ((location.X > multiChart1.Width / 2) ? -2 - tSensor1.Width : 2);
                var top = location.Y + (5 - (int)hHeight);
                tSensor1.Location = new Point(left, top);

                // A failed lookup is logged and the box keeps its previous data.
                try
                {
                    var sensor = multiChart1.GetDataFromPoint(location);
                    tSensor1.SetData(() => sensor, true);
                }
                catch (Exception ex)
                {
                    LogHelper.Log(ex);
                }
            }
        }
    }
}

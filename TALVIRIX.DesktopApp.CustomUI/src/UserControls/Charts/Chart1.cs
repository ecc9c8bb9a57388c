/*
 * Displays one sensor's measurement chart and the controls around it. LoadUI stores the saved-time
 * source, sensor, chart data and config, then passes chartComponent1 a clone of the chart data
 * made with this control passed for both arguments, and turns on online mode. As the chart's
 * graphic factory, the control turns each measurement row and each comment row into drawn segments
 * placed at the fixed x-ranges in XPointConfig. User scrolling, the add-time buttons and jumping
 * to the saved time switch to archive mode; only in online mode does SetLatestFetchData move the
 * chart to newly fetched data. Comment, on/off and device-config panels are created lazily and
 * shown as modals over the chart, and the comment callbacks stored by ShowComment serve the
 * comment box's save and user-list requests.
 */
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DTO.Interfaces;
using DTO.ModelHelpers;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using TALVIRIX.DesktopApp.CustomUI.Properties;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Charts.ChartDataFatory;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Devices;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Home;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    public partial class Chart1 : ChartBase,
        IChartDataFactory<MeasureDataEntity>,
        IChartDataFactory<CommentMeasureDataEntity>,
        ICommentChartSetting,
        IUserCommentSetting,
        ITimeOnChart,
        LatestFetchDataView
    {
        /// <summary>
        /// Each row is a {start, end} x-range in the chart row: row 0 is the value bar (0–139),
        /// rows 1 and 3 are one-pixel borders (140 and 170), row 2 is the comment band (141–169),
        /// and rows 4 and 5 are the two lock-state bars (171–199 and 200–232).
        /// </summary>
        static int[,] XPointConfig = new int[,] { { 0, 139 }, { 140, 140 }, { 141, 169 }, { 170, 170 }, { 171, 199 }, { 200, 232 } };
        IChartSavedTime _chartSavedTime;
        /// <summary>
        /// The border items are static and shared, so every LineGraphic built here reuses the same
        /// two instances.
        /// </summary>
        static LineGraphicItem BorderValue = new LineGraphicItem(XPointConfig[1, 0], XPointConfig[1, 1], PenConfig.Border);
        static LineGraphicItem BorderLock1 = new LineGraphicItem(XPointConfig[3, 0], XPointConfig[3, 1], PenConfig.Border);
        public ISensorConfig Sensor { get; private set; }
        public ChartConfig ChartConfig { get; private set; }

        Lazy<OnOffDevice> OnOffDeviceControlLazy = new Lazy<OnOffDevice>();
        public bool IsOfflineMode { get; private set; } = false;
        /// <summary>
        /// Volatile because the hold-to-repeat loop in button_addTime_MouseDown keeps checking it
        /// across awaits while button_addTime_MouseUp clears it.
        /// </summary>
        private volatile bool IsReadyAddTime = false;

        public ChartData ChartData { get; private set; }

        public Chart1()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The fields are set before the child controls are filled, because tSensor2 gets a lambda
        /// that reads Sensor when it is called. A null sensor is replaced with a default
        /// SensorConfig, so later reads such as Sensor.ID in ShowConfig have an object to work on.
        /// ShowConfig calls this method again after a device change.
        /// </summary>
        public async Task LoadUI(IChartSavedTime chartSavedTime, ISensorConfig sensor, ChartData chartData, ChartConfig chartConfig)
        {
            _chartSavedTime = chartSavedTime;
            ChartData = chartData;
            Sensor = sensor ?? new DTO.Implements.SensorConfig();
            ChartConfig = chartConfig;

            HideModal();
            infoSensor1.SetData(Sensor, chartData.DetectorConfig);
            tSensor2.SetData(() => Sensor, true);
            var overidedChartData = chartData.Clone(this, this);
            chartComponent1.SetData(overidedChartData, chartConfig);

            tLabel_ID.Text = Sensor?.Position?.Trim();
            tLabel_name.Text = DeviceHelper.GetName(chartData.DetectorConfig);
            // SetModeOnline is async void, so this line does not wait for the chart to reach the
            // current time before RefreshDisplayTime runs.
            SetModeOnline(true);
            await RefreshDisplayTime();
        }

        public async Task GoToTime(DateTime timeInChart)
        {
            await chartComponent1.GoToTime(timeInChart, false, false);
        }

        /// <summary>
        /// The chart handlers are attached in OnLoad, so chart events raised before the control
        /// loads do not reach them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            chartComponent1.MoveChart += ChartComponent1_MoveChart;
            chartComponent1.DataLoading += ChartComponent1_DataLoading;
            chartComponent1.Click += ChartComponent1_Click;
        }
        /// <summary>
        /// Works only for Ctrl+click inside the comment band, and only once the comment box has
        /// been created by ShowComment. If an AreaGraphic is under the pointer, its comment is
        /// copied into the box's model and shown; any other hit is ignored.
        /// </summary>
        private async void ChartComponent1_Click(object sender, EventArgs e)
        {
            if (!(ModifierKeys.HasFlag(Keys.Control)))
                return;

            if (!BoxCommentChartLazy.IsValueCreated)
                return;

            Point position = chartComponent1.PointToClient(MousePosition);
            if (!CompareHelper.IsBetween(position.X, XPointConfig[2, 0], XPointConfig[2, 1]))
                return;

            object data = chartComponent1.GetDataFromPoint(position);
            switch (data)
            {
                case AreaGraphic comment:
                    BoxCommentChartLazy.Value.CommentModel.DateTime1 = comment.CommentEntity.FromTime;
                    BoxCommentChartLazy.Value.CommentModel.DateTime2 = comment.CommentEntity.ToTime;
                    BoxCommentChartLazy.Value.CommentModel.Comment = comment.CommentEntity.Comment;
                    BoxCommentChartLazy.Value.CommentModel.CommentBy = comment.CommentEntity.CommentBy;
                    await BoxCommentChartLazy.Value.RefreshValue();
                    break;
            }
        }

        private void ChartComponent1_DataLoading(object sender, ChartOnLoadingData e)
        {
            // The loading label follows e.IsLoading and is brought to the front so the chart
            // cannot cover it.
            tLabel_chartLoading?.InvokeHelper(label =>
            {
                label.Visible = e.IsLoading;
                label.BringToFront();
            });
        }

        /// <summary>
        /// Every move refreshes the value and time labels, but only a move made by the user drops
        /// the chart into archive mode.
        /// </summary>
        private void ChartComponent1_MoveChart(object sender, MoveChartData e)
        {
            ShowCurrentValue(e);

            if (e.MoveChartByUser)
            {
                SetModeOnline(false);
            }
        }

        /// <summary>
        /// The labels and sensor widgets show the sensor reading at the chart's current position,
        /// not the sensor loaded by LoadUI.
        /// </summary>
        private void ShowCurrentValue(MoveChartData e)
        {
            var sensor = e.SensorBaseInfomation;
            tLabel_currentValue.Text = DeviceHelper.GetDisplayValue(sensor);
            tLabel_currentValue.ForeColor = ColorConfig.SensorColor.GetColorValue(sensor?.CalibMode);
            tLabel_topTime.Text = e?.TopTime.FormatDateTime("dd.MM.yyyy HH:mm:ss");
            tLabel_bottomTime.Text = e?.BottomTime.FormatDateTime("dd.MM.yyyy HH:mm:ss");

            tSensor2.SetData(() => sensor, true);
            infoSensor1.SetData(sensor, chartComponent1.Data?.DetectorConfig);
        }

        /// <summary>
        /// Builds one measurement row from five segments in left-to-right order: the value bar, the
        /// two shared borders and the two lock-state bars.
        /// </summary>
        public IChartGraphic GetLineGraphics(MeasureDataEntity measureDataEntity, DetectorConfigEntity detectorConfig, int index)
        {
            return new LineGraphic
            {
                MeasureData = measureDataEntity,
                Items = [
                    LineGraphicItemValue(XPointConfig[0, 0], XPointConfig[0, 1], measureDataEntity, detectorConfig),
                    BorderValue,
                    BorderLock1,
                    LineGraphicItemLockControl(XPointConfig[4, 0], XPointConfig[4, 1], measureDataEntity.LockControlState1, detectorConfig),
                    LineGraphicItemLockControl(XPointConfig[5, 0], XPointConfig[5, 1], measureDataEntity.LockControlState2, detectorConfig)
                    ]
            };
        }

        /// <summary>
        /// A null state, a value that is not a known lock state, or NONE all fall through to
        /// PenConfig.NULL.
        /// </summary>
        private LineGraphicItem LineGraphicItemLockControl(int start, int end, int? lockControlState, DetectorConfigEntity detectorConfig)
        {
            var state = lockControlState?.CastTo<EnumLockControlState>();
            switch (state)
            {
                case EnumLockControlState.LOCK:
                    return new LineGraphicItem(start, end, PenConfig.LockState);
                case EnumLockControlState.UNLOCK:
                    return new LineGraphicItem(start, end, PenConfig.UnlockState);
                case EnumLockControlState.NONE:
                default:
                    return new LineGraphicItem(start, end, PenConfig.NULL);
            }
        }

        /// <summary>
        /// A deleted comment is drawn as LineGraphicItem.Empty. Otherwise colours alternate by
        /// index, so indexes 0, 1 and 2 give ColorConfig.Xanh, ColorConfig.Vang, ColorConfig.Xanh
        /// and neighbouring comments stay apart. Each call creates a new Pen.
        /// </summary>
        private LineGraphicItem LineGraphicItemComment(int start, int end, CommentMeasureDataEntity comment, int index)
        {
            if (comment.IsDelete.GetValueOrDefault())
                return LineGraphicItem.Empty;

            Color color = index % 2 == 0 ? ColorConfig.Xanh : ColorConfig.Vang;
            return new LineGraphicItem(start, end, new Pen(color));
        }

        private LineGraphicItem LineGraphicItemValue(int start, int end, MeasureDataEntity measureDataEntity, DetectorConfigEntity detectorConfig)
        {
            return ValueChartDaraFactory.GetGraphicItem(start, end, measureDataEntity, measureDataEntity?.Value, detectorConfig);
        }

        /// <summary>
        /// Used when there is no measurement to draw, so only the two borders appear.
        /// </summary>
        public IChartGraphic GetLineGraphicsDefault()
        {
            return new LineGraphic
            {
                Items = [
                    BorderValue,
                    BorderLock1
                ]
            };
        }

        /// <summary>
        /// A null value from the panel just closes the modal. A non-null value asks for
        /// confirmation first; if the user declines, the return skips HideModal, so the panel stays
        /// open.
        /// </summary>
        public void ShowOnOffLine(Action<ISensorConfig, bool?> callbackOnOff)
        {
            OnOffDeviceControlLazy.Value.OnAction = (value) =>
            {
                if (value != null)
                {
                    if (!DialogHelper.Confirm($"Bạn muốn {(value.Value ? "TẮT" : "BẬT")} kênh?"))
                        return;
                    callbackOnOff?.Invoke(Sensor, value);
                }
                HideModal();
            };
            ShowModal(OnOffDeviceControlLazy.Value);
        }

        /// <summary>
        /// The button's Tag holds a signed number of seconds added to the chart's top time. For
        /// example, Tag "-60" moves the view 60 seconds back. A Tag that is not an integer does
        /// nothing.
        /// </summary>
        private async Task _addTime(object sender)
        {
            if (int.TryParse((sender as Control).Tag?.ToString() ?? "", out int second))
            {
                DateTime newTime = chartComponent1.Data.TopTime.AddSeconds(second);
                LogHelper.LogDebugOnly($"_addTime to {newTime}");
                SetModeOnline(false);
                await chartComponent1.GoToTime(newTime, false, false);
            }
        }

        /// <summary>
        /// Holding the button repeats the step about every 200 ms plus the time each GoToTime
        /// takes, until MouseUp clears the flag. The guard stops a second MouseDown from starting
        /// another loop while one is running.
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

        /// <summary>
        /// Callers cannot await this method. Labels use ColorConfig.Vang in archive mode and
        /// ColorConfig.Xanh in online mode, and going online also jumps the chart to the current
        /// time.
        /// </summary>
        public async void SetModeOnline(bool isOnline)
        {
            IsOfflineMode = !isOnline;
            tLabel_offlineMode.Text = IsOfflineMode ? "ARCHIVE" : "ONLINE";
            var color = IsOfflineMode ? ColorConfig.Vang : ColorConfig.Xanh;
            tLabel_topTime.ForeColor = color;
            tLabel_offlineMode.ForeColor = color;
            tLabel_bottomTime.ForeColor = color;

            if (isOnline)
            {
                await GoToTime(DateTime.Now);
            }
        }

        /// <summary>
        /// Archive mode is set before the jump so that a later SetLatestFetchData does not pull the
        /// chart back to the newest data.
        /// </summary>
        public async Task GoToSavedTime()
        {
            DateTime time = await _chartSavedTime.GetSavedTime();
            SetModeOnline(false);
            await GoToTime(time);
        }

        /// <summary>
        /// The display is refreshed whether or not the save succeeds; the result of the store is
        /// returned to the caller.
        /// </summary>
        public async Task<bool> SetSavedTimeByTimeTop()
        {
            DateTime time = chartComponent1.Data.TopTime;
            bool isSuccess = await _chartSavedTime.SaveSavedTime(time);
            await RefreshDisplayTime();
            return isSuccess;
        }

        /// <summary>
        /// The borderless form is sized to the SetTimeManual control and centred on its parent. The
        /// new time is saved only on OK, and the time label is refreshed after either result.
        /// </summary>
        public async Task ShowSetTimeDialog()
        {
            HideModal();
            DateTime time = await _chartSavedTime.GetSavedTime();

            var control = new SetTimeManual();
            control.SavedTime = time;

            var f = new Form();
            f.StartPosition = FormStartPosition.CenterParent;
            f.FormBorderStyle = FormBorderStyle.None;
            f.Size = control.Size;
            f.Controls.Add(control);

            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                await _chartSavedTime.SaveSavedTime(control.SavedTime);
                control.Dispose();
            }
            f.Dispose();
            await RefreshDisplayTime();
        }

        /// <summary>
        /// Dates and times are shown on two lines through the embedded line break.
        /// </summary>
        public async Task RefreshDisplayTime()
        {
            DateTime time = await _chartSavedTime.GetSavedTime();
            tLabel_savedTime.Text = time.FormatDateTime("dd.MM.yyyy\r\nHH:mm:ss");
            tLabel_currentTime.Text = DateTime.Now.ToString("dd.MM.yyyy\r\nHH:mm:ss");
        }

        /// <summary>
        /// The fetch label is always updated, but the chart follows the new data only in online
        /// mode.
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
        /// The clock label is not updated while the control is hidden.
        /// </summary>
        private void timerRunWhenStart1_Tick(object sender, EventArgs e)
        {
            if (!Visible)
                return;

            tLabel_currentTime.Text = DateTime.Now.ToString("dd.MM.yyyy\r\nHH:mm:ss");
        }

        Lazy<BoxCommentChart> BoxCommentChartLazy = new Lazy<BoxCommentChart>();
        /// <summary>
        /// These callbacks stay null until ShowComment stores them.
        /// </summary>
        private Func<CommentMeasureDataEntity[], Task<int>> _saveComment;
        private Func<List<string>, Task<bool>> _saveUserComment;
        private Func<Task<List<string>>> _getUserComment;

        /// <summary>
        /// The callbacks are stored before the comment box loads, because the box can call back
        /// into SaveUserComment and GetUserComment.
        /// </summary>
        public async Task ShowComment(Func<CommentMeasureDataEntity[], Task<int>> saveComment,
            Func<List<string>, Task<bool>> saveUserComment,
            Func<Task<List<string>>> getUserComment)
        {
            _saveComment = saveComment;
            _saveUserComment = saveUserComment;
            _getUserComment = getUserComment;
            await BoxCommentChartLazy.Value.LoadUI(this, null);
            ShowModal(BoxCommentChartLazy.Value);
        }

        public Task<bool> Cancel()
        {
            HideModal();
            return Task.FromResult(true);
        }

        public DateTime GetTopTime()
        {
            return chartComponent1.Data.TopTime;
        }
        /// <summary>
        /// The two model times are put in order. For example, DateTime1 10:05 and DateTime2 10:00
        /// give FromTime 10:00 and ToTime 10:05. Each conversion gets a new ID and an UpdateTime of
        /// now.
        /// </summary>
        private CommentMeasureDataEntity ConvertToCommentMeasureDataEntity(CommentChartModel commentModel)
        {
            return new CommentMeasureDataEntity()
            {
                ID = Guid.NewGuid(),
                FromTime = commentModel.DateTime1 > commentModel.DateTime2 ? commentModel.DateTime2 : commentModel.DateTime1,
                ToTime = commentModel.DateTime1 < commentModel.DateTime2 ? commentModel.DateTime2 : commentModel.DateTime1,
                Comment = commentModel.Comment,
                IsDelete = commentModel.IsDelete,
                CommentBy = commentModel.CommentBy,
                DevicePosition = chartComponent1.Data.DeviceConfig?.Position,
                IDDevice = chartComponent1.Data.DeviceConfig?.ID,
                UpdateTime = DateTime.Now
            };
        }

        /// <summary>
        /// The save counts as successful when the callback reports more than zero rows. The chart
        /// is reloaded either way so the comment band is redrawn before the result dialog appears.
        /// </summary>
        public async Task<bool> SaveComment(CommentChartModel commentModel)
        {
            var comment = ConvertToCommentMeasureDataEntity(commentModel);
            bool isSuccess = await (_saveComment?.Invoke([comment])) > 0;
            await chartComponent1.Reload();
            DialogHelper.Info(isSuccess ? "Thành công" : "Thất bại");

            return isSuccess;
        }

        /// <summary>
        /// A comment row becomes an AreaGraphic spanning FromTime to ToTime with a single segment
        /// in the comment band. This is the object that ChartComponent1_Click gets back when
        /// hit-testing.
        /// </summary>
        public IChartGraphic GetLineGraphics(CommentMeasureDataEntity data, DetectorConfigEntity detectorConfig, int index)
        {
            return new AreaGraphic()
            {
                CommentEntity = data,
                FromTime = data.FromTime,
                ToTime = data.ToTime,
                Items = [
                        LineGraphicItemComment(XPointConfig[2, 0], XPointConfig[2, 1], data, index),
                    ]
            };
        }
        Lazy<ConfigDeviceControl> ConfigDeviceControlLazy = new Lazy<ConfigDeviceControl>();
        /// <summary>
        /// When the config panel finishes, the result is reported and the modal closed. Then the
        /// device is re-read, the sensor is re-read by the current Sensor.ID and the detector is
        /// re-read from the device, and ChartData is updated. LoadUI runs again, which also returns
        /// the chart to online mode.
        /// </summary>
        public async void ShowConfig(IConfigDeviceLoader configDeviceLoader, Action<bool> OnComplete)
        {
            await ConfigDeviceControlLazy.Value.Init(configDeviceLoader, async ok =>
            {
                OnComplete?.Invoke(ok);
                HideModal();
                var device = await configDeviceLoader.GetDevice();
                var sensor = await configDeviceLoader.GetSensor(Sensor.ID);
                var detector = await configDeviceLoader.GetDetectorConfig(device.Detector);
                ChartData.DeviceConfig = device;
                ChartData.DetectorConfig = detector;
                await LoadUI(_chartSavedTime, sensor, ChartData, ChartConfig);
            });
            ShowModal(ConfigDeviceControlLazy.Value);
        }

        /// <summary>
        /// Forwards to the callback stored by ShowComment and returns null if none was stored.
        /// </summary>
        public Task<bool> SaveUserComment(List<string> users)
        {
            return _saveUserComment?.Invoke(users);
        }

        /// <summary>
        /// Forwards to the callback stored by ShowComment and returns null if none was stored.
        /// </summary>
        public Task<List<string>> GetUserComment()
        {
            return _getUserComment?.Invoke();
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DTO.Implements;
using DTO.Interfaces;
using DTO.Interfaces.Cabinet;
using DTO.ModelHelpers;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;
using TALVIRIX.DesktopApp.CustomUI.UserControls.DialogControls;
using TALVIRIX.DesktopApp.CustomUI.UserControls.RightPanels;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    public class MainScreen : UserControlBase
    {
        bool _isModeAutoAGAO = false;
        ToopTipHover _toopTipHover;

        public List<ISensorConfig> AllSensors { get; private set; } = new List<ISensorConfig>();
        public List<DeviceConfigEntity> AllDeviceConfigs { get; private set; } = new List<DeviceConfigEntity>();
        IConfigRequired _configRequired;
        DateTime _dontToogleFromTime;

        #region initial

        public MainScreen()
        {
            InitializeComponent();
        }

        public bool IsModeAutoAGAO
        {
            get => _isModeAutoAGAO;
            set
            {
                _isModeAutoAGAO = value;
                ReloadTextAuto();
            }
        }

        void ReloadTextAuto()
        {
            var newText = IsModeAutoAGAO ? "AUTO AG/XAO" : "OFF AUTO";
            var newColor = IsModeAutoAGAO ? Color.FromArgb(244, 31, 31) : Color.Black;
            tLabel_autoAgAo.Text = newText;
            tLabel_autoAgAo.ForeColor = newColor;
        }

        private void tLabel1_Click(object sender, EventArgs e)
        {
            IsModeAutoAGAO = !IsModeAutoAGAO;
        }

        #region event

        public event EventHandler<ISensorConfig> ClickSensor;
        public event EventHandler<ISensorConfig> RightClickSensor;

        #endregion

        #endregion

        #region data

        /// <summary>
        /// danh sách item đang chọn
        /// </summary>
        public IEnumerable<ISensorConfig> SelectedSensors => AllSensors.Where(q => q.Central?.Trim() == cabinetControl1.GetSelected()?.Name?.Trim());

        public ICabinetControl GetCabinetSelected()
        {
            return cabinetControl1.GetSelected();
        }

        public bool SetCabinetSelected(string central)
        {
            return cabinetControl1.SetSelected(central);
        }

        /// <summary>
        /// lấy dữ liệu từ sử lý
        /// </summary>
        public async Task ReLoadData()
        {
            var data = await _configRequired?.FetchAllSensorSource();
            AllSensors = data?.OrderBy(x => int.Parse(x.Position)).ToList() ?? new List<ISensorConfig>();
            AllDeviceConfigs = AllSensors.Select(q => MapperHelper.Map<ISensorConfig, DeviceConfigEntity>(q)).ToList();
        }

        public async Task RebindCabinet()
        {
            var cabinets = AllSensors
                .GroupBy(x => x.Central)
                .Select(g => new CabinetControlDTO()
                {
                    IsAlarming = false,
                    IsSelected = false,
                    Name = g.Key
                })
                .ToList<ICabinetControl>();
            await cabinetControl1.LoadUI(cabinets);
            if (cabinetControl1.GetSelected() == null)
            {
                cabinetControl1.SetSelected(AllSensors?.FirstOrDefault()?.Central);
            }
        }

        #endregion

        #region UI

        public async Task LoadUI(IConfigRequired configRequired)
        {
            // block UI
            this.Hide();
            this.SuspendLayout();
            // set data
            _configRequired = configRequired;
            await ReLoadData();
            // load UI
            InitSensorControls();
            InitUI();
            // thong tin localLog
            localLogView1.Reload();
            // reload tủ holder
            await RebindCabinet();
            // release UI
            this.ResumeLayout();
            this.Show();
        }

        /// <summary>
        /// lấy copy sensor hiện tại
        /// </summary>
        /// <param name="copyIndex"></param>
        /// <returns></returns>
        ISensorConfig GetSensorBaseInfomation(int copyIndex)
        {
            return (SelectedSensors?.Count() > copyIndex)
                ? SelectedSensors.ElementAt(copyIndex)
                : new SensorConfig { };
        }

        void BindEventSensorControls()
        {
            var sensorIndex = 0;
            for (var i = 0; i < panel_sensors.Controls.Count; i++)
            {
                var control = panel_sensors.Controls[i];
                var sensor = control as TSensor;
                if (sensor != null)
                {
                    var copyIndex = sensorIndex;
                    // bind event
                    sensor.SetData(() => GetSensorBaseInfomation(copyIndex));
                    sensorIndex++;
                }
            }
        }

        void InitSensorControls()
        {
            TSensor baseControl = new TSensor { Width = panel_sensors.Width / 10, Height = panel_sensors.Height / 4 };
            var controls = Enumerable.Range(0, 40)
                .Select((_, i) =>
                {
                    var control = new TSensor();

                    control.UpdateLockControlState = _configRequired.UpdateLockControlState;

                    // set location
                    control.Location = new Point(
                            i % 10 * baseControl.Width,
                            i / 10 * baseControl.Height
                        );
                    control.Width = baseControl.Width;
                    control.Height = baseControl.Height;

                    // event
                    control.MouseDeepHoverControl += SensorHover;
                    control.ClickSensor += (s, e) => ClickSensor.Invoke(this, e);
                    control.RightClickSensor += (s, e) => RightClickSensor.Invoke(this, e);

                    return control;
                })
                .ToArray();

            // add to UI control
            panel_sensors.SuspendLayout();
            panel_sensors.Controls.AddRange(controls);
            panel_sensors.ResumeLayout();

            BindEventSensorControls();
        }

        void InitUI()
        {
            // bind event UI
            cabinetControl1.ChangeSelected += (s, e) =>
            {
                foreach (var sensor in SensorControls)
                {
                    sensor.CancelToggleAlarm();
                    sensor.RefreshDisplayValue();
                }
            };

            // căn chỉnh UI
            tLabel_autoAgAo.BackColor = Color.FromArgb(192, 192, 192);
            ReloadTextAuto();

            AddToolTip();
        }

        void StopToggleAlarmFromTime(DateTime dontToogleFromTime)
        {
            _dontToogleFromTime = dontToogleFromTime.AddSeconds(-1);
        }

        public override void OnDisponse()
        {
            CancelFetchData();
            base.OnDisponse();
        }

        CancellationTokenSource CancellationTokenSource_FetchNewData = new CancellationTokenSource();

        public void CancelFetchData()
        {
            if (CancellationTokenSource_FetchNewData?.IsCancellationRequested == false)
            {
                ClassHelper.LogHelper.Log("CancelFetchData AutoFetch");
                CancellationTokenSource_FetchNewData.Cancel();
            }
            CancellationTokenSource_FetchNewData?.Dispose();
            CancellationTokenSource_FetchNewData = null;
        }

        DateTime? LastRunFetchLogs_FromTime = null;
        DateTime? LastRunFetchLogs_ToTime = null;

        /// <summary>
        /// xử lý taij dữ liệu mới
        /// </summary>
        /// <returns></returns>
        public async Task<IMeasureDataAndLog> FetchDataAndLogs(bool showUpdatedOnUI = true)
        {
            if (this._configRequired == null)
            {
                ClassHelper.LogHelper.Log($"FetchDataAndLogs have not config {nameof(IConfigRequired.FetchNewDataAndLogs)}");
                return null;
            }

            // thông tin hiển thị
            tLabel_datetimeFetchData.Text = ClassHelper.TextFormatHelper.FormatDateTime(DateTime.Now, "dd.MM.yyyy\r\nHH:mm:ss");

            // gọi thực 
            LastRunFetchLogs_ToTime = DateTime.Now;
            var data = await _configRequired.FetchNewDataAndLogs(LastRunFetchLogs_FromTime, LastRunFetchLogs_ToTime);
            LastRunFetchLogs_FromTime = LastRunFetchLogs_ToTime;

            var newDataConverted = ConvertToDataSensor(data?.MeasureDatas);
            UpdateListSensorViewByData(newDataConverted, out List<TSensor> controls);
            UpdateLogsByData(data?.MeasureLogs);
            UpdateCalibRequests();

            // next time
            var nextTime = data?.NextTimeFetchDataInService;
            tLabel_timeChart.Text = (nextTime.HasValue ? ClassHelper.TextFormatHelper.FormatDateTime(nextTime.Value, "dd.MM.yyyy\r\nHH:mm:ss") : null) ?? "---";
            var dontToggleAlarm = data?.NextTimeFetchDataInService?.AddSeconds(-1.5)
                 ?? DateTime.Now.AddSeconds(6.5);
            StopToggleAlarmFromTime(dontToggleAlarm);

            if (showUpdatedOnUI)
            {
                // hiệu ứng cập nhập mới dữ liệu
                SetColorSensor(Color.FromArgb(0, 255, 4), controls);
                await Task.Delay(500);
                SetColorSensor(Color.Black, controls);
            }

            return data;
        }

        void SetColorSensor(Color? color, IEnumerable<TSensor> controls = null)
        {
            controls = controls ?? SensorControls;
            foreach (var sensor in controls)
            {
                sensor.ChangeBackground(color);
            }
        }

        void AddToolTip()
        {
            if (_toopTipHover != null) return;

            _toopTipHover = new ToopTipHover();
            this.Controls.Add(_toopTipHover);
            var start = this.PointToScreen(new Point(0, 0));

            _toopTipHover.Location = start;

            _toopTipHover.BringToFront();
            _toopTipHover.MouseDeepHoverControl += SensorHover;
        }

        public void SensorHover(object sender, bool isHover)
        {
            if (_toopTipHover == null) return;
            if (isHover)
            {
                _toopTipHover.Visible = true;
                // chuyển qua tọa ddooj tương đối
                var screenPos = this.PointToClient(Control.MousePosition);
                double xPercent = screenPos.X * 1.0 / panel_sensors.Width;
                xPercent *= _toopTipHover.Width;
                screenPos.X -= (int)xPercent;
                screenPos.Y += 5;

                _toopTipHover.Location = screenPos;

                var sensor = sender as TSensor;
                if (sensor != null)
                {
                    var thisDevice = this.GetDeviceByID<ISensorConfig>(sensor.GetSensor().ID);
                    _toopTipHover.SetSensor(thisDevice);
                }
            }
            else
            {
                _toopTipHover.Visible = false;
            }

            timer_checkHover.Enabled = _toopTipHover.Visible;
        }

        public T GetDeviceByID<T>(Guid? id)
        {
            if (!id.HasValue) return default(T);

            if (typeof(T) == typeof(ISensorConfig))
            {
                var source = AllSensors?.FirstOrDefault(q => q.ID == id.Value);
                return (T)source;
            }

            var config = AllDeviceConfigs
                .FirstOrDefault(q => q.ID == id.Value);
            return MapperHelper.Map<DeviceConfigEntity, T>(config);
        }

        #endregion

        private void timer_checkHover_Tick(object sender, EventArgs e)
        {
            if (_toopTipHover == null) return;

            if (!panel_sensors.ClientRectangle.Contains(panel_sensors.PointToClient(Control.MousePosition)))
            {
                _toopTipHover.Visible = false;
                timer_checkHover.Enabled = _toopTipHover.Visible;
            }
        }

        /// <summary>
        /// Chuyển đổi dữ liệu từ file Measure về data sử lý
        /// </summary>
        /// <param name="measureDatas"></param>
        /// <returns></returns>
        public List<ISensorBaseValue> ConvertToDataSensor(List<MeasureDataEntity> measureDatas)
        {
            var source = (measureDatas ?? new List<MeasureDataEntity>())
                .Select(q => new { measure = q, device = GetDeviceByID<ISensorConfig>(q.IDDevice) })
                .Select(x =>
                {
                    var sensor = new SensorBaseValue
                    {
                        ID = x.measure.IDDevice.Value,
                        RawValue = x.measure.RawValue,
                        Value = x.measure.Value,
                        APSValue = x.measure.APSValue,
                    };

                    sensor.Position = x.device?.Position;
                    sensor.CreateTime = x.measure.CreateTime.Value;
                    sensor.Central = x.measure.Central;

                    // alarm
                    sensor.AG_Alarm = x.measure.AG_Alarm.HasValue ? (EnumAlarmState?)x.measure.AG_Alarm.Value : null;
                    sensor.AO_Alarm = x.measure.AO_Alarm.HasValue ? (EnumAlarmState?)x.measure.AO_Alarm.Value : null;
                    sensor.APS_Alarm = x.measure.APS_Alarm.HasValue ? (EnumAlarmState?)x.measure.APS_Alarm.Value : null;
                    sensor.UW_Alarm = x.measure.UW_Alarm.HasValue ? (EnumAlarmState?)x.measure.UW_Alarm.Value : null;

                    sensor.LockControlState1 = x.measure.LockControlState1.HasValue ? (EnumLockControlState?)x.measure.LockControlState1.Value : null;
                    sensor.LockControlState2 = x.measure.LockControlState2.HasValue ? (EnumLockControlState?)x.measure.LockControlState2.Value : null;
                    sensor.CalibMode = ConvertHelper.CastTo(x.measure.CalibMode, (EnumCalibMode?)null);

                    // Add more
                    sensor.ChartCase = x.device?.ChartCase;
                    sensor.Detector = x.device?.Detector;

                    return sensor;
                });
            return source.ToList<ISensorBaseValue>();
        }

        /// <summary>
        /// Cập nhập lại danh sách theo dữ liệu mới
        /// </summary>
        /// <param name="newData"></param>
        /// <returns>success</returns>
        bool UpdateListSensorViewByData(List<ISensorBaseValue> newData, out List<TSensor> controlsUpdated)
        {
            controlsUpdated = new List<TSensor>();
            if (!newData.HasItem()) return false;

            var guidSelecteds = new List<Guid?>();
            foreach (var item in newData)
            {
                var sensor = AllSensors.FirstOrDefault(x => x.ID == item.ID); // old thông tin
                if (sensor != null)
                {
                    // Cập nhập về dữ liệu mới
                    item.FillValueTo(sensor);

                    var isSelecting = SelectedSensors.Any(s => s.ID == sensor.ID);
                    if (isSelecting) guidSelecteds.Add(sensor.ID);
                }
            }

            // Cập nhập UI
            foreach (var control in SensorControls)
            {
                control.RefreshDisplayValue();
                if (guidSelecteds.Contains(control.Device?.ID))
                {
                    // control đã bị thay đổi
                    controlsUpdated.Add(control);
                }
            }

            // Cập nhập Alarm UI
            var centralHasAlarm = AllSensors
                   .GroupBy(x => x.Central)
                   .Where(g => g.Any(q => q.HasAlarm()))
                   .Select(g => g.Key)
                   .ToList();
            cabinetControl1.SetAlarming(centralHasAlarm);
            if (IsModeAutoAGAO && centralHasAlarm.HasItem())
            {
                // hop dang hien thi khong co canhr bao
                var selected = cabinetControl1.GetSelected().Name;
                if (!centralHasAlarm.Contains(selected))
                {
                    // chuyen den tu tu 1 Hop co canh bao
                    var central = centralHasAlarm.FirstOrDefault();
                    cabinetControl1.SetSelected(central);
                }
            }

            return true;
        }

        bool UpdateLogsByData(List<MeasureLog> newLogs)
        {
            if (newLogs?.Any() == true)
            {
                var orderNewLogs = newLogs.OrderByDescending(q => q.CreateTime);
                localLogView1.AddDataOnHead(orderNewLogs);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Devices requesting calibration are listed in the calibration panel, shown while any is.
        /// </summary>
        void UpdateCalibRequests()
        {
            var requesting = AllSensors.Where(q => q.CalibMode == EnumCalibMode.Requesting).Select(q => q.ID).ToList();
            var devices = AllDeviceConfigs.ToLookup(q => requesting.Contains(q.ID));
            panel_calib.Visible = calibRequestControl1.RequestingCalibMode(devices[true].ToList(), devices[false].ToList());
        }

        IEnumerable<TSensor> SensorControls => panel_sensors.Controls.OfType<TSensor>();

        private void timer_datetime_Tick(object sender, EventArgs e)
        {
            var currentTime = DateTime.Now;

            // UI
            tLabel_currentTime.Text = ClassHelper.TextFormatHelper.FormatDateTime(DateTime.Now, "dd.MM.yyyy\r\nHH:mm:ss");

            if (currentTime < _dontToogleFromTime && currentTime.Second % 2 == 0)
            {
                foreach (var sensor in SensorControls)
                {
                    sensor.ToggleAlarm();
                }
            }
        }

        private async void calibRequestControl1_OnConfirm(object sender, IUpdateCalibMode e)
        {
            var success = await this._configRequired?.UpdateCalibMode(e);
            if (success)
            {
                await FetchDataAndLogs(false);
            }
        }

        #region designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainScreen));
            this.panel_thongsos = new System.Windows.Forms.Panel();
            this.tPanel4 = new TPanel(this.components);
            this.localLogView1 = new LocalLogView();
            this.tPanel3 = new TPanel(this.components);
            this.tPanel5 = new TPanel(this.components);
            this.panel_rightSensor = new System.Windows.Forms.Panel();
            this.cabinetControl1 = new CabinetControl();
            this.tPanel7 = new TPanel(this.components);
            this.tPanel8 = new TPanel(this.components);
            this.tLabel_currentTime = new TLabel(this.components);
            this.tLabel_timeChart = new TLabel(this.components);
            this.tLabel_datetimeFetchData = new TLabel(this.components);
            this.tLabel_autoAgAo = new TLabel(this.components);
            this.panel_sensors = new TPanel(this.components);
            this.panel_calib = new System.Windows.Forms.Panel();
            this.calibRequestControl1 = new CalibRequestControl();
            this.timer_checkHover = new System.Windows.Forms.Timer(this.components);
            this.timer_datetime = new System.Windows.Forms.Timer(this.components);
            this.panel_thongsos.SuspendLayout();
            this.tPanel4.SuspendLayout();
            this.tPanel3.SuspendLayout();
            this.tPanel5.SuspendLayout();
            this.panel_rightSensor.SuspendLayout();
            this.tPanel8.SuspendLayout();
            this.panel_sensors.SuspendLayout();
            this.panel_calib.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_thongsos
            // 
            this.panel_thongsos.Controls.Add(this.tPanel4);
            this.panel_thongsos.Controls.Add(this.tPanel3);
            resources.ApplyResources(this.panel_thongsos, "panel_thongsos");
            this.panel_thongsos.Name = "panel_thongsos";
            // 
            // tPanel4
            // 
            this.tPanel4.Controls.Add(this.localLogView1);
            resources.ApplyResources(this.tPanel4, "tPanel4");
            this.tPanel4.Name = "tPanel4";
            // 
            // localLogView1
            // 
            resources.ApplyResources(this.localLogView1, "localLogView1");
            this.localLogView1.Name = "localLogView1";
            // 
            // tPanel3
            // 
            this.tPanel3.Controls.Add(this.tPanel5);
            this.tPanel3.Controls.Add(this.panel_sensors);
            resources.ApplyResources(this.tPanel3, "tPanel3");
            this.tPanel3.Name = "tPanel3";
            // 
            // tPanel5
            // 
            this.tPanel5.Controls.Add(this.panel_rightSensor);
            resources.ApplyResources(this.tPanel5, "tPanel5");
            this.tPanel5.Name = "tPanel5";
            // 
            // panel_rightSensor
            // 
            this.panel_rightSensor.Controls.Add(this.cabinetControl1);
            this.panel_rightSensor.Controls.Add(this.tPanel7);
            this.panel_rightSensor.Controls.Add(this.tPanel8);
            resources.ApplyResources(this.panel_rightSensor, "panel_rightSensor");
            this.panel_rightSensor.Name = "panel_rightSensor";
            // 
            // cabinetControl1
            // 
            resources.ApplyResources(this.cabinetControl1, "cabinetControl1");
            this.cabinetControl1.Name = "cabinetControl1";
            // 
            // tPanel7
            // 
            resources.ApplyResources(this.tPanel7, "tPanel7");
            this.tPanel7.Name = "tPanel7";
            // 
            // tPanel8
            // 
            this.tPanel8.BackColor = System.Drawing.Color.Black;
            this.tPanel8.Controls.Add(this.tLabel_currentTime);
            this.tPanel8.Controls.Add(this.tLabel_timeChart);
            this.tPanel8.Controls.Add(this.tLabel_datetimeFetchData);
            this.tPanel8.Controls.Add(this.tLabel_autoAgAo);
            resources.ApplyResources(this.tPanel8, "tPanel8");
            this.tPanel8.Name = "tPanel8";
            // 
            // tLabel_currentTime
            // 
            this.tLabel_currentTime.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tLabel_currentTime, "tLabel_currentTime");
            this.tLabel_currentTime.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tLabel_currentTime.Name = "tLabel_currentTime";
            // 
            // tLabel_timeChart
            // 
            this.tLabel_timeChart.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tLabel_timeChart, "tLabel_timeChart");
            this.tLabel_timeChart.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tLabel_timeChart.Name = "tLabel_timeChart";
            // 
            // tLabel_datetimeFetchData
            // 
            this.tLabel_datetimeFetchData.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tLabel_datetimeFetchData, "tLabel_datetimeFetchData");
            this.tLabel_datetimeFetchData.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.tLabel_datetimeFetchData.Name = "tLabel_datetimeFetchData";
            // 
            // tLabel_autoAgAo
            // 
            this.tLabel_autoAgAo.BackColor = System.Drawing.Color.Gray;
            this.tLabel_autoAgAo.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.tLabel_autoAgAo, "tLabel_autoAgAo");
            this.tLabel_autoAgAo.ForeColor = System.Drawing.Color.Black;
            this.tLabel_autoAgAo.Name = "tLabel_autoAgAo";
            this.tLabel_autoAgAo.Click += new System.EventHandler(this.tLabel1_Click);
            // 
            // panel_sensors
            // 
            this.panel_sensors.Controls.Add(this.panel_calib);
            resources.ApplyResources(this.panel_sensors, "panel_sensors");
            this.panel_sensors.Name = "panel_sensors";
            // 
            // panel_calib
            // 
            this.panel_calib.Controls.Add(this.calibRequestControl1);
            resources.ApplyResources(this.panel_calib, "panel_calib");
            this.panel_calib.Name = "panel_calib";
            // 
            // calibRequestControl1
            // 
            resources.ApplyResources(this.calibRequestControl1, "calibRequestControl1");
            this.calibRequestControl1.Name = "calibRequestControl1";
            this.calibRequestControl1.OnConfirm += new System.EventHandler<IUpdateCalibMode>(this.calibRequestControl1_OnConfirm);
            // 
            // timer_checkHover
            // 
            this.timer_checkHover.Enabled = true;
            this.timer_checkHover.Interval = 500;
            this.timer_checkHover.Tick += new System.EventHandler(this.timer_checkHover_Tick);
            // 
            // timer_datetime
            // 
            this.timer_datetime.Enabled = true;
            this.timer_datetime.Interval = 1000;
            this.timer_datetime.Tick += new System.EventHandler(this.timer_datetime_Tick);
            // 
            // MainScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_thongsos);
            resources.ApplyResources(this, "$this");
            this.Name = "MainScreen";
            this.panel_thongsos.ResumeLayout(false);
            this.tPanel4.ResumeLayout(false);
            this.tPanel3.ResumeLayout(false);
            this.tPanel5.ResumeLayout(false);
            this.panel_rightSensor.ResumeLayout(false);
            this.tPanel8.ResumeLayout(false);
            this.panel_sensors.ResumeLayout(false);
            this.panel_calib.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_thongsos;
        private TPanel tPanel4;
        private TPanel tPanel3;
        private TPanel tPanel5;
        private System.Windows.Forms.Panel panel_rightSensor;
        private TPanel tPanel7;
        private TPanel tPanel8;
        private TLabel tLabel_currentTime;
        private TLabel tLabel_timeChart;
        private TLabel tLabel_datetimeFetchData;
        private TLabel tLabel_autoAgAo;
        private TPanel panel_sensors;
        private LocalLogView localLogView1;
        private System.Windows.Forms.Timer timer_checkHover;
        private CabinetControl cabinetControl1;
        private System.Windows.Forms.Timer timer_datetime;
        private System.Windows.Forms.Panel panel_calib;
        private CalibRequestControl calibRequestControl1;

        #endregion

        public interface IConfigRequired
        {
            Task<List<MeasureLog>> FetchNewLogs(DateTime? fromTime, DateTime? toTime);
            Task<List<MeasureDataEntity>> FetchNewData();

            Task<IMeasureDataAndLog> FetchNewDataAndLogs(DateTime? logFromTime, DateTime? logToTime);
            Task<List<ISensorConfig>> FetchAllSensorSource();

            Task<bool> UpdateLockControlState(Guid id, EnumLockControlState s1, EnumLockControlState s2);
            Task<DateTime?> GetNextTimeFetchDataInService();

            Task<bool> UpdateCalibMode(IUpdateCalibMode mode);
        }
    }
}

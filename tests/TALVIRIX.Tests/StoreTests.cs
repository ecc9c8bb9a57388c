/*
 * Tests the measure store's rules directly through the managers the service container registers.
 * It feeds raw readings the way the measuring loop would and checks the current reading, alarms,
 * locks, calibration mode, saved rows, alarm lines and log. Each test calls Start, which empties
 * both databases and builds a fresh container, so no state carries over between tests. Read
 * advances a private clock by eight seconds per reading, matching each device's TimeReader, so the
 * saved rows fall in a known window ending at _time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DatabaseAccess;
using DatabaseAccess.dbTALVIRIX;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DTO.Implements;
using DTO.ModelHelpers;
using Microsoft.Extensions.DependencyInjection;
using TALVIRIX.StoreLib;
using Xunit;
using static TALVIRIX.Tests.TestDb;
using static DTO.Enums.EnumAlarmState;
using static DTO.Enums.EnumLockControlState;

namespace TALVIRIX.Tests
{
    /// <summary>
    /// The store's rules through its managers as the service wires them (ConfigStoreManagerServices),
    /// on the test databases of App.config. Detector CH4: raw 1000..4000 gives (x-1000)/100, limits
    /// 400..5000. Detector O2: raw 0..1000 gives x/10. Every device forwards its AG alarm to itself.
    /// </summary>
    public class StoreTests
    {
        /// <summary>
        /// Set by Start and null until a test calls it.
        /// </summary>
        private IFatherStoreManager _store;
        /// <summary>
        /// Readings are stamped from an hour back onward, so a test's rows and logs can be queried
        /// by a window ending at _time.
        /// </summary>
        private DateTime _time = DateTime.Now.AddHours(-1);

        private static DeviceConfigEntity Device(int copyID, string detector, double ag, double ao, double aps,
            EnumSwitchingOffControl control = EnumSwitchingOffControl.Auto, string paAG = null, string paAO = null, string outputs = null)
        {
            return new DeviceConfigEntity
            {
                ID = Guid.NewGuid(), CopyID = copyID, Position = copyID.ToString(), Central = "1", Detector = detector, TimeReader = 8,
                AG = ag, AO = ao, APS = aps, SwitchingOffControl = (int)control,
                PA_AGChannels = paAG ?? copyID.ToString(), PA_AOChannels = paAO, OutputsAlarms = outputs,
            };
        }

        /// <summary>
        /// A CH4 device with AG 5, AO 10 and APS 2 in value units: raw 1500 reaches AG and raw 2100
        /// passes AO.
        /// </summary>
        private static DeviceConfigEntity Ch4(int copyID, EnumSwitchingOffControl control = EnumSwitchingOffControl.Auto) => Device(copyID, "CH4", 5, 10, 2, control);

        private async Task<List<DeviceConfigEntity>> Start(params DeviceConfigEntity[] devices)
        {
            Sql(BaseRepository.DbTALVIRIX, "TRUNCATE DeviceConfig, DetectorConfig, DetectorFormulaConfig, MeasureData, SettingApp, CommentMeasureData, AlarmControlHistory");
            Sql(BaseRepository.DbBridge, "TRUNCATE device, measure, alarmctrlline");
            // Inserts one bridge device row per CopyID, one for each parameter object.
            Sql(BaseRepository.DbBridge, "INSERT INTO device (id, status) VALUES (@id, 'ON')", devices.Select(q => new { id = q.CopyID }).ToList());
            var provider = new ServiceCollection().ConfigStoreManagerServices().BuildServiceProvider();
            this._store = provider.GetRequiredService<IFatherStoreManager>();
            // Devices and detectors are saved before InitServices, so whatever it loads from the
            // databases already holds them.
            await this._store.DeviceCache.SaveDeviceConfigs(devices.ToList());
            await this._store.DetectorConfigCache.SaveDetectorConfigAsync(new DetectorConfigEntity { ID = "CH4", MinValue = 400, MaxValue = 5000 },
                new List<DetectorFormulaConfigEntity> { new DetectorFormulaConfigEntity { FromValue = 1000, ToValue = 4000, FormulaType = (byte)EnumFormulaType.Const, FormulaOfValue = "(x-1000)/100" } });
            await this._store.DetectorConfigCache.SaveDetectorConfigAsync(new DetectorConfigEntity { ID = "O2", MinValue = 0, MaxValue = 1000 },
                new List<DetectorFormulaConfigEntity> { new DetectorFormulaConfigEntity { FromValue = 0, ToValue = 1000, FormulaType = (byte)EnumFormulaType.Const, FormulaOfValue = "x/10" } });
            await provider.InitServices();
            // Returns the cached instances rather than the ones passed in, so tests see the fields
            // the cache fills.
            return devices.Select(q => this._store.DeviceCache.GetByID(q.ID)).ToList();
        }

        /// <summary>
        /// A raw reading of the device, as the measuring loop hands it to the store.
        /// </summary>
        private async Task<MeasureDataEntity> Read(DeviceConfigEntity device, string raw, double? aps = null)
        {
            this._time = this._time.AddSeconds(8);
            var item = new MeasureDataEntity
            {
                ID = Guid.NewGuid(), Copydate_time = this._time, CreateTime = this._time, IDDevice = device.ID, Central = device.Central,
                CopyIDDevice = device.CopyID.Value, CopyValue = raw, RawValue = raw, APSValue = aps,
            };
            await this._store.MeasureDataCache.UpdateByRawValue(new List<MeasureDataEntity> { item });
            // Each reading goes in as a batch of one, and the result is the device's current
            // reading right after it.
            return this.Current(device);
        }

        private MeasureDataEntity Current(DeviceConfigEntity device) => this._store.MeasureDataCache.GetCurrents().Single(q => q.IDDevice == device.ID);

        // States are compared by their codes: some enum members share a value under two names.
        private static string Codes(params object[] states) => string.Join(" ", states.Select(q => q == null ? "-" : Convert.ToInt32(q).ToString()));

        private static string Alarms(MeasureDataEntity m) => Codes(m.AG_Alarm, m.AO_Alarm, m.APS_Alarm);

        private static string UwLocks(MeasureDataEntity m) => Codes(m.UW_Alarm, m.LockControlState1, m.LockControlState2);

        /// <summary>
        /// RawValue is the shown text and ChartCase prints as its numeric code, which is the form
        /// the second Shown produces.
        /// </summary>
        private static string Shown(MeasureDataEntity m) => $"{m.RawValue} {m.ChartCase}";

        private static string Shown(string rawValue, EnumChartCase chartCase) => $"{rawValue} {(int)chartCase}";

        [Fact]
        public async Task A_reading_becomes_a_value_by_its_formula_and_readings_past_the_limits_are_errors()
        {
            var d = (await Start(Ch4(1)))[0];

            var m = await Read(d, "1300");
            // (1300-1000)/100 = 3.
            Assert.Equal(3.0, m.Value);
            Assert.Equal(Shown("3", EnumChartCase.InWork), Shown(m));

            // 300 is below MinValue 400. It is shown as <MIN, AG and UW get the lower-limit error,
            // AO gets Disconnected, APS has no state, and both locks go to LockError.
            m = await Read(d, "300");
            Assert.Equal(Shown("<MIN", EnumChartCase.FormulasError), Shown(m));
            Assert.Equal(Codes(ErrorLowerLimitk, Disconnected, null), Alarms(m));
            Assert.Equal(Codes(ErrorLowerLimitk, LockError, LockError), UwLocks(m));

            Assert.Equal(Shown(">MAX", EnumChartCase.FormulasError), Shown(await Read(d, "6000")));
            // 700 lies within 400..5000 but outside the formula range 1000..4000, so no formula
            // applies.
            Assert.Equal(Shown("?.INW", EnumChartCase.ViewRangeNw), Shown(await Read(d, "700")));

            var saved = await new MeasureDataRepository().GetDataByDevice(this._time.AddMinutes(-5), this._time, new List<Guid> { d.ID });
            // Every reading is saved with its shown text, errors included.
            Assert.Equal(new[] { "3", "<MIN", ">MAX", "?.INW" }, saved.Select(q => q.RawValue));

            // A reading of a device that is not configured is shown as such, and the rest of its batch goes on.
            var unknown = new MeasureDataEntity { ID = Guid.NewGuid(), Copydate_time = this._time, CreateTime = this._time, IDDevice = Guid.NewGuid(), CopyValue = "1300" };
            var known = new MeasureDataEntity { ID = Guid.NewGuid(), Copydate_time = this._time, CreateTime = this._time, IDDevice = d.ID, CopyIDDevice = 1, CopyValue = "1300" };
            await this._store.MeasureDataCache.UpdateByRawValue(new List<MeasureDataEntity> { unknown, known });
            // The unknown device's reading is kept as its own current entry marked faulty, and the
            // known reading in the same batch still computes.
            Assert.Equal(Shown("?.Device", EnumChartCase.DetectorFaulty), Shown(this._store.MeasureDataCache.GetCurrents().Single(q => q.IDDevice == unknown.IDDevice)));
            Assert.Equal(3.0, this.Current(d).Value);
        }

        [Fact]
        public async Task Devices_detectors_and_formulas_are_found_while_their_caches_reload()
        {
            // 200 devices make each reload long enough that the reads below run while it is in
            // progress.
            var devices = await Start(Enumerable.Range(1, 200).Select(i => Ch4(i)).ToArray());
            var reloads = Task.Run(async () =>
            {
                for (var i = 0; i < 100; i++)
                {
                    await this._store.DeviceCache.ReloadFromDatabase();
                    await this._store.DetectorConfigCache.ReloadFromDatabase();
                }
            });
            // Reads run on this thread while the reloads run, so a cache that is emptied or half
            // filled during a reload would fail a count.
            while (!reloads.IsCompleted)
            {
                Assert.Equal(200, this._store.DeviceCache.GetDeviceConfigs().Count);
                Assert.NotNull(this._store.DeviceCache.GetByID(devices[199].ID));
                Assert.Equal(2, this._store.DetectorConfigCache.GetDetectorConfig(null).Count);
                Assert.Equal(2, this._store.DetectorConfigCache.GetFormulaConfig(null).Count);
                Assert.True(this._store.DetectorConfigCache.GetFormulaBy("CH4", 1300, out _));
            }
            await reloads;
        }

        [Fact]
        public async Task Calibration_request_and_requested_ranges_set_the_mode_and_the_SKod_value_starts_its_steps()
        {
            var d = (await Start(Ch4(1)))[0];
            // A first reading of 2100 (value 11) gives the following readings a known mode to
            // change from.
            await Read(d, "2100");

            // 3000 gives 20, which puts the device in Requesting. Alarms stay Normal during this,
            // even though 20 is above both AG and AO.
            var m = await Read(d, "3000");
            Assert.Equal((int)EnumCalibMode.Requesting, m.CalibMode);
            Assert.Equal(Shown("CAL-REQ", EnumChartCase.DeviceCalibRequesting), Shown(m));
            Assert.Equal(Codes(Normal, Normal, Normal), Alarms(m));

            // A normal value of 3 returns the mode to Normal.
            Assert.Equal((int)EnumCalibMode.Normal, (await Read(d, "1300")).CalibMode);
            // 3500 gives 25, a higher value than 3000's 20, and sets Requested.
            m = await Read(d, "3500");
            Assert.Equal((int)EnumCalibMode.Requested, m.CalibMode);
            Assert.Equal(Shown("CAL", EnumChartCase.DeviceCalibRequested), Shown(m));
            Assert.Equal((int)EnumCalibMode.Normal, (await Read(d, "1300")).CalibMode);

            var steps = new List<string>();
            // 2000 (value 10) opens the sequence, each later reading moves it one step, and the
            // fourth reading after it shows the value 3 again.
            foreach (var raw in new[] { "2000", "1300", "1300", "1300", "1300" })
                steps.Add((await Read(d, raw)).RawValue);
            Assert.Equal(new[] { "SKOD-REQ", "SKOD-1", "SKOD-2", "SKOD-END", "3" }, steps);
        }

        [Fact]
        public async Task AG_AO_and_APS_alarms_rise_and_fall_in_the_direction_of_the_thresholds()
        {
            // O2 has AG 19 above AO 18, so its alarms work downward: values at or below the
            // thresholds raise them, the opposite of CH4.
            var devices = await Start(Ch4(1), Device(2, "O2", 19, 18, 1));
            var ch4 = devices[0];
            var o2 = devices[1];

            // For CH4, 1500 gives 5, which is at AG 5 but below AO 10; 2100 gives 11, which passes
            // both.
            Assert.Equal(Codes(Alarm, Normal, Normal), Alarms(await Read(ch4, "1500")));
            Assert.Equal(Codes(Alarm, Alarm, Normal), Alarms(await Read(ch4, "2100")));
            // The APS value is passed in: 2.5 reaches APS 2 and raises the alarm, while 1 does
            // not.
            Assert.Equal(Codes(Normal, Normal, Alarm), Alarms(await Read(ch4, "1300", aps: 2.5)));
            Assert.Equal(Codes(Normal, Normal, Normal), Alarms(await Read(ch4, "1300", aps: 1)));

            // For O2, 190 gives 19, which is at AG 19; 175 gives 17.5, which is also at or below
            // AO 18.
            Assert.Equal(Codes(Alarm, Normal, Normal), Alarms(await Read(o2, "190")));
            Assert.Equal(Codes(Alarm, Alarm, Normal), Alarms(await Read(o2, "175")));
            // For O2 the APS alarm follows a fall: -1.5 reaches APS 1 downward, while +1.5 does
            // not.
            Assert.Equal(Codes(Normal, Normal, Alarm), Alarms(await Read(o2, "209", aps: -1.5)));
            Assert.Equal(Codes(Normal, Normal, Normal), Alarms(await Read(o2, "209", aps: 1.5)));
        }

        [Fact]
        public async Task UW_and_locks_follow_the_alarm_under_auto_control_and_stay_latched_under_manual_until_cleared()
        {
            var devices = await Start(Ch4(1), Ch4(2, EnumSwitchingOffControl.Manual));
            var auto = devices[0];
            var manual = devices[1];

            // Under Auto, 2100 (value 11) alarms UW and both locks. At 1600 (value 6, between AG
            // and AO) lock 1 closes while lock 2 stays. At 1300 (value 3) both locks close and UW
            // clears.
            Assert.Equal(Codes(Alarm, AlarmAuto, AlarmAuto), UwLocks(await Read(auto, "2100")));
            Assert.Equal(Codes(Alarm, Close, AlarmAuto), UwLocks(await Read(auto, "1600")));
            Assert.Equal(Codes(Normal, Close, Close), UwLocks(await Read(auto, "1300")));

            Assert.Equal(Codes(Alarm, AlarmAuto, AlarmAuto), UwLocks(await Read(manual, "2100")));
            // Under Manual, the drop to 3 turns both locks to AlarmManual and keeps UW in alarm,
            // and further normal readings leave the latch in place.
            Assert.Equal(Codes(Alarm, AlarmManual, AlarmManual), UwLocks(await Read(manual, "1300")));
            Assert.Equal(Codes(Alarm, AlarmManual, AlarmManual), UwLocks(await Read(manual, "1300")));

            // WriteLockControl clears the latch, and the NormalOff it writes reads back with the
            // code of Close.
            Assert.True(this._store.MeasureDataCache.WriteLockControl(manual.ID, EnumLockControlState.NormalOff, EnumLockControlState.NormalOff));
            Assert.Equal(Codes(Normal, Close, Close), UwLocks(this.Current(manual)));
            // The cleared state is saved as a row of its own.
            var rows = await new MeasureDataRepository().GetDataByDevice(this._time.AddMinutes(-5), this._time, new List<Guid> { manual.ID });
            Assert.Equal(Codes(Normal, Close, Close), UwLocks(rows.Last()));
        }

        [Fact]
        public async Task An_AG_alarm_is_forwarded_to_the_PA_and_output_targets_and_the_alarm_lines_and_their_history_are_saved()
        {
            // Device 1's output config selects 3 on central "2".
            var outputs = DeviceHelper.ToOutputsAlarm(new List<OutputsAlarmConfig>
            {
                new OutputsAlarmConfig { Data = new OutputsAlarmConfig.OutputsAlarmData { Central = "2", Selected = new List<int> { 3 } } },
            });
            // Device 1 forwards AG to devices 1 and 2 and AO to device 2, and its outputs config
            // adds device 3.
            var devices = await Start(Device(1, "CH4", 5, 10, 2, paAG: "1,2", paAO: "2", outputs: outputs), Ch4(2), Ch4(3));
            Func<string> lines = () => string.Join(" | ", Query<DatabaseEntity.dbBridge.AlarmCtrlLineEntity>(BaseRepository.DbBridge, "SELECT * FROM alarmctrlline ORDER BY idDevice")
                .Select(q => $"{q.idDevice}:{q.AlarmHigh}{q.AlarmLow}{q.AlarmAPS}{q.Calib}{q.ControlDevice}"));

            await Read(devices[0], "2100");
            // Each line reads AlarmHigh, AlarmLow, AlarmAPS, Calib, ControlDevice. Device 2 gets
            // high from AG and low from AO, and device 3 gets high through the outputs.
            Assert.Equal("1:10000 | 2:11000 | 3:10000", lines());
            var forwarded = this._store.MeasureDataCache.GetLastReaded().Single(q => q.IDDevice == devices[1].ID);
            // The forwarded alarm also sets UW and both locks on device 2's last reading.
            Assert.Equal(Codes(Alarm, AlarmAuto, AlarmAuto), UwLocks(forwarded));

            await Read(devices[0], "1300");
            Assert.Equal("1:00000 | 2:00000 | 3:00000", lines());
            var history = Query<AlarmControlHistoryEntity>(BaseRepository.DbTALVIRIX, "SELECT * FROM AlarmControlHistory ORDER BY CreateTime, CopyIDDevice");
            // History holds one row per line change: device 2 went to 11 and then back to 00.
            Assert.Equal(new[] { "11", "00" }, history.Where(q => q.IDDevice == devices[1].ID).Select(q => q.CopyAlarmHigh + q.CopyAlarmLow));
            // Three lines, each written once when the alarm rose and once when it cleared, give 6
            // rows.
            Assert.Equal(6, history.Count);
        }

        [Fact]
        public async Task Merged_settings_are_read_back_and_calibration_blocking_opens_after_the_set_time()
        {
            var d = (await Start(Ch4(1)))[0];
            // The second merge replaces the first one for the same key.
            await this._store.SettingAppCache.Merge(new SettingAppEntity { Key = nameof(EnumSettingApp.TimeBlockingRequestCalib), Value = "00:05:00" });
            await this._store.SettingAppCache.Merge(new SettingAppEntity { Key = nameof(EnumSettingApp.TimeBlockingRequestCalib), Value = "00:00:01" });
            // A new container reads the setting from the database, which shows the merge was saved
            // and not only cached.
            var fresh = new ServiceCollection().ConfigStoreManagerServices().BuildServiceProvider().GetRequiredService<ISettingAppManager>();
            await fresh.Init();
            Assert.Equal("00:00:01", fresh.GetBy(EnumSettingApp.TimeBlockingRequestCalib).Value);

            await Read(d, "1300");
            // Blocking sets the device's unlock time to now plus the setting, which is one second
            // here.
            Assert.True(this._store.MeasureDataCache.UpdateCalibMode(d.ID, EnumCalibMode.BlockRequestCalib));
            var unlock = this._store.DeviceCache.GetByID(d.ID).TimeUnlockBlockingRequestCalib.Value;
            Assert.InRange(unlock, DateTime.Now, DateTime.Now.AddSeconds(1.5));

            // During the block, a value of 20 that would otherwise request calibration keeps the
            // mode blocked.
            Assert.Equal((int)EnumCalibMode.BlockRequestCalib, (await Read(d, "3000")).CalibMode);
            // Waits until just past the unlock time, after which the same reading requests
            // calibration.
            await Task.Delay(unlock - DateTime.Now + TimeSpan.FromMilliseconds(100));
            Assert.Equal((int)EnumCalibMode.Requesting, (await Read(d, "3000")).CalibMode);
        }

        [Fact]
        public async Task The_log_takes_a_line_per_alarm_change_and_is_cut_back_past_its_bound()
        {
            var d = (await Start(Ch4(1)))[0];
            var store = (MeasureDataStoreManager)this._store.MeasureDataCache;
            // Seeds 3001 old lines a day back, so the next new line pushes the log past its bound.
            store.MeasureLogs.AddRange(Enumerable.Range(0, 3001).Select(i => new MeasureLog { CreateTime = this._time.AddDays(-1), RawValue = i.ToString() }));

            await Read(d, "2100");
            // The second, equal reading changes no alarm and adds no line.
            await Read(d, "2100");
            var logs = store.GetMeasureLogs(null, null);
            // 3001 seeded lines plus one new line make 3002. The cut drops the oldest 1001,
            // leaving 2001 lines that start at the seeded "1001".
            Assert.Equal(2001, logs.Count);
            Assert.Equal("1001", logs[0].RawValue);
            // From the first reading's time there is only one line: value 11 with AG and UW in
            // alarm.
            var line = Assert.Single(store.GetMeasureLogs(this._time.AddSeconds(-8), null));
            Assert.Equal("11 " + Codes(Alarm, Alarm), line.RawValue + " " + Codes(line.AG_Alarm, line.UW_Alarm));
            // What was handed out does not change under later readings.
            await Read(d, "1300");
            // The list handed out earlier keeps its 2001 entries, while the store now holds 2002
            // because the 1300 reading changed the alarms.
            Assert.Equal(2001, logs.Count);
            Assert.Equal(2002, store.GetMeasureLogs(null, null).Count);
        }
    }
}

/*
 * Exercises the main screen against configuration held in memory. Loading builds a fixed grid of
 * sensor tiles for the selected cabinet, and each fetch pushes readings, alarms, locks and logs
 * into the tiles, the hover card and the log grid. The automatic mode and the calibration
 * confirmations then act on those readings. Config supplies fixed sensors and readings and records
 * every update the screen sends back. Load wires a screen to Config and runs the first load and
 * fetch; each test then flips Config's flags and fetches again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DTO.Implements;
using DTO.Interfaces;
using DTO.Interfaces.Cabinet;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.UserControls.DialogControls;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Home;
using TALVIRIX.DesktopApp.CustomUI.UserControls.RightPanels;
using Xunit;

namespace TALVIRIX.DesktopApp.Tests
{
    public class MainScreenTests
    {
        /// <summary>
        /// Cabinet "1" holds positions 1-3, cabinet "2" position 41. Readings: 2 has an AG alarm
        /// and a latched lock 2, 41 an AO alarm, 3 requests calibration.
        /// </summary>
        class Config : MainScreen.IConfigRequired
        {
            /// <summary>
            /// Positions 1 to 3 belong to cabinet "1" and position 41 to cabinet "2". Reading(i)
            /// and the assertions rely on this index order.
            /// </summary>
            public readonly List<ISensorConfig> Sensors = new[] { "1", "2", "3", "41" }.Select(p => (ISensorConfig)new SensorConfig
            {
                ID = Guid.NewGuid(), Position = p, Central = p == "41" ? "2" : "1", Range = "0/100", Detector = "D" + p, Area = "A" + p, AG = 10, AO = 20,
            }).ToList();
            /// <summary>
            /// Filled by the screen's update calls, so the updates it sent can be checked.
            /// </summary>
            public List<(Guid, EnumLockControlState, EnumLockControlState)> LockUpdates = new List<(Guid, EnumLockControlState, EnumLockControlState)>();
            public List<IUpdateCalibMode> CalibUpdates = new List<IUpdateCalibMode>();
            /// <summary>
            /// Counts combined fetches, so a check can see that an action triggered another one.
            /// </summary>
            public int Fetches;
            /// <summary>
            /// Turning this off clears position 2's AG alarm, which leaves cabinet 2 as the only
            /// cabinet in alarm.
            /// </summary>
            public bool Cabinet1InAlarm = true;
            /// <summary>
            /// When set, a fetch returns its logs but a null list of readings.
            /// </summary>
            public bool NoReadings;

            /// <summary>
            /// Returned in reverse, yet the tiles show 1, 2, 3, so the ordering comes from the
            /// screen.
            /// </summary>
            public Task<List<ISensorConfig>> FetchAllSensorSource() => Task.FromResult(Sensors.AsEnumerable().Reverse().ToList());

            public Task<IMeasureDataAndLog> FetchNewDataAndLogs(DateTime? logFromTime, DateTime? logToTime)
            {
                Fetches++;
                var now = DateTime.Now;
                // Every reading starts with all alarms Normal, both locks Close and CalibMode
                // Normal. The lines below set the exceptions.
                MeasureDataEntity Reading(int i, double value) => new MeasureDataEntity
                {
                    IDDevice = Sensors[i].ID, Central = Sensors[i].Central, CreateTime = now, Value = value, RawValue = value.ToString("0.0"),
                    AG_Alarm = (int)EnumAlarmState.Normal, AO_Alarm = (int)EnumAlarmState.Normal, APS_Alarm = (int)EnumAlarmState.Normal, UW_Alarm = (int)EnumAlarmState.Normal,
                    LockControlState1 = (int)EnumLockControlState.Close, LockControlState2 = (int)EnumLockControlState.Close, CalibMode = (int)EnumCalibMode.Normal,
                };
                // RawValue is the value with one decimal, so 25 reaches position 41's tile as
                // "25.0"; position 3's text is replaced below.
                var datas = new List<MeasureDataEntity> { Reading(0, 1.5), Reading(1, 12.5), Reading(2, 0), Reading(3, 25) };
                datas[1].AG_Alarm = (int)(Cabinet1InAlarm ? EnumAlarmState.Alarm : EnumAlarmState.Normal);
                datas[1].LockControlState2 = (int)EnumLockControlState.AlarmManual;
                datas[3].AO_Alarm = (int)EnumAlarmState.Alarm;
                // Position 3 asks for calibration, which puts an item for it in the calibration
                // panel.
                datas[2].CalibMode = (int)EnumCalibMode.Requesting;
                datas[2].RawValue = "CAL-REQ";
                // Two logs for position 2, ten seconds apart; the grid lists the newer "12.5"
                // before "9.0".
                var logs = new List<MeasureLog>
                {
                    new MeasureLog { CreateTime = now.AddSeconds(-10), Central = "1", Position = "2", RawValue = "9.0" },
                    new MeasureLog { CreateTime = now, Central = "1", Position = "2", RawValue = "12.5", AG_Alarm = EnumAlarmState.Alarm },
                };
                // The next service fetch is set eight seconds ahead.
                return Task.FromResult<IMeasureDataAndLog>(new MeasureDataAndLog { MeasureDatas = NoReadings ? null : datas, MeasureLogs = logs, NextTimeFetchDataInService = now.AddSeconds(8) });
            }

            public Task<bool> UpdateLockControlState(Guid id, EnumLockControlState s1, EnumLockControlState s2)
            {
                LockUpdates.Add((id, s1, s2));
                return Task.FromResult(true);
            }

            public Task<bool> UpdateCalibMode(IUpdateCalibMode mode)
            {
                CalibUpdates.Add(mode);
                return Task.FromResult(true);
            }

            /// <summary>
            /// These separate fetches throw, so any use of them instead of FetchNewDataAndLogs
            /// fails the test.
            /// </summary>
            public Task<List<MeasureLog>> FetchNewLogs(DateTime? fromTime, DateTime? toTime) => throw new NotSupportedException();
            public Task<List<MeasureDataEntity>> FetchNewData() => throw new NotSupportedException();
            public Task<DateTime?> GetNextTimeFetchDataInService() => throw new NotSupportedException();
        }

        static async Task<(MainScreen, Config)> Load(Form host)
        {
            var config = new Config();
            var screen = new MainScreen();
            // Empty handlers give both events a subscriber.
            screen.ClickSensor += (s, e) => { };
            screen.RightClickSensor += (s, e) => { };
            host.Controls.Add(screen);
            await screen.LoadUI(config);
            // Every test starts after one full load and one fetch of readings and logs.
            await screen.FetchDataAndLogs(false);
            return (screen, config);
        }

        static List<TSensor> Tiles(MainScreen screen) => Ui.Field<TPanel>(screen, "panel_sensors").Controls.OfType<TSensor>().ToList();

        static string TileText(TSensor tile, string label) => Ui.Field<TLabel>(tile, label).Text;

        [Fact]
        public void LoadAndFetch_ShowsTheSelectedCabinetsTilesWithValuesAlarmsLocksAndTheLog()
        {
            Ui.Run(async host =>
            {
                var (screen, config) = await Load(host);
                var tiles = Tiles(screen);
                // There are forty tiles even though cabinet 1 has three sensors. The fourth has no
                // Device and shows "---".
                Assert.Equal(40, tiles.Count);
                Assert.Equal(new[] { 90, 137 }, new[] { tiles[0].Width, tiles[0].Height });
                Assert.Equal(new[] { "1", "2", "3", null }, tiles.Take(4).Select(t => t.Device?.Position));
                Assert.Equal("12.5", TileText(tiles[1], "tLabel_value"));
                // The name label shows the sensor's Range, not its Detector.
                Assert.Equal("0/100", TileText(tiles[1], "tLabel_nameDevice"));
                Assert.Equal(EnumAlarmState.Alarm, Ui.Field<TSensorValue>(tiles[1], "tSensorValue_AG").AlarmState);
                Assert.Equal(EnumAlarmState.Normal, Ui.Field<TSensorValue>(tiles[1], "tSensorValue_AO").AlarmState);
                var control = Ui.Field<TSensorControl>(tiles[1], "tSensorControl_control");
                // The latched lock 2 from the reading reaches the tile's control.
                Assert.Equal(EnumLockControlState.AlarmManual, control.ControlDevice2.LockControlState);
                Assert.Equal("---", TileText(tiles[3], "tLabel_value"));

                // Hovering a tile shows its card; leaving hides it.
                screen.SensorHover(tiles[1], true);
                var card = Ui.Field<ToopTipHover>(screen, "_toopTipHover");
                Assert.True(card.Visible);
                // The card shows the hovered sensor's Position, Detector and Area.
                Assert.Equal(new[] { "2", "D2", "A2" }, new[] { "tLabel_id", "tLabel_detector", "tLabel_phanXuong" }.Select(n => Ui.Field<TLabel>(card, n).Text));
                screen.SensorHover(tiles[1], false);
                Assert.False(card.Visible);

                Assert.Equal("1", screen.GetCabinetSelected().Name);
                var grid = Ui.Descendants(Ui.Field<LocalLogView>(screen, "localLogView1")).OfType<DataGridView>().Single();
                // Column 5 holds each log's RawValue, newest first.
                Assert.Equal(new[] { "12.5", "9.0" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[5].Value));

                // The cabinet switch shows cabinet 2's sensor in the first tile.
                Assert.True(screen.SetCabinetSelected("2"));
                // The same tile objects are reused, and the first one now shows position 41.
                Assert.Equal("41", tiles[0].Device.Position);
                Assert.Equal("25.0", TileText(tiles[0], "tLabel_value"));
                Assert.Equal(EnumAlarmState.Alarm, Ui.Field<TSensorValue>(tiles[0], "tSensorValue_AO").AlarmState);

                // A fetch that brings logs but no readings keeps the tiles.
                config.NoReadings = true;
                // A fetch with logs but no readings still returns a result, and the tiles keep
                // their last values.
                Assert.NotNull(await screen.FetchDataAndLogs(false));
                Assert.Equal("25.0", TileText(tiles[0], "tLabel_value"));
            });
        }

        [Fact]
        public void AutoAgAo_OnFetchMovesToACabinetInAlarm_OnlyWhenTheShownOneHasNone()
        {
            Ui.Run(async host =>
            {
                var (screen, config) = await Load(host);
                var label = Ui.Field<TLabel>(screen, "tLabel_autoAgAo");
                // Auto mode starts off. One click on the label turns it on and changes its text.
                Assert.Equal("OFF AUTO", label.Text);
                Ui.Raise(label, "OnClick", EventArgs.Empty);
                Assert.True(screen.IsModeAutoAGAO);
                Assert.Equal("AUTO AG/XAO", label.Text);

                // Both cabinets are in alarm: the shown one stays.
                await screen.FetchDataAndLogs(false);
                Assert.Equal("1", screen.GetCabinetSelected().Name);

                // Cabinet 1's alarm is gone: the screen moves to cabinet 2.
                config.Cabinet1InAlarm = false;
                await screen.FetchDataAndLogs(false);
                Assert.Equal("2", screen.GetCabinetSelected().Name);
                // The switch also rebinds the tiles to cabinet 2's sensor.
                Assert.Equal("41", Tiles(screen)[0].Device.Position);
            });
        }

        [Fact]
        public void CalibrationRequest_IsShownAndItsConfirmGoesToUpdateCalibModeThenRefetches()
        {
            Ui.Run(async host =>
            {
                var (screen, config) = await Load(host);
                var panel = Ui.Field<Panel>(screen, "panel_calib");
                // The panel is visible because the fetch reported position 3 as Requesting.
                Assert.True(panel.Visible);
                var item = Ui.Descendants(panel).OfType<CalibConfirmItem>().Single();
                // The item's only label shows the requesting sensor's position.
                Assert.Equal("3", Ui.Descendants(item).OfType<Label>().Single().Text);

                var fetches = config.Fetches;
                // Refusing sends BlockRequestCalib for sensor 3's ID and then fetches once more.
                Ui.Field<Button>(item, "button_notAllow").PerformClick();
                // The handler is asynchronous; the delay lets the update and the refetch complete.
                await Task.Delay(300);
                var update = Assert.Single(config.CalibUpdates);
                Assert.Equal(config.Sensors[2].ID, update.IDDevice);
                Assert.Equal(EnumCalibMode.BlockRequestCalib, update.CalibMode);
                Assert.Equal(fetches + 1, config.Fetches);
            });
        }
    }
}

/*
 * Exercises the device, detector-formula, sending-back, calibration-request and alarm-column
 * controls end to end, each inside a host supplied by Ui.Run, driving them only through their
 * private fields and raised events. Fake hosts (Loader, SendingBack) feed in fixed data and record
 * what comes back. The config-device tests follow one fixed order: Init with the loader, open an
 * editor by clicking its button, change it, answer the modal ConfigBase, and finally press the
 * main OK, Cancel or Delete. Message boxes must be pre-answered before any click that shows one.
 * Assertions then check the saved entity, the completion callbacks or the drawn pixels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DTO.Implements;
using DTO.Interfaces;
using DTO.ModelHelpers;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.UserControls.AOAG;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Detectors;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Devices;
using TALVIRIX.DesktopApp.CustomUI.UserControls.DialogControls;
using TALVIRIX.DesktopApp.CustomUI.UserControls.RightPanels;
using Xunit;

namespace TALVIRIX.DesktopApp.Tests
{
    /// <summary>
    /// Device configuration, detector formulas, AG/AO sending back, calibration requests and the
    /// alarm column.
    /// </summary>
    public class ConfigTests
    {
        /// <summary>
        /// Channel 42 of central "2"; the loader hands out copies, as a host must.
        /// </summary>
        class Loader : IConfigDeviceLoader
        {
            /// <summary>
            /// Base entity every ConfigDevice test starts from: CH4 on central "2", AG 1.5, AO 2,
            /// channels "41,43" ticked, and both switching-off values 0.
            /// </summary>
            public DeviceConfigEntity Device = new DeviceConfigEntity
            {
                ID = Guid.NewGuid(), Name = "42", Position = "42", Central = "2", Detector = "CH4", AG = 1.5, AO = 2,
                PA_AGChannels = "41,43", SwitchingOffType = 0, SwitchingOffControl = 0,
            };
            /// <summary>
            /// Every SaveDevice call lands here, so Assert.Single and Assert.Empty on it count how
            /// many saves a test caused.
            /// </summary>
            public List<DeviceConfigEntity> Saved = new List<DeviceConfigEntity>();
            /// <summary>
            /// Returns a deep copy, so edits made through the control can never reach Device
            /// itself; Device stays the untouched reference to compare against and to restore from.
            /// </summary>
            public Task<DeviceConfigEntity> GetDevice() => Task.FromResult(ConvertHelper.DeepCopy(Device));
            public Task<ISensorConfig> GetSensor(Guid id) => Task.FromResult<ISensorConfig>(Device.FillValueTo(new SensorConfig()));
            /// <summary>
            /// Every detector gets the same range, whatever ID is asked for.
            /// </summary>
            public Task<DetectorConfigEntity> GetDetectorConfig(string id) => Task.FromResult(new DetectorConfigEntity { ID = id, Range = "0/5" });
            /// <summary>
            /// Index 0 is CH4 and index 1 is CO, so choosing SelectedIndex 1 in the detector list
            /// must save "CO".
            /// </summary>
            public Task<List<DetectorConfigEntity>> GetDetectors() => Task.FromResult(new[] { "CH4", "CO" }.Select(q => new DetectorConfigEntity { ID = q }).ToList());
            /// <summary>
            /// Central "2" is the device's own central; the output-alarm test expects tabs only for
            /// "1" and "3".
            /// </summary>
            public Task<List<string>> GetCentralNames() => Task.FromResult(new List<string> { "1", "2", "3" });
            public Task SaveDevice(DeviceConfigEntity device) { Saved.Add(device); return Task.CompletedTask; }
        }

        /// <summary>
        /// Looks up the control held in the named field of owner and raises its OnClick, so private
        /// buttons are clicked without real mouse input.
        /// </summary>
        static void Click(Control owner, string field) => Ui.Raise(Ui.Field<Control>(owner, field), "OnClick", EventArgs.Empty);

        /// <summary>
        /// Clicks one of the 17 buttons and returns the editor it shows in the modal ConfigBase.
        /// </summary>
        static T Open<T>(ConfigDeviceControl control, string button) where T : Control
        {
            // The click opens the editor inside the shared ConfigBase before it is searched.
            Click(control, button);
            // Reading Lazy.Value creates the ConfigBase if needed; First throws when the expected
            // editor type is absent, which fails the test at the click that should have shown it.
            return Ui.Descendants(Ui.Field<Lazy<ConfigBase>>(control, "ConfigBase").Value).OfType<T>().First();
        }

        /// <summary>
        /// Confirms or dismisses whichever editor is currently open in ConfigBase; true presses its
        /// OK button, false its Cancel button.
        /// </summary>
        static void Answer(ConfigDeviceControl control, bool ok) =>
            Click(Ui.Field<Lazy<ConfigBase>>(control, "ConfigBase").Value, ok ? "tButtonNotFocus_ok" : "tButtonNotFocus_cancel");

        /// <summary>
        /// Single throws if no check box or more than one check box carries that text, so each
        /// label must be unique in the editor.
        /// </summary>
        static CheckBox Box(Control editor, string name) => Ui.Descendants(editor).OfType<CheckBox>().Single(q => q.Text == name);

        /// <summary>
        /// Reads the sensor shown in infoSensor1, i.e. the in-memory state being edited, not what
        /// was saved.
        /// </summary>
        static ISensorConfig Sensor(ConfigDeviceControl control) => Ui.Field<CustomUI.UserControls.Charts.InfoSensor>(control, "infoSensor1").Sensor;

        [Fact]
        public void ConfigDevice_edits_every_kind_of_setting_and_saves_them()
        {
            var loader = new Loader();
            var completes = new List<bool>();
            Ui.Run(async host =>
            {
                var control = new ConfigDeviceControl();
                host.Controls.Add(control);
                // Each completion the control reports is appended to completes, so the list
                // records both how many completions there were and their order.
                await control.Init(loader, completes.Add);

                Open<ListBox>(control, "tButtonNotFocus_detector").SelectedIndex = 1;
                Answer(control, true);
                // Formatting with the current culture keeps the decimal separator in step with how
                // the editor parses the text.
                Ui.Descendants(Open<NumberConfig>(control, "tButtonNotFocus_AG")).OfType<TextBox>().Single().Text = 12.5.ToString();
                Answer(control, true);
                var switching = Open<List2RadioConfig>(control, "tButtonNotFocus_switching");
                // Only the control radio changes; the assertion below still expects the type part
                // as AlarmUW.
                Ui.Descendants(switching).OfType<RadioButton>().Single(q => q.Text == "Manual").Checked = true;
                Answer(control, true);
                var pa = Open<MultiCheckboxConfig>(control, "tButtonNotFocus_PA_AG");
                // The boxes start ticked from the loaded "41,43", in that order.
                Assert.Equal(new[] { "41", "43" }, Ui.Descendants(pa).OfType<CheckBox>().Where(q => q.Checked).Select(q => q.Text));
                Box(pa, "43").Checked = false;
                Box(pa, "80").Checked = true;
                Answer(control, true);
                // One tab per other central; ticking a box on a tab selects that output for that
                // tab's central.
                var outputs = Open<MultiTabCheckBoxConfig>(control, "tButtonNotFocus_outputAlarm");
                var tabs = Ui.Descendants(outputs).OfType<TabPage>().ToList();
                Assert.Equal(new[] { "Tủ 1", "Tủ 3" }, tabs.Select(q => q.Text));
                Box(tabs[0], "3").Checked = true;
                Box(tabs[1], "81").Checked = true;
                Answer(control, true);
                var lines = Open<StringMultiConfig>(control, "tButtonNotFocus_descriptionAlarm");
                Ui.Field<TextBox>(lines, "textBox1").Text = "call 112";
                Answer(control, true);

                // Pre-answers the confirmation that the main OK shows; OK lets the save proceed,
                // whereas the third test answers Cancel and nothing is saved.
                Ui.AnswerMessageBoxes(host, DialogResult.OK);
                Click(control, "tButtonNotFocus_ok");
            });

            // Exactly one save must have happened, and completes must hold a single true.
            var saved = Assert.Single(loader.Saved);
            Assert.Equal(new bool[] { true }, completes);
            Assert.Equal(loader.Device.ID, saved.ID);
            Assert.Equal("CO", saved.Detector);
            Assert.Equal(12.5, saved.AG);
            // AO was never edited, so it keeps the loaded 2.
            Assert.Equal(2, saved.AO);
            Assert.Equal((int)EnumSwitchingOffType.AlarmUW, saved.SwitchingOffType);
            Assert.Equal((int)EnumSwitchingOffControl.Manual, saved.SwitchingOffControl);
            // Start "41,43", untick 43, tick 80, giving "41,80".
            Assert.Equal("41,80", saved.PA_AGChannels);
            // Tab "Tủ 1" with box 3 and tab "Tủ 3" with box 81 round-trip as "1:3" and "3:81".
            Assert.Equal(new[] { "1:3", "3:81" }, saved.OutputsAlarms.FromOutputsAlarm().Select(q => q.Data.Central + ":" + string.Join(",", q.Data.Selected)));
            // Only the first of four lines was filled, so the saved text is that line plus three
            // empty lines joined by "\n".
            Assert.Equal("call 112\n\n\n", saved.DescriptionOfAlarmReceiver);
        }

        [Fact]
        public void ConfigDevice_thresholds_cancel_and_delete_keep_the_saved_device()
        {
            var loader = new Loader();
            var completes = new List<bool>();
            List<string> boxes = null;
            Ui.Run(async host =>
            {
                var control = new ConfigDeviceControl();
                host.Controls.Add(control);
                await control.Init(loader, completes.Add);

                // An empty threshold switches it off; text that is no number keeps the value.
                Ui.Descendants(Open<NumberConfig>(control, "tButtonNotFocus_AG")).OfType<TextBox>().Single().Text = " ";
                Answer(control, true);
                Ui.Descendants(Open<NumberConfig>(control, "tButtonNotFocus_AO")).OfType<TextBox>().Single().Text = "abc";
                Answer(control, true);
                // The blank AG became null, while "abc" left AO at its loaded 2.
                Assert.Null(Sensor(control).AG);
                Assert.Equal(2, Sensor(control).AO);
                // The editor's own Cancel leaves the sensor as it was.
                Ui.Descendants(Open<StringConfig>(control, "tButtonNotFocus_area")).OfType<TextBox>().Single().Text = "B7";
                // false presses the editor's Cancel, so Area stays null.
                Answer(control, false);
                Assert.Null(Sensor(control).Area);

                // Captures the texts of the message boxes answered from here on; one of them must
                // mention "Warning".
                boxes = Ui.AnswerMessageBoxes(host, DialogResult.OK);
                // The field name is spelled "cancle" in the control. This Cancel discards the
                // pending edits and reports false through the callback.
                Click(control, "tButtonNotFocus_cancle");
                // After Cancel the sensor shows the loader's AG of 1.5 again, not the null set
                // above.
                Assert.Equal(1.5, Sensor(control).AG);
                // Delete reports true as the second completion and still saves nothing.
                Click(control, "tButtonNotFocus_delete");
            });

            Assert.Empty(loader.Saved);
            Assert.Equal(new[] { false, true }, completes);
            Assert.Contains(boxes, q => q.Contains("Warning"));
        }

        [Fact]
        public void ConfigDevice_declining_the_save_keeps_the_edits()
        {
            var loader = new Loader();
            var completes = new List<bool>();
            Ui.Run(async host =>
            {
                var control = new ConfigDeviceControl();
                host.Controls.Add(control);
                await control.Init(loader, completes.Add);
                Ui.Descendants(Open<NumberConfig>(control, "tButtonNotFocus_AG")).OfType<TextBox>().Single().Text = 12.5.ToString();
                Answer(control, true);

                // Declining the save confirmation aborts the save: no save, no completion, and the
                // edited AG of 12.5 stays on screen.
                Ui.AnswerMessageBoxes(host, DialogResult.Cancel);
                Click(control, "tButtonNotFocus_ok");
                Assert.Equal(12.5, Sensor(control).AG);
            });

            Assert.Empty(loader.Saved);
            Assert.Empty(completes);
        }

        [Fact]
        public void DetectorFomula_shows_edits_and_reads_back_one_row()
        {
            var id = Guid.NewGuid();
            Ui.Run(async host =>
            {
                var control = new DetectorFomulaControl();
                host.Controls.Add(control);
                // Assigning Entity fills the row's editors and its summary label from the entity.
                control.Entity = new DetectorFormulaConfigEntity
                {
                    ID = id, IDDetector = "CH4", FromValue = 5, ToValue = 20, FormulaType = (byte)EnumFormulaType.PosEq, FormulaOfValue = "2*x",
                    Comment = "a", ChartType = (byte)EnumChartType.HighThreshold, State = 1, CreateTime = new DateTime(2024, 1, 2),
                };
                var summary = Ui.Field<TLabel>(control, "tLabel_sumary");
                // The summary has the form "[From-To]:  formula #comment".
                Assert.Equal("[5-20]:  2*x #a", summary.Text);
                var read = control.Entity;
                // Reading Entity back rebuilds a new entity from the editors; every field,
                // including ID, State and CreateTime, must survive the round trip.
                Assert.Equal((id, "CH4", 5, 20, (byte?)2, "2*x", "a", (byte?)EnumChartType.HighThreshold, (byte)1, new DateTime(2024, 1, 2)),
                    (read.ID, read.IDDetector, read.FromValue.Value, read.ToValue.Value, read.FormulaType, read.FormulaOfValue, read.Comment, read.ChartType, read.State, read.CreateTime));

                Ui.Field<NumericUpDown>(control, "numericUpDown_toValue").Value = 30;
                Ui.Field<ComboBox>(control, "comboBox_formulaType").SelectedValue = (byte)EnumFormulaType.Eq0;
                Ui.Field<CheckBox>(control, "checkBox_chartType").Checked = false;
                read = control.Entity;
                // After editing, ToValue is 30, the type is Eq0, and an unticked chart box reads
                // back as Normal.
                Assert.Equal((30, (byte?)EnumFormulaType.Eq0, (byte?)EnumChartType.Normal), (read.ToValue.Value, read.FormulaType, read.ChartType));
                // With type Eq0 the summary shows the type name instead of the formula text.
                Assert.Equal("[5-30]:  Eq0 #a", summary.Text);
                // After this edit the summary background is expected to be exactly RGB
                // 207,207,207.
                Assert.Equal(Color.FromArgb(207, 207, 207).ToArgb(), summary.BackColor.ToArgb());

                // A row without a formula type is shown as Const.
                control.Entity = new DetectorFormulaConfigEntity { FromValue = 1, ToValue = 2 };
                Assert.Equal((byte?)EnumFormulaType.Const, control.Entity.FormulaType);
                await Task.CompletedTask;
            });
        }

        /// <summary>
        /// Central "1" holds lines 1-4, central "2" lines 41-44. Line 1 switches off 3 and 4, line 2
        /// switches off 4.
        /// </summary>
        class SendingBack : IAGAOSendingBackConfig
        {
            public eAlarmType AlarmType => eAlarmType.AG;
            public string SelectedCentral { get; set; }
            int First => (int.Parse(SelectedCentral) - 1) * 40;
            public Task<List<string>> GetCentrals() => Task.FromResult(new List<string> { "1", "2" });
            public Task<List<DeviceConfigEntity>> GetDeviceConfigs() =>
                Task.FromResult(Enumerable.Range(First + 1, 4).Select(q => new DeviceConfigEntity { Position = q.ToString() }).ToList());
            /// <summary>
            /// Awaited before the connections are returned; swapping in an unfinished task holds
            /// loading at that point until the test completes it.
            /// </summary>
            public Task Connected = Task.CompletedTask;
            public async Task<Dictionary<string, List<string>>> GetConnectionDeviceSwitchs()
            {
                // Lets a test hold the connection map back while the device labels already exist.
                await Connected;
                return new Dictionary<string, List<string>>
                {
                    [(First + 1).ToString()] = new List<string> { (First + 3).ToString(), (First + 4).ToString() },
                    [(First + 2).ToString()] = new List<string> { (First + 4).ToString() },
                };
            }
        }

        [Fact]
        public void AGAOSendingBack_shows_which_lines_switch_off_which_devices_per_cabinet()
        {
            var config = new SendingBack();
            Ui.Run(async host =>
            {
                var view = new AGAOSendingBack();
                host.Controls.Add(view);
                await view.LoadUI(config);
                // Loading selects the first central from GetCentrals.
                Assert.Equal("1", config.SelectedCentral);
                var pa = Ui.Field<PAControl>(view, "paControl1");
                var devices = Ui.Field<TPanel>(pa, "tPanel_devices");
                var switchs = Ui.Field<TPanel>(pa, "tPanel_switchs");
                // Texts of the labels whose BackColor is not white, sorted and comma-joined, for
                // example "3,4".
                string Highlighted(Panel panel) => string.Join(",", panel.Controls.Cast<Label>().Where(q => q.BackColor != Color.White).Select(q => q.Text).OrderBy(q => q));
                // Counts drawn links as the number of from-points times to-points; device 1 to
                // switches 3 and 4 gives 1 × 2 = 2.
                int Lines() => Ui.Field<IEnumerable<Point>>(pa, "_froms").Count() * Ui.Field<IEnumerable<Point>>(pa, "_tos").Count();

                Ui.Raise(devices.Controls.Cast<Label>().Single(q => q.Text == "1"), "OnClick", EventArgs.Empty);
                Assert.Equal(("1", "3,4", 2), (Highlighted(devices), Highlighted(switchs), Lines()));
                // Clicking switch 4 highlights every device feeding it: 1 and 2, giving 2 × 1 = 2
                // links.
                Ui.Raise(switchs.Controls.Cast<Label>().Single(q => q.Text == "4"), "OnClick", EventArgs.Empty);
                Assert.Equal(("1,2", "4", 2), (Highlighted(devices), Highlighted(switchs), Lines()));

                var cabinet2 = Ui.Descendants(Ui.Field<CabinetControl>(view, "cabinetControl1")).OfType<Button>().Single(q => q.Text == "2");
                // Switching cabinet reloads the labels for that central's positions.
                Ui.Raise(cabinet2, "OnClick", EventArgs.Empty);
                Assert.Equal("2", config.SelectedCentral);
                Assert.Equal("41,42,43,44", string.Join(",", devices.Controls.Cast<Label>().Select(q => q.Text).OrderBy(q => q)));
                Ui.Raise(devices.Controls.Cast<Label>().Single(q => q.Text == "42"), "OnClick", EventArgs.Empty);
                // Device 42 maps only to 44.
                Assert.Equal("44", Highlighted(switchs));

                // A label clicked while the first load still waits for the connections.
                var connected = new TaskCompletionSource<bool>();
                // Holds the connection map so the clicks below land before loading has finished.
                config.Connected = connected.Task;
                var fresh = new PAControl();
                host.Controls.Add(fresh);
                // Not awaited yet, so the loading is still pending while the labels are clicked.
                var load = fresh.LoadUI(config);
                Ui.Raise(Ui.Field<TPanel>(fresh, "tPanel_devices").Controls.Cast<Label>().Single(q => q.Text == "41"), "OnClick", EventArgs.Empty);
                Ui.Raise(Ui.Field<TPanel>(fresh, "tPanel_switchs").Controls.Cast<Label>().Single(q => q.Text == "44"), "OnClick", EventArgs.Empty);
                connected.SetResult(true);
                // The test only requires that the load and the early clicks finish without
                // throwing.
                await load;
            });
        }

        [Fact]
        public void CalibRequest_lists_requests_and_answers_them()
        {
            DeviceConfigEntity Device(string position) => new DeviceConfigEntity { ID = Guid.NewGuid(), Position = position };
            var (a, b, c) = (Device("12"), Device("45"), Device("7"));
            Ui.Run(async host =>
            {
                var control = new CalibRequestControl();
                host.Controls.Add(control);
                var answers = new List<(object, Guid, EnumCalibMode)>();
                // Records the sender and the event data of every answer, so the test can tell
                // which row answered and with which mode.
                control.OnConfirm += (s, e) => answers.Add((s, e.IDDevice, e.CalibMode));
                var flow = Ui.Field<FlowLayoutPanel>(control, "flowLayoutPanel_calib");
                CalibConfirmItem Item(string position) => flow.Controls.Cast<CalibConfirmItem>().Single(q => q.SensorName == position);

                // A duplicate device in the list gets only one row; the call returns true while
                // requests remain.
                Assert.True(control.RequestingCalibMode(new List<DeviceConfigEntity> { a, b, a }, null));
                Assert.Equal(new[] { "12", "45" }, flow.Controls.Cast<CalibConfirmItem>().Select(q => q.SensorName));
                var itemA = Item("12");
                // Requests that end go; a device already listed keeps its row; a device both ending
                // and requesting again is listed anew.
                Assert.True(control.RequestingCalibMode(new List<DeviceConfigEntity> { a, c }, new List<DeviceConfigEntity> { b }));
                Assert.Equal(new[] { a.ID, c.ID }.OrderBy(q => q), control.DeviceRequestings.OrderBy(q => q));
                Assert.Same(itemA, Item("12"));
                // a appears in both the request and the end list, so its row is replaced by a new
                // one.
                control.RequestingCalibMode(new List<DeviceConfigEntity> { a }, new List<DeviceConfigEntity> { a });
                Assert.NotSame(itemA, Item("12"));

                itemA = Item("12");
                // Each button on the row raises OnConfirm once, in this order, with the row as
                // sender and a's ID.
                foreach (var button in new[] { "button_allow", "button_allowNoAlarm", "button_notAllow" })
                    Ui.Raise(Ui.Field<Button>(itemA, button), "OnClick", EventArgs.Empty);
                Assert.Equal(new List<EnumCalibMode> { EnumCalibMode.CalibAllow, EnumCalibMode.CalibAllowNoAlarm, EnumCalibMode.CalibNotAllow }, answers.Select(q => q.Item3).ToList());
                Assert.All(answers, q => Assert.Equal((itemA, a.ID), (q.Item1, q.Item2)));

                // Ending every remaining request empties the panel and returns false.
                Assert.False(control.RequestingCalibMode(null, new List<DeviceConfigEntity> { a, c }));
                Assert.Empty(flow.Controls);
                control.RequestingCalibMode(new List<DeviceConfigEntity> { b }, null);
                // Clear also drops b's request from DeviceRequestings.
                control.Clear();
                Assert.Empty(control.DeviceRequestings);
                await Task.CompletedTask;
            });
        }

        [Fact]
        public void AlarmColumn_draws_alarm_cells_in_a_grid()
        {
            Ui.Run(async host =>
            {
                var grid = new DataGridView { Size = new Size(300, 150), AllowUserToAddRows = false, RowHeadersVisible = false };
                grid.Columns.Add(new DataGridViewAlarmColumn { AlarmType = eAlarmType.Alarm1, Width = 100 });
                grid.Columns.Add(new DataGridViewAlarmColumn { AlarmType = eAlarmType.AlarmAO, Width = 100 });
                host.Controls.Add(grid);
                grid.Rows.Add(EnumAlarmState.Alarm, EnumAlarmState.Normal);
                grid.Rows.Add(EnumAlarmState.Normal, EnumAlarmState.Max);
                var bitmap = new Bitmap(grid.Width, grid.Height);
                // Renders the grid off-screen so cell colours can be read from pixels.
                grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
                // Samples the centre pixel of a cell, away from borders and gridlines.
                Color Centre(int row, int column)
                {
                    var cell = grid.GetCellDisplayRectangle(column, row, false);
                    return bitmap.GetPixel(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
                }
                // In the Alarm1 column an Alarm cell is red, and a Normal cell in either column is
                // gray.
                Assert.Equal(Color.Red.ToArgb(), Centre(0, 0).ToArgb());
                Assert.Equal(Color.Gray.ToArgb(), Centre(1, 0).ToArgb());
                Assert.Equal(Color.Gray.ToArgb(), Centre(0, 1).ToArgb());
                // In the AlarmAO column a Max cell is blue.
                Assert.Equal(Color.Blue.ToArgb(), Centre(1, 1).ToArgb());
                await Task.CompletedTask;
            });
        }
    }
}

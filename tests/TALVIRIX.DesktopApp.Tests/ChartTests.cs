/*
 * Runs the chart screens inside a real WinForms host form against a ChartHost. The tests drive
 * them through public methods, clicks and mouse events, and read the results back from their inner
 * controls and from what ChartHost recorded. Loading is asynchronous, so after each action the
 * tests poll with Until instead of asserting at once. Expected values come from ChartHost's
 * readings: with one cabinet, device 0 reads 10 and device 1 reads 20 at T0, plus one per minute
 * further back, and 1000 more at FarBack. Add sizes every host the same way, which fixes the pixel
 * positions the mouse tests use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using TALVIRIX.DesktopApp.CustomUI.UserControls.ChartDrawing;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Charts;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Charts.ChartDataFatory;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Devices;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Home;
using TALVIRIX.DesktopApp.CustomUI.UserControls.LocalPreview;
using TALVIRIX.DesktopApp.CustomUI.UserControls.RightPanels;
using Xunit;

namespace TALVIRIX.DesktopApp.Tests
{
    public class ChartTests
    {
        /// <summary>
        /// Checks the condition up to 300 times, 20 ms apart (about six seconds), then asserts it
        /// once more so that a timeout fails with the given description.
        /// </summary>
        static async Task Until(Func<bool> condition, string what)
        {
            for (int i = 0; i < 300 && !condition(); i++) await Task.Delay(20);
            Assert.True(condition(), what);
        }

        static T Add<T>(Form host, T control) where T : Control
        {
            // A fixed 1300 by 850 host with the control filling it, so sizes and the pixel
            // positions used by the tests are the same in every test.
            host.Size = new Size(1300, 850);
            control.Dock = DockStyle.Fill;
            host.Controls.Add(control);
            return control;
        }

        static void Click(Control button) => Ui.Raise(button, "OnClick", EventArgs.Empty);

        /// <summary>
        /// Once the set-time dialog opens, edits it and clicks the button named by edit.
        /// </summary>
        static void AnswerSetTime(Func<SetTimeManual, string> edit)
        {
            // A WinForms timer that checks every 50 ms, on the UI thread, for an open form with a
            // SetTimeManual among its direct child controls. It must be armed before the dialog
            // call, because the tests check the result right after awaiting that call.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var editor = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<SetTimeManual>()).FirstOrDefault();
                if (editor == null) return;
                // Disposed at the first find, so the dialog is answered only once.
                timer.Dispose();
                // edit changes the editor first, then returns the name of the button to click.
                Click(Ui.Field<Control>(editor, edit(editor)));
            };
            timer.Start();
        }

        static string Text(object owner, string label) => Ui.Field<Control>(owner, label).Text;

        [Fact]
        public void Chart1_ShowsTheChannelLive_DragsIntoTheArchive_AndKeepsTheSavedTime()
        {
            Ui.Run(async host =>
            {
                var data = new ChartHost();
                var chart = Add(host, new Chart1());
                var component = Ui.Field<ChartComponent>(chart, "chartComponent1");
                var info = Ui.Field<InfoSensor>(chart, "infoSensor1");
                await chart.LoadUI(data, await data.GetSensor(data.Devices[0].ID), data.Chart1Data(), new ChartConfig());
                // Fetches up to T0; the card must then show device 0's reading at T0, which is 10.
                await chart.SetLatestFetchData(ChartHost.T0);
                await Until(() => info.Sensor?.Value == data.ValueAt(0, ChartHost.T0), "the top reading is shown");
                Assert.Equal(ChartHost.T0, component.Data.TopTime);
                Assert.Equal("ONLINE", Text(chart, "tLabel_offlineMode"));
                // The device position, the detector's Range and Group, and the device's AG of 50,
                // as the info card shows them.
                Assert.Equal("1-0", Text(chart, "tLabel_ID"));
                Assert.Equal("0-100", Text(info, "tLabel_Range"));
                Assert.Equal("CH4", Text(info, "tLabel_Medium"));
                Assert.Equal("50", Text(info, "tLabel_AG"));
                Assert.True(Ui.Field<Control>(info, "tPanel8").Top > Ui.Field<Control>(info, "tPanel_itemValue").Top, "the card's rows are laid out");

                // Dragging up by a pixel goes 8 s back and into the archive; a fetch then leaves it.
                Ui.Raise(component, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 60, 300, 0));
                // The mouse goes down at y 300, moves to 301 and back to 300; the test expects the
                // top to end exactly one 8-second row back, at T0 - 8 s.
                Ui.Raise(component, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 301, 0));
                Ui.Raise(component, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 300, 0));
                await Until(() => component.Data.TopTime == ChartHost.T0.AddSeconds(-8) && chart.IsOfflineMode, "the drag moves into the archive");
                await Until(() => info.Sensor?.Value == data.ValueAt(0, ChartHost.T0.AddSeconds(-8)), "the dragged-to reading is shown");
                Assert.Equal("ARCHIVE", Text(chart, "tLabel_offlineMode"));
                // While in the archive, a fetch up to T0 must not move the top.
                await chart.SetLatestFetchData(ChartHost.T0);
                Assert.Equal(ChartHost.T0.AddSeconds(-8), component.Data.TopTime);

                // The top time is saved; a saved time far back is loaded and shown.
                Assert.True(await chart.SetSavedTimeByTimeTop());
                // SetSavedTimeByTimeTop stores the current top, T0 - 8 s.
                Assert.Equal(ChartHost.T0.AddSeconds(-8), data.SavedTime);
                // FarBack readings are 1000 higher (device 0 reads 1010), so the wait below passes
                // only once the far block has been fetched.
                data.SavedTime = ChartHost.FarBack;
                await chart.GoToSavedTime();
                await Until(() => info.Sensor?.Value == data.ValueAt(0, ChartHost.FarBack), "the saved time's reading is shown");

                // A fetch that fails is made again on the next move.
                var older = ChartHost.T0.AddHours(-2);
                // The first reading query after this throws, and the chart is expected to fetch
                // that range again on the next move. At T0 - 2 h - 8 s device 0 reads 10 + 7208 /
                // 60 = 130.
                data.Failures = 1;
                await chart.GoToTime(older);
                await chart.GoToTime(older.AddSeconds(-8));
                await Until(() => info.Sensor?.Value == data.ValueAt(0, older.AddSeconds(-8)), "the failed range is fetched again");

                // The set-time dialog saves the edited time on OK.
                var edited = ChartHost.T0.AddMinutes(-30);
                // Armed before the dialog call: it sets the time to T0 - 30 min and clicks OK.
                AnswerSetTime(editor => { editor.SavedTime = edited; return "tButtonNotFocus_ok"; });
                await chart.ShowSetTimeDialog();
                Assert.Equal(edited, data.SavedTime);
                // The saved-time label shows the date and the time on two lines.
                Assert.Equal(edited.ToString("dd.MM.yyyy\r\nHH:mm:ss"), Text(chart, "tLabel_savedTime"));

                // Going back online returns the top to T0 and clears the archive flag.
                chart.SetModeOnline(true);
                await Until(() => component.Data.TopTime == ChartHost.T0 && !chart.IsOfflineMode, "online goes back to the newest data");
            });
        }

        [Fact]
        public void Chart1_LoadedWithAnotherChannelWhileLoading_ShowsThatChannel()
        {
            Ui.Run(async host =>
            {
                var data = new ChartHost();
                var chart = Add(host, new Chart1());
                var info = Ui.Field<InfoSensor>(chart, "infoSensor1");
                // The first channel's readings are still on their way when the second is loaded.
                await chart.LoadUI(data, await data.GetSensor(data.Devices[0].ID), data.Chart1Data(), new ChartConfig());
                // The second load starts before the first load's readings arrive. Device 1 reads
                // 20 at T0 against device 0's 10, so the wait tells the two channels apart.
                await chart.LoadUI(data, await data.GetSensor(data.Devices[1].ID), data.Chart1Data(1), new ChartConfig());
                await Until(() => info.Sensor?.Value == data.ValueAt(1, ChartHost.T0), "the second channel's reading is shown");
            });
        }

        [Fact]
        public void Chart1_Comments_AddDeleteAndTheCommenterList_ThenOnOffAndDeviceConfiguration()
        {
            Ui.Run(async host =>
            {
                // The last assertion expects exactly two of the collected entries to contain "Lỗi
                // - Error".
                var boxes = Ui.AnswerMessageBoxes(host, DialogResult.OK);
                var data = new ChartHost();
                var chart = Add(host, new Chart1());
                var component = Ui.Field<ChartComponent>(chart, "chartComponent1");
                var info = Ui.Field<InfoSensor>(chart, "infoSensor1");
                await chart.LoadUI(data, await data.GetSensor(data.Devices[0].ID), data.Chart1Data(), new ChartConfig());
                await chart.SetLatestFetchData(ChartHost.T0);
                await Until(() => info.Sensor?.Value != null, "the chart loads");

                var saved = new List<CommentMeasureDataEntity>();
                var users = new List<string> { "AN" };
                // ShowComment takes three callbacks. The save callback stores the comments in
                // saved and in data.Comments, so the chart's next comment query finds them, and
                // reports how many it took. The other two store and load the commenter list.
                await chart.ShowComment(c => { saved.AddRange(c); data.Comments.AddRange(c); return Task.FromResult(c.Length); },
                    u => { users = u; return Task.FromResult(true); }, () => Task.FromResult(users.ToList()));
                var box = Ui.Field<Lazy<BoxCommentChart>>(chart, "BoxCommentChartLazy").Value;
                Assert.True(box.Visible);

                // A comment from the top time back over a minute, by a chosen commenter.
                Click(Ui.Field<Control>(box, "tButtonNotFocus_settime2_newcomment"));
                await chart.GoToTime(ChartHost.T0.AddMinutes(-1));
                Click(Ui.Field<Control>(box, "tButtonNotFocus_setTime1_newcomment"));
                Ui.Field<ListBox>(box, "listBox_users_newcomment").SelectedItem = "AN";
                Ui.Field<RichTextBox>(box, "richTextBox_comment_newcomment").Text = "kiểm tra";
                // The comment query count before saving, so the wait below can see the reload that
                // follows the save.
                var queries = data.CommentQueries;
                Click(Ui.Field<Control>(box, "tButtonNotFocus_save"));
                await Until(() => saved.Count == 1, "the comment is saved");
                Assert.Equal(ChartHost.T0.AddMinutes(-1), saved[0].FromTime);
                Assert.Equal(ChartHost.T0, saved[0].ToTime);
                Assert.Equal(("AN", "kiểm tra", false, "1-0"), (saved[0].CommentBy, saved[0].Comment, saved[0].IsDelete, saved[0].DevicePosition));
                await Until(() => data.CommentQueries > queries && info.Sensor?.Remarks?.EndsWith("\nkiểm tra") == true, "the chart reloads and shows the remark");
                await Until(() => string.IsNullOrEmpty(box.CommentModel.Comment), "the box is cleared after saving");

                // Saving without times is refused; deleting needs two different times.
                Click(Ui.Field<Control>(box, "tButtonNotFocus_save"));
                // Only the delete's first time is set, at the current top T0 - 1 min.
                Click(Ui.Field<Control>(box, "tButtonNotFocus_time1_deleteComment"));
                Click(Ui.Field<Control>(box, "tButtonNotFocus_delete"));
                // Nothing is expected to change, so a fixed pause precedes the check that still
                // only one comment was saved.
                await Task.Delay(300);
                Assert.Single(saved);
                // The delete's second time is taken at T0, so the two times differ and the delete
                // is saved as a new record.
                await chart.GoToTime(ChartHost.T0);
                Click(Ui.Field<Control>(box, "tButtonNotFocus_time2_deleteComment"));
                Click(Ui.Field<Control>(box, "tButtonNotFocus_delete"));
                await Until(() => saved.Count == 2, "the delete is saved");
                Assert.True(saved[1].IsDelete);
                Assert.NotEqual(saved[0].ID, saved[1].ID);

                // The commenter list is saved trimmed and upper-cased.
                Ui.Field<TextBox>(box, "textBox_user_manager").Text = " bình ";
                // The padded lowercase name is added and the list saved; the callback then holds
                // the old entry plus the new one, trimmed and upper-cased.
                Click(Ui.Field<Control>(box, "tButtonNotFocus_addNew_manager"));
                Click(Ui.Field<Control>(box, "tButtonNotFocus_saveUser_manager"));
                await Until(() => users.Count == 2, "the list is saved");
                Assert.Equal(new[] { "AN", "BÌNH" }, users);
                // Cancel is expected to take the comment box off the chart.
                Click(Ui.Field<Control>(box, "tButtonNotFocus_cancel"));
                Assert.Null(box.Parent);

                // Switching the channel off asks first, then calls back with the sensor.
                bool? switched = null;
                // The callback gets the sensor and whether it was switched off.
                chart.ShowOnOffLine((s, off) => switched = off);
                var onOff = Ui.Field<Lazy<OnOffDevice>>(chart, "OnOffDeviceControlLazy").Value;
                Click(Ui.Field<Control>(onOff, "tButtonNotFocus_off"));
                await Until(() => switched == true && onOff.Parent == null, "the channel is switched off");

                // Device configuration saves through the loader, then the chart reloads its detector.
                bool? completed = null;
                // Points device 0 at a second detector and makes the host return it, so after the
                // save the chart's detector lookup gives d2 and the card shows its range 0-5.
                data.Devices[0].Detector = "D2";
                var d2 = data.Detector = new DetectorConfigEntity { ID = "D2", Range = "0-5", Group = "CO", MinChart = 0, MaxChart = 5 };
                // The host also serves as the device loader; OK is expected to save the device it
                // loaded, which is Devices[0] itself.
                chart.ShowConfig(data, ok => completed = ok);
                var config = Ui.Field<Lazy<ConfigDeviceControl>>(chart, "ConfigDeviceControlLazy").Value;
                await Until(() => config.Visible, "the configuration opens");
                Click(Ui.Field<Control>(config, "tButtonNotFocus_ok"));
                await Until(() => completed == true && chart.ChartData.DetectorConfig == d2 && Text(info, "tLabel_Range") == "0-5", "the chart reloads its device");
                Assert.Same(data.Devices[0], data.SavedDevice);
                Assert.Equal(2, boxes.Count(q => q.Contains("Lỗi - Error")));
            });
        }

        [Fact]
        public void Chart2v2_ShowsTwoChannelsOnOneTimeAxis_StepsIntoTheArchive_LoadsOlderBlocks_AndJumpsFarBack()
        {
            Ui.Run(async host =>
            {
                var data = new ChartHost();
                var chart = Add(host, new Chart2v2());
                var multi = Ui.Field<MultiChart>(chart, "multiChart1");
                var tile1 = Ui.Field<TSensor>(chart, "tSensor1");
                var tile2 = Ui.Field<TSensor>(chart, "tSensor2");
                // The same host is passed for all three arguments.
                await chart.LoadUI(data, data, data);
                // Device 1 reads 20 at T0.
                await Until(() => tile2.Device?.Value == data.ValueAt(1, ChartHost.T0), "the tiles show the top row");

                // Online asks for now; the top is clamped to the newest data.
                Assert.Equal(ChartHost.T0, data.TopTime);
                // The bottom lies one 8-second row per pixel of the chart's height below the top;
                // a 600-pixel chart, for example, would reach back 4800 s, or 80 minutes.
                Assert.Equal(ChartHost.T0.AddSeconds(-8 * multi.Controls.OfType<Chart10Component>().Single().Height), data.BottomTime);
                Assert.Equal("ONLINE", chart.tLabel_offlineMode.Text);
                Assert.Equal((data.ValueAt(0, ChartHost.T0), "1-0", "1-1"), (tile1.Device.Value, tile1.Device.Position, tile2.Device.Position));

                // 48 s back: archive, the readings there, and the rows above the loaded range in a
                // block of at least 20 minutes.
                var loadedFrom = data.Queries[0].Item1;
                // The test expects a Tag of -48 to move the top 48 s (six rows) back, and the
                // follow-up query to run from 20 minutes before the first query's start up to that
                // start.
                await chart.AddTime(new Control { Tag = "-48" });
                await Until(() => tile1.Device.Value == data.ValueAt(0, ChartHost.T0.AddSeconds(-48)), "the step shows the older row");
                Assert.Equal(("ARCHIVE", ChartHost.T0.AddSeconds(-48)), (chart.tLabel_offlineMode.Text, data.TopTime));
                Assert.Equal(Tuple.Create(loadedFrom.AddMinutes(-20), loadedFrom), data.Queries.Last());

                // A fetch in the archive leaves the chart; a saved time 14 h back is loaded there.
                await chart.SetLatestFetchData(ChartHost.T0);
                Assert.Equal(ChartHost.T0.AddSeconds(-48), data.TopTime);
                // Device 1 reads 1020 at FarBack.
                data.SavedTime = ChartHost.FarBack;
                await chart.GoToSavedTime();
                await Until(() => tile2.Device.Value == data.ValueAt(1, ChartHost.FarBack), "the far saved time is shown");

                // A drag goes on over the chart's top rows, which lie above its place in the layout.
                var component = multi.Controls.OfType<Chart10Component>().Single();
                // The drag starts at y 100 and goes up through 10 to 5 before release. The wait
                // expects the top to settle one row past FarBack, with loading finished.
                Ui.Raise(component, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 60, 100, 0));
                Ui.Raise(component, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 100, 0));
                Ui.Raise(component, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 10, 0));
                Ui.Raise(component, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 5, 0));
                Ui.Raise(component, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 60, 5, 0));
                await Until(() => data.TopTime == ChartHost.FarBack.AddSeconds(-8) && !component.IsLoadingData, "the drag moves a row each time");

                // A fetch that fails is made again on the next move.
                var older = ChartHost.T0.AddHours(-2);
                // The same retry check as on Chart1: the first move's query fails and the next
                // move must fetch the range again; device 0 reads 130 at T0 - 2 h - 8 s.
                data.Failures = 1;
                await chart.GoToTime(older);
                await chart.GoToTime(older.AddSeconds(-8));
                await Until(() => tile1.Device.Value == data.ValueAt(0, older.AddSeconds(-8)), "the failed range is fetched again");

                chart.SetModeOnline(true);
                await Until(() => data.TopTime == ChartHost.T0 && tile1.Device.Value == data.ValueAt(0, ChartHost.T0), "online goes back to the newest row");
            });
        }

        [Fact]
        public void LPView_ShowsTheChosenCabinetsDevices_AndReadsTheColumnUnderTheMouse()
        {
            Ui.Run(async host =>
            {
                // Two cabinets, so devices 0 to 3 are 1-0, 1-1, 2-0 and 2-1. At T0 index 0 of each
                // cabinet reads 10 and index 1 reads 20.
                var data = new ChartHost("1", "2");
                var view = Add(host, new LPView());
                var multi = Ui.Field<MultiChart>(view, "multiChart1");
                var cabinets = Ui.Field<CabinetControl>(view, "cabinetControl1");
                await view.LoadUI(data, data, data);
                await view.SetLatestFetchData(ChartHost.T0);
                // A point 5 px in and 26 px down lies in the first column; the view is expected to
                // start on cabinet 1.
                await Until(() => multi.GetDataFromPoint(new Point(5, 26))?.Value == data.ValueAt(0, ChartHost.T0), "the first cabinet is shown");
                Assert.Equal(("1", "1"), (data.SelectedCentral, cabinets.GetSelected().Name));
                // Half the width plus 5 px lies in the second column, which shows device 1 reading
                // 20.
                var second = multi.GetDataFromPoint(new Point(multi.Width / 2 + 5, 26));
                Assert.Equal(("1-1", data.ValueAt(1, ChartHost.T0)), (second.Position, second.Value));

                // Choosing cabinet 2 is expected to put its devices in the columns, with 2-0
                // first.
                cabinets.SetSelected("2");
                await Until(() => multi.GetDataFromPoint(new Point(5, 26))?.Value == data.ValueAt(2, ChartHost.T0), "the other cabinet is shown");
                Assert.Equal("2-0", multi.GetDataFromPoint(new Point(5, 26)).Position);
                // A point past the right edge gives null.
                Assert.Null(multi.GetDataFromPoint(new Point(multi.Width + 5, 26)));

                // Cancel in the set-time dialog keeps the saved time.
                var saved = data.SavedTime;
                // Cancel is clicked even though the editor's time was changed.
                AnswerSetTime(editor => { editor.SavedTime = ChartHost.T0; return "tButtonNotFocus_cancel"; });
                await view.ShowSetTimeDialog();
                Assert.Equal(saved, data.SavedTime);
            });
        }

        [Fact]
        public void Chart2_Chart4v2_AndChart4_LoadTheirChannels()
        {
            Ui.Run(async host =>
            {
                // Two cabinets, so Chart4v2 has four channels; its fourth tile shows device 3,
                // position 2-1, which reads 20 at T0.
                var data = new ChartHost("1", "2");
                var chart2 = Add(host, new Chart2());
                await chart2.LoadUI(data, data);
                await Until(() => Ui.Field<TSensor>(chart2, "tSensor2").Device?.Value == data.ValueAt(1, ChartHost.T0), "Chart2 shows its second channel");
                // Cleared so that the next chart is the only control in the host.
                host.Controls.Clear();
                var chart4 = Add(host, new Chart4v2());
                await chart4.LoadUI(data, data, data);
                await Until(() => Ui.Field<TSensor>(chart4, "tSensor4").Device?.Value == data.ValueAt(3, ChartHost.T0), "Chart4v2 shows its fourth channel");
                Assert.Equal("2-1", Ui.Field<TSensor>(chart4, "tSensor4").Device.Position);
                // Chart4 is only created and added; the test asserts nothing further about it.
                Add(host, new Chart4());
            });
        }

        [Fact]
        public void LineReport_PeriodAndStyle_ThenMinMaxAverage_Hover_Recentre_Zoom_Compress_AndPrint()
        {
            Ui.Run(async host =>
            {
                var data = new ChartHost();
                data.Readings.ForEach(q => q.ChartCase = (int)EnumChartCase.InWork);
                // A one-day period ending at T0 for device 0 with the shared detector; the preset
                // below replaces it.
                data.DrawingInput.FromTime = ChartHost.T0.AddDays(-1);
                data.DrawingInput.ToTime = ChartHost.T0;
                data.DrawingInput.DeviceConfig = data.Devices[0];
                data.DrawingInput.DetectorConfig = data.Detector;

                // The period: the 2-hour preset, then the colourful line.
                var input = Add(host, new ChartDrawingInputControl());
                bool? next = null;
                await input.LoadUI(data.DrawingInput, ok => next = ok);
                // Clicks the control whose text is the 2-hour preset; the start moves to T0 - 2 h
                // while the end stays at T0.
                Click(Ui.Descendants(input).Single(q => q.Text == "2 giờ"));
                Assert.Equal(ChartHost.T0.AddHours(-2), data.DrawingInput.FromTime);
                Assert.Equal("Số giờ tra cứu: 2", Text(input, "tLabel_totalHours"));
                // Choosing the line style is expected to set the type and call the callback with
                // true.
                Click(Ui.Field<Control>(input, "tButtonNotFocus_typeColorfulLine"));
                Assert.Equal((true, EnumChartDrawingType.ColorfulLine), (next, data.DrawingInput.ChartDrawingType));
                host.Controls.Clear();

                // Device 0 reads 10 + minutes before T0: 10..130 over the 2 hours, one reading a column.
                var report = Add(host, new ChartDrawingControl());
                var component = Ui.Field<ChartDrawingComponent>(report, "chartDrawingComponent1");
                // A click before the first load does nothing.
                Ui.Raise(component, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, component.Width - 902, 100, 0));
                await report.LoadUI(data);
                await Until(() => component.ReportData != null, "the report is drawn");
                // Averages device 0's readings over the closed range T0 - 2 h to T0, the same
                // inclusive bounds the host's query uses.
                var average = data.Readings.Where(q => q.IDDevice == data.Devices[0].ID && q.CreateTime >= ChartHost.T0.AddHours(-2) && q.CreateTime <= ChartHost.T0).Average(q => q.Value);
                Assert.Equal((10d, 130d, average), (component.ReportData.MinValue, component.ReportData.MaxValue, component.ReportData.AverageValue));
                // Min, max and average are shown with two decimals.
                Assert.Equal(("Min.Value=10.00", "Max.Value=130.00", $"Average Value={average:#0.00}"), (Text(report, "tLabel_minValue"), Text(report, "tLabel_maxValue"), Text(report, "tLabel_average")));

                // Hovering 450 px into the 900 px area reads the reading an hour before T0.
                int x = component.Width - 902 + 450;
                // 2 h over 900 px is 8 s a pixel, so 450 px in is 3600 s after T0 - 2 h, that is
                // T0 - 1 h, where device 0 reads 10 + 60 = 70.
                Ui.Raise(component, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, 100, 0));
                Assert.Equal(data.ValueAt(0, ChartHost.T0.AddHours(-1)), Ui.Field<TSensor>(report, "tSensor1").Device.Value);
                // The hover label shows the time and the date on two lines.
                Assert.Equal(ChartHost.T0.AddHours(-1).ToString("HH:mm:ss\r\nyyyy.MM.dd"), Text(report, "tLabel_chartHoverTime"));

                // Right click recentres on the hovered time; compressing doubles the span to 4 h;
                // a double click then halves it around the clicked time.
                Ui.Raise(component, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, component.Width - 902, 100, 0));
                // The click lands at the left edge, T0 - 2 h; the span keeps its 2 hours and is
                // centred there, from T0 - 3 h to T0 - 1 h.
                Assert.Equal((ChartHost.T0.AddHours(-3), ChartHost.T0.AddHours(-1)), (data.Input.FromTime, data.Input.ToTime));
                // Only the start moves, from T0 - 3 h to T0 - 5 h; the end stays at T0 - 1 h,
                // giving a 4-hour span.
                Click(Ui.Field<Control>(report, "tButtonNotFocus_addTime"));
                Assert.Equal(ChartHost.T0.AddHours(-5), data.Input.FromTime);
                // The middle of T0 - 5 h to T0 - 1 h is T0 - 3 h; halving the 4 hours around it
                // gives T0 - 4 h to T0 - 2 h.
                Ui.Raise(component, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, component.Width - 902 + 450, 100, 0));
                Assert.Equal((ChartHost.T0.AddHours(-4), ChartHost.T0.AddHours(-2)), (data.Input.FromTime, data.Input.ToTime));
                await Until(() => Text(report, "tLabel_hours") == "1", "the zoomed report is drawn");
                // The three reloads overlap; only the last span's readings make its report.
                var zoomed = data.Readings.Where(q => q.IDDevice == data.Devices[0].ID && q.CreateTime >= ChartHost.T0.AddHours(-4) && q.CreateTime <= ChartHost.T0.AddHours(-2)).Select(q => q.Value).ToList();
                // Recent readings reach back only to T0 - 10792 s, so within T0 - 4 h to T0 - 2 h
                // they cover s = 7200 to 10792: from 10 + 120 = 130 up to 10 + 179 = 189. The
                // FarBack block lies outside this span.
                await Until(() => component.ReportData.MinValue == zoomed.Min(), "the zoomed report has only its own readings");
                Assert.Equal((130d, 189d, zoomed.Average()), (component.ReportData.MinValue, component.ReportData.MaxValue, component.ReportData.AverageValue));

                // The print page is white with dark text; the screen stays black.
                using (var page = await report.ExportPrintPage())
                    Assert.Equal(Color.White.ToArgb(), page.GetPixel(component.Left + 5, component.Top + 5).ToArgb());
                // The exported page, checked 5 px inside the chart's corner, is disposed
                // afterwards; the control's own background must still be black.
                Assert.Equal(Color.Black, report.BackColor);
            });
        }
    }
}

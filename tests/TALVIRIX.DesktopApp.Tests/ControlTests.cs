/*
 * Drives the desktop app's custom WinForms controls on a host form and checks what a user would
 * see. The tests cover cabinet selection and alarm colours, hover events across a tile's child
 * controls, two-level lock clearing with its message boxes, alarm blinking and cancelling it,
 * calls that cross threads, and the menu's actions. Each test builds its control, adds it to the
 * host, then alternates calls with assertions on the control's state and on the events it raised.
 * Several checks depend on timing, so the delays and sleeps are part of what is being checked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DTO.Enums;
using DTO.Implements;
using DTO.Interfaces;
using DTO.Interfaces.Cabinet;
using TALVIRIX.DesktopApp.CustomUI;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.Configs;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Home;
using TALVIRIX.DesktopApp.CustomUI.UserControls.RightPanels;
using Xunit;

namespace TALVIRIX.DesktopApp.Tests
{
    public class ControlTests
    {
        [Fact]
        public void CabinetControl_SelectsByClickOrName_KeepsTheSelectionOnReload_AndMarksAlarms()
        {
            Ui.Run(async host =>
            {
                var cabinets = new CabinetControl();
                host.Controls.Add(cabinets);
                var changes = new List<string>();
                // Records each ChangeSelected name in order, so the assertions can also see that a
                // refused selection raises nothing.
                cabinets.ChangeSelected += (s, e) => changes.Add(e.Name);
                // Builds new DTO objects on every call, so the later reload can keep the selection
                // only by name, never by object identity.
                List<ICabinetControl> Items() => new[] { "1", "2", "3" }.Select(n => (ICabinetControl)new CabinetControlDTO { Name = n }).ToList();
                await cabinets.LoadUI(Items());
                // Loading alone selects nothing.
                Assert.Null(cabinets.GetSelected());

                Assert.True(cabinets.SetSelected("2"));
                // Position "9" was never loaded, so the call returns false and records no event.
                // That is why changes ends up holding only "2" and "3".
                Assert.False(cabinets.SetSelected("9"));
                var buttons = Ui.Descendants(cabinets).OfType<Button>().ToList();
                // The third button belongs to cabinet "3": its click selects that cabinet and
                // raises ChangeSelected, as the next two assertions show.
                Ui.Raise(buttons[2], "OnClick", EventArgs.Empty);
                Assert.Equal(new[] { "2", "3" }, changes);
                Assert.Equal("3", cabinets.GetSelected().Name);

                // A reload with fresh objects keeps "3" selected.
                await cabinets.LoadUI(Items());
                Assert.Equal("3", cabinets.GetSelected().Name);
                cabinets.SetAlarming(new List<string> { "1", "3" });
                // The second call replaces the alarm set instead of adding to it. Cabinet 3 drops
                // out and shows the selection colour again, cabinet 1 keeps the alarm colour, and
                // cabinet 2 stays Silver.
                cabinets.SetAlarming(new List<string> { "1" });
                buttons = Ui.Descendants(cabinets).OfType<Button>().ToList();
                Assert.Equal(new[] { ColorConfig.Do, Color.Silver, ColorConfig.Xanh }, buttons.Select(b => b.BackColor));
            });
        }

        [Fact]
        public void ControlHover_TellsEnterOnceForTheWholeTree_AndLeaveOnlyWhenTheMouseIsOutside()
        {
            Ui.Run(async host =>
            {
                // The mouse stays where it is; the tile is put under it, then away from it.
                var tile = new TSensor();
                // Control.MousePosition is in screen coordinates. Converting it to host client
                // coordinates makes it comparable with the tile's Location, which is relative to
                // the host.
                var mouse = host.PointToClient(Control.MousePosition);
                host.Controls.Add(tile);
                var events = new List<bool>();
                // Every event must come from the tile itself, whichever child the mouse touched;
                // true means entered and false means left.
                tile.MouseDeepHoverControl += (s, e) => { Assert.Same(tile, s); events.Add(e); };
                var value = Ui.Field<TLabel>(tile, "tLabel_value");
                var level = Ui.Field<TSensorControl>(tile, "tSensorControl_control").ControlDevice1 as Control;
                var late = new Label();
                // This label is added after the tile is built; its enter event later shows that
                // children attached afterwards are watched too.
                Ui.Field<TLabel>(tile, "tLabel_id").Parent.Controls.Add(late);

                // The tile's corner is 5 px above and left of the pointer, so the pointer lies
                // inside the tile.
                tile.Location = new Point(mouse.X - 5, mouse.Y - 5);
                Ui.Raise(value, "OnMouseEnter", EventArgs.Empty);
                Ui.Raise(level, "OnMouseEnter", EventArgs.Empty);
                // Moving between children, and leaving one while the pointer is still inside the
                // tile, yields only the single enter.
                Ui.Raise(value, "OnMouseLeave", EventArgs.Empty);
                Assert.Equal(new[] { true }, events);

                // The tile now starts 20 px right of and below the pointer, so the pointer is
                // outside and the next leave is reported.
                tile.Location = new Point(mouse.X + 20, mouse.Y + 20);
                Ui.Raise(level, "OnMouseLeave", EventArgs.Empty);
                // After a leave, entering any child again counts as a new enter.
                Ui.Raise(late, "OnMouseEnter", EventArgs.Empty);
                Assert.Equal(new[] { true, false, true }, events);
                await Task.Yield();
            });
        }

        [Fact]
        public void TSensorControl_ClearsALatchedLockOnlyWhenConfirmed_Level2First()
        {
            Ui.Run(async host =>
            {
                // Both lock levels start latched by a manual alarm.
                var sensor = new SensorConfig { ID = Guid.NewGuid(), Position = "7", LockControlState1 = EnumLockControlState.AlarmManual, LockControlState2 = EnumLockControlState.AlarmManual };
                var calls = new List<(Guid, EnumLockControlState, EnumLockControlState)>();
                var tile = new TSensor();
                // Records each update and reports success, so the tile goes on to apply the new
                // state.
                tile.UpdateLockControlState = (id, s1, s2) => { calls.Add((id, s1, s2)); return Task.FromResult(true); };
                host.Controls.Add(tile);
                tile.SetData(() => sensor);
                var control = Ui.Field<TSensorControl>(tile, "tSensorControl_control");
                var level1 = (Control)control.ControlDevice1;
                var level2 = (Control)control.ControlDevice2;
                // Every message box shown from here on is answered OK and collected in answers, so
                // the boxes can be counted.
                var answers = Ui.AnswerMessageBoxes(host, DialogResult.OK);

                // Level 1 waits for level 2.
                Ui.Raise(level1, "OnClick", EventArgs.Empty);
                // Clicking level 1 first only shows a message; no update is sent.
                Assert.Empty(calls);
                Assert.Single(answers);

                Ui.Raise(level2, "OnClick", EventArgs.Empty);
                // The update runs asynchronously, and the wait lets it and its continuation finish
                // before the checks.
                await Task.Delay(200);
                // Only level 2 changes; the update still carries level 1 as AlarmManual.
                Assert.Equal((sensor.ID, EnumLockControlState.AlarmManual, EnumLockControlState.NormalOff), calls.Single());
                Assert.Equal(EnumLockControlState.NormalOff, control.ControlDevice2.LockControlState);

                Ui.Raise(level1, "OnClick", EventArgs.Empty);
                await Task.Delay(200);
                // The second update carries level 1's new NormalOff together with level 2's
                // earlier NormalOff.
                Assert.Equal((sensor.ID, EnumLockControlState.NormalOff, EnumLockControlState.NormalOff), calls.Last());
                Assert.Equal(EnumLockControlState.NormalOff, control.ControlDevice1.LockControlState);

                // A lock the alarm still holds is not cleared.
                control.ControlDevice2.LockControlState = EnumLockControlState.AlarmAuto;
                Ui.Raise(level2, "OnClick", EventArgs.Empty);
                // AlarmAuto sends no update, yet a message is still shown: four clicks, four
                // boxes.
                Assert.Equal(2, calls.Count);
                Assert.Equal(4, answers.Count);
            });
        }

        [Fact]
        public void TSensor_BlinksActivatedAlarms_KeepsAStateSetMeanwhile_AndTheLatestRunStaysCancellable()
        {
            Ui.Run(async host =>
            {
                // An activated AG alarm is what makes the AG value blink.
                var sensor = new SensorConfig { ID = Guid.NewGuid(), Position = "7", AG = 10, AG_Alarm = EnumAlarmState.Activated };
                var tile = new TSensor();
                host.Controls.Add(tile);
                tile.SetData(() => sensor);
                var ag = Ui.Field<TSensorValue>(tile, "tSensorValue_AG");

                // The alarm is cleared while a blink waits: the blink does not bring it back.
                var blink = tile.ToggleAlarm();
                // The state switches to the Enable phase synchronously, before the returned task
                // is awaited.
                Assert.Equal(EnumAlarmState.Enable, ag.AlarmState);
                sensor.AG_Alarm = EnumAlarmState.Normal;
                // Refreshing applies the Normal state, which the pending blink step must not
                // overwrite.
                tile.RefreshDisplayValue();
                await blink;
                Assert.Equal(EnumAlarmState.Normal, ag.AlarmState);

                // A run started (after a refresh) while another waits replaces it, and can still be
                // cancelled once the replaced one has ended. The first one's wait ends while the UI
                // thread is busy, so it goes on only after the second has started.
                sensor.AG_Alarm = EnumAlarmState.Activated;
                tile.RefreshDisplayValue();
                var first = tile.ToggleAlarm();
                tile.RefreshDisplayValue();
                // Thread.Sleep keeps the message loop from running. An await here would let the
                // first run continue too early.
                System.Threading.Thread.Sleep(700);
                var second = tile.ToggleAlarm();
                await first;
                // True shows a run was still there to cancel, even though the run it replaced has
                // already finished.
                Assert.True(tile.CancelToggleAlarm());
                await second;
                // Once cancelled, the value shows its real Activated state rather than a blink
                // phase.
                Assert.Equal(EnumAlarmState.Activated, ag.AlarmState);
            });
        }

        [Fact]
        public void ControlHelper_RunsOnTheUiThreadWhileAWorkerWaitsInInvoke()
        {
            Ui.Run(async host =>
            {
                var label = new Label();
                host.Controls.Add(label);
                var ran = new List<string>();
                // Runs on a thread-pool thread, so the action has to reach the UI thread, which is
                // kept asleep below.
                var worker = Task.Run(() => label.InvokeHelper(l => ran.Add("worker")));
                // The UI thread is kept busy until the worker waits in Invoke for it.
                System.Threading.Thread.Sleep(500);
                // On the UI thread the action runs immediately, ahead of the worker's pending one.
                Assert.True(label.InvokeHelper(l => ran.Add("ui")));
                Assert.True(await worker);
                // The order shows the worker's action ran only after the UI thread was free again
                // at the await.
                Assert.Equal(new[] { "ui", "worker" }, ran);
            });
        }

        [Fact]
        public void MenuControl_RaisesEachActionOnceFromItsButton()
        {
            Ui.Run(async host =>
            {
                var menu = new MenuControl();
                host.Controls.Add(menu);
                var clicked = new List<eMenuControl>();
                menu.MenuClick += (s, e) => clicked.Add(e);
                var buttons = Ui.Descendants(menu).OfType<TButtonNotFocus>().ToList();
                Assert.Equal(24, buttons.Count);
                Assert.All(buttons, b => Assert.False(string.IsNullOrEmpty(b.ImageKey)));
                foreach (var button in buttons) Ui.Raise(button, "OnClick", EventArgs.Empty);
                // Comparing sorted lists means every eMenuControl value must be raised exactly
                // once; a missing or doubled action would change the list.
                Assert.Equal(Enum.GetValues(typeof(eMenuControl)).Cast<eMenuControl>().OrderBy(q => q), clicked.OrderBy(q => q));
                // Each sending-back button raises its own channel's action.
                clicked.Clear();
                Ui.Raise(buttons.Single(b => b.Name == "tButtonNotFocus_AOSendingBack"), "OnClick", EventArgs.Empty);
                Ui.Raise(buttons.Single(b => b.Name == "tButtonNotFocus_AGSendingBack"), "OnClick", EventArgs.Empty);
                // Order matters here: each sending-back button raises its own value, not a shared
                // one.
                Assert.Equal(new List<eMenuControl> { eMenuControl.AOSendingBack, eMenuControl.AGSendingBack }, clicked);
                await Task.Yield();
            });
        }
    }
}

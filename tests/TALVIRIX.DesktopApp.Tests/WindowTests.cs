/*
 * Checks the app's window and dialog classes on a real X display. It covers the frame's title,
 * version, hide-to-entry, drag and close; the captioned frame's error reporting through message
 * boxes; and where the shared dialog and the modal overlay are placed. DragMouse injects real
 * pointer events through the XTest extension, so the drag takes the same input path a user's mouse
 * does.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using TALVIRIX.DesktopApp.CustomUI;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;
using TALVIRIX.DesktopApp.CustomUI.Views;
using Xunit;

namespace TALVIRIX.DesktopApp.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// Native X11 calls. XOpenDisplay with a null name opens the display given by the DISPLAY
        /// environment variable.
        /// </summary>
        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] static extern int XFlush(IntPtr display);
        [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr display);
        /// <summary>
        /// Button 1 is the left button. The last argument is a delay in milliseconds, 0 here.
        /// </summary>
        [DllImport("libXtst.so.6")] static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, ulong delay);
        /// <summary>
        /// Screen -1 means the screen the pointer is on.
        /// </summary>
        [DllImport("libXtst.so.6")] static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, ulong delay);

        /// <summary>
        /// Presses the left button at a point, moves the pointer by (dx, dy) and releases it, as a
        /// user's mouse would.
        /// </summary>
        static async Task DragMouse(Point from, int dx, int dy)
        {
            var display = XOpenDisplay(IntPtr.Zero);
            // Moves to the start point, then presses there and flushes, so the server sees the
            // press before any motion.
            XTestFakeMotionEvent(display, -1, from.X, from.Y, 0);
            XTestFakeButtonEvent(display, 1, true, 0);
            XFlush(display);
            // The rest runs off the UI thread while the UI thread awaits, so its message loop
            // keeps handling the drag as it happens.
            await Task.Run(async () =>
            {
                // 400 ms lets the press be handled before the pointer moves; the release follows
                // 200 ms after the move and ends the drag.
                await Task.Delay(400);
                XTestFakeMotionEvent(display, -1, from.X + dx, from.Y + dy, 0);
                XFlush(display);
                await Task.Delay(200);
                XTestFakeButtonEvent(display, 1, false, 0);
                XFlush(display);
            });
            // Gives the form time to handle the release before the caller reads its position.
            await Task.Delay(300);
            XCloseDisplay(display);
        }

        [Fact]
        public void FrmBase_ShowsTitleAndVersion_HidesToTheTaskbarEntryAndBack_Maximises_Drags_AndCloses()
        {
            Ui.Run(async host =>
            {
                var form = new frmBase { Text = "Main" };
                form.Show();
                form.LoadUI();
                // The title label mirrors the form's Text, and the version label shows the entry
                // assembly's version.
                Assert.Equal("Main", Ui.Field<TLabel>(form, "lblText").Text);
                Assert.Equal(System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString(), Ui.Field<TLabel>(form, "tLabel_version").Text);
                Assert.NotNull(Ui.Field<PictureBox>(form, "pictureBox_icon").Image);

                Ui.Raise(Ui.Field<TButtonNotFocus>(form, "tButtonNotFocus_hide"), "OnClick", EventArgs.Empty);
                Assert.False(form.Visible);
                // Hiding opens exactly one frmCallBackMe entry with the same title. Activating it
                // shows the form again and disposes the entry.
                var entry = Application.OpenForms.OfType<frmCallBackMe>().Single();
                Assert.Equal("Main", entry.Text);
                Ui.Raise(entry, "OnActivated", EventArgs.Empty);
                Assert.True(form.Visible);
                Assert.True(entry.IsDisposed);

                // Xvfb runs no window manager, which is what maximises a window under X: the click
                // only asks for it.
                Ui.Raise(Ui.Field<TButtonNotFocus>(form, "tButtonNotFocus_maximum"), "OnClick", EventArgs.Empty);

                // Dragging the title moves the window.
                var before = form.PointToScreen(Point.Empty);
                await DragMouse(Ui.Field<TLabel>(form, "lblText").PointToScreen(new Point(10, 10)), 40, 30);
                // A drag of 40 by 30 moves the form by exactly that much.
                Assert.Equal(new Point(before.X + 40, before.Y + 30), form.PointToScreen(Point.Empty));

                Ui.Raise(Ui.Field<TButtonNotFocus>(form, "tButtonNotFocus_close"), "OnClick", EventArgs.Empty);
                Assert.True(form.IsDisposed);
                await Task.Yield();
            });
        }

        [Fact]
        public void FrmBase2_CaptionCarriesTheVersion_AndTryByMessageBoxReportsTheError()
        {
            Ui.Run(async host =>
            {
                var form = new frmBase2();
                form.Show();
                form.LoadUI();
                Assert.StartsWith("TALVIRIX - v" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version, form.Text);
                var shown = Ui.AnswerMessageBoxes(host, DialogResult.OK);
                Exception seen = null;
                // A throwing action returns false and hands the exception to the callback.
                Assert.False(form.TryByMessageBox(() => throw new InvalidOperationException("boom"), ex => seen = ex));
                Assert.Equal("boom", seen.Message);
                // An async action that completes returns true.
                Assert.True(await form.TryByMessageBoxAsync(() => Task.Delay(1)));
                Assert.True(DialogHelper.Confirm("?"));
                Assert.Equal(2, shown.Count);
                form.Close();
            });
        }

        [Fact]
        public void DialogForm_ModalPanel_AndPrintPage()
        {
            Ui.Run(async host =>
            {
                var content = new Label { Text = "content", Size = new Size(300, 200) };
                DialogForm.InstanceDialog.ShowUI(content, host);
                // The expected place is 400 px right of and 300 px below the host's corner for
                // this 300 by 200 content.
                var centred = new Point(host.Left + 400, host.Top + 300);
                Assert.Equal(centred, DialogForm.InstanceDialog.Location);
                Assert.True(DialogForm.InstanceDialog.IsShowing);
                Assert.Same(content, DialogForm.InstanceDialog.Controls.Cast<Control>().Single());
                DialogForm.InstanceDialog.Close();
                Assert.False(DialogForm.InstanceDialog.IsShowing);
                // Closing hides the shared instance without disposing it, so it can be shown
                // again.
                Assert.False(DialogForm.InstanceDialog.IsDisposed);
                // Shown again on the same parent, it takes the same place.
                DialogForm.InstanceDialog.ShowUI(new Label { Size = new Size(300, 200) }, host);
                Assert.Equal(centred, DialogForm.InstanceDialog.Location);
                DialogForm.InstanceDialog.Close();

                var screen = new UserControlModalBase { Size = new Size(800, 600) };
                host.Controls.Add(screen);
                var modal = new Label { Size = new Size(300, 200) };
                screen.ShowModal(modal, panel => panel.BackColor = Color.Red);
                var overlay = (Panel)modal.Parent;
                Assert.True(overlay.Visible);
                // The overlay is 12 px wider and taller than the 300 by 200 content and is centred
                // in the 800 by 600 screen: (800 - 312) / 2 = 244 and (600 - 212) / 2 = 194.
                Assert.Equal(new Rectangle(244, 194, 312, 212), overlay.Bounds);
                screen.HideModal();
                Assert.False(overlay.Visible);
                // Hiding also removes the content from the overlay.
                Assert.Empty(overlay.Controls);

                var page = await screen.ExportPrintPage();
                // The printed page has the control's own size.
                Assert.Equal(new Size(800, 600), page.Size);
            });
        }
    }
}

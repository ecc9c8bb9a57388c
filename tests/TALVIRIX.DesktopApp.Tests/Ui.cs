using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.Tests
{
    /// <summary>
    /// Runs a test body on an STA thread inside a message loop, with a shown host form.
    /// </summary>
    static class Ui
    {
        static Control _ui;

        /// <summary>
        /// One STA thread runs the message loop for every test (Mono's WinForms wants one UI
        /// thread); each body gets a new shown host form, closed afterwards.
        /// </summary>
        public static void Run(Func<Form, Task> body)
        {
            lock (typeof(Ui))
            {
                if (_ui == null)
                {
                    var ready = new ManualResetEventSlim();
                    var thread = new Thread(() =>
                    {
                        _ui = new Control();
                        _ui.CreateControl();
                        ready.Set();
                        Application.Run();
                    }) { IsBackground = true };
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    ready.Wait();
                    // The loop is ended before the runner exits, so Mono does not abort the thread
                    // in the middle of a paint.
                    var ui = _ui;
                    AppDomain.CurrentDomain.ProcessExit += (s, e) =>
                    {
                        ui.BeginInvoke(new Action(Application.ExitThread));
                        thread.Join(TimeSpan.FromSeconds(5));
                    };
                }
            }
            var done = new TaskCompletionSource<Exception>();
            _ui.BeginInvoke(new Action(async () =>
            {
                Exception error = null;
                var host = new Form { Size = new Size(1100, 800), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
                try
                {
                    host.Show();
                    await Task.Delay(50);
                    await body(host);
                }
                catch (Exception ex) { error = ex; }
                finally { host.Close(); host.Dispose(); }
                done.SetResult(error);
            }));
            if (!done.Task.Wait(TimeSpan.FromSeconds(60)))
            {
                // The stuck loop is left behind; the next test starts a new UI thread.
                _ui = null;
                throw new TimeoutException("UI test did not finish");
            }
            if (done.Task.Result != null)
                ExceptionDispatchInfo.Capture(done.Task.Result).Throw();
        }

        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }

        /// <summary>
        /// Answers every message box that opens with its first button whose result is
        /// <paramref name="answer"/>, and collects the texts shown.
        /// </summary>
        public static System.Collections.Generic.List<string> AnswerMessageBoxes(Form host, DialogResult answer)
        {
            var texts = new System.Collections.Generic.List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != host && f.Modal).ToList())
                {
                    texts.Add(string.Join("|", Descendants(box).OfType<Label>().Select(q => q.Text).Concat(new[] { box.Text })));
                    var button = Descendants(box).OfType<Button>().FirstOrDefault(q => q.DialogResult == answer);
                    if (button != null) button.PerformClick();
                    else { box.DialogResult = answer; }
                }
            };
            timer.Start();
            host.FormClosing += (s, e) => timer.Dispose();
            return texts;
        }

        public static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var d in Descendants(child)) yield return d;
            }
        }
    }
}

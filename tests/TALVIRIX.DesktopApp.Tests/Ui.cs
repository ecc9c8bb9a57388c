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
        public static void Run(Func<Form, Task> body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                var host = new Form { Size = new Size(1100, 800), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
                host.Shown += async (s, e) =>
                {
                    try { await body(host); }
                    catch (Exception ex) { error = ex; }
                    finally { host.Close(); }
                };
                Application.Run(host);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(90)))
                throw new TimeoutException("UI test did not finish");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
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
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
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

/*
 * Plain base form whose LoadUI appends the entry assembly version and an administrator marker to
 * the window title. Its Try helpers run an action and turn any exception into an error box and a
 * false result. Subclasses release their own resources by overriding DisponseForm, which Dispose
 * calls last.
 */
using TALVIRIX.DesktopApp.CustomUI.Components;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.Views
{
    public partial class frmBase2 : Form
    {
        public frmBase2()
        {
            InitializeComponent();

        }


        /// <summary>
        /// Load giao diện
        /// </summary>
        public void LoadUI()
        {

            //get aplication version
            string appver = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();

            var runAsAdminText = ClassHelper.ApplicationHelper.IsRunAsAdministrator() ? "- Run as Admin" : "";
            // Each call appends to the current Text, ending with a space when not run as
            // administrator, so a second call adds the suffix again.
            this.Text = $"{this.Text} - v{appver} {runAsAdminText}";


        }

        public void ResetSize()
        {
            Size = new System.Drawing.Size(1039, 789);
        }

        public virtual void DisponseForm()
        {

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Runs after base.Dispose, whether disposing is true or false.
            DisponseForm();
        }

        /// <summary>
        /// Try method, if has error will auto handle
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public virtual bool TryByMessageBox(Action action, Action<Exception> onError = null)
        {

            try
            {
                action();
                return true;
            }
            catch (Exception ex)
            {
                // The callback runs before the error box is shown, and an exception it throws
                // escapes this method.
                onError?.Invoke(ex);

                DialogHelper.Error(ex.Message, owner: null);

            }

            return false;

        }
        /// <summary>
        /// Try method, if has error will auto handle
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public virtual async Task<bool> TryByMessageBoxAsync(Func<Task> action, Action<Exception> onError = null)
        {

            try
            {

                // Awaiting here means faults of the returned task, not only synchronous throws,
                // reach the catch below.
                await action();
                return true;
            }
            catch (Exception ex)
            {
                onError?.Invoke(ex);

                DialogHelper.Error(ex.Message, owner: null);

            }

            return false;

        }
    }
}

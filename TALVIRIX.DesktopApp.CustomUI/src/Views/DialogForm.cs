using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace TALVIRIX.DesktopApp.CustomUI.Views
{
    /// <summary>
    /// One shared borderless, topmost host that shows any control as a modeless dialog.
    /// </summary>
    public class DialogForm : Form
    {
        public static readonly DialogForm InstanceDialog = new DialogForm();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        protected DialogForm()
        {
            InitializeComponent();
        }
        public bool IsShowing => Visible;

        public void ShowUI(Control control, Form parent = null)
        {
            Size = control.Size;
            this.Text = control.Text;

            control.Dock = DockStyle.Fill;
            // Clear detaches the previously hosted control without disposing it.
            this.Controls.Clear();
            this.Controls.Add(control);

            var size = parent?.Size ?? Screen.PrimaryScreen.WorkingArea.Size;

            // Centred on the parent, or on the working area when there is none, wherever it was
            // before: with a 1000x800 parent at (100,50), a 430x170 dialog goes to (385,365).
            int x = (parent?.Left ?? Screen.PrimaryScreen.WorkingArea.Left) + (size.Width - this.Width) / 2;
            int y = (parent?.Top ?? Screen.PrimaryScreen.WorkingArea.Top) + (size.Height - this.Height) / 2;

            Location = new Point(x, y);

            Show(parent);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing the dialog itself only hides it, so the shared instance can be shown again.
            // Its owner's or the application's closing is not held up: the dialog hides and
            // leaves its owner, so it is not disposed with it.
            if (e.CloseReason != CloseReason.UserClosing)
            {
                this.Hide();
                this.Owner = null;
                return;
            }
            e.Cancel = true;
            this.Hide();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DialogForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(430, 170);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * A form base with its own top bar holding an icon, a title label, a version label and hide,
 * maximize and close buttons, with Text routed to the title label. LoadUI must be called after
 * construction: it fills the version label, lets a left press on the bar drag the window, and
 * copies the form icon into the bar. The buttons close the form, toggle maximized state, or hide
 * it until a minimized frmCallBackMe is activated.
 */
using TALVIRIX.DesktopApp.CustomUI.Components;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.Views
{
    public partial class frmBase : Form
    {

        public frmBase()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // Composited painting draws all child controls double-buffered in one pass, which
                // keeps the top bar from flickering while it is resized.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND)
            {
                if (m.WParam.ToInt32() == SC_MINIMIZE)
                {

                }
            }
            base.WndProc(ref m);
        }

        public void ResetSize()
        {
            Size = new System.Drawing.Size(1039, 789);
        }
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MINIMIZE = 0xF020;

        #region Move Form
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg,
        int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();


        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;





        #endregion





        private void tButtonNotFocus_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tButtonNotFocus_hide_Click(object sender, EventArgs e)
        {
            Hide();
            // A new minimized frmCallBackMe appears and shows this form again once it is
            // activated.
            new frmCallBackMe(this).Show();
        }


        public override string Text
        {
            // Reads and writes the title label, not the native caption, and the getter gives null
            // while lblText is not yet created.
            get => lblText?.Text;
            set => lblText.Text = value;
        }

        /// <summary>
        /// Load giao diện
        /// </summary>
        public void LoadUI()
        {
            //get aplication version
            string appver = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
            tLabel_version.Text = appver;


            MakeDragAble(tPanel_top);

            LoadIcon();
        }

        private void MakeDragAble(Control control)
        {
            if (control is Button)
                return;
            // Buttons are skipped with their children so their clicks are not turned into drags,
            // and each LoadUI call attaches the handler again.
            control.MouseDown += TPanel_top_MouseDown;
            foreach (var child in control.Controls)
            {
                MakeDragAble((Control)child);
            }
        }

        private void LoadIcon()
        {
            pictureBox_icon.Image = Icon.ToBitmap();
        }


        private void TPanel_top_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // Releasing the capture and sending a left press on the caption hands the drag to
                // Windows' own window-move loop.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void tButtonNotFocus_maximum_Click(object sender, EventArgs e)
        {

            // Minimized and Normal both go to Maximized, and only Maximized returns to Normal.
            switch (WindowState)
            {
                case FormWindowState.Minimized:
                case FormWindowState.Normal:
                    WindowState = FormWindowState.Maximized;
                    break;
                case FormWindowState.Maximized:
                    WindowState = FormWindowState.Normal;
                    break;
            }

        }
    }
}

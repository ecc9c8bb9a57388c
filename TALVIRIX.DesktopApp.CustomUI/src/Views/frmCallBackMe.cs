/*
 * A minimized window carrying the hidden parent's icon and title. Activating it shows and repaints
 * the parent, then disposes this window, so it serves one activation.
 */
using TALVIRIX.DesktopApp.CustomUI.Components;
using System;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.Views
{
    public partial class frmCallBackMe : Form
    {
        public frmCallBackMe(Form parent)
        {
            InitializeComponent();
            WindowState = FormWindowState.Minimized;
            FormParent = parent;
            Icon = parent.Icon;
            Text = parent.Text;
        }

        public Form FormParent { get; }

        protected override void OnActivated(EventArgs e)
        {
            FormParent?.Show();
            FormParent?.Update();
            FormParent?.Refresh();
            base.Dispose();
        }
    }
}

using System;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    /// <summary>
    /// Switches a channel: OnAction gets true for OFF ("TẮT"), false for ON ("BẬT") and null for
    /// close.
    /// </summary>
    public partial class OnOffDevice : UserControl
    {
        public Action<bool?> OnAction { get; set; }

        public OnOffDevice()
        {
            InitializeComponent();
        }

        private void tButtonNotFocus_off_Click(object sender, EventArgs e)
        {
            OnAction?.Invoke(true);
        }

        private void tButtonNotFocus_on_Click(object sender, EventArgs e)
        {
            OnAction?.Invoke(false);
        }

        private void tButtonNotFocus_close_Click(object sender, EventArgs e)
        {
            OnAction?.Invoke(null);
        }
    }
}

using System;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    /// <summary>
    /// Edits the saved time. OK and Cancel close the dialog form that hosts it with that result.
    /// </summary>
    public partial class SetTimeManual : UserControl
    {
        public SetTimeManual()
        {
            InitializeComponent();
        }

        public DateTime SavedTime
        {
            get => dateTimePicker_savedTime.Value;
            // The picker cannot show times before 1753, e.g. a saved time never set.
            set => dateTimePicker_savedTime.Value = value < DateTimePicker.MinimumDateTime ? DateTime.Now : value;
        }

        private void tButtonNotFocus_ok_Click(object sender, EventArgs e)
        {
            CloseDialog(DialogResult.OK);
        }

        private void tButtonNotFocus_cancel_Click(object sender, EventArgs e)
        {
            CloseDialog(DialogResult.Cancel);
        }

        private void CloseDialog(DialogResult result)
        {
            var form = FindForm();
            if (form != null)
                form.DialogResult = result;
        }
    }
}

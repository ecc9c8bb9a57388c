/*
 * Turns clicks on the menu's buttons into one MenuClick event that says which command was chosen.
 * InitializeComponent creates the grouped buttons and attaches each Click to one handler below,
 * and each handler raises the event with its own eMenuControl value. The control keeps no state,
 * so what a command does is left to the subscriber.
 */
using System;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    public partial class MenuControl : Base.UserControlBase
    {
        public MenuControl()
        {
            // Must run first: it builds the buttons, loads their images and tooltips from
            // resources and attaches the Click handlers. Without it, MenuClick is never raised.
            InitializeComponent();
        }

        /// <summary>
        /// The sender is always this menu control, not the clicked button, so subscribers must
        /// switch on the eMenuControl value to tell commands apart.
        /// </summary>
        public event EventHandler<eMenuControl> MenuClick;

        private void tButtonNotFocus_print_Click(object sender, EventArgs e)
        {
            // The null-conditional call means that when nothing is subscribed, a click is ignored
            // instead of throwing.
            MenuClick?.Invoke(this, eMenuControl.Print);
        }

        private void tButtonNotFocus_previewPrint_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.PreviewPrint);
        }

        private void tButtonNotFocus_normalReport_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.NormalReport);
        }

        private void tButtonNotFocus_lineReport_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.LineReport);
        }

        private void tButtonNotFocus_configuaration_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.Configuration);
        }

        private void tButtonNotFocus_remarks_Click(object sender, EventArgs e)
        {
            // Raised by the remarks button, but the value sent is named Remakes, so subscribers
            // must match on that name.
            MenuClick?.Invoke(this, eMenuControl.Remakes);
        }

        private void tButtonNotFocus_onOffLine_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.OnOffLine);
        }

        private void tButtonNotFocus_mainScreen_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.MainScreen);
        }

        private void tButtonNotFocus_alarm_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.AlarmScreen);
        }

        private void tButtonNotFocus_AOSendingBack_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.AOSendingBack);
        }

        private void tButtonNotFocus_AGSendingBack_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.AGSendingBack);
        }

        /// <summary>
        /// The four LP handlers differ only in the value they send, LP1 through LP4.
        /// </summary>
        private void tButtonNotFocus_LP1_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.LP1);
        }

        private void tButtonNotFocus_LP2_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.LP2);
        }

        private void tButtonNotFocus_LP3_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.LP3);
        }

        private void tButtonNotFocus_LP4_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.LP4);
        }
  
        private void tButtonNotFocus_1chart_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.Chart1);
        }

        private void tButtonNotFocus_2chart_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.Chart2);
        }

        private void tButtonNotFocus_4chart_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.Chart4);
        }

        /// <summary>
        /// The designer attaches this handler to the viewChartOnline button; the chart handlers
        /// below also drop the chart prefix from their buttons' names.
        /// </summary>
        private void tButtonNotFocus_ViewOnline_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.ViewOnline);
        }

        private void tButtonNotFocus_GoToSavedTime_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.GoToSavedTime);
        }

        private void tButtonNotFocus_SavedTimeManual_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.SavedTimeManual);
        }

        private void tButtonNotFocus_CopyViaTopTime_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.CopyViaTopTime);
        }

        /// <summary>
        /// The sending-back button sits alone in the last group and sends SendingBack, a value
        /// separate from AOSendingBack and AGSendingBack.
        /// </summary>
        private void tButtonNotFocus_sendingBack_Click(object sender, EventArgs e)
        {
            MenuClick?.Invoke(this, eMenuControl.SendingBack);
        }
    }
}

/*
 * Windows Forms timer that raises Tick once as soon as it goes from disabled to enabled, then at
 * every Interval as usual.
 */
using System;
using System.ComponentModel;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    public class TimerRunWhenStart : System.Windows.Forms.Timer
    {
        public override bool Enabled
        {
            get => base.Enabled;
            set
            {
                // Read before the base setter changes the state, so re-enabling a running timer
                // does not raise an extra Tick.
                bool fromFalseToTrue = value && !this.Enabled;
                base.Enabled = value;
                if (fromFalseToTrue)
                    this.OnTick(EventArgs.Empty);
            }
        }
        public TimerRunWhenStart() : base()
        {
        }

        public TimerRunWhenStart(System.ComponentModel.IContainer container) : base(container)
        {
        }
    }
}

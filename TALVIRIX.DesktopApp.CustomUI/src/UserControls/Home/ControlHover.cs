using System;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    /// <summary>
    /// A UserControl that tells when the mouse comes over it or any control inside it (true),
    /// and when the mouse has left all of them (false).
    /// </summary>
    public class ControlHover : UserControl
    {
        bool _isDeepHover;

        public event EventHandler<bool> MouseDeepHoverControl;

        public ControlHover()
        {
            HookMouse(this);
        }

        void HookMouse(Control control)
        {
            control.MouseEnter += Deep_MouseEnter;
            control.MouseLeave += Deep_MouseLeave;
            control.ControlAdded += Deep_ControlAdded;
            control.ControlRemoved += Deep_ControlRemoved;
            foreach (Control child in control.Controls)
            {
                HookMouse(child);
            }
        }

        void UnhookMouse(Control control)
        {
            control.MouseEnter -= Deep_MouseEnter;
            control.MouseLeave -= Deep_MouseLeave;
            control.ControlAdded -= Deep_ControlAdded;
            control.ControlRemoved -= Deep_ControlRemoved;
            foreach (Control child in control.Controls)
            {
                UnhookMouse(child);
            }
        }

        private void Deep_ControlAdded(object sender, ControlEventArgs e)
        {
            HookMouse(e.Control);
        }

        private void Deep_ControlRemoved(object sender, ControlEventArgs e)
        {
            UnhookMouse(e.Control);
        }

        private void Deep_MouseEnter(object sender, EventArgs e)
        {
            if (_isDeepHover) return;
            _isDeepHover = true;
            MouseDeepHoverControl?.Invoke(this, true);
        }

        private void Deep_MouseLeave(object sender, EventArgs e)
        {
            // Leaving a child for its parent or a sibling keeps the mouse over this control.
            if (!_isDeepHover || ClientRectangle.Contains(PointToClient(Control.MousePosition))) return;
            _isDeepHover = false;
            MouseDeepHoverControl?.Invoke(this, false);
        }
    }
}

using System.ComponentModel;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    /// <summary>
    /// A Button that never takes the focus, so a click leaves the focus where it was.
    /// </summary>
    public class TButtonNotFocus : Button
    {
        public TButtonNotFocus()
        {
            this.SetStyle(ControlStyles.Selectable, false);
        }

        public TButtonNotFocus(IContainer container) : this()
        {
            container.Add(this);
        }

        protected override bool ShowFocusCues => false;
    }
}

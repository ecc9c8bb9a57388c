/*
 * Plain UserControl subclass with an empty constructor and no behaviour of its own.
 */
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.DialogControls
{
    public class DialogControlBase : UserControl
    {
        public DialogControlBase()
        {
            
        }
    }
}

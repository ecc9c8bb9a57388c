/*
 * UserControlBase subclass whose look comes only from its designer: black, 32 by 22, with zero
 * margin.
 */
using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    public partial class TValue : UserControlBase
    {
        public TValue()
        {
            InitializeComponent();
        }
    }
}

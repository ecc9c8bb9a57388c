/*
 * Builds the control's fixed layout: one central chart, four sensor panels, and time-step buttons.
 */
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    public partial class Chart4 : UserControl
    {
        public Chart4()
        {
            InitializeComponent();
        }
    }
}

/*
 * Empty user control whose constructor only applies the designer layout.
 */
namespace TALVIRIX.DesktopApp.CustomUI.UserControls.DetailLocals
{
    using System.Windows.Forms;

    public partial class DetailLocal : UserControl
    {
        public DetailLocal()
        {
            this.InitializeComponent();
        }
    }
}

/*
 * A Panel with double buffering turned on in both constructors. The container overload also adds
 * it to the designer's components so it is disposed with them.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    /// <summary>
    /// A double-buffered Panel.
    /// </summary>
    public class TPanel : Panel
    {
        public TPanel()
        {
            this.DoubleBuffered = true;
        }

        public TPanel(IContainer container) : this()
        {
            container.Add(this);
        }
    }
}

/*
 * A Label with double buffering turned on in both constructors. The container overload also adds
 * it to the designer's components so it is disposed with them.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    /// <summary>
    /// A double-buffered Label.
    /// </summary>
    public class TLabel : Label
    {
        public TLabel()
        {
            this.DoubleBuffered = true;
        }

        public TLabel(IContainer container) : this()
        {
            container.Add(this);
        }
    }
}

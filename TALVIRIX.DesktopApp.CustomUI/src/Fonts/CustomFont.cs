/*
 * Builds fonts for the custom controls: GetFont returns a new Tahoma font of the requested size, 9
 * points if none is given.
 */
using System.Drawing;
using System.Drawing.Text;

namespace TALVIRIX.DesktopApp.CustomUI.Fonts
{
    public class CustomFont
    {
        public static PrivateFontCollection fontCollection = null;

        public static Font GetFont(float emSize = 9f)
        {
            return new Font("Tahoma", emSize);
        }
    }
}

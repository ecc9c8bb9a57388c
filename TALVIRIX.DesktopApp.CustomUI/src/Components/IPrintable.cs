using System.Drawing;
using System.Threading.Tasks;

namespace TALVIRIX.DesktopApp.CustomUI.Components
{
    /// <summary>
    /// A screen that can be captured as a page to print.
    /// </summary>
    public interface IPrintable
    {
        Task<Bitmap> ExportPrintPage();
    }
}

/*
 * Static helpers that show a modal message box with a fixed icon and button set and reduce the
 * user's answer to a bool. Each call blocks until the box is dismissed, and captions default to
 * bilingual Vietnamese and English text.
 */
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI
{
    public class DialogHelper
    {
        public static bool Confirm(string question,string caption = "Xác nhận - Confirm", IWin32Window owner = null)
        {

            // True only for OK, because Cancel, Esc or the close box give Cancel, hence false.
            return DialogResult.OK == MessageBox.Show(owner, question, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

        }


        public static bool Warning(string alart, string caption = "Cảnh báo - Warning", IWin32Window owner = null)
        {

            return DialogResult.OK == MessageBox.Show(owner, alart, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }

        public static bool Error(string message, string caption = "Lỗi - Error", IWin32Window owner = null)
        {

            return DialogResult.OK == MessageBox.Show(owner, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

        }


        public static bool Info(string message, string caption = "Thông báo - Info", IWin32Window owner = null)
        {

            return DialogResult.OK == MessageBox.Show(owner, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

    }
}

/*
 * Shows one captioned text field. SetValue writes the caption and the text, and GetValue reads
 * back whatever is typed.
 */
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
	public partial class StringConfig : UserControl
	{
		public StringConfig()
		{
			InitializeComponent();
		}
		public void SetValue(string name, string value)
		{
			this.tLabel_name.Text = name;
			this.textBox1.Text = value;
		}
		public string GetValue()
		{
			return this.textBox1.Text;
		}

	}
}

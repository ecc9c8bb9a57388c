using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
	public partial class NumberConfig : UserControl
	{
		public NumberConfig()
		{
			InitializeComponent();
		}
		public void SetValue(string name, double? value)
		{
			this.tLabel_name.Text = name;
			this.textBox1.Text = value?.ToString();
		}
		/// <summary>
		/// Empty text gives null (the threshold is not set); text that is not a number gives the
		/// current value back unchanged.
		/// </summary>
		public double? GetValue(double? currentValue)
		{
			var text = this.textBox1.Text.Trim();
			if (text.Length == 0)
				return null;
			return double.TryParse(text, out var value) ? value : currentValue;
		}
	}
}

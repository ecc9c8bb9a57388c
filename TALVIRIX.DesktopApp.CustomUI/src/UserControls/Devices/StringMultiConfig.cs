/*
 * Edits four text lines under one caption, matching list positions 0 to 3 to four fixed text boxes
 * in both directions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
	public partial class StringMultiConfig : UserControl
	{
		public StringMultiConfig()
		{
			InitializeComponent();
		}
		private List<TextBox> textBoxes { get => new List<TextBox> { this.textBox1, this.textBox2, this.textBox3, this.textBox4 }; }
		public void SetValue(string name, List<string> values)
		{
			this.tLabel_name.Text = name;
			for(int i = 0; i < this.textBoxes.Count; i++)
			{
				// A null list or a short list blanks the remaining boxes. For example, two values
				// leave boxes 3 and 4 empty, and any values past the fourth are ignored.
				this.textBoxes[i].Text = values?.Count > i ? values[i] : "";
			}
		}
		public List<string> GetValue()
		{
			// Always returns four strings, one per box.
			return this.textBoxes.Select(q => q.Text).ToList();
		}
	}
}

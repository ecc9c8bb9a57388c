using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
	public partial class MultiCheckboxConfig : UserControl
	{
		public MultiCheckboxConfig()
		{
			InitializeComponent();
		}
		/// <summary>
		/// One check box per item, named by the item's Name and checked where it is Selected.
		/// Replaces the earlier boxes.
		/// </summary>
		public void SetValue(string name, List<ItemConfig> items)
		{
			this.tLabel_name.Text = name;
			this.flowLayoutPanel1.Controls.Clear();
			var checkBoxes = (items ?? new List<ItemConfig>()).Select(q => new CheckBox
			{
				Size = new System.Drawing.Size(60, 24),
				Text = q.Name,
				Tag = q,
				Checked = q.Selected,
			}).ToArray();
			this.flowLayoutPanel1.Controls.AddRange(checkBoxes);
		}
		/// <summary>
		/// Only the checked items, in the given order; they are the objects given to SetValue.
		/// </summary>
		public List<ItemConfig> GetValue()
		{
			return this.flowLayoutPanel1.Controls.OfType<CheckBox>().Where(q => q.Checked).Select(q => q.Tag as ItemConfig).ToList();
		}
	}
}

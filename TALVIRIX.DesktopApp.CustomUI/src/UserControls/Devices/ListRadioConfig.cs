using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
	public partial class ListRadioConfig : UserControl
	{
		public ListRadioConfig()
		{
			InitializeComponent();
		}
		/// <summary>
		/// One radio button per item, checked where the item is Selected. Replaces the earlier
		/// buttons.
		/// </summary>
		public void SetValue(GroupConfig group)
		{
			this.tLabel_name.Text = group?.Name;
			this.flowLayoutPanel1.Controls.Clear();
			var radios = (group?.DataSource ?? new List<ItemConfig>()).Select(q => new RadioButton
			{
				AutoSize = true,
				Text = q.Name,
				Tag = q,
				Checked = q.Selected,
			}).ToArray();
			this.flowLayoutPanel1.Controls.AddRange(radios);
		}
		/// <summary>
		/// The item of the checked button, the same object given to SetValue; null when none is
		/// checked.
		/// </summary>
		public ItemConfig GetValue()
		{
			return this.flowLayoutPanel1.Controls.OfType<RadioButton>().FirstOrDefault(q => q.Checked)?.Tag as ItemConfig;
		}
	}
}

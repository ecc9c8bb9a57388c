using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
	public partial class MultiTabCheckBoxConfig : UserControl
	{
		public MultiTabCheckBoxConfig()
		{
			InitializeComponent();
		}
		/// <summary>
		/// One tab per group, titled string.Format(tabTitleFormat, group.Name), holding the group's
		/// check boxes. Replaces the earlier tabs.
		/// </summary>
		public void SetValue(List<GroupConfig> groups, string tabTitleFormat)
		{
			this.tabControl1.TabPages.Clear();
			foreach (var group in groups ?? new List<GroupConfig>())
			{
				var checkBoxes = new MultiCheckboxConfig() { Dock = DockStyle.Fill, Padding = new Padding(0) };
				checkBoxes.SetValue(string.Format(tabTitleFormat, group.Name), group.DataSource);
				var page = new TabPage(string.Format(tabTitleFormat, group.Name)) { Tag = group.Name };
				page.Controls.Add(checkBoxes);
				this.tabControl1.TabPages.Add(page);
			}
		}
		/// <summary>
		/// One group per tab, with the group's own Name and only its checked items (the objects
		/// given to SetValue).
		/// </summary>
		public List<GroupConfig> GetValue()
		{
			return this.tabControl1.TabPages.Cast<TabPage>()
				.Select(q => new GroupConfig(q.Tag as string, q.Controls.OfType<MultiCheckboxConfig>().First().GetValue()))
				.ToList();
		}
	}
}

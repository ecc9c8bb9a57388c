using System.Collections.Generic;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
	public partial class List2RadioConfig : UserControl
	{
		public List2RadioConfig()
		{
			InitializeComponent();
		}
		public void SetValue(GroupConfig group1, GroupConfig group2)
		{
			this.listRadioConfig1.SetValue(group1);
			this.listRadioConfig2.SetValue(group2);
		}
		/// <summary>
		/// Always two entries, the choice of group1 then of group2, each null when nothing is
		/// chosen in that group.
		/// </summary>
		public List<ItemConfig> GetValue()
		{
			return new List<ItemConfig> { this.listRadioConfig1.GetValue(), this.listRadioConfig2.GetValue() };
		}
	}
}

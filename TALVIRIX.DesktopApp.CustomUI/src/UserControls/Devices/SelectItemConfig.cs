/*
 * Shows a captioned list of ID/name entries for the user to pick from. SetValue fills the caption
 * and the list, and GetValue returns the picked entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
	public partial class SelectItemConfig : UserControl
    {
        public class Item
        {
            public string ID { get; set; }
            public string Name { get; set; }
        }

        public SelectItemConfig()
        {
            InitializeComponent();
        }

		public void SetValue(List<Item> items, string Name)
		{
			this.tLabel_name.Text = Name;
            this.listBox1.DisplayMember = "Name";
            this.listBox1.ValueMember = "ID";
            // Clearing first means a repeated SetValue replaces the old entries instead of adding
            // to them.
            listBox1.Items.Clear();
			this.listBox1.Items.AddRange(items.ToArray());


		}


		public Item GetValue()
		{
			// Null when nothing is selected.
			return listBox1.SelectedItem as Item;
		}
	}
}

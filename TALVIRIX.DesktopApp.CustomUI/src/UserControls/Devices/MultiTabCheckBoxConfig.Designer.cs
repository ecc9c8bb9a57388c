namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
	partial class MultiTabCheckBoxConfig
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(50, 50);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(560, 230);
			this.tabControl1.TabIndex = 0;
			// 
			// MultiTabCheckBoxConfig
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tabControl1);
			this.Name = "MultiTabCheckBoxConfig";
			this.Padding = new System.Windows.Forms.Padding(50);
			this.Size = new System.Drawing.Size(660, 330);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TabControl tabControl1;
	}
}

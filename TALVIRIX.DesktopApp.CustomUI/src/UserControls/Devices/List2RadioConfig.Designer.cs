namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
	partial class List2RadioConfig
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
			this.listRadioConfig2 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Devices.ListRadioConfig();
			this.listRadioConfig1 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Devices.ListRadioConfig();
			this.SuspendLayout();
			// 
			// listRadioConfig2
			// 
			this.listRadioConfig2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listRadioConfig2.Location = new System.Drawing.Point(250, 50);
			this.listRadioConfig2.Name = "listRadioConfig2";
			this.listRadioConfig2.Padding = new System.Windows.Forms.Padding(0);
			this.listRadioConfig2.Size = new System.Drawing.Size(200, 150);
			this.listRadioConfig2.TabIndex = 1;
			// 
			// listRadioConfig1
			// 
			this.listRadioConfig1.Dock = System.Windows.Forms.DockStyle.Left;
			this.listRadioConfig1.Location = new System.Drawing.Point(50, 50);
			this.listRadioConfig1.Name = "listRadioConfig1";
			this.listRadioConfig1.Padding = new System.Windows.Forms.Padding(0);
			this.listRadioConfig1.Size = new System.Drawing.Size(200, 150);
			this.listRadioConfig1.TabIndex = 0;
			// 
			// List2RadioConfig
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.listRadioConfig2);
			this.Controls.Add(this.listRadioConfig1);
			this.Name = "List2RadioConfig";
			this.Padding = new System.Windows.Forms.Padding(50);
			this.Size = new System.Drawing.Size(500, 250);
			this.ResumeLayout(false);
		}

		private TALVIRIX.DesktopApp.CustomUI.UserControls.Devices.ListRadioConfig listRadioConfig1;
		private TALVIRIX.DesktopApp.CustomUI.UserControls.Devices.ListRadioConfig listRadioConfig2;
	}
}

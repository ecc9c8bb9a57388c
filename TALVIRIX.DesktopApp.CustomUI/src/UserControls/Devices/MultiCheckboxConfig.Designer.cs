namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
	partial class MultiCheckboxConfig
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
			this.components = new System.ComponentModel.Container();
			this.tPanel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.tLabel_name = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
			this.tPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tPanel1
			// 
			this.tPanel1.Controls.Add(this.flowLayoutPanel1);
			this.tPanel1.Controls.Add(this.tLabel_name);
			this.tPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tPanel1.Location = new System.Drawing.Point(50, 50);
			this.tPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tPanel1.Name = "tPanel1";
			this.tPanel1.Size = new System.Drawing.Size(540, 180);
			this.tPanel1.TabIndex = 0;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 26);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(540, 154);
			this.flowLayoutPanel1.TabIndex = 1;
			// 
			// tLabel_name
			// 
			this.tLabel_name.BackColor = System.Drawing.Color.Transparent;
			this.tLabel_name.Dock = System.Windows.Forms.DockStyle.Top;
			this.tLabel_name.ForeColor = System.Drawing.Color.Black;
			this.tLabel_name.Location = new System.Drawing.Point(0, 0);
			this.tLabel_name.Margin = new System.Windows.Forms.Padding(0);
			this.tLabel_name.Name = "tLabel_name";
			this.tLabel_name.Size = new System.Drawing.Size(540, 26);
			this.tLabel_name.TabIndex = 0;
			this.tLabel_name.Text = "Name";
			this.tLabel_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MultiCheckboxConfig
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tPanel1);
			this.Name = "MultiCheckboxConfig";
			this.Padding = new System.Windows.Forms.Padding(50);
			this.Size = new System.Drawing.Size(640, 280);
			this.tPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel1;
		private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_name;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
	}
}

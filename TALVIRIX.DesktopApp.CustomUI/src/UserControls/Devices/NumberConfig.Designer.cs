namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
	partial class NumberConfig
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
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.tLabel_name = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
			this.tPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tPanel1
			// 
			this.tPanel1.Controls.Add(this.textBox1);
			this.tPanel1.Controls.Add(this.tLabel_name);
			this.tPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tPanel1.Location = new System.Drawing.Point(50, 50);
			this.tPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tPanel1.Name = "tPanel1";
			this.tPanel1.Size = new System.Drawing.Size(260, 50);
			this.tPanel1.TabIndex = 0;
			// 
			// textBox1
			// 
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Location = new System.Drawing.Point(0, 26);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(260, 22);
			this.textBox1.TabIndex = 2;
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tLabel_name
			// 
			this.tLabel_name.BackColor = System.Drawing.Color.Transparent;
			this.tLabel_name.Dock = System.Windows.Forms.DockStyle.Top;
			this.tLabel_name.ForeColor = System.Drawing.Color.Black;
			this.tLabel_name.Location = new System.Drawing.Point(0, 0);
			this.tLabel_name.Margin = new System.Windows.Forms.Padding(0);
			this.tLabel_name.Name = "tLabel_name";
			this.tLabel_name.Size = new System.Drawing.Size(260, 26);
			this.tLabel_name.TabIndex = 1;
			this.tLabel_name.Text = "Name";
			this.tLabel_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// NumberConfig
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tPanel1);
			this.Name = "NumberConfig";
			this.Padding = new System.Windows.Forms.Padding(50);
			this.Size = new System.Drawing.Size(360, 150);
			this.tPanel1.ResumeLayout(false);
			this.tPanel1.PerformLayout();
			this.ResumeLayout(false);
		}

		private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel1;
		private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_name;
		private System.Windows.Forms.TextBox textBox1;
	}
}

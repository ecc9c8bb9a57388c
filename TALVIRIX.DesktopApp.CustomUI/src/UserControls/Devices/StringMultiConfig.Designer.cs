namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
	partial class StringMultiConfig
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
			this.tPanel4 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
			this.tPanel5 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
			this.tPanel7 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
			this.tPanel9 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
			this.tPanel8 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.tLabel4 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
			this.tPanel6 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.tLabel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
			this.tPanel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.tLabel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
			this.tPanel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.tLabel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
			this.tLabel_name = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
			this.tPanel1.SuspendLayout();
			this.tPanel4.SuspendLayout();
			this.tPanel5.SuspendLayout();
			this.tPanel7.SuspendLayout();
			this.tPanel9.SuspendLayout();
			this.tPanel8.SuspendLayout();
			this.tPanel6.SuspendLayout();
			this.tPanel2.SuspendLayout();
			this.tPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tPanel1
			// 
			this.tPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tPanel1.Controls.Add(this.tPanel4);
			this.tPanel1.Controls.Add(this.tLabel_name);
			this.tPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tPanel1.Location = new System.Drawing.Point(50, 50);
			this.tPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tPanel1.Name = "tPanel1";
			this.tPanel1.Size = new System.Drawing.Size(500, 204);
			this.tPanel1.TabIndex = 0;
			// 
			// tPanel4
			// 
			this.tPanel4.Controls.Add(this.tPanel5);
			this.tPanel4.Controls.Add(this.tPanel3);
			this.tPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tPanel4.Location = new System.Drawing.Point(0, 26);
			this.tPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.tPanel4.Name = "tPanel4";
			this.tPanel4.Size = new System.Drawing.Size(498, 176);
			this.tPanel4.TabIndex = 5;
			// 
			// tPanel5
			// 
			this.tPanel5.Controls.Add(this.tPanel7);
			this.tPanel5.Controls.Add(this.tPanel2);
			this.tPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tPanel5.Location = new System.Drawing.Point(0, 43);
			this.tPanel5.Margin = new System.Windows.Forms.Padding(0);
			this.tPanel5.Name = "tPanel5";
			this.tPanel5.Size = new System.Drawing.Size(498, 133);
			this.tPanel5.TabIndex = 6;
			// 
			// tPanel7
			// 
			this.tPanel7.Controls.Add(this.tPanel9);
			this.tPanel7.Controls.Add(this.tPanel6);
			this.tPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tPanel7.Location = new System.Drawing.Point(0, 43);
			this.tPanel7.Margin = new System.Windows.Forms.Padding(0);
			this.tPanel7.Name = "tPanel7";
			this.tPanel7.Size = new System.Drawing.Size(498, 90);
			this.tPanel7.TabIndex = 6;
			// 
			// tPanel9
			// 
			this.tPanel9.Controls.Add(this.tPanel8);
			this.tPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tPanel9.Location = new System.Drawing.Point(0, 43);
			this.tPanel9.Margin = new System.Windows.Forms.Padding(0);
			this.tPanel9.Name = "tPanel9";
			this.tPanel9.Size = new System.Drawing.Size(498, 47);
			this.tPanel9.TabIndex = 6;
			// 
			// tPanel8
			// 
			this.tPanel8.Controls.Add(this.textBox4);
			this.tPanel8.Controls.Add(this.tLabel4);
			this.tPanel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.tPanel8.Location = new System.Drawing.Point(0, 0);
			this.tPanel8.Margin = new System.Windows.Forms.Padding(0);
			this.tPanel8.Name = "tPanel8";
			this.tPanel8.Padding = new System.Windows.Forms.Padding(10);
			this.tPanel8.Size = new System.Drawing.Size(498, 43);
			this.tPanel8.TabIndex = 5;
			// 
			// textBox4
			// 
			this.textBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox4.Location = new System.Drawing.Point(10, 10);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(399, 22);
			this.textBox4.TabIndex = 11;
			this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tLabel4
			// 
			this.tLabel4.BackColor = System.Drawing.Color.Transparent;
			this.tLabel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.tLabel4.ForeColor = System.Drawing.Color.Black;
			this.tLabel4.Location = new System.Drawing.Point(409, 10);
			this.tLabel4.Margin = new System.Windows.Forms.Padding(0);
			this.tLabel4.Name = "tLabel4";
			this.tLabel4.Size = new System.Drawing.Size(79, 23);
			this.tLabel4.TabIndex = 10;
			this.tLabel4.Text = "Dòng 4";
			this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tPanel6
			// 
			this.tPanel6.Controls.Add(this.textBox3);
			this.tPanel6.Controls.Add(this.tLabel3);
			this.tPanel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.tPanel6.Location = new System.Drawing.Point(0, 0);
			this.tPanel6.Margin = new System.Windows.Forms.Padding(0);
			this.tPanel6.Name = "tPanel6";
			this.tPanel6.Padding = new System.Windows.Forms.Padding(10);
			this.tPanel6.Size = new System.Drawing.Size(498, 43);
			this.tPanel6.TabIndex = 5;
			// 
			// textBox3
			// 
			this.textBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox3.Location = new System.Drawing.Point(10, 10);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(399, 22);
			this.textBox3.TabIndex = 11;
			this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tLabel3
			// 
			this.tLabel3.BackColor = System.Drawing.Color.Transparent;
			this.tLabel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.tLabel3.ForeColor = System.Drawing.Color.Black;
			this.tLabel3.Location = new System.Drawing.Point(409, 10);
			this.tLabel3.Margin = new System.Windows.Forms.Padding(0);
			this.tLabel3.Name = "tLabel3";
			this.tLabel3.Size = new System.Drawing.Size(79, 23);
			this.tLabel3.TabIndex = 10;
			this.tLabel3.Text = "Dòng 3";
			this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tPanel2
			// 
			this.tPanel2.Controls.Add(this.textBox2);
			this.tPanel2.Controls.Add(this.tLabel2);
			this.tPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.tPanel2.Location = new System.Drawing.Point(0, 0);
			this.tPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tPanel2.Name = "tPanel2";
			this.tPanel2.Padding = new System.Windows.Forms.Padding(10);
			this.tPanel2.Size = new System.Drawing.Size(498, 43);
			this.tPanel2.TabIndex = 5;
			// 
			// textBox2
			// 
			this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox2.Location = new System.Drawing.Point(10, 10);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(399, 22);
			this.textBox2.TabIndex = 11;
			this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tLabel2
			// 
			this.tLabel2.BackColor = System.Drawing.Color.Transparent;
			this.tLabel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.tLabel2.ForeColor = System.Drawing.Color.Black;
			this.tLabel2.Location = new System.Drawing.Point(409, 10);
			this.tLabel2.Margin = new System.Windows.Forms.Padding(0);
			this.tLabel2.Name = "tLabel2";
			this.tLabel2.Size = new System.Drawing.Size(79, 23);
			this.tLabel2.TabIndex = 10;
			this.tLabel2.Text = "Dòng 2";
			this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tPanel3
			// 
			this.tPanel3.Controls.Add(this.textBox1);
			this.tPanel3.Controls.Add(this.tLabel1);
			this.tPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.tPanel3.Location = new System.Drawing.Point(0, 0);
			this.tPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.tPanel3.Name = "tPanel3";
			this.tPanel3.Padding = new System.Windows.Forms.Padding(10);
			this.tPanel3.Size = new System.Drawing.Size(498, 43);
			this.tPanel3.TabIndex = 5;
			// 
			// textBox1
			// 
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Location = new System.Drawing.Point(10, 10);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(399, 22);
			this.textBox1.TabIndex = 11;
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tLabel1
			// 
			this.tLabel1.BackColor = System.Drawing.Color.Transparent;
			this.tLabel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.tLabel1.ForeColor = System.Drawing.Color.Black;
			this.tLabel1.Location = new System.Drawing.Point(409, 10);
			this.tLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.tLabel1.Name = "tLabel1";
			this.tLabel1.Size = new System.Drawing.Size(79, 23);
			this.tLabel1.TabIndex = 10;
			this.tLabel1.Text = "Dòng 1";
			this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tLabel_name
			// 
			this.tLabel_name.BackColor = System.Drawing.Color.Transparent;
			this.tLabel_name.Dock = System.Windows.Forms.DockStyle.Top;
			this.tLabel_name.ForeColor = System.Drawing.Color.Black;
			this.tLabel_name.Location = new System.Drawing.Point(0, 0);
			this.tLabel_name.Margin = new System.Windows.Forms.Padding(0);
			this.tLabel_name.Name = "tLabel_name";
			this.tLabel_name.Size = new System.Drawing.Size(498, 26);
			this.tLabel_name.TabIndex = 4;
			this.tLabel_name.Text = "Name";
			this.tLabel_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// StringMultiConfig
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tPanel1);
			this.Name = "StringMultiConfig";
			this.Padding = new System.Windows.Forms.Padding(50);
			this.Size = new System.Drawing.Size(600, 304);
			this.tPanel1.ResumeLayout(false);
			this.tPanel4.ResumeLayout(false);
			this.tPanel5.ResumeLayout(false);
			this.tPanel7.ResumeLayout(false);
			this.tPanel9.ResumeLayout(false);
			this.tPanel8.ResumeLayout(false);
			this.tPanel8.PerformLayout();
			this.tPanel6.ResumeLayout(false);
			this.tPanel6.PerformLayout();
			this.tPanel2.ResumeLayout(false);
			this.tPanel2.PerformLayout();
			this.tPanel3.ResumeLayout(false);
			this.tPanel3.PerformLayout();
			this.ResumeLayout(false);
		}

		private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel1;
		private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel4;
		private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel3;
		private System.Windows.Forms.TextBox textBox1;
		private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel1;
		private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_name;
		private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel5;
		private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel7;
		private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel9;
		private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel8;
		private System.Windows.Forms.TextBox textBox4;
		private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel4;
		private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel6;
		private System.Windows.Forms.TextBox textBox3;
		private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel3;
		private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel2;
		private System.Windows.Forms.TextBox textBox2;
		private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel2;
	}
}

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    partial class ChartForControl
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
            this.tLabel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel7 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel8 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel5 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel6 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel9 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel4 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel4 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel5 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel3.SuspendLayout();
            this.tPanel7.SuspendLayout();
            this.tPanel6.SuspendLayout();
            this.tPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.Black;
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel1.ForeColor = System.Drawing.Color.White;
            this.tLabel1.Location = new System.Drawing.Point(0, 0);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(90, 13);
            this.tLabel1.TabIndex = 0;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel1
            // 
            this.tPanel1.BackColor = System.Drawing.Color.Black;
            this.tPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel1.Location = new System.Drawing.Point(0, 13);
            this.tPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel1.Name = "tPanel1";
            this.tPanel1.Size = new System.Drawing.Size(90, 1);
            this.tPanel1.TabIndex = 1;
            // 
            // tPanel2
            // 
            this.tPanel2.BackColor = System.Drawing.Color.White;
            this.tPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel2.Location = new System.Drawing.Point(0, 27);
            this.tPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel2.Name = "tPanel2";
            this.tPanel2.Size = new System.Drawing.Size(90, 1);
            this.tPanel2.TabIndex = 3;
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = System.Drawing.Color.Black;
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel2.ForeColor = System.Drawing.Color.Lime;
            this.tLabel2.Location = new System.Drawing.Point(0, 14);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(90, 13);
            this.tLabel2.TabIndex = 2;
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel3
            // 
            this.tPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel3.Controls.Add(this.tPanel7);
            this.tPanel3.Controls.Add(this.tPanel6);
            this.tPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.tPanel3.Location = new System.Drawing.Point(30, 28);
            this.tPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel3.Name = "tPanel3";
            this.tPanel3.Size = new System.Drawing.Size(60, 235);
            this.tPanel3.TabIndex = 4;
            // 
            // tPanel7
            // 
            this.tPanel7.Controls.Add(this.tPanel8);
            this.tPanel7.Controls.Add(this.tLabel5);
            this.tPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.tPanel7.Location = new System.Drawing.Point(-2, 0);
            this.tPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel7.Name = "tPanel7";
            this.tPanel7.Size = new System.Drawing.Size(30, 233);
            this.tPanel7.TabIndex = 11;
            // 
            // tPanel8
            // 
            this.tPanel8.BackColor = System.Drawing.Color.Black;
            this.tPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel8.Location = new System.Drawing.Point(0, 15);
            this.tPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel8.Name = "tPanel8";
            this.tPanel8.Size = new System.Drawing.Size(30, 1);
            this.tPanel8.TabIndex = 7;
            // 
            // tLabel5
            // 
            this.tLabel5.BackColor = System.Drawing.Color.Black;
            this.tLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel5.ForeColor = System.Drawing.Color.White;
            this.tLabel5.Location = new System.Drawing.Point(0, 0);
            this.tLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(30, 15);
            this.tLabel5.TabIndex = 6;
            this.tLabel5.Text = "1";
            this.tLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel6
            // 
            this.tPanel6.Controls.Add(this.tPanel9);
            this.tPanel6.Controls.Add(this.tLabel4);
            this.tPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.tPanel6.Location = new System.Drawing.Point(28, 0);
            this.tPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel6.Name = "tPanel6";
            this.tPanel6.Size = new System.Drawing.Size(30, 233);
            this.tPanel6.TabIndex = 10;
            // 
            // tPanel9
            // 
            this.tPanel9.BackColor = System.Drawing.Color.Black;
            this.tPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel9.Location = new System.Drawing.Point(0, 15);
            this.tPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel9.Name = "tPanel9";
            this.tPanel9.Size = new System.Drawing.Size(30, 1);
            this.tPanel9.TabIndex = 7;
            // 
            // tLabel4
            // 
            this.tLabel4.BackColor = System.Drawing.Color.Black;
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel4.ForeColor = System.Drawing.Color.White;
            this.tLabel4.Location = new System.Drawing.Point(0, 0);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(30, 15);
            this.tLabel4.TabIndex = 6;
            this.tLabel4.Text = "2";
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel4
            // 
            this.tPanel4.Controls.Add(this.tPanel5);
            this.tPanel4.Controls.Add(this.tLabel3);
            this.tPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel4.Location = new System.Drawing.Point(0, 28);
            this.tPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel4.Name = "tPanel4";
            this.tPanel4.Size = new System.Drawing.Size(30, 235);
            this.tPanel4.TabIndex = 10;
            // 
            // tPanel5
            // 
            this.tPanel5.BackColor = System.Drawing.Color.Black;
            this.tPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel5.Location = new System.Drawing.Point(0, 15);
            this.tPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel5.Name = "tPanel5";
            this.tPanel5.Size = new System.Drawing.Size(30, 1);
            this.tPanel5.TabIndex = 7;
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.Black;
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel3.ForeColor = System.Drawing.Color.White;
            this.tLabel3.Location = new System.Drawing.Point(0, 0);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(30, 15);
            this.tLabel3.TabIndex = 6;
            this.tLabel3.Text = "?";
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChartForControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tPanel4);
            this.Controls.Add(this.tPanel3);
            this.Controls.Add(this.tPanel2);
            this.Controls.Add(this.tLabel2);
            this.Controls.Add(this.tPanel1);
            this.Controls.Add(this.tLabel1);
            this.Name = "ChartForControl";
            this.Size = new System.Drawing.Size(90, 263);
            this.tPanel3.ResumeLayout(false);
            this.tPanel7.ResumeLayout(false);
            this.tPanel6.ResumeLayout(false);
            this.tPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel3;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel7;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel8;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel5;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel6;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel9;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel4;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel4;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel5;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel3;
    }
}

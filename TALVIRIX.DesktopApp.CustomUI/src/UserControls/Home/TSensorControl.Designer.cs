namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    partial class TSensorControl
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.tLabel_name = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.controlLevel1 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.ControlLevel();
            this.controlLevel2 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.ControlLevel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tPanel1
            // 
            this.tPanel1.BackColor = System.Drawing.Color.Black;
            this.tPanel1.Controls.Add(this.panel2);
            this.tPanel1.Controls.Add(this.panel1);
            this.tPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel1.Location = new System.Drawing.Point(0, 0);
            this.tPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel1.Name = "tPanel1";
            this.tPanel1.Size = new System.Drawing.Size(93, 20);
            this.tPanel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tLabel_name);
            this.panel2.Controls.Add(this.controlLevel1);
            this.panel2.Controls.Add(this.controlLevel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(93, 19);
            this.panel2.TabIndex = 1;
            // 
            // tLabel_name
            // 
            this.tLabel_name.BackColor = System.Drawing.Color.Gray;
            this.tLabel_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel_name.ForeColor = System.Drawing.Color.White;
            this.tLabel_name.Location = new System.Drawing.Point(50, 0);
            this.tLabel_name.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_name.Name = "tLabel_name";
            this.tLabel_name.Size = new System.Drawing.Size(43, 19);
            this.tLabel_name.TabIndex = 14;
            this.tLabel_name.Text = "C";
            this.tLabel_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // controlLevel1
            // 
            this.controlLevel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.controlLevel1.Level = 1;
            this.controlLevel1.Location = new System.Drawing.Point(25, 0);
            this.controlLevel1.LockControlState = DTO.Enums.EnumLockControlState.NormalOff;
            this.controlLevel1.Name = "controlLevel1";
            this.controlLevel1.Size = new System.Drawing.Size(25, 19);
            this.controlLevel1.TabIndex = 12;
            this.controlLevel1.Click += new System.EventHandler(this.controlLevel1_Click);
            // 
            // controlLevel2
            // 
            this.controlLevel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.controlLevel2.Level = 2;
            this.controlLevel2.Location = new System.Drawing.Point(0, 0);
            this.controlLevel2.LockControlState = DTO.Enums.EnumLockControlState.NormalOff;
            this.controlLevel2.Name = "controlLevel2";
            this.controlLevel2.Size = new System.Drawing.Size(25, 19);
            this.controlLevel2.TabIndex = 10;
            this.controlLevel2.Click += new System.EventHandler(this.controlLevel2_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(93, 1);
            this.panel1.TabIndex = 0;
            // 
            // TSensorControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TSensorControl";
            this.Size = new System.Drawing.Size(93, 20);
            this.tPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_name;
        private ControlLevel controlLevel1;
        private ControlLevel controlLevel2;
    }
}

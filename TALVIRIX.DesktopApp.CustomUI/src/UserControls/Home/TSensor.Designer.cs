namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    partial class TSensor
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
            this.tSensorControl_control = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.TSensorControl();
            this.tSensorValue_UW = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.TSensorValue();
            this.tSensorValue_APS = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.TSensorValue();
            this.tSensorValue_AO = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.TSensorValue();
            this.tSensorValue_AG = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.TSensorValue();
            this.tLabel_nameDevice = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_value = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel_top = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_id = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel1.SuspendLayout();
            this.tPanel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // tPanel1
            // 
            this.tPanel1.Controls.Add(this.tSensorControl_control);
            this.tPanel1.Controls.Add(this.tSensorValue_UW);
            this.tPanel1.Controls.Add(this.tSensorValue_APS);
            this.tPanel1.Controls.Add(this.tSensorValue_AO);
            this.tPanel1.Controls.Add(this.tSensorValue_AG);
            this.tPanel1.Controls.Add(this.tLabel_nameDevice);
            this.tPanel1.Controls.Add(this.tLabel_value);
            this.tPanel1.Controls.Add(this.tPanel2);
            this.tPanel1.Controls.Add(this.tPanel_top);
            this.tPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel1.Location = new System.Drawing.Point(0, 0);
            this.tPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel1.Name = "tPanel1";
            this.tPanel1.Size = new System.Drawing.Size(88, 127);
            this.tPanel1.TabIndex = 0;
            // 
            // tSensorControl_control
            // 
            this.tSensorControl_control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tSensorControl_control.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSensorControl_control.Location = new System.Drawing.Point(0, 107);
            this.tSensorControl_control.Margin = new System.Windows.Forms.Padding(0);
            this.tSensorControl_control.Name = "tSensorControl_control";
            this.tSensorControl_control.Size = new System.Drawing.Size(88, 20);
            this.tSensorControl_control.TabIndex = 24;
            this.tSensorControl_control.UpdateLockControlState = null;
            // 
            // tSensorValue_UW
            // 
            this.tSensorValue_UW.Dock = System.Windows.Forms.DockStyle.Top;
            this.tSensorValue_UW.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSensorValue_UW.Location = new System.Drawing.Point(0, 92);
            this.tSensorValue_UW.Margin = new System.Windows.Forms.Padding(0);
            this.tSensorValue_UW.Name = "tSensorValue_UW";
            this.tSensorValue_UW.Size = new System.Drawing.Size(88, 15);
            this.tSensorValue_UW.TabIndex = 23;
            // 
            // tSensorValue_APS
            // 
            this.tSensorValue_APS.Dock = System.Windows.Forms.DockStyle.Top;
            this.tSensorValue_APS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSensorValue_APS.Location = new System.Drawing.Point(0, 77);
            this.tSensorValue_APS.Margin = new System.Windows.Forms.Padding(0);
            this.tSensorValue_APS.Name = "tSensorValue_APS";
            this.tSensorValue_APS.Size = new System.Drawing.Size(88, 15);
            this.tSensorValue_APS.TabIndex = 20;
            // 
            // tSensorValue_AO
            // 
            this.tSensorValue_AO.Dock = System.Windows.Forms.DockStyle.Top;
            this.tSensorValue_AO.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSensorValue_AO.Location = new System.Drawing.Point(0, 62);
            this.tSensorValue_AO.Margin = new System.Windows.Forms.Padding(0);
            this.tSensorValue_AO.Name = "tSensorValue_AO";
            this.tSensorValue_AO.Size = new System.Drawing.Size(88, 15);
            this.tSensorValue_AO.TabIndex = 19;
            // 
            // tSensorValue_AG
            // 
            this.tSensorValue_AG.Dock = System.Windows.Forms.DockStyle.Top;
            this.tSensorValue_AG.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSensorValue_AG.Location = new System.Drawing.Point(0, 47);
            this.tSensorValue_AG.Margin = new System.Windows.Forms.Padding(0);
            this.tSensorValue_AG.Name = "tSensorValue_AG";
            this.tSensorValue_AG.Size = new System.Drawing.Size(88, 15);
            this.tSensorValue_AG.TabIndex = 15;
            // 
            // tLabel_nameDevice
            // 
            this.tLabel_nameDevice.BackColor = System.Drawing.Color.Gray;
            this.tLabel_nameDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_nameDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_nameDevice.ForeColor = System.Drawing.Color.White;
            this.tLabel_nameDevice.Location = new System.Drawing.Point(0, 32);
            this.tLabel_nameDevice.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_nameDevice.Name = "tLabel_nameDevice";
            this.tLabel_nameDevice.Size = new System.Drawing.Size(88, 15);
            this.tLabel_nameDevice.TabIndex = 4;
            this.tLabel_nameDevice.Text = "5/100% CH4";
            this.tLabel_nameDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel_value
            // 
            this.tLabel_value.BackColor = System.Drawing.Color.Black;
            this.tLabel_value.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_value.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(209)))), ((int)(((byte)(24)))));
            this.tLabel_value.Location = new System.Drawing.Point(0, 17);
            this.tLabel_value.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_value.Name = "tLabel_value";
            this.tLabel_value.Size = new System.Drawing.Size(88, 15);
            this.tLabel_value.TabIndex = 3;
            this.tLabel_value.Text = "0.00";
            this.tLabel_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel2
            // 
            this.tPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel2.Location = new System.Drawing.Point(0, 16);
            this.tPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel2.Name = "tPanel2";
            this.tPanel2.Size = new System.Drawing.Size(88, 1);
            this.tPanel2.TabIndex = 1;
            // 
            // tPanel_top
            // 
            this.tPanel_top.Controls.Add(this.tLabel_id);
            this.tPanel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel_top.Location = new System.Drawing.Point(0, 0);
            this.tPanel_top.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel_top.Name = "tPanel_top";
            this.tPanel_top.Size = new System.Drawing.Size(88, 16);
            this.tPanel_top.TabIndex = 0;
            // 
            // tLabel_id
            // 
            this.tLabel_id.BackColor = System.Drawing.Color.Black;
            this.tLabel_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_id.ForeColor = System.Drawing.Color.White;
            this.tLabel_id.Location = new System.Drawing.Point(0, 0);
            this.tLabel_id.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_id.Name = "tLabel_id";
            this.tLabel_id.Size = new System.Drawing.Size(88, 16);
            this.tLabel_id.TabIndex = 2;
            this.tLabel_id.Text = "---";
            this.tLabel_id.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TSensor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TSensor";
            this.Size = new System.Drawing.Size(88, 127);
            this.Load += new System.EventHandler(this.TSensor_Load);
            this.tPanel1.ResumeLayout(false);
            this.tPanel_top.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel_top;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_id;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_value;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_nameDevice;
        private TSensorValue tSensorValue_APS;
        private TSensorValue tSensorValue_AO;
        private TSensorValue tSensorValue_AG;
        private TSensorControl tSensorControl_control;
        private TSensorValue tSensorValue_UW;
    }
}

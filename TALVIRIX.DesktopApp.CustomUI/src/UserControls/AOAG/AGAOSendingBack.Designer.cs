namespace TALVIRIX.DesktopApp.CustomUI.UserControls.AOAG
{
    partial class AGAOSendingBack : TALVIRIX.DesktopApp.CustomUI.UserControls.Base.UserControlBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tPanel_content = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.paControl1 = new TALVIRIX.DesktopApp.CustomUI.UserControls.AOAG.PAControl();
            this.panel_rightSensor = new System.Windows.Forms.Panel();
            this.cabinetControl1 = new DesktopApp.CustomUI.UserControls.RightPanels.CabinetControl();
            this.tLabel5 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel7 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel8 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_currentTime = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_timeChart = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_datetimeFetchData = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel6 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.timerRunWhenStart1 = new TALVIRIX.DesktopApp.CustomUI.Components.TimerRunWhenStart(this.components);
            this.tPanel_content.SuspendLayout();
            this.tPanel2.SuspendLayout();
            this.panel_rightSensor.SuspendLayout();
            this.cabinetControl1.SuspendLayout();
            this.tPanel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tPanel_content
            // 
            this.tPanel_content.Controls.Add(this.tPanel2);
            this.tPanel_content.Controls.Add(this.panel_rightSensor);
            this.tPanel_content.Dock = System.Windows.Forms.DockStyle.Left;
            this.tPanel_content.Location = new System.Drawing.Point(0, 0);
            this.tPanel_content.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel_content.Name = "tPanel_content";
            this.tPanel_content.Size = new System.Drawing.Size(1039, 675);
            this.tPanel_content.TabIndex = 10;
            // 
            // tPanel2
            // 
            this.tPanel2.BackColor = System.Drawing.Color.Black;
            this.tPanel2.Controls.Add(this.paControl1);
            this.tPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel2.Location = new System.Drawing.Point(0, 0);
            this.tPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel2.Name = "tPanel2";
            this.tPanel2.Padding = new System.Windows.Forms.Padding(20);
            this.tPanel2.Size = new System.Drawing.Size(897, 675);
            this.tPanel2.TabIndex = 11;
            // 
            // paControl1
            // 
            this.paControl1.BackColor = System.Drawing.Color.Black;
            this.paControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paControl1.Location = new System.Drawing.Point(20, 20);
            this.paControl1.Name = "paControl1";
            this.paControl1.Size = new System.Drawing.Size(857, 635);
            this.paControl1.TabIndex = 0;
            // 
            // panel_rightSensor
            // 
            this.panel_rightSensor.Controls.Add(this.cabinetControl1);
            this.panel_rightSensor.Controls.Add(this.tPanel7);
            this.panel_rightSensor.Controls.Add(this.tPanel8);
            this.panel_rightSensor.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_rightSensor.Location = new System.Drawing.Point(897, 0);
            this.panel_rightSensor.Margin = new System.Windows.Forms.Padding(4);
            this.panel_rightSensor.Name = "panel_rightSensor";
            this.panel_rightSensor.Size = new System.Drawing.Size(142, 675);
            this.panel_rightSensor.TabIndex = 10;
            // 
            // cabinetControl1
            // 
            this.cabinetControl1.Controls.Add(this.tLabel5);
            this.cabinetControl1.Controls.Add(this.tLabel1);
            this.cabinetControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cabinetControl1.Location = new System.Drawing.Point(0, 209);
            this.cabinetControl1.Name = "cabinetControl1";
            this.cabinetControl1.Size = new System.Drawing.Size(142, 288);
            this.cabinetControl1.TabIndex = 2;
            // 
            // tLabel5
            // 
            this.tLabel5.BackColor = System.Drawing.Color.LightGray;
            this.tLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tLabel5.ForeColor = System.Drawing.Color.Black;
            this.tLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tLabel5.Location = new System.Drawing.Point(0, 0);
            this.tLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(142, 288);
            this.tLabel5.TabIndex = 5;
            this.tLabel5.Text = "TỦ";
            this.tLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.LightGray;
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tLabel1.ForeColor = System.Drawing.Color.Black;
            this.tLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tLabel1.Location = new System.Drawing.Point(0, 0);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(142, 288);
            this.tLabel1.TabIndex = 5;
            this.tLabel1.Text = "TỦ";
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel7
            // 
            this.tPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel7.Location = new System.Drawing.Point(0, 188);
            this.tPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel7.Name = "tPanel7";
            this.tPanel7.Size = new System.Drawing.Size(142, 21);
            this.tPanel7.TabIndex = 1;
            // 
            // tPanel8
            // 
            this.tPanel8.BackColor = System.Drawing.Color.Black;
            this.tPanel8.Controls.Add(this.tLabel_currentTime);
            this.tPanel8.Controls.Add(this.tLabel_timeChart);
            this.tPanel8.Controls.Add(this.tLabel_datetimeFetchData);
            this.tPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel8.Location = new System.Drawing.Point(0, 0);
            this.tPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel8.Name = "tPanel8";
            this.tPanel8.Size = new System.Drawing.Size(142, 188);
            this.tPanel8.TabIndex = 0;
            // 
            // tLabel_currentTime
            // 
            this.tLabel_currentTime.BackColor = System.Drawing.Color.Transparent;
            this.tLabel_currentTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_currentTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tLabel_currentTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tLabel_currentTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tLabel_currentTime.Location = new System.Drawing.Point(0, 100);
            this.tLabel_currentTime.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_currentTime.Name = "tLabel_currentTime";
            this.tLabel_currentTime.Size = new System.Drawing.Size(142, 50);
            this.tLabel_currentTime.TabIndex = 3;
            this.tLabel_currentTime.Text = "2023.08.03\r\n12:00:00";
            this.tLabel_currentTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel_timeChart
            // 
            this.tLabel_timeChart.BackColor = System.Drawing.Color.Transparent;
            this.tLabel_timeChart.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_timeChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tLabel_timeChart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tLabel_timeChart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tLabel_timeChart.Location = new System.Drawing.Point(0, 50);
            this.tLabel_timeChart.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_timeChart.Name = "tLabel_timeChart";
            this.tLabel_timeChart.Size = new System.Drawing.Size(142, 50);
            this.tLabel_timeChart.TabIndex = 2;
            this.tLabel_timeChart.Text = "2023.08.03\r\n12:00:00";
            this.tLabel_timeChart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel_datetimeFetchData
            // 
            this.tLabel_datetimeFetchData.BackColor = System.Drawing.Color.Transparent;
            this.tLabel_datetimeFetchData.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_datetimeFetchData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tLabel_datetimeFetchData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tLabel_datetimeFetchData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tLabel_datetimeFetchData.Location = new System.Drawing.Point(0, 0);
            this.tLabel_datetimeFetchData.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_datetimeFetchData.Name = "tLabel_datetimeFetchData";
            this.tLabel_datetimeFetchData.Size = new System.Drawing.Size(142, 50);
            this.tLabel_datetimeFetchData.TabIndex = 1;
            this.tLabel_datetimeFetchData.Text = "2023.08.03\r\n12:00:00";
            this.tLabel_datetimeFetchData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel3
            // 
            this.tPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tPanel3.Location = new System.Drawing.Point(0, 329);
            this.tPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel3.Name = "tPanel3";
            this.tPanel3.Size = new System.Drawing.Size(142, 251);
            this.tPanel3.TabIndex = 3;
            // 
            // tPanel6
            // 
            this.tPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tPanel6.Location = new System.Drawing.Point(0, 78);
            this.tPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel6.Name = "tPanel6";
            this.tPanel6.Size = new System.Drawing.Size(142, 251);
            this.tPanel6.TabIndex = 3;
            // 
            // timerRunWhenStart1
            // 
            this.timerRunWhenStart1.Enabled = true;
            this.timerRunWhenStart1.Interval = 500;
            this.timerRunWhenStart1.Tick += new System.EventHandler(this.timerRunWhenStart1_Tick);
            // 
            // AGAOSendingBack
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tPanel_content);
            this.DoubleBuffered = true;
            this.Name = "AGAOSendingBack";
            this.tPanel_content.ResumeLayout(false);
            this.tPanel2.ResumeLayout(false);
            this.panel_rightSensor.ResumeLayout(false);
            this.cabinetControl1.ResumeLayout(false);
            this.tPanel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Components.TPanel tPanel_content;
        private Components.TPanel tPanel2;
        private System.Windows.Forms.Panel panel_rightSensor;
        private RightPanels.CabinetControl cabinetControl1;
        private Components.TLabel tLabel5;
        private Components.TLabel tLabel1;
        private Components.TPanel tPanel7;
        private Components.TPanel tPanel8;
        private Components.TLabel tLabel_currentTime;
        private Components.TLabel tLabel_timeChart;
        private Components.TLabel tLabel_datetimeFetchData;
        private Components.TPanel tPanel3;
        private Components.TPanel tPanel6;
        private UserControls.AOAG.PAControl paControl1;
        private Components.TimerRunWhenStart timerRunWhenStart1;
    }
}

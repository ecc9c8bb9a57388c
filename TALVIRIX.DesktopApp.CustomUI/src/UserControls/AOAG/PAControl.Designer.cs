using TALVIRIX.DesktopApp.CustomUI.Components;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.AOAG
{
    partial class PAControl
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
            this.tPanel3 = new TPanel(this.components);
            this.tPanel5 = new TPanel(this.components);
            this.tLabel4 = new TLabel(this.components);
            this.tPanel2 = new TPanel(this.components);
            this.panel_lines = new System.Windows.Forms.Panel();
            this.tPanel_switchs = new TPanel(this.components);
            this.tPanel_devices = new TPanel(this.components);
            this.tLabel3 = new TLabel(this.components);
            this.tLabel2 = new TLabel(this.components);
            this.tPanel1 = new TPanel(this.components);
            this.tPanel4 = new TPanel(this.components);
            this.alarmUI1 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.AlarmUI();
            this.tLabel_typeAlarm = new TLabel(this.components);
            this.tLabel1 = new TLabel(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tPanel3.SuspendLayout();
            this.tPanel5.SuspendLayout();
            this.tPanel2.SuspendLayout();
            this.tPanel_devices.SuspendLayout();
            this.tPanel1.SuspendLayout();
            this.tPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tPanel3
            // 
            this.tPanel3.Controls.Add(this.tPanel5);
            this.tPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.tPanel3.Location = new System.Drawing.Point(671, 0);
            this.tPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel3.Name = "tPanel3";
            this.tPanel3.Size = new System.Drawing.Size(226, 789);
            this.tPanel3.TabIndex = 1;
            // 
            // tPanel5
            // 
            this.tPanel5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tPanel5.Controls.Add(this.tLabel4);
            this.tPanel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tPanel5.Location = new System.Drawing.Point(12, 357);
            this.tPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel5.Name = "tPanel5";
            this.tPanel5.Size = new System.Drawing.Size(204, 35);
            this.tPanel5.TabIndex = 3;
            // 
            // tLabel4
            // 
            this.tLabel4.BackColor = System.Drawing.Color.Black;
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel4.ForeColor = System.Drawing.Color.White;
            this.tLabel4.Location = new System.Drawing.Point(0, 0);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(204, 23);
            this.tLabel4.TabIndex = 1;
            this.tLabel4.Text = "Switch-off device";
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel2
            // 
            this.tPanel2.Controls.Add(this.panel_lines);
            this.tPanel2.Controls.Add(this.tPanel_switchs);
            this.tPanel2.Controls.Add(this.tPanel_devices);
            this.tPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.tPanel2.Location = new System.Drawing.Point(226, 0);
            this.tPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel2.Name = "tPanel2";
            this.tPanel2.Size = new System.Drawing.Size(445, 789);
            this.tPanel2.TabIndex = 0;
            // 
            // panel_lines
            // 
            this.panel_lines.BackColor = System.Drawing.Color.Black;
            this.panel_lines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_lines.Location = new System.Drawing.Point(91, 0);
            this.panel_lines.Name = "panel_lines";
            this.panel_lines.Size = new System.Drawing.Size(263, 789);
            this.panel_lines.TabIndex = 1;
            this.panel_lines.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_lines_Paint);
            // 
            // tPanel_switchs
            // 
            this.tPanel_switchs.Dock = System.Windows.Forms.DockStyle.Right;
            this.tPanel_switchs.Location = new System.Drawing.Point(354, 0);
            this.tPanel_switchs.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel_switchs.Name = "tPanel_switchs";
            this.tPanel_switchs.Size = new System.Drawing.Size(91, 789);
            this.tPanel_switchs.TabIndex = 0;
            // 
            // tPanel_devices
            // 
            this.tPanel_devices.Controls.Add(this.tLabel3);
            this.tPanel_devices.Controls.Add(this.tLabel2);
            this.tPanel_devices.Dock = System.Windows.Forms.DockStyle.Left;
            this.tPanel_devices.Location = new System.Drawing.Point(0, 0);
            this.tPanel_devices.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel_devices.Name = "tPanel_devices";
            this.tPanel_devices.Size = new System.Drawing.Size(91, 789);
            this.tPanel_devices.TabIndex = 0;
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.Navy;
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tLabel3.Location = new System.Drawing.Point(0, 26);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(91, 26);
            this.tLabel3.TabIndex = 1;
            this.tLabel3.Text = "2";
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = System.Drawing.Color.Snow;
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel2.ForeColor = System.Drawing.Color.Black;
            this.tLabel2.Location = new System.Drawing.Point(0, 0);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(91, 26);
            this.tLabel2.TabIndex = 0;
            this.tLabel2.Text = "1";
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel1
            // 
            this.tPanel1.Controls.Add(this.tPanel4);
            this.tPanel1.Controls.Add(this.label1);
            this.tPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tPanel1.Location = new System.Drawing.Point(0, 0);
            this.tPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel1.Name = "tPanel1";
            this.tPanel1.Size = new System.Drawing.Size(226, 789);
            this.tPanel1.TabIndex = 0;
            // 
            // tPanel4
            // 
            this.tPanel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tPanel4.Controls.Add(this.alarmUI1);
            this.tPanel4.Controls.Add(this.tLabel_typeAlarm);
            this.tPanel4.Controls.Add(this.tLabel1);
            this.tPanel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tPanel4.Location = new System.Drawing.Point(13, 334);
            this.tPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel4.Name = "tPanel4";
            this.tPanel4.Size = new System.Drawing.Size(200, 75);
            this.tPanel4.TabIndex = 3;
            // 
            // alarmUI1
            // 
            this.alarmUI1.AlarmState = DTO.Enums.EnumAlarmState.on;
            this.alarmUI1.AlarmType = DTO.Enums.eAlarmType.AO;
            this.alarmUI1.BackColor = System.Drawing.Color.Black;
            this.alarmUI1.Location = new System.Drawing.Point(145, 37);
            this.alarmUI1.Name = "alarmUI1";
            this.alarmUI1.Size = new System.Drawing.Size(52, 21);
            this.alarmUI1.SwitchingOffControl = null;
            this.alarmUI1.SwitchingOffType = null;
            this.alarmUI1.TabIndex = 4;
            // 
            // tLabel_typeAlarm
            // 
            this.tLabel_typeAlarm.BackColor = System.Drawing.Color.Black;
            this.tLabel_typeAlarm.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel_typeAlarm.ForeColor = System.Drawing.Color.White;
            this.tLabel_typeAlarm.Location = new System.Drawing.Point(0, 23);
            this.tLabel_typeAlarm.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_typeAlarm.Name = "tLabel_typeAlarm";
            this.tLabel_typeAlarm.Size = new System.Drawing.Size(142, 52);
            this.tLabel_typeAlarm.TabIndex = 3;
            this.tLabel_typeAlarm.Text = "AG Alarms";
            this.tLabel_typeAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.Black;
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel1.ForeColor = System.Drawing.Color.White;
            this.tLabel1.Location = new System.Drawing.Point(0, 0);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(200, 23);
            this.tLabel1.TabIndex = 1;
            this.tLabel1.Text = "Lines measuring";
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 280);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // PAControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tPanel3);
            this.Controls.Add(this.tPanel2);
            this.Controls.Add(this.tPanel1);
            this.Name = "PAControl";
            this.Size = new System.Drawing.Size(897, 789);
            this.tPanel3.ResumeLayout(false);
            this.tPanel5.ResumeLayout(false);
            this.tPanel2.ResumeLayout(false);
            this.tPanel_devices.ResumeLayout(false);
            this.tPanel1.ResumeLayout(false);
            this.tPanel1.PerformLayout();
            this.tPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TPanel tPanel1;
        private TPanel tPanel2;
        private TPanel tPanel3;
        private TLabel tLabel1;
        private System.Windows.Forms.Label label1;
        private TPanel tPanel4;
        private TLabel tLabel_typeAlarm;
        private TPanel tPanel5;
        private TLabel tLabel4;
        private UserControls.Home.AlarmUI alarmUI1;
        private TPanel tPanel_switchs;
        private TPanel tPanel_devices;
        private TLabel tLabel2;
        private TLabel tLabel3;
        private System.Windows.Forms.Panel panel_lines;
    }
}

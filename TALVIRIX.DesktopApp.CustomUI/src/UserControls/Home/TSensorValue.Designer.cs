using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    partial class TSensorValue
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
            this.tPanel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.alarmUI1 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.AlarmUI();
            this.tLabel_name = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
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
            this.tPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tLabel_name);
            this.panel2.Controls.Add(this.alarmUI1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(93, 19);
            this.panel2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(93, 1);
            this.panel1.TabIndex = 0;
            // 
            // alarmUI1
            // 
            this.alarmUI1.AlarmState = DTO.Enums.EnumAlarmState.NotEnable;
            this.alarmUI1.AlarmType = DTO.Enums.eAlarmType.ALARM1;
            this.alarmUI1.BackColor = System.Drawing.Color.Black;
            this.alarmUI1.Dock = System.Windows.Forms.DockStyle.Left;
            this.alarmUI1.Location = new System.Drawing.Point(0, 0);
            this.alarmUI1.Name = "alarmUI1";
            this.alarmUI1.Size = new System.Drawing.Size(35, 19);
            this.alarmUI1.TabIndex = 6;
            // 
            // tLabel_name
            // 
            this.tLabel_name.BackColor = System.Drawing.Color.DimGray;
            this.tLabel_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_name.ForeColor = System.Drawing.Color.White;
            this.tLabel_name.Location = new System.Drawing.Point(35, 0);
            this.tLabel_name.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_name.Name = "tLabel_name";
            this.tLabel_name.Size = new System.Drawing.Size(58, 19);
            this.tLabel_name.TabIndex = 7;
            this.tLabel_name.Text = "1.00";
            this.tLabel_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TSensorValue
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TSensorValue";
            this.Size = new System.Drawing.Size(93, 20);
            this.Load += new System.EventHandler(this.TSensorValue_Load);
            this.tPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private Components.TPanel tPanel1;
        private Panel panel2;
        private Panel panel1;
        private Components.TLabel tLabel_name;
        private AlarmUI alarmUI1;
    }
}

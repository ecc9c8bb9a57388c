using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.DialogControls
{
    partial class CalibConfirmItem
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_allowNoAlarm = new System.Windows.Forms.Button();
            this.button_notAllow = new System.Windows.Forms.Button();
            this.button_allow = new System.Windows.Forms.Button();
            this.label_sensor = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button_allowNoAlarm);
            this.panel1.Controls.Add(this.button_notAllow);
            this.panel1.Controls.Add(this.button_allow);
            this.panel1.Controls.Add(this.label_sensor);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(530, 56);
            this.panel1.TabIndex = 0;
            // 
            // button_allowNoAlarm
            // 
            this.button_allowNoAlarm.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_allowNoAlarm.ForeColor = System.Drawing.Color.Olive;
            this.button_allowNoAlarm.Location = new System.Drawing.Point(242, 6);
            this.button_allowNoAlarm.Name = "button_allowNoAlarm";
            this.button_allowNoAlarm.Size = new System.Drawing.Size(141, 43);
            this.button_allowNoAlarm.TabIndex = 1;
            this.button_allowNoAlarm.Text = "CHO PHÉP VÀ KHÔNG CẢNH BÁO";
            this.button_allowNoAlarm.UseVisualStyleBackColor = true;
            this.button_allowNoAlarm.Click += new System.EventHandler(this.button_allowNoAlarm_Click);
            // 
            // button_notAllow
            // 
            this.button_notAllow.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_notAllow.ForeColor = System.Drawing.Color.Maroon;
            this.button_notAllow.Location = new System.Drawing.Point(402, 6);
            this.button_notAllow.Name = "button_notAllow";
            this.button_notAllow.Size = new System.Drawing.Size(105, 43);
            this.button_notAllow.TabIndex = 1;
            this.button_notAllow.Text = "KHÔNG CHO PHÉP";
            this.button_notAllow.UseVisualStyleBackColor = true;
            this.button_notAllow.Click += new System.EventHandler(this.button_notAllow_Click);
            // 
            // button_allow
            // 
            this.button_allow.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_allow.ForeColor = System.Drawing.Color.Green;
            this.button_allow.Location = new System.Drawing.Point(118, 6);
            this.button_allow.Name = "button_allow";
            this.button_allow.Size = new System.Drawing.Size(105, 43);
            this.button_allow.TabIndex = 1;
            this.button_allow.Text = "CHO PHÉP";
            this.button_allow.UseVisualStyleBackColor = true;
            this.button_allow.Click += new System.EventHandler(this.button_allow_Click);
            // 
            // label_sensor
            // 
            this.label_sensor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_sensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_sensor.Location = new System.Drawing.Point(22, 4);
            this.label_sensor.Name = "label_sensor";
            this.label_sensor.Size = new System.Drawing.Size(81, 47);
            this.label_sensor.TabIndex = 0;
            this.label_sensor.Text = "400";
            this.label_sensor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CalibConfirmItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Controls.Add(this.panel1);
            this.Name = "CalibConfirmItem";
            this.Size = new System.Drawing.Size(530, 56);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion

        private Panel panel1;
        private Label label_sensor;
        private Button button_allow;
        private Button button_allowNoAlarm;
        private Button button_notAllow;
    }
}

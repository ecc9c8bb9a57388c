using System.Windows.Forms;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.DialogControls
{
    partial class CalibRequestControl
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
            this.panel_calibConfirm = new System.Windows.Forms.Panel();
            this.tPanel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.flowLayoutPanel_calib = new System.Windows.Forms.FlowLayoutPanel();
            this.tLabel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel_calibConfirm.SuspendLayout();
            this.tPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_calibConfirm
            // 
            this.panel_calibConfirm.BackColor = System.Drawing.Color.Silver;
            this.panel_calibConfirm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_calibConfirm.Controls.Add(this.tPanel1);
            this.panel_calibConfirm.Controls.Add(this.tLabel1);
            this.panel_calibConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_calibConfirm.Location = new System.Drawing.Point(0, 0);
            this.panel_calibConfirm.Name = "panel_calibConfirm";
            this.panel_calibConfirm.Padding = new System.Windows.Forms.Padding(5);
            this.panel_calibConfirm.Size = new System.Drawing.Size(573, 338);
            this.panel_calibConfirm.TabIndex = 1;
            // 
            // tPanel1
            // 
            this.tPanel1.Controls.Add(this.flowLayoutPanel_calib);
            this.tPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel1.Location = new System.Drawing.Point(5, 53);
            this.tPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel1.Name = "tPanel1";
            this.tPanel1.Size = new System.Drawing.Size(561, 278);
            this.tPanel1.TabIndex = 2;
            // 
            // flowLayoutPanel_calib
            // 
            this.flowLayoutPanel_calib.AutoScroll = true;
            this.flowLayoutPanel_calib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_calib.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel_calib.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_calib.Name = "flowLayoutPanel_calib";
            this.flowLayoutPanel_calib.Size = new System.Drawing.Size(561, 278);
            this.flowLayoutPanel_calib.TabIndex = 0;
            this.flowLayoutPanel_calib.WrapContents = false;
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.Black;
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.tLabel1.ForeColor = System.Drawing.Color.White;
            this.tLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tLabel1.Location = new System.Drawing.Point(5, 5);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(561, 48);
            this.tLabel1.TabIndex = 1;
            this.tLabel1.Text = "CHO PHÉP CALIB THIẾT BỊ";
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CalibRequestControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_calibConfirm);
            this.Name = "CalibRequestControl";
            this.Size = new System.Drawing.Size(573, 338);
            this.panel_calibConfirm.ResumeLayout(false);
            this.tPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion

        private Panel panel_calibConfirm;
        private Components.TPanel tPanel1;
        private FlowLayoutPanel flowLayoutPanel_calib;
        private Components.TLabel tLabel1;
    }
}

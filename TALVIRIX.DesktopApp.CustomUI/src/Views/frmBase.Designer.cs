using TALVIRIX.DesktopApp.CustomUI.Components;

namespace TALVIRIX.DesktopApp.CustomUI.Views
{
    partial class frmBase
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBase));
            this.tPanel_top = new TPanel(this.components);
            this.tLabel_version = new TLabel(this.components);
            this.tPanel_controlWindow = new TPanel(this.components);
            this.tButtonNotFocus_hide = new TButtonNotFocus(this.components);
            this.tPanel3 = new TPanel(this.components);
            this.tButtonNotFocus_maximum = new TButtonNotFocus(this.components);
            this.tPanel1 = new TPanel(this.components);
            this.tButtonNotFocus_close = new TButtonNotFocus(this.components);
            this.lblText = new TLabel(this.components);
            this.pictureBox_icon = new System.Windows.Forms.PictureBox();
            this.tPanel_top.SuspendLayout();
            this.tPanel_controlWindow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_icon)).BeginInit();
            this.SuspendLayout();
            // 
            // tPanel_top
            // 
            this.tPanel_top.BackColor = System.Drawing.Color.Silver;
            this.tPanel_top.Controls.Add(this.tLabel_version);
            this.tPanel_top.Controls.Add(this.tPanel_controlWindow);
            this.tPanel_top.Controls.Add(this.lblText);
            this.tPanel_top.Controls.Add(this.pictureBox_icon);
            this.tPanel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel_top.Location = new System.Drawing.Point(0, 0);
            this.tPanel_top.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel_top.Name = "tPanel_top";
            this.tPanel_top.Size = new System.Drawing.Size(893, 30);
            this.tPanel_top.TabIndex = 1;
            // 
            // tLabel_version
            // 
            this.tLabel_version.BackColor = System.Drawing.Color.Silver;
            this.tLabel_version.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel_version.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_version.ForeColor = System.Drawing.Color.Green;
            this.tLabel_version.Location = new System.Drawing.Point(321, 0);
            this.tLabel_version.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_version.Name = "tLabel_version";
            this.tLabel_version.Padding = new System.Windows.Forms.Padding(5);
            this.tLabel_version.Size = new System.Drawing.Size(281, 30);
            this.tLabel_version.TabIndex = 15;
            this.tLabel_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel_controlWindow
            // 
            this.tPanel_controlWindow.Controls.Add(this.tButtonNotFocus_hide);
            this.tPanel_controlWindow.Controls.Add(this.tPanel3);
            this.tPanel_controlWindow.Controls.Add(this.tButtonNotFocus_maximum);
            this.tPanel_controlWindow.Controls.Add(this.tPanel1);
            this.tPanel_controlWindow.Controls.Add(this.tButtonNotFocus_close);
            this.tPanel_controlWindow.Dock = System.Windows.Forms.DockStyle.Right;
            this.tPanel_controlWindow.Location = new System.Drawing.Point(602, 0);
            this.tPanel_controlWindow.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel_controlWindow.Name = "tPanel_controlWindow";
            this.tPanel_controlWindow.Size = new System.Drawing.Size(291, 30);
            this.tPanel_controlWindow.TabIndex = 13;
            // 
            // tButtonNotFocus_hide
            // 
            this.tButtonNotFocus_hide.BackgroundImage = global::TALVIRIX.DesktopApp.CustomUI.Properties.Resources.subtract;
            this.tButtonNotFocus_hide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tButtonNotFocus_hide.Dock = System.Windows.Forms.DockStyle.Right;
            this.tButtonNotFocus_hide.FlatAppearance.BorderSize = 0;
            this.tButtonNotFocus_hide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tButtonNotFocus_hide.Location = new System.Drawing.Point(191, 0);
            this.tButtonNotFocus_hide.Name = "tButtonNotFocus_hide";
            this.tButtonNotFocus_hide.Size = new System.Drawing.Size(30, 30);
            this.tButtonNotFocus_hide.TabIndex = 16;
            this.tButtonNotFocus_hide.TabStop = false;
            this.tButtonNotFocus_hide.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_hide.Click += new System.EventHandler(this.tButtonNotFocus_hide_Click);
            // 
            // tPanel3
            // 
            this.tPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.tPanel3.Location = new System.Drawing.Point(221, 0);
            this.tPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel3.Name = "tPanel3";
            this.tPanel3.Size = new System.Drawing.Size(5, 30);
            this.tPanel3.TabIndex = 15;
            // 
            // tButtonNotFocus_maximum
            // 
            this.tButtonNotFocus_maximum.BackgroundImage = global::TALVIRIX.DesktopApp.CustomUI.Properties.Resources.maximize;
            this.tButtonNotFocus_maximum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tButtonNotFocus_maximum.Dock = System.Windows.Forms.DockStyle.Right;
            this.tButtonNotFocus_maximum.FlatAppearance.BorderSize = 0;
            this.tButtonNotFocus_maximum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tButtonNotFocus_maximum.Location = new System.Drawing.Point(226, 0);
            this.tButtonNotFocus_maximum.Name = "tButtonNotFocus_maximum";
            this.tButtonNotFocus_maximum.Size = new System.Drawing.Size(30, 30);
            this.tButtonNotFocus_maximum.TabIndex = 14;
            this.tButtonNotFocus_maximum.TabStop = false;
            this.tButtonNotFocus_maximum.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_maximum.Click += new System.EventHandler(this.tButtonNotFocus_maximum_Click);
            // 
            // tPanel1
            // 
            this.tPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tPanel1.Location = new System.Drawing.Point(256, 0);
            this.tPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel1.Name = "tPanel1";
            this.tPanel1.Size = new System.Drawing.Size(5, 30);
            this.tPanel1.TabIndex = 12;
            // 
            // tButtonNotFocus_close
            // 
            this.tButtonNotFocus_close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tButtonNotFocus_close.BackgroundImage")));
            this.tButtonNotFocus_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tButtonNotFocus_close.Dock = System.Windows.Forms.DockStyle.Right;
            this.tButtonNotFocus_close.FlatAppearance.BorderSize = 0;
            this.tButtonNotFocus_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tButtonNotFocus_close.Location = new System.Drawing.Point(261, 0);
            this.tButtonNotFocus_close.Name = "tButtonNotFocus_close";
            this.tButtonNotFocus_close.Size = new System.Drawing.Size(30, 30);
            this.tButtonNotFocus_close.TabIndex = 7;
            this.tButtonNotFocus_close.TabStop = false;
            this.tButtonNotFocus_close.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_close.Click += new System.EventHandler(this.tButtonNotFocus_close_Click);
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.Silver;
            this.lblText.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText.ForeColor = System.Drawing.Color.Black;
            this.lblText.Location = new System.Drawing.Point(30, 0);
            this.lblText.Margin = new System.Windows.Forms.Padding(0);
            this.lblText.Name = "lblText";
            this.lblText.Padding = new System.Windows.Forms.Padding(5);
            this.lblText.Size = new System.Drawing.Size(291, 30);
            this.lblText.TabIndex = 4;
            this.lblText.Text = "tLabel1";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox_icon
            // 
            this.pictureBox_icon.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox_icon.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_icon.Name = "pictureBox_icon";
            this.pictureBox_icon.Size = new System.Drawing.Size(30, 30);
            this.pictureBox_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_icon.TabIndex = 3;
            this.pictureBox_icon.TabStop = false;
            // 
            // frmBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(893, 557);
            this.Controls.Add(this.tPanel_top);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TALVIRIX";
            this.tPanel_top.ResumeLayout(false);
            this.tPanel_controlWindow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_icon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TPanel tPanel_top;
        private TLabel lblText;
        private System.Windows.Forms.PictureBox pictureBox_icon;
        private TLabel tLabel_version;
        private TPanel tPanel_controlWindow;
        private TPanel tPanel1;
        private TButtonNotFocus tButtonNotFocus_close;
        private TButtonNotFocus tButtonNotFocus_hide;
        private TPanel tPanel3;
        private TButtonNotFocus tButtonNotFocus_maximum;
    }
}

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    partial class Chart2v2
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
            this.panel_dothi = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.multiChart1 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Charts.MultiChart();
            this.tPanel4 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel10 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tSensor2 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.TSensor();
            this.tPanel7 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tSensor1 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.TSensor();
            this.tPanel6 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel12 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.infoSensor2 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Charts.InfoSensor();
            this.tPanel9 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.infoSensor1 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Charts.InfoSensor();
            this.panel_rightSensor.SuspendLayout();
            this.tPanel3.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.tPanel1.SuspendLayout();
            this.tPanel8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tPanel5.SuspendLayout();
            this.panel_dothi.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tPanel4.SuspendLayout();
            this.tPanel10.SuspendLayout();
            this.tPanel7.SuspendLayout();
            this.tPanel6.SuspendLayout();
            this.tPanel12.SuspendLayout();
            this.tPanel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_dothi
            // 
            this.panel_dothi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_dothi.Controls.Add(this.panel11);
            this.panel_dothi.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_dothi.Location = new System.Drawing.Point(0, 20);
            this.panel_dothi.Name = "panel_dothi";
            this.panel_dothi.Size = new System.Drawing.Size(285, 701);
            this.panel_dothi.TabIndex = 14;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Black;
            this.panel11.Controls.Add(this.multiChart1);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(283, 699);
            this.panel11.TabIndex = 8;
            // 
            // multiChart1
            // 
            this.multiChart1.BackColor = System.Drawing.Color.Black;
            this.multiChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiChart1.Location = new System.Drawing.Point(0, 0);
            this.multiChart1.Name = "multiChart1";
            this.multiChart1.Size = new System.Drawing.Size(283, 699);
            this.multiChart1.TabIndex = 0;
            this.multiChart1.ViewConfig = null;
            // 
            // tPanel4
            // 
            this.tPanel4.BackColor = System.Drawing.Color.Black;
            this.tPanel4.Controls.Add(this.tPanel10);
            this.tPanel4.Controls.Add(this.tPanel7);
            this.tPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.tPanel4.Location = new System.Drawing.Point(285, 20);
            this.tPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel4.Name = "tPanel4";
            this.tPanel4.Size = new System.Drawing.Size(106, 701);
            this.tPanel4.TabIndex = 15;
            // 
            // tPanel10
            // 
            this.tPanel10.Controls.Add(this.tSensor2);
            this.tPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel10.Location = new System.Drawing.Point(0, 326);
            this.tPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel10.Name = "tPanel10";
            this.tPanel10.Size = new System.Drawing.Size(106, 343);
            this.tPanel10.TabIndex = 2;
            // 
            // tSensor2
            // 
            this.tSensor2.BackColor = System.Drawing.Color.Black;
            this.tSensor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSensor2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tSensor2.Location = new System.Drawing.Point(0, 0);
            this.tSensor2.Margin = new System.Windows.Forms.Padding(0);
            this.tSensor2.Name = "tSensor2";
            this.tSensor2.Size = new System.Drawing.Size(106, 135);
            this.tSensor2.TabIndex = 0;
            this.tSensor2.UpdateLockControlState = null;
            // 
            // tPanel7
            // 
            this.tPanel7.Controls.Add(this.tSensor1);
            this.tPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel7.Location = new System.Drawing.Point(0, 0);
            this.tPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel7.Name = "tPanel7";
            this.tPanel7.Size = new System.Drawing.Size(106, 326);
            this.tPanel7.TabIndex = 1;
            // 
            // tSensor1
            // 
            this.tSensor1.BackColor = System.Drawing.Color.Black;
            this.tSensor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSensor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tSensor1.Location = new System.Drawing.Point(0, 0);
            this.tSensor1.Margin = new System.Windows.Forms.Padding(0);
            this.tSensor1.Name = "tSensor1";
            this.tSensor1.Size = new System.Drawing.Size(106, 135);
            this.tSensor1.TabIndex = 0;
            this.tSensor1.UpdateLockControlState = null;
            // 
            // tPanel6
            // 
            this.tPanel6.BackColor = System.Drawing.Color.Black;
            this.tPanel6.Controls.Add(this.tPanel12);
            this.tPanel6.Controls.Add(this.tPanel9);
            this.tPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel6.Location = new System.Drawing.Point(391, 20);
            this.tPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel6.Name = "tPanel6";
            this.tPanel6.Size = new System.Drawing.Size(397, 701);
            this.tPanel6.TabIndex = 16;
            // 
            // tPanel12
            // 
            this.tPanel12.Controls.Add(this.infoSensor2);
            this.tPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel12.Location = new System.Drawing.Point(0, 326);
            this.tPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel12.Name = "tPanel12";
            this.tPanel12.Size = new System.Drawing.Size(397, 343);
            this.tPanel12.TabIndex = 3;
            // 
            // infoSensor2
            // 
            this.infoSensor2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.infoSensor2.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoSensor2.Location = new System.Drawing.Point(0, 0);
            this.infoSensor2.Name = "infoSensor2";
            this.infoSensor2.Size = new System.Drawing.Size(397, 297);
            this.infoSensor2.TabIndex = 0;
            // 
            // tPanel9
            // 
            this.tPanel9.Controls.Add(this.infoSensor1);
            this.tPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel9.Location = new System.Drawing.Point(0, 0);
            this.tPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel9.Name = "tPanel9";
            this.tPanel9.Size = new System.Drawing.Size(397, 326);
            this.tPanel9.TabIndex = 2;
            // 
            // infoSensor1
            // 
            this.infoSensor1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.infoSensor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoSensor1.Location = new System.Drawing.Point(0, 0);
            this.infoSensor1.Name = "infoSensor1";
            this.infoSensor1.Size = new System.Drawing.Size(397, 297);
            this.infoSensor1.TabIndex = 0;
            // 
            // Chart2v2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tPanel6);
            this.Controls.Add(this.tPanel4);
            this.Controls.Add(this.panel_dothi);
            this.Name = "Chart2v2";
            this.Controls.SetChildIndex(this.panel_rightSensor, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.tPanel5, 0);
            this.Controls.SetChildIndex(this.panel_dothi, 0);
            this.Controls.SetChildIndex(this.tPanel4, 0);
            this.Controls.SetChildIndex(this.tPanel6, 0);
            this.panel_rightSensor.ResumeLayout(false);
            this.tPanel3.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.tPanel1.ResumeLayout(false);
            this.tPanel8.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tPanel5.ResumeLayout(false);
            this.panel_dothi.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.tPanel4.ResumeLayout(false);
            this.tPanel10.ResumeLayout(false);
            this.tPanel7.ResumeLayout(false);
            this.tPanel6.ResumeLayout(false);
            this.tPanel12.ResumeLayout(false);
            this.tPanel9.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel panel_dothi;
        private System.Windows.Forms.Panel panel11;
        private Components.TPanel tPanel4;
        private Components.TPanel tPanel10;
        private Home.TSensor tSensor2;
        private Components.TPanel tPanel7;
        private Home.TSensor tSensor1;
        private Components.TPanel tPanel6;
        private MultiChart multiChart1;

        private Components.TPanel tPanel12;
        private InfoSensor infoSensor2;
        private Components.TPanel tPanel9;
        private InfoSensor infoSensor1;
    }
}

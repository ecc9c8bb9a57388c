namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    partial class OnOffDevice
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
            this.tLabel_title = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tButtonNotFocus_off = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_on = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_close = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.SuspendLayout();
            // 
            // tLabel_title
            // 
            this.tLabel_title.BackColor = System.Drawing.Color.Silver;
            this.tLabel_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tLabel_title.ForeColor = System.Drawing.Color.Black;
            this.tLabel_title.Location = new System.Drawing.Point(0, 0);
            this.tLabel_title.Name = "tLabel_title";
            this.tLabel_title.Size = new System.Drawing.Size(300, 26);
            this.tLabel_title.TabIndex = 0;
            this.tLabel_title.Text = "Bật / tắt kênh - Channel on / off";
            this.tLabel_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tButtonNotFocus_off
            // 
            this.tButtonNotFocus_off.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tButtonNotFocus_off.Location = new System.Drawing.Point(10, 40);
            this.tButtonNotFocus_off.Name = "tButtonNotFocus_off";
            this.tButtonNotFocus_off.Size = new System.Drawing.Size(86, 40);
            this.tButtonNotFocus_off.TabIndex = 1;
            this.tButtonNotFocus_off.Text = "TẮT";
            this.tButtonNotFocus_off.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_off.Click += new System.EventHandler(this.tButtonNotFocus_off_Click);
            // 
            // tButtonNotFocus_on
            // 
            this.tButtonNotFocus_on.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tButtonNotFocus_on.Location = new System.Drawing.Point(106, 40);
            this.tButtonNotFocus_on.Name = "tButtonNotFocus_on";
            this.tButtonNotFocus_on.Size = new System.Drawing.Size(86, 40);
            this.tButtonNotFocus_on.TabIndex = 2;
            this.tButtonNotFocus_on.Text = "BẬT";
            this.tButtonNotFocus_on.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_on.Click += new System.EventHandler(this.tButtonNotFocus_on_Click);
            // 
            // tButtonNotFocus_close
            // 
            this.tButtonNotFocus_close.Location = new System.Drawing.Point(202, 40);
            this.tButtonNotFocus_close.Name = "tButtonNotFocus_close";
            this.tButtonNotFocus_close.Size = new System.Drawing.Size(86, 40);
            this.tButtonNotFocus_close.TabIndex = 3;
            this.tButtonNotFocus_close.Text = "Đóng - Close";
            this.tButtonNotFocus_close.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_close.Click += new System.EventHandler(this.tButtonNotFocus_close_Click);
            // 
            // OnOffDevice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tButtonNotFocus_close);
            this.Controls.Add(this.tButtonNotFocus_on);
            this.Controls.Add(this.tButtonNotFocus_off);
            this.Controls.Add(this.tLabel_title);
            this.Name = "OnOffDevice";
            this.Size = new System.Drawing.Size(298, 92);
            this.ResumeLayout(false);
        }

        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_title;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_off;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_on;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_close;
    }
}

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    partial class SetTimeManual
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
            this.dateTimePicker_savedTime = new System.Windows.Forms.DateTimePicker();
            this.tButtonNotFocus_ok = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_cancel = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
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
            this.tLabel_title.Text = "Thời gian đã lưu - Saved time";
            this.tLabel_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker_savedTime
            // 
            this.dateTimePicker_savedTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dateTimePicker_savedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.dateTimePicker_savedTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_savedTime.Location = new System.Drawing.Point(40, 40);
            this.dateTimePicker_savedTime.Name = "dateTimePicker_savedTime";
            this.dateTimePicker_savedTime.ShowUpDown = true;
            this.dateTimePicker_savedTime.Size = new System.Drawing.Size(220, 24);
            this.dateTimePicker_savedTime.TabIndex = 1;
            // 
            // tButtonNotFocus_ok
            // 
            this.tButtonNotFocus_ok.Location = new System.Drawing.Point(40, 80);
            this.tButtonNotFocus_ok.Name = "tButtonNotFocus_ok";
            this.tButtonNotFocus_ok.Size = new System.Drawing.Size(100, 30);
            this.tButtonNotFocus_ok.TabIndex = 2;
            this.tButtonNotFocus_ok.Text = "Lưu - OK";
            this.tButtonNotFocus_ok.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_ok.Click += new System.EventHandler(this.tButtonNotFocus_ok_Click);
            // 
            // tButtonNotFocus_cancel
            // 
            this.tButtonNotFocus_cancel.Location = new System.Drawing.Point(160, 80);
            this.tButtonNotFocus_cancel.Name = "tButtonNotFocus_cancel";
            this.tButtonNotFocus_cancel.Size = new System.Drawing.Size(100, 30);
            this.tButtonNotFocus_cancel.TabIndex = 3;
            this.tButtonNotFocus_cancel.Text = "Huỷ - Cancel";
            this.tButtonNotFocus_cancel.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_cancel.Click += new System.EventHandler(this.tButtonNotFocus_cancel_Click);
            // 
            // SetTimeManual
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tButtonNotFocus_cancel);
            this.Controls.Add(this.tButtonNotFocus_ok);
            this.Controls.Add(this.dateTimePicker_savedTime);
            this.Controls.Add(this.tLabel_title);
            this.Name = "SetTimeManual";
            this.Size = new System.Drawing.Size(300, 125);
            this.ResumeLayout(false);
        }

        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_title;
        private System.Windows.Forms.DateTimePicker dateTimePicker_savedTime;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_ok;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_cancel;
    }
}

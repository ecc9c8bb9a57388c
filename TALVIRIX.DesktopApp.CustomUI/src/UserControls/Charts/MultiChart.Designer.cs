namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    partial class MultiChart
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
            this.tPanel_header = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.chart10Component1 = new TALVIRIX.DesktopApp.CustomUI.Components.Chart10Component(this.components);
            this.SuspendLayout();
            // 
            // tPanel_header
            // 
            this.tPanel_header.BackColor = System.Drawing.Color.Black;
            this.tPanel_header.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel_header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tPanel_header.ForeColor = System.Drawing.Color.White;
            this.tPanel_header.Location = new System.Drawing.Point(0, 0);
            this.tPanel_header.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel_header.Name = "tPanel_header";
            this.tPanel_header.Size = new System.Drawing.Size(583, 26);
            this.tPanel_header.TabIndex = 0;
            // 
            // chart10Component1
            // 
            this.chart10Component1.BackColor = System.Drawing.Color.Black;
            this.chart10Component1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart10Component1.Location = new System.Drawing.Point(0, 26);
            this.chart10Component1.Name = "chart10Component1";
            this.chart10Component1.Size = new System.Drawing.Size(583, 659);
            this.chart10Component1.TabIndex = 1;
            // 
            // MultiChart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.chart10Component1);
            this.Controls.Add(this.tPanel_header);
            this.Name = "MultiChart";
            this.Size = new System.Drawing.Size(583, 685);
            this.ResumeLayout(false);
        }

        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel_header;
        private TALVIRIX.DesktopApp.CustomUI.Components.Chart10Component chart10Component1;
    }
}

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    partial class ChartForLocal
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
            this.tPanel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_currentValue = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_ID = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.chartComponent1 = new TALVIRIX.DesktopApp.CustomUI.Components.ChartComponent(this.components);
            this.SuspendLayout();
            // 
            // tPanel3
            // 
            this.tPanel3.BackColor = System.Drawing.Color.White;
            this.tPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel3.Location = new System.Drawing.Point(0, 43);
            this.tPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel3.Name = "tPanel3";
            this.tPanel3.Size = new System.Drawing.Size(148, 1);
            this.tPanel3.TabIndex = 11;
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.Gray;
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel3.ForeColor = System.Drawing.Color.White;
            this.tLabel3.Location = new System.Drawing.Point(0, 28);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(148, 15);
            this.tLabel3.TabIndex = 10;
            this.tLabel3.Text = "5/100 CH4";
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel2
            // 
            this.tPanel2.BackColor = System.Drawing.Color.White;
            this.tPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel2.Location = new System.Drawing.Point(0, 27);
            this.tPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel2.Name = "tPanel2";
            this.tPanel2.Size = new System.Drawing.Size(148, 1);
            this.tPanel2.TabIndex = 9;
            // 
            // tLabel_currentValue
            // 
            this.tLabel_currentValue.BackColor = System.Drawing.Color.Black;
            this.tLabel_currentValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_currentValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_currentValue.ForeColor = System.Drawing.Color.Lime;
            this.tLabel_currentValue.Location = new System.Drawing.Point(0, 14);
            this.tLabel_currentValue.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_currentValue.Name = "tLabel_currentValue";
            this.tLabel_currentValue.Size = new System.Drawing.Size(148, 13);
            this.tLabel_currentValue.TabIndex = 8;
            this.tLabel_currentValue.Text = "0.00";
            this.tLabel_currentValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel1
            // 
            this.tPanel1.BackColor = System.Drawing.Color.White;
            this.tPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel1.Location = new System.Drawing.Point(0, 13);
            this.tPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel1.Name = "tPanel1";
            this.tPanel1.Size = new System.Drawing.Size(148, 1);
            this.tPanel1.TabIndex = 7;
            // 
            // tLabel_ID
            // 
            this.tLabel_ID.BackColor = System.Drawing.Color.Black;
            this.tLabel_ID.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_ID.ForeColor = System.Drawing.Color.White;
            this.tLabel_ID.Location = new System.Drawing.Point(0, 0);
            this.tLabel_ID.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_ID.Name = "tLabel_ID";
            this.tLabel_ID.Size = new System.Drawing.Size(148, 13);
            this.tLabel_ID.TabIndex = 6;
            this.tLabel_ID.Text = "1";
            this.tLabel_ID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chartComponent1
            // 
            this.chartComponent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartComponent1.IsMouseDown = false;
            this.chartComponent1.IsMouseMove = false;
            this.chartComponent1.Location = new System.Drawing.Point(0, 44);
            this.chartComponent1.Name = "chartComponent1";
            this.chartComponent1.Size = new System.Drawing.Size(148, 458);
            this.chartComponent1.TabIndex = 12;
            this.chartComponent1.MoveChart += new System.EventHandler<DTO.Interfaces.ISensorBaseInfomation>(this.chartComponent1_MoveChart);
            // 
            // ChartForLocal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.chartComponent1);
            this.Controls.Add(this.tPanel3);
            this.Controls.Add(this.tLabel3);
            this.Controls.Add(this.tPanel2);
            this.Controls.Add(this.tLabel_currentValue);
            this.Controls.Add(this.tPanel1);
            this.Controls.Add(this.tLabel_ID);
            this.Name = "ChartForLocal";
            this.Size = new System.Drawing.Size(148, 502);
            this.Load += new System.EventHandler(this.ChartForLocal_Load);
            this.ResumeLayout(false);
        }

        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel3;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel3;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_currentValue;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_ID;
        private TALVIRIX.DesktopApp.CustomUI.Components.ChartComponent chartComponent1;
        private System.Windows.Forms.BindingSource bindingSource = new System.Windows.Forms.BindingSource();
    }
}

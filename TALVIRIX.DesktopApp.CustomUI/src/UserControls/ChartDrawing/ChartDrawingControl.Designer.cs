namespace TALVIRIX.DesktopApp.CustomUI.UserControls.ChartDrawing
{
    partial class ChartDrawingControl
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
            this.tPanel_header = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_minValue = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_average = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_maxValue = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_area = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_dauDo = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel6 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel5 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_hours = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_chartHoverTime = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel7 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tSensor1 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.TSensor();
            this.tPanel_compress = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus_addTime = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel_left = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_detector = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_range = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_device = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.chartDrawingComponent1 = new TALVIRIX.DesktopApp.CustomUI.Components.ChartDrawingComponent(this.components);
            this.tLabel_loading = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel_header.SuspendLayout();
            this.tPanel3.SuspendLayout();
            this.tPanel6.SuspendLayout();
            this.tPanel5.SuspendLayout();
            this.tPanel7.SuspendLayout();
            this.tPanel_compress.SuspendLayout();
            this.tPanel_left.SuspendLayout();
            this.chartDrawingComponent1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tPanel_header
            // 
            this.tPanel_header.Controls.Add(this.tLabel_minValue);
            this.tPanel_header.Controls.Add(this.tLabel_average);
            this.tPanel_header.Controls.Add(this.tLabel_maxValue);
            this.tPanel_header.Controls.Add(this.tLabel_area);
            this.tPanel_header.Controls.Add(this.tLabel_dauDo);
            this.tPanel_header.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel_header.Location = new System.Drawing.Point(0, 0);
            this.tPanel_header.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel_header.Name = "tPanel_header";
            this.tPanel_header.Size = new System.Drawing.Size(1021, 76);
            this.tPanel_header.TabIndex = 0;
            // 
            // tLabel_minValue
            // 
            this.tLabel_minValue.BackColor = System.Drawing.Color.Transparent;
            this.tLabel_minValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel_minValue.ForeColor = System.Drawing.Color.White;
            this.tLabel_minValue.Location = new System.Drawing.Point(840, 0);
            this.tLabel_minValue.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_minValue.Name = "tLabel_minValue";
            this.tLabel_minValue.Size = new System.Drawing.Size(174, 76);
            this.tLabel_minValue.TabIndex = 4;
            this.tLabel_minValue.Tag = "Min.Value={0:#0.00}";
            this.tLabel_minValue.Text = "Min.Value=0.00";
            this.tLabel_minValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel_average
            // 
            this.tLabel_average.BackColor = System.Drawing.Color.Transparent;
            this.tLabel_average.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel_average.ForeColor = System.Drawing.Color.White;
            this.tLabel_average.Location = new System.Drawing.Point(648, 0);
            this.tLabel_average.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_average.Name = "tLabel_average";
            this.tLabel_average.Size = new System.Drawing.Size(192, 76);
            this.tLabel_average.TabIndex = 3;
            this.tLabel_average.Tag = "Average Value={0:#0.00}";
            this.tLabel_average.Text = "Average Value=0.00";
            this.tLabel_average.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel_maxValue
            // 
            this.tLabel_maxValue.BackColor = System.Drawing.Color.Transparent;
            this.tLabel_maxValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel_maxValue.ForeColor = System.Drawing.Color.White;
            this.tLabel_maxValue.Location = new System.Drawing.Point(491, 0);
            this.tLabel_maxValue.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_maxValue.Name = "tLabel_maxValue";
            this.tLabel_maxValue.Size = new System.Drawing.Size(157, 76);
            this.tLabel_maxValue.TabIndex = 2;
            this.tLabel_maxValue.Tag = "Max.Value={0:#0.00}";
            this.tLabel_maxValue.Text = "Max.Value=0.00";
            this.tLabel_maxValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel_area
            // 
            this.tLabel_area.BackColor = System.Drawing.Color.Transparent;
            this.tLabel_area.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel_area.ForeColor = System.Drawing.Color.White;
            this.tLabel_area.Location = new System.Drawing.Point(189, 0);
            this.tLabel_area.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_area.Name = "tLabel_area";
            this.tLabel_area.Size = new System.Drawing.Size(302, 76);
            this.tLabel_area.TabIndex = 1;
            this.tLabel_area.Tag = "Khu vực: {0}";
            this.tLabel_area.Text = "Khu vực: CONG TRUONG CG2";
            this.tLabel_area.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel_dauDo
            // 
            this.tLabel_dauDo.BackColor = System.Drawing.Color.Transparent;
            this.tLabel_dauDo.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel_dauDo.ForeColor = System.Drawing.Color.White;
            this.tLabel_dauDo.Location = new System.Drawing.Point(0, 0);
            this.tLabel_dauDo.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_dauDo.Name = "tLabel_dauDo";
            this.tLabel_dauDo.Size = new System.Drawing.Size(189, 76);
            this.tLabel_dauDo.TabIndex = 0;
            this.tLabel_dauDo.Tag = "Đầu đo: {0}";
            this.tLabel_dauDo.Text = "Đầu đo: SC-CH4";
            this.tLabel_dauDo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel3
            // 
            this.tPanel3.Controls.Add(this.tPanel6);
            this.tPanel3.Controls.Add(this.tPanel_compress);
            this.tPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tPanel3.Location = new System.Drawing.Point(0, 568);
            this.tPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel3.Name = "tPanel3";
            this.tPanel3.Size = new System.Drawing.Size(1021, 107);
            this.tPanel3.TabIndex = 2;
            // 
            // tPanel6
            // 
            this.tPanel6.Controls.Add(this.tPanel5);
            this.tPanel6.Controls.Add(this.tPanel7);
            this.tPanel6.Location = new System.Drawing.Point(459, 3);
            this.tPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel6.Name = "tPanel6";
            this.tPanel6.Size = new System.Drawing.Size(268, 95);
            this.tPanel6.TabIndex = 3;
            // 
            // tPanel5
            // 
            this.tPanel5.Controls.Add(this.tLabel_hours);
            this.tPanel5.Controls.Add(this.tLabel_chartHoverTime);
            this.tPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel5.Location = new System.Drawing.Point(133, 0);
            this.tPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel5.Name = "tPanel5";
            this.tPanel5.Size = new System.Drawing.Size(135, 95);
            this.tPanel5.TabIndex = 3;
            // 
            // tLabel_hours
            // 
            this.tLabel_hours.BackColor = System.Drawing.Color.Black;
            this.tLabel_hours.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_hours.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_hours.ForeColor = System.Drawing.Color.Yellow;
            this.tLabel_hours.Location = new System.Drawing.Point(0, 49);
            this.tLabel_hours.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_hours.Name = "tLabel_hours";
            this.tLabel_hours.Size = new System.Drawing.Size(135, 30);
            this.tLabel_hours.TabIndex = 8;
            this.tLabel_hours.Tag = "{0}";
            this.tLabel_hours.Text = "1";
            this.tLabel_hours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel_chartHoverTime
            // 
            this.tLabel_chartHoverTime.BackColor = System.Drawing.Color.Black;
            this.tLabel_chartHoverTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_chartHoverTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_chartHoverTime.ForeColor = System.Drawing.Color.Yellow;
            this.tLabel_chartHoverTime.Location = new System.Drawing.Point(0, 0);
            this.tLabel_chartHoverTime.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_chartHoverTime.Name = "tLabel_chartHoverTime";
            this.tLabel_chartHoverTime.Size = new System.Drawing.Size(135, 49);
            this.tLabel_chartHoverTime.TabIndex = 7;
            this.tLabel_chartHoverTime.Tag = "HH:mm:ss\\r\\nyyyy.MM.dd";
            this.tLabel_chartHoverTime.Text = "16:00:00\r\n2023.12.30";
            this.tLabel_chartHoverTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel7
            // 
            this.tPanel7.Controls.Add(this.tSensor1);
            this.tPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.tPanel7.Location = new System.Drawing.Point(0, 0);
            this.tPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel7.Name = "tPanel7";
            this.tPanel7.Size = new System.Drawing.Size(133, 95);
            this.tPanel7.TabIndex = 2;
            // 
            // tSensor1
            // 
            this.tSensor1.BackColor = System.Drawing.Color.Black;
            this.tSensor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSensor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tSensor1.Location = new System.Drawing.Point(0, 0);
            this.tSensor1.Margin = new System.Windows.Forms.Padding(0);
            this.tSensor1.Name = "tSensor1";
            this.tSensor1.Size = new System.Drawing.Size(133, 79);
            this.tSensor1.TabIndex = 0;
            this.tSensor1.UpdateLockControlState = null;
            // 
            // tPanel_compress
            // 
            this.tPanel_compress.BackColor = System.Drawing.Color.Transparent;
            this.tPanel_compress.Controls.Add(this.tButtonNotFocus_addTime);
            this.tPanel_compress.Dock = System.Windows.Forms.DockStyle.Left;
            this.tPanel_compress.Location = new System.Drawing.Point(0, 0);
            this.tPanel_compress.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel_compress.Name = "tPanel_compress";
            this.tPanel_compress.Size = new System.Drawing.Size(188, 107);
            this.tPanel_compress.TabIndex = 0;
            // 
            // tButtonNotFocus_addTime
            // 
            this.tButtonNotFocus_addTime.Location = new System.Drawing.Point(27, 36);
            this.tButtonNotFocus_addTime.Name = "tButtonNotFocus_addTime";
            this.tButtonNotFocus_addTime.Size = new System.Drawing.Size(138, 38);
            this.tButtonNotFocus_addTime.TabIndex = 0;
            this.tButtonNotFocus_addTime.Text = "Nén thời gian";
            this.tButtonNotFocus_addTime.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_addTime.Click += new System.EventHandler(this.tButtonNotFocus_addTime_Click);
            // 
            // tPanel_left
            // 
            this.tPanel_left.Controls.Add(this.tLabel_detector);
            this.tPanel_left.Controls.Add(this.tLabel_range);
            this.tPanel_left.Controls.Add(this.tLabel_device);
            this.tPanel_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.tPanel_left.ForeColor = System.Drawing.Color.White;
            this.tPanel_left.Location = new System.Drawing.Point(0, 76);
            this.tPanel_left.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel_left.Name = "tPanel_left";
            this.tPanel_left.Size = new System.Drawing.Size(76, 492);
            this.tPanel_left.TabIndex = 8;
            // 
            // tLabel_detector
            // 
            this.tLabel_detector.BackColor = System.Drawing.Color.Transparent;
            this.tLabel_detector.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_detector.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_detector.ForeColor = System.Drawing.Color.White;
            this.tLabel_detector.Location = new System.Drawing.Point(0, 83);
            this.tLabel_detector.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_detector.Name = "tLabel_detector";
            this.tLabel_detector.Size = new System.Drawing.Size(76, 27);
            this.tLabel_detector.TabIndex = 7;
            this.tLabel_detector.Tag = "{0}";
            this.tLabel_detector.Text = "CH4";
            this.tLabel_detector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel_range
            // 
            this.tLabel_range.BackColor = System.Drawing.Color.Transparent;
            this.tLabel_range.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_range.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_range.ForeColor = System.Drawing.Color.White;
            this.tLabel_range.Location = new System.Drawing.Point(0, 56);
            this.tLabel_range.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_range.Name = "tLabel_range";
            this.tLabel_range.Size = new System.Drawing.Size(76, 27);
            this.tLabel_range.TabIndex = 6;
            this.tLabel_range.Tag = "{0}";
            this.tLabel_range.Text = "5/100%";
            this.tLabel_range.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel_device
            // 
            this.tLabel_device.BackColor = System.Drawing.Color.Transparent;
            this.tLabel_device.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_device.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_device.ForeColor = System.Drawing.Color.White;
            this.tLabel_device.Location = new System.Drawing.Point(0, 0);
            this.tLabel_device.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_device.Name = "tLabel_device";
            this.tLabel_device.Size = new System.Drawing.Size(76, 56);
            this.tLabel_device.TabIndex = 5;
            this.tLabel_device.Tag = "{0}";
            this.tLabel_device.Text = "400";
            this.tLabel_device.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chartDrawingComponent1
            // 
            this.chartDrawingComponent1.BackColor = System.Drawing.Color.Transparent;
            this.chartDrawingComponent1.Controls.Add(this.tLabel_loading);
            this.chartDrawingComponent1.Dock = System.Windows.Forms.DockStyle.Left;
            this.chartDrawingComponent1.ForeColor = System.Drawing.Color.White;
            this.chartDrawingComponent1.Location = new System.Drawing.Point(76, 76);
            this.chartDrawingComponent1.Margin = new System.Windows.Forms.Padding(0);
            this.chartDrawingComponent1.Name = "chartDrawingComponent1";
            this.chartDrawingComponent1.ReportData = null;
            this.chartDrawingComponent1.Size = new System.Drawing.Size(945, 492);
            this.chartDrawingComponent1.TabIndex = 9;
            this.chartDrawingComponent1.Text = "chartDrawingComponent1";
            this.chartDrawingComponent1.TextTimeColor = System.Drawing.Color.Yellow;
            this.chartDrawingComponent1.MouseHoverChart += new System.EventHandler<TALVIRIX.DesktopApp.CustomUI.Components.ChartDrawingComponentPointData>(this.chartDrawingComponent1_MouseHoverChart);
            // 
            // tLabel_loading
            // 
            this.tLabel_loading.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.tLabel_loading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_loading.ForeColor = System.Drawing.Color.Black;
            this.tLabel_loading.Location = new System.Drawing.Point(380, 221);
            this.tLabel_loading.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_loading.Name = "tLabel_loading";
            this.tLabel_loading.Size = new System.Drawing.Size(169, 36);
            this.tLabel_loading.TabIndex = 0;
            this.tLabel_loading.Text = "Đang tải dữ liệu...";
            this.tLabel_loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel_loading.Visible = false;
            // 
            // ChartDrawingControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.chartDrawingComponent1);
            this.Controls.Add(this.tPanel_left);
            this.Controls.Add(this.tPanel3);
            this.Controls.Add(this.tPanel_header);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ChartDrawingControl";
            this.tPanel_header.ResumeLayout(false);
            this.tPanel3.ResumeLayout(false);
            this.tPanel6.ResumeLayout(false);
            this.tPanel5.ResumeLayout(false);
            this.tPanel7.ResumeLayout(false);
            this.tPanel_compress.ResumeLayout(false);
            this.tPanel_left.ResumeLayout(false);
            this.chartDrawingComponent1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Components.TPanel tPanel_header;
        private Components.TPanel tPanel3;
        private Components.TLabel tLabel_minValue;
        private Components.TLabel tLabel_average;
        private Components.TLabel tLabel_maxValue;
        private Components.TLabel tLabel_area;
        private Components.TLabel tLabel_dauDo;
        private Components.TPanel tPanel_compress;
        private Components.TButtonNotFocus tButtonNotFocus_addTime;
        private Components.TPanel tPanel6;
        private Components.TPanel tPanel7;
        private Home.TSensor tSensor1;
        private Components.TPanel tPanel5;
        private Components.TLabel tLabel_chartHoverTime;
        private Components.TLabel tLabel_hours;
        private Components.TPanel tPanel_left;
        private Components.TLabel tLabel_detector;
        private Components.TLabel tLabel_range;
        private Components.TLabel tLabel_device;
        private Components.ChartDrawingComponent chartDrawingComponent1;
        private Components.TLabel tLabel_loading;
    }
}

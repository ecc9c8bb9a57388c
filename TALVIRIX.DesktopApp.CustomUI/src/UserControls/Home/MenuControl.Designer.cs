namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    partial class MenuControl
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuControl));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.tButtonNotFocus_print = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_previewPrint = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus3 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.tButtonNotFocus_normalReport = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_lineReport = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.tButtonNotFocus_configuaration = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_remarks = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_onOffLine = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.tButtonNotFocus_mainScreen = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_alarm = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_AOSendingBack = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_AGSendingBack = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.tButtonNotFocus_LP1 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_LP2 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_LP3 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_LP4 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.tButtonNotFocus_1chart = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_2chart = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_4chart = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.tButtonNotFocus_viewChartOnline = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_chartGoToSavedTime = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_chartSavedTimeManual = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tButtonNotFocus_copyViaTopTime = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.tButtonNotFocus_sendingBack = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1chart.bmp");
            this.imageList1.Images.SetKeyName(1, "2chart.bmp");
            this.imageList1.Images.SetKeyName(2, "2Page.bmp");
            this.imageList1.Images.SetKeyName(3, "4chart.bmp");
            this.imageList1.Images.SetKeyName(4, "alerm_notification.bmp");
            this.imageList1.Images.SetKeyName(5, "close.bmp");
            this.imageList1.Images.SetKeyName(6, "config.bmp");
            this.imageList1.Images.SetKeyName(7, "full_screeen_toggle.bmp");
            this.imageList1.Images.SetKeyName(8, "KSP.ico");
            this.imageList1.Images.SetKeyName(9, "left.bmp");
            this.imageList1.Images.SetKeyName(10, "line_report.bmp");
            this.imageList1.Images.SetKeyName(11, "lock.bmp");
            this.imageList1.Images.SetKeyName(12, "LP1.bmp");
            this.imageList1.Images.SetKeyName(13, "LP2.bmp");
            this.imageList1.Images.SetKeyName(14, "LP3.bmp");
            this.imageList1.Images.SetKeyName(15, "LP4.bmp");
            this.imageList1.Images.SetKeyName(16, "main_screen.bmp");
            this.imageList1.Images.SetKeyName(17, "normal_report.bmp");
            this.imageList1.Images.SetKeyName(18, "on_off_line.bmp");
            this.imageList1.Images.SetKeyName(19, "paper.bmp");
            this.imageList1.Images.SetKeyName(20, "print.bmp");
            this.imageList1.Images.SetKeyName(21, "print_preview.bmp");
            this.imageList1.Images.SetKeyName(22, "remark.bmp");
            this.imageList1.Images.SetKeyName(23, "report_red.bmp");
            this.imageList1.Images.SetKeyName(24, "report_yellow.bmp");
            this.imageList1.Images.SetKeyName(25, "right.bmp");
            this.imageList1.Images.SetKeyName(26, "sending_back.bmp");
            this.imageList1.Images.SetKeyName(27, "set_down.bmp");
            this.imageList1.Images.SetKeyName(28, "set_manually.bmp");
            this.imageList1.Images.SetKeyName(29, "set_presend.bmp");
            this.imageList1.Images.SetKeyName(30, "set_up.bmp");
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel8);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel9);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel10);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.tButtonNotFocus_print);
            this.flowLayoutPanel2.Controls.Add(this.tButtonNotFocus_previewPrint);
            this.flowLayoutPanel2.Controls.Add(this.tButtonNotFocus3);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // tButtonNotFocus_print
            // 
            this.tButtonNotFocus_print.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_print, "tButtonNotFocus_print");
            this.tButtonNotFocus_print.ImageList = this.imageList1;
            this.tButtonNotFocus_print.Name = "tButtonNotFocus_print";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_print, resources.GetString("tButtonNotFocus_print.ToolTip"));
            this.tButtonNotFocus_print.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_print.Click += new System.EventHandler(this.tButtonNotFocus_print_Click);
            // 
            // tButtonNotFocus_previewPrint
            // 
            this.tButtonNotFocus_previewPrint.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_previewPrint, "tButtonNotFocus_previewPrint");
            this.tButtonNotFocus_previewPrint.ImageList = this.imageList1;
            this.tButtonNotFocus_previewPrint.Name = "tButtonNotFocus_previewPrint";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_previewPrint, resources.GetString("tButtonNotFocus_previewPrint.ToolTip"));
            this.tButtonNotFocus_previewPrint.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_previewPrint.Click += new System.EventHandler(this.tButtonNotFocus_previewPrint_Click);
            // 
            // tButtonNotFocus3
            // 
            this.tButtonNotFocus3.BackColor = System.Drawing.Color.Silver;
            this.tButtonNotFocus3.ImageList = this.imageList1;
            resources.ApplyResources(this.tButtonNotFocus3, "tButtonNotFocus3");
            this.tButtonNotFocus3.Name = "tButtonNotFocus3";
            this.tButtonNotFocus3.UseVisualStyleBackColor = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.tButtonNotFocus_normalReport);
            this.flowLayoutPanel3.Controls.Add(this.tButtonNotFocus_lineReport);
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // tButtonNotFocus_normalReport
            // 
            this.tButtonNotFocus_normalReport.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_normalReport, "tButtonNotFocus_normalReport");
            this.tButtonNotFocus_normalReport.ImageList = this.imageList1;
            this.tButtonNotFocus_normalReport.Name = "tButtonNotFocus_normalReport";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_normalReport, resources.GetString("tButtonNotFocus_normalReport.ToolTip"));
            this.tButtonNotFocus_normalReport.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_normalReport.Click += new System.EventHandler(this.tButtonNotFocus_normalReport_Click);
            // 
            // tButtonNotFocus_lineReport
            // 
            this.tButtonNotFocus_lineReport.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_lineReport, "tButtonNotFocus_lineReport");
            this.tButtonNotFocus_lineReport.ImageList = this.imageList1;
            this.tButtonNotFocus_lineReport.Name = "tButtonNotFocus_lineReport";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_lineReport, resources.GetString("tButtonNotFocus_lineReport.ToolTip"));
            this.tButtonNotFocus_lineReport.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_lineReport.Click += new System.EventHandler(this.tButtonNotFocus_lineReport_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.tButtonNotFocus_configuaration);
            this.flowLayoutPanel4.Controls.Add(this.tButtonNotFocus_remarks);
            this.flowLayoutPanel4.Controls.Add(this.tButtonNotFocus_onOffLine);
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // tButtonNotFocus_configuaration
            // 
            this.tButtonNotFocus_configuaration.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_configuaration, "tButtonNotFocus_configuaration");
            this.tButtonNotFocus_configuaration.ImageList = this.imageList1;
            this.tButtonNotFocus_configuaration.Name = "tButtonNotFocus_configuaration";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_configuaration, resources.GetString("tButtonNotFocus_configuaration.ToolTip"));
            this.tButtonNotFocus_configuaration.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_configuaration.Click += new System.EventHandler(this.tButtonNotFocus_configuaration_Click);
            // 
            // tButtonNotFocus_remarks
            // 
            this.tButtonNotFocus_remarks.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_remarks, "tButtonNotFocus_remarks");
            this.tButtonNotFocus_remarks.ImageList = this.imageList1;
            this.tButtonNotFocus_remarks.Name = "tButtonNotFocus_remarks";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_remarks, resources.GetString("tButtonNotFocus_remarks.ToolTip"));
            this.tButtonNotFocus_remarks.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_remarks.Click += new System.EventHandler(this.tButtonNotFocus_remarks_Click);
            // 
            // tButtonNotFocus_onOffLine
            // 
            this.tButtonNotFocus_onOffLine.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_onOffLine, "tButtonNotFocus_onOffLine");
            this.tButtonNotFocus_onOffLine.ImageList = this.imageList1;
            this.tButtonNotFocus_onOffLine.Name = "tButtonNotFocus_onOffLine";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_onOffLine, resources.GetString("tButtonNotFocus_onOffLine.ToolTip"));
            this.tButtonNotFocus_onOffLine.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_onOffLine.Click += new System.EventHandler(this.tButtonNotFocus_onOffLine_Click);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.tButtonNotFocus_mainScreen);
            this.flowLayoutPanel5.Controls.Add(this.tButtonNotFocus_alarm);
            this.flowLayoutPanel5.Controls.Add(this.tButtonNotFocus_AOSendingBack);
            this.flowLayoutPanel5.Controls.Add(this.tButtonNotFocus_AGSendingBack);
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // tButtonNotFocus_mainScreen
            // 
            this.tButtonNotFocus_mainScreen.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_mainScreen, "tButtonNotFocus_mainScreen");
            this.tButtonNotFocus_mainScreen.ImageList = this.imageList1;
            this.tButtonNotFocus_mainScreen.Name = "tButtonNotFocus_mainScreen";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_mainScreen, resources.GetString("tButtonNotFocus_mainScreen.ToolTip"));
            this.tButtonNotFocus_mainScreen.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_mainScreen.Click += new System.EventHandler(this.tButtonNotFocus_mainScreen_Click);
            // 
            // tButtonNotFocus_alarm
            // 
            this.tButtonNotFocus_alarm.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_alarm, "tButtonNotFocus_alarm");
            this.tButtonNotFocus_alarm.ImageList = this.imageList1;
            this.tButtonNotFocus_alarm.Name = "tButtonNotFocus_alarm";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_alarm, resources.GetString("tButtonNotFocus_alarm.ToolTip"));
            this.tButtonNotFocus_alarm.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_alarm.Click += new System.EventHandler(this.tButtonNotFocus_alarm_Click);
            // 
            // tButtonNotFocus_AOSendingBack
            // 
            this.tButtonNotFocus_AOSendingBack.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_AOSendingBack, "tButtonNotFocus_AOSendingBack");
            this.tButtonNotFocus_AOSendingBack.ImageList = this.imageList1;
            this.tButtonNotFocus_AOSendingBack.Name = "tButtonNotFocus_AOSendingBack";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_AOSendingBack, resources.GetString("tButtonNotFocus_AOSendingBack.ToolTip"));
            this.tButtonNotFocus_AOSendingBack.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_AOSendingBack.Click += new System.EventHandler(this.tButtonNotFocus_AOSendingBack_Click);
            // 
            // tButtonNotFocus_AGSendingBack
            // 
            this.tButtonNotFocus_AGSendingBack.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_AGSendingBack, "tButtonNotFocus_AGSendingBack");
            this.tButtonNotFocus_AGSendingBack.ImageList = this.imageList1;
            this.tButtonNotFocus_AGSendingBack.Name = "tButtonNotFocus_AGSendingBack";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_AGSendingBack, resources.GetString("tButtonNotFocus_AGSendingBack.ToolTip"));
            this.tButtonNotFocus_AGSendingBack.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_AGSendingBack.Click += new System.EventHandler(this.tButtonNotFocus_AGSendingBack_Click);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.tButtonNotFocus_LP1);
            this.flowLayoutPanel6.Controls.Add(this.tButtonNotFocus_LP2);
            this.flowLayoutPanel6.Controls.Add(this.tButtonNotFocus_LP3);
            this.flowLayoutPanel6.Controls.Add(this.tButtonNotFocus_LP4);
            resources.ApplyResources(this.flowLayoutPanel6, "flowLayoutPanel6");
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            // 
            // tButtonNotFocus_LP1
            // 
            this.tButtonNotFocus_LP1.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_LP1, "tButtonNotFocus_LP1");
            this.tButtonNotFocus_LP1.ImageList = this.imageList1;
            this.tButtonNotFocus_LP1.Name = "tButtonNotFocus_LP1";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_LP1, resources.GetString("tButtonNotFocus_LP1.ToolTip"));
            this.tButtonNotFocus_LP1.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_LP1.Click += new System.EventHandler(this.tButtonNotFocus_LP1_Click);
            // 
            // tButtonNotFocus_LP2
            // 
            this.tButtonNotFocus_LP2.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_LP2, "tButtonNotFocus_LP2");
            this.tButtonNotFocus_LP2.ImageList = this.imageList1;
            this.tButtonNotFocus_LP2.Name = "tButtonNotFocus_LP2";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_LP2, resources.GetString("tButtonNotFocus_LP2.ToolTip"));
            this.tButtonNotFocus_LP2.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_LP2.Click += new System.EventHandler(this.tButtonNotFocus_LP2_Click);
            // 
            // tButtonNotFocus_LP3
            // 
            this.tButtonNotFocus_LP3.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_LP3, "tButtonNotFocus_LP3");
            this.tButtonNotFocus_LP3.ImageList = this.imageList1;
            this.tButtonNotFocus_LP3.Name = "tButtonNotFocus_LP3";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_LP3, resources.GetString("tButtonNotFocus_LP3.ToolTip"));
            this.tButtonNotFocus_LP3.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_LP3.Click += new System.EventHandler(this.tButtonNotFocus_LP3_Click);
            // 
            // tButtonNotFocus_LP4
            // 
            this.tButtonNotFocus_LP4.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_LP4, "tButtonNotFocus_LP4");
            this.tButtonNotFocus_LP4.ImageList = this.imageList1;
            this.tButtonNotFocus_LP4.Name = "tButtonNotFocus_LP4";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_LP4, resources.GetString("tButtonNotFocus_LP4.ToolTip"));
            this.tButtonNotFocus_LP4.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_LP4.Click += new System.EventHandler(this.tButtonNotFocus_LP4_Click);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.tButtonNotFocus_1chart);
            this.flowLayoutPanel7.Controls.Add(this.tButtonNotFocus_2chart);
            this.flowLayoutPanel7.Controls.Add(this.tButtonNotFocus_4chart);
            resources.ApplyResources(this.flowLayoutPanel7, "flowLayoutPanel7");
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            // 
            // tButtonNotFocus_1chart
            // 
            this.tButtonNotFocus_1chart.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_1chart, "tButtonNotFocus_1chart");
            this.tButtonNotFocus_1chart.ImageList = this.imageList1;
            this.tButtonNotFocus_1chart.Name = "tButtonNotFocus_1chart";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_1chart, resources.GetString("tButtonNotFocus_1chart.ToolTip"));
            this.tButtonNotFocus_1chart.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_1chart.Click += new System.EventHandler(this.tButtonNotFocus_1chart_Click);
            // 
            // tButtonNotFocus_2chart
            // 
            this.tButtonNotFocus_2chart.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_2chart, "tButtonNotFocus_2chart");
            this.tButtonNotFocus_2chart.ImageList = this.imageList1;
            this.tButtonNotFocus_2chart.Name = "tButtonNotFocus_2chart";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_2chart, resources.GetString("tButtonNotFocus_2chart.ToolTip"));
            this.tButtonNotFocus_2chart.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_2chart.Click += new System.EventHandler(this.tButtonNotFocus_2chart_Click);
            // 
            // tButtonNotFocus_4chart
            // 
            this.tButtonNotFocus_4chart.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_4chart, "tButtonNotFocus_4chart");
            this.tButtonNotFocus_4chart.ImageList = this.imageList1;
            this.tButtonNotFocus_4chart.Name = "tButtonNotFocus_4chart";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_4chart, resources.GetString("tButtonNotFocus_4chart.ToolTip"));
            this.tButtonNotFocus_4chart.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_4chart.Click += new System.EventHandler(this.tButtonNotFocus_4chart_Click);
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.tButtonNotFocus_viewChartOnline);
            this.flowLayoutPanel8.Controls.Add(this.tButtonNotFocus_chartGoToSavedTime);
            this.flowLayoutPanel8.Controls.Add(this.tButtonNotFocus_chartSavedTimeManual);
            this.flowLayoutPanel8.Controls.Add(this.tButtonNotFocus_copyViaTopTime);
            resources.ApplyResources(this.flowLayoutPanel8, "flowLayoutPanel8");
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            // 
            // tButtonNotFocus_viewChartOnline
            // 
            this.tButtonNotFocus_viewChartOnline.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_viewChartOnline, "tButtonNotFocus_viewChartOnline");
            this.tButtonNotFocus_viewChartOnline.ImageList = this.imageList1;
            this.tButtonNotFocus_viewChartOnline.Name = "tButtonNotFocus_viewChartOnline";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_viewChartOnline, resources.GetString("tButtonNotFocus_viewChartOnline.ToolTip"));
            this.tButtonNotFocus_viewChartOnline.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_viewChartOnline.Click += new System.EventHandler(this.tButtonNotFocus_ViewOnline_Click);
            // 
            // tButtonNotFocus_chartGoToSavedTime
            // 
            this.tButtonNotFocus_chartGoToSavedTime.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_chartGoToSavedTime, "tButtonNotFocus_chartGoToSavedTime");
            this.tButtonNotFocus_chartGoToSavedTime.ImageList = this.imageList1;
            this.tButtonNotFocus_chartGoToSavedTime.Name = "tButtonNotFocus_chartGoToSavedTime";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_chartGoToSavedTime, resources.GetString("tButtonNotFocus_chartGoToSavedTime.ToolTip"));
            this.tButtonNotFocus_chartGoToSavedTime.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_chartGoToSavedTime.Click += new System.EventHandler(this.tButtonNotFocus_GoToSavedTime_Click);
            // 
            // tButtonNotFocus_chartSavedTimeManual
            // 
            this.tButtonNotFocus_chartSavedTimeManual.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_chartSavedTimeManual, "tButtonNotFocus_chartSavedTimeManual");
            this.tButtonNotFocus_chartSavedTimeManual.ImageList = this.imageList1;
            this.tButtonNotFocus_chartSavedTimeManual.Name = "tButtonNotFocus_chartSavedTimeManual";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_chartSavedTimeManual, resources.GetString("tButtonNotFocus_chartSavedTimeManual.ToolTip"));
            this.tButtonNotFocus_chartSavedTimeManual.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_chartSavedTimeManual.Click += new System.EventHandler(this.tButtonNotFocus_SavedTimeManual_Click);
            // 
            // tButtonNotFocus_copyViaTopTime
            // 
            this.tButtonNotFocus_copyViaTopTime.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_copyViaTopTime, "tButtonNotFocus_copyViaTopTime");
            this.tButtonNotFocus_copyViaTopTime.ImageList = this.imageList1;
            this.tButtonNotFocus_copyViaTopTime.Name = "tButtonNotFocus_copyViaTopTime";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_copyViaTopTime, resources.GetString("tButtonNotFocus_copyViaTopTime.ToolTip"));
            this.tButtonNotFocus_copyViaTopTime.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_copyViaTopTime.Click += new System.EventHandler(this.tButtonNotFocus_CopyViaTopTime_Click);
            // 
            // flowLayoutPanel9
            // 
            resources.ApplyResources(this.flowLayoutPanel9, "flowLayoutPanel9");
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.Controls.Add(this.tButtonNotFocus_sendingBack);
            resources.ApplyResources(this.flowLayoutPanel10, "flowLayoutPanel10");
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            // 
            // tButtonNotFocus_sendingBack
            // 
            this.tButtonNotFocus_sendingBack.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.tButtonNotFocus_sendingBack, "tButtonNotFocus_sendingBack");
            this.tButtonNotFocus_sendingBack.ImageList = this.imageList1;
            this.tButtonNotFocus_sendingBack.Name = "tButtonNotFocus_sendingBack";
            this.toolTip1.SetToolTip(this.tButtonNotFocus_sendingBack, resources.GetString("tButtonNotFocus_sendingBack.ToolTip"));
            this.tButtonNotFocus_sendingBack.UseVisualStyleBackColor = false;
            this.tButtonNotFocus_sendingBack.Click += new System.EventHandler(this.tButtonNotFocus_sendingBack_Click);
            // 
            // MenuControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "MenuControl";
            resources.ApplyResources(this, "$this");
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_print;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_previewPrint;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_normalReport;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_lineReport;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_configuaration;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_remarks;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_onOffLine;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_mainScreen;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_alarm;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_AOSendingBack;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_AGSendingBack;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_LP1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_LP2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_LP3;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_LP4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_1chart;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_2chart;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_4chart;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_viewChartOnline;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_chartGoToSavedTime;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_chartSavedTimeManual;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_copyViaTopTime;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_sendingBack;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}

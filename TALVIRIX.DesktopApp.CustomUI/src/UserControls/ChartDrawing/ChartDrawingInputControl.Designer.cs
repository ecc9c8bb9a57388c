namespace TALVIRIX.DesktopApp.CustomUI.UserControls.ChartDrawing
{
    partial class ChartDrawingInputControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartDrawingInputControl));
            this.tPanel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel6 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus_cancel = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel5 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tButtonNotFocus_typeColorfulLine = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel4 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tButtonNotFocus_typeGreenLine = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel7 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tPanel22 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus11 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel17 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus6 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel18 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus7 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel19 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus8 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel20 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus9 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel21 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus10 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tLabel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.tPanel16 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus5 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel15 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus4 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel14 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus3 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel13 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus2 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tPanel12 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tButtonNotFocus1 = new TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus(this.components);
            this.tLabel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel10 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel11 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.dateTimePicker_toTime = new System.Windows.Forms.DateTimePicker();
            this.tLabel7 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel8 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel9 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.dateTimePicker_fromTime = new System.Windows.Forms.DateTimePicker();
            this.tLabel6 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.tLabel_totalHours = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_totalDays = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_toTime = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_fromTime = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_device = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel1.SuspendLayout();
            this.tPanel6.SuspendLayout();
            this.tPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tPanel3.SuspendLayout();
            this.tPanel2.SuspendLayout();
            this.tPanel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tPanel22.SuspendLayout();
            this.tPanel17.SuspendLayout();
            this.tPanel18.SuspendLayout();
            this.tPanel19.SuspendLayout();
            this.tPanel20.SuspendLayout();
            this.tPanel21.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tPanel16.SuspendLayout();
            this.tPanel15.SuspendLayout();
            this.tPanel14.SuspendLayout();
            this.tPanel13.SuspendLayout();
            this.tPanel12.SuspendLayout();
            this.tPanel10.SuspendLayout();
            this.tPanel11.SuspendLayout();
            this.tPanel8.SuspendLayout();
            this.tPanel9.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tPanel1
            // 
            this.tPanel1.Controls.Add(this.tPanel6);
            this.tPanel1.Controls.Add(this.tPanel5);
            this.tPanel1.Controls.Add(this.tPanel4);
            this.tPanel1.Controls.Add(this.tPanel3);
            this.tPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tPanel1.Location = new System.Drawing.Point(0, 0);
            this.tPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel1.Name = "tPanel1";
            this.tPanel1.Size = new System.Drawing.Size(426, 557);
            this.tPanel1.TabIndex = 0;
            // 
            // tPanel6
            // 
            this.tPanel6.Controls.Add(this.tButtonNotFocus_cancel);
            this.tPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel6.Location = new System.Drawing.Point(0, 454);
            this.tPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel6.Name = "tPanel6";
            this.tPanel6.Size = new System.Drawing.Size(426, 69);
            this.tPanel6.TabIndex = 3;
            // 
            // tButtonNotFocus_cancel
            // 
            this.tButtonNotFocus_cancel.Location = new System.Drawing.Point(24, 12);
            this.tButtonNotFocus_cancel.Name = "tButtonNotFocus_cancel";
            this.tButtonNotFocus_cancel.Size = new System.Drawing.Size(369, 46);
            this.tButtonNotFocus_cancel.TabIndex = 0;
            this.tButtonNotFocus_cancel.Text = "Huỷ";
            this.tButtonNotFocus_cancel.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_cancel.Click += new System.EventHandler(this.tButtonNotFocus_cancel_Click);
            // 
            // tPanel5
            // 
            this.tPanel5.Controls.Add(this.pictureBox2);
            this.tPanel5.Controls.Add(this.tButtonNotFocus_typeColorfulLine);
            this.tPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel5.Location = new System.Drawing.Point(0, 385);
            this.tPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel5.Name = "tPanel5";
            this.tPanel5.Size = new System.Drawing.Size(426, 69);
            this.tPanel5.TabIndex = 2;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(24, 11);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(107, 46);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // tButtonNotFocus_typeColorfulLine
            // 
            this.tButtonNotFocus_typeColorfulLine.Location = new System.Drawing.Point(138, 11);
            this.tButtonNotFocus_typeColorfulLine.Name = "tButtonNotFocus_typeColorfulLine";
            this.tButtonNotFocus_typeColorfulLine.Size = new System.Drawing.Size(255, 46);
            this.tButtonNotFocus_typeColorfulLine.TabIndex = 0;
            this.tButtonNotFocus_typeColorfulLine.Text = "(OK) Vẽ biểu đồ với nét vẽ màu";
            this.tButtonNotFocus_typeColorfulLine.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_typeColorfulLine.Click += new System.EventHandler(this.tButtonNotFocus_typeColorfulLine_Click);
            // 
            // tPanel4
            // 
            this.tPanel4.Controls.Add(this.pictureBox1);
            this.tPanel4.Controls.Add(this.tButtonNotFocus_typeGreenLine);
            this.tPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel4.Location = new System.Drawing.Point(0, 316);
            this.tPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel4.Name = "tPanel4";
            this.tPanel4.Size = new System.Drawing.Size(426, 69);
            this.tPanel4.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(24, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(107, 46);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // tButtonNotFocus_typeGreenLine
            // 
            this.tButtonNotFocus_typeGreenLine.Location = new System.Drawing.Point(138, 11);
            this.tButtonNotFocus_typeGreenLine.Name = "tButtonNotFocus_typeGreenLine";
            this.tButtonNotFocus_typeGreenLine.Size = new System.Drawing.Size(255, 46);
            this.tButtonNotFocus_typeGreenLine.TabIndex = 0;
            this.tButtonNotFocus_typeGreenLine.Text = "(OK) Vẽ biểu đồ với nét vẽ xanh";
            this.tButtonNotFocus_typeGreenLine.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_typeGreenLine.Click += new System.EventHandler(this.tButtonNotFocus_typeGreenLine_Click);
            // 
            // tPanel3
            // 
            this.tPanel3.Controls.Add(this.panel4);
            this.tPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tPanel3.Location = new System.Drawing.Point(0, 0);
            this.tPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel3.Name = "tPanel3";
            this.tPanel3.Padding = new System.Windows.Forms.Padding(56);
            this.tPanel3.Size = new System.Drawing.Size(426, 316);
            this.tPanel3.TabIndex = 0;
            // 
            // tPanel2
            // 
            this.tPanel2.Controls.Add(this.tPanel7);
            this.tPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.tPanel2.Location = new System.Drawing.Point(426, 0);
            this.tPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel2.Name = "tPanel2";
            this.tPanel2.Size = new System.Drawing.Size(426, 557);
            this.tPanel2.TabIndex = 0;
            // 
            // tPanel7
            // 
            this.tPanel7.Controls.Add(this.panel1);
            this.tPanel7.Controls.Add(this.tPanel10);
            this.tPanel7.Controls.Add(this.tPanel8);
            this.tPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel7.Location = new System.Drawing.Point(0, 0);
            this.tPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel7.Name = "tPanel7";
            this.tPanel7.Size = new System.Drawing.Size(426, 557);
            this.tPanel7.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 95);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(11);
            this.panel1.Size = new System.Drawing.Size(426, 462);
            this.panel1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(11, 11);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox1.Size = new System.Drawing.Size(404, 440);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Chọn nhanh thời gian";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(394, 413);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tPanel22);
            this.panel3.Controls.Add(this.tPanel17);
            this.panel3.Controls.Add(this.tPanel18);
            this.panel3.Controls.Add(this.tPanel19);
            this.panel3.Controls.Add(this.tPanel20);
            this.panel3.Controls.Add(this.tPanel21);
            this.panel3.Controls.Add(this.tLabel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(200, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(191, 407);
            this.panel3.TabIndex = 7;
            // 
            // tPanel22
            // 
            this.tPanel22.Controls.Add(this.tButtonNotFocus11);
            this.tPanel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel22.Location = new System.Drawing.Point(0, 345);
            this.tPanel22.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel22.Name = "tPanel22";
            this.tPanel22.Padding = new System.Windows.Forms.Padding(10);
            this.tPanel22.Size = new System.Drawing.Size(191, 63);
            this.tPanel22.TabIndex = 17;
            // 
            // tButtonNotFocus11
            // 
            this.tButtonNotFocus11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tButtonNotFocus11.Location = new System.Drawing.Point(10, 10);
            this.tButtonNotFocus11.Name = "tButtonNotFocus11";
            this.tButtonNotFocus11.Padding = new System.Windows.Forms.Padding(3);
            this.tButtonNotFocus11.Size = new System.Drawing.Size(171, 43);
            this.tButtonNotFocus11.TabIndex = 11;
            this.tButtonNotFocus11.Tag = "7";
            this.tButtonNotFocus11.Text = "7 ngày";
            this.tButtonNotFocus11.UseVisualStyleBackColor = true;
            this.tButtonNotFocus11.Click += new System.EventHandler(this.addDays_Click);
            // 
            // tPanel17
            // 
            this.tPanel17.Controls.Add(this.tButtonNotFocus6);
            this.tPanel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel17.Location = new System.Drawing.Point(0, 282);
            this.tPanel17.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel17.Name = "tPanel17";
            this.tPanel17.Padding = new System.Windows.Forms.Padding(10);
            this.tPanel17.Size = new System.Drawing.Size(191, 63);
            this.tPanel17.TabIndex = 16;
            // 
            // tButtonNotFocus6
            // 
            this.tButtonNotFocus6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tButtonNotFocus6.Location = new System.Drawing.Point(10, 10);
            this.tButtonNotFocus6.Name = "tButtonNotFocus6";
            this.tButtonNotFocus6.Padding = new System.Windows.Forms.Padding(3);
            this.tButtonNotFocus6.Size = new System.Drawing.Size(171, 43);
            this.tButtonNotFocus6.TabIndex = 11;
            this.tButtonNotFocus6.Tag = "6";
            this.tButtonNotFocus6.Text = "6 ngày";
            this.tButtonNotFocus6.UseVisualStyleBackColor = true;
            this.tButtonNotFocus6.Click += new System.EventHandler(this.addDays_Click);
            // 
            // tPanel18
            // 
            this.tPanel18.Controls.Add(this.tButtonNotFocus7);
            this.tPanel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel18.Location = new System.Drawing.Point(0, 219);
            this.tPanel18.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel18.Name = "tPanel18";
            this.tPanel18.Padding = new System.Windows.Forms.Padding(10);
            this.tPanel18.Size = new System.Drawing.Size(191, 63);
            this.tPanel18.TabIndex = 15;
            // 
            // tButtonNotFocus7
            // 
            this.tButtonNotFocus7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tButtonNotFocus7.Location = new System.Drawing.Point(10, 10);
            this.tButtonNotFocus7.Name = "tButtonNotFocus7";
            this.tButtonNotFocus7.Padding = new System.Windows.Forms.Padding(3);
            this.tButtonNotFocus7.Size = new System.Drawing.Size(171, 43);
            this.tButtonNotFocus7.TabIndex = 10;
            this.tButtonNotFocus7.Tag = "5";
            this.tButtonNotFocus7.Text = "5 ngày";
            this.tButtonNotFocus7.UseVisualStyleBackColor = true;
            this.tButtonNotFocus7.Click += new System.EventHandler(this.addDays_Click);
            // 
            // tPanel19
            // 
            this.tPanel19.Controls.Add(this.tButtonNotFocus8);
            this.tPanel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel19.Location = new System.Drawing.Point(0, 156);
            this.tPanel19.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel19.Name = "tPanel19";
            this.tPanel19.Padding = new System.Windows.Forms.Padding(10);
            this.tPanel19.Size = new System.Drawing.Size(191, 63);
            this.tPanel19.TabIndex = 14;
            // 
            // tButtonNotFocus8
            // 
            this.tButtonNotFocus8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tButtonNotFocus8.Location = new System.Drawing.Point(10, 10);
            this.tButtonNotFocus8.Name = "tButtonNotFocus8";
            this.tButtonNotFocus8.Padding = new System.Windows.Forms.Padding(3);
            this.tButtonNotFocus8.Size = new System.Drawing.Size(171, 43);
            this.tButtonNotFocus8.TabIndex = 9;
            this.tButtonNotFocus8.Tag = "4";
            this.tButtonNotFocus8.Text = "4 ngày";
            this.tButtonNotFocus8.UseVisualStyleBackColor = true;
            this.tButtonNotFocus8.Click += new System.EventHandler(this.addDays_Click);
            // 
            // tPanel20
            // 
            this.tPanel20.Controls.Add(this.tButtonNotFocus9);
            this.tPanel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel20.Location = new System.Drawing.Point(0, 93);
            this.tPanel20.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel20.Name = "tPanel20";
            this.tPanel20.Padding = new System.Windows.Forms.Padding(10);
            this.tPanel20.Size = new System.Drawing.Size(191, 63);
            this.tPanel20.TabIndex = 13;
            // 
            // tButtonNotFocus9
            // 
            this.tButtonNotFocus9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tButtonNotFocus9.Location = new System.Drawing.Point(10, 10);
            this.tButtonNotFocus9.Name = "tButtonNotFocus9";
            this.tButtonNotFocus9.Padding = new System.Windows.Forms.Padding(3);
            this.tButtonNotFocus9.Size = new System.Drawing.Size(171, 43);
            this.tButtonNotFocus9.TabIndex = 8;
            this.tButtonNotFocus9.Tag = "3";
            this.tButtonNotFocus9.Text = "3 ngày";
            this.tButtonNotFocus9.UseVisualStyleBackColor = true;
            this.tButtonNotFocus9.Click += new System.EventHandler(this.addDays_Click);
            // 
            // tPanel21
            // 
            this.tPanel21.Controls.Add(this.tButtonNotFocus10);
            this.tPanel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel21.Location = new System.Drawing.Point(0, 30);
            this.tPanel21.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel21.Name = "tPanel21";
            this.tPanel21.Padding = new System.Windows.Forms.Padding(10);
            this.tPanel21.Size = new System.Drawing.Size(191, 63);
            this.tPanel21.TabIndex = 12;
            // 
            // tButtonNotFocus10
            // 
            this.tButtonNotFocus10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tButtonNotFocus10.Location = new System.Drawing.Point(10, 10);
            this.tButtonNotFocus10.Name = "tButtonNotFocus10";
            this.tButtonNotFocus10.Padding = new System.Windows.Forms.Padding(3);
            this.tButtonNotFocus10.Size = new System.Drawing.Size(171, 43);
            this.tButtonNotFocus10.TabIndex = 7;
            this.tButtonNotFocus10.Tag = "2";
            this.tButtonNotFocus10.Text = "2 ngày";
            this.tButtonNotFocus10.UseVisualStyleBackColor = true;
            this.tButtonNotFocus10.Click += new System.EventHandler(this.addDays_Click);
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = System.Drawing.Color.LightGray;
            this.tLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel2.ForeColor = System.Drawing.Color.Black;
            this.tLabel2.Location = new System.Drawing.Point(0, 0);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(191, 30);
            this.tLabel2.TabIndex = 5;
            this.tLabel2.Tag = "";
            this.tLabel2.Text = "Số ngày";
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tPanel16);
            this.panel2.Controls.Add(this.tPanel15);
            this.panel2.Controls.Add(this.tPanel14);
            this.panel2.Controls.Add(this.tPanel13);
            this.panel2.Controls.Add(this.tPanel12);
            this.panel2.Controls.Add(this.tLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(191, 407);
            this.panel2.TabIndex = 6;
            // 
            // tPanel16
            // 
            this.tPanel16.Controls.Add(this.tButtonNotFocus5);
            this.tPanel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel16.Location = new System.Drawing.Point(0, 282);
            this.tPanel16.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel16.Name = "tPanel16";
            this.tPanel16.Padding = new System.Windows.Forms.Padding(10);
            this.tPanel16.Size = new System.Drawing.Size(191, 63);
            this.tPanel16.TabIndex = 16;
            // 
            // tButtonNotFocus5
            // 
            this.tButtonNotFocus5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tButtonNotFocus5.Location = new System.Drawing.Point(10, 10);
            this.tButtonNotFocus5.Name = "tButtonNotFocus5";
            this.tButtonNotFocus5.Padding = new System.Windows.Forms.Padding(3);
            this.tButtonNotFocus5.Size = new System.Drawing.Size(171, 43);
            this.tButtonNotFocus5.TabIndex = 11;
            this.tButtonNotFocus5.Tag = "24";
            this.tButtonNotFocus5.Text = "24 giờ";
            this.tButtonNotFocus5.UseVisualStyleBackColor = true;
            this.tButtonNotFocus5.Click += new System.EventHandler(this.addHours_Click);
            // 
            // tPanel15
            // 
            this.tPanel15.Controls.Add(this.tButtonNotFocus4);
            this.tPanel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel15.Location = new System.Drawing.Point(0, 219);
            this.tPanel15.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel15.Name = "tPanel15";
            this.tPanel15.Padding = new System.Windows.Forms.Padding(10);
            this.tPanel15.Size = new System.Drawing.Size(191, 63);
            this.tPanel15.TabIndex = 15;
            // 
            // tButtonNotFocus4
            // 
            this.tButtonNotFocus4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tButtonNotFocus4.Location = new System.Drawing.Point(10, 10);
            this.tButtonNotFocus4.Name = "tButtonNotFocus4";
            this.tButtonNotFocus4.Padding = new System.Windows.Forms.Padding(3);
            this.tButtonNotFocus4.Size = new System.Drawing.Size(171, 43);
            this.tButtonNotFocus4.TabIndex = 10;
            this.tButtonNotFocus4.Tag = "12";
            this.tButtonNotFocus4.Text = "12 giờ";
            this.tButtonNotFocus4.UseVisualStyleBackColor = true;
            this.tButtonNotFocus4.Click += new System.EventHandler(this.addHours_Click);
            // 
            // tPanel14
            // 
            this.tPanel14.Controls.Add(this.tButtonNotFocus3);
            this.tPanel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel14.Location = new System.Drawing.Point(0, 156);
            this.tPanel14.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel14.Name = "tPanel14";
            this.tPanel14.Padding = new System.Windows.Forms.Padding(10);
            this.tPanel14.Size = new System.Drawing.Size(191, 63);
            this.tPanel14.TabIndex = 14;
            // 
            // tButtonNotFocus3
            // 
            this.tButtonNotFocus3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tButtonNotFocus3.Location = new System.Drawing.Point(10, 10);
            this.tButtonNotFocus3.Name = "tButtonNotFocus3";
            this.tButtonNotFocus3.Padding = new System.Windows.Forms.Padding(3);
            this.tButtonNotFocus3.Size = new System.Drawing.Size(171, 43);
            this.tButtonNotFocus3.TabIndex = 9;
            this.tButtonNotFocus3.Tag = "8";
            this.tButtonNotFocus3.Text = "8 giờ";
            this.tButtonNotFocus3.UseVisualStyleBackColor = true;
            this.tButtonNotFocus3.Click += new System.EventHandler(this.addHours_Click);
            // 
            // tPanel13
            // 
            this.tPanel13.Controls.Add(this.tButtonNotFocus2);
            this.tPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel13.Location = new System.Drawing.Point(0, 93);
            this.tPanel13.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel13.Name = "tPanel13";
            this.tPanel13.Padding = new System.Windows.Forms.Padding(10);
            this.tPanel13.Size = new System.Drawing.Size(191, 63);
            this.tPanel13.TabIndex = 13;
            // 
            // tButtonNotFocus2
            // 
            this.tButtonNotFocus2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tButtonNotFocus2.Location = new System.Drawing.Point(10, 10);
            this.tButtonNotFocus2.Name = "tButtonNotFocus2";
            this.tButtonNotFocus2.Padding = new System.Windows.Forms.Padding(3);
            this.tButtonNotFocus2.Size = new System.Drawing.Size(171, 43);
            this.tButtonNotFocus2.TabIndex = 8;
            this.tButtonNotFocus2.Tag = "4";
            this.tButtonNotFocus2.Text = "4 giờ";
            this.tButtonNotFocus2.UseVisualStyleBackColor = true;
            this.tButtonNotFocus2.Click += new System.EventHandler(this.addHours_Click);
            // 
            // tPanel12
            // 
            this.tPanel12.Controls.Add(this.tButtonNotFocus1);
            this.tPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel12.Location = new System.Drawing.Point(0, 30);
            this.tPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel12.Name = "tPanel12";
            this.tPanel12.Padding = new System.Windows.Forms.Padding(10);
            this.tPanel12.Size = new System.Drawing.Size(191, 63);
            this.tPanel12.TabIndex = 12;
            // 
            // tButtonNotFocus1
            // 
            this.tButtonNotFocus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tButtonNotFocus1.Location = new System.Drawing.Point(10, 10);
            this.tButtonNotFocus1.Name = "tButtonNotFocus1";
            this.tButtonNotFocus1.Padding = new System.Windows.Forms.Padding(3);
            this.tButtonNotFocus1.Size = new System.Drawing.Size(171, 43);
            this.tButtonNotFocus1.TabIndex = 7;
            this.tButtonNotFocus1.Tag = "2";
            this.tButtonNotFocus1.Text = "2 giờ";
            this.tButtonNotFocus1.UseVisualStyleBackColor = true;
            this.tButtonNotFocus1.Click += new System.EventHandler(this.addHours_Click);
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.LightGray;
            this.tLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel1.ForeColor = System.Drawing.Color.Black;
            this.tLabel1.Location = new System.Drawing.Point(0, 0);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(191, 30);
            this.tLabel1.TabIndex = 5;
            this.tLabel1.Tag = "";
            this.tLabel1.Text = "Số giờ";
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel10
            // 
            this.tPanel10.Controls.Add(this.tPanel11);
            this.tPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel10.Location = new System.Drawing.Point(0, 44);
            this.tPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel10.Name = "tPanel10";
            this.tPanel10.Size = new System.Drawing.Size(426, 51);
            this.tPanel10.TabIndex = 1;
            // 
            // tPanel11
            // 
            this.tPanel11.Controls.Add(this.dateTimePicker_toTime);
            this.tPanel11.Controls.Add(this.tLabel7);
            this.tPanel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tPanel11.Location = new System.Drawing.Point(0, 23);
            this.tPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel11.Name = "tPanel11";
            this.tPanel11.Size = new System.Drawing.Size(426, 28);
            this.tPanel11.TabIndex = 1;
            // 
            // dateTimePicker_toTime
            // 
            this.dateTimePicker_toTime.CustomFormat = "yyyy.MM.dd HH:mm:ss";
            this.dateTimePicker_toTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.dateTimePicker_toTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dateTimePicker_toTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_toTime.Location = new System.Drawing.Point(146, 0);
            this.dateTimePicker_toTime.Name = "dateTimePicker_toTime";
            this.dateTimePicker_toTime.Size = new System.Drawing.Size(236, 28);
            this.dateTimePicker_toTime.TabIndex = 1;
            this.dateTimePicker_toTime.ValueChanged += new System.EventHandler(this.dateTimePicker_toTime_ValueChanged);
            // 
            // tLabel7
            // 
            this.tLabel7.BackColor = System.Drawing.SystemColors.Control;
            this.tLabel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel7.ForeColor = System.Drawing.Color.Black;
            this.tLabel7.Location = new System.Drawing.Point(0, 0);
            this.tLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(146, 28);
            this.tLabel7.TabIndex = 0;
            this.tLabel7.Text = "Thời gian xem đến: ";
            this.tLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel8
            // 
            this.tPanel8.Controls.Add(this.tPanel9);
            this.tPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel8.Location = new System.Drawing.Point(0, 0);
            this.tPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel8.Name = "tPanel8";
            this.tPanel8.Size = new System.Drawing.Size(426, 44);
            this.tPanel8.TabIndex = 0;
            // 
            // tPanel9
            // 
            this.tPanel9.Controls.Add(this.dateTimePicker_fromTime);
            this.tPanel9.Controls.Add(this.tLabel6);
            this.tPanel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tPanel9.Location = new System.Drawing.Point(0, 16);
            this.tPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel9.Name = "tPanel9";
            this.tPanel9.Size = new System.Drawing.Size(426, 28);
            this.tPanel9.TabIndex = 1;
            // 
            // dateTimePicker_fromTime
            // 
            this.dateTimePicker_fromTime.CustomFormat = "yyyy.MM.dd HH:mm:ss";
            this.dateTimePicker_fromTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.dateTimePicker_fromTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dateTimePicker_fromTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_fromTime.Location = new System.Drawing.Point(146, 0);
            this.dateTimePicker_fromTime.Name = "dateTimePicker_fromTime";
            this.dateTimePicker_fromTime.Size = new System.Drawing.Size(236, 28);
            this.dateTimePicker_fromTime.TabIndex = 1;
            this.dateTimePicker_fromTime.ValueChanged += new System.EventHandler(this.dateTimePicker_fromTime_ValueChanged);
            // 
            // tLabel6
            // 
            this.tLabel6.BackColor = System.Drawing.SystemColors.Control;
            this.tLabel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel6.ForeColor = System.Drawing.Color.Black;
            this.tLabel6.Location = new System.Drawing.Point(0, 0);
            this.tLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(146, 28);
            this.tLabel6.TabIndex = 0;
            this.tLabel6.Text = "Thời gian xem từ: ";
            this.tLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.tLabel_totalHours);
            this.panel4.Controls.Add(this.tLabel_totalDays);
            this.panel4.Controls.Add(this.tLabel_toTime);
            this.panel4.Controls.Add(this.tLabel_fromTime);
            this.panel4.Controls.Add(this.tLabel_device);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(56, 56);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(10);
            this.panel4.Size = new System.Drawing.Size(314, 204);
            this.panel4.TabIndex = 0;
            // 
            // tLabel_totalHours
            // 
            this.tLabel_totalHours.BackColor = System.Drawing.Color.White;
            this.tLabel_totalHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_totalHours.ForeColor = System.Drawing.Color.Black;
            this.tLabel_totalHours.Location = new System.Drawing.Point(10, 158);
            this.tLabel_totalHours.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_totalHours.Name = "tLabel_totalHours";
            this.tLabel_totalHours.Size = new System.Drawing.Size(294, 30);
            this.tLabel_totalHours.TabIndex = 9;
            this.tLabel_totalHours.Tag = "Số giờ tra cứu: {0}";
            this.tLabel_totalHours.Text = "Số giờ tra cứu: 0";
            this.tLabel_totalHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tLabel_totalDays
            // 
            this.tLabel_totalDays.BackColor = System.Drawing.Color.White;
            this.tLabel_totalDays.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_totalDays.ForeColor = System.Drawing.Color.Black;
            this.tLabel_totalDays.Location = new System.Drawing.Point(10, 128);
            this.tLabel_totalDays.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_totalDays.Name = "tLabel_totalDays";
            this.tLabel_totalDays.Size = new System.Drawing.Size(294, 30);
            this.tLabel_totalDays.TabIndex = 8;
            this.tLabel_totalDays.Tag = "Số ngày tra cứu: {0}";
            this.tLabel_totalDays.Text = "Số ngày tra cứu: 0";
            this.tLabel_totalDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tLabel_toTime
            // 
            this.tLabel_toTime.BackColor = System.Drawing.Color.White;
            this.tLabel_toTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_toTime.ForeColor = System.Drawing.Color.Black;
            this.tLabel_toTime.Location = new System.Drawing.Point(10, 98);
            this.tLabel_toTime.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_toTime.Name = "tLabel_toTime";
            this.tLabel_toTime.Size = new System.Drawing.Size(294, 30);
            this.tLabel_toTime.TabIndex = 7;
            this.tLabel_toTime.Tag = "Đến: {0}";
            this.tLabel_toTime.Text = "Đến: 2023.09.30 12:00:00";
            this.tLabel_toTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tLabel_fromTime
            // 
            this.tLabel_fromTime.BackColor = System.Drawing.Color.White;
            this.tLabel_fromTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_fromTime.ForeColor = System.Drawing.Color.Black;
            this.tLabel_fromTime.Location = new System.Drawing.Point(10, 68);
            this.tLabel_fromTime.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_fromTime.Name = "tLabel_fromTime";
            this.tLabel_fromTime.Size = new System.Drawing.Size(294, 30);
            this.tLabel_fromTime.TabIndex = 6;
            this.tLabel_fromTime.Tag = "Từ: {0}";
            this.tLabel_fromTime.Text = "Từ: 2023.09.30 12:00:00";
            this.tLabel_fromTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tLabel_device
            // 
            this.tLabel_device.BackColor = System.Drawing.Color.White;
            this.tLabel_device.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_device.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tLabel_device.ForeColor = System.Drawing.Color.Black;
            this.tLabel_device.Location = new System.Drawing.Point(10, 10);
            this.tLabel_device.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_device.Name = "tLabel_device";
            this.tLabel_device.Size = new System.Drawing.Size(294, 58);
            this.tLabel_device.TabIndex = 5;
            this.tLabel_device.Tag = "{0}";
            this.tLabel_device.Text = "4";
            this.tLabel_device.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChartDrawingInputControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tPanel2);
            this.Controls.Add(this.tPanel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "ChartDrawingConfigControl";
            this.Size = new System.Drawing.Size(853, 557);
            this.tPanel1.ResumeLayout(false);
            this.tPanel6.ResumeLayout(false);
            this.tPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tPanel3.ResumeLayout(false);
            this.tPanel2.ResumeLayout(false);
            this.tPanel7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tPanel22.ResumeLayout(false);
            this.tPanel17.ResumeLayout(false);
            this.tPanel18.ResumeLayout(false);
            this.tPanel19.ResumeLayout(false);
            this.tPanel20.ResumeLayout(false);
            this.tPanel21.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tPanel16.ResumeLayout(false);
            this.tPanel15.ResumeLayout(false);
            this.tPanel14.ResumeLayout(false);
            this.tPanel13.ResumeLayout(false);
            this.tPanel12.ResumeLayout(false);
            this.tPanel10.ResumeLayout(false);
            this.tPanel11.ResumeLayout(false);
            this.tPanel8.ResumeLayout(false);
            this.tPanel9.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel3;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel6;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_cancel;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel5;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_typeColorfulLine;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel4;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus_typeGreenLine;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel7;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel10;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel11;
        private System.Windows.Forms.DateTimePicker dateTimePicker_toTime;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel7;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel8;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel9;
        private System.Windows.Forms.DateTimePicker dateTimePicker_fromTime;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel16;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus5;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel15;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus4;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel14;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus3;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel13;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel12;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus1;
        private System.Windows.Forms.Panel panel3;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel17;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus6;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel18;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus7;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel19;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus8;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel20;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus9;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel21;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus10;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel22;
        private TALVIRIX.DesktopApp.CustomUI.Components.TButtonNotFocus tButtonNotFocus11;
        private System.Windows.Forms.Panel panel4;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_totalHours;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_totalDays;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_toTime;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_fromTime;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_device;
    }
}

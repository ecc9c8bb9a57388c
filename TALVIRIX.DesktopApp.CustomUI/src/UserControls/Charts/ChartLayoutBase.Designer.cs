namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    partial class ChartLayoutBase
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
            this.panel_rightSensor = new System.Windows.Forms.Panel();
            this.tPanel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.panel16 = new System.Windows.Forms.Panel();
            this.tLabel6 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.panel15 = new System.Windows.Forms.Panel();
            this.tLabel4 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.tLabel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.tLabel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.button_addTime = new System.Windows.Forms.Button();
            this.tLabel5 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel8 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_currentTime = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_savedTime = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_datetimeFetchData = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_autoAgAo = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.tLabel_offlineMode = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_topTime = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel5 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_bottomTime = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.timerRunWhenStart1 = new TALVIRIX.DesktopApp.CustomUI.Components.TimerRunWhenStart(this.components);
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
            this.SuspendLayout();
            // 
            // panel_rightSensor
            // 
            this.panel_rightSensor.BackColor = System.Drawing.SystemColors.Control;
            this.panel_rightSensor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_rightSensor.Controls.Add(this.tPanel3);
            this.panel_rightSensor.Controls.Add(this.tPanel2);
            this.panel_rightSensor.Controls.Add(this.tPanel1);
            this.panel_rightSensor.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_rightSensor.Location = new System.Drawing.Point(864, 0);
            this.panel_rightSensor.Margin = new System.Windows.Forms.Padding(4);
            this.panel_rightSensor.Name = "panel_rightSensor";
            this.panel_rightSensor.Size = new System.Drawing.Size(175, 789);
            this.panel_rightSensor.TabIndex = 11;
            // 
            // tPanel3
            // 
            this.tPanel3.Controls.Add(this.panel16);
            this.tPanel3.Controls.Add(this.panel15);
            this.tPanel3.Controls.Add(this.panel14);
            this.tPanel3.Controls.Add(this.panel13);
            this.tPanel3.Controls.Add(this.tLabel5);
            this.tPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel3.Location = new System.Drawing.Point(0, 211);
            this.tPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel3.Name = "tPanel3";
            this.tPanel3.Size = new System.Drawing.Size(173, 576);
            this.tPanel3.TabIndex = 2;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.tLabel6);
            this.panel16.Controls.Add(this.button6);
            this.panel16.Controls.Add(this.button7);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 194);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(173, 46);
            this.panel16.TabIndex = 5;
            // 
            // tLabel6
            // 
            this.tLabel6.BackColor = System.Drawing.Color.Transparent;
            this.tLabel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.tLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel6.ForeColor = System.Drawing.Color.Black;
            this.tLabel6.Location = new System.Drawing.Point(93, 0);
            this.tLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(80, 46);
            this.tLabel6.TabIndex = 15;
            this.tLabel6.Text = "1 hour";
            this.tLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button6
            // 
            this.button6.BackgroundImage = global::TALVIRIX.DesktopApp.CustomUI.Properties.Resources.plus_2;
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.Location = new System.Drawing.Point(52, 3);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(40, 40);
            this.button6.TabIndex = 14;
            this.button6.Tag = "3600";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseDown);
            this.button6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseUp);
            // 
            // button7
            // 
            this.button7.BackgroundImage = global::TALVIRIX.DesktopApp.CustomUI.Properties.Resources.subtract_2;
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button7.Location = new System.Drawing.Point(6, 3);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(40, 40);
            this.button7.TabIndex = 13;
            this.button7.Tag = "-3600";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseDown);
            this.button7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseUp);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.tLabel4);
            this.panel15.Controls.Add(this.button4);
            this.panel15.Controls.Add(this.button5);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 148);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(173, 46);
            this.panel15.TabIndex = 4;
            // 
            // tLabel4
            // 
            this.tLabel4.BackColor = System.Drawing.Color.Transparent;
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.tLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel4.ForeColor = System.Drawing.Color.Black;
            this.tLabel4.Location = new System.Drawing.Point(93, 0);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(80, 46);
            this.tLabel4.TabIndex = 15;
            this.tLabel4.Text = "4 min";
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button4
            // 
            this.button4.BackgroundImage = global::TALVIRIX.DesktopApp.CustomUI.Properties.Resources.plus_2;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.Location = new System.Drawing.Point(52, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(40, 40);
            this.button4.TabIndex = 14;
            this.button4.Tag = "240";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseDown);
            this.button4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseUp);
            // 
            // button5
            // 
            this.button5.BackgroundImage = global::TALVIRIX.DesktopApp.CustomUI.Properties.Resources.subtract_2;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.Location = new System.Drawing.Point(6, 3);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(40, 40);
            this.button5.TabIndex = 13;
            this.button5.Tag = "-240";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseDown);
            this.button5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseUp);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.tLabel3);
            this.panel14.Controls.Add(this.button2);
            this.panel14.Controls.Add(this.button3);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 102);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(173, 46);
            this.panel14.TabIndex = 3;
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.Transparent;
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.tLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel3.ForeColor = System.Drawing.Color.Black;
            this.tLabel3.Location = new System.Drawing.Point(93, 0);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(80, 46);
            this.tLabel3.TabIndex = 15;
            this.tLabel3.Text = "48 sec";
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button2
            // 
            this.button2.BackgroundImage = global::TALVIRIX.DesktopApp.CustomUI.Properties.Resources.plus_2;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Location = new System.Drawing.Point(52, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(40, 40);
            this.button2.TabIndex = 14;
            this.button2.Tag = "48";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseDown);
            this.button2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseUp);
            // 
            // button3
            // 
            this.button3.BackgroundImage = global::TALVIRIX.DesktopApp.CustomUI.Properties.Resources.subtract_2;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.Location = new System.Drawing.Point(6, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(40, 40);
            this.button3.TabIndex = 13;
            this.button3.Tag = "-48";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseDown);
            this.button3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseUp);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.tLabel2);
            this.panel13.Controls.Add(this.button1);
            this.panel13.Controls.Add(this.button_addTime);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 56);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(173, 46);
            this.panel13.TabIndex = 2;
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = System.Drawing.Color.Transparent;
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel2.ForeColor = System.Drawing.Color.Black;
            this.tLabel2.Location = new System.Drawing.Point(93, 0);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(80, 46);
            this.tLabel2.TabIndex = 15;
            this.tLabel2.Text = "8 sec";
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::TALVIRIX.DesktopApp.CustomUI.Properties.Resources.plus_2;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Location = new System.Drawing.Point(52, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(40, 40);
            this.button1.TabIndex = 14;
            this.button1.Tag = "8";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseDown);
            this.button1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseUp);
            // 
            // button_addTime
            // 
            this.button_addTime.BackgroundImage = global::TALVIRIX.DesktopApp.CustomUI.Properties.Resources.subtract_2;
            this.button_addTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_addTime.Location = new System.Drawing.Point(6, 3);
            this.button_addTime.Name = "button_addTime";
            this.button_addTime.Size = new System.Drawing.Size(40, 40);
            this.button_addTime.TabIndex = 13;
            this.button_addTime.Tag = "-8";
            this.button_addTime.UseVisualStyleBackColor = true;
            this.button_addTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseDown);
            this.button_addTime.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_addTime_MouseUp);
            // 
            // tLabel5
            // 
            this.tLabel5.BackColor = System.Drawing.Color.Gray;
            this.tLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel5.ForeColor = System.Drawing.Color.Black;
            this.tLabel5.Location = new System.Drawing.Point(0, 0);
            this.tLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(173, 56);
            this.tLabel5.TabIndex = 1;
            this.tLabel5.Text = "THỜI GIAN";
            this.tLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tPanel2
            // 
            this.tPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel2.Location = new System.Drawing.Point(0, 167);
            this.tPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel2.Name = "tPanel2";
            this.tPanel2.Size = new System.Drawing.Size(173, 44);
            this.tPanel2.TabIndex = 1;
            // 
            // tPanel1
            // 
            this.tPanel1.BackColor = System.Drawing.Color.Black;
            this.tPanel1.Controls.Add(this.tPanel8);
            this.tPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel1.Location = new System.Drawing.Point(0, 0);
            this.tPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel1.Name = "tPanel1";
            this.tPanel1.Size = new System.Drawing.Size(173, 167);
            this.tPanel1.TabIndex = 0;
            // 
            // tPanel8
            // 
            this.tPanel8.BackColor = System.Drawing.Color.Black;
            this.tPanel8.Controls.Add(this.tLabel_currentTime);
            this.tPanel8.Controls.Add(this.tLabel_savedTime);
            this.tPanel8.Controls.Add(this.tLabel_datetimeFetchData);
            this.tPanel8.Controls.Add(this.tLabel_autoAgAo);
            this.tPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel8.Location = new System.Drawing.Point(0, 0);
            this.tPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel8.Name = "tPanel8";
            this.tPanel8.Size = new System.Drawing.Size(173, 153);
            this.tPanel8.TabIndex = 1;
            // 
            // tLabel_currentTime
            // 
            this.tLabel_currentTime.BackColor = System.Drawing.Color.Transparent;
            this.tLabel_currentTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel_currentTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tLabel_currentTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tLabel_currentTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tLabel_currentTime.Location = new System.Drawing.Point(0, 100);
            this.tLabel_currentTime.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_currentTime.Name = "tLabel_currentTime";
            this.tLabel_currentTime.Size = new System.Drawing.Size(173, 53);
            this.tLabel_currentTime.TabIndex = 3;
            this.tLabel_currentTime.Text = "2023.08.03\r\n12:00:00";
            this.tLabel_currentTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel_savedTime
            // 
            this.tLabel_savedTime.BackColor = System.Drawing.Color.Transparent;
            this.tLabel_savedTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_savedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tLabel_savedTime.ForeColor = System.Drawing.Color.Yellow;
            this.tLabel_savedTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tLabel_savedTime.Location = new System.Drawing.Point(0, 50);
            this.tLabel_savedTime.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_savedTime.Name = "tLabel_savedTime";
            this.tLabel_savedTime.Size = new System.Drawing.Size(173, 50);
            this.tLabel_savedTime.TabIndex = 2;
            this.tLabel_savedTime.Text = "2023.08.03\r\n12:00:00";
            this.tLabel_savedTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel_datetimeFetchData
            // 
            this.tLabel_datetimeFetchData.BackColor = System.Drawing.Color.Transparent;
            this.tLabel_datetimeFetchData.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_datetimeFetchData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.tLabel_datetimeFetchData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tLabel_datetimeFetchData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tLabel_datetimeFetchData.Location = new System.Drawing.Point(0, 0);
            this.tLabel_datetimeFetchData.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_datetimeFetchData.Name = "tLabel_datetimeFetchData";
            this.tLabel_datetimeFetchData.Size = new System.Drawing.Size(173, 50);
            this.tLabel_datetimeFetchData.TabIndex = 1;
            this.tLabel_datetimeFetchData.Text = "2023.08.03\r\n12:00:00";
            this.tLabel_datetimeFetchData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel_autoAgAo
            // 
            this.tLabel_autoAgAo.BackColor = System.Drawing.Color.Gray;
            this.tLabel_autoAgAo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLabel_autoAgAo.ForeColor = System.Drawing.Color.Black;
            this.tLabel_autoAgAo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tLabel_autoAgAo.Location = new System.Drawing.Point(0, 0);
            this.tLabel_autoAgAo.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_autoAgAo.Name = "tLabel_autoAgAo";
            this.tLabel_autoAgAo.Size = new System.Drawing.Size(100, 23);
            this.tLabel_autoAgAo.TabIndex = 0;
            this.tLabel_autoAgAo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Controls.Add(this.tLabel_offlineMode);
            this.panel2.Controls.Add(this.tLabel_topTime);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(864, 20);
            this.panel2.TabIndex = 12;
            // 
            // tLabel_offlineMode
            // 
            this.tLabel_offlineMode.BackColor = System.Drawing.Color.Black;
            this.tLabel_offlineMode.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel_offlineMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_offlineMode.ForeColor = System.Drawing.Color.Yellow;
            this.tLabel_offlineMode.Location = new System.Drawing.Point(232, 0);
            this.tLabel_offlineMode.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_offlineMode.Name = "tLabel_offlineMode";
            this.tLabel_offlineMode.Size = new System.Drawing.Size(232, 20);
            this.tLabel_offlineMode.TabIndex = 4;
            this.tLabel_offlineMode.Text = "ARCHIVE";
            this.tLabel_offlineMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tLabel_topTime
            // 
            this.tLabel_topTime.BackColor = System.Drawing.Color.Black;
            this.tLabel_topTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel_topTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_topTime.ForeColor = System.Drawing.Color.Lime;
            this.tLabel_topTime.Location = new System.Drawing.Point(0, 0);
            this.tLabel_topTime.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_topTime.Name = "tLabel_topTime";
            this.tLabel_topTime.Size = new System.Drawing.Size(232, 20);
            this.tLabel_topTime.TabIndex = 3;
            this.tLabel_topTime.Text = "2023.03.31 12:00:00";
            this.tLabel_topTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tPanel5
            // 
            this.tPanel5.Controls.Add(this.tLabel_bottomTime);
            this.tPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tPanel5.Location = new System.Drawing.Point(0, 763);
            this.tPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel5.Name = "tPanel5";
            this.tPanel5.Size = new System.Drawing.Size(864, 26);
            this.tPanel5.TabIndex = 13;
            // 
            // tLabel_bottomTime
            // 
            this.tLabel_bottomTime.BackColor = System.Drawing.Color.Black;
            this.tLabel_bottomTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel_bottomTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_bottomTime.ForeColor = System.Drawing.Color.Lime;
            this.tLabel_bottomTime.Location = new System.Drawing.Point(0, 0);
            this.tLabel_bottomTime.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_bottomTime.Name = "tLabel_bottomTime";
            this.tLabel_bottomTime.Size = new System.Drawing.Size(864, 26);
            this.tLabel_bottomTime.TabIndex = 4;
            this.tLabel_bottomTime.Text = "2023.03.31 12:00:00";
            this.tLabel_bottomTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerRunWhenStart1
            // 
            this.timerRunWhenStart1.Enabled = true;
            this.timerRunWhenStart1.Interval = 500;
            this.timerRunWhenStart1.Tick += new System.EventHandler(this.timerRunWhenStart1_Tick);
            // 
            // ChartLayoutBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tPanel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel_rightSensor);
            this.Name = "ChartLayoutBase";
            this.Size = new System.Drawing.Size(1039, 789);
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
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.Panel panel_rightSensor;
        public Components.TPanel tPanel3;
        public System.Windows.Forms.Panel panel16;
        public Components.TLabel tLabel6;
        public System.Windows.Forms.Button button6;
        public System.Windows.Forms.Button button7;
        public System.Windows.Forms.Panel panel15;
        public Components.TLabel tLabel4;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.Panel panel14;
        public Components.TLabel tLabel3;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.Panel panel13;
        public Components.TLabel tLabel2;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button_addTime;
        public Components.TLabel tLabel5;
        public Components.TPanel tPanel2;
        public Components.TPanel tPanel1;
        public Components.TPanel tPanel8;
        public Components.TLabel tLabel_currentTime;
        public Components.TLabel tLabel_savedTime;
        public Components.TLabel tLabel_datetimeFetchData;
        public Components.TLabel tLabel_autoAgAo;
        public System.Windows.Forms.Panel panel2;
        public Components.TLabel tLabel_offlineMode;
        public Components.TLabel tLabel_topTime;
        public Components.TPanel tPanel5;
        public Components.TLabel tLabel_bottomTime;
        private Components.TimerRunWhenStart timerRunWhenStart1;

    }
}

using TALVIRIX.DesktopApp.CustomUI.Properties;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    partial class Chart4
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
            this.tPanel4 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.tLabel_offlineMode = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_topTime = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_bottomTime = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel5 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel6 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel7 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel_header = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.chart10Component1 = new TALVIRIX.DesktopApp.CustomUI.Components.Chart10Component(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tSensor1 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.TSensor();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tSensor2 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.TSensor();
            this.tPanel_sensor2 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tSensor3 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.TSensor();
            this.tPanel_sensor3 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tPanel9 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.tSensor4 = new TALVIRIX.DesktopApp.CustomUI.UserControls.Home.TSensor();
            this.tPanel_sensor4 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.panel_rightSensor.SuspendLayout();
            this.tPanel3.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.tPanel1.SuspendLayout();
            this.tPanel8.SuspendLayout();
            this.tPanel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tPanel5.SuspendLayout();
            this.tPanel6.SuspendLayout();
            this.tPanel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tSensor2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tSensor3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tSensor4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_rightSensor
            // 
            this.panel_rightSensor.Controls.Add(this.tPanel3);
            this.panel_rightSensor.Controls.Add(this.tPanel2);
            this.panel_rightSensor.Controls.Add(this.tPanel1);
            this.panel_rightSensor.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_rightSensor.Location = new System.Drawing.Point(864, 0);
            this.panel_rightSensor.Margin = new System.Windows.Forms.Padding(4);
            this.panel_rightSensor.Name = "panel_rightSensor";
            this.panel_rightSensor.Size = new System.Drawing.Size(175, 789);
            this.panel_rightSensor.TabIndex = 9;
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
            this.tPanel3.Size = new System.Drawing.Size(175, 578);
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
            this.panel16.Size = new System.Drawing.Size(175, 46);
            this.panel16.TabIndex = 5;
            // 
            // tLabel6
            // 
            this.tLabel6.BackColor = System.Drawing.Color.Transparent;
            this.tLabel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.tLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel6.ForeColor = System.Drawing.Color.Black;
            this.tLabel6.Location = new System.Drawing.Point(95, 0);
            this.tLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(80, 46);
            this.tLabel6.TabIndex = 15;
            this.tLabel6.Text = "1 hour";
            this.tLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button6
            // 
            this.button6.BackgroundImage = Resources.plus_2;
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.Location = new System.Drawing.Point(52, 3);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(40, 40);
            this.button6.TabIndex = 14;
            this.button6.Tag = "3600";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.BackgroundImage = Resources.subtract_2;
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button7.Location = new System.Drawing.Point(6, 3);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(40, 40);
            this.button7.TabIndex = 13;
            this.button7.Tag = "-3600";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.tLabel4);
            this.panel15.Controls.Add(this.button4);
            this.panel15.Controls.Add(this.button5);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 148);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(175, 46);
            this.panel15.TabIndex = 4;
            // 
            // tLabel4
            // 
            this.tLabel4.BackColor = System.Drawing.Color.Transparent;
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.tLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel4.ForeColor = System.Drawing.Color.Black;
            this.tLabel4.Location = new System.Drawing.Point(95, 0);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(80, 46);
            this.tLabel4.TabIndex = 15;
            this.tLabel4.Text = "4 min";
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button4
            // 
            this.button4.BackgroundImage = Resources.plus_2;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.Location = new System.Drawing.Point(52, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(40, 40);
            this.button4.TabIndex = 14;
            this.button4.Tag = "240";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.BackgroundImage = Resources.subtract_2;
            this.button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button5.Location = new System.Drawing.Point(6, 3);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(40, 40);
            this.button5.TabIndex = 13;
            this.button5.Tag = "-240";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.tLabel3);
            this.panel14.Controls.Add(this.button2);
            this.panel14.Controls.Add(this.button3);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 102);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(175, 46);
            this.panel14.TabIndex = 3;
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.Transparent;
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.tLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel3.ForeColor = System.Drawing.Color.Black;
            this.tLabel3.Location = new System.Drawing.Point(95, 0);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(80, 46);
            this.tLabel3.TabIndex = 15;
            this.tLabel3.Text = "48 sec";
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button2
            // 
            this.button2.BackgroundImage = Resources.plus_2;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Location = new System.Drawing.Point(52, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(40, 40);
            this.button2.TabIndex = 14;
            this.button2.Tag = "48";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.BackgroundImage = Resources.subtract_2;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.Location = new System.Drawing.Point(6, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(40, 40);
            this.button3.TabIndex = 13;
            this.button3.Tag = "-48";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.tLabel2);
            this.panel13.Controls.Add(this.button1);
            this.panel13.Controls.Add(this.button_addTime);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 56);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(175, 46);
            this.panel13.TabIndex = 2;
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = System.Drawing.Color.Transparent;
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel2.ForeColor = System.Drawing.Color.Black;
            this.tLabel2.Location = new System.Drawing.Point(95, 0);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(80, 46);
            this.tLabel2.TabIndex = 15;
            this.tLabel2.Text = "8 sec";
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.BackgroundImage = Resources.plus_2;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Location = new System.Drawing.Point(52, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(40, 40);
            this.button1.TabIndex = 14;
            this.button1.Tag = "8";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button_addTime
            // 
            this.button_addTime.BackgroundImage = Resources.subtract_2;
            this.button_addTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_addTime.Location = new System.Drawing.Point(6, 3);
            this.button_addTime.Name = "button_addTime";
            this.button_addTime.Size = new System.Drawing.Size(40, 40);
            this.button_addTime.TabIndex = 13;
            this.button_addTime.Tag = "-8";
            this.button_addTime.UseVisualStyleBackColor = true;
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
            this.tLabel5.Size = new System.Drawing.Size(175, 56);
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
            this.tPanel2.Size = new System.Drawing.Size(175, 44);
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
            this.tPanel1.Size = new System.Drawing.Size(175, 167);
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
            this.tPanel8.Size = new System.Drawing.Size(175, 153);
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
            this.tLabel_currentTime.Size = new System.Drawing.Size(175, 53);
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
            this.tLabel_savedTime.Size = new System.Drawing.Size(175, 50);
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
            this.tLabel_datetimeFetchData.Size = new System.Drawing.Size(175, 50);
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
            // tPanel4
            // 
            this.tPanel4.BackColor = System.Drawing.Color.Black;
            this.tPanel4.Controls.Add(this.tPanel7);
            this.tPanel4.Controls.Add(this.tPanel6);
            this.tPanel4.Controls.Add(this.tPanel5);
            this.tPanel4.Controls.Add(this.tLabel_bottomTime);
            this.tPanel4.Controls.Add(this.panel2);
            this.tPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel4.Location = new System.Drawing.Point(0, 0);
            this.tPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel4.Name = "tPanel4";
            this.tPanel4.Size = new System.Drawing.Size(864, 789);
            this.tPanel4.TabIndex = 10;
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
            // tLabel_bottomTime
            // 
            this.tLabel_bottomTime.BackColor = System.Drawing.Color.Black;
            this.tLabel_bottomTime.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tLabel_bottomTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_bottomTime.ForeColor = System.Drawing.Color.Lime;
            this.tLabel_bottomTime.Location = new System.Drawing.Point(0, 763);
            this.tLabel_bottomTime.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_bottomTime.Name = "tLabel_bottomTime";
            this.tLabel_bottomTime.Size = new System.Drawing.Size(864, 26);
            this.tLabel_bottomTime.TabIndex = 13;
            this.tLabel_bottomTime.Text = "2023.03.31 12:00:00";
            this.tLabel_bottomTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tPanel5
            // 
            this.tPanel5.Controls.Add(this.panel1);
            this.tPanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.tPanel5.Location = new System.Drawing.Point(0, 20);
            this.tPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel5.Name = "tPanel5";
            this.tPanel5.Size = new System.Drawing.Size(140, 743);
            this.tPanel5.TabIndex = 14;
            // 
            // tPanel6
            // 
            this.tPanel6.Controls.Add(this.chart10Component1);
            this.tPanel6.Controls.Add(this.tPanel_header);
            this.tPanel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.tPanel6.Location = new System.Drawing.Point(140, 20);
            this.tPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel6.Name = "tPanel6";
            this.tPanel6.Size = new System.Drawing.Size(583, 743);
            this.tPanel6.TabIndex = 14;
            // 
            // tPanel7
            // 
            this.tPanel7.Controls.Add(this.panel5);
            this.tPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.tPanel7.Location = new System.Drawing.Point(723, 20);
            this.tPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel7.Name = "tPanel7";
            this.tPanel7.Size = new System.Drawing.Size(140, 743);
            this.tPanel7.TabIndex = 15;
            // 
            // tPanel_header
            // 
            this.tPanel_header.Dock = System.Windows.Forms.DockStyle.Top;
            this.tPanel_header.Location = new System.Drawing.Point(0, 0);
            this.tPanel_header.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel_header.Name = "tPanel_header";
            this.tPanel_header.Size = new System.Drawing.Size(583, 58);
            this.tPanel_header.TabIndex = 17;
            // 
            // chart10Component1
            // 
            this.chart10Component1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart10Component1.IsLoadingData = false;
            this.chart10Component1.IsMouseDown = false;
            this.chart10Component1.IsMouseMove = false;
            this.chart10Component1.Location = new System.Drawing.Point(0, 58);
            this.chart10Component1.Name = "chart10Component1";
            this.chart10Component1.Size = new System.Drawing.Size(583, 685);
            this.chart10Component1.TabIndex = 18;
            this.chart10Component1.Text = "chart10Component1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(30, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(110, 743);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tSensor1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(110, 364);
            this.panel3.TabIndex = 0;
            // 
            // tSensor1
            // 
            this.tSensor1.BackColor = System.Drawing.Color.Black;
            this.tSensor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSensor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tSensor1.Location = new System.Drawing.Point(0, 0);
            this.tSensor1.Margin = new System.Windows.Forms.Padding(0);
            this.tSensor1.Name = "tSensor1";
            this.tSensor1.Size = new System.Drawing.Size(110, 133);
            this.tSensor1.TabIndex = 0;
            this.tSensor1.UpdateLockControlState = null;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tSensor2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 364);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(110, 364);
            this.panel4.TabIndex = 1;
            // 
            // tSensor2
            // 
            this.tSensor2.BackColor = System.Drawing.Color.Black;
            this.tSensor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSensor2.Controls.Add(this.tPanel_sensor2);
            this.tSensor2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tSensor2.Location = new System.Drawing.Point(0, 0);
            this.tSensor2.Margin = new System.Windows.Forms.Padding(0);
            this.tSensor2.Name = "tSensor2";
            this.tSensor2.Size = new System.Drawing.Size(110, 133);
            this.tSensor2.TabIndex = 0;
            this.tSensor2.UpdateLockControlState = null;
            // 
            // tPanel_sensor2
            // 
            this.tPanel_sensor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel_sensor2.Location = new System.Drawing.Point(0, 0);
            this.tPanel_sensor2.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel_sensor2.Name = "tPanel_sensor2";
            this.tPanel_sensor2.Size = new System.Drawing.Size(108, 131);
            this.tPanel_sensor2.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(110, 743);
            this.panel5.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.tSensor3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 364);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(110, 364);
            this.panel6.TabIndex = 1;
            // 
            // tSensor3
            // 
            this.tSensor3.BackColor = System.Drawing.Color.Black;
            this.tSensor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSensor3.Controls.Add(this.tPanel_sensor3);
            this.tSensor3.Controls.Add(this.tPanel9);
            this.tSensor3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tSensor3.Location = new System.Drawing.Point(0, 0);
            this.tSensor3.Margin = new System.Windows.Forms.Padding(0);
            this.tSensor3.Name = "tSensor3";
            this.tSensor3.Size = new System.Drawing.Size(110, 133);
            this.tSensor3.TabIndex = 0;
            this.tSensor3.UpdateLockControlState = null;
            // 
            // tPanel_sensor3
            // 
            this.tPanel_sensor3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel_sensor3.Location = new System.Drawing.Point(0, 0);
            this.tPanel_sensor3.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel_sensor3.Name = "tPanel_sensor3";
            this.tPanel_sensor3.Size = new System.Drawing.Size(108, 131);
            this.tPanel_sensor3.TabIndex = 0;
            // 
            // tPanel9
            // 
            this.tPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel9.Location = new System.Drawing.Point(0, 0);
            this.tPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel9.Name = "tPanel9";
            this.tPanel9.Size = new System.Drawing.Size(108, 131);
            this.tPanel9.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tSensor4);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(110, 364);
            this.panel7.TabIndex = 0;
            // 
            // tSensor4
            // 
            this.tSensor4.BackColor = System.Drawing.Color.Black;
            this.tSensor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSensor4.Controls.Add(this.tPanel_sensor4);
            this.tSensor4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tSensor4.Location = new System.Drawing.Point(0, 0);
            this.tSensor4.Margin = new System.Windows.Forms.Padding(0);
            this.tSensor4.Name = "tSensor4";
            this.tSensor4.Size = new System.Drawing.Size(110, 133);
            this.tSensor4.TabIndex = 0;
            this.tSensor4.UpdateLockControlState = null;
            // 
            // tPanel_sensor4
            // 
            this.tPanel_sensor4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel_sensor4.Location = new System.Drawing.Point(0, 0);
            this.tPanel_sensor4.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel_sensor4.Name = "tPanel_sensor4";
            this.tPanel_sensor4.Size = new System.Drawing.Size(108, 131);
            this.tPanel_sensor4.TabIndex = 0;
            // 
            // Chart4
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tPanel4);
            this.Controls.Add(this.panel_rightSensor);
            this.Name = "Chart4";
            this.Size = new System.Drawing.Size(1039, 789);
            this.panel_rightSensor.ResumeLayout(false);
            this.tPanel3.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.tPanel1.ResumeLayout(false);
            this.tPanel8.ResumeLayout(false);
            this.tPanel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tPanel5.ResumeLayout(false);
            this.tPanel6.ResumeLayout(false);
            this.tPanel7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tSensor2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.tSensor3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tSensor4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_rightSensor;
        private Components.TPanel tPanel3;
        private System.Windows.Forms.Panel panel16;
        private Components.TLabel tLabel6;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Panel panel15;
        private Components.TLabel tLabel4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Panel panel14;
        private Components.TLabel tLabel3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel13;
        private Components.TLabel tLabel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_addTime;
        private Components.TLabel tLabel5;
        private Components.TPanel tPanel2;
        private Components.TPanel tPanel1;
        private Components.TPanel tPanel8;
        private Components.TLabel tLabel_currentTime;
        private Components.TLabel tLabel_savedTime;
        private Components.TLabel tLabel_datetimeFetchData;
        private Components.TLabel tLabel_autoAgAo;
        private Components.TPanel tPanel4;
        private System.Windows.Forms.Panel panel2;
        private Components.TLabel tLabel_offlineMode;
        private Components.TLabel tLabel_topTime;
        private Components.TLabel tLabel_bottomTime;
        private Components.TPanel tPanel7;
        private Components.TPanel tPanel6;
        private Components.TPanel tPanel5;
        private Components.TPanel tPanel_header;
        private Components.Chart10Component chart10Component1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        UserControls.Home.TSensor tSensor2;
        private Components.TPanel tPanel_sensor2;
        private System.Windows.Forms.Panel panel3;
        UserControls.Home.TSensor tSensor1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        UserControls.Home.TSensor tSensor3;
        private Components.TPanel tPanel_sensor3;
        Components.TPanel tPanel9;
        private System.Windows.Forms.Panel panel7;
        UserControls.Home.TSensor tSensor4;
        private Components.TPanel tPanel_sensor4;
    }
}

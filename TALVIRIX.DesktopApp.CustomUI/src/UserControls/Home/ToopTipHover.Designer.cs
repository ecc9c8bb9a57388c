namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Home
{
    partial class ToopTipHover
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
            this.tPanel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TPanel(this.components);
            this.tLabel_trangThai = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.tLabel_nhc = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.tLabel_viTri = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.tLabel_sct = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.tLabel_phanXuong = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.tLabel_detector = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tLabel_id = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tPanel1
            // 
            this.tPanel1.Controls.Add(this.tLabel_trangThai);
            this.tPanel1.Controls.Add(this.panel6);
            this.tPanel1.Controls.Add(this.tLabel_nhc);
            this.tPanel1.Controls.Add(this.panel5);
            this.tPanel1.Controls.Add(this.tLabel_viTri);
            this.tPanel1.Controls.Add(this.panel4);
            this.tPanel1.Controls.Add(this.tLabel_sct);
            this.tPanel1.Controls.Add(this.panel3);
            this.tPanel1.Controls.Add(this.tLabel_phanXuong);
            this.tPanel1.Controls.Add(this.panel2);
            this.tPanel1.Controls.Add(this.tLabel_detector);
            this.tPanel1.Controls.Add(this.panel1);
            this.tPanel1.Controls.Add(this.tLabel_id);
            this.tPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPanel1.Location = new System.Drawing.Point(2, 2);
            this.tPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tPanel1.Name = "tPanel1";
            this.tPanel1.Size = new System.Drawing.Size(239, 154);
            this.tPanel1.TabIndex = 0;
            // 
            // tLabel_trangThai
            // 
            this.tLabel_trangThai.BackColor = System.Drawing.Color.DimGray;
            this.tLabel_trangThai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel_trangThai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_trangThai.ForeColor = System.Drawing.Color.White;
            this.tLabel_trangThai.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.tLabel_trangThai.Location = new System.Drawing.Point(0, 132);
            this.tLabel_trangThai.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_trangThai.Name = "tLabel_trangThai";
            this.tLabel_trangThai.Size = new System.Drawing.Size(239, 22);
            this.tLabel_trangThai.TabIndex = 17;
            this.tLabel_trangThai.Text = "TT: Hoạt động bình thường";
            this.tLabel_trangThai.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 131);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(239, 1);
            this.panel6.TabIndex = 16;
            // 
            // tLabel_nhc
            // 
            this.tLabel_nhc.BackColor = System.Drawing.Color.DimGray;
            this.tLabel_nhc.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_nhc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_nhc.ForeColor = System.Drawing.Color.White;
            this.tLabel_nhc.Location = new System.Drawing.Point(0, 110);
            this.tLabel_nhc.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_nhc.Name = "tLabel_nhc";
            this.tLabel_nhc.Size = new System.Drawing.Size(239, 21);
            this.tLabel_nhc.TabIndex = 14;
            this.tLabel_nhc.Text = "NHC: 17/03/2023";
            this.tLabel_nhc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 109);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(239, 1);
            this.panel5.TabIndex = 13;
            // 
            // tLabel_viTri
            // 
            this.tLabel_viTri.BackColor = System.Drawing.Color.DimGray;
            this.tLabel_viTri.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_viTri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_viTri.ForeColor = System.Drawing.Color.White;
            this.tLabel_viTri.Location = new System.Drawing.Point(0, 88);
            this.tLabel_viTri.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_viTri.Name = "tLabel_viTri";
            this.tLabel_viTri.Size = new System.Drawing.Size(239, 21);
            this.tLabel_viTri.TabIndex = 11;
            this.tLabel_viTri.Text = "Vị trí: DV 180 PX2";
            this.tLabel_viTri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 87);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(239, 1);
            this.panel4.TabIndex = 10;
            // 
            // tLabel_sct
            // 
            this.tLabel_sct.BackColor = System.Drawing.Color.DimGray;
            this.tLabel_sct.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_sct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_sct.ForeColor = System.Drawing.Color.White;
            this.tLabel_sct.Location = new System.Drawing.Point(0, 66);
            this.tLabel_sct.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_sct.Name = "tLabel_sct";
            this.tLabel_sct.Size = new System.Drawing.Size(239, 21);
            this.tLabel_sct.TabIndex = 8;
            this.tLabel_sct.Text = "M01: SC - CH4; SCT: 17/16";
            this.tLabel_sct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 65);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(239, 1);
            this.panel3.TabIndex = 7;
            // 
            // tLabel_phanXuong
            // 
            this.tLabel_phanXuong.BackColor = System.Drawing.Color.DimGray;
            this.tLabel_phanXuong.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_phanXuong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_phanXuong.ForeColor = System.Drawing.Color.White;
            this.tLabel_phanXuong.Location = new System.Drawing.Point(0, 44);
            this.tLabel_phanXuong.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_phanXuong.Name = "tLabel_phanXuong";
            this.tLabel_phanXuong.Size = new System.Drawing.Size(239, 21);
            this.tLabel_phanXuong.TabIndex = 5;
            this.tLabel_phanXuong.Text = "PX CDVT";
            this.tLabel_phanXuong.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(239, 1);
            this.panel2.TabIndex = 4;
            // 
            // tLabel_detector
            // 
            this.tLabel_detector.BackColor = System.Drawing.Color.DimGray;
            this.tLabel_detector.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_detector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_detector.ForeColor = System.Drawing.Color.White;
            this.tLabel_detector.Location = new System.Drawing.Point(0, 22);
            this.tLabel_detector.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_detector.Name = "tLabel_detector";
            this.tLabel_detector.Size = new System.Drawing.Size(239, 21);
            this.tLabel_detector.TabIndex = 2;
            this.tLabel_detector.Text = "SC-200";
            this.tLabel_detector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(239, 1);
            this.panel1.TabIndex = 1;
            // 
            // tLabel_id
            // 
            this.tLabel_id.BackColor = System.Drawing.Color.Black;
            this.tLabel_id.Dock = System.Windows.Forms.DockStyle.Top;
            this.tLabel_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel_id.ForeColor = System.Drawing.Color.White;
            this.tLabel_id.Location = new System.Drawing.Point(0, 0);
            this.tLabel_id.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_id.Name = "tLabel_id";
            this.tLabel_id.Size = new System.Drawing.Size(239, 21);
            this.tLabel_id.TabIndex = 0;
            this.tLabel_id.Text = "2";
            this.tLabel_id.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ToopTipHover
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tPanel1);
            this.Name = "ToopTipHover";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(243, 158);
            this.tPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TALVIRIX.DesktopApp.CustomUI.Components.TPanel tPanel1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_id;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_phanXuong;
        private System.Windows.Forms.Panel panel2;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_detector;
        private System.Windows.Forms.Panel panel1;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_trangThai;
        private System.Windows.Forms.Panel panel6;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_nhc;
        private System.Windows.Forms.Panel panel5;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_viTri;
        private System.Windows.Forms.Panel panel4;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_sct;
        private System.Windows.Forms.Panel panel3;
    }
}

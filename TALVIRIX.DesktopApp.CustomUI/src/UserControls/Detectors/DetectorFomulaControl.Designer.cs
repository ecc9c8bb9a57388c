namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Detectors
{
    partial class DetectorFomulaControl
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
            this.checkBox_IsSelected = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textBox_FormulaOfValue = new System.Windows.Forms.TextBox();
            this.tLabel4 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.numericUpDown_fromValue = new System.Windows.Forms.NumericUpDown();
            this.tLabel1 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.numericUpDown_toValue = new System.Windows.Forms.NumericUpDown();
            this.tLabel2 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.comboBox_formulaType = new System.Windows.Forms.ComboBox();
            this.tLabel3 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.textBox_comment = new System.Windows.Forms.TextBox();
            this.checkBox_chartType = new System.Windows.Forms.CheckBox();
            this.tLabel6 = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.tLabel_UpdateTime = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.tLabel_createTime = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel_detail = new System.Windows.Forms.Panel();
            this.tLabel_sumary = new TALVIRIX.DesktopApp.CustomUI.Components.TLabel(this.components);
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_fromValue)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_toValue)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel_detail.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_IsSelected
            // 
            this.checkBox_IsSelected.BackColor = System.Drawing.Color.White;
            this.checkBox_IsSelected.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox_IsSelected.Location = new System.Drawing.Point(0, 0);
            this.checkBox_IsSelected.Name = "checkBox_IsSelected";
            this.checkBox_IsSelected.Size = new System.Drawing.Size(99, 21);
            this.checkBox_IsSelected.TabIndex = 0;
            this.checkBox_IsSelected.Text = "Chọn";
            this.checkBox_IsSelected.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.textBox_FormulaOfValue);
            this.panel4.Controls.Add(this.tLabel4);
            this.panel4.Location = new System.Drawing.Point(5, 57);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(481, 23);
            this.panel4.TabIndex = 5;
            // 
            // textBox_FormulaOfValue
            // 
            this.textBox_FormulaOfValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_FormulaOfValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_FormulaOfValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox_FormulaOfValue.Location = new System.Drawing.Point(141, 0);
            this.textBox_FormulaOfValue.Name = "textBox_FormulaOfValue";
            this.textBox_FormulaOfValue.Size = new System.Drawing.Size(338, 19);
            this.textBox_FormulaOfValue.TabIndex = 6;
            this.textBox_FormulaOfValue.TextChanged += new System.EventHandler(this.textBox_FormulaOfValue_TextChanged);
            // 
            // tLabel4
            // 
            this.tLabel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel4.ForeColor = System.Drawing.Color.Black;
            this.tLabel4.Location = new System.Drawing.Point(0, 0);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(141, 21);
            this.tLabel4.TabIndex = 3;
            this.tLabel4.Text = "Công thức / giá trị";
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.numericUpDown_fromValue);
            this.panel1.Controls.Add(this.tLabel1);
            this.panel1.Location = new System.Drawing.Point(5, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 23);
            this.panel1.TabIndex = 6;
            // 
            // numericUpDown_fromValue
            // 
            this.numericUpDown_fromValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDown_fromValue.Location = new System.Drawing.Point(120, 0);
            this.numericUpDown_fromValue.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_fromValue.Name = "numericUpDown_fromValue";
            this.numericUpDown_fromValue.Size = new System.Drawing.Size(116, 22);
            this.numericUpDown_fromValue.TabIndex = 4;
            this.numericUpDown_fromValue.ValueChanged += new System.EventHandler(this.numericUpDown_toValue_ValueChanged);
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel1.ForeColor = System.Drawing.Color.Black;
            this.tLabel1.Location = new System.Drawing.Point(0, 0);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(120, 21);
            this.tLabel1.TabIndex = 3;
            this.tLabel1.Text = "Giá trị từ";
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.numericUpDown_toValue);
            this.panel2.Controls.Add(this.tLabel2);
            this.panel2.Location = new System.Drawing.Point(249, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(238, 23);
            this.panel2.TabIndex = 6;
            // 
            // numericUpDown_toValue
            // 
            this.numericUpDown_toValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDown_toValue.Location = new System.Drawing.Point(120, 0);
            this.numericUpDown_toValue.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_toValue.Name = "numericUpDown_toValue";
            this.numericUpDown_toValue.Size = new System.Drawing.Size(116, 22);
            this.numericUpDown_toValue.TabIndex = 4;
            this.numericUpDown_toValue.ValueChanged += new System.EventHandler(this.numericUpDown_toValue_ValueChanged);
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel2.ForeColor = System.Drawing.Color.Black;
            this.tLabel2.Location = new System.Drawing.Point(0, 0);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(120, 21);
            this.tLabel2.TabIndex = 3;
            this.tLabel2.Text = "Đến giá trị";
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.comboBox_formulaType);
            this.panel3.Controls.Add(this.tLabel3);
            this.panel3.Location = new System.Drawing.Point(5, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(481, 23);
            this.panel3.TabIndex = 7;
            // 
            // comboBox_formulaType
            // 
            this.comboBox_formulaType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_formulaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_formulaType.FormattingEnabled = true;
            this.comboBox_formulaType.Location = new System.Drawing.Point(141, 0);
            this.comboBox_formulaType.Name = "comboBox_formulaType";
            this.comboBox_formulaType.Size = new System.Drawing.Size(338, 24);
            this.comboBox_formulaType.TabIndex = 4;
            this.comboBox_formulaType.SelectedValueChanged += new System.EventHandler(this.comboBox_formulaType_SelectedValueChanged);
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel3.ForeColor = System.Drawing.Color.Black;
            this.tLabel3.Location = new System.Drawing.Point(0, 0);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(141, 21);
            this.tLabel3.TabIndex = 3;
            this.tLabel3.Text = "Kiểu công thức";
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.textBox_comment);
            this.panel6.Controls.Add(this.checkBox_chartType);
            this.panel6.Controls.Add(this.tLabel6);
            this.panel6.Location = new System.Drawing.Point(5, 86);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(481, 23);
            this.panel6.TabIndex = 5;
            // 
            // textBox_comment
            // 
            this.textBox_comment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_comment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_comment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.textBox_comment.Location = new System.Drawing.Point(141, 0);
            this.textBox_comment.Name = "textBox_comment";
            this.textBox_comment.Size = new System.Drawing.Size(189, 19);
            this.textBox_comment.TabIndex = 8;
            // 
            // checkBox_chartType
            // 
            this.checkBox_chartType.BackColor = System.Drawing.Color.White;
            this.checkBox_chartType.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_chartType.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBox_chartType.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox_chartType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_chartType.Location = new System.Drawing.Point(330, 0);
            this.checkBox_chartType.Name = "checkBox_chartType";
            this.checkBox_chartType.Padding = new System.Windows.Forms.Padding(1);
            this.checkBox_chartType.Size = new System.Drawing.Size(149, 21);
            this.checkBox_chartType.TabIndex = 7;
            this.checkBox_chartType.Text = "Đồ thị ngưỡng cao";
            this.checkBox_chartType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_chartType.UseVisualStyleBackColor = false;
            // 
            // tLabel6
            // 
            this.tLabel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tLabel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel6.ForeColor = System.Drawing.Color.Black;
            this.tLabel6.Location = new System.Drawing.Point(0, 0);
            this.tLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(141, 21);
            this.tLabel6.TabIndex = 3;
            this.tLabel6.Text = "Mô tả";
            this.tLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.tLabel_UpdateTime);
            this.panel7.Controls.Add(this.tLabel_createTime);
            this.panel7.Location = new System.Drawing.Point(5, 115);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(481, 23);
            this.panel7.TabIndex = 7;
            // 
            // tLabel_UpdateTime
            // 
            this.tLabel_UpdateTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tLabel_UpdateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel_UpdateTime.ForeColor = System.Drawing.Color.Black;
            this.tLabel_UpdateTime.Location = new System.Drawing.Point(218, 0);
            this.tLabel_UpdateTime.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_UpdateTime.Name = "tLabel_UpdateTime";
            this.tLabel_UpdateTime.Size = new System.Drawing.Size(261, 21);
            this.tLabel_UpdateTime.TabIndex = 4;
            this.tLabel_UpdateTime.Tag = "Ngày sửa: {0:yyyy.MM.dd HH:mm:ss}";
            this.tLabel_UpdateTime.Text = "Ngày sửa: 2023.12.31 12:00:00";
            this.tLabel_UpdateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tLabel_createTime
            // 
            this.tLabel_createTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tLabel_createTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.tLabel_createTime.ForeColor = System.Drawing.Color.Black;
            this.tLabel_createTime.Location = new System.Drawing.Point(0, 0);
            this.tLabel_createTime.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_createTime.Name = "tLabel_createTime";
            this.tLabel_createTime.Size = new System.Drawing.Size(218, 21);
            this.tLabel_createTime.TabIndex = 3;
            this.tLabel_createTime.Tag = "Ngày tạo: {0:yyyy.MM.dd HH:mm:ss}";
            this.tLabel_createTime.Text = "Ngày tạo: 2023.12.31 12:00:00";
            this.tLabel_createTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_detail
            // 
            this.panel_detail.Controls.Add(this.panel7);
            this.panel_detail.Controls.Add(this.panel3);
            this.panel_detail.Controls.Add(this.panel2);
            this.panel_detail.Controls.Add(this.panel1);
            this.panel_detail.Controls.Add(this.panel6);
            this.panel_detail.Controls.Add(this.panel4);
            this.panel_detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_detail.Location = new System.Drawing.Point(3, 24);
            this.panel_detail.Name = "panel_detail";
            this.panel_detail.Size = new System.Drawing.Size(486, 138);
            this.panel_detail.TabIndex = 8;
            // 
            // tLabel_sumary
            // 
            this.tLabel_sumary.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tLabel_sumary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLabel_sumary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel_sumary.ForeColor = System.Drawing.Color.Black;
            this.tLabel_sumary.Location = new System.Drawing.Point(99, 0);
            this.tLabel_sumary.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel_sumary.Name = "tLabel_sumary";
            this.tLabel_sumary.Size = new System.Drawing.Size(387, 21);
            this.tLabel_sumary.TabIndex = 9;
            this.tLabel_sumary.Text = "Mô tả";
            this.tLabel_sumary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tLabel_sumary.Click += new System.EventHandler(this.tLabel_sumary_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.tLabel_sumary);
            this.panel9.Controls.Add(this.checkBox_IsSelected);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(486, 21);
            this.panel9.TabIndex = 10;
            // 
            // DetectorFomulaControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel_detail);
            this.Controls.Add(this.panel9);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "DetectorFomulaControl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(492, 165);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_fromValue)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_toValue)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel_detail.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox checkBox_IsSelected;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox textBox_FormulaOfValue;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown numericUpDown_fromValue;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown numericUpDown_toValue;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel2;
        private System.Windows.Forms.Panel panel3;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel3;
        private System.Windows.Forms.ComboBox comboBox_formulaType;
        private System.Windows.Forms.Panel panel6;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel6;
        private System.Windows.Forms.Panel panel7;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_UpdateTime;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_createTime;
        private System.Windows.Forms.Panel panel_detail;
        private TALVIRIX.DesktopApp.CustomUI.Components.TLabel tLabel_sumary;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox textBox_comment;
        private System.Windows.Forms.CheckBox checkBox_chartType;
    }
}

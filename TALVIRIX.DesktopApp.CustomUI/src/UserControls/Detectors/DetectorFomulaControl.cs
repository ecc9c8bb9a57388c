/*
 * Edits one detector formula configuration. A header row holds a selection box and a clickable
 * summary, and a detail panel holds the range, formula type, formula text, comment, chart flag and
 * timestamps. Assigning Entity stores the record and fills the controls, while reading Entity
 * builds a fresh record from the controls. Edit handlers call Refresh, which rebuilds the summary
 * text and colour from Entity.
 */
namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Detectors
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ClassHelper;
    using DatabaseEntity.dbTALVIRIX;
    using DTO.Enums;
    using DTO.Implements.UIControls;
    using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;

    public partial class DetectorFomulaControl : UserControlBase
    {
        /// <summary>
        /// Holds the last record given to the Entity setter, or an empty one made on first read. It
        /// supplies the ID, detector link, state and timestamps that the controls never edit.
        /// </summary>
        private DetectorFormulaConfigEntity _detectorFormulaConfig;

        public DetectorFomulaControl()
        {
            InitializeComponent();
            // In design mode the enum-backed list is not loaded, so only the designer layout runs.
            if (DesignMode)
            {
                return;
            }

            InitSource();
        }

        public void InitSource()
        {
            // Makes one item per EnumFormulaType value: the key is the value as a byte and the
            // shown text is its description.
            var comboBoxSource = Enum.GetValues(typeof(EnumFormulaType))
                .Cast<EnumFormulaType>()
                .Select(q => KeyValueItem<byte>.From(q.CastTo(default(byte)), q.GetDescription()))
                .ToArray();

            this.comboBox_formulaType.DisplayMember = nameof(KeyValueItem<byte>.Value);
            this.comboBox_formulaType.ValueMember = nameof(KeyValueItem<byte>.Key);
            this.comboBox_formulaType.DataSource = comboBoxSource;
        }

        public DetectorFormulaConfigEntity Entity
        {
            get
            {
                this._detectorFormulaConfig = this._detectorFormulaConfig ?? new DetectorFormulaConfigEntity();
                var chartType = this.checkBox_chartType.Checked ? EnumChartType.HighThreshold : EnumChartType.Normal;
                // A new record is built on every read from the current control values; only
                // identity, state and timestamps come from the stored record.
                return new DetectorFormulaConfigEntity
                {
                    Comment = this.textBox_comment.Text,
                    FormulaOfValue = this.textBox_FormulaOfValue.Text,
                    FormulaType = this.comboBox_formulaType.SelectedValue.CastTo<byte?>(null),
                    FromValue = this.numericUpDown_fromValue.Value.CastTo(1),
                    ToValue = this.numericUpDown_toValue.Value.CastTo(1),
                    ChartType = chartType.CastTo(default(byte)),
                    ID = this._detectorFormulaConfig.ID,
                    IDDetector = this._detectorFormulaConfig.IDDetector,
                    State = this._detectorFormulaConfig.State,
                    CreateTime = this._detectorFormulaConfig.CreateTime,
                    UpdateTime = this._detectorFormulaConfig.UpdateTime,
                };
            }

            set
            {
                // The record is stored before the controls change because their change handlers
                // call Refresh, which reads Entity and must already see the new identity. A null
                // value fails on the next line.
                this._detectorFormulaConfig = value;
                this.textBox_comment.Text = this._detectorFormulaConfig.Comment;
                this.textBox_FormulaOfValue.Text = this._detectorFormulaConfig.FormulaOfValue;
                // A missing formula type selects Const, and missing range bounds show as 0.
                this.comboBox_formulaType.SelectedValue = this._detectorFormulaConfig.FormulaType.GetValueOrDefault(EnumFormulaType.Const.CastTo(default(byte)));
                this.numericUpDown_fromValue.Value = this._detectorFormulaConfig.FromValue.GetValueOrDefault();
                this.numericUpDown_toValue.Value = this._detectorFormulaConfig.ToValue.GetValueOrDefault();
                // The box is checked only when a stored chart type maps to HighThreshold; a null
                // chart type compares false.
                this.checkBox_chartType.Checked = this._detectorFormulaConfig.ChartType?.CastTo(EnumChartType.Normal) == EnumChartType.HighThreshold;
                // Each time label keeps its format pattern in Tag, e.g. "Ngày tạo: {0:yyyy.MM.dd
                // HH:mm:ss}"; a null Tag leaves the label empty.
                this.tLabel_createTime.Text = string.Format(this.tLabel_createTime.Tag?.ToString() ?? "", this._detectorFormulaConfig.CreateTime);
                this.tLabel_UpdateTime.Text = string.Format(this.tLabel_UpdateTime.Tag?.ToString() ?? "", this._detectorFormulaConfig.UpdateTime);

                this.Refresh();
            }
        }

        public bool IsSelected
        {
            get => this.checkBox_IsSelected.Checked;
            set => this.checkBox_IsSelected.Checked = value;
        }

        public bool IsShowDetail
        {
            get => this.panel_detail.Visible;
            set
            {
                this.panel_detail.Visible = value;
                this.Height = value ? 169 : 30;
            }
        }

        private void comboBox_formulaType_SelectedValueChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private string GetSumary()
        {
            var entity = this.Entity;
            // Range 1 to 5, type Const, formula x*2 and comment abc give "[1-5]:  x*2 #abc". The
            // doubled space comes from the prefix's trailing space plus the appended one.
            var text = $"[{entity.FromValue}-{entity.ToValue}]: ";
            // A null type, or one not listed, appends nothing between the range and the comment.
            switch (entity.FormulaType?.CastTo(EnumFormulaType.Const))
            {
                case EnumFormulaType.Const:
                case EnumFormulaType.PosEq:
                    {
                        text += " " + this.Entity.FormulaOfValue;
                        break;
                    }

                case EnumFormulaType.Eq0:
                    {
                        text += " " + EnumFormulaType.Eq0.GetDescription();
                        break;
                    }
            }

            text += " #" + this.Entity.Comment;

            return text;
        }

        private void tLabel_sumary_Click(object sender, EventArgs e)
        {
            this.IsShowDetail = !this.IsShowDetail;
        }

        public override void Refresh()
        {
            base.Refresh();

            this.tLabel_sumary.Text = this.GetSumary();
            this.tLabel_sumary.BackColor = this.GetBackColor();
        }

        private Color GetBackColor()
        {
            var entity = this.Entity;
            // A null or unlisted type falls through to white below.
            switch (entity.FormulaType?.CastTo(EnumFormulaType.Const))
            {
                case EnumFormulaType.Const:
                    {
                        return Color.FromArgb(117, 179, 98);
                    }

                case EnumFormulaType.PosEq:
                    {
                        return Color.FromArgb(163, 218, 255);
                    }

                case EnumFormulaType.Eq0:
                    {
                        return Color.FromArgb(207, 207, 207);
                    }
            }

            return Color.White;
        }

        private void textBox_FormulaOfValue_TextChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Wired to both the from and to spin boxes, so a change to either bound refreshes the
        /// summary.
        /// </summary>
        private void numericUpDown_toValue_ValueChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }
    }
}

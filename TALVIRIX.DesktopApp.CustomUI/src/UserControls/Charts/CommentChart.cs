/*
 * A Windows Forms control for editing a comment tied to two chart times. LoadUI must run first,
 * because it stores the settings object and the model that every button handler uses. The two time
 * buttons copy the setting's top time into the model and a label. Save and delete validate the
 * model, ask for confirmation and pass it to the setting's SaveComment with IsDelete set to match;
 * cancel is left to the setting.
 */
namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ClassHelper;
    using Base;
    using Components;

    public class CommentChart : UserControlBase
    {
        public CommentChartModel CommentModel { get; set; }

        /// <summary>
        /// Set only by LoadUI. A click before LoadUI dereferences null here and in CommentModel.
        /// </summary>
        private ICommentChartSetting _commentChartSetting;

        private IContainer components = null;
        private TPanel tPanel1;
        private TButtonNotFocus tButtonNotFocus_settime2;
        private TButtonNotFocus tButtonNotFocus_setTime1;
        private TLabel tLabel_time2;
        private TLabel tLabel_time1;
        private Label label1;
        private TPanel tPanel2;
        private TButtonNotFocus tButtonNotFocus_delete;
        private Label label2;
        private TButtonNotFocus tButtonNotFocus_cancel;
        private TPanel tPanel3;
        private RichTextBox richTextBox_comment;
        private Label label3;
        private TButtonNotFocus tButtonNotFocus_save;

        public CommentChart()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A null model becomes an empty one, and its null times give both labels null text through
        /// the ?. operator.
        /// </summary>
        public void LoadUI(ICommentChartSetting commentChartSetting, CommentChartModel commentChartModel)
        {
            this._commentChartSetting = commentChartSetting;
            this.CommentModel = commentChartModel ?? new CommentChartModel();

            this.tLabel_time1.Text = this.CommentModel.DateTime1?.FormatDateTime("dd.MM.yyyy HH:mm:ss");
            this.tLabel_time2.Text = this.CommentModel.DateTime2?.FormatDateTime("dd.MM.yyyy HH:mm:ss");
            this.richTextBox_comment.Text = this.CommentModel.Comment;
        }

        /// <summary>
        /// Label and model are updated together, so the label shows the time that validation and
        /// saving will read.
        /// </summary>
        private void tButtonNotFocus_setTime1_Click(object sender, EventArgs e)
        {
            var time = this._commentChartSetting.GetTopTime();
            this.tLabel_time1.Text = time.FormatDateTime("dd.MM.yyyy HH:mm:ss");
            this.CommentModel.DateTime1 = time;
        }

        private void tButtonNotFocus_settime2_Click(object sender, EventArgs e)
        {
            var time = this._commentChartSetting.GetTopTime();
            this.tLabel_time2.Text = time.FormatDateTime("dd.MM.yyyy HH:mm:ss");
            this.CommentModel.DateTime2 = time;
        }

        /// <summary>
        /// Validation runs before the prompt, so missing times are reported without asking.
        /// IsDelete changes only after the user confirms. Being async void, errors from SaveComment
        /// are not caught here.
        /// </summary>
        private async void tButtonNotFocus_delete_Click(object sender, EventArgs e)
        {
            string msg;
            if (this.ValidateCommentModel("Delete comment", out msg))
            {
                if (DialogHelper.Confirm("Xoá ghi chú?"))
                {
                    this.CommentModel.IsDelete = true;
                    await this._commentChartSetting.SaveComment(this.CommentModel);
                }
            }
            else
            {
                DialogHelper.Error(msg);
            }
        }

        /// <summary>
        /// Checks run in order: both times, then a non-blank comment. Only a full pass writes
        /// comment into CommentModel.Comment. msg holds the first failure and is null on success.
        /// </summary>
        private bool ValidateCommentModel(string comment, out string msg)
        {
            msg = null;
            if (this.CommentModel.DateTime1 == null || this.CommentModel.DateTime2 == null)
            {
                msg = "Vui lòng Lấy đủ cả 2 thời gian.";
                return false;
            }

            if (string.IsNullOrWhiteSpace(comment))
            {
                msg = "Vui lòng nhập ghi chú.";
                return false;
            }

            this.CommentModel.Comment = comment;
            return true;
        }

        /// <summary>
        /// The comment box text reaches the model only through validation here. IsDelete is reset
        /// to false in case an earlier delete set it.
        /// </summary>
        private async void tButtonNotFocus_save_Click(object sender, EventArgs e)
        {
            string msg;
            if (this.ValidateCommentModel(this.richTextBox_comment.Text, out msg))
            {
                if (DialogHelper.Confirm("Lưu ghi chú?"))
                {
                    this.CommentModel.IsDelete = false;
                    await this._commentChartSetting.SaveComment(this.CommentModel);
                }
            }
            else
            {
                DialogHelper.Error(msg);
            }
        }

        private void tButtonNotFocus_cancel_Click(object sender, EventArgs e)
        {
            this._commentChartSetting.Cancel();
        }

        /// <summary>
        /// The container owns the custom panels, buttons and labels built with it. The base class
        /// disposes child controls such as the plain labels and RichTextBox.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, positions and texts come from the resource file. This method nests controls in
        /// the three panels and wires the five Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(CommentChart));
            this.tPanel1 = new TPanel(this.components);
            this.tButtonNotFocus_settime2 = new TButtonNotFocus(this.components);
            this.tButtonNotFocus_setTime1 = new TButtonNotFocus(this.components);
            this.tLabel_time2 = new TLabel(this.components);
            this.tLabel_time1 = new TLabel(this.components);
            this.label1 = new Label();
            this.tPanel2 = new TPanel(this.components);
            this.label2 = new Label();
            this.tButtonNotFocus_delete = new TButtonNotFocus(this.components);
            this.tButtonNotFocus_cancel = new TButtonNotFocus(this.components);
            this.tPanel3 = new TPanel(this.components);
            this.richTextBox_comment = new RichTextBox();
            this.label3 = new Label();
            this.tButtonNotFocus_save = new TButtonNotFocus(this.components);
            this.tPanel1.SuspendLayout();
            this.tPanel2.SuspendLayout();
            this.tPanel3.SuspendLayout();
            this.SuspendLayout();

            // tPanel1
            this.tPanel1.Controls.Add(this.tButtonNotFocus_settime2);
            this.tPanel1.Controls.Add(this.tButtonNotFocus_setTime1);
            this.tPanel1.Controls.Add(this.tLabel_time2);
            this.tPanel1.Controls.Add(this.tLabel_time1);
            this.tPanel1.Controls.Add(this.label1);
            resources.ApplyResources(this.tPanel1, "tPanel1");
            this.tPanel1.Name = "tPanel1";

            // tButtonNotFocus_settime2
            resources.ApplyResources(this.tButtonNotFocus_settime2, "tButtonNotFocus_settime2");
            this.tButtonNotFocus_settime2.Name = "tButtonNotFocus_settime2";
            this.tButtonNotFocus_settime2.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_settime2.Click += new EventHandler(this.tButtonNotFocus_settime2_Click);

            // tButtonNotFocus_setTime1
            resources.ApplyResources(this.tButtonNotFocus_setTime1, "tButtonNotFocus_setTime1");
            this.tButtonNotFocus_setTime1.Name = "tButtonNotFocus_setTime1";
            this.tButtonNotFocus_setTime1.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_setTime1.Click += new EventHandler(this.tButtonNotFocus_setTime1_Click);

            // tLabel_time2
            this.tLabel_time2.BackColor = Color.DimGray;
            resources.ApplyResources(this.tLabel_time2, "tLabel_time2");
            this.tLabel_time2.ForeColor = Color.White;
            this.tLabel_time2.Name = "tLabel_time2";

            // tLabel_time1
            this.tLabel_time1.BackColor = Color.DimGray;
            resources.ApplyResources(this.tLabel_time1, "tLabel_time1");
            this.tLabel_time1.ForeColor = Color.White;
            this.tLabel_time1.Name = "tLabel_time1";

            // label1
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";

            // tPanel2
            this.tPanel2.Controls.Add(this.label2);
            this.tPanel2.Controls.Add(this.tButtonNotFocus_delete);
            resources.ApplyResources(this.tPanel2, "tPanel2");
            this.tPanel2.Name = "tPanel2";

            // label2
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";

            // tButtonNotFocus_delete
            resources.ApplyResources(this.tButtonNotFocus_delete, "tButtonNotFocus_delete");
            this.tButtonNotFocus_delete.Name = "tButtonNotFocus_delete";
            this.tButtonNotFocus_delete.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_delete.Click += new EventHandler(this.tButtonNotFocus_delete_Click);

            // tButtonNotFocus_cancel
            resources.ApplyResources(this.tButtonNotFocus_cancel, "tButtonNotFocus_cancel");
            this.tButtonNotFocus_cancel.Name = "tButtonNotFocus_cancel";
            this.tButtonNotFocus_cancel.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_cancel.Click += new EventHandler(this.tButtonNotFocus_cancel_Click);

            // tPanel3
            this.tPanel3.Controls.Add(this.richTextBox_comment);
            this.tPanel3.Controls.Add(this.label3);
            this.tPanel3.Controls.Add(this.tButtonNotFocus_save);
            resources.ApplyResources(this.tPanel3, "tPanel3");
            this.tPanel3.Name = "tPanel3";

            // richTextBox_comment
            resources.ApplyResources(this.richTextBox_comment, "richTextBox_comment");
            this.richTextBox_comment.Name = "richTextBox_comment";

            // label3
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";

            // tButtonNotFocus_save
            resources.ApplyResources(this.tButtonNotFocus_save, "tButtonNotFocus_save");
            this.tButtonNotFocus_save.Name = "tButtonNotFocus_save";
            this.tButtonNotFocus_save.UseVisualStyleBackColor = true;
            this.tButtonNotFocus_save.Click += new EventHandler(this.tButtonNotFocus_save_Click);

            // CommentChart
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.tPanel3);
            this.Controls.Add(this.tButtonNotFocus_cancel);
            this.Controls.Add(this.tPanel2);
            this.Controls.Add(this.tPanel1);
            this.Name = "CommentChart";
            resources.ApplyResources(this, "$this");
            this.tPanel1.ResumeLayout(false);
            this.tPanel2.ResumeLayout(false);
            this.tPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

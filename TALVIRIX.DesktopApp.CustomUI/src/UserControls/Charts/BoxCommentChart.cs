/*
 * Lets a user write, time-bound and delete chart comments and manage the list of commenter names,
 * with loading and saving handed to the ICommentChartSetting given to LoadUI. LoadUI must run
 * before any button or list event, since the handlers read CommentModel or _commentChartSetting.
 * Each action edits the shared CommentModel in place and then calls RefreshValue, which repaints
 * the time labels and comment box from the model and reloads both user lists from the setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClassHelper;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Base;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    public partial class BoxCommentChart : UserControlBase
    {
        ICommentChartSetting _commentChartSetting;
        public CommentChartModel CommentModel { get; private set; }
        public List<string> UserComments { get; private set; }
        public BoxCommentChart()
        {
            InitializeComponent();
        }
        public async Task LoadUI(ICommentChartSetting commentChartSetting, CommentChartModel commentChartModel)
        {
            _commentChartSetting = commentChartSetting;
            // A null model is replaced with an empty one, so the handlers can write to
            // CommentModel without null checks.
            CommentModel = commentChartModel ?? new CommentChartModel();
            await RefreshValue();
        }

        public async Task RefreshValue()
        {
            // Both tabs show the same DateTime1 and DateTime2, so setting a time on either tab
            // updates the labels on both.
            tLabel_time1_newcomment.Text = TextFormatHelper.FormatDateTime(CommentModel.DateTime1, "dd.MM.yyyy HH:mm:ss");
            tLabel_time1_deletecomment.Text = TextFormatHelper.FormatDateTime(CommentModel.DateTime1, "dd.MM.yyyy HH:mm:ss");
            tLabel_time2_newcomment.Text = TextFormatHelper.FormatDateTime(CommentModel.DateTime2, "dd.MM.yyyy HH:mm:ss");
            tLabel_time2_deletecomment.Text = TextFormatHelper.FormatDateTime(CommentModel.DateTime2, "dd.MM.yyyy HH:mm:ss");
            // Assigning Text here raises TextChanged, which copies the same value back into
            // CommentModel.Comment.
            richTextBox_comment_newcomment.Text = CommentModel.Comment;

            UserComments = await _commentChartSetting.GetUserComment();
            // The commenter is kept aside, as clearing a list with a selection can raise
            // SelectedIndexChanged, which writes the placeholder into CommentBy.
            var commentBy = CommentModel.CommentBy;
            listBox_users_newcomment.Items.Clear();
            listBox_users_newcomment.Items.AddRange(UserComments.ToArray());

            listBox_users_manager.Items.Clear();
            listBox_users_manager.Items.AddRange(UserComments.ToArray());



            // When the name is in the reloaded list, selecting it raises SelectedIndexChanged,
            // which writes that name back into CommentBy.
            listBox_users_newcomment.SelectedItem = commentBy;

        }

        private async void setTime1_Click(object sender, EventArgs e)
        {
            // The new-comment and delete tabs share this handler, so either button sets DateTime1
            // on the one model.
            CommentModel.DateTime1 = _commentChartSetting.GetTopTime();
            await RefreshValue();
        }

        private async void settime2_Click(object sender, EventArgs e)
        {
            CommentModel.DateTime2 = _commentChartSetting.GetTopTime();
            await RefreshValue();
        }

        private async void tButtonNotFocus_cancel_Click(object sender, EventArgs e)
        {
            // The model is emptied before the refresh, so the form shows blank times and text
            // before the setting's Cancel runs.
            ClearValue();
            await RefreshValue();
            await _commentChartSetting.Cancel();
        }

        private async void tButtonNotFocus_save_Click(object sender, EventArgs e)
        {
            // IsDelete is reset because a delete attempt that failed validation leaves it true on
            // the shared model.
            CommentModel.IsDelete = false;
            if (!CommentModel.ValidateCommentModel(out string error))
            {
                DialogHelper.Error(error, "Lỗi - Error", null);
                return;
            }

            await _commentChartSetting.SaveComment(CommentModel);

            // After a save the model is emptied, so the refresh leaves the form blank for the next
            // comment.
            ClearValue();

            await RefreshValue();
        }

        private void ClearValue()
        {
            CommentModel.DateTime1 = null;
            CommentModel.DateTime2 = null;
            CommentModel.CommentBy = null;
            CommentModel.Comment = null;
            CommentModel.IsDelete = false;
        }

        private void listBox_users_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selected item, the placeholder text is stored instead of null.
            CommentModel.CommentBy = (sender as ListBox).SelectedItem?.ToString() ?? "TRỐNG";
        }



        private async void tButtonNotFocus_delete_Click(object sender, EventArgs e)
        {
            CommentModel.IsDelete = true;
            if (!CommentModel.ValidateCommentModel(out string error))
            {
                DialogHelper.Error(error, "Lỗi - Error", null);
                return;
            }

            // Validation runs first, so the user is asked to confirm only when the model passes.
            if(!DialogHelper.Confirm("Xác nhận xoá bình luận?", "Xác nhận - Confirm", null)) return;

            await _commentChartSetting.SaveComment(CommentModel);

            ClearValue();

            await RefreshValue();
        }

        private void tButtonNotFocus_addNew_manager_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only names are ignored.
            if (string.IsNullOrWhiteSpace(textBox_user_manager.Text)) return;

            listBox_users_manager.Items.Add(textBox_user_manager.Text);

            textBox_user_manager.Clear();
        }

        private void tButtonNotFocus_deleteUser_manager_Click(object sender, EventArgs e)
        {
            // Changes here stay in the list box until the save button sends them to the setting.
            listBox_users_manager.Items.Remove(listBox_users_manager.SelectedItem);
        }

        private async void tButtonNotFocus_saveUser_manager_Click(object sender, EventArgs e)
        {
            // Names are trimmed and upper-cased before saving, so " an " and "An" both become
            // "AN".
            var currents = listBox_users_manager.Items.Cast<object>()
                .Select(q => q.ToString().Trim().ToUpper()).ToList();

            await _commentChartSetting.SaveUserComment(currents);

            ClearValue();

            // Reloading makes both user lists show the names as the setting now returns them.
            await RefreshValue();

            DialogHelper.Info("Lưu thành công", "Thông báo - Info", null);

        }

        private void richTextBox_comment_newcomment_TextChanged(object sender, EventArgs e)
        {
            // Each edit is copied into the model at once, so Save reads the current text.
            CommentModel.Comment = richTextBox_comment_newcomment.Text;
        }
    }
}

/*
 * Holds one chart comment: its author, text, two bounding times and a delete flag. The model's own
 * validation branches on IsDelete, so set that flag before calling it.
 */
namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    using System;

    public class CommentChartModel
    {
        public string CommentBy { get; set; }

        public string Comment { get; set; }

        public DateTime? DateTime1 { get; set; }

        public DateTime? DateTime2 { get; set; }

        public bool IsDelete { get; set; }

        /// <summary>
        /// Both times are always required. A delete also needs two different times, so equal values
        /// are rejected. A save needs a non-blank Comment, then a non-blank CommentBy. msg carries
        /// the first failure and is null on success.
        /// </summary>
        public bool ValidateCommentModel(out string msg)
        {
            msg = null;
            if (this.DateTime1 == null || this.DateTime2 == null)
            {
                msg = "Vui lòng Lấy đủ cả 2 thời gian.";
                return false;
            }

            if (this.IsDelete)
            {
                if (this.DateTime1 == this.DateTime2)
                {
                    msg = "Hệ thống không hỗ trợ xoá 2 thời gian trùng nhau. Vui lòng chọn khoảng thời gian để xoá!";
                    return false;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(this.Comment))
                {
                    msg = "Vui lòng nhập bình luận.";
                    return false;
                }

                if (string.IsNullOrWhiteSpace(this.CommentBy))
                {
                    msg = "Vui lòng chọn người bình luận.";
                    return false;
                }
            }

            return true;
        }
    }
}

using System;
using System.Threading.Tasks;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    /// <summary>
    /// What a comment box needs from its chart: the chart's top time, saving (or deleting) a
    /// comment, closing the box, and the commenter list.
    /// </summary>
    public interface ICommentChartSetting : IUserCommentSetting
    {
        DateTime GetTopTime();
        Task<bool> SaveComment(CommentChartModel model);
        Task<bool> Cancel();
    }
}

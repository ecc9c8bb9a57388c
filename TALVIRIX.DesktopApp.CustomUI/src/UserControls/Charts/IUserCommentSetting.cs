using System.Collections.Generic;
using System.Threading.Tasks;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Charts
{
    /// <summary>
    /// Keeps the list of commenter names.
    /// </summary>
    public interface IUserCommentSetting
    {
        Task<bool> SaveUserComment(List<string> users);
        Task<List<string>> GetUserComment();
    }
}

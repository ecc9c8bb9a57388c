using System.Threading.Tasks;

namespace UpdaterLibrary
{
    /// <summary>
    /// Checks for a newer version and, when there is one, installs it; returns a result text.
    /// </summary>
    public interface IUpdateExecuter
    {
        Task<string> CheckForUpdate(UpdateParameter parameter);
    }
}

/*
 * Declares the control surface for a named service: install, start, stop, uninstall and status
 * calls that each report an eState, plus an asynchronous update check that returns a string.
 */
using System;
using System.Threading.Tasks;

namespace TALVIRIX.Reader.InstallManager
{
    public interface IManager
    {
        eState Start();
        eState Stop();
        eState Install(string pathFileExe, int PortWCF);
        eState UnInstall();
        Task<string> CheckForUpdateAsync(string PathFileService, string urlCheckForUpdate, Action<string> onLog);
        eState GetStatus();
        string NameService { get; }
    }
    public enum eState
    {
        Unknow,
        Running,
        Stopped,
        Paused,
        Uninstall,
        Stop_Pending,
        Start_Pending,
        Pause_Pending,
        Continue_Pending
    }
}

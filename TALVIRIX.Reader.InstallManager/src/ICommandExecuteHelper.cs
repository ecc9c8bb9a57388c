using System;

namespace TALVIRIX.Reader.InstallManager
{
    /// <summary>
    /// Helper class wrap chạy lệnh cmd
    /// </summary>
    public interface ICommandExecuteHelper
    {
        /// <summary>
        /// Returns output, or null on start failure or timeout; exception is set on stderr text.
        /// </summary>
        string Execute(string command, out Exception exception, int milliseconds = 0);
    }
}

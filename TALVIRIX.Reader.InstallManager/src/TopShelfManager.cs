/*
 * Controls a Windows service whose executable installs and runs itself when given install, start,
 * stop or uninstall verbs on its command line. Each verb runs through CommandExecuteHelper, and
 * the state is then read back from sc query output by GetStatus. Install and UnInstall rethrow a
 * command's error, while Start and Stop drop it and report only the state that follows.
 * CheckForUpdateAsync gives the updater a shutdown callback and the install and start commands to
 * run once the new files are copied. The only state is the file path set in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace TALVIRIX.Reader.InstallManager
{
    /// <summary>
    /// Manages a self-installing executable whose install, start, stop and uninstall verbs are
    /// passed on its command line; the service name is its file name without extension.
    /// </summary>
    public class TopShelfManager : IManager
    {
        public string PathFileService { get; }
        /// <summary>
        /// Example: "C:\svc\Reader.exe" gives the name "Reader", which sc query uses.
        /// </summary>
        public string NameService => Path.GetFileNameWithoutExtension(PathFileService);
        public string FolderService => Path.GetDirectoryName(PathFileService);
        /// <summary>
        /// The state is looked up by the name taken from the file, while every other verb runs the
        /// file path itself.
        /// </summary>
        public string QueryGetStatus => $"sc query \"{Sanitize(NameService)}\"";
        /// <summary>
        /// The path is quoted and the verb placed after the closing quote, so "C:\svc\Reader.exe"
        /// install runs even when the path holds spaces.
        /// </summary>
        public string QueryInstall => $"\"{Sanitize(PathFileService)}\" install";
        public string QueryStart => $"\"{Sanitize(PathFileService)}\" start";
        public string QueryStop => $"\"{Sanitize(PathFileService)}\" stop";
        public string QueryUnInstall => $"\"{Sanitize(PathFileService)}\" uninstall";
        public TopShelfManager(string pathFile)
        {
            PathFileService = pathFile;
        }

        private static string Sanitize(string value) => value?.Replace("\"", "");

        /// <summary>
        /// The version reported is the service file's (empty when it is absent), and no program
        /// is relaunched after update.
        /// </summary>
        public async Task<string> CheckForUpdateAsync(string PathFileService, string urlCheckForUpdate, Action<string> onLog)
        {
            // The state is checked first so a service that is not installed is not stopped. Stop
            // and UnInstall both throw FileNotFoundException if the file is already gone.
            System.Action ExitApplication = () =>
            {
                if (GetStatus() != eState.Uninstall)
                {
                    Stop();
                    UnInstall();
                }
            };
            UpdaterLibrary.UpdateParameter updateParam = new UpdaterLibrary.UpdateParameter()
            {
                CurrentVersion = File.Exists(PathFileService) ? AssemblyName.GetAssemblyName(PathFileService).Version.ToString() : "",
                OnLog = onLog,
                PathFileZip = null,
                UrlGetInfoUpdate = urlCheckForUpdate,
                ExitApplication = ExitApplication,
                FolderApplication = Path.GetDirectoryName(PathFileService),
                FileApplication = PathFileService,
                ExecuteCmdWhenCopySuccessfuls = new List<string>(),
                RunProgramFile = null
            };
            // These run after the copy, so the new executable registers itself before start is
            // sent.
            updateParam.ExecuteCmdWhenCopySuccessfuls.Add(QueryInstall);
            updateParam.ExecuteCmdWhenCopySuccessfuls.Add(QueryStart);


            UpdaterLibrary.IUpdateExecuter updateExecuter = new UpdaterLibrary.UpdateExecuter();
            return await updateExecuter.CheckForUpdate(updateParam);
        }

        public eState GetStatus()
        {
            var result = new CommandExecuteHelper().Execute(QueryGetStatus, out Exception exception);

            // Output is split on newlines and each line is trimmed. A line then has to begin with
            // "STATE " exactly to be parsed.
            var listLine = result.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(q => q.Trim()).ToList();
            var line = listLine.FirstOrDefault(q => q.StartsWith("STATE "));
            var arrInfo = line?.Split(':');
            if (arrInfo != null && arrInfo.Length > 1)
            {
                // Example: " 1 STOPPED" gives the tokens "1" and "STOPPED". The second token
                // becomes the state only if eState has a member of that name, ignoring case.
                var arr2 = arrInfo[1].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                if (arr2.Length >= 2)
                {
                    var strState = arr2[1];
                    if (Enum.TryParse(strState, true, out eState state))
                    {
                        return state;
                    }
                }
            }
            // Every other output, including empty output, ends as Unknow.
            if (listLine.Count == 3)
            {
                if (listLine[2].Contains("The specified service does not exist as an installed service."))
                {
                    return eState.Uninstall;
                }
            }
            return eState.Unknow;
        }
        /// <summary>
        /// The install command always targets the path given to the constructor, not pathFileExe.
        /// </summary>
        public eState Install(string pathFileExe, int PortWCF)
        {
            EnsureExistFileService();
            var result = new CommandExecuteHelper().Execute(QueryInstall, out Exception exception);
            // This message arrives on stdout when not elevated, so it is checked apart from
            // stderr.
            if (result.Contains("service can only be installed as an administrator"))
            {
                throw new Exception(result);
            }
            if (exception != null)
                throw exception;
            return GetStatus();
        }
        /// <summary>
        /// Command errors are dropped here, as in Stop, and the state that follows is returned.
        /// </summary>
        public eState Start()
        {
            EnsureExistFileService();
            new CommandExecuteHelper().Execute(
                QueryStart,
                out Exception exception
                );
            return GetStatus();
        }
        private void EnsureExistFileService()
        {
            if (!File.Exists(PathFileService))
            {
                throw new FileNotFoundException($"Not found file {PathFileService}");
            }
        }

        public eState Stop()
        {
            EnsureExistFileService();

            new CommandExecuteHelper().Execute(
                QueryStop,
                out Exception exception
                );
            return GetStatus();
        }
        public eState UnInstall()
        {
            // Uninstall runs the executable itself, so the file must still exist; no stop is
            // issued first.
            EnsureExistFileService();

            new CommandExecuteHelper().Execute(
                QueryUnInstall,
                out Exception exception
                );
            // Only stderr text set as the exception stops the call here. Normal output from
            // uninstall is not inspected.
            if (exception != null)
                throw exception;
            
            return GetStatus();
        }
    }
}

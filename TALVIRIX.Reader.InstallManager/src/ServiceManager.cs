/*
 * Controls a Windows service by building sc and net command lines from the service name and
 * running them through CommandExecuteHelper. Install, Start, Stop and UnInstall each run their
 * command, then call GetStatus, which reads the STATE line of sc query output into an eState.
 * CheckForUpdateAsync hands the update to UpdaterLibrary with a callback that stops and removes
 * the service, plus commands that create and start it again. The only state an instance keeps is
 * the service name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace TALVIRIX.Reader.InstallManager
{

    public class ServiceManager : IManager
    {
        public string NameService { get; private set; }
        public string QueryGetStatus => $"sc query \"{Sanitize(NameService)}\"";
        /// <summary>
        /// sc expects a space after "binPath=" before its value, which this string keeps.
        /// </summary>
        public string QueryInstall(string PathFileService) => $"sc create \"{Sanitize(NameService)}\" binPath= \"{Sanitize(PathFileService)}\"";
        public string QueryStart => $"net start \"{Sanitize(NameService)}\"";
        public string QueryStop => $"net stop \"{Sanitize(NameService)}\"";
        public string QueryUnInstall => $"sc delete \"{Sanitize(NameService)}\"";

        public ServiceManager(string nameService)
        {
            NameService = nameService;
        }

        /// <summary>
        /// Removes every double quote so a value cannot end its surrounding quotes early, e.g.
        /// My"Svc becomes MySvc; null stays null.
        /// </summary>
        private static string Sanitize(string value) => value?.Replace("\"", "");

        public async Task<string> CheckForUpdateAsync(string PathFileService, string urlCheckForUpdate,Action<string> onLog)
        {
            // Stops and uninstalls only when the service is not already reported as Uninstall, so
            // an Unknow status still triggers both steps.
            System.Action ExitApplication = () =>
            {
                if (GetStatus() != eState.Uninstall)
                {
                    Stop();
                    UnInstall();
                }
            };
            string version = "";
            if (File.Exists(PathFileService))
            {
                // The current version comes from the service file, read without loading it; when
                // it is absent the version stays empty.
                version = AssemblyName.GetAssemblyName(PathFileService).Version.ToString();
            }
            Assembly entry = Assembly.GetEntryAssembly(); 
            // True only when the running entry assembly is the service file itself; only then is
            // RunProgramFile given the path. string.Equals is ordinal, so the same path in
            // different letter case counts as different.
            var isUpdateMySelf = entry.Location.Equals(PathFileService);

            UpdaterLibrary.UpdateParameter updateParam = new UpdaterLibrary.UpdateParameter()
            {
                CurrentVersion = version,
                OnLog = onLog,
                PathFileZip = null,
                UrlGetInfoUpdate = urlCheckForUpdate,
                ExitApplication = ExitApplication,
                FolderApplication = Path.GetDirectoryName(PathFileService),
                FileApplication = PathFileService,
                ExecuteCmdWhenCopySuccessfuls = new List<string>(),
                RunProgramFile = isUpdateMySelf? PathFileService:null
            };
            // Install is added before start, since net start needs the service to exist.
            updateParam.ExecuteCmdWhenCopySuccessfuls.Add(QueryInstall(PathFileService));
            updateParam.ExecuteCmdWhenCopySuccessfuls.Add(QueryStart);


            UpdaterLibrary.IUpdateExecuter updateExecuter = new UpdaterLibrary.UpdateExecuter();
            return await updateExecuter.CheckForUpdate(updateParam);
        }
        public eState GetStatus()
        {
            var result = new CommandExecuteHelper().Execute(QueryGetStatus, out Exception exception);

            // Splitting on "\n" and trimming also drops the "\r" of CRLF output.
            var listLine = result.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(q => q.Trim()).ToList();
            // For a line such as "STATE : 4 RUNNING", the text after ':' splits into "4" and
            // "RUNNING", and the second part parses case-insensitively to Running; "STOP_PENDING"
            // likewise maps to Stop_Pending.
            var line = listLine.FirstOrDefault(q => q.StartsWith("STATE "));
            var arrInfo = line?.Split(':');
            if (arrInfo != null && arrInfo.Length > 1)
            {
                var arr2 =  arrInfo[1].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                if (arr2.Length >= 2)
                {
                    var strState = arr2[1];
                    if (Enum.TryParse(strState, true, out eState state))
                    {
                        return state;
                    }
                }
            }
            // With no parsable state, a three-line reply whose third line holds the not-installed
            // message means Uninstall; any other output gives Unknow.
            if(listLine.Count == 3)
            {
                if (listLine[2].Contains("The specified service does not exist as an installed service."))
                {
                    return eState.Uninstall;
                }
            }
            return eState.Unknow;
        }
        public eState Install(string pathFileExe, int PortWCF)
        {
            EnsureExistFileService(pathFileExe);
            var result = new CommandExecuteHelper().Execute(
                QueryInstall(pathFileExe),
                out Exception exception
                );

            // Denial text in standard output is checked first, then any stderr text; either one
            // throws.
            if (result.Contains("Access is denied.") || result.Contains("OpenService FAILED"))
            {
                throw new Exception(result);
            }
            if (exception != null)
                throw exception;
            return GetStatus();
        }
        public eState Start()
        {
            // Errors from the command are ignored here; the caller learns the outcome only from
            // the returned status.
            new CommandExecuteHelper().Execute(
                QueryStart,
                out Exception exception
                );
            return GetStatus();
        }
        private void EnsureExistFileService(string PathFileService)
        {
            if (!File.Exists(PathFileService))
            {
                throw new FileNotFoundException($"Not found file {PathFileService}");
            }
        }

        public eState Stop()
        {
            new CommandExecuteHelper().Execute(
                QueryStop,
                out Exception exception
                );
            return GetStatus();
        }


        public eState UnInstall()
        {
            // A running service is stopped first, and the status is queried again; any state other
            // than Running, including Stop_Pending, goes on to sc delete.
            if (GetStatus() == eState.Running)
            {
                Stop();
            }

            if (GetStatus() == eState.Running)
            {
                throw new Exception($"Please stop service {NameService} before delete.");
            }
            new CommandExecuteHelper().Execute(
                QueryUnInstall,
                out Exception exception
                );
            if (exception != null)
                throw exception;
            
            return GetStatus();
        }
    }
}

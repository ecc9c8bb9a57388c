using System;
using System.Collections.Generic;

namespace UpdaterLibrary
{
    /// <summary>
    /// What one update run needs: where to read the update information, the version installed now,
    /// how to close the application, where to unpack, and what to run afterwards.
    /// </summary>
    public class UpdateParameter
    {
        /// <summary>
        /// Version installed now; empty or unparsable means any published version is newer.
        /// </summary>
        public string CurrentVersion { get; set; }
        public Action<string> OnLog { get; set; }
        /// <summary>
        /// A package already on disk; null means download the one named by the update information.
        /// </summary>
        public string PathFileZip { get; set; }
        /// <summary>
        /// Address of the update information: a text whose first line is the published version and
        /// whose second line is the package's (.zip) address, absolute or relative to this one.
        /// </summary>
        public string UrlGetInfoUpdate { get; set; }
        /// <summary>
        /// Called after the package is at hand and before its files are unpacked.
        /// </summary>
        public Action ExitApplication { get; set; }
        public string FolderApplication { get; set; }
        public string FileApplication { get; set; }
        /// <summary>
        /// Command lines run in order through cmd.exe once the files are unpacked.
        /// </summary>
        public List<string> ExecuteCmdWhenCopySuccessfuls { get; set; }
        /// <summary>
        /// Program started after the commands, when set.
        /// </summary>
        public string RunProgramFile { get; set; }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using TALVIRIX.Reader.InstallManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TALVIRIX.InstallManager.Tests
{
    /// <summary>
    /// Puts the repository's stubs/bin (cmd.exe, sc, net) first on PATH, keeps the installed
    /// services in a folder of this run, and builds small console programs to run as services.
    /// </summary>
    internal static class Sandbox
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "installmanager-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string ServiceFolder = Path.Combine(Folder, "scm");

        static Sandbox()
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(Sandbox).Assembly.Location));
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs", "bin")))
                dir = dir.Parent;
            Environment.SetEnvironmentVariable("PATH", Path.Combine(dir.FullName, "stubs", "bin") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("SC_STUB_DIR", ServiceFolder);
        }

        public static string NewName() => "Svc" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Builds, into a new folder, a program of the given version that runs until it is killed.
        /// </summary>
        public static string ServiceExe(string version, string folder = null)
        {
            folder = folder ?? Path.Combine(Folder, NewName());
            Directory.CreateDirectory(folder);
            var source = Path.Combine(folder, "Service.cs");
            var exe = Path.Combine(folder, "Service.exe");
            File.WriteAllText(source, $"[assembly: System.Reflection.AssemblyVersion(\"{version}\")]\n" +
                "class Service { static void Main() { System.Threading.Thread.Sleep(-1); } }");
            using (var mcs = Process.Start(new ProcessStartInfo("mcs", $"-nologo -out:\"{exe}\" \"{source}\"") { UseShellExecute = false }))
                mcs.WaitForExit();
            File.Delete(source);
            return exe;
        }

        /// <summary>
        /// Stops and removes the service whatever state a failed test left it in.
        /// </summary>
        public static void Remove(IManager manager)
        {
            try { manager.Stop(); manager.UnInstall(); } catch { }
        }
    }
}

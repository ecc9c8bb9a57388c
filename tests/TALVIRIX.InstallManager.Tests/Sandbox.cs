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
        public static string ServiceExe(string version) => Compile(Path.Combine(Folder, NewName(), "Service.exe"),
            $"[assembly: System.Reflection.AssemblyVersion(\"{version}\")]\n" +
            "class Service { static void Main() { System.Threading.Thread.Sleep(-1); } }");

        /// <summary>
        /// Compiles the source with mcs into the exe, copying the referenced assemblies beside it.
        /// </summary>
        public static string Compile(string exe, string source, params string[] references)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(exe));
            var pathSource = Path.ChangeExtension(exe, ".cs");
            File.WriteAllText(pathSource, source);
            var arguments = $"-nologo -out:\"{exe}\" \"{pathSource}\"";
            foreach (var reference in references)
            {
                File.Copy(reference, Path.Combine(Path.GetDirectoryName(exe), Path.GetFileName(reference)));
                arguments += $" -r:\"{reference}\"";
            }
            using (var mcs = Process.Start(new ProcessStartInfo("mcs", arguments) { UseShellExecute = false }))
                mcs.WaitForExit();
            File.Delete(pathSource);
            return exe;
        }

        /// <summary>
        /// Stops and removes the service whatever state a failed test left it in.
        /// </summary>
        public static void Remove(IManager manager)
        {
            try
            {
                if (manager.GetStatus() != eState.Uninstall)
                {
                    manager.Stop();
                    manager.UnInstall();
                }
            }
            catch { }
        }
    }
}

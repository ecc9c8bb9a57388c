// Stand-in for Topshelf's HostFactory (the Topshelf package is not served here).
// No argument: runs the service in this console until Ctrl+C or SIGTERM.
// install / uninstall / start / stop: asks the service manager (sc, net on the PATH) to do it;
// uninstall stops a running service first, as Windows' service installer does.
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using Mono.Unix;
using Mono.Unix.Native;

namespace Topshelf
{
    public static class HostFactory
    {
        private class ConsoleHostControl : HostControl
        {
        }

        /// <summary>
        /// Returns a plain int (0, the exit code of sc or net, or 1), whereas Topshelf's
        /// HostFactory.Run returns a TopshelfExitCode.
        /// </summary>
        public static int Run(Action<HostConfigurator> configure)
        {
            var config = new HostConfigurator();
            configure(config);
            string[] args = Environment.GetCommandLineArgs();
            string verb = args.Length > 1 ? args[1].ToLowerInvariant() : "";
            string exe = Assembly.GetEntryAssembly().Location;
            int code;
            switch (verb)
            {
                case "":
                    code = RunConsole(config);
                    break;
                case "install":
                    // Only the service name and binary path reach sc; the display name and
                    // description are only handed to the AfterInstall callback, whereas Topshelf
                    // registers both with the installed service.
                    code = Execute("sc", $"create \"{config.ServiceName}\" binPath= \"{exe}\"");
                    if (code == 0)
                        config.AfterInstallAction?.Invoke(new InstallHostSettings
                        {
                            ServiceName = config.ServiceName,
                            DisplayName = config.DisplayName,
                            Description = config.Description,
                            BinPath = exe
                        });
                    break;
                case "uninstall":
                    string query = "";
                    Execute("sc", $"query \"{config.ServiceName}\"", output => query = output);
                    code = query.Contains("RUNNING") ? Execute("net", $"stop \"{config.ServiceName}\"") : 0;
                    if (code == 0) code = Execute("sc", $"delete \"{config.ServiceName}\"");
                    if (code == 0) config.AfterUninstallAction?.Invoke();
                    break;
                case "start":
                case "stop":
                    code = Execute("net", $"{verb} \"{config.ServiceName}\"");
                    break;
                default:
                    Console.Error.WriteLine($"Unknown command '{args[1]}'. Use: install | uninstall | start | stop, or nothing to run in the console.");
                    code = 1;
                    break;
            }
            Environment.ExitCode = code;
            return code;
        }

        private static int Execute(string program, string arguments, Action<string> onOutput = null)
        {
            var info = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = onOutput != null };
            using (var process = Process.Start(info))
            {
                onOutput?.Invoke(process.StandardOutput.ReadToEnd());
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        private static int RunConsole(HostConfigurator config)
        {
            var host = new ConsoleHostControl();
            var stopping = new ManualResetEvent(false);
            object service = null;
            // Ctrl+C (SIGINT, also without a terminal) and SIGTERM (sent by the service manager stand-in) both stop it.
            var signals = new[] { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) };
            new Thread(() => { UnixSignal.WaitAny(signals); stopping.Set(); }) { IsBackground = true }.Start();
            AppDomain.CurrentDomain.UnhandledException += (s, e) => config.ExceptionAction?.Invoke(e.ExceptionObject as Exception);
            try
            {
                service = config.Construct(config.ServiceName);
                if (!config.Start(service, host)) return 1;
                Console.WriteLine($"{config.ServiceName} running. Press Ctrl+C to stop.");
                stopping.WaitOne();
                return config.Stop(service, host) ? 0 : 1;
            }
            catch (Exception ex)
            {
                config.ExceptionAction?.Invoke(ex);
                return 1;
            }
        }
    }
}

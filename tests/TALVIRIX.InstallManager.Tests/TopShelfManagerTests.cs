/*
 * Compiles a small Topshelf service whose Start opens a TCP listener on a free loopback port and
 * whose Stop closes it, then drives that service through TopShelfManager. Whether the port accepts
 * connections shows, from outside, whether the service process is really running.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using TALVIRIX.Reader.InstallManager;
using Xunit;

namespace TALVIRIX.InstallManager.Tests
{
    public class TopShelfManagerTests
    {
        [Fact]
        public void The_service_program_installs_starts_stops_and_uninstalls_itself_stopping_it_when_running()
        {
            var name = Sandbox.NewName();
            // Binding to port 0 lets the OS choose an unused port; it is released at once so the
            // compiled service can take it.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            var exe = Sandbox.Compile(Path.Combine(Sandbox.Folder, name, name + ".exe"),
                "using Topshelf;\n" +
                "class Service : ServiceControl {\n" +
                $"  System.Net.Sockets.TcpListener api = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, {port});\n" +
                "  public bool Start(HostControl host) { api.Start(); return true; }\n" +
                "  public bool Stop(HostControl host) { api.Stop(); return true; }\n" +
                "  static void Main() => HostFactory.Run(c => {\n" +
                "    c.Service<Service>(s => { s.ConstructUsing(n => new Service()); s.WhenStarted((t, h) => t.Start(h)); s.WhenStopped((t, h) => t.Stop(h)); });\n" +
                $"    c.SetServiceName(\"{name}\"); }});\n" +
                "}",
                typeof(Topshelf.HostFactory).Assembly.Location);
            var manager = new TopShelfManager(exe);
            try
            {
                Assert.Equal(eState.Stopped, manager.Install(exe, 0));
                Assert.Equal(eState.Running, manager.Start());
                Assert.Equal(eState.Stopped, manager.Stop());
                // Uninstalled while it runs, the service is stopped first and answers no more.
                Assert.Equal(eState.Running, manager.Start());
                // Connect succeeds only while the running service holds the listener.
                new TcpClient().Connect(IPAddress.Loopback, port);
                Assert.Equal(eState.Uninstall, manager.UnInstall());
                // After UnInstall the port refuses connections, which shows the running service
                // was stopped before it was removed.
                Assert.Throws<SocketException>(() => new TcpClient().Connect(IPAddress.Loopback, port));
            }
            finally { Sandbox.Remove(manager); }
        }
    }
}

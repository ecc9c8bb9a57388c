using System.IO;
using TALVIRIX.Reader.InstallManager;
using Xunit;

namespace TALVIRIX.InstallManager.Tests
{
    public class TopShelfManagerTests
    {
        [Fact]
        public void The_service_program_installs_starts_stops_and_uninstalls_itself()
        {
            var name = Sandbox.NewName();
            var exe = Sandbox.Compile(Path.Combine(Sandbox.Folder, name, name + ".exe"),
                "using Topshelf;\n" +
                "class Service : ServiceControl {\n" +
                "  public bool Start(HostControl host) => true;\n" +
                "  public bool Stop(HostControl host) => true;\n" +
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
                Assert.Equal(eState.Uninstall, manager.UnInstall());
            }
            finally { Sandbox.Remove(manager); }
        }
    }
}

/*
 * Drives a named service through install, start, stop and uninstall and checks the state each call
 * returns, then checks two things about command execution: stderr comes back as an exception, and
 * large output is fully drained. Each lifecycle test uses a fresh name and removes the service in
 * a finally block, so a failed assertion leaves nothing installed for the next test.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using TALVIRIX.Reader.InstallManager;
using Xunit;

namespace TALVIRIX.InstallManager.Tests
{
    public class ServiceManagerTests
    {
        [Fact]
        public void Install_start_stop_uninstall_each_return_the_state_read_from_sc_query()
        {
            var manager = new ServiceManager(Sandbox.NewName());
            try
            {
                Assert.Equal(eState.Uninstall, manager.GetStatus());
                // Install returns Stopped, not Running, because a freshly installed service only
                // runs after Start.
                Assert.Equal(eState.Stopped, manager.Install(Sandbox.ServiceExe("1.0.0.0"), 0));
                Assert.Equal(eState.Running, manager.Start());
                Assert.Equal(eState.Stopped, manager.Stop());
                Assert.Equal(eState.Uninstall, manager.UnInstall());
            }
            finally { Sandbox.Remove(manager); }
        }

        [Fact]
        public void UnInstall_stops_a_running_service_before_deleting_it()
        {
            var manager = new ServiceManager(Sandbox.NewName());
            try
            {
                manager.Install(Sandbox.ServiceExe("1.0.0.0"), 0);
                Assert.Equal(eState.Running, manager.Start());
                // Called while the service is Running, UnInstall still ends at Uninstall, so it
                // stops the service on its own before deleting it.
                Assert.Equal(eState.Uninstall, manager.UnInstall());
            }
            finally { Sandbox.Remove(manager); }
        }

        [Fact]
        public void Install_throws_for_a_missing_file_and_on_access_denied_where_the_state_is_unknown()
        {
            var manager = new ServiceManager(Sandbox.NewName());
            Assert.Throws<FileNotFoundException>(() => manager.Install(Path.Combine(Sandbox.Folder, "missing.exe"), 0));

            // A service database that cannot be opened makes sc answer "Access is denied."
            var exe = Sandbox.ServiceExe("1.0.0.0");
            // SC_STUB_DIR is pointed at the executable file instead of the service folder, which
            // sets up the database that cannot be opened. The finally block points it back at
            // Sandbox.ServiceFolder so later tests see the folder again.
            Environment.SetEnvironmentVariable("SC_STUB_DIR", exe);
            try
            {
                var error = Assert.Throws<Exception>(() => manager.Install(exe, 0));
                Assert.Contains("Access is denied.", error.Message);
                // After the failed query the state cannot be read, so GetStatus reports Unknow
                // rather than Uninstall.
                Assert.Equal(eState.Unknow, manager.GetStatus());
            }
            finally { Environment.SetEnvironmentVariable("SC_STUB_DIR", Sandbox.ServiceFolder); }
        }

        [Fact]
        public void Execute_returns_stderr_text_as_the_exception()
        {
            var output = new CommandExecuteHelper().Execute($"net stop {Sandbox.NewName()}", out Exception exception);

            // Nothing arrives on stdout; the error text travels only through the out exception.
            Assert.Equal("", output);
            Assert.Contains("The service name is invalid.", exception.Message);
        }

        [Fact]
        public void Execute_returns_an_output_larger_than_the_pipe_buffer()
        {
            var run = Task.Run(() => new CommandExecuteHelper().Execute("seq 100000", out Exception exception));

            // The call runs on a pool thread with a 30-second bound, so a reader that blocks on a
            // full pipe fails the test instead of hanging it.
            Assert.True(run.Wait(TimeSpan.FromSeconds(30)));
            // Ending on the last number with no newline after it shows that the whole stream was
            // read and its end trimmed.
            Assert.EndsWith("\n100000", run.Result);
        }
    }
}

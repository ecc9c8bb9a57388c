/*
 * Runs update checks of the install manager's service managers against a local HTTP server.
 * UpdateServer serves a two-line info file and a zipped package, and records each path requested.
 * The info file holds the version, then the package name, which is resolved against the info
 * address. Zip builds the package from a built service program. The tests install and start a
 * sandboxed service, check for updates, and assert the returned message, the program file's
 * version, the service state and which files were fetched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using TALVIRIX.Reader.InstallManager;
using Xunit;

namespace TALVIRIX.InstallManager.Tests
{
    public class CheckForUpdateTests
    {
        /// <summary>
        /// Serves the update information ("version" line, package address line) and the package
        /// from 127.0.0.1, counting the requests.
        /// </summary>
        private sealed class UpdateServer : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            public readonly List<string> Requests = new List<string>();
            public string UrlInfo { get; }

            public UpdateServer(string version, byte[] package)
            {
                // Binding port 0 lets the OS pick a free port. The probe is stopped so that
                // HttpListener can take that port.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                listener.Prefixes.Add($"http://127.0.0.1:{port}/");
                listener.Start();
                UrlInfo = $"http://127.0.0.1:{port}/update/info.txt";
                var files = new Dictionary<string, byte[]>
                {
                    ["/update/info.txt"] = Encoding.UTF8.GetBytes($"{version}\npackage.zip\n"),
                    ["/update/package.zip"] = package
                };
                Task.Run(async () =>
                {
                    while (listener.IsListening)
                    {
                        var context = await listener.GetContextAsync();
                        var path = context.Request.Url.AbsolutePath;
                        // The serving loop runs on a pool thread, so additions are locked against
                        // the test's reads.
                        lock (Requests) Requests.Add(path);
                        // Unknown paths get a 404 with no body.
                        context.Response.StatusCode = files.ContainsKey(path) ? 200 : 404;
                        if (files.TryGetValue(path, out var body))
                            context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                });
            }

            /// <summary>
            /// Closing stops the listener, which ends the serving loop.
            /// </summary>
            public void Dispose() => listener.Close();
        }

        private static byte[] Zip(string pathFile, string entryName)
        {
            using (var stream = new MemoryStream())
            {
                // The entry stream and the archive are disposed before ToArray, because the
                // archive writes its central directory only on dispose.
                using (var archive = new ZipArchive(stream, ZipArchiveMode.Create))
                using (var entry = archive.CreateEntry(entryName).Open())
                {
                    var bytes = File.ReadAllBytes(pathFile);
                    entry.Write(bytes, 0, bytes.Length);
                }
                return stream.ToArray();
            }
        }

        [Fact]
        public async Task A_newer_version_replaces_the_running_service_and_starts_it_again()
        {
            var exe = Sandbox.ServiceExe("1.0.0.0");
            var manager = new ServiceManager(Sandbox.NewName());
            var log = new List<string>();
            // The finally below removes the sandboxed service even when an assertion fails.
            try
            {
                manager.Install(exe, 0);
                manager.Start();
                using (var server = new UpdateServer("2.0.0.0", Zip(Sandbox.ServiceExe("2.0.0.0"), Path.GetFileName(exe))))
                {
                    var result = await manager.CheckForUpdateAsync(exe, server.UrlInfo, log.Add);

                    Assert.Equal("Updated to version 2.0.0.0.", result);
                    Assert.Equal(new Version(2, 0, 0, 0), AssemblyName.GetAssemblyName(exe).Version);
                    Assert.Equal(eState.Running, manager.GetStatus());
                    // The info file is fetched first; the package is fetched only once a newer
                    // version is seen.
                    Assert.Equal(new[] { "/update/info.txt", "/update/package.zip" }, server.Requests);
                    // A second check reads the version of the file now in place.
                    Assert.Equal("Version 2.0.0.0 is up to date.", await manager.CheckForUpdateAsync(exe, server.UrlInfo, log.Add));
                }
            }
            finally { Sandbox.Remove(manager); }
        }

        [Fact]
        public async Task The_same_version_leaves_the_service_alone()
        {
            var exe = Sandbox.ServiceExe("1.0.0.0");
            var manager = new ServiceManager(Sandbox.NewName());
            try
            {
                manager.Install(exe, 0);
                manager.Start();
                // An empty package, which must never be requested.
                using (var server = new UpdateServer("1.0.0.0", new byte[0]))
                {
                    // A null log callback is accepted.
                    var result = await manager.CheckForUpdateAsync(exe, server.UrlInfo, null);

                    Assert.Equal("Version 1.0.0.0 is up to date.", result);
                    Assert.Equal(eState.Running, manager.GetStatus());
                    Assert.Equal(new[] { "/update/info.txt" }, server.Requests);
                }
            }
            finally { Sandbox.Remove(manager); }
        }

        [Fact]
        public async Task TopShelfManager_compares_the_version_of_the_service_program()
        {
            var exe = Sandbox.ServiceExe("2.0.0.0");
            using (var server = new UpdateServer("2.0.0.0", new byte[0]))
            {
                // No service is installed; the check only compares the program file's version with
                // the one in the info file.
                Assert.Equal("Version 2.0.0.0 is up to date.", await new TopShelfManager(exe).CheckForUpdateAsync(exe, server.UrlInfo, null));
                Assert.Equal(new[] { "/update/info.txt" }, server.Requests);
            }
        }
    }
}

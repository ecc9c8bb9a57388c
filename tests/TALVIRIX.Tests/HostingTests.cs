/*
 * Runs the whole Reader host against the test databases and checks it from outside, through its
 * HTTP routes, the UDP notifier and the standalone program. The Service fixture is built once and
 * shared by every test in the class, so the running host, device 41 and its readings carry over
 * from one test to the next; this is why the calibration test puts the mode back to Normal at the
 * end. Readings travel through the bridge database into the host's measuring loop, so assertions
 * on their results poll with WaitFor instead of reading once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DatabaseAccess;
using DatabaseAccess.dbTALVIRIX;
using DatabaseEntity.dbBridge;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DTO.Implements;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TALVIRIX.Reader.Hosting;
using TALVIRIX.StoreLib;
using Xunit;
using static TALVIRIX.Tests.TestDb;

namespace TALVIRIX.Tests
{
    /// <summary>
    /// The Reader service as 006's Program composes it (its own container and HostingManager) on the test
    /// databases, driven over HTTP and UDP. Device 41 measures CH4: raw 1000..4000 gives (x-1000)/100, AG 5, AO 10,
    /// APS 2, its AG alarm forwarded to itself.
    /// </summary>
    public class HostingTests : IClassFixture<HostingTests.Service>
    {
        /// <summary>
        /// xUnit builds this once per test class and disposes it after the last test, so the
        /// database reset, container build and host start happen only once.
        /// </summary>
        public class Service : IDisposable
        {
            public readonly HostingManager Host;
            public readonly IFatherStoreManager Store;
            public readonly DateTime Started;
            public readonly HttpClient Http;
            public readonly DeviceConfigEntity Device = NewDevice(41);

            public Service()
            {
                // Both databases are emptied first, so counts and single-row queries see only what
                // the fixture and the tests write. Bridge rows exist for both 41 and 42; 42 is the
                // device the config test adds over HTTP.
                Sql(BaseRepository.DbTALVIRIX, "TRUNCATE DeviceConfig, DetectorConfig, DetectorFormulaConfig, MeasureData, SettingApp, CommentMeasureData, AlarmControlHistory");
                Sql(BaseRepository.DbBridge, "TRUNCATE device, measure, alarmctrlline; INSERT INTO device (id, status) VALUES (41, 'ON'), (42, 'ON')");
                // Known before the loop starts: a device the loop learns of later misses the readings of its first cycle.
                new DetectorConfigRepository().SaveAsync(new DetectorConfigEntity { ID = "CH4", MinValue = 400, MaxValue = 5000 },
                    new List<DetectorFormulaConfigEntity> { new DetectorFormulaConfigEntity { ID = Guid.NewGuid(), IDDetector = "CH4", FromValue = 1000, ToValue = 4000, FormulaType = (byte)EnumFormulaType.Const, FormulaOfValue = "(x-1000)/100" } }).Wait();
                new DeviceConfigRepository().Save(new List<DeviceConfigEntity> { Device }).Wait();
                // The port must be in the config file before the host starts, because
                // HostingManager.Start reads it from there.
                int port = UseFreePort();
                var provider = Program.ConfigurationDI().GetAwaiter().GetResult();
                // Store comes from the same provider as Host, so tests that push readings straight
                // into it act on the very caches the host serves.
                Store = provider.GetRequiredService<IFatherStoreManager>();
                Host = provider.GetRequiredService<HostingManager>();
                Host.Start(null);
                // Started is taken after Start returns, so any fetch or log later than it belongs
                // to this host run; tests use it as the lower bound of their log windows.
                Started = DateTime.Now;
                Http = new HttpClient { BaseAddress = new Uri($"http://localhost:{port}/") };
            }

            /// <summary>
            /// Serializes the body to JSON and posts it. On any non-success answer it fails the
            /// test with the route, status code and response body; otherwise it deserializes the
            /// body into T, with JObject used for free-form checks.
            /// </summary>
            public async Task<T> Post<T>(string route, object body)
            {
                var response = await Http.PostAsync(route, new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json"));
                string json = await response.Content.ReadAsStringAsync();
                Assert.True(response.IsSuccessStatusCode, $"{route}: {(int)response.StatusCode} {json}");
                return JsonConvert.DeserializeObject<T>(json);
            }

            /// <summary>
            /// Stopping the host after the class's last test frees the port and ends the measuring
            /// loop.
            /// </summary>
            public void Dispose() => Host.Stop(null);
        }

        private readonly Service _service;

        public HostingTests(Service service)
        {
            this._service = service;
        }

        /// <summary>
        /// Position is CopyID minus 40, so device 41 sits at "1" and device 42 at "2".
        /// PA_AGChannels names the device's own CopyID, which routes its AG alarm back to itself.
        /// </summary>
        private static DeviceConfigEntity NewDevice(int copyID) => new DeviceConfigEntity
        {
            ID = Guid.NewGuid(), CopyID = copyID, Position = (copyID - 40).ToString(), Central = "1", Detector = "CH4", TimeReader = 8,
            AG = 5, AO = 10, APS = 2, PA_AGChannels = copyID.ToString(),
        };

        /// <summary>
        /// Writes a free port into the service's Configs/ServiceConfig.json, which HostingManager.Start reads.
        /// </summary>
        private static int UseFreePort()
        {
            // Port 0 makes the OS choose an unused port; the listener is stopped at once so the
            // host can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The Configs folder may not exist yet in the output directory, so it is created
            // before the file is written.
            Directory.CreateDirectory(Path.GetDirectoryName(ServiceConfig.PathFile));
            File.WriteAllText(ServiceConfig.PathFile, JsonConvert.SerializeObject(new ServiceConfig { PortWCF = port }));
            return port;
        }

        /// <summary>
        /// Polls get until done holds, with at most 100 retries 250 ms apart, about 25 seconds in
        /// all. The last value is returned even if done never held, so the caller's assertion fails
        /// on the real value rather than on a timeout.
        /// </summary>
        private static async Task<T> WaitFor<T>(Func<Task<T>> get, Func<T, bool> done)
        {
            T value = await get();
            for (int i = 0; i < 100 && !done(value); i++)
            {
                await Task.Delay(250);
                value = await get();
            }
            return value;
        }

        /// <summary>
        /// Reads every current measure and picks the entry for the given device id. It returns null
        /// when the host has no entry yet, which is why callers' predicates use ?. on the result.
        /// </summary>
        private Task<JObject> Current(Guid id) => this._service.Post<JObject>("GetMeasureData", new { })
            .ContinueWith(t => t.Result["MeasureDatas"].Children<JObject>().FirstOrDefault(q => (Guid?)q["IDDevice"] == id));

        [Fact]
        public async Task Config_and_device_routes_answer_and_an_error_answers_500_with_its_message_alone()
        {
            var s = this._service;
            // The hello route answers with a JSON string, hence the leading quote.
            Assert.StartsWith("\"Hello", await s.Http.GetStringAsync("api/hello"));
            Assert.NotNull(Version.Parse((string)(await s.Post<JObject>("GetConfig", new { }))["Version"]));

            var other = NewDevice(42);
            // Adding device 42 returns 1 saved row, after which both devices must be listed.
            Assert.Equal(1, await s.Post<int>("SaveDeviceConfig", new { DeviceConfigs = new[] { other } }));
            var all = await s.Post<JObject>("GetDeviceConfig", new { });
            Assert.Equal(new[] { 41, 42 }, all["DeviceConfigs"].Select(q => (int)q["CopyID"]).OrderBy(q => q));
            // Switching device 42 off sets ControlDevice to 1 on its alarm line in the bridge.
            Assert.True(await s.Post<bool>("UpdateOnOff", new { ID = other.ID, IsOff = true }));
            Assert.Equal(1, Query<AlarmCtrlLineEntity>(BaseRepository.DbBridge, "SELECT * FROM alarmctrlline WHERE idDevice = 42").Single().ControlDevice);
            Assert.True(await s.Post<bool>("Reload", new { }));
            // The random second id matches no device, so Single holds only if unknown ids yield
            // nothing.
            var byID = await s.Post<JObject>("GetDeviceByID", new { ids = new[] { other.ID, Guid.NewGuid() } });
            Assert.True((bool)byID["DeviceConfig"].Single()["IsOff"]);
            // After Reload, the switched-off device's current reading shows the text OFF instead
            // of a value.
            Assert.Equal("OFF", (string)(await Current(other.ID))["RawValue"]);

            // An empty body carries none of the ids GetDeviceByID needs, which forces a server
            // error.
            var error = await s.Http.PostAsync("GetDeviceByID", new StringContent("{}", Encoding.UTF8, "application/json"));
            Assert.Equal(HttpStatusCode.InternalServerError, error.StatusCode);
            var exception = JObject.Parse(await error.Content.ReadAsStringAsync());
            Assert.False(string.IsNullOrEmpty((string)exception["Message"]));
            // The 500 body carries only a Message and no serialized exception.
            Assert.Null(exception["Exception"]);
        }

        [Fact]
        public async Task Detector_routes_save_read_and_delete_a_detector()
        {
            var s = this._service;
            var formula = new { FromValue = 0, ToValue = 1000, FormulaType = (byte)EnumFormulaType.Const, FormulaOfValue = "x/10" };
            // A positive count means the detector and its formula were saved; O2 maps raw 0..1000
            // through x/10.
            Assert.True(await s.Post<int>("SaveDetectorConfig", new { Detector = new { ID = "O2", MinValue = 0, MaxValue = 1000 }, DetectorFormulas = new[] { formula } }) > 0);
            var read = await s.Post<JObject>("GetDetectorConfig", new { IDDectectors = new[] { "O2" } });
            Assert.Equal(1000, (int)read["Detectors"]["O2"]["MaxValue"]);
            Assert.Equal("x/10", (string)read["Formulas"]["O2"].Single()["FormulaOfValue"]);

            Assert.True(await s.Post<int>("DeleteDetector", new { Detector = new { ID = "O2" } }) > 0);
            read = await s.Post<JObject>("GetDetectorConfig", new { IDDectectors = new[] { "O2" } });
            // After the delete, the detector key is gone from the Detectors map.
            Assert.Null(read["Detectors"].SelectToken("O2"));
        }

        [Fact]
        public async Task Setting_and_comment_routes_save_and_read_back()
        {
            var s = this._service;
            Assert.Equal(1, await s.Post<int>("SaveSettings", new { Settings = new[] { new { Key = "TimeBlockingRequestCalib", Value = "00:05:00" } } }));
            // The setting is read back by its enum key, although it was saved under the key's name
            // string.
            var setting = await s.Post<JObject>("GetSettingApp", new { SettingKey = EnumSettingApp.TimeBlockingRequestCalib });
            Assert.Equal("00:05:00", (string)setting["Value"]);

            var comment = new { ID = Guid.NewGuid(), IDDevice = s.Device.ID, DevicePosition = "41", FromTime = DateTime.Now.AddHours(-1), ToTime = DateTime.Now, Comment = "checked" };
            Assert.Equal(1, await s.Post<int>("SaveComment", new { Comments = new[] { comment } }));
            // The query window runs from two hours back to one hour ahead, so it covers the saved
            // comment's hour. Results come back grouped by the device id string.
            var comments = await s.Post<JObject>("GetComment", new { Comments = new[] { new { IDDevice = s.Device.ID, FromTime = DateTime.Now.AddHours(-2), ToTime = DateTime.Now.AddHours(1) } } });
            Assert.Equal("checked", (string)comments["Comments"][s.Device.ID.ToString()].Single()["Comment"]);
        }

        [Fact]
        public async Task A_reading_put_into_the_bridge_is_computed_shown_logged_saved_and_its_alarm_line_merged_within_a_cycle()
        {
            var s = this._service;
            // InsertMeasure writes one bridge row, which the host's loop picks up on its next
            // cycle.
            Assert.Equal(1, await s.Post<int>("InsertMeasure", new { Measures = new[] { new { idDevice = 41, date_time = DateTime.Now, Value = "2100" } } }));

            // CopyValue keeps the raw 2100, which tells this reading apart from earlier readings
            // of the shared device.
            var current = await WaitFor(() => Current(s.Device.ID), q => (string)q?["CopyValue"] == "2100");
            // (2100-1000)/100 = 11, which is above AG 5, so the AG alarm is raised.
            Assert.Equal(11.0, (double?)current["Value"]);
            Assert.Equal((int)EnumAlarmState.Alarm, (int)current["AG_Alarm"]);
            var info = await s.Post<JObject>("GetInfoTimeFetchDataInServiceRequest", new { });
            // The loop fetched after the host started, so its fetch time is later than Started.
            Assert.True((DateTime)info["LatestFetchDataInService"] > s.Started);

            var dataAndLogs = await s.Post<JObject>("GetMeasureDataAndLogs", new { LogFromTime = s.Started, LogToTime = DateTime.Now.AddMinutes(1) });
            Assert.Contains(dataAndLogs["MeasureDatas"], q => (double?)q["Value"] == 11.0);
            // The log line shows the computed value as the text "11", not the raw reading.
            Assert.Contains(dataAndLogs["MeasureLogs"], q => (string)q["RawValue"] == "11" && (Guid?)q["IDDevice"] == s.Device.ID);
            var logs = await s.Post<JObject>("GetLogs", new { FromTime = s.Started, ToTime = DateTime.Now.AddMinutes(1) });
            Assert.Contains(logs["MeasureLogs"], q => (string)q["RawValue"] == "11");

            // The report reads saved rows, which can lag behind the in-memory current value, so it
            // is polled too.
            var report = await WaitFor(() => s.Post<JObject>("GetMeasureDataReport", new { IdDevices = new[] { s.Device.ID } }),
                q => q["MeasureDatas"].Any(r => (string)r["CopyValue"] == "2100"));
            Assert.Single(report["MeasureDatas"], r => (string)r["CopyValue"] == "2100" && (double?)r["Value"] == 11.0);
            var line = Query<AlarmCtrlLineEntity>(BaseRepository.DbBridge, "SELECT * FROM alarmctrlline WHERE idDevice = 41").Single();
            // The AG alarm reaches device 41's own alarm line through PA_AGChannels "41", and the
            // change is also kept in AlarmControlHistory.
            Assert.Equal("1", line.AlarmHigh);
            Assert.Contains(Query<AlarmControlHistoryEntity>(BaseRepository.DbTALVIRIX, "SELECT * FROM AlarmControlHistory"), q => q.IDDevice == s.Device.ID && q.CopyAlarmHigh == "1");
        }

        [Fact]
        public async Task Lock_and_calibration_routes_change_the_current_reading()
        {
            var s = this._service;
            // 1300 gives the value 3, below every threshold, so the lock and calibration changes
            // start from a normal reading.
            Assert.Equal(1, await s.Post<int>("InsertMeasure", new { Measures = new[] { new { idDevice = 41, date_time = DateTime.Now, Value = "1300" } } }));
            await WaitFor(() => Current(s.Device.ID), q => (string)q?["CopyValue"] == "1300");

            var locked = await s.Post<JObject>("UpdateLockControls", new { IDDevice = s.Device.ID, LockControlState1 = EnumLockControlState.LockError, LockControlState2 = EnumLockControlState.LockError });
            Assert.True((bool)locked["IsSuccess"], (string)locked["Message"]);
            // For an id that no device has, the route answers with IsSuccess false and a message
            // naming the missing device, not with an HTTP error.
            var unknown = await s.Post<JObject>("UpdateLockControls", new { IDDevice = Guid.NewGuid() });
            Assert.False((bool)unknown["IsSuccess"]);
            Assert.StartsWith("UpdateLockControl: not found device", (string)unknown["Message"]);

            var calib = await s.Post<JObject>("PostUpdateCalibMode", new { IDDevice = s.Device.ID, CalibMode = EnumCalibMode.ShotDown });
            Assert.True((bool)calib["IsSuccess"], (string)calib["Message"]);
            // ShotDown shows at once in the current reading.
            Assert.Equal((int)EnumCalibMode.ShotDown, (int)(await Current(s.Device.ID))["CalibMode"]);
            var formulas = await s.Post<JObject>("GetCalibFormula", new { });
            Assert.NotEmpty(formulas["Requeted"]);
            Assert.NotEmpty(formulas["Requeting"]);
            // The fixture is shared, so the mode is put back to Normal for the other tests.
            await s.Post<JObject>("PostUpdateCalibMode", new { IDDevice = s.Device.ID, CalibMode = EnumCalibMode.Normal });
        }

        [Fact]
        public async Task The_APS_value_is_the_rise_over_the_last_four_readings_and_raises_the_APS_alarm()
        {
            var s = this._service;
            // These readings go straight into the store, skipping the bridge and the loop, so no
            // waiting is needed.
            var device = s.Store.DeviceCache.GetByID(s.Device.ID);
            foreach (var raw in new[] { "1300", "1350", "1400", "1550" })
            {
                // CopyID 9000 plus the raw value keeps every row's copy id distinct. The values
                // come out as 1300→3, 1350→3.5, 1400→4 and 1550→5.5.
                await s.Store.MeasureDataCache.UpdateByRawValue(new List<MeasureDataEntity>
                {
                    new MeasureDataEntity { ID = Guid.NewGuid(), IDDevice = device.ID, CopyID = 9000 + int.Parse(raw), CopyIDDevice = 41, CopyValue = raw, Copydate_time = DateTime.Now, CreateTime = DateTime.Now },
                });
            }
            var current = s.Store.MeasureDataCache.GetCurrents().Single(q => q.IDDevice == device.ID);
            // 5.5 minus 3, the first of the last four values, is 2.5; that is at least APS 2,
            // hence the alarm.
            Assert.Equal(2.5, current.APSValue);
            Assert.Equal((int)EnumAlarmState.Alarm, current.APS_Alarm);
        }

        [Fact]
        public async Task The_UDP_notifier_subscribes_once_echoes_other_packets_and_tells_subscribers_of_new_data()
        {
            var s = this._service;
            // The notifier port is null until the notifier has started, so the route is polled.
            var port = await WaitFor(() => s.Post<int?>("GetPortServerNotifier", new { }), q => q != null);
            // The client binds an ephemeral loopback port, and the 20-second receive timeout makes
            // a missing reply throw instead of blocking.
            using (var client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)) { Client = { ReceiveTimeout = 20000 } })
            {
                var server = new IPEndPoint(IPAddress.Loopback, port.Value);
                IPEndPoint from = null;
                // Sends one packet and returns the next datagram that arrives, so replies must
                // come back in order.
                Func<byte[], byte[]> send = packet => { client.Send(packet, packet.Length, server); return client.Receive(ref from); };

                Assert.Equal(PackageUdpComunicate.SubcribeCallbackReplay, send(PackageUdpComunicate.SubcribeCallback));
                // A second subscribe from the same endpoint is answered with the duplicate reply
                // instead of the first one.
                Assert.Equal(PackageUdpComunicate.SubcribeCallbackDuplicateReplay, send(PackageUdpComunicate.SubcribeCallback));
                // A packet that is not a known command comes back unchanged.
                Assert.Equal(new byte[] { 1, 2, 3 }, send(new byte[] { 1, 2, 3 }));
                // Once subscribed, the client is told of new data when the loop fetches; this
                // waits up to the receive timeout.
                Assert.Equal(PackageUdpComunicate.HasNewDataReplay, client.Receive(ref from));
            }
        }

        [Fact]
        public async Task The_service_program_answers_and_Ctrl_C_stops_it()
        {
            // The program's own config names the program's databases; here it runs on the test ones.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The config in the output folder is rewritten in place, with each database name
            // swapped for its _test counterpart.
            string config = Path.Combine(dir, "TALVIRIX.Reader.Hosting.exe.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace("Database=talvirix;", "Database=talvirix_test;").Replace("Database=talvirix_bridge;", "Database=talvirix_bridge_test;"));
            int port = UseFreePort();
            // Runs the built program under mono in the output folder, so it finds its config and
            // its Configs folder.
            var start = new ProcessStartInfo("mono", "TALVIRIX.Reader.Hosting.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(start))
            using (var http = new HttpClient { Timeout = TimeSpan.FromSeconds(2) })
            {
                // Standard output is redirected and drained by an empty handler, because an unread
                // redirected pipe can fill up and block the child.
                process.OutputDataReceived += (o, e) => { };
                process.BeginOutputReadLine();
                string hello = null;
                // Tries up to 120 times, each try ending in a 2-second request timeout or a 250 ms
                // pause, and stops early if the process exits.
                for (int i = 0; i < 120 && hello == null && !process.HasExited; i++)
                {
                    try { hello = await http.GetStringAsync($"http://localhost:{port}/api/hello"); }
                    catch (Exception) { await Task.Delay(250); }
                }
                Assert.StartsWith("\"Hello", hello);

                // kill -INT delivers SIGINT, the same signal as Ctrl+C.
                Process.Start("kill", $"-INT {process.Id}").WaitForExit();
                Assert.True(process.WaitForExit(20000));
                // Exit code 0 means the signal led to an orderly stop.
                Assert.Equal(0, process.ExitCode);
                // Once the program has exited, the port no longer answers.
                await Assert.ThrowsAnyAsync<Exception>(() => http.GetStringAsync($"http://localhost:{port}/api/hello"));
            }
        }
    }
}

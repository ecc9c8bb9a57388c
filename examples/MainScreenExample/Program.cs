/*
 * Opens a window with the main screen and feeds it from the Reader service over HTTP. On Load the
 * form's UI and then the screen's are loaded with the client, data is fetched once, and only then
 * does a timer start refetching every eight seconds. ReaderApi turns each screen call into one
 * request, posts it as JSON and reads the typed reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DTO.Implements;
using DTO.Interfaces;
using Newtonsoft.Json;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Home;
using TALVIRIX.DesktopApp.CustomUI.Views;
using TALVIRIX.Reader.Contract.InterfaceServices;
using TALVIRIX.Reader.Contract.Requests;

namespace MainScreenExample
{
    /// <summary>
    /// The desktop app's part of the main screen: a frmBase window holding MainScreen, fed by the
    /// Reader service's API. Usage: MainScreenExample.exe [http://localhost:PORT/]
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            // Without an argument the client targets port 8080, which is the hosted service's
            // default PortWCF.
            var api = new ReaderApi(args.Length > 0 ? args[0] : "http://localhost:8080/");
            var form = new frmBase { Text = "TALVIRIX Reader" };
            form.ResetSize();
            var screen = new MainScreen { Dock = DockStyle.Fill };
            form.Controls.Add(screen);
            screen.BringToFront();
            var timer = new Timer { Interval = 8000 };
            timer.Tick += async (s, e) => await screen.FetchDataAndLogs();
            form.Load += async (s, e) =>
            {
                form.LoadUI();
                await screen.LoadUI(api);
                await screen.FetchDataAndLogs();
                timer.Start();
            };
            Application.Run(form);
        }
    }

    /// <summary>
    /// MainScreen's IConfigRequired over HTTP: each request is POSTed as JSON to the route its
    /// RouteSlash attribute names.
    /// </summary>
    internal class ReaderApi : MainScreen.IConfigRequired
    {
        private readonly HttpClient _http = new HttpClient();
        private readonly string _baseUrl;

        public ReaderApi(string baseUrl) => _baseUrl = baseUrl.TrimEnd('/') + "/";

        /// <summary>
        /// T is inferred from the IReturn&lt;T&gt; the request implements, so each request fixes
        /// the type its JSON reply is read as. A non-success status throws with the path, status
        /// code and body instead of returning.
        /// </summary>
        private async Task<T> Post<T>(IReturn<T> request)
        {
            var route = IReturnHelper.GetUrl(request);
            var body = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
            var response = await _http.PostAsync(_baseUrl + route.Path, body);
            var text = await response.Content.ReadAsStringAsync();
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException($"{route.Path}: {(int)response.StatusCode} {text}");
            return JsonConvert.DeserializeObject<T>(text);
        }

        public async Task<List<ISensorConfig>> FetchAllSensorSource()
        {
            // A reply without DeviceConfigs gives an empty list rather than null, and FillValueTo
            // fills a new SensorConfig from each device entity.
            var devices = (await Post(new GetDeviceConfigRequest())).DeviceConfigs ?? new List<DeviceConfigEntity>();
            return devices.Select(q => (ISensorConfig)q.FillValueTo(new SensorConfig())).ToList();
        }

        /// <summary>
        /// Returns the whole reply as IMeasureDataAndLog, unlike the other calls, which each pick
        /// one field from it.
        /// </summary>
        public async Task<IMeasureDataAndLog> FetchNewDataAndLogs(DateTime? logFromTime, DateTime? logToTime)
            => await Post(new GetMeasureDataAndLogsRequest { LogFromTime = logFromTime, LogToTime = logToTime });

        public async Task<List<MeasureLog>> FetchNewLogs(DateTime? fromTime, DateTime? toTime)
            => (await Post(new GetMeasureLogRequest { FromTime = fromTime, ToTime = toTime })).MeasureLogs;

        public async Task<List<MeasureDataEntity>> FetchNewData()
            => (await Post(new GetMeasureDataRequest())).MeasureDatas;

        public async Task<DateTime?> GetNextTimeFetchDataInService()
            => (await Post(new GetInfoTimeFetchDataInServiceRequest())).NextTimeFetchDataInService;

        /// <summary>
        /// Both lock states are sent in one request, and the result is the reply's IsSuccess.
        /// </summary>
        public async Task<bool> UpdateLockControlState(Guid id, EnumLockControlState s1, EnumLockControlState s2)
            => (await Post(new UpdateLockControlRequest { IDDevice = id, LockControlState1 = s1, LockControlState2 = s2 })).IsSuccess;

        public async Task<bool> UpdateCalibMode(IUpdateCalibMode mode)
            => (await Post(new UpdateCalibModeRequest { IDDevice = mode.IDDevice, CalibMode = mode.CalibMode })).IsSuccess;
    }
}

/*
 * Fake data source that the chart tests hand to every chart screen; it implements all their host
 * interfaces at once, so a screen's loads, saves and queries all land on the same lists. The
 * constructor fills Devices and Readings once. Tests then read expected values back with ValueAt,
 * change SavedTime, Detector or Failures during the test, and afterwards check Queries,
 * CommentQueries and SavedDevice. Reading queries answer after a short delay, while the other
 * calls complete at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DTO.Implements;
using DTO.Interfaces;
using TALVIRIX.DesktopApp.CustomUI.Components;
using TALVIRIX.DesktopApp.CustomUI.UserControls.ChartDrawing;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Charts;
using TALVIRIX.DesktopApp.CustomUI.UserControls.Devices;
using TALVIRIX.DesktopApp.CustomUI.UserControls.LocalPreview;

namespace TALVIRIX.DesktopApp.Tests
{
    /// <summary>
    /// What a host gives the chart screens: devices (two per cabinet), a reading every 8 s for the
    /// 3 hours up to Latest and for 10 minutes at FarBack, comments, the detector, the saved time
    /// and the line report's input. Every reading and comment query is recorded.
    /// </summary>
    class ChartHost : IChartDetailConfig, ILPView, ILPViewEvent, IChartSavedTime, IChartDrawing, IConfigDeviceLoader
    {
        /// <summary>
        /// An hour before the type is first used, cut down to the whole minute by integer division
        /// of the ticks: at 14:37:25 this gives 13:37:00. Being static, it stays fixed for the
        /// whole run, so every host and every assertion shares one 8-second grid.
        /// </summary>
        public static readonly DateTime T0 = new DateTime(DateTime.Now.AddHours(-1).Ticks / TimeSpan.TicksPerMinute * TimeSpan.TicksPerMinute);
        /// <summary>
        /// Fourteen hours before T0, far outside the 3-hour recent block, so readings here come
        /// only from the separate 10-minute block.
        /// </summary>
        public static readonly DateTime FarBack = T0.AddHours(-14);
        public DateTime TopTime { get; set; } = T0;
        public DateTime BottomTime { get; set; }
        /// <summary>
        /// Matches the 8-second spacing of the generated readings.
        /// </summary>
        public int SecondInAPixel => 8;
        public bool IsDebug => false;
        public DateTime Latest = T0;
        public List<DeviceConfigEntity> Devices = new List<DeviceConfigEntity>();
        /// <summary>
        /// A null SelectedCentral selects every device; otherwise only the devices of that cabinet
        /// are selected.
        /// </summary>
        public IEnumerable<DeviceConfigEntity> SelectedDevices => Devices.Where(q => SelectedCentral == null || q.Central == SelectedCentral);
        public string SelectedCentral { get; set; }
        public List<MeasureDataEntity> Readings = new List<MeasureDataEntity>();
        public List<CommentMeasureDataEntity> Comments = new List<CommentMeasureDataEntity>();
        /// <summary>
        /// The (from, to) of every GetMeasureData call in call order, failed calls included,
        /// because the entry is added before the failure check.
        /// </summary>
        public List<Tuple<DateTime, DateTime>> Queries = new List<Tuple<DateTime, DateTime>>();
        public int CommentQueries;
        /// <summary>
        /// The next this many reading queries fail.
        /// </summary>
        public int Failures;
        /// <summary>
        /// Returned for every detector id; tests replace it so that later lookups give another
        /// detector.
        /// </summary>
        public DetectorConfigEntity Detector = new DetectorConfigEntity { ID = "D", Range = "0-100", Group = "CH4", MinChart = 0, MaxChart = 200 };
        public DateTime SavedTime = T0.AddHours(-1);
        public ChartDrawingInput DrawingInput = new ChartDrawingInput();
        public IChartDrawingInput Input => DrawingInput;
        public DeviceConfigEntity SavedDevice;

        public ChartHost(params string[] centrals)
        {
            // Without arguments there is the single cabinet "1". Positions are cabinet-index, so
            // with cabinets 1 and 2 devices 0 to 3 are 1-0, 1-1, 2-0 and 2-1. Each block steps
            // back from its start in 8 s: 1350 readings per device before T0 (s = 0..10792) and 75
            // before FarBack (s = 0..592). Because i counts all devices, i % 2 is the index inside
            // the cabinet, and s / 60 is integer division. For example, device 1 at T0 - 120 s
            // reads 20 + 2 = 22, and device 0 at FarBack reads 1010.
            foreach (var central in centrals.DefaultIfEmpty("1"))
                for (int i = 0; i < 2; i++)
                    Devices.Add(new DeviceConfigEntity { ID = Guid.NewGuid(), Position = $"{central}-{i}", Central = central, Detector = "D", AG = 50, AO = 80 });
            // Device i of a cabinet reads 10 * (i + 1) plus the minutes before T0 (1000 more at FarBack).
            foreach (var start in new[] { T0, FarBack })
                for (int s = 0; s < (start == T0 ? 3 * 3600 : 600); s += 8)
                    for (int i = 0; i < Devices.Count; i++)
                        Readings.Add(Reading(Devices[i], start.AddSeconds(-s), 10 * (i % 2 + 1) + s / 60 + (start == T0 ? 0 : 1000), EnumChartCase.InWork));
        }

        public static MeasureDataEntity Reading(DeviceConfigEntity device, DateTime time, double value, EnumChartCase chartCase) =>
            new MeasureDataEntity { ID = Guid.NewGuid(), IDDevice = device.ID, CreateTime = time, Value = value, ChartCase = (int)chartCase };

        /// <summary>
        /// First throws when no reading of that device has exactly this time, so callers must pass
        /// times on the 8-second grid counted back from T0 or FarBack.
        /// </summary>
        public double? ValueAt(int device, DateTime time) => Readings.First(q => q.IDDevice == Devices[device].ID && q.CreateTime == time).Value;

        public Task<DateTime> GetLatestTime() => Task.FromResult(Latest);
        public Task<List<string>> GetCentrals() => Task.FromResult(Devices.Select(q => q.Central).Distinct().ToList());
        public Task<DetectorConfigEntity> GetDetectorConfig(string detectorId) => Task.FromResult(Detector);
        public Task<DateTime> GetSavedTime() => Task.FromResult(SavedTime);
        /// <summary>
        /// Stores the time and always reports success.
        /// </summary>
        public Task<bool> SaveSavedTime(DateTime time) { SavedTime = time; return Task.FromResult(true); }

        /// <summary>
        /// Records the query first. While Failures is above zero it throws a TimeoutException and
        /// uses up one failure per call. Otherwise it awaits a one-millisecond delay, so the result
        /// never arrives synchronously, and returns the given devices' readings with both bounds
        /// inclusive.
        /// </summary>
        public async Task<List<MeasureDataEntity>> GetMeasureData(DateTime fromTime, DateTime toTime, List<Guid> deviceIds)
        {
            Queries.Add(Tuple.Create(fromTime, toTime));
            if (Failures > 0) { Failures--; throw new TimeoutException("the server does not answer"); }
            await Task.Delay(1);
            return Readings.Where(q => deviceIds.Contains(q.IDDevice.Value) && q.CreateTime >= fromTime && q.CreateTime <= toTime).ToList();
        }

        /// <summary>
        /// Forwards to the list form, so it is recorded and can fail in the same way.
        /// </summary>
        public Task<List<MeasureDataEntity>> GetMeasureData(DateTime fromTime, DateTime toTime, Guid[] ids) => GetMeasureData(fromTime, toTime, ids.ToList());

        /// <summary>
        /// Counts every call, then returns the device's comments whose span touches [fromTime,
        /// toTime] anywhere, ends included.
        /// </summary>
        public Task<List<CommentMeasureDataEntity>> GetComments(DateTime fromTime, DateTime toTime, Guid id)
        {
            CommentQueries++;
            return Task.FromResult(Comments.Where(q => q.IDDevice == id && q.ToTime >= fromTime && q.FromTime <= toTime).ToList());
        }

        /// <summary>
        /// Chart1's data for a device (the first by default), online from now.
        /// </summary>
        public ChartData Chart1Data(int device = 0) => ChartData.CreateFrom(DateTime.Now, GetMeasureData, GetLatestTime, null, Detector, Devices[device], GetComments, null);

        /// <summary>
        /// Always returns Devices[0] itself, which lets a saved configuration be checked with
        /// Assert.Same.
        /// </summary>
        public Task<DeviceConfigEntity> GetDevice() => Task.FromResult(Devices[0]);
        public Task<ISensorConfig> GetSensor(Guid id) => Task.FromResult<ISensorConfig>(ClassHelper.ConvertHelper.FillValueTo(Devices.First(q => q.ID == id), new SensorConfig()));
        public Task<List<DetectorConfigEntity>> GetDetectors() => Task.FromResult(new List<DetectorConfigEntity> { Detector });
        public Task<List<string>> GetCentralNames() => GetCentrals();
        /// <summary>
        /// Only records the device; Devices is left unchanged.
        /// </summary>
        public Task SaveDevice(DeviceConfigEntity device) { SavedDevice = device; return Task.CompletedTask; }
    }
}

/*
 * Turns raw device readings into display values, alarm states and lock states, and keeps the
 * newest reading per device in memory together with a capped log of alarm changes. A batch enters
 * through UpdateByRawValue. Each reading is worked out by CaculateField against its device and
 * detector config and the device's previous cached reading, then cached. Alarm control is then
 * computed over the whole cache, alarm changes are logged and the batch is persisted. Raw values
 * in fixed ranges switch a device into calibration or SKod measuring modes, and calibration block
 * periods are kept both in memory and on the device config. Init reloads block periods, recent
 * logs and placeholder readings, and UpdateCalibMode and WriteLockControl feed their changes back
 * through UpdateByRawValue while holding the same lock.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DTO.Interfaces;
using DTO.ModelHelpers;
using ClassHelper;
using DTO.Implements;
using DatabaseEntity.dbTALVIRIX;
using DTO;
using DatabaseEntity.dbBridge;
using DTO.Enums;
using DatabaseAccess.dbTALVIRIX;

namespace TALVIRIX.StoreLib
{
	/// <summary>
	/// The shared state falls into two groups, each with its own lock. _lock_LastMeasureData guards
	/// the measure cache, the last batch, the alarm log and the per-device alarm keys.
	/// _lock_BlockingRequestCalibs guards the calibration block dictionary. Both locks and every
	/// collection can be passed in, so several managers can work on one set of state.
	/// </summary>
	public class MeasureDataStoreManager : IStoreManager, IMeasureDataStoreManager
	{
		/// <summary>
		/// Size of the rolling window per device that GetAPSValueBy needs before it reports an APS
		/// value.
		/// </summary>
		public const int MAX_APS = 4;
		/// <summary>
		/// When the log holds more than this many entries at the start of UpdateByRawValue, it is
		/// cut back to its newest 2000.
		/// </summary>
		private const int MAX_MeasureLogs = 3000;

		/// <summary>
		/// Maps a device ID to the time its calibration block ends. AddBlockingRequestCalib mirrors
		/// each entry onto the device config's TimeUnlockBlockingRequestCalib, and Init rebuilds
		/// the dictionary from those values.
		/// </summary>
		public readonly ConcurrentDictionary<Guid, DateTime> BlockingRequestCalibs = new ConcurrentDictionary<Guid, DateTime>();
		public readonly object _lock_BlockingRequestCalibs = new object();
		/// <summary>
		/// Block length used when the TimeBlockingRequestCalib app setting is absent.
		/// </summary>
		public TimeSpan TimeBlockingRequest { get; private set; } = TimeSpan.FromMinutes(10);

		private readonly object _lock_LastMeasureData = new object();
		/// <summary>
		/// Newest calculated reading per device ID. CaculateField reads its previous calib mode,
		/// lock states, UW state, CopyID and SKod step from here.
		/// </summary>
		public readonly ConcurrentDictionary<Guid, MeasureDataEntity> CacheMeasureDatas = new ConcurrentDictionary<Guid, MeasureDataEntity>();
		/// <summary>
		/// Holds the batch most recently passed to UpdateByRawValue, plus any readings alarm
		/// control changed. Each batch replaces it rather than adding to it.
		/// </summary>
		public readonly List<MeasureDataEntity> LastMeasureReaded = new List<MeasureDataEntity>();
		public readonly List<MeasureLog> MeasureLogs = new List<MeasureLog>();// Max = MAX_MeasureLogs
		/// <summary>
		/// Last MAX_APS calculated values per device, oldest first, used to derive the APS value.
		/// </summary>
		public readonly ConcurrentDictionary<Guid, List<double?>> PreviewAPSMeasure = new ConcurrentDictionary<Guid, List<double?>>();
		/// <summary>
		/// Last alarm key built by AlarmStringBuilder per device; a log entry is written only when
		/// the key changes.
		/// </summary>
		public readonly ConcurrentDictionary<Guid, string> DeviceAlarmings = new ConcurrentDictionary<Guid, string>();
		public DateTime LatestFetchDataInService { get; set; } = DateTime.Now;
		public DateTime NextTimeFetchDataInService { get; set; } = DateTime.Now;
		/// <summary>
		/// Per device SKod step. CaculateField clears it on every reading and sets it again only
		/// while a SKod sequence is running.
		/// </summary>
		private ConcurrentDictionary<Guid, EnumSKodMode?> SKodModeCache = new ConcurrentDictionary<Guid, EnumSKodMode?>();

		/// <summary>
		/// Raw values from 2950 to 3050 inclusive mean the device requests calibration.
		/// IsRequestingCalib reads these bounds, so changing them changes detection.
		/// </summary>
		public static readonly DetectorFormulaConfigEntity VALUE_CALIB_REQUESTING = new DetectorFormulaConfigEntity()
		{
			FromValue = 2950,
			ToValue = 3050,
			Comment = "Yêu cầu calib",
			FormulaType = EnumFormulaType.Value.CastTo<byte>(),
			FormulaOfValue = EnumCalibMode.Requesting.GetDescription(),
			CreateTime = DateTime.Now,
			ID = Guid.NewGuid(),
			IDDetector = null,
			State = (byte)EnumStateEntity.Start,
			UpdateTime = DateTime.Now
		};

		/// <summary>
		/// Raw values from 3450 to 3550 inclusive mean calibration has finished; IsRequestedCalib
		/// reads these bounds.
		/// </summary>
		public static readonly DetectorFormulaConfigEntity VALUE_CALIB_REQUESTED = new DetectorFormulaConfigEntity()
		{
			FromValue = 3450,
			ToValue = 3550,
			Comment = "Kết thúc calib",
			FormulaType = EnumFormulaType.Value.CastTo<byte>(),
			FormulaOfValue = EnumCalibMode.Requested.GetDescription(),
			CreateTime = DateTime.Now,
			ID = Guid.NewGuid(),
			IDDetector = null,
			State = (byte)EnumStateEntity.Start,
			UpdateTime = DateTime.Now
		};
		/// <summary>
		/// Raw values in this range start a SKod measuring sequence, checked by IsSKodValue.
		/// </summary>
		public static readonly DetectorFormulaConfigEntity VALUE_SKOD_REQUESTING = new DetectorFormulaConfigEntity()
		{
			FromValue = 1950,
			ToValue = 2050,
			Comment = "Chế độ SKod",
			FormulaType = EnumFormulaType.Value.CastTo<byte>(),
			FormulaOfValue = EnumSKodMode.RequestingSingle.GetDescription(),
			CreateTime = DateTime.Now,
			ID = Guid.NewGuid(),
			IDDetector = null,
			State = (byte)EnumStateEntity.Start,
			UpdateTime = DateTime.Now
		};
		public int? PortServerNotifier { get; private set; }

		private readonly IMeasureDataRepository _measureDataRepository;
		private readonly IDeviceStoreManager _deviceStoreManager;
		private readonly IDetectorConfigManager _detectorConfigManager;
		private readonly IControlDeviceManager _controlDeviceManager;
		private readonly ISettingAppManager _settingAppManager;
		/// <summary>
		/// Each state argument left null gets a fresh instance; the field initializers above are
		/// replaced here in every case. The block length defaults to ten minutes and both fetch
		/// times default to now.
		/// </summary>
		public MeasureDataStoreManager(
			IMeasureDataRepository _measureDataRepository,
			IDeviceStoreManager _deviceStoreManager,
			IDetectorConfigManager _detectorConfigManager,
			IControlDeviceManager _controlDeviceManager,
			ISettingAppManager _settingAppManager,
			object lock_LastMeasureData = null,
			ConcurrentDictionary<Guid, MeasureDataEntity> cacheMeasureDatas = null,
			List<MeasureDataEntity> lastMeasureReaded = null,
			List<MeasureLog> measureLogs = null,
			ConcurrentDictionary<Guid, List<double?>> previewAPSMeasure = null,
			ConcurrentDictionary<Guid, string> deviceAlarmings = null,
			DateTime? nextTimeFetchDataInService = null,
			DateTime? latestFetchDataInService = null,
			int? portServerNotifier = null,
			ConcurrentDictionary<Guid, DateTime> blockingRequestCalibs = null, object lock_BlockingRequestCalibs = null,
			TimeSpan ? timeBlockingRequest = null
			)
		{
			this._lock_LastMeasureData = lock_LastMeasureData ?? new object();
			this.CacheMeasureDatas = cacheMeasureDatas ?? new ConcurrentDictionary<Guid, MeasureDataEntity>();
			this.LastMeasureReaded = lastMeasureReaded ?? new List<MeasureDataEntity>();
			this.MeasureLogs = measureLogs ?? new List<MeasureLog>();
			this.PreviewAPSMeasure = previewAPSMeasure ?? new ConcurrentDictionary<Guid, List<double?>>();
			this.DeviceAlarmings = deviceAlarmings ?? new ConcurrentDictionary<Guid, string>();
			this.NextTimeFetchDataInService = nextTimeFetchDataInService ?? DateTime.Now;
			this.LatestFetchDataInService = latestFetchDataInService ?? DateTime.Now;
			this.PortServerNotifier = portServerNotifier;

			this.BlockingRequestCalibs = blockingRequestCalibs ?? new ConcurrentDictionary<Guid, DateTime>();
			this._lock_BlockingRequestCalibs = lock_BlockingRequestCalibs ?? new object();
			this.TimeBlockingRequest = timeBlockingRequest ?? TimeSpan.FromMinutes(10);

			this._measureDataRepository = _measureDataRepository;
			this._deviceStoreManager = _deviceStoreManager;
			this._detectorConfigManager = _detectorConfigManager;
			this._controlDeviceManager = _controlDeviceManager;
			this._settingAppManager = _settingAppManager;
		}

		/// <summary>
		/// Converts CopyValue through the detector formula and reports success. It is a simpler
		/// path than CaculateField, with no calibration, SKod or alarm handling. Value, RawValue
		/// and ChartCase are reset first, so every false return leaves a defined chart case. A null
		/// CopyValue gives NotWrited, a missing config or formula gives DetectorFaulty, and a
		/// non-integer gives FormulasError with the raw text shown.
		/// </summary>
		public bool ApplyValue(ref MeasureDataEntity measureData, DeviceConfigEntity deviceConfig = null)
		{
			measureData.Value = null;
			measureData.RawValue = DeviceHelper.GetDisplayValue(measureData);
			measureData.ChartCase = EnumChartCase.NotWrited.CastTo<int>();
			if (measureData.CopyValue == null)
				return false;

			// The config argument saves a lookup; without it the device is fetched by IDDevice.
			deviceConfig = deviceConfig ?? this._deviceStoreManager.GetByID<DeviceConfigEntity>(measureData.IDDevice);
			if (deviceConfig == null)
			{
				LogHelper.Log($"Not found deviceConfig IDDevice = {measureData.IDDevice}, CopyIDDevice={measureData.CopyIDDevice}");
				measureData.ChartCase = EnumChartCase.DetectorFaulty.CastTo<int>();
				return false;
			}
			// Only values that fit an int are accepted here, while CaculateField accepts the wider
			// Int64 range.
			if (!int.TryParse(measureData.CopyValue, out int numberValue))
			{
				measureData.RawValue = measureData.CopyValue;
				measureData.ChartCase = EnumChartCase.FormulasError.CastTo<int>();
				return false;
			}
			if (!this._detectorConfigManager.GetFormulaBy(deviceConfig.Detector, numberValue, out DetectorFormulaConfigEntity formula))
			{
				LogHelper.Log($"Not found formulas CopyIDDevice={measureData.CopyIDDevice}, Detector={deviceConfig.Detector}, value={numberValue}");
				measureData.ChartCase = EnumChartCase.DetectorFaulty.CastTo<int>();
				return false;
			}
			if (!DetectorFormulaHelper.ApplyValue(measureData.CopyValue, formula, out double? newValue, out string displayValue))
			{
				measureData.ChartCase = EnumChartCase.DetectorFaulty.CastTo<int>();
				return false;
			}
			measureData.Value = newValue;
			measureData.RawValue = displayValue;
			measureData.ChartCase = EnumChartCase.InWork.CastTo<int>();
			// A formula marked as a Figure chart shows the result as DeviceMeasureFigure instead
			// of InWork.
			if (formula.ChartType?.CastTo<EnumChartType>() == EnumChartType.Figure)
			{
				measureData.ChartCase = EnumChartCase.DeviceMeasureFigure.CastTo<int>();
			}
			return true;
		}

		/// <summary>
		/// Starts or extends a calibration block for a device and returns its end time. The length
		/// comes from the app setting if set, otherwise from TimeBlockingRequest. Passing
		/// timeOpenAllow gives the end time directly. For example, with no setting and a call at
		/// 10:00 the block ends at 10:10.
		/// </summary>
		public async Task<DateTime> AddBlockingRequestCalib(Guid id, DateTime? timeOpenAllow = null)
		{
			var setting = this._settingAppManager.GetBy(EnumSettingApp.TimeBlockingRequestCalib);
			var settingValue = setting?.Value;
			TimeSpan? settingTime = settingValue != null ? ConvertHelper.ToTimeSpan(settingValue) : null;
			var timeBlock = settingTime ?? this.TimeBlockingRequest;
			var timeOpen = timeOpenAllow ?? DateTime.Now.Add(timeBlock);

			// The end time is written to the device config and persisted before the in-memory
			// entry is added, so Init can restore it after a restart.
			var device = this._deviceStoreManager.GetByID(id);
			device.TimeUnlockBlockingRequestCalib = timeOpen;
			await this._deviceStoreManager.UpdateDevice(new[] { device });

			lock (this._lock_BlockingRequestCalibs)
			{
				ServiceLogger.PrintMessage($"----->> Add blocking Request Calib until {timeOpen}");
				// AddOrUpdate stores timeOpen whether or not an entry existed and returns the
				// stored value.
				return this.BlockingRequestCalibs.AddOrUpdate(id, timeOpen, (k, o) => timeOpen);
			}
		}

		/// <summary>
		/// Removes every block whose end time is not later than now and returns the device IDs it
		/// freed. A block ending at 10:10 is freed by a call at 10:10, because
		/// IsBlockingRequestCalib needs the end time to be strictly later. The device config's
		/// unlock time is not touched here.
		/// </summary>
		public List<Guid> TryOpenBlockingRequestCalib()
		{
			var opened = new List<Guid>();
			var now = DateTime.Now;
			lock (this._lock_BlockingRequestCalibs)
			{
				// The loop runs over a snapshot, so removals inside it do not disturb the
				// enumeration.
				var blockings = this.BlockingRequestCalibs.ToList();
				foreach (var item in blockings)
				{
					if (!this.IsBlockingRequestCalib(item.Key, now))
					{
						if (this.BlockingRequestCalibs.TryRemove(item.Key, out DateTime removed))
						{
							opened.Add(item.Key);
						}
					}
				}
			}
			ServiceLogger.PrintMessage($"----->> Open  {opened.Count} blocking Request Calib.");
			return opened;
		}

		/// <summary>
		/// True only while an entry exists and its end time is strictly after timeNow. A missing
		/// entry and an expired entry both give false, so expired entries need no removal to stop
		/// blocking. The read takes no lock.
		/// </summary>
		public bool IsBlockingRequestCalib(Guid id, DateTime? timeNow = null)
		{
			var now = timeNow ?? DateTime.Now;
			if (this.BlockingRequestCalibs.TryGetValue(id, out DateTime timeOpen))
			{
				return timeOpen > now;
			}
			return false;
		}

		public bool TryRemoveBlockingRequestCalib(Guid id)
		{
			lock (this._lock_BlockingRequestCalibs)
			{
				return this.BlockingRequestCalibs.TryRemove(id, out DateTime removed);
			}
		}

		/// <summary>
		/// Adjusts a reading's chart case and alarm fields to its calib mode; returns false and
		/// changes nothing when that mode is Normal. A non-null mode argument sets the chart case
		/// from that argument and zeroes the value. Otherwise the item's own mode picks the chart
		/// case. NotReady clears UW and closes both locks, ShotDown clears all four alarms and
		/// closes both locks, and BlockRequestCalib leaves alarms as they are.
		/// </summary>
		private bool UpdateRelatedFieldByCalibMode(ref MeasureDataEntity item, EnumCalibMode? modeRequestingOrRequested)
		{
			var calibMode = item.CalibMode?.CastTo<EnumCalibMode>() ?? EnumCalibMode.Normal;
			if (calibMode == EnumCalibMode.Normal)
				return false;

			if (modeRequestingOrRequested.HasValue)
			{
				item.Value = 0;
				item.RawValue = calibMode.GetDescription();
			}

			if (modeRequestingOrRequested == EnumCalibMode.Requesting)
			{
				item.ChartCase = EnumChartCase.DeviceCalibRequesting.CastTo<int>();
			}
			else if (modeRequestingOrRequested == EnumCalibMode.Requested)
			{
				item.ChartCase = EnumChartCase.DeviceCalibRequested.CastTo<int>();
			}
			else
			{
				switch (calibMode)
				{
					case EnumCalibMode.Requesting:
						item.ChartCase = EnumChartCase.DeviceCalibRequesting.CastTo<int>();
						break;
					case EnumCalibMode.Requested:
						item.ChartCase = EnumChartCase.DeviceCalibRequested.CastTo<int>();
						break;
					case EnumCalibMode.NotReady:
						item.ChartCase = EnumChartCase.DeviceNotReady.CastTo<int>();
						break;
					case EnumCalibMode.ShotDown:
						item.ChartCase = EnumChartCase.InService.CastTo<int>();
						break;
				}
			}

			switch (calibMode)
			{
				case EnumCalibMode.Requesting:
				case EnumCalibMode.Requested:
					item.AG_Alarm = EnumAlarmState.Normal.CastTo<int>();
					item.AO_Alarm = EnumAlarmState.Normal.CastTo<int>();
					item.APS_Alarm = EnumAlarmState.Normal.CastTo<int>();
					item.UW_Alarm = EnumAlarmState.Normal.CastTo<int>();
					break;
				case EnumCalibMode.NotReady:
					item.UW_Alarm = EnumAlarmState.Normal.CastTo<int>();
					item.LockControlState1 = EnumLockControlState.Close.CastTo<int>();
					item.LockControlState2 = EnumLockControlState.Close.CastTo<int>();
					break;
				case EnumCalibMode.ShotDown:
					item.AG_Alarm = EnumAlarmState.Normal.CastTo<int>();
					item.AO_Alarm = EnumAlarmState.Normal.CastTo<int>();
					item.APS_Alarm = EnumAlarmState.Normal.CastTo<int>();
					item.UW_Alarm = EnumAlarmState.Normal.CastTo<int>();
					item.LockControlState1 = EnumLockControlState.Close.CastTo<int>();
					item.LockControlState2 = EnumLockControlState.Close.CastTo<int>();
					break;
				case EnumCalibMode.BlockRequestCalib:
					break;
				default:
					throw new NotSupportedException($"mode={calibMode}");
			}
			return true;
		}

		/// <summary>
		/// Forces a device into a calib mode from outside a reading. Returns false when the cached
		/// reading already has that mode and throws KeyNotFoundException when the device has no
		/// cached reading. The cached entry is changed in place first. A copy is then sent through
		/// UpdateByRawValue, which re-enters _lock_LastMeasureData on the same thread, so the
		/// change is also saved.
		/// </summary>
		public bool UpdateCalibMode(Guid iDDevice, EnumCalibMode calibMode)
		{
			lock (this._lock_LastMeasureData)
			{
				if (CacheMeasureDatas.TryGetValue(iDDevice, out MeasureDataEntity cached))
				{
					if (cached?.CalibMode == calibMode.CastToInt()) return false;

					ServiceLogger.PrintMessage($"UpdateCalibMode: CopyIDDevice={cached.CopyIDDevice}, oldState: {cached.CalibMode.CastTo<EnumCalibMode?>()}=>{calibMode}");
					cached.CalibMode = calibMode.CastTo<int?>();
					cached.Value = 0;
					cached.RawValue = calibMode.GetDescription();
					if (calibMode == EnumCalibMode.BlockRequestCalib)
					{
						// Waits synchronously, so the device config already holds the unlock time
						// when the copy is processed below.
						this.AddBlockingRequestCalib(iDDevice).GetAwaiter().GetResult();
					}

					// NotReady and ShotDown use DeviceAyncToServerRealtimeWrited as their chart
					// case. UpdateByRawValue skips caching for that chart case, so only the
					// in-place change to cached above is applied to the cache.
					var chartCase = EnumChartCase.DeviceAyncToServerRealtimeWrited;
					switch (calibMode)
					{
						case EnumCalibMode.Normal:
							chartCase = EnumChartCase.InWork;
							break;
						case EnumCalibMode.Requesting:
						case EnumCalibMode.BlockRequestCalib:
							chartCase = EnumChartCase.DeviceCalibRequesting;
							break;
						case EnumCalibMode.Requested:
							chartCase = EnumChartCase.DeviceCalibRequested;
							break;
						case EnumCalibMode.NotReady:
						case EnumCalibMode.ShotDown:
							chartCase = EnumChartCase.DeviceAyncToServerRealtimeWrited;
							break;
					}

					// The copy gets a new ID and creation time. It keeps the cached CopyID, so
					// CaculateField does not add it to the APS history. For modes other than
					// NotReady and ShotDown, CaculateField resets the chart case chosen above and
					// works it out again from CopyValue. It does so with the cached entry, now
					// carrying the new mode, as the previous reading.
					var copy = ConvertHelper.DeepCopy<MeasureDataEntity>(cached);
					copy.CreateTime = DateTime.Now;
					copy.CalibMode = calibMode.CastToInt();
					copy.RawValue = calibMode.GetDescription();
					copy.ChartCase = chartCase.CastTo<int>();
					copy.ID = Guid.NewGuid();
					this.UpdateByRawValue(new List<MeasureDataEntity>() { copy }).ConfigureAwait(false).GetAwaiter().GetResult();
					return true;
				}
			}
			ServiceLogger.PrintMessage($"UpdateLockControl: not found device ID = {iDDevice}");
			throw new KeyNotFoundException($"UpdateLockControl: not found device ID = {iDDevice}");
		}

		/// <summary>
		/// Works out the calib mode a reading moves to from its raw value and the previous mode. It
		/// returns true only when the mode changes into Requesting or Requested. Examples: old
		/// Normal with 3000 becomes Requesting, true. Old ShotDown with 3000 stays ShotDown, false.
		/// Old ShotDown with 3500 becomes Requested, true. A value in neither range, or a
		/// non-number, keeps the old mode and gives a null out mode.
		/// </summary>
		public bool EnterCalibMode(ref MeasureDataEntity item, int? oldCalibMode, out EnumCalibMode? modeRequestingOrRequested)
		{
			var isNumber = double.TryParse(item.CopyValue, out double value);
			var requested = isNumber && IsRequestedCalib(value);
			var requesting = isNumber && IsRequestingCalib(value);
			// The two ranges do not overlap, so at most one of requesting and requested is true.
			modeRequestingOrRequested = requesting ? EnumCalibMode.Requesting : requested ? EnumCalibMode.Requested : (EnumCalibMode?)null;

			var oldState = oldCalibMode?.CastTo<EnumCalibMode>() ?? EnumCalibMode.Normal;
			if (requesting)
			{
				switch (oldState)
				{
					case EnumCalibMode.Normal:
					case EnumCalibMode.Requesting:
					case EnumCalibMode.Requested:
						item.CalibMode = EnumCalibMode.Requesting.CastTo<int>();
						return true;
					case EnumCalibMode.NotReady:
					case EnumCalibMode.ShotDown:
					case EnumCalibMode.BlockRequestCalib:
						item.CalibMode = oldState.CastTo<int>();
						return false;
					default:
						throw new NotSupportedException($"oldState={oldState}");
				}
			}
			if (requested)
			{
				switch (oldState)
				{
					case EnumCalibMode.Requested:
					case EnumCalibMode.BlockRequestCalib:
						item.CalibMode = oldState.CastTo<int>();
						return false;
					case EnumCalibMode.Normal:
					case EnumCalibMode.Requesting:
					case EnumCalibMode.NotReady:
					case EnumCalibMode.ShotDown:
						item.CalibMode = EnumCalibMode.Requested.CastTo<int>();
						return true;
					default:
						throw new NotSupportedException($"oldState={oldState}");
				}
			}
			item.CalibMode = oldState.CastTo<int>();
			return false;
		}

		/// <summary>
		/// Returns the shared static instance rather than a copy, so changes made through this list
		/// change the range IsRequestingCalib uses.
		/// </summary>
		public List<DetectorFormulaConfigEntity> GetCalibRequestingFormulas()
		{
			return new List<DetectorFormulaConfigEntity>() { VALUE_CALIB_REQUESTING };
		}

		public List<DetectorFormulaConfigEntity> GetCalibRequestedFormulas()
		{
			return new List<DetectorFormulaConfigEntity>() { VALUE_CALIB_REQUESTED };
		}

		/// <summary>
		/// A new list, but its entries are the cached objects themselves.
		/// </summary>
		public List<MeasureDataEntity> GetCurrents()
		{
			return this.CacheMeasureDatas.Values.ToList();
		}

		public List<MeasureLog> GetMeasureLogs(DateTime? fromTime, DateTime? toTime)
		{
			List<MeasureLog> logs;
			lock (this._lock_LastMeasureData) logs = this.MeasureLogs.ToList();
			if (fromTime != null)
			{
				// The logs are copied under the lock they are written under, so the list returned
				// never changes, bounds or not. The range includes fromTime and excludes toTime.
				logs = logs.Where(q => fromTime <= q.CreateTime).ToList();
			}
			if (toTime != null)
			{
				logs = logs.Where(q => q.CreateTime < toTime).ToList();
			}
			return logs;
		}

		/// <summary>
		/// Reads all four parts under one lock so the readings and logs come from the same state.
		/// GetMeasureLogs takes the same lock again, which is allowed on the same thread.
		/// </summary>
		public IMeasureDataAndLog GetMeasureDataAndLog(DateTime? logFromTime, DateTime? logToTime)
		{
			lock (this._lock_LastMeasureData)
			{
				return new MeasureDataAndLog()
				{
					MeasureDatas = this.GetLastReaded(),
					MeasureLogs = this.GetMeasureLogs(logFromTime, logToTime),
					NextTimeFetchDataInService = this.NextTimeFetchDataInService,
					LatestFetchDataInService = this.LatestFetchDataInService,
				};
			}
		}

		/// <summary>
		/// Takes no lock of its own. GetMeasureDataAndLog calls it under the lock that
		/// UpdateByRawValue holds while it replaces the list.
		/// </summary>
		public List<MeasureDataEntity> GetLastReaded()
		{
			return this.LastMeasureReaded.ToList();
		}

		public int? GetPortServerNotifier()
		{
			return this.PortServerNotifier;
		}
		public void SetPortServerNotifier(int port)
		{
			ServiceLogger.PrintMessage($"Set Port UDP: {PortServerNotifier} => {port}");
			this.PortServerNotifier = port;
		}

		/// <summary>
		/// Lets single readings be passed without building a list, as WriteLockControl does.
		/// </summary>
		public Task UpdateByRawValue(params MeasureDataEntity[] newMeasureData)
		{
			return this.UpdateByRawValue(newMeasureData.ToList());
		}
		/// <summary>
		/// Main write path for a batch of readings. It calculates each reading against its previous
		/// cached state, caches it, runs alarm control over the whole cache and logs alarm changes,
		/// all under _lock_LastMeasureData. It then stores the alarm-control lines and the batch
		/// outside the lock. An empty or null batch returns at once.
		/// </summary>
		public async Task UpdateByRawValue(List<MeasureDataEntity> newMeasureData)
		{
			if (!newMeasureData.HasItem()) return;
			// Readings without a device ID are dropped entirely: not cached, not logged and not
			// saved.
			newMeasureData = newMeasureData.Where(q => q.IDDevice.HasValue).ToList();
			var devices = this._deviceStoreManager.GetDeviceConfigs();
			List<AlarmCtrlLineEntity> alarmControls = new List<AlarmCtrlLineEntity>();
			lock (this._lock_LastMeasureData)
			{
				// Example: with 3001 logs, 1001 are removed from the front, leaving the newest
				// 2000. The check runs before this batch adds its logs, so the count can rise
				// above 3000 until the next call.
				if (this.MeasureLogs.Count > MAX_MeasureLogs)
				{
					var countDelete = this.MeasureLogs.Count - 2000;
					ServiceLogger.PrintMessage($"Remove {countDelete} items in MeasureLogs");
					this.MeasureLogs.RemoveRange(0, countDelete);
				}

				newMeasureData.ForEach(item =>
				{
					// Such readings are not recalculated or cached, but they stay in
					// newMeasureData, so they are still saved and appear in LastMeasureReaded.
					if (item.ChartCase == (int)EnumChartCase.DeviceAyncToServerRealtimeWrited)
					{
						// Không lưu dữ liệu thiết bị gửi yêu cầu
						return;
					}
					var id = item.IDDevice.Value;
					var device = this._deviceStoreManager.GetByID(item.IDDevice);
					var detector = this._detectorConfigManager.GetDetector(device?.Detector);

					// oldMeasure is null for a device's first reading, and CaculateField then
					// treats every previous state as its default.
					CacheMeasureDatas.TryGetValue(id, out MeasureDataEntity oldMeasure);

					// CaculateField changes item in place; the same object is then stored as the
					// device's cache entry.
					CaculateField(item, oldMeasure, device, detector);
					CacheMeasureDatas.AddOrUpdate(id, item, (k, o) => item);
				});

				var allDataToCaculate = CacheMeasureDatas.Values.ToList();
				// Alarm control runs over every cached device, not just this batch, so one reading
				// can change other devices' states.
				alarmControls = this._controlDeviceManager.CaculateAlarmControl(allDataToCaculate, devices, out List<MeasureDataEntity> haveUpdated);
				// Where the batch already holds a reading for the changed device, the two are
				// merged with ConvertHelper.FillValueTo. Otherwise the changed entity is added, so
				// it is saved and reported with the batch.
				foreach (var item in haveUpdated)
				{
					var measureDataEntity = newMeasureData.FirstOrDefault(q => q.IDDevice == item.IDDevice);
					if (measureDataEntity != null)
					{
						ConvertHelper.FillValueTo(item, measureDataEntity);
					}
					else
					{
						newMeasureData.Add(item);
					}
				}

				// Drops expired blocks so the dictionary does not keep them;
				// IsBlockingRequestCalib would ignore them anyway.
				this.TryOpenBlockingRequestCalib();
				// Every cached device is re-stored and checked for an alarm change, so changes
				// made by alarm control are logged even for devices outside the batch.
				foreach (var item in allDataToCaculate)
				{
					var key = item.IDDevice.Value;
					var device = this._deviceStoreManager.GetByID(item.IDDevice);
					var detector = this._detectorConfigManager.GetDetector(device?.Detector);

					CacheMeasureDatas.AddOrUpdate(key, item, (k, o) => item);

					UpdateLogs(item, device, detector);
				}

				LastMeasureReaded.Clear();
				LastMeasureReaded.AddRange(newMeasureData);
			}
			// Runs after the lock is released and waits for the alarm-control insert before the
			// batch is saved.
			this._controlDeviceManager.InsertAlarmControl(devices, alarmControls).ConfigureAwait(false).GetAwaiter().GetResult();
			await SaveData(newMeasureData);
		}
		/// <summary>
		/// Inserts the readings and prints a one-line summary when the repository reports more than
		/// zero rows. Readings whose display value is "---" are left out of the summary, and the
		/// rest are ordered by CopyIDDevice and joined with tabs.
		/// </summary>
		private async Task SaveData(List<MeasureDataEntity> dataSaved)
		{
			if (!dataSaved.HasItem())
				return;
			var saved = await this._measureDataRepository.InsertListAsync(dataSaved);
			if (!(saved > 0))
			{
				LogHelper.Log("Save data not success");
			}
			else
			{
				ServiceLogger.PrintMessage($"=========== SAVE {saved} data MeasureData ===========");
				var data_saved = dataSaved.Where(q => q.RawValue != "---").OrderBy(q => q.CopyIDDevice).Select(q =>
				{
					return $"{q.CreateTime.FormatTime("HH:mm:ss")}: {q.CopyIDDevice}: {q.RawValue} (AG={(EnumAlarmState?)q.AG_Alarm} AO={(EnumAlarmState?)q.AO_Alarm})";
				});
				string msg = string.Join("\t", data_saved);
				ServiceLogger.PrintMessage("Values: " + msg);
			}
		}

		/// <summary>
		/// Adds one MeasureLog only when the device's alarm key differs from the last one stored.
		/// It records device config fields alongside the reading's alarm states, and missing alarm
		/// states are logged as Normal. Callers hold _lock_LastMeasureData, which guards
		/// MeasureLogs.
		/// </summary>
		private bool UpdateLogs(MeasureDataEntity item, DeviceConfigEntity device, DetectorConfigEntity detector)
		{
			var id = item.IDDevice.Value;
			DeviceAlarmings.TryGetValue(id, out string lastAlarm);
			if (!this.HasChangeAlarm(lastAlarm, item, device, out string alarming))
				return false;
			DeviceAlarmings.AddOrUpdate(id, alarming, (k, v) => alarming);


			MeasureLogs.Add(new MeasureLog()
			{
				AG = device?.AG,
				IDDevice = item.IDDevice,
				AO = device?.AO,
				Area = device?.Area,
				CreateTime = item.CreateTime,
				Detector = device?.Detector,
				ControlTimeReader = DeviceHelper.GetTimeReaderString(device?.TimeReader),
				RangeMedium = DeviceHelper.GetName(detector),
				Central = device?.Central,
				Position = device?.Position,
				RawValue = item.RawValue,
				AG_Alarm = item.AG_Alarm.CastTo<EnumAlarmState>(EnumAlarmState.Normal),
				AO_Alarm = item.AO_Alarm.CastTo<EnumAlarmState>(EnumAlarmState.Normal),
				APS_Alarm = item.APS_Alarm.CastTo<EnumAlarmState>(EnumAlarmState.Normal),
				UW_Alarm = item.UW_Alarm.CastTo<EnumAlarmState>(EnumAlarmState.Normal),
			});
			return true;
		}
		/// <summary>
		/// Builds the key used to detect alarm changes. AG and AO states are added when they rank
		/// above Normal in the enum. Fault, calibration and SKod chart cases add their name and the
		/// display value. All parts are joined with "_". With both alarms Normal and chart case
		/// InWork the key is empty. With both Normal, DetectorFaulty and display value R it is
		/// "DetectorFaulty_R". Any chart case not listed throws.
		/// </summary>
		public string AlarmStringBuilder(MeasureDataEntity item)
		{
			var alarms = new List<string>();
			var AG_Alarm = item.AG_Alarm.CastTo<EnumAlarmState>();
			if (AG_Alarm > EnumAlarmState.Normal)
				alarms.Add(AG_Alarm.ToString());
			var AO_Alarm = item.AO_Alarm.CastTo<EnumAlarmState>();
			if (AO_Alarm > EnumAlarmState.Normal)
				alarms.Add(AO_Alarm.ToString());

			var ChartCase = item.ChartCase.CastTo<EnumChartCase>();
			switch (ChartCase)
			{
				case EnumChartCase.FormulasError:
				case EnumChartCase.DetectorFaulty:
				case EnumChartCase.ViewRangeNw:
				case EnumChartCase.DeviceCalibRequesting:
				case EnumChartCase.DeviceCalibRequested:
				case EnumChartCase.SKodModeMeasuring:
					alarms.Add(ChartCase.ToString());
					alarms.Add(item.RawValue.ToString());
					break;
				case DTO.Enums.EnumChartCase.NotWrited:
				case DTO.Enums.EnumChartCase.InService:
				case DTO.Enums.EnumChartCase.DeviceNotReady:
				case DTO.Enums.EnumChartCase.DeviceMeasureFigure:
				case DTO.Enums.EnumChartCase.InWork:
				case DTO.Enums.EnumChartCase.Off:
				case DTO.Enums.EnumChartCase.DeviceAyncToServerRealtimeWrited:
					break;
				default:
					throw new NotSupportedException($"ChartCase={ChartCase}");
			}
			return string.Join("_", alarms);
		}
		/// <summary>
		/// An empty key means no alarm, and a missing previous key counts as empty. The three
		/// messages cover an alarm clearing, an alarm starting, and one alarm changing into
		/// another. The return value only says whether the key differs, and alarming always carries
		/// the new key.
		/// </summary>
		public bool HasChangeAlarm(string lastAlarm, MeasureDataEntity item, DeviceConfigEntity device, out string alarming)
		{
			string defaultString = "";
			alarming = AlarmStringBuilder(item);
			lastAlarm = lastAlarm ?? defaultString;

			if (lastAlarm != alarming)
			{
				if (alarming == defaultString)
				{
					ServiceLogger.PrintMessage($"Device {device?.Position} off alarm");
				}
				else if (lastAlarm == defaultString)
				{
					ServiceLogger.PrintMessage($"{device?.Position}: add alarm {alarming}");
				}
				else
				{
					ServiceLogger.PrintMessage($"{device?.Position}: Changed alarm {lastAlarm} => {alarming}");
				}
				return true;
			}
			return false;
		}


		/// <summary>
		/// Works out both lock states and the UW state for a reading without changing it. The
		/// results are written onto a clone. Lock 1 follows the AO state and lock 2 the AG state,
		/// each starting from the previous reading's lock. UW follows the new AG state, the new
		/// lock 1 and the previous UW state. A missing previous reading or config falls back to
		/// Close locks, Normal UW, AlarmUW switching-off type and Auto control.
		/// </summary>
		public static MeasureDataEntity Caculate_UW_Lock_12(MeasureDataEntity item, MeasureDataEntity oldMeasure, DeviceConfigEntity deviceConfig)
		{
			var LockControlState1 = oldMeasure?.LockControlState1?.CastTo<EnumLockControlState>() ?? EnumLockControlState.Close;
			var LockControlState2 = oldMeasure?.LockControlState2?.CastTo<EnumLockControlState>() ?? EnumLockControlState.Close;
			var SwitchingOffType = deviceConfig?.SwitchingOffType?.CastTo<EnumSwitchingOffType>() ?? EnumSwitchingOffType.AlarmUW;
			var SwitchingOffControl = deviceConfig?.SwitchingOffControl?.CastTo<EnumSwitchingOffControl>() ?? EnumSwitchingOffControl.Auto;
			var AGState = item?.AG_Alarm?.CastTo<EnumAlarmState>();
			var AOState = item?.AO_Alarm?.CastTo<EnumAlarmState>();

			EnumLockControlState lockControlState1 = MeasureDataHelper.CalculateStateLock(AOState, SwitchingOffType, SwitchingOffControl, LockControlState1);
			EnumLockControlState lockControlState2 = MeasureDataHelper.CalculateStateLock(AGState, SwitchingOffType, SwitchingOffControl, LockControlState2);

			var UWState_old = oldMeasure?.UW_Alarm?.CastTo<EnumAlarmState>() ?? EnumAlarmState.Normal;
			var AGState_new = item?.AG_Alarm?.CastTo<EnumAlarmState>() ?? EnumAlarmState.Normal;
			var UWState = MeasureDataHelper.CalculateStateUW(AGState_new, lockControlState1, SwitchingOffType, SwitchingOffControl, UWState_old);


			// A Normal or Fire UW state always closes both locks, whatever the lock calculation
			// gave.
			switch (UWState)
			{
				case EnumAlarmState.Normal:
				case EnumAlarmState.Fire:
					{
						lockControlState1 = EnumLockControlState.Close;
						lockControlState2 = EnumLockControlState.Close;
						break;
					}
				default: break;
			}
			var copy = item.Clone();
			copy.UW_Alarm = UWState.CastToInt();
			copy.LockControlState1 = lockControlState1.CastToInt();
			copy.LockControlState2 = lockControlState2.CastToInt();

			return copy;
		}
		/// <summary>
		/// Recalculates every derived field of a reading in place. The checks run in order: missing
		/// config, device off, empty value, non-number, SKod sequence, calibration ranges, then the
		/// detector formula. Each early return leaves a chart case and display value that explain
		/// the stop. The previous reading supplies the calib mode, lock, UW and SKod state carried
		/// forward.
		/// </summary>
		public void CaculateField(MeasureDataEntity item, MeasureDataEntity oldMeasure, DeviceConfigEntity deviceConfig, DetectorConfigEntity detectorConfigEntity)
		{
			item.Value = null;
			item.RawValue = DeviceHelper.GetDisplayValue((string)null);
			item.ChartCase = EnumChartCase.NotWrited.CastTo<int>();

			// This first pass uses the alarm fields the reading arrived with, so early returns
			// below still carry lock and UW states.
			var firstPass = MeasureDataStoreManager.Caculate_UW_Lock_12(item, oldMeasure, deviceConfig);
			item.LockControlState1 = firstPass.LockControlState1.CastToInt();
			item.LockControlState2 = firstPass.LockControlState2.CastToInt();
			item.UW_Alarm = firstPass.UW_Alarm.CastToInt();


			if (deviceConfig == null)
			{
				LogHelper.Log($"Not found deviceConfig IDDevice = {item.IDDevice}, CopyIDDevice={item.CopyIDDevice}");
				item.RawValue = DeviceHelper.GetDisplayValue("?.Device");
				item.ChartCase = EnumChartCase.DetectorFaulty.CastTo<int>();
				return;
			}

			var id = deviceConfig.ID;
			// The step is read and then cleared, so a SKod sequence continues only while the
			// cleared step is set again below.
			this.SKodModeCache.TryGetValue(id, out EnumSKodMode? skod);
			this.SKodModeCache.AddOrUpdate(id, (EnumSKodMode?)null, (k, v) => null);

			if (deviceConfig.IsOff == true)
			{
				item.RawValue = DeviceHelper.GetDisplayValue("OFF");
				item.ChartCase = DTO.Enums.EnumChartCase.Off.CastTo<int>();
				return;
			}
			// Requesting, NotReady and ShotDown carry over from the previous reading. A
			// BlockRequestCalib mode carries over only while its block is active. Example: a block
			// ending at 10:10 and a reading at 10:11 fall back to Normal here. Normal and
			// Requested leave the mode the reading came with.
			var oldCalibModeState = oldMeasure?.CalibMode?.CastTo<EnumCalibMode>() ?? EnumCalibMode.Normal;
			switch (oldCalibModeState)
			{
				case EnumCalibMode.Normal:
				case EnumCalibMode.Requested:
					break;
				case EnumCalibMode.BlockRequestCalib:
					oldCalibModeState = this.IsBlockingRequestCalib(item.IDDevice.Value) ? EnumCalibMode.BlockRequestCalib : EnumCalibMode.Normal;
					item.CalibMode = oldCalibModeState.CastToInt();
					break;
				case EnumCalibMode.Requesting:
				case EnumCalibMode.NotReady:
				case EnumCalibMode.ShotDown:
					item.CalibMode = oldMeasure.CalibMode;
					break;
				default:
					throw new NotSupportedException($"oldCalibModeState={oldCalibModeState}");
			}

			// Init's placeholder readings stop here, which is why Init can pass a null detector
			// config.
			if (string.IsNullOrWhiteSpace(item.CopyValue))
			{
				item.RawValue = DeviceHelper.GetDisplayValue((string)null);
				item.ChartCase = (EnumChartCase.NotWrited).CastTo<int>();
				return;
			}
			if (!Int64.TryParse(item.CopyValue, out long numberValue))
			{
				item.RawValue = DeviceHelper.GetDisplayValue(item.CopyValue);
				item.ChartCase = EnumChartCase.FormulasError.CastTo<int>();
				return;
			}
			// A SKod value starts the sequence at RequestingSingle, whatever step was in progress.
			var isSKod = IsSKodValue(numberValue);
			if (isSKod)
			{
				this.SKodModeCache.AddOrUpdate(id, EnumSKodMode.RequestingSingle, (k, v) => EnumSKodMode.RequestingSingle);
				item.RawValue = this.SKodModeCache[id].GetDescription();
				item.ChartCase = EnumChartCase.SKodModeMeasuring.CastTo<int>();
				return;
			}
			// After a SKod value, each following reading moves the step to the next enum value and
			// keeps the SKod display. The step after Measured ends the sequence, and that reading
			// is then processed normally.
			if (skod != null)
			{
				var value = this.GetNextSKodMode(skod, out bool isEnd);
				this.SKodModeCache.AddOrUpdate(id, value, (k, v) => value);
				if (!isEnd)
				{
					item.RawValue = this.SKodModeCache[id].GetDescription();
					item.ChartCase = EnumChartCase.SKodModeMeasuring.CastTo<int>();
					return;
				}
			}
			// A value in the requesting range zeroes the reading. NotReady, ShotDown and blocked
			// devices keep their mode, but still get the requesting chart case.
			var requestingCalib = MeasureDataStoreManager.IsRequestingCalib(numberValue);
			var requestedCalib = !requestingCalib && MeasureDataStoreManager.IsRequestedCalib(numberValue);
			if (requestingCalib)
			{
				switch (oldCalibModeState)
				{
					case EnumCalibMode.Normal:
					case EnumCalibMode.Requested:
						item.CalibMode = EnumCalibMode.Requesting.CastTo<int>();
						break;
					case EnumCalibMode.Requesting:
					case EnumCalibMode.NotReady:
					case EnumCalibMode.ShotDown:
					case EnumCalibMode.BlockRequestCalib:
						item.CalibMode = oldCalibModeState.CastTo<int>();
						break;
					default:
						throw new NotSupportedException($"oldCalibModeState={oldCalibModeState}");
				}

				item.Value = 0;
				// The display text is the resulting mode's description, so a device kept in
				// NotReady shows that mode rather than Requesting.
				item.RawValue = DeviceHelper.GetDisplayValue(item.CalibMode.CastTo<EnumCalibMode>().GetDescription());
				item.ChartCase = EnumChartCase.DeviceCalibRequesting.CastTo<int>();
			}
			else if (requestedCalib)
			{
				item.RawValue = EnumCalibMode.Requested.GetDescription().GetDisplayValue();
				item.CalibMode = EnumCalibMode.Requested.CastTo<int>();
				item.ChartCase = DTO.Enums.EnumChartCase.DeviceCalibRequested.CastTo<int>();
				item.Value = 0;
			}
			else
			{
				// Outside both ranges, Requesting and Requested end and fall back to Normal.
				// NotReady and ShotDown keep their own chart cases, which the formula step below
				// does not replace.
				switch (oldCalibModeState)
				{
					case EnumCalibMode.Requesting:
					case EnumCalibMode.Requested:
						item.CalibMode = EnumCalibMode.Normal.CastTo<int>();
						item.ChartCase = DTO.Enums.EnumChartCase.InWork.CastTo<int>();
						break;
					case EnumCalibMode.NotReady:
						item.CalibMode = EnumCalibMode.NotReady.CastTo<int>();
						item.ChartCase = EnumChartCase.DeviceNotReady.CastTo<int>();
						break;
					case EnumCalibMode.ShotDown:
						item.CalibMode = EnumCalibMode.ShotDown.CastTo<int>();
						item.ChartCase = EnumChartCase.InService.CastTo<int>();
						break;
					case EnumCalibMode.BlockRequestCalib:
						item.ChartCase = DTO.Enums.EnumChartCase.InWork.CastTo<int>();
						break;
					case EnumCalibMode.Normal:
					default:
						item.CalibMode = EnumCalibMode.Normal.CastTo<int>();
						item.ChartCase = DTO.Enums.EnumChartCase.InWork.CastTo<int>();
						break;
				}
				// Without a formula, a value below the detector minimum or above its maximum is an
				// error on every alarm and lock. A value between them that still has no formula
				// shows "?.INW".
				var hasFormula = this._detectorConfigManager.GetFormulaBy(deviceConfig.Detector, numberValue, out DetectorFormulaConfigEntity detectorFormulaConfig);
				if (!hasFormula)
				{
					if (numberValue < detectorConfigEntity.MinValue)
					{
						item.RawValue = DeviceHelper.GetDisplayValue("<MIN");
						item.ChartCase = ((int)EnumChartCase.FormulasError);
						item.AG_Alarm = ((int)EnumAlarmState.ErrorLowerLimitk);
						item.AO_Alarm = ((int)EnumAlarmState.Disconnected);
						item.UW_Alarm = ((int)EnumAlarmState.ErrorLowerLimitk);
						item.LockControlState1 = ((int)EnumLockControlState.LockError);
						item.LockControlState2 = ((int)EnumLockControlState.LockError);
						return;
					}
					else if (numberValue > detectorConfigEntity.MaxValue)
					{
						item.RawValue = DeviceHelper.GetDisplayValue(">MAX");
						item.ChartCase = ((int)EnumChartCase.FormulasError);
						item.AG_Alarm = ((int)EnumAlarmState.ErrorLowerLimitk);
						item.AO_Alarm = ((int)EnumAlarmState.Disconnected);
						item.UW_Alarm = ((int)EnumAlarmState.ErrorLowerLimitk);
						item.LockControlState1 = ((int)EnumLockControlState.LockError);
						item.LockControlState2 = ((int)EnumLockControlState.LockError);
						return;
					}
					LogHelper.Log($"Not found formulas CopyIDDevice={item.CopyIDDevice}, Detector={deviceConfig.Detector}, value={numberValue}");
					item.RawValue = DeviceHelper.GetDisplayValue("?.INW");
					item.ChartCase = EnumChartCase.ViewRangeNw.CastTo<int>();
					return;
				}

				// A formula result of null is a FormulasError. Only an InWork chart case is
				// switched to DeviceMeasureFigure for Figure formulas.
				if (DetectorFormulaHelper.ApplyValue(item.CopyValue, detectorFormulaConfig, out double? newValue, out string displayValue))
				{
					item.Value = newValue;
					item.RawValue = DeviceHelper.GetDisplayValue(displayValue);
					if (newValue == null)
					{
						item.ChartCase = EnumChartCase.FormulasError.CastTo<int>();
					}
					else if (item.ChartCase.CastTo<EnumChartCase>() == DTO.Enums.EnumChartCase.InWork)
					{
						var isChartFigure = detectorFormulaConfig.ChartType?.CastTo<EnumChartType>() == EnumChartType.Figure;
						item.ChartCase = isChartFigure ? EnumChartCase.DeviceMeasureFigure.CastTo<int>() : EnumChartCase.InWork.CastTo<int>();
					}
				}
				else
				{
					item.RawValue = DeviceHelper.GetDisplayValue($"???.INW");
					item.ChartCase = EnumChartCase.ViewRangeNw.CastTo<int>();
					return;
				}
			}
			// A reading in a calibration mode reports no alarms, but keeps the lock states from
			// the first pass.
			var currentCalibState = item.CalibMode?.CastTo<EnumCalibMode>() ?? EnumCalibMode.Normal;
			if (currentCalibState == EnumCalibMode.Requesting || currentCalibState == EnumCalibMode.Requested)
			{
				item.AG_Alarm = EnumAlarmState.Normal.CastTo<int>();
				item.AO_Alarm = EnumAlarmState.Normal.CastTo<int>();
				item.APS_Alarm = EnumAlarmState.Normal.CastTo<int>();
				item.UW_Alarm = EnumAlarmState.Normal.CastTo<int>();
				return;
			}

			// Tells MeasureDataHelper.CalculateState whether the AG limit lies below the AO limit;
			// a missing limit makes the comparison false.
			var isAGLowerAO = deviceConfig.AG < deviceConfig.AO;
			item.AG_Alarm = MeasureDataHelper.CalculateState(eAlarmType.AG, item.Value, deviceConfig.AG, deviceConfig.AG, isAGLowerAO).CastToInt();
			item.AO_Alarm = MeasureDataHelper.CalculateState(eAlarmType.AO, item.Value, deviceConfig.AO, deviceConfig.AG, isAGLowerAO).CastToInt();
			// A new bridge reading feeds the device's APS history once; a re-calculation of the same reading does not.
			if (oldMeasure?.CopyID != item.CopyID) UpdateAPSValueBy(id, item.Value);
			// An APS value already on the reading is kept; otherwise it is derived from the
			// history.
			item.APSValue = item.APSValue ?? GetAPSValueBy(id);
			item.APS_Alarm = MeasureDataHelper.CalculateState(eAlarmType.APS, item.APSValue, deviceConfig.APS, deviceConfig.AG, isAGLowerAO).CastToInt();

			// The second pass repeats the lock and UW calculation with the alarm states just
			// computed, again starting from the previous reading's locks and UW state.
			var secondPass = MeasureDataStoreManager.Caculate_UW_Lock_12(item, oldMeasure, deviceConfig);
			item.LockControlState1 = secondPass.LockControlState1.CastToInt();
			item.LockControlState2 = secondPass.LockControlState2.CastToInt();
			item.UW_Alarm = secondPass.UW_Alarm.CastToInt();
			// Requesting and Requested returned above, so this throws only for a mode outside the
			// listed ones.
			switch (currentCalibState)
			{
				case EnumCalibMode.NotReady:
					item.UW_Alarm = EnumAlarmState.Normal.CastToInt();
					item.LockControlState1 = EnumLockControlState.Close.CastToInt();
					item.LockControlState2 = EnumLockControlState.Close.CastToInt();
					break;
				case EnumCalibMode.ShotDown:
					item.AG_Alarm = EnumAlarmState.Normal.CastToInt();
					item.AO_Alarm = EnumAlarmState.Normal.CastToInt();
					item.APS_Alarm = EnumAlarmState.Normal.CastToInt();
					item.UW_Alarm = EnumAlarmState.Normal.CastToInt();
					item.LockControlState1 = EnumLockControlState.Close.CastToInt();
					item.LockControlState2 = EnumLockControlState.Close.CastToInt();
					break;
				case EnumCalibMode.Normal:
				case EnumCalibMode.BlockRequestCalib:
					break;
				case EnumCalibMode.Requesting:
				default:
					throw new NotSupportedException($"mode={currentCalibState}");
			}
		}

		/// <summary>
		/// Advances a SKod step to the next enum value; Measured ends the sequence and gives null.
		/// The caller only passes a non-null step.
		/// </summary>
		private EnumSKodMode? GetNextSKodMode(EnumSKodMode? old, out bool isEnd)
		{
			isEnd = old == EnumSKodMode.Measured;
			if (isEnd)
			{
				return null;
			}
			var newMode = old.Value;
			newMode++;
			return newMode;
		}
		private bool IsSKodValue(long longValue)
		{
			return longValue.IsBetween(VALUE_SKOD_REQUESTING.FromValue, VALUE_SKOD_REQUESTING.ToValue);
		}
		public static bool IsRequestingCalib(double? value)
		{
			return InRange(value, VALUE_CALIB_REQUESTING.FromValue.Value, VALUE_CALIB_REQUESTING.ToValue.Value);
		}
		public static bool IsRequestedCalib(double? value)
		{
			return InRange(value, VALUE_CALIB_REQUESTED.FromValue.Value, VALUE_CALIB_REQUESTED.ToValue.Value);
		}

		/// <summary>
		/// Inclusive at both ends; a null value gives false because lifted comparisons with null
		/// are false.
		/// </summary>
		public static bool InRange(double? value, double from, double to)
		{
			return from <= value && value <= to;
		}
		/// <summary>
		/// Recomputes UW from the reading's AG state and lock 1, with oldValue as the previous UW
		/// state. It reports whether UW changed, and returns false for a reading without a device
		/// ID.
		/// </summary>
		private bool UpdateAlarmUw(ref MeasureDataEntity measure, int? oldValue, DeviceConfigEntity device = null)
		{
			if (measure?.IDDevice == null)
				return false;
			device = device ?? this._deviceStoreManager.GetByID(measure.IDDevice);
			var SwitchingOffType = device.SwitchingOffType?.CastTo<EnumSwitchingOffType>() ?? EnumSwitchingOffType.AlarmUW;
			var SwitchingOffControl = device.SwitchingOffControl?.CastTo<EnumSwitchingOffControl>() ?? EnumSwitchingOffControl.Auto;
			var LockControlState = measure.LockControlState1.CastTo<EnumLockControlState>();
			var AGState = measure.AG_Alarm?.CastTo<EnumAlarmState>() ?? EnumAlarmState.Normal;
			var oldModeUW_Measure = oldValue?.CastTo<EnumAlarmState>();
			var newUWState = MeasureDataHelper.CalculateStateUW(AGState, LockControlState, SwitchingOffType, SwitchingOffControl, oldModeUW_Measure).CastToInt();
			if (measure.UW_Alarm != newUWState)
			{
				measure.UW_Alarm = newUWState;
				return true;
			}
			return false;
		}
		/// <summary>
		/// Sets both lock states on a device's cached reading and pushes it through
		/// UpdateByRawValue. Returns false when both states are already as requested, and throws
		/// KeyNotFoundException for a device with no cached reading. The cached object is passed as
		/// the new reading and is also found as the previous one. CaculateField therefore starts
		/// from the written locks, and because the CopyID is unchanged the APS history is not
		/// extended.
		/// </summary>
		public bool WriteLockControl(Guid iDDevice, EnumLockControlState lockControlState1, EnumLockControlState lockControlState2)
		{
			lock (this._lock_LastMeasureData)
			{
				if (CacheMeasureDatas.TryGetValue(iDDevice, out MeasureDataEntity cached))
				{
					ServiceLogger.PrintMessage($"UpdateLockControl: CopyIDDevice={cached.CopyIDDevice}, LockControlState2: {(EnumLockControlState?)cached.LockControlState2}=>{lockControlState2}, LockControlState1: {(EnumLockControlState?)cached.LockControlState1}=>{lockControlState1}");
					if (cached.LockControlState1 == (int)lockControlState1 && cached.LockControlState2 == (int)lockControlState2) return false;

					cached.LockControlState1 = (int)lockControlState1;
					cached.LockControlState2 = (int)lockControlState2;
					// A new ID lets the saved record stand apart from the earlier one with the
					// same content.
					cached.ID = Guid.NewGuid();

					this.UpdateAlarmUw(ref cached, cached.UW_Alarm);
					// The save is waited for, so a failed write fails the call. The lock is re-entered
					// on this same thread.
					this.UpdateByRawValue(cached).ConfigureAwait(false).GetAwaiter().GetResult();
					return true;
				}
			}
			ServiceLogger.PrintMessage($"UpdateLockControl: not found device ID = {iDDevice}");
			throw new KeyNotFoundException($"UpdateLockControl: not found device ID = {iDDevice}");
		}

		/// <summary>
		/// Appends a value to the device's history and keeps only the newest MAX_APS. Example: [1,
		/// 2, 3, 4] plus 5 becomes [2, 3, 4, 5]. The lists have no lock of their own;
		/// UpdateByRawValue calls this under _lock_LastMeasureData.
		/// </summary>
		public void UpdateAPSValueBy(Guid IDDevice, double? value)
		{
			var key = IDDevice;
			List<double?> previewAPS = new List<double?>();
			if (!PreviewAPSMeasure.ContainsKey(key))
			{
				PreviewAPSMeasure.TryAdd(key, previewAPS);
			}
			previewAPS = PreviewAPSMeasure[key];
			previewAPS.Add(value);
			if (previewAPS.Count > MAX_APS)
			{
				previewAPS.RemoveAt(0);
			}
			PreviewAPSMeasure.AddOrUpdate(key, previewAPS, (k, v) => previewAPS);
		}

		/// <summary>
		/// Gives the newest value minus the oldest once the window is full, and null before that or
		/// when either end is null. Example: [10, 12, 15, 19] gives 9.
		/// </summary>
		public double? GetAPSValueBy(Guid IDDevice)
		{
			var key = IDDevice;
			if (PreviewAPSMeasure.ContainsKey(key))
			{
				var previewAPS = PreviewAPSMeasure[key];
				if (previewAPS.Count >= MAX_APS)
				{
					var oldest = previewAPS[0];
					var newest = previewAPS[MAX_APS - 1];
					if (oldest.HasValue && newest.HasValue)
					{
						var aps = newest - oldest;
						ServiceLogger.PrintMessage($"APS = {aps}: {string.Join(", ", previewAPS)}");
						return aps;
					}
				}
			}
			return null;
		}
		/// <summary>
		/// Has to run before readings arrive. It restores active calibration blocks from device
		/// configs, loads recent logs and gives every device a placeholder cache entry.
		/// </summary>
		public async Task<bool> Init()
		{
			// Only unlock times still in the future are restored.
			var blockingRequestCalibs = this._deviceStoreManager.GetDeviceConfigs().Where(q => q.TimeUnlockBlockingRequestCalib > DateTime.Now);

			foreach (var item in blockingRequestCalibs)
			{
				var time = item.TimeUnlockBlockingRequestCalib.Value;
				this.BlockingRequestCalibs.AddOrUpdate(item.ID, time, (k, v) => time);
			}
			this.TryOpenBlockingRequestCalib();

			// Loads the newest 500 saved readings into the cache and alarm log. The load runs as
			// an unawaited continuation, so it can finish before or after the placeholders below.
			_measureDataRepository.GetLogMeasures(Math.Min(500, MAX_MeasureLogs)).ContinueWith(async lastSavedTask =>
			{
				var lastSaved = await lastSavedTask;
				lock (this._lock_LastMeasureData)
				{
					foreach (var item in lastSaved)
					{
						var id = item.IDDevice.Value;
						var device = this._deviceStoreManager.GetByID(item.IDDevice);
						var detector = this._detectorConfigManager.GetDetector(device?.Detector);

						this.CacheMeasureDatas.AddOrUpdate(id, item, (k, o) => item);

						this.UpdateLogs(item, device, detector);
					}
				}
			}).ConfigureAwait(false);

			// Each device gets a placeholder with no value. CaculateField marks it NotWrited, Off,
			// or DetectorFaulty when the config is missing.
			var devices = this._deviceStoreManager.GetDeviceConfigs();
			var date_time = DateTime.Now;
			var data = devices.Select(q => new MeasureDataEntity()
			{
				ID = Guid.NewGuid(),
				Copydate_time = date_time,
				CopyID = -1,
				CopyIDDevice = q.CopyID ?? -1,
				CopyValue = null,
				CreateTime = date_time,
				RawValue = null,
				IDDevice = q?.ID,
				Central = q?.Central,
				Value = null,
				APSValue = null,
				AG_Alarm = null,
				AO_Alarm = null,
				APS_Alarm = null,
				UW_Alarm = null,
				LockControlState1 = null,
				LockControlState2 = null,
			}).ToList();
			foreach (var item in data)
			{
				DeviceConfigEntity deviceConfig = this._deviceStoreManager.GetByID(item.IDDevice);
				this.CaculateField(item, null, deviceConfig, null);
				// TryAdd leaves an entry the log continuation already added in place. If the
				// continuation runs later, its AddOrUpdate replaces the placeholder.
				this.CacheMeasureDatas.TryAdd(item.IDDevice.Value, item);
			}
			return true;
		}
	}
}

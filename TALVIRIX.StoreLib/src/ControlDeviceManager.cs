/*
 * Turns per-device measurement records into alarm control lines and stores only the lines whose
 * state changed, with a history row for each merged line. CaculateAlarmControl builds lookup
 * tables from device configurations keyed by copy id. It resets the alarm states on a copy of each
 * measurement, pushes AG and AO alarms from source devices onto the devices they target, and
 * converts every copy through ConvertToAlarmCtrlLineEntity. InsertAlarmControl compares such lines
 * with the stored rows, merges the changed ones and writes history through the second repository.
 * Apart from the two injected repositories, no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ClassHelper;
using DatabaseEntity.dbBridge;
using DatabaseAccess.dbBridge;
using DTO;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DatabaseAccess.dbTALVIRIX;
using DTO.ModelHelpers;
using DatabaseAccess;
using System.Data;


namespace TALVIRIX.StoreLib
{
    public class ControlDeviceManager: IControlDeviceManager, IStoreManager
    {
        IAlarmCtrlLineRepository _alarmCtrlLineRepository;
        IAlarmControlHistoryRepository _alarmControlHistoryRepository;
        public ControlDeviceManager(
        IAlarmControlHistoryRepository _alarmControlHistoryRepository,
        IAlarmCtrlLineRepository _alarmCtrlLineRepository)
        {
            this._alarmCtrlLineRepository = _alarmCtrlLineRepository;
            this._alarmControlHistoryRepository = _alarmControlHistoryRepository;

        }

        /// <summary>
        /// Nothing needs preparing, so this returns an already completed task with true.
        /// </summary>
        public Task<bool> Init()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// A null deviceConfig is allowed: its IsOff reaches GetControlDevice as null. The new line
        /// has id 0, and its device is the measurement's copy id.
        /// </summary>
        public AlarmCtrlLineEntity ConvertToAlarmCtrlLineEntity(MeasureDataEntity measureData, DeviceConfigEntity deviceConfig)
        {
            // When CalibMode has no value, calibMode stays null and the line is not treated as
            // calibrating.
            EnumCalibMode? calibMode = null;
            if (measureData.CalibMode.HasValue)
            {
                calibMode = ClassHelper.ConvertHelper.CastTo<EnumCalibMode>(measureData.CalibMode.GetValueOrDefault(), default(EnumCalibMode));
            }
            // Only the Zero and RAKD modes count as calibration; any other mode, or a value that
            // CastTo turns into the default, gives false.
            bool isCalib = calibMode == EnumCalibMode.Zero || calibMode == EnumCalibMode.RAKD;

            return new AlarmCtrlLineEntity()
            {
                id = 0,
                AlarmHigh = MeasureDataHelper.GetAlarmHigh(measureData.UW_Alarm),
                AlarmLow = MeasureDataHelper.GetAlarmLow(measureData.AO_Alarm),
                AlarmAPS = MeasureDataHelper.GetAlarmAPS(measureData.APS_Alarm),
                ControlDevice = MeasureDataHelper.GetControlDevice(deviceConfig?.IsOff),
                Calib = MeasureDataHelper.GetCalib(isCalib),
                date_time = measureData.CreateTime,
                idDevice = measureData.CopyIDDevice,
            };
        }
        /// <summary>
        /// Returns whatever InsertListAsync reports for the history rows; rows merged without a
        /// matching device config still get a history row, with a null IDDevice.
        /// </summary>
        public virtual async Task<int> InsertAlarmControl(List<DeviceConfigEntity> deviceConfigEntities, IEnumerable<AlarmCtrlLineEntity> alarmCtrlLines)
        {
            // Loads every stored line so each incoming line can be matched to the current state of
            // its device.
            var currentAlarms = await _alarmCtrlLineRepository.GetListAsync();
            // Lines with idDevice 0 or less are dropped. A line is kept if its device has no
            // stored line or if any of the five alarm fields differ; date_time is not compared, so
            // a line that only has a newer time is not written.
            var newStateAlarms = alarmCtrlLines
            .Where(q => q.idDevice > 0)
            .Select(alarm => new
            {
                alarm,
                current = currentAlarms.FirstOrDefault(q => q.idDevice == alarm.idDevice),

            })
            .Where(c => c.current == null || c.current.AlarmAPS != c.alarm.AlarmAPS || c.current.AlarmHigh != c.alarm.AlarmHigh || c.current.AlarmLow != c.alarm.AlarmLow || c.current.ControlDevice != c.alarm.ControlDevice || c.current.Calib != c.alarm.Calib)
            .Select(c => c.alarm);
            // Materialised once so the filter, and its search through currentAlarms, is not run
            // again by the merge.
            var newStateAlarmsList = newStateAlarms.ToList();
            var alarmControlMerged = await _alarmCtrlLineRepository.MergeAlarmControl(newStateAlarmsList);
            ServiceLogger.PrintMessage($"-> Merged {alarmControlMerged?.Count} AlarmControl ");

            // Taken once, so all history rows from one call share the same CreateTime.
            var createTime = DateTime.Now;
            // Each merged line is linked back to the device config whose CopyID equals its
            // idDevice; the line's own fields and its stored id are copied into the history row.
            var alarmHistorys = alarmControlMerged
                                .Select(alarm => new
                                {
                                    alarm,
                                    device = deviceConfigEntities.FirstOrDefault(q => q.CopyID == alarm.idDevice),
                                })
                                .Select(c => new AlarmControlHistoryEntity()
                                {
                                    ID = Guid.NewGuid(),
                                    CopyAlarmAPS = c.alarm.AlarmAPS,
                                    CopyAlarmHigh = c.alarm.AlarmHigh,
                                    CopyAlarmLow = c.alarm.AlarmLow,
                                    CopyCalib = c.alarm.Calib,
                                    CopyControlDevice = c.alarm.ControlDevice,
                                    Copydate_time = c.alarm.date_time,
                                    CopyID = c.alarm.id,
                                    CopyIDDevice = c.alarm.idDevice,
                                    CreateTime = createTime,
                                    IDDevice = c.device?.ID,
                                });
            var alarmHistorysList = alarmHistorys.ToList();
            return await _alarmControlHistoryRepository.InsertListAsync(alarmHistorysList);

        }


        /// <summary>
        /// dataUpdated receives clones of the measurements that an AG alarm touched. The returned
        /// list holds one control line for every measurement with an IDDevice, including those from
        /// devices that are switched off.
        /// </summary>
        public List<AlarmCtrlLineEntity> CaculateAlarmControl(List<MeasureDataEntity> newMeasureData, List<DeviceConfigEntity> devices, out List<MeasureDataEntity> dataUpdated)
        {
            var updatedDeviceIDs = new List<Guid>();
            // Maps a source copy id to the copy ids its PA AG channels point at. ToDictionary
            // throws if two devices share a CopyID.
            var mapAGDevicesByIDCopy = devices
                .Where(q => q.CopyID.HasValue
                && q.PA_AGChannels?.Length > 0
                )
                .ToDictionary(q => q.CopyID, q => DeviceHelper.FromPA(q.PA_AGChannels));
            var mapAODevicesByIDCopy = devices
                .Where(q => q.CopyID.HasValue
                && q.PA_AOChannels?.Length > 0
                )
                .ToDictionary(q => q.CopyID, q => DeviceHelper.FromPA(q.PA_AOChannels));
            // Copy ids selected in a device's output alarm settings, flattened and made distinct,
            // are added below to the AG targets.
            var agBySourceMerged = devices
                .Where(q => q.CopyID.HasValue
                && q.OutputsAlarms?.Length > 0)
                .ToDictionary(q => q.CopyID, q => DeviceHelper.FromOutputsAlarm(q.OutputsAlarms)
                    .SelectMany(x => x.Data.Selected)
                    .Distinct()
                    );
            // For example, if the PA channels give copy ids 7 and 9 and the output alarms select 9
            // and 12, the source's AG targets become 7, 9 and 12.
            foreach (var item in agBySourceMerged)
            {
                var idDeviceCopyAG = item.Key;
                if (mapAGDevicesByIDCopy.TryGetValue(item.Key, out var devcieCopyIDs))
                {
                    mapAGDevicesByIDCopy[idDeviceCopyAG] = devcieCopyIDs.Concat(item.Value).Distinct().ToList();
                }
                else
                {
                    mapAGDevicesByIDCopy.Add(idDeviceCopyAG, item.Value.ToList());
                }
            }
            // Each measurement gets a working copy with a new ID and with UW and AO alarms reset
            // to NoAlarm, so a device only shows an alarm that a source pushes onto it. A repeated
            // IDDevice makes ToDictionary throw.
            var mapCaculatedByPASettings = newMeasureData
                .Where(q => q.IDDevice.HasValue)
                .ToDictionary(q => q.IDDevice.Value, q =>
                {
                    var result = new MeasureDataEntity();
                    ConvertHelper.FillValueTo(q, result);
                    result.UW_Alarm = ConvertHelper.CastToInt(EnumAlarmState.NoAlarm, 0);
                    result.AO_Alarm = ConvertHelper.CastToInt(EnumAlarmState.NoAlarm, 0);
                    result.ID = Guid.NewGuid();
                    return result;
                });
            var mapDevices = devices
                .Where(q => q.CopyID.HasValue)
                .ToDictionary(q => q.CopyID, q => q);
            // Measurements without an IDDevice, whose device config is unknown, or whose device is
            // switched off do not pass alarms on, but their reset copies still produce lines.
            foreach (var measureData in newMeasureData)
            {
                if (!measureData.IDDevice.HasValue)
                    continue;
                if (mapDevices.TryGetValue(measureData.CopyIDDevice, out var fromDevice))
                {
                    if (fromDevice == null)
                        continue;
                    if (fromDevice?.IsOff == true)
                        continue;
                }
                else
                {
                    continue;
                }
                // Holds whether the source itself must be recorded as updated.
                var haveAGAlarm = false;
                if (MeasureDataHelper.HasAlarm(measureData.AG_Alarm))
                {
                    haveAGAlarm = true;
                    if (mapAGDevicesByIDCopy.TryGetValue(measureData.CopyIDDevice, out var toDeviceIDs))
                    {
                        foreach (var toDeviceID in toDeviceIDs)
                        {
                            if (mapDevices.TryGetValue(toDeviceID, out var toDevice))
                            {
                                // The target's working copy is found by the target device's ID, so
                                // a target without a measurement in this batch is skipped.
                                if (mapCaculatedByPASettings.TryGetValue(toDevice.ID, out var currentData))
                                {
                                    currentData.UW_Alarm = measureData.UW_Alarm;
                                    currentData.LockControlState1 = measureData.LockControlState1;
                                    currentData.LockControlState2 = measureData.LockControlState2;
                                    updatedDeviceIDs.Add(currentData.IDDevice.Value);
                                }
                            }
                        }
                        // If the source lists itself as a target, the loop already recorded it.
                        // Otherwise it is recorded below, and its own copy keeps NoAlarm unless
                        // another source wrote to it.
                        haveAGAlarm = !toDeviceIDs.Contains(measureData.CopyIDDevice);
                    }
                }
                // AO alarms only change the working copies that feed the returned lines; they
                // never add to updatedDeviceIDs.
                if (MeasureDataHelper.HasAlarm(measureData.AO_Alarm))
                {
                    if (mapAODevicesByIDCopy.TryGetValue(measureData.CopyIDDevice, out var toDeviceIDs))
                    {
                        foreach (var toDeviceID in toDeviceIDs)
                        {
                            if (mapDevices.TryGetValue(toDeviceID, out var toDevice))
                            {
                                if (mapCaculatedByPASettings.TryGetValue(toDevice.ID, out var currentData))
                                {
                                    currentData.AO_Alarm = measureData.AO_Alarm;
                                }
                            }
                        }
                    }
                }
                // Also reached when the source has an AG alarm but no AG target entry at all.
                if (haveAGAlarm)
                {
                    updatedDeviceIDs.Add(measureData.IDDevice.Value);
                }
            }

            // A device recorded more than once still appears once here, because each measurement
            // is tested once against the list.
            dataUpdated = newMeasureData
                .Where(q => updatedDeviceIDs.Contains(q.IDDevice ?? Guid.Empty))
                .Where(q => mapCaculatedByPASettings.ContainsKey(q.IDDevice.Value))
                .Select(sourceItem =>
                {
                    var measureDataCalculated = mapCaculatedByPASettings[sourceItem.IDDevice.Value];
                    // A missing UW_Alarm counts as NoAlarm.
                    var alarmState = measureDataCalculated.UW_Alarm.HasValue
                        ? ConvertHelper.CastTo<EnumAlarmState>(measureDataCalculated.UW_Alarm.Value, default(EnumAlarmState))
                        : EnumAlarmState.NoAlarm;
                    // Only ID, UW_Alarm and both lock states come from the working copy; AO_Alarm
                    // and the other fields stay as in the source measurement.
                    var resultItem = ConvertHelper.Clone(sourceItem);
                    resultItem.ID = measureDataCalculated.ID;
                    resultItem.UW_Alarm = ConvertHelper.CastToInt(alarmState, 0);
                    // When no alarm arrived, both lock states are cleared to NoneLock instead of
                    // keeping the source's values.
                    if (alarmState == EnumAlarmState.NoAlarm)
                    {
                        resultItem.LockControlState1 = ConvertHelper.CastToInt(EnumLockControlState.NoneLock, 0);
                        resultItem.LockControlState2 = ConvertHelper.CastToInt(EnumLockControlState.NoneLock, 0);
                    }
                    else
                    {
                        resultItem.LockControlState1 = measureDataCalculated.LockControlState1;
                        resultItem.LockControlState2 = measureDataCalculated.LockControlState2;
                    }
                    return resultItem;
                }).ToList();

            // A working copy whose copy id has no device config is converted with a null device.
            var result = mapCaculatedByPASettings.Values
                            .Select(measureData => new
                            {
                                measureData,
                                device = mapDevices.TryGetValue(measureData.CopyIDDevice, out var device) ? device : null,
                            })
                            .Select(c => ConvertToAlarmCtrlLineEntity(c.measureData, c.device))
                            .ToList();
            // Logs the device ids whose alarm fields are "1", one line per field.
            ServiceLogger.PrintMessage("AlarmHigh ON: " + TextFormatHelper.StringJoin(result.Where(q => q.AlarmHigh == "1").Select(q => q.idDevice), ","));
            ServiceLogger.PrintMessage("AlarmLow ON: " + TextFormatHelper.StringJoin(result.Where(q => q.AlarmLow == "1").Select(q => q.idDevice), ","));
            ServiceLogger.PrintMessage("AlarmAPS ON: " + TextFormatHelper.StringJoin(result.Where(q => q.AlarmAPS == "1").Select(q => q.idDevice), ","));
            ServiceLogger.PrintMessage("Calib ON: " + TextFormatHelper.StringJoin(result.Where(q => q.Calib == "1").Select(q => q.idDevice), ","));
            // For ControlDevice, the value 0 is the one listed as ON.
            ServiceLogger.PrintMessage("ControlDevice ON: " + TextFormatHelper.StringJoin(result.Where(q => q.ControlDevice == 0).Select(q => q.idDevice), ","));
            return result;
        }
    }
}

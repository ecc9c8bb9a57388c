using System;
using System.Linq;
using ClassHelper;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using DTO.Interfaces;

namespace DTO.ModelHelpers
{
    /// <summary>
    /// The alarm, lock and UW rules of a reading, and the flags of its alarm control line.
    /// </summary>
    public static class MeasureDataHelper
    {
        /// <summary>
        /// True when the state is an alarm: above Normal (NoAlarm, Normal and unknown codes are not).
        /// </summary>
        public static bool HasAlarm(int? alarm)
        {
            return alarm.CastTo(EnumAlarmState.NoAlarm) > EnumAlarmState.Normal;
        }

        /// <summary>
        /// True when any of the sensor's AG, AO, APS or UW states is an alarm.
        /// </summary>
        public static bool HasAlarm(this ISensorConfig sensor)
        {
            return sensor?.AG_Alarm > EnumAlarmState.Normal || sensor?.AO_Alarm > EnumAlarmState.Normal
                || sensor?.APS_Alarm > EnumAlarmState.Normal || sensor?.UW_Alarm > EnumAlarmState.Normal;
        }

        public static string GetAlarmHigh(int? uwAlarm) => ToFlag(HasAlarm(uwAlarm));

        public static string GetAlarmLow(int? aoAlarm) => ToFlag(HasAlarm(aoAlarm));

        public static string GetAlarmAPS(int? apsAlarm) => ToFlag(HasAlarm(apsAlarm));

        public static string GetCalib(bool isCalib) => ToFlag(isCalib);

        /// <summary>
        /// 1 switches the device off, 0 leaves it on.
        /// </summary>
        public static int GetControlDevice(bool? isOff) => isOff == true ? 1 : 0;

        private static string ToFlag(bool on) => on ? "1" : "0";

        /// <summary>
        /// Alarm when the value reaches the threshold: from below when the thresholds rise (AG below AO),
        /// from above when they fall. APS is the change over the last readings, so a falling device
        /// alarms when the value drops by the threshold or more. A null value or threshold is Normal.
        /// The AG threshold is passed for every type; the direction comes from isAGLowerAO.
        /// </summary>
        public static EnumAlarmState CalculateState(eAlarmType type, double? value, double? threshold, double? agThreshold, bool isAGLowerAO)
        {
            if (!value.HasValue || !threshold.HasValue)
                return EnumAlarmState.Normal;
            bool isAlarm;
            if (type == eAlarmType.APS)
                isAlarm = isAGLowerAO ? value.Value >= threshold.Value : -value.Value >= System.Math.Abs(threshold.Value);
            else
                isAlarm = isAGLowerAO ? value.Value >= threshold.Value : value.Value <= threshold.Value;
            return isAlarm ? EnumAlarmState.Alarm : EnumAlarmState.Normal;
        }

        /// <summary>
        /// An alarm locks (AlarmAuto). Once it is gone the lock opens by itself under Auto control;
        /// under Manual control it stays latched (AlarmManual) until someone clears it.
        /// </summary>
        public static EnumLockControlState CalculateStateLock(EnumAlarmState? alarm, EnumSwitchingOffType type, EnumSwitchingOffControl control, EnumLockControlState previous)
        {
            if (alarm > EnumAlarmState.Normal)
                return EnumLockControlState.AlarmAuto;
            if (control == EnumSwitchingOffControl.Manual && IsLatched(previous))
                return EnumLockControlState.AlarmManual;
            return EnumLockControlState.Close;
        }

        /// <summary>
        /// UW follows the AG alarm; under Manual control it also holds while lock 1 is latched.
        /// </summary>
        public static EnumAlarmState CalculateStateUW(EnumAlarmState agState, EnumLockControlState lock1, EnumSwitchingOffType type, EnumSwitchingOffControl control, EnumAlarmState? previousUW)
        {
            if (agState > EnumAlarmState.Normal)
                return agState;
            if (control == EnumSwitchingOffControl.Manual && IsLatched(lock1))
                return previousUW > EnumAlarmState.Normal ? previousUW.Value : EnumAlarmState.Alarm;
            return EnumAlarmState.Normal;
        }

        /// <summary>
        /// The strongest alarm of a reading as (name, state): "AG", "AO", "APS" or "UW", the first
        /// in that order on equal states. Null when none is an alarm.
        /// </summary>
        public static Tuple<string, EnumAlarmState> MaxAlarm(MeasureDataEntity data)
        {
            return new[] { Tuple.Create("AG", data?.AG_Alarm), Tuple.Create("AO", data?.AO_Alarm),
                    Tuple.Create("APS", data?.APS_Alarm), Tuple.Create("UW", data?.UW_Alarm) }
                .Where(q => HasAlarm(q.Item2))
                .Select(q => Tuple.Create(q.Item1, q.Item2.CastTo(EnumAlarmState.NoAlarm)))
                .OrderByDescending(q => q.Item2)
                .FirstOrDefault();
        }

        private static bool IsLatched(EnumLockControlState state)
        {
            return state == EnumLockControlState.AlarmAuto || state == EnumLockControlState.AlarmManual;
        }
    }
}

/*
 * The members that share a name with SensorConfig are the ones a by-name copy fills: RawValue,
 * Value, the alarm, lock-control, calib and chart fields, and also ID, Position, Central and
 * Detector.
 */
using System;
using DTO.Enums;

namespace DTO.Interfaces
{
    /// <summary>
    /// A sensor's latest reading, copied onto its ISensorConfig by property name.
    /// </summary>
    public interface ISensorBaseValue
    {
        Guid ID { get; set; }
        string Position { get; set; }
        string Central { get; set; }
        /// <summary>
        /// CreateTime and APSValue have no same-named property on SensorConfig, so a by-name copy
        /// leaves them out.
        /// </summary>
        DateTime CreateTime { get; set; }
        string RawValue { get; set; }
        double? Value { get; set; }
        double? APSValue { get; set; }
        EnumAlarmState? AG_Alarm { get; set; }
        EnumAlarmState? AO_Alarm { get; set; }
        EnumAlarmState? APS_Alarm { get; set; }
        EnumAlarmState? UW_Alarm { get; set; }
        EnumLockControlState? LockControlState1 { get; set; }
        EnumLockControlState? LockControlState2 { get; set; }
        EnumCalibMode? CalibMode { get; set; }
        EnumChartCase? ChartCase { get; set; }
        string Detector { get; set; }
    }
}

/*
 * Plain class implementing ISensorBaseValue. When it is copied onto SensorConfig by name, ID,
 * Position, Central and Detector overwrite the configuration's own values, while CreateTime and
 * APSValue have no counterpart and are skipped.
 */
using System;
using DTO.Enums;
using DTO.Interfaces;

namespace DTO.Implements
{
    public class SensorBaseValue : ISensorBaseValue
    {
        /// <summary>
        /// ID and CreateTime are non-nullable, so they always hold a value, even when never set.
        /// </summary>
        public Guid ID { get; set; }
        public string Position { get; set; }
        public string Central { get; set; }
        public DateTime CreateTime { get; set; }
        public string RawValue { get; set; }
        public double? Value { get; set; }
        public double? APSValue { get; set; }
        public EnumAlarmState? AG_Alarm { get; set; }
        public EnumAlarmState? AO_Alarm { get; set; }
        public EnumAlarmState? APS_Alarm { get; set; }
        public EnumAlarmState? UW_Alarm { get; set; }
        public EnumLockControlState? LockControlState1 { get; set; }
        public EnumLockControlState? LockControlState2 { get; set; }
        public EnumCalibMode? CalibMode { get; set; }
        public EnumChartCase? ChartCase { get; set; }
        public string Detector { get; set; }
    }
}

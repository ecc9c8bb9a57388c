/*
 * Plain holder for one measurement log line. It combines a device's position and detector texts
 * with its readings and alarm states, and every value type is nullable, so any field can be
 * absent.
 */
using System;
using DTO.Enums;
using DTO.Interfaces;

namespace DTO.Implements
{
    public class MeasureLog : IMeasureLog
    {
        public Guid? IDDevice { get; set; }
        public DateTime? CreateTime { get; set; }
        public string Central { get; set; }
        public string Position { get; set; }
        public string Area { get; set; }
        public string Detector { get; set; }
        public string RangeMedium { get; set; }
        public string ControlTimeReader { get; set; }
        public string RawValue { get; set; }
        public double? AG { get; set; }
        public double? AO { get; set; }
        public EnumAlarmState? AG_Alarm { get; set; }
        public EnumAlarmState? AO_Alarm { get; set; }
        public EnumAlarmState? APS_Alarm { get; set; }
        public EnumAlarmState? UW_Alarm { get; set; }
    }
}

/*
 * Plain class implementing ISensorConfig; it holds one channel's configuration and latest reading,
 * with no logic of its own, and no property has an initial value.
 */
using System;
using DTO.Enums;
using DTO.Interfaces;

namespace DTO.Implements
{
    public class SensorConfig : ISensorConfig
    {
        /// <summary>
        /// ID is non-nullable, so a by-name copy from a null source value leaves it unchanged.
        /// </summary>
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Position { get; set; }
        public string Central { get; set; }
        public string Area { get; set; }
        public string Detector { get; set; }
        public string Range { get; set; }
        public string DetectorDescription1 { get; set; }
        public string DetectorDescription2 { get; set; }
        public string DetectorDescription3 { get; set; }
        public string DetectorDescription4 { get; set; }
        public bool? IsOff { get; set; }
        public int? TimeReader { get; set; }

        /// <summary>
        /// These settings and the enum fields below are nullable, so a copied null clears them
        /// instead of being skipped.
        /// </summary>
        public double? AG { get; set; }
        public double? AO { get; set; }
        public double? APS { get; set; }
        public string AG_ACtive { get; set; }
        public string AO_ACtive { get; set; }
        public EnumSwitchingOffType? SwitchingOffType { get; set; }
        public EnumSwitchingOffControl? SwitchingOffControl { get; set; }
        public string PA_AGChannels { get; set; }
        public string PA_AOChannels { get; set; }
        public string OutputsAlarms { get; set; }
        public string DescriptionOfAlarmReceiver { get; set; }
        public string SwitchedOfElectricEqipment { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// No shown reading type has an UpdateTime, so a by-name copy from a reading never touches
        /// it.
        /// </summary>
        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// These fields are filled from a reading by property name; the reading's APSValue does not
        /// reach APS because the names differ.
        /// </summary>
        public string RawValue { get; set; }
        public double? Value { get; set; }
        public EnumAlarmState? AG_Alarm { get; set; }
        public EnumAlarmState? AO_Alarm { get; set; }
        public EnumAlarmState? APS_Alarm { get; set; }
        public EnumAlarmState? UW_Alarm { get; set; }
        public EnumLockControlState? LockControlState1 { get; set; }
        public EnumLockControlState? LockControlState2 { get; set; }
        public EnumCalibMode? CalibMode { get; set; }
        public EnumChartCase? ChartCase { get; set; }
    }
}

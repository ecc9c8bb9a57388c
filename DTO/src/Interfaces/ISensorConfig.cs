/*
 * Members fall into three groups: identity and detector texts, then the AG, AO, APS and
 * switching-off settings, then the latest reading, which mirrors ISensorBaseValue name for name.
 */
using System;
using DTO.Enums;

namespace DTO.Interfaces
{
    /// <summary>
    /// One measuring channel: its configuration (from DeviceConfig and its detector) together with
    /// its latest reading.
    /// </summary>
    public interface ISensorConfig : ISensorHoverInfomation
    {
        /// <summary>
        /// The new members restate names that ISensorHoverInfomation declares, so code typed as
        /// ISensorConfig uses these declarations, and an implementing class can supply one property
        /// for both.
        /// </summary>
        new Guid ID { get; set; }
        string Name { get; set; }
        new string Position { get; set; }
        string Central { get; set; }
        new string Area { get; set; }
        new string Detector { get; set; }
        string Range { get; set; }
        new string DetectorDescription1 { get; set; }
        new string DetectorDescription2 { get; set; }
        new string DetectorDescription3 { get; set; }
        new string DetectorDescription4 { get; set; }
        /// <summary>
        /// These settings are nullable, so a missing value, or a copied null, leaves them null
        /// rather than zero or false.
        /// </summary>
        bool? IsOff { get; set; }
        int? TimeReader { get; set; }

        double? AG { get; set; }
        double? AO { get; set; }
        double? APS { get; set; }
        string AG_ACtive { get; set; }
        string AO_ACtive { get; set; }
        EnumSwitchingOffType? SwitchingOffType { get; set; }
        EnumSwitchingOffControl? SwitchingOffControl { get; set; }
        string PA_AGChannels { get; set; }
        string PA_AOChannels { get; set; }
        string OutputsAlarms { get; set; }
        string DescriptionOfAlarmReceiver { get; set; }
        string SwitchedOfElectricEqipment { get; set; }
        string Remarks { get; set; }
        DateTime? UpdateTime { get; set; }

        /// <summary>
        /// Same names and types as in ISensorBaseValue, so FillValueTo copies a reading onto these
        /// members directly.
        /// </summary>
        string RawValue { get; set; }
        double? Value { get; set; }
        EnumAlarmState? AG_Alarm { get; set; }
        EnumAlarmState? AO_Alarm { get; set; }
        EnumAlarmState? APS_Alarm { get; set; }
        EnumAlarmState? UW_Alarm { get; set; }
        EnumLockControlState? LockControlState1 { get; set; }
        EnumLockControlState? LockControlState2 { get; set; }
        EnumCalibMode? CalibMode { get; set; }
        EnumChartCase? ChartCase { get; set; }
    }
}

using System;
using DTO.Enums;

namespace DTO.Interfaces
{
    /// <summary>
    /// A line of the measure log: a reading whose alarms changed.
    /// </summary>
    public interface IMeasureLog
    {
        Guid? IDDevice { get; set; }
        DateTime? CreateTime { get; set; }
        string Central { get; set; }
        string Position { get; set; }
        string RawValue { get; set; }
        EnumAlarmState? AG_Alarm { get; set; }
        EnumAlarmState? AO_Alarm { get; set; }
        EnumAlarmState? APS_Alarm { get; set; }
        EnumAlarmState? UW_Alarm { get; set; }
    }
}

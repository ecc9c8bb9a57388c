using System.ComponentModel;

namespace DTO.Enums
{
    /// <summary>
    /// The older name of EnumAlarmState, with the same values.
    /// </summary>
    public enum eAlarmState
    {
        NoAlarm = EnumAlarmState.NoAlarm,
        Normal = EnumAlarmState.Normal,
        Alarm = EnumAlarmState.Alarm,
        Fire = EnumAlarmState.Fire,
        ErrorLowerLimitk = EnumAlarmState.ErrorLowerLimitk,
        Disconnected = EnumAlarmState.Disconnected,
    }
}

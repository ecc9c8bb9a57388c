using System.ComponentModel;

namespace DTO.Enums
{
    /// <summary>
    /// Ordered: every state up to Normal is no alarm on the server, up to HighChart no alarm on a chart,
    /// and every state above is an alarm.
    /// </summary>
    public enum EnumAlarmState
    {
        NotEnable = -3,
        Enable = -2,
        NoAlarm = -1,
        Normal = 0,
        HighChart = 1,
        Alarm = 2,
        Max = 3,
        Activated = 4,
        Buzzered = 5,
        Fire = 6,
        ErrorLowerLimitk = 7,
        Disconnected = 8,
        on = 9,
    }
}

using System.ComponentModel;

namespace DTO.Enums
{
    /// <summary>
    /// Ordered: every state up to Normal is no alarm on the server, up to HighChart no alarm on a chart,
    /// and every state above is an alarm. An alarm row of a tile names Normal also Enable (enabled,
    /// no alarm) and Alarm also Activated.
    /// </summary>
    public enum EnumAlarmState
    {
        NotEnable = -3,
        NoAlarm = -1,
        Normal = 0,
        Enable = Normal,
        HighChart = 1,
        Alarm = 2,
        Max = 3,
        Activated = Alarm,
        Buzzered = 5,
        Fire = 6,
        ErrorLowerLimitk = 7,
        Disconnected = 8,
        on = 9,
    }
}

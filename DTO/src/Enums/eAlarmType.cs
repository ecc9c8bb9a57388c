using System.ComponentModel;

namespace DTO.Enums
{
    public enum eAlarmType
    {
        Undefined = 0,
        AG = 1,
        AO = 2,
        APS = 3,
        UW = 4,
        Alarm1 = 5,
        Warning = 6,
        AlarmAG = 7,
        AlarmAO = 8,
        ALARM1 = 9,
        ALARM2 = 10,
        ALARM4 = 11,
        SWITCHING = 12,
        RGB = 13,
        RGY = 14,
    }
}

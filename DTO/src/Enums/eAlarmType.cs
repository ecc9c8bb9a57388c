using System.ComponentModel;

namespace DTO.Enums
{
    /// <summary>
    /// The alarm rows of a sensor tile name AG, AO, APS and UW also ALARM1, ALARM2, ALARM4 and
    /// SWITCHING; each pair shares one value.
    /// </summary>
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
        ALARM1 = AG,
        ALARM2 = AO,
        ALARM4 = APS,
        SWITCHING = UW,
        RGB = 13,
        RGY = 14,
    }
}

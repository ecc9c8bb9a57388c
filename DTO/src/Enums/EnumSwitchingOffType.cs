/*
 * One switching-off type, whose Description "Alarm UW" differs from its name by a space.
 */
using System.ComponentModel;

namespace DTO.Enums
{
    public enum EnumSwitchingOffType
    {
        [Description("Alarm UW")]
        AlarmUW = 0,
    }
}

/*
 * Switching-off control modes whose Description texts match their names, so the display text
 * equals the name.
 */
using System.ComponentModel;

namespace DTO.Enums
{
    public enum EnumSwitchingOffControl
    {
        [Description("Auto")]
        Auto = 0,
        [Description("Manual")]
        Manual = 1,
    }
}

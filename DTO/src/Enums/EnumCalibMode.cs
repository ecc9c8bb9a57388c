using System.ComponentModel;

namespace DTO.Enums
{
    public enum EnumCalibMode
    {
        [Description("Normal")]
        Normal = 0,
        [Description("CAL-REQ")]
        Requesting = 1,
        [Description("CAL")]
        Requested = 2,
        [Description("NOT READY")]
        NotReady = 3,
        [Description("SHUT DOWN")]
        ShotDown = 4,
        [Description("CAL-BLOCK")]
        BlockRequestCalib = 5,
        [Description("ZERO")]
        Zero = 6,
        [Description("RAKD")]
        RAKD = 7,
        [Description("None")]
        None = 8,
        [Description("Czero")]
        Czero = 10,
        [Description("Czero gas")]
        Czero_gas = 11,
        // The answers to a calibration request are the modes the server puts the device in:
        // allowed, it calibrates; allowed without alarm, it is shut down (no alarms, locks
        // closed); not allowed, its requests are blocked for a while.
        [Description("CAL")]
        CalibAllow = Requested,
        [Description("SHUT DOWN")]
        CalibAllowNoAlarm = ShotDown,
        [Description("CAL-BLOCK")]
        CalibNotAllow = BlockRequestCalib,
    }
}

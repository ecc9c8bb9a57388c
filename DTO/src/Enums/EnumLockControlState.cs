using System.ComponentModel;

namespace DTO.Enums
{
    public enum EnumLockControlState
    {
        Close = 0,
        NoneLock = 1,
        LockError = 2,
        NormalOff = 3,
        AlarmAuto = 4,
        AlarmManual = 5,
        LOCK = 6,
        UNLOCK = 7,
        NONE = 8,
        Lock = 9,
        Unlock = 10,
        Waiting = 11,
    }
}

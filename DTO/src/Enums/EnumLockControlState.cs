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
        // Chart1's lock lanes: locked by an alarm, open, or no lock.
        LOCK = AlarmAuto,
        UNLOCK = Close,
        NONE = NoneLock,
        Lock = 9,
        Unlock = 10,
        Waiting = 11,
    }
}

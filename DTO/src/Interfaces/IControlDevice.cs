using DTO.Enums;

namespace DTO.Interfaces
{
    /// <summary>
    /// A lock (switching-off) level of a sensor and its state.
    /// </summary>
    public interface IControlDevice
    {
        int Level { get; set; }
        EnumLockControlState LockControlState { get; set; }
    }
}

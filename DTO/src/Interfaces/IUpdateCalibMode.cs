using System;
using DTO.Enums;

namespace DTO.Interfaces
{
    /// <summary>
    /// Sets the calibration mode of one device.
    /// </summary>
    public interface IUpdateCalibMode
    {
        Guid IDDevice { get; set; }
        EnumCalibMode CalibMode { get; set; }
    }
}

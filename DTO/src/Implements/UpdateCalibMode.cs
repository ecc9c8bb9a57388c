/*
 * Pairs a device id with a calib mode; neither value is nullable.
 */
using System;
using DTO.Enums;
using DTO.Interfaces;

namespace DTO.Implements
{
    public class UpdateCalibMode : IUpdateCalibMode
    {
        public Guid IDDevice { get; set; }
        public EnumCalibMode CalibMode { get; set; }
    }
}

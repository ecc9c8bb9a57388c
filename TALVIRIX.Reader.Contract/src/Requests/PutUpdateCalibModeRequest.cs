/*
 * Defines a PUT request carrying a device ID and calibration mode, routed as "PutUpdateCalibMode",
 * plus its success-and-message response.
 */
using DTO.Enums;
using DTO.Interfaces;
using TALVIRIX.Reader.Contract.Attributes;
using ServiceStack;
using System;

namespace TALVIRIX.Reader.Contract.Requests
{
    [RouteSlash("PutUpdateCalibMode", eMethod.PUT)]
    public class PutUpdateCalibModeRequest : IPut, IReturn<PutUpdateCalibModeRespone>, IUpdateCalibMode
    {
        public Guid IDDevice { get; set; }
        public EnumCalibMode CalibMode { get; set; }
    }

    /// <summary>
    /// ServiceStack typed clients deserialize the reply into this type because the request declares
    /// it through IReturn.
    /// </summary>
    public class PutUpdateCalibModeRespone
    {
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
    }
}

/*
 * Sets a device's calibration mode by id; the request also implements IUpdateCalibMode, and the
 * response reports success with a message.
 */
using DTO.Enums;
using DTO.Interfaces;
using TALVIRIX.Reader.Contract.Attributes;
using System;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("PostUpdateCalibMode", eMethod.POST)]
  public class UpdateCalibModeRequest : IUpdateCalibMode, InterfaceServices.IReturn<UpdateCalibModeRespone>
  {

    public Guid IDDevice { get; set; }

    public EnumCalibMode CalibMode { get; set; }

  }

  public class UpdateCalibModeRespone
  {
    public bool IsSuccess { get; set; }

    public string Message { get; set; }
  }
}

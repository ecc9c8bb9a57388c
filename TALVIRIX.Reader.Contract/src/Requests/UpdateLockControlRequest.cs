/*
 * Sets two lock control states on one device identified by Guid; the reply carries a success flag
 * and message, the same shape as UpdateCalibModeRespone.
 */
using DTO.Enums;
using TALVIRIX.Reader.Contract.Attributes;
using System;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("UpdateLockControls", eMethod.POST)]
  public class UpdateLockControlRequest : InterfaceServices.IReturn<UpdateLockControlReponse>
  {
    public Guid IDDevice { get; set; }

    public EnumLockControlState LockControlState1 { get; set; }

    public EnumLockControlState LockControlState2 { get; set; }
  }
  public class UpdateLockControlReponse
  {
    public bool IsSuccess { get; set; }

    public string Message { get; set; }
  }
}

/*
 * Device config messages: empty requests for reload and get-all, a lookup by id array, an on/off
 * toggle and a bulk save. Each RouteSlash path repeats the matching WCFRoutes.DeviceConfig
 * constant.
 */
using DatabaseEntity.dbTALVIRIX;
using TALVIRIX.Reader.Contract.Attributes;
using System;
using System.Collections.Generic;

namespace TALVIRIX.Reader.Contract.Requests
{
  /// <summary>
  /// No fields: the route alone selects the reload, which is answered with bool.
  /// </summary>
  [RouteSlash("Reload", eMethod.POST)]
  public class ReloadDeviceConfigRequest : InterfaceServices.IReturn<bool>
  {
  }


  [RouteSlash("GetDeviceConfig", eMethod.POST)]
  public class GetDeviceConfigRequest : InterfaceServices.IReturn<GetDeviceConfigResponse>
  {
  }
  public class GetDeviceConfigResponse
  {
    public List<DeviceConfigEntity> DeviceConfigs { get; set; }
  }


  [RouteSlash("GetDeviceByID", eMethod.POST)]
  public class GetDeviceByIDRequest : InterfaceServices.IReturn<GetDeviceByIDResponse>
  {
    /// <summary>
    /// Device Guids to look up, sent as an array.
    /// </summary>
    public Guid[] ids { get; set; }
  }
  public class GetDeviceByIDResponse
  {
    public List<DeviceConfigEntity> DeviceConfig { get; set; }
  }


  [RouteSlash("UpdateOnOff", eMethod.POST)]
  public class UpdateOnOffRequest : InterfaceServices.IReturn<bool>
  {
    public Guid ID { get; set; }
    /// <summary>
    /// Nullable bool, so three states can be sent: true, false or null.
    /// </summary>
    public bool? IsOff { get; set; }
  }


  [RouteSlash("SaveDeviceConfig", eMethod.POST)]
  public class SaveDeviceConfigRequest : InterfaceServices.IReturn<int>
  {
    public List<DeviceConfigEntity> DeviceConfigs { get; set; }
  }
}

/*
 * Bulk settings save on route SaveSettings, sent as a SettingAppEntity list and answered with int.
 */
using DatabaseEntity.dbTALVIRIX;
using TALVIRIX.Reader.Contract.Attributes;
using System.Collections.Generic;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("SaveSettings", eMethod.POST)]
  public class SaveSettingAppRequest : InterfaceServices.IReturn<int>
  {
    public List<SettingAppEntity> Settings { get; set; }
  }
}

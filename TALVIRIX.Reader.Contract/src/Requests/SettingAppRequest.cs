/*
 * Fetches one SettingAppEntity, selected by an EnumSettingApp key, on route GetSettingApp.
 */
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using TALVIRIX.Reader.Contract.Attributes;

namespace TALVIRIX.Reader.Contract.Requests
{
  [RouteSlash("GetSettingApp", eMethod.POST)]
  public class SettingAppRequest : InterfaceServices.IReturn<SettingAppEntity>
  {
    public EnumSettingApp SettingKey { get; set; }
  }
}

/*
 * Async setting calls: one Post fetches a SettingAppEntity by key, and the other saves settings
 * and returns int.
 */
using TALVIRIX.Reader.Contract.Requests;
using System.Threading.Tasks;

namespace TALVIRIX.Reader.Contract.InterfaceServices
{
  public interface ISettingAppService
  {
    Task<DatabaseEntity.dbTALVIRIX.SettingAppEntity> Post(SettingAppRequest request);
    Task<int> Post(SaveSettingAppRequest request);
  }
}

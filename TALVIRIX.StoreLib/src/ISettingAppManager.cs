/*
 * Contract for app settings looked up by enum key and merged in as a batch.
 */
namespace TALVIRIX.StoreLib
{
    using DatabaseEntity.dbTALVIRIX;

    using DTO.Enums;

    using System.Threading.Tasks;

    public interface ISettingAppManager : IStoreManager
    {
        SettingAppEntity GetBy(EnumSettingApp key);
        Task<int> Merge(params SettingAppEntity[] settingApps);
    }
}

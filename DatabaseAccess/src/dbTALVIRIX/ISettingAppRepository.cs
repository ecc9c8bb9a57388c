using System.Collections.Generic;
using System.Threading.Tasks;
using DatabaseEntity.dbTALVIRIX;

namespace DatabaseAccess.dbTALVIRIX
{
    public interface ISettingAppRepository
    {
        Task<IEnumerable<SettingAppEntity>> GetListAsync();

        /// <summary>
        /// Inserts new keys and updates the values of known ones.
        /// </summary>
        Task<int> Merge(params SettingAppEntity[] settingApps);
    }
}

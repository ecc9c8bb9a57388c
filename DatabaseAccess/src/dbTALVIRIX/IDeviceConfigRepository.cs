using System.Collections.Generic;
using System.Threading.Tasks;
using DatabaseEntity.dbTALVIRIX;

namespace DatabaseAccess.dbTALVIRIX
{
    public interface IDeviceConfigRepository
    {
        Task<IEnumerable<DeviceConfigEntity>> GetListAsync();

        /// <summary>
        /// Updates the devices by ID; true when any row was updated.
        /// </summary>
        Task<bool> UpdateListAsync(List<DeviceConfigEntity> deviceConfigs);

        /// <summary>
        /// Inserts new devices and updates known ones.
        /// </summary>
        Task<int> Save(List<DeviceConfigEntity> deviceConfigs);
    }
}

using System.Collections.Generic;
using System.Threading.Tasks;
using DatabaseEntity.dbBridge;

namespace DatabaseAccess.dbBridge
{
    public interface IDeviceRepository
    {
        Task<DeviceEntity> GetAsync(int? id);

        /// <summary>
        /// Writes the status of the devices.
        /// </summary>
        Task<int> UpdateListAsync(List<DeviceEntity> devices);
    }
}

/*
 * Contract for device configs kept in memory and saved to the database. Lookups take a nullable
 * Guid. The generic members let a caller fetch data as any reference type T.
 */
namespace TALVIRIX.StoreLib
{
    using DatabaseEntity.dbTALVIRIX;

    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IDeviceStoreManager : IStoreManager
    {
        // Save deviceConfigs to memory and db
        Task<int> SaveDeviceConfigs(List<DeviceConfigEntity> deviceConfigs);
        DeviceConfigEntity GetByID(Guid? id);
        /// <summary>
        /// A generic counterpart of GetByID whose result is typed as a caller-chosen reference
        /// type.
        /// </summary>
        T GetByID<T>(Guid? idNull) where T : class;
        List<T> GetData<T>() where T : class;
        List<DeviceConfigEntity> GetDeviceConfigs();
        Task<bool> ReloadFromDatabase();

        /// <summary>
        /// This method will only save to database with those update device
        /// </summary>
        /// <param name="deviceConfigs"></param>
        /// <returns></returns>
        Task<bool> UpdateDevice(params DeviceConfigEntity[] deviceConfigs);
    }
}

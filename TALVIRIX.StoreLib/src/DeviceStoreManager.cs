/*
 * Caches device configurations in memory, keyed by their Guid ID, and reloads them in full from
 * the repository after every write. Reads take the same lock as the reload, so they never see a
 * partly refilled cache. The caller can ask for results as DeviceConfigEntity or as another type,
 * which MapperHelper produces from the cached entity. UpdateDevice also copies each config's IsOff
 * flag, as an ON/OFF status, to the device record that its CopyID points to.
 */
using ClassHelper;
using DatabaseAccess.dbBridge;
using DatabaseAccess.dbTALVIRIX;
using DatabaseEntity.dbBridge;
using DatabaseEntity.dbTALVIRIX;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TALVIRIX.StoreLib
{
    public class DeviceStoreManager : IDeviceStoreManager, IStoreManager
    {
        private readonly ConcurrentDictionary<Guid, DeviceConfigEntity> _deviceCached = new ConcurrentDictionary<Guid, DeviceConfigEntity>();
        private readonly object _lock_data = new object();
        private readonly IDeviceConfigRepository _deviceConfigRepository;
        private readonly IDeviceRepository _deviceRepository;

        public DeviceStoreManager(IDeviceConfigRepository _deviceConfigRepository, IDeviceRepository _deviceRepository, ConcurrentDictionary<Guid, DeviceConfigEntity> data = null)
        {
            // If no dictionary is passed in, a new one replaces the field initialiser.
            _deviceCached = data ?? new ConcurrentDictionary<Guid, DeviceConfigEntity>();
            this._deviceConfigRepository = _deviceConfigRepository;
            this._deviceRepository = _deviceRepository;
        }

        public async Task<bool> ReloadFromDatabase()
        {
            var deviceConfigs = await _deviceConfigRepository.GetListAsync();
            // Positions are parsed as integers, so "10" sorts after "2". A non-numeric Position
            // throws here, before the lock is taken, and the cache stays unchanged.
            var data = deviceConfigs?.OrderBy(q=> int.Parse(q.Position)).ToList();
            // If the repository returns no list, the cache keeps what it holds.
            if (data == null) return false;
            lock (_lock_data)
            {
                _deviceCached.Clear();
                foreach (var item in data)
                {
                    var key = item.ID;         
                    // If two configs share an ID after the Clear, AddOrUpdate keeps the later one.
                    _deviceCached.AddOrUpdate(key, item, (k, v) => item);
                }
            }
            return true;
        }

        public List<DeviceConfigEntity> GetDeviceConfigs()
        {
            return GetData<DeviceConfigEntity>();
        }

        public virtual DeviceConfigEntity GetByID(Guid? id)
        {
            return GetByID<DeviceConfigEntity>(id);
        }

        public List<T> GetData<T>() where T : class
        {
            List<DeviceConfigEntity> configs;
            // Readers take the lock a reload holds, so they never see the cache between Clear and refill.
            lock (_lock_data) configs = _deviceCached.Values.ToList();

            // For DeviceConfigEntity itself, the new list of cached entities is returned without
            // mapping.
            if (typeof(T) == typeof(DeviceConfigEntity)) return configs as List<T>;
            return configs?.Select(q => MapperHelper.Map<DeviceConfigEntity, T>(q))?.ToList();
        }

        public T GetByID<T>(Guid? idNull) where T : class
        {
            if (!idNull.HasValue) return default(T);
            var id = idNull.Value;
            DeviceConfigEntity config;
            lock (_lock_data)
            {
                // If the ID is not cached, the method returns null and does not map anything.
                if (!_deviceCached.ContainsKey(id)) return default(T);
                _deviceCached.TryGetValue(id, out config);
            }
            if (config is T value) return value;
            return config == null ? default(T) : MapperHelper.Map<DeviceConfigEntity, T>(config);
        }

        public async Task<bool> UpdateDevice(params DeviceConfigEntity[] deviceConfigs)
        {
            var update = await _deviceConfigRepository.UpdateListAsync(deviceConfigs.ToList());
            // Device statuses are synced and the cache reloaded only when the repository reports a
            // successful update; otherwise the method returns false and the cache is left as it
            // was.
            if (update)
            {
                List<DeviceEntity> deviceKSP2Updating = new List<DeviceEntity>();
                foreach (var config in deviceConfigs)
                {
                    if (config.CopyID != null)
                    {
                        // Each linked device is fetched one at a time. A CopyID with no matching
                        // device is skipped.
                        var device = await _deviceRepository.GetAsync(config.CopyID);
                        if (device != null)
                        {
                            // A null IsOff counts as false, so the device status becomes "ON".
                            device.status = (config.IsOff ?? false) ? "OFF" : "ON";
                            deviceKSP2Updating.Add(device);
                        }
                    }
                }
                if (deviceKSP2Updating.Any())
                    await _deviceRepository.UpdateListAsync(deviceKSP2Updating);

                await Init();
                return true;
            }
            return false;
        }

        public Task<bool> Init()
        {
            return ReloadFromDatabase();
        }

        public async Task<int> SaveDeviceConfigs(List<DeviceConfigEntity> deviceConfigs)
        {
            int rows = await _deviceConfigRepository.Save(deviceConfigs);
            // The cache is reloaded after saving, and the repository's row count is returned.
            await Init();
            return rows;
        }
    }
}

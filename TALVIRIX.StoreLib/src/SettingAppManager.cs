/*
 * Keeps an in-memory copy of app settings keyed by enum. Init loads it from the repository, and
 * GetBy then reads it without a database call. Merge writes through the repository and then
 * reloads the whole cache, so later reads see the stored state.
 */
using DatabaseAccess.dbTALVIRIX;
using DatabaseEntity.dbTALVIRIX;
using DTO.Enums;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using static ClassHelper.ConvertHelper;

namespace TALVIRIX.StoreLib
{
    public class SettingAppManager : ISettingAppManager
    {
        private ISettingAppRepository _settingAppRepository;

        private readonly ConcurrentDictionary<EnumSettingApp, SettingAppEntity> SettingApps = new ConcurrentDictionary<EnumSettingApp, SettingAppEntity>();

        public SettingAppManager(ISettingAppRepository _settingAppRepository)
        {
            this._settingAppRepository = _settingAppRepository;
        }

        public async Task<bool> Init()
        {
            var data = await this._settingAppRepository.GetListAsync();
            foreach (var item in data)
            {
                var key = GetEnum(item.Key);
                // Adds or replaces by key. Cached entries that the repository no longer returns
                // stay in place, and when two rows map to the same enum the later row wins.
                this.SettingApps.AddOrUpdate(key, item, (k, v) => item);
            }
            return true;
        }

        public async Task<int> Merge(params SettingAppEntity[] settingApps)
        {
            var rows = await this._settingAppRepository.Merge(settingApps);
            await Init();
            return rows;
        }

        public SettingAppEntity GetBy(EnumSettingApp key)
        {
            if (this.SettingApps.TryGetValue(key, out SettingAppEntity val))
            {
                return val;
            }
            // Null also covers the case where Init has not run yet.
            return null;
        }

        private EnumSettingApp GetEnum(string key) => key.CastTo(default(EnumSettingApp));
    }
}

/*
 * Loads the SettingApp key/value pairs sorted by Key, and upserts one or more pairs in a single
 * transactional call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Dapper;
using DatabaseEntity.dbTALVIRIX;

namespace DatabaseAccess.dbTALVIRIX
{
    public class SettingAppRepository : BaseRepository, ISettingAppRepository
    {
        public SettingAppRepository() : base(DbTALVIRIX)
        {
        }

        public async Task<IEnumerable<SettingAppEntity>> GetListAsync()
        {
            using (var connection = await OpenAsync())
            {
                return await connection.QueryAsync<SettingAppEntity>("SELECT Key, Value FROM SettingApp ORDER BY Key");
            }
        }

        public async Task<int> Merge(params SettingAppEntity[] settingApps)
        {
            if (settingApps == null || settingApps.Length == 0)
                return 0;
            // A new Key is inserted; an existing Key has only its Value replaced. Merging the same
            // pair twice therefore leaves a single row.
            return await ExecuteInTransactionAsync("INSERT INTO SettingApp (Key, Value) VALUES (@Key, @Value) ON CONFLICT (Key) DO UPDATE SET Value = EXCLUDED.Value",
                settingApps);
        }
    }
}
